// Stand-in for Unity, written for this project: the player loop that runs scenes, scripts,
// coroutines, Invoke and Destroy, frame by frame in game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static Action<string> sceneBuilder;
        public static readonly List<Exception> errors = new List<Exception>();
        public static string sceneName;
        public static bool quit;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(MonoBehaviour owner, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object target, double at)> doomed = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool awake;
        internal static double time;
        internal static int frame;
        internal static string nextScene;

        public static IEnumerable<GameObject> Objects => objects.ToList();

        internal static void Register(GameObject obj)
        {
            obj.inScene = true;
            objects.Add(obj);
        }

        public static GameObject Template(string name)
        {
            return new GameObject(name, false);
        }

        public static void LoadScene(string name)
        {
            foreach (GameObject obj in objects.Where(o => o.transform.parent == null).ToList())
            {
                Kill(obj);
            }
            objects.Clear();
            coroutines.Clear();
            invokes.Clear();
            doomed.Clear();
            awake = false;
            sceneName = name;
            sceneBuilder(name);
            awake = true;
            foreach (GameObject obj in objects.ToList())
            {
                Wake(obj);
            }
        }

        public static void Frame(float deltaTime, Action press = null)
        {
            frame++;
            time += deltaTime;
            Time.deltaTime = deltaTime;
            List<Component> live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).Where(c => c is MonoBehaviour).ToList();
            foreach (Component c in live.Where(c => !c.started && c.enabledNow).ToList())
            {
                c.started = true;
                Call(c, "Start");
            }
            try
            {
                // The EventSystem delivers the player's press in the Update pass, ahead of the scripts.
                press?.Invoke();
            }
            catch (Exception e)
            {
                Report(e is TargetInvocationException ? e.InnerException : e);
            }
            // Only Start and Update are sent each frame; Unity also sends FixedUpdate and
            // LateUpdate, which scripts never receive here.
            foreach (Component c in live.Where(c => c.started && c.enabledNow && !c.destroyed))
            {
                Call(c, "Update");
            }
            foreach (var call in invokes.Where(i => i.at <= time + 1e-6).ToList())
            {
                if (invokes.Remove(call) && !call.owner.destroyed)
                {
                    Call(call.owner, call.method);
                }
            }
            foreach (Coroutine routine in coroutines.Where(r => r.frame < frame && r.resumeAt <= time + 1e-6).ToList())
            {
                if (coroutines.Contains(routine))
                {
                    routine.Step();
                }
            }
            foreach (var entry in doomed.Where(d => d.at <= time + 1e-6).ToList())
            {
                doomed.Remove(entry);
                Kill(entry.target);
            }
            Input.keys.Clear();
            if (nextScene != null)
            {
                string name = nextScene;
                nextScene = null;
                LoadScene(name);
            }
        }

        internal static void Call(Component c, string message)
        {
            if (!methods.TryGetValue((c.GetType(), message), out MethodInfo method))
            {
                method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                methods[(c.GetType(), message)] = method;
            }
            try
            {
                method?.Invoke(c, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        internal static void Report(Exception e)
        {
            errors.Add(e);
            Console.Error.WriteLine(e);
        }

        internal static void Wake(GameObject obj)
        {
            if (!awake || !obj.inScene || !obj.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in obj.components.ToList())
            {
                Wake(c);
            }
            foreach (Transform child in obj.transform.children.ToList())
            {
                Wake(child.gameObject);
            }
        }

        internal static void Wake(Component c)
        {
            if (c is not MonoBehaviour)
            {
                return;
            }
            if (!c.awoken)
            {
                c.awoken = true;
                Call(c, "Awake");
            }
            if (!c.enabledNow && c.gameObject.activeInHierarchy)
            {
                c.enabledNow = true;
                Call(c, "OnEnable");
            }
        }

        internal static void Sleep(GameObject obj)
        {
            foreach (Component c in obj.components.ToList())
            {
                if (c.enabledNow)
                {
                    c.enabledNow = false;
                    coroutines.RemoveAll(r => r.owner == c);
                    Call(c, "OnDisable");
                }
            }
            foreach (Transform child in obj.transform.children.ToList())
            {
                if (child.gameObject.activeSelf)
                {
                    Sleep(child.gameObject);
                }
            }
        }

        internal static void QueueDestroy(Object target, float delay)
        {
            doomed.Add((target, time + delay));
        }

        static void Kill(Object target)
        {
            if (target.destroyed)
            {
                return;
            }
            if (target is GameObject obj)
            {
                foreach (Transform child in obj.transform.children.ToList())
                {
                    Kill(child.gameObject);
                }
                Sleep(obj);
                foreach (Component c in obj.components.ToList())
                {
                    Kill(c);
                }
                obj.destroyed = true;
                obj.transform.SetParent(null, false);
                objects.Remove(obj);
            }
            else if (target is Component c)
            {
                if (c.enabledNow)
                {
                    c.enabledNow = false;
                    Call(c, "OnDisable");
                }
                c.destroyed = true;
                coroutines.RemoveAll(r => r.owner == c);
                invokes.RemoveAll(i => i.owner == c);
                if (c.awoken)
                {
                    Call(c, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(string methodName)
        {
            // An inactive object makes this return null silently, where Unity also logs an error.
            if (!gameObject.activeInHierarchy)
            {
                return null;
            }
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            Coroutine routine = new Coroutine { owner = this, name = methodName, routine = (IEnumerator)method.Invoke(this, null) };
            Engine.coroutines.Add(routine);
            routine.Step();
            return routine;
        }

        public void StopCoroutine(string methodName)
        {
            Engine.coroutines.RemoveAll(r => r.owner == this && r.name == methodName);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Engine.time + time));
        }

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string name;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int frame;

        internal void Step()
        {
            frame = Engine.frame;
            bool more;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Engine.Report(e);
                more = false;
            }
            if (!more)
            {
                Engine.coroutines.Remove(this);
                return;
            }
            // Only WaitForSeconds delays the routine. Any other yielded value, including another
            // Coroutine, resumes it on the next frame, unlike Unity, which waits for a yielded
            // Coroutine to finish.
            resumeAt = routine.Current is WaitForSeconds wait ? Engine.time + wait.seconds : Engine.time;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
