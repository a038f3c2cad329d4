// Stand-in for Unity's GameObject (the engine can't be had here): components, activation and the
// messages the engine sends them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        bool active = true;
        Transform ownTransform;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            ownTransform = new Transform();
            ownTransform.owner = this;
            components.Add(ownTransform);
        }

        public Transform transform
        {
            get { return ownTransform; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (ownTransform.parent == null || ownTransform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.owner = this;
            components.Add(component);
            if (activeInHierarchy)
                Wake(component as MonoBehaviour);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T)
                    return (T)(object)c;
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (value == active)
                return;
            List<GameObject> affected = new List<GameObject>();
            CollectActiveTree(affected);
            if (!value)
                foreach (GameObject go in affected)
                    go.Send("OnDisable", true);
            active = value;
            if (value)
            {
                affected.Clear();
                CollectActiveTree(affected);
                foreach (GameObject go in affected)
                    foreach (Component c in go.components.ToArray())
                        go.Wake(c as MonoBehaviour);
            }
        }

        /// <summary>
        /// Every component of this object and its ancestors gets the message here, active or not,
        /// and a message with no receiver raises no error; Unity skips inactive objects and by
        /// default logs an error when nothing receives it.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value)
        {
            for (Transform t = ownTransform; t != null; t = t.parent)
            {
                foreach (Component c in t.gameObject.components.ToArray())
                {
                    MethodInfo m = Engine.FindMethod(c.GetType(), methodName);
                    if (m != null)
                        m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
                }
            }
        }

        void CollectActiveTree(List<GameObject> list)
        {
            if (!activeInHierarchy)
                return;
            list.Add(this);
            foreach (Transform child in ownTransform.children)
                child.gameObject.CollectActiveTree(list);
        }

        // Awake once, on the first activation, then OnEnable on every activation.
        void Wake(MonoBehaviour behaviour)
        {
            if (behaviour == null || behaviour.destroyed)
                return;
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                Engine.Call(behaviour, "Awake");
            }
            if (activeInHierarchy && !behaviour.destroyed)
                Engine.Call(behaviour, "OnEnable");
        }

        void Send(string message, bool awokenOnly)
        {
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && (!awokenOnly || b.awoken))
                    Engine.Call(b, message);
            }
        }

        internal void RemoveComponent(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b != null && b.awoken)
            {
                if (activeInHierarchy)
                    Engine.Call(b, "OnDisable");
                Engine.Call(b, "OnDestroy");
            }
            c.destroyed = true;
            components.Remove(c);
        }

        internal void DestroyWhole()
        {
            if (destroyed)
                return;
            foreach (Transform child in ownTransform.children.ToArray())
                child.gameObject.DestroyWhole();
            if (activeInHierarchy)
                Send("OnDisable", true);
            Send("OnDestroy", true);
            foreach (Component c in components)
                c.destroyed = true;
            destroyed = true;
            all.Remove(this);
            if (ownTransform.parent != null)
                ownTransform.parent.children.Remove(ownTransform);
        }
    }
}
