// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the project,
// the Varwin stand-in and the example's host call. Objects keep plain state; coroutines run a step a frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Unity's Object overloads == so destroyed objects equal null; this stub does not.
    /// </summary>
    public class Object
    {
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject()
        {
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // The stand-in's objects have no children, so the search covers the object itself, where Unity's starts.
        public T GetComponentInChildren<T>(bool includeInactive) => GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        /// <summary>
        /// Unity reads eulerAngles back within 0 to 360; this stub returns what was stored, so 370
        /// stays 370.
        /// </summary>
        public Vector3 eulerAngles;
    }

    public class MonoBehaviour : Component
    {
        readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Runs the routine to its first yield now, and on by a step each frame.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            coroutine.Step();
            coroutines.Add(coroutine);
            return coroutine;
        }

        // The engine's frame: one step of each coroutine that was running when the frame began.
        public void UpdateCoroutines()
        {
            foreach (var coroutine in coroutines.ToArray())
                coroutine.Step();
            coroutines.RemoveAll(coroutine => coroutine.Done);
        }
    }

    public class Coroutine
    {
        readonly IEnumerator routine;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        public bool Done { get; private set; }

        // A routine that yielded a coroutine waits until that one is done.
        internal void Step()
        {
            if (!Done && !(routine.Current is Coroutine inner && !inner.Done))
                Done = !routine.MoveNext();
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Time
    {
        // A fixed frame time: 50 frames a second.
        public static float deltaTime => 0.02f;
    }
}
