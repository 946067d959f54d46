/*
 * The console start: it plays the Unity player's part. It loads the scene Splash and runs the
 * player loop on commands read one a line from standard input:
 *   tap X Y     a released touch at screen pixel (X, Y), Y counted from the bottom
 *   press NAME  a click on the active UI button of that name
 *   wait S      S seconds of game time, frame by frame
 *   quit        (or the end of input) the scripts' OnApplicationQuit, then the program ends
 * After each command it prints the screen and what was played, opened or shown. The screen is
 * 600x1024 unless --screen W H sets another. Debug.Log goes to standard error.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length == 3 && args[0] == "--screen")
        {
            Engine.SetScreen(int.Parse(args[1]), int.Parse(args[2]));
        }
        Boot("Splash");
        Print();
        string line;
        while ((line = Console.ReadLine()) != null && Run(line))
        {
            Print();
        }
        Engine.Quit();
    }

    /// <summary>
    /// Registers the scenes, loads the first one and runs its first frame.
    /// </summary>
    public static void Boot(string scene)
    {
        SceneBuilder.Register();
        SceneManager.LoadScene(scene);
        Engine.Frame();
    }

    /// <summary>
    /// Runs one command; false when it is quit.
    /// </summary>
    public static bool Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float x, y;
        if (words.Length == 0)
        {
            return true;
        }
        else if (words[0] == "quit")
        {
            return false;
        }
        else if (words[0] == "tap" && words.Length == 3 && Number(words[1], out x) && Number(words[2], out y))
        {
            Engine.Tap(x, y);
        }
        else if (words[0] == "press" && words.Length == 2)
        {
            if (!Engine.Press(words[1]))
            {
                Console.WriteLine("no active button " + words[1]);
            }
        }
        else if (words[0] == "wait" && words.Length == 2 && Number(words[1], out x))
        {
            Engine.Wait(x);
        }
        else
        {
            Console.WriteLine("commands: tap X Y, press NAME, wait S, quit");
        }
        return true;
    }

    private static bool Number(string word, out float value)
    {
        return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    private static void Print()
    {
        Console.WriteLine("[" + Engine.sceneName + "]");
        foreach (string line in Engine.Shown())
        {
            Console.WriteLine("  " + line);
        }
        foreach (string line in Engine.reports)
        {
            Console.WriteLine("  > " + line);
        }
        Engine.reports.Clear();
    }
}
