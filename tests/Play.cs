/*
 * Shared set-up for the tests: each one gets its own temporary PlayerPrefs file and boots a scene
 * the way the start does, then taps, presses and waits through the stand-in engine and reads the
 * screen, the scripts' public state and the reports of the last action.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    public static GameController Game
    {
        get { return GameObject.Find("GameController").GetComponent<GameController>(); }
    }

    public static TitleController Title
    {
        get { return GameObject.Find("TitleController").GetComponent<TitleController>(); }
    }

    public static void NewSave()
    {
        Engine.prefsFile = Path.GetTempFileName();
    }

    public static void Boot(string scene, int width = 600, int height = 1024)
    {
        Engine.SetScreen(width, height);
        Program.Boot(scene);
    }

    /// <summary>
    /// A new game in Main on a new save, past its fade-in.
    /// </summary>
    public static GameController NewGame(bool japanese = false)
    {
        NewSave();
        PlayerPrefs.SetString("JAPANMODE", japanese.ToString());
        Boot("Main");
        Wait(1f);
        return Game;
    }

    /// <summary>
    /// The sprite that the named object shows, or null.
    /// </summary>
    public static string Shows(string name)
    {
        string line = Engine.Shown().FirstOrDefault(l => l.StartsWith(name + " "));
        return line == null ? null : line.Split(' ')[1];
    }

    public static bool Played(string sound)
    {
        return Engine.reports.Contains("sound " + sound);
    }

    public static void Tap(float x, float y)
    {
        Engine.reports.Clear();
        Engine.Tap(x, y);
    }

    public static void Press(string name)
    {
        Engine.reports.Clear();
        Assert.True(Engine.Press(name), name + " is not an active button");
    }

    public static void Wait(float seconds)
    {
        Engine.Wait(seconds);
    }

    /// <summary>
    /// Taps at each x in turn along the line y, as the robot's eyes and the cups take them.
    /// </summary>
    public static void TapAlong(float y, params float[] xs)
    {
        foreach (float x in xs)
        {
            Tap(x, y);
        }
    }

    /// <summary>
    /// Turns the drawer's four number wheels to the code, one tap a step.
    /// </summary>
    public static void Dial(params int[] code)
    {
        for (int wheel = 0; wheel < code.Length; wheel++)
        {
            for (int i = 0; i < code[wheel]; i++)
            {
                Tap(350f, 815f - 110f * wheel);
            }
        }
    }

    /// <summary>
    /// Puts each named item in the player's hands, as picking it up does.
    /// </summary>
    public static void Give(params string[] items)
    {
        foreach (string item in items)
        {
            Game.SetItemStatus(item, 1, true);
        }
    }
}
