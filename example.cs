/*
 * Builds a stub scene, passes an untagged Rock and then a tagged Player through the ShowGUI and
 * ShowGUI2 triggers, and prints the GUI output and camera states after each enter and exit.
 */
#:project src/ShowGUI.csproj
using UnityEngine;

var text = new GameObject("TextWin").AddComponent<UnityEngine.UI.Text>();
var show = new GameObject("Goal").AddComponent<ShowGUI>();
var show2 = show.gameObject.AddComponent<ShowGUI2>();
show.CameraP = new GameObject("CameraP").AddComponent<Camera>();
show.Camera1 = new GameObject("Camera1").AddComponent<Camera>();
// Camera1 starts off, so any swap between the two cameras shows in the printed states.
show.Camera1.enabled = false;
var player = new GameObject("Player").AddComponent<Collider>();
player.gameObject.tag = "Player";
foreach (var other in new[] { new GameObject("Rock").AddComponent<Collider>(), player })
{
    show.OnTriggerEnter(other);
    show2.OnTriggerEnter();
    GuiPass(other.gameObject.name + " in");
    show.OnTriggerExit();
    show2.OnTriggerExit();
    GuiPass(other.gameObject.name + " out");
}
// The Find afterwards reports whether this call removed Player from the scene list.
show.OnTriggerEntertest(player);
Console.WriteLine("Player found: " + (GameObject.Find("Player") != null));

void GuiPass(string step)
{
    show.OnGUI();
    show2.OnGUI();
    Console.WriteLine($"{step}: TextWin {text.text}, CameraP {show.CameraP.enabled}, Camera1 {show.Camera1.enabled}");
}
