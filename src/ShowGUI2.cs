/*
 * Shows a "Win" label only while a collider is inside this trigger: entry sets the flag, exit
 * clears it, and OnGUI draws while it is set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class ShowGUI2 : MonoBehaviour
{
    public bool ShowGUI;
    public ShowGUI2()
    {
    }
    public void OnTriggerEnter()
    {
        this.ShowGUI = true;
    }
    public void OnTriggerExit()
    {
        this.ShowGUI = false;
    }
    public void OnGUI()
    {
        if (this.ShowGUI)
        {
            GUI.Label(new Rect(500, 300, 100, 200), "Win");
        }
    }
}
