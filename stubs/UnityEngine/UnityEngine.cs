// A plain stand-in for the Unity engine, not the engine itself: only the members that the
// scripts, the example and the tests call, so that the scripts build and run outside Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform
    {
        public Vector3 position { get; set; }
    }

    public class GameObject
    {
        readonly List<Component> m_Components = new List<Component>();

        public Transform transform { get; } = new Transform();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            m_Components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in m_Components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        // Calls the method, private too, on each component that has it, as the engine calls Start and Update.
        public void SendMessage(string methodName)
        {
            foreach (var component in m_Components)
            {
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, null);
            }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 left => new Vector3(-1f, 0f, 0f);
        public static Vector3 right => new Vector3(1f, 0f, 0f);
        public static Vector3 up => new Vector3(0f, 1f, 0f);
        public static Vector3 down => new Vector3(0f, -1f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
    }

    public class Animator : Component
    {
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        readonly Dictionary<string, int> m_Integers = new Dictionary<string, int>();

        /// <summary>
        /// Takes any name, unlike Unity's Animator, which only sets parameters its controller
        /// defines.
        /// </summary>
        public void SetFloat(string name, float value) => m_Floats[name] = value;
        public float GetFloat(string name) => m_Floats.GetValueOrDefault(name);
        public void SetInteger(string name, int value) => m_Integers[name] = value;
        public int GetInteger(string name) => m_Integers.GetValueOrDefault(name);
    }

    public static class Input
    {
        // The keys that the host holds down for the current frame.
        public static HashSet<string> heldKeys = new HashSet<string>();

        /// <summary>
        /// An unknown key name gives false here, while Unity throws an ArgumentException.
        /// </summary>
        public static bool GetKey(string name) => heldKeys.Contains(name);
    }

    public static class Time
    {
        /// <summary>
        /// Writable here; in Unity deltaTime is a read-only property.
        /// </summary>
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
