// A plain stand-in for the Unity engine, which no registry serves: only the members that the game's
// scripts, the example and the tests call. Engine.Run plays Unity's player loop on simulated time,
// and the console stands in for the screen and the speakers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine holds by name.
    /// </summary>
    public class Object
    {
        public string name;
    }

    /// <summary>
    /// A scene object that holds components and can be shown or hidden.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }
    }

    /// <summary>
    /// A part attached to a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>
    /// A script: the player loop calls its Awake and Start, its invokes and its coroutines.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal object Call(string methodName)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            return GetType().GetMethod(methodName, flags)?.Invoke(this, null);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.Schedule(Time.time + time, () => { Call(methodName); return repeatRate; });
        }

        /// <summary>
        /// Runs the coroutine up to its first yield at once, as Unity does.
        /// </summary>
        public void StartCoroutine(string methodName)
        {
            var routine = (IEnumerator)Call(methodName);
            Func<float?> step = () => routine.MoveNext() ? (routine.Current as WaitForSeconds)?.seconds ?? 0f : null;
            if (step() is float wait)
            {
                Engine.Schedule(Time.time + wait, step);
            }
        }
    }

    /// <summary>
    /// Yielded by a coroutine to wait for some seconds of game time.
    /// </summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The game clock; a timeScale of 0 stops it.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float timeScale = 1f;
    }

    /// <summary>
    /// Plays the player loop: Awake, then Start, then short frames that run the invokes and
    /// coroutine steps that fall due. A run given objects starts a new scene, so what the last one
    /// left pending is dropped.
    /// </summary>
    public static class Engine
    {
        const float Frame = 0.01f;
        static readonly List<(float due, Func<float?> step)> pending = new();

        public static void Run(float seconds, params GameObject[] scene)
        {
            if (scene.Length > 0)
            {
                pending.Clear();
            }
            var scripts = scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            scripts.ForEach(s => s.Call("Awake"));
            scripts.ForEach(s => s.Call("Start"));
            for (double elapsed = 0; elapsed < seconds && Time.timeScale > 0; elapsed += Frame)
            {
                var due = pending.Where(t => t.due <= Time.time).ToList();
                pending.RemoveAll(t => t.due <= Time.time);
                foreach (var (at, step) in due)
                {
                    if (step() is float next)
                    {
                        Schedule(at + next, step);
                    }
                }
                Time.time += Frame * Time.timeScale;
            }
        }

        internal static void Schedule(float due, Func<float?> step)
        {
            pending.Add((due, step));
        }
    }

    /// <summary>
    /// A sound.
    /// </summary>
    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Plays a clip; in place of the speakers, each clip played is written to the console.
    /// </summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1f;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine($"{gameObject.name} plays {clip?.name} at volume {volume}");
        }
    }

    /// <summary>
    /// Saved player settings, held in memory.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    /// <summary>
    /// Hides a member from the editor.
    /// </summary>
    public class HideInInspector : Attribute
    {
    }

    /// <summary>
    /// A point in space.
    /// </summary>
    public struct Vector3
    {
    }

    /// <summary>
    /// Random numbers.
    /// </summary>
    public static class Random
    {
    }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// An event that the editor can wire.
    /// </summary>
    public class UnityEvent
    {
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A label; in place of the screen, each text it is given is written to the console.
    /// </summary>
    public class Text : Component
    {
        string shown = string.Empty;

        public string text
        {
            get
            {
                return shown;
            }
            set
            {
                shown = value;
                Console.WriteLine(gameObject.name + ": " + value);
            }
        }
    }
}
