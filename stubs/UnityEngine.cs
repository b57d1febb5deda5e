// Stand-in for the Unity engine (UnityEngine). Unity can't run here, so this holds only what the
// game's scripts call: objects and components with Unity's null rules, MonoBehaviour messages,
// coroutines and invokes, time, Random, PlayerPrefs, colours, Resources and sounds that only keep
// their state. PlayerLoop is the host's side: the example and the tests boot scenes and run frames
// through it. Nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // Unity's equality: a destroyed object counts as null.
        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b) => Dead(a) ? Dead(b) : !Dead(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && Dead(this);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>Active objects of the scene, or the components of type T on them.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var found = new List<T>();
            foreach (GameObject go in PlayerLoop.objects.Where(o => o.activeInHierarchy))
            {
                if (go is T g) found.Add(g);
                found.AddRange(go.components.OfType<T>());
            }
            return found.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            PlayerLoop.objects.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// Only the flag changes here, whereas Unity also sends OnEnable or OnDisable to the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                PlayerLoop.Added(behaviour);
            }
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// The name is compared whole here, whereas Unity treats a name containing '/' as a path
        /// down the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => PlayerLoop.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Transform parent;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => PlayerLoop.Step(new PlayerLoop.Routine { owner = this, body = routine });

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            PlayerLoop.invokes.Add(new PlayerLoop.Invocation { owner = this, method = methodName, next = Time.time + time, rate = repeatRate });

        /// <summary>Sends a message by name, as Unity does: private methods count, a missing one is skipped.</summary>
        internal bool Call(string method, params object[] args)
        {
            MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
            if (m == null)
            {
                return false;
            }
            try
            {
                m.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                PlayerLoop.Report(e.InnerException);
            }
            return true;
        }
    }

    /// <summary>
    /// The host's side of the engine: boots the first scene and runs frames. A frame advances game
    /// time by frameTime times Time.timeScale and runs Start, Update, coroutines and invokes, in that
    /// order; a scene asked for is built at the end of the frame.
    /// </summary>
    public static class PlayerLoop
    {
        public static float frameTime = 0.05f;
        /// <summary>Exceptions thrown by the scripts; each is printed, as Unity's console does, and the run goes on.</summary>
        public static readonly List<Exception> exceptions = new List<Exception>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<(float at, Action action)> timers = new List<(float, Action)>();
        internal static string sceneToLoad;
        static int frame;
        static float realtime;

        internal class Routine { public MonoBehaviour owner; public IEnumerator body; public int frame; public float time; }
        internal class Invocation { public MonoBehaviour owner; public string method; public float next; public float rate; }

        public static void Boot(string firstScene)
        {
            timers.Clear();
            exceptions.Clear();
            Time.timeScale = 1;
            Time.time = 0;
            Application.quitRequested = false;
            Load(firstScene);
        }

        public static void Frame()
        {
            frame++;
            realtime += frameTime;
            Time.deltaTime = frameTime * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour b in behaviours.ToArray().Where(b => !b.started && Alive(b)))
            {
                b.started = true;
                b.Call("Start");
            }
            foreach (MonoBehaviour b in behaviours.ToArray().Where(b => b.started && Alive(b)))
            {
                b.Call("Update");
            }
            foreach (Routine r in routines.ToArray().Where(r => frame >= r.frame && Time.time >= r.time))
            {
                routines.Remove(r);
                Step(r);
            }
            foreach (Invocation i in invokes.ToArray().Where(i => Time.time >= i.next))
            {
                if (i.rate > 0)
                {
                    i.next += i.rate;
                }
                else
                {
                    invokes.Remove(i);
                }
                if (!i.owner.destroyed)
                {
                    i.owner.Call(i.method);
                }
            }
            foreach (var t in timers.ToArray().Where(t => realtime >= t.at))
            {
                timers.Remove(t);
                t.action();
            }
            if (sceneToLoad != null)
            {
                string scene = sceneToLoad;
                sceneToLoad = null;
                Load(scene);
            }
        }

        /// <summary>Lets that many seconds of frames pass (real time: a paused game still runs its frames).</summary>
        public static void Run(float seconds)
        {
            for (float t = 0; t < seconds - frameTime / 2; t += frameTime)
            {
                Frame();
            }
        }

        public static void Report(Exception e)
        {
            exceptions.Add(e);
            Console.WriteLine($"{e.GetType().Name}: {e.Message}\n{e.StackTrace}");
        }

        internal static void AfterRealtime(float seconds, Action action) => timers.Add((realtime + seconds, action));

        /// <summary>Unity's SendMessage to every active object of the scene.</summary>
        internal static void Broadcast(string method, object arg)
        {
            foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>())
            {
                b.Call(method, arg);
            }
        }

        internal static void Added(MonoBehaviour b)
        {
            behaviours.Add(b);
            // A script added to an inactive object never gets Awake here, even if the object is
            // activated later; Unity calls Awake the first time the object becomes active.
            if (b.gameObject.activeInHierarchy)
            {
                b.Call("Awake");
            }
        }

        static bool Alive(MonoBehaviour b) => !b.destroyed && b.gameObject.activeInHierarchy;

        internal static void Step(Routine r)
        {
            if (r.owner.destroyed)
            {
                return;
            }
            try
            {
                if (!r.body.MoveNext())
                {
                    return;
                }
            }
            catch (Exception e)
            {
                Report(e);
                return;
            }
            r.frame = frame + 1;
            // Here only WaitForSeconds delays past the next frame, and any other yielded value, a
            // nested IEnumerator included, counts as a one-frame wait. Unity instead runs a
            // yielded IEnumerator as a nested coroutine and waits for it to finish.
            r.time = r.body.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
            routines.Add(r);
        }

        static void Load(string scene)
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                go.components.ForEach(c => c.destroyed = true);
            }
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
            invokes.Clear();
            SceneManager.active = scene;
            SceneManager.scenesInBuild[scene]();
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Random
    {
        static System.Random rng = new System.Random();

        public static void InitState(int seed) => rng = new System.Random(seed);

        /// <summary>min to max-1; min when the range is empty.</summary>
        public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : rng.Next(minInclusive, maxExclusive);

        /// <summary>Both ends included.</summary>
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)(rng.Next() / (double)(int.MaxValue - 1)) * (maxInclusive - minInclusive);
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key) => values.ContainsKey(key);
        public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
        public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
        public static void DeleteAll() => values.Clear();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1;
        }

        public static Color red => new Color(1, 0, 0);
        public static Color green => new Color(0, 1, 0);
        public static Color blue => new Color(0, 0, 1);
        public static Color cyan => new Color(0, 1, 1);
        public static Color magenta => new Color(1, 0, 1);
        public static Color yellow => new Color(1, 0.92f, 0.016f);

        public override string ToString() => FormattableString.Invariant($"RGBA({r:0.000}, {g:0.000}, {b:0.000}, {a:0.000})");
    }

    public class Sprite : Object
    {
    }

    public class Texture2D : Object
    {
    }

    public static class Resources
    {
        /// <summary>The asset named after the file Resources/PATH.png beside the program, or null.</summary>
        public static T Load<T>(string path) where T : Object, new() =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = Path.GetFileName(path) } : null;
    }

    public static class Screen
    {
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        /// <summary>Set by Quit; the host ends the run when it sees it.</summary>
        public static bool quitRequested { get; internal set; }
        public static void Quit() => quitRequested = true;
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// Here isPlaying stays true after Play until Stop is called; in Unity it turns false by
        /// itself when the clip ends.
        /// </summary>
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }
}
