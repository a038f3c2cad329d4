// Stand-in for the Unity engine's player loop (the engine can't be had here): what runs a frame and
// finds the message methods by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    static class Engine
    {
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        static Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        // Private methods too, also when a base class declares them, as Unity's messages are.
        internal static MethodInfo FindMethod(Type type, string methodName)
        {
            string key = type.FullName + ":" + methodName;
            MethodInfo found;
            if (methods.TryGetValue(key, out found))
                return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == methodName && m.GetParameters().Length <= 1)
                    {
                        found = m;
                        break;
                    }
            }
            methods[key] = found;
            return found;
        }

        internal static void Call(MonoBehaviour target, string methodName)
        {
            MethodInfo m = FindMethod(target.GetType(), methodName);
            if (m == null || m.GetParameters().Length != 0)
                return;
            try
            {
                m.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                // The exception leaves the frame at once, so later behaviours miss their Start or
                // Update; Unity logs it and goes on.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// Only Start, Update and coroutines run here; LateUpdate and FixedUpdate, which Unity
        /// calls, never are.
        /// </summary>
        internal static void RunFrame()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.all.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is MonoBehaviour && ((MonoBehaviour)c).awoken)
                            live.Add((MonoBehaviour)c);
            foreach (MonoBehaviour b in live)
                if (!b.started && b.gameObject.activeInHierarchy && !b.destroyed)
                {
                    b.started = true;
                    Call(b, "Start");
                }
            foreach (MonoBehaviour b in live)
                if (b.gameObject.activeInHierarchy && !b.destroyed)
                    Call(b, "Update");
            foreach (Coroutine c in coroutines.ToArray())
                if (!c.Resume())
                    coroutines.Remove(c);
        }
    }
}
