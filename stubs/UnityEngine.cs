// A plain stand-in for the Unity engine: what src/ calls and a scene needs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// A Component argument removes nothing here, and a GameObject leaves the scene at once;
        /// Unity also destroys components and defers destruction until the frame ends.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }

    public class GameObject : Object
    {
        internal static List<GameObject> scene = new();
        List<Component> components = new();
        public string tag;
        public GameObject(string name) { this.name = name; scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
        public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    }

    public class Component : Object { public GameObject gameObject; }
    public class Behaviour : Component { public bool enabled = true; }
    public class MonoBehaviour : Behaviour { }
    public class Collider : Component { }
    public class Camera : Behaviour { }
    public record struct Rect(float x, float y, float width, float height);
    public record struct Color(float r, float g, float b, float a) { public static Color green => new(0, 1, 0, 1); }

    public static class GUI
    {
        public static Color color = new(1, 1, 1, 1);
        public static void Label(Rect position, string text) => Console.WriteLine($"GUI.Label {position} {color}: {text}");
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI { public class Text : Component { public string text; } }
