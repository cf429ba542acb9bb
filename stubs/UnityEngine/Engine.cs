// Stand-in for the Unity engine's player loop (not Unity's code). It holds the loaded objects,
// calls the scripts' messages by name (Awake, Start, any SendMessage), runs coroutines and the
// deferred Destroy, and steps the game clock a frame of frameTime at a time when the host program
// calls Frame(). It draws nothing, simulates no physics and plays no sound: the host feeds touches,
// triggers and collisions in. Clear() empties everything, for a new run or a test.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameTime = 0.02f;

        public static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Object> doomed = new List<Object>();
        internal static int frame;

        /// <summary>
        /// Awake, then Start, for each script whose object is active and that has not started yet.
        /// Scripts of objects switched off wait until they are switched on.
        /// </summary>
        public static void StartScripts()
        {
            List<MonoBehaviour> ready = unstarted.FindAll(b => b.destroyed || b.gameObject.activeSelf);
            unstarted.RemoveAll(ready.Contains);
            foreach (MonoBehaviour b in ready)
                if (!b.destroyed && !b.awake)
                {
                    b.awake = true;
                    Call(b, "Awake", null);
                }
            foreach (MonoBehaviour b in ready)
                if (!b.destroyed)
                    Call(b, "Start", null);
        }

        /// <summary>One frame: scripts start, the clock moves on, due coroutines resume, and what was destroyed goes.</summary>
        public static void Frame()
        {
            StartScripts();
            frame++;
            foreach (Coroutine c in routines.ToArray())
                if (routines.Contains(c) && c.frame < frame && c.resumeAt <= Time.time + 1e-4)
                    Step(c);
            foreach (Object o in doomed.ToArray())
                Kill(o);
            doomed.Clear();
        }

        /// <summary>Destroys every object, kept ones too, and resets the clock.</summary>
        public static void Clear()
        {
            foreach (GameObject o in objects.ToArray())
                Kill(o);
            unstarted.Clear();
            routines.Clear();
            doomed.Clear();
            frame = 0;
            Input.mousePosition = Vector3.zero;
        }

        internal static void Added(MonoBehaviour b)
        {
            unstarted.Add(b);
        }

        /// <summary>Calls the script's method of that name, public or not; false when it has none.</summary>
        internal static bool Call(MonoBehaviour b, string name, object value)
        {
            MethodInfo m = null;
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = Array.Find(t.GetMethods(flags), x => x.Name == name);
            if (m == null)
                return false;
            try
            {
                object result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
                if (result is IEnumerator)
                    b.StartCoroutine((IEnumerator)result);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            routines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            c.frame = frame;
            bool more = false;
            try
            {
                more = c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            if (!more)
            {
                routines.Remove(c);
                return;
            }
            WaitForSeconds wait = c.routine.Current as WaitForSeconds;
            c.resumeAt = Time.time + (wait == null ? 0 : wait.seconds);
        }

        internal static void StopCoroutines(GameObject o)
        {
            routines.RemoveAll(c => ReferenceEquals(c.owner.gameObject, o));
        }

        internal static void Destroy(Object o)
        {
            if (!ReferenceEquals(o, null) && !o.destroyed && !doomed.Contains(o))
                doomed.Add(o);
        }

        /// <summary>Application.LoadLevel: every object not kept goes at once.</summary>
        internal static void Unload()
        {
            foreach (GameObject o in objects.ToArray())
                if (!o.keep)
                    Kill(o);
        }

        static void Kill(Object o)
        {
            if (o.destroyed)
                return;
            o.destroyed = true;
            GameObject go = o as GameObject;
            if (!ReferenceEquals(go, null))
            {
                foreach (Component c in go.components)
                    c.destroyed = true;
                objects.Remove(go);
                StopCoroutines(go);
            }
            else
            {
                ((Component)o).gameObject.components.Remove((Component)o);
                routines.RemoveAll(c => ReferenceEquals(c.owner, o));
            }
            unstarted.RemoveAll(b => b.destroyed);
        }
    }
}
