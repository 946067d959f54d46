/*
 * Stand-in for the Unity player, not the engine itself: the part of Unity that runs the scripts.
 * It loads the scenes that the start registers, then runs the player loop one frame at a time:
 * Awake on each object when its scene loads, Start once before an object's first Update, Update on
 * active objects, then the coroutines whose wait is over, and OnApplicationQuit when the program
 * quits. These are the scripts' own methods, found by name. Every frame advances game time by
 * Time.deltaTime, so a run gives the same result on any machine. An exception in a script is
 * written to standard error and the loop goes on, as Unity does. What the game plays, opens or
 * shows outside the screen (sounds, URLs, ads) is collected in reports.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<string> reports = new List<string>();
        internal static List<GameObject> objects = new List<GameObject>();
        private static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        private static List<Coroutine> coroutines = new List<Coroutine>();
        private static string pendingScene;
        private static Button pressed;
        private static bool inFrame;
        private static int frameCount;
        private static double time;

        public static string sceneName { get; private set; }

        public static string prefsFile
        {
            get { return PlayerPrefs.file; }
            set { PlayerPrefs.Open(value); }
        }

        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        public static void Report(string line)
        {
            reports.Add(line);
        }

        internal static void LoadScene(string name)
        {
            if (inFrame)
            {
                pendingScene = name;
                return;
            }
            sceneName = name;
            coroutines = new List<Coroutine>();
            objects = new List<GameObject>();
            scenes[name]();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Call(behaviour, "Awake");
            }
        }

        public static void Frame()
        {
            inFrame = true;
            frameCount++;
            time = frameCount * (double)Time.deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (!behaviour.started && behaviour.gameObject.activeSelf)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            if (pressed != null)
            {
                Guard(pressed.onClick.Invoke);
                pressed = null;
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.gameObject.activeSelf)
                {
                    Call(behaviour, "Update");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.steppedFrame < frameCount && time >= coroutine.resumeAt - 1e-6)
                {
                    Step(coroutine);
                }
            }
            inFrame = false;
            Input.mouseUp = false;
            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadScene(name);
            }
            PlayerPrefs.Save();
        }

        /// <summary>
        /// A released touch at screen pixel (x, y), y counted from the bottom, delivered in one frame.
        /// </summary>
        public static void Tap(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0f);
            Input.mouseUp = true;
            Frame();
        }

        /// <summary>
        /// Clicks the active button of that name in the next frame; false if there is none.
        /// </summary>
        public static bool Press(string name)
        {
            GameObject button = GameObject.Find(name);
            pressed = button == null ? null : button.GetComponent<Button>();
            if (pressed == null)
            {
                return false;
            }
            Frame();
            return true;
        }

        public static void Wait(float seconds)
        {
            for (int i = (int)Math.Ceiling(seconds / Time.deltaTime - 1e-3); i > 0; i--)
            {
                Frame();
            }
        }

        public static void Quit()
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Call(behaviour, "OnApplicationQuit");
            }
            PlayerPrefs.Save();
        }

        /// <summary>
        /// One line for each active object that shows a sprite (not a fully transparent one): its
        /// name, the sprite's name, and its alpha where that is below 1.
        /// </summary>
        public static List<string> Shown()
        {
            List<string> lines = new List<string>();
            foreach (GameObject o in objects.Where(o => o.activeSelf))
            {
                SpriteRenderer renderer = o.GetComponent<SpriteRenderer>();
                Image image = o.GetComponent<Image>();
                if (renderer != null && renderer.sprite != null && renderer.material.color.a > 0f)
                {
                    float alpha = renderer.material.color.a;
                    lines.Add(o.name + " " + renderer.sprite.name + (alpha < 1f ? " alpha " + alpha.ToString("0.##", CultureInfo.InvariantCulture) : ""));
                }
                else if (image != null && image.sprite != null)
                {
                    lines.Add(o.name + " " + image.sprite.name);
                }
            }
            return lines;
        }

        internal static Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        private static void Step(Coroutine coroutine)
        {
            coroutine.steppedFrame = frameCount;
            bool running = false;
            Guard(() => running = coroutine.routine.MoveNext());
            if (!running)
            {
                coroutines.Remove(coroutine);
                return;
            }
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.resumeAt = time + (wait == null ? 0f : wait.seconds);
        }

        private static List<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        private static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (info != null)
            {
                Guard((Action)Delegate.CreateDelegate(typeof(Action), behaviour, info));
            }
        }

        private static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }
}
