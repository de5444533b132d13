/*
 * Runs ShowGUI and ShowGUI2 against the stub engine and reads what their OnGUI drew from captured
 * console text, since the stub GUI.Label prints instead of drawing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Swaps Console output for a fresh writer before the callback, so the result holds only the
    /// Label or Log lines it wrote; an empty string means nothing was printed.
    /// </summary>
    static string Drawn(Action onGUI)
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        onGUI();
        return output.ToString();
    }

    [Fact]
    public void PlayerWinsUntilAColliderLeaves()
    {
        var textWin = new GameObject("TextWin").AddComponent<Text>();
        var show = new ShowGUI { CameraP = new Camera(), Camera1 = new Camera { enabled = false } };
        var other = new GameObject("Player").AddComponent<Collider>();
        show.OnTriggerEnter(other);
        Assert.Equal("", Drawn(show.OnGUI));
        other.gameObject.tag = "Player";
        show.OnTriggerEnter(other);
        Assert.Equal("You Win", textWin.text);
        // The stub prints GUI.color with each label, so this also checks that the label was drawn
        // green.
        Assert.Contains($"{Color.green}: You WiN", Drawn(show.OnGUI));
        Assert.True(show.Camera1.enabled && !show.CameraP.enabled);
        show.OnTriggerExit();
        Assert.Equal("", Drawn(show.OnGUI));
    }

    [Fact]
    public void TestTriggerDestroysCollider()
    {
        new ShowGUI().OnTriggerEntertest(new GameObject("Doomed").AddComponent<Collider>());
        Assert.Null(GameObject.Find("Doomed"));
    }

    [Fact]
    public void AnyColliderShowsWinWhileInside()
    {
        var show = new ShowGUI2();
        show.OnTriggerEnter();
        Assert.Contains(": Win", Drawn(show.OnGUI));
        show.OnTriggerExit();
        Assert.Equal("", Drawn(show.OnGUI));
    }
}
