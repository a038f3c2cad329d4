// Stand-in for Unity's Component, Transform and MonoBehaviour (the engine can't be had here).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public T GetComponent<T>()
        {
            return owner.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            if (owner.activeInHierarchy)
            {
                T own = owner.GetComponent<T>();
                if (own != null)
                    return own;
            }
            foreach (Transform child in transform.children)
            {
                T found = child.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default(T);
        }
    }

    public class Transform : Component
    {
        internal List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;

        public Transform parent
        {
            get { return parentTransform; }
            // Reparenting leaves localPosition as it was, whereas Unity keeps the world position
            // and changes the local one.
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        /// <summary>
        /// Only a direct child whose name matches exactly is found here, so a path such as "a/b"
        /// gives null, whereas Unity's Find follows such paths.
        /// </summary>
        public Transform Find(string childName)
        {
            foreach (Transform child in children)
                if (child.gameObject.name == childName)
                    return child;
            return null;
        }

        internal Transform Root()
        {
            return parentTransform == null ? this : parentTransform.Root();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(this, routine);
            if (c.Step())
                Engine.coroutines.Add(c);
            return c;
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Coroutine : YieldInstruction
    {
        MonoBehaviour owner;
        IEnumerator routine;
        float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        // Runs to the next yield; false once the routine has ended.
        internal bool Step()
        {
            if (!routine.MoveNext())
                return false;
            // Only WaitForSeconds delays here: any other yielded value, a Coroutine included,
            // resumes next frame, whereas Unity waits for a yielded Coroutine to finish.
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeAt = wait != null ? Time.time + wait.seconds : 0;
            return true;
        }

        // Called once a frame; false once the routine has ended or its object is gone.
        internal bool Resume()
        {
            if (owner == null || !owner.gameObject.activeInHierarchy)
                return false;
            if (Time.time < resumeAt)
                return true;
            return Step();
        }
    }
}
