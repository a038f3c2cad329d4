// Stand-in for Unity's UnityEngine.Object (the engine can't be had here): names, lookup, destruction
// and Unity's null, under which a destroyed object compares equal to null.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] found = FindObjectsOfType(type);
            return found.Length > 0 ? found[0] : null;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in GameObject.all.ToArray())
            {
                if (!go.activeInHierarchy)
                    continue;
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c))
                        found.Add(c);
            }
            return found.ToArray();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (target == null)
                throw new ArgumentNullException("target", "The object to keep on load is null.");
            GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
            if (go != null)
                go.transform.Root().gameObject.keptOnLoad = true;
        }

        public static void Destroy(Object target)
        {
            if (target == null)
                return;
            GameObject go = target as GameObject;
            if (go != null)
                go.DestroyWhole();
            else if (target is Component)
                ((Component)target).gameObject.RemoveComponent((Component)target);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed;
            bool bNull = (object)b == null || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        /// <summary>
        /// Equals here is plain reference identity, so a destroyed object's Equals(null) is false,
        /// unlike Unity, whose Equals compares as == does and so treats a destroyed object as equal
        /// to null.
        /// </summary>
        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
