/*
 * Displays a win message when a collider tagged "Player" enters this trigger: entering sets a flag
 * and writes "You Win" into the scene's TextWin text. While the flag stays set, OnGUI switches
 * from CameraP to Camera1 and draws a green label on each GUI event.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class ShowGUI : MonoBehaviour
{
    public bool a;
    public int fontSize;
    public Camera CameraP;
    public Camera Camera1;
    public Text textObject;
    public ShowGUI()
    {
        this.fontSize = 20;
    }
    public void OnTriggerEnter(Collider other)
    {
        Debug.Log("******* tag other collider " + ((Component)other).gameObject.tag + " name " + ((UnityEngine.Object)((Component)other).gameObject).name);
        if (((Component)other).gameObject.tag == "Player")
        {
            this.a = true;
            // The TextWin object is looked up by name on every Player entry, so a scene without it
            // throws here.
            this.textObject = (Text)GameObject.Find("TextWin").GetComponent(typeof(Text));
            this.textObject.text = "You Win";
            Debug.Log("******* you win ");
        }
    }
    public void OnTriggerEntertest(Collider other)
    {
        UnityEngine.Object.Destroy(((Component)other).gameObject);
    }
    public void OnTriggerExit()
    {
        // Any collider leaving clears the flag, not only the Player.
        this.a = false;
    }
    public void OnGUI()
    {
        // Runs every GUI event while flagged, so the cameras are re-set repeatedly.
        if (this.a)
        {
            ((Behaviour)this.CameraP).enabled = false;
            ((Behaviour)this.Camera1).enabled = !((Behaviour)this.CameraP).enabled;
            GUI.color = Color.green;
            GUI.Label(new Rect(300, 80, 500, 300), "You WiN");
        }
    }
}
