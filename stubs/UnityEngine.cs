// Stands in for the Unity engine: only the members that src/, the example and the tests use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public static class Application { public static int targetFrameRate; }

    /// <summary>
    /// This field can be set here, while in Unity deltaTime is read-only.
    /// </summary>
    public static class Time { public static float deltaTime; }

    public static class Debug { public static void LogError(object message) => Console.WriteLine(message); }

    public class Object { public string name; }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        public bool activeSelf = true;
        List<Component> components = new List<Component>();

        public GameObject(string name) => this.name = name;

        public void SetActive(bool value) => activeSelf = value;

        // Wakes the component at once, as the engine does.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this, name = name };
            components.Add(component);
            Call(component, "Awake", null);
            return component;
        }

        // Calls the method, private or not, on each component that has it.
        public void SendMessage(string methodName, object value = null)
        {
            // In this stub a method that no component has is skipped silently, while Unity logs an
            // error by default when there is no receiver.
            foreach (Component component in components.ToArray())
                Call(component, methodName, value);
        }

        static void Call(Component component, string methodName, object value)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class MonoBehaviour : Component { }

    public class Camera { }

    public class Material { }

    public class Texture2D { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    // Holds the Euler angles.
    public struct Quaternion
    {
        Vector3 angles;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { angles = new Vector3(x, y, z) };

        /// <summary>
        /// Interpolates the Euler angles, unlike Unity, which blends the rotations themselves.
        /// </summary>
        public static Quaternion Lerp(Quaternion a, Quaternion b, float t) => new Quaternion { angles = Vector3.Lerp(a.angles, b.angles, t) };
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }

    /// <summary>
    /// A new Button starts out non-interactable here, unlike Unity, where it starts interactable.
    /// </summary>
    public class Button : MonoBehaviour { public bool interactable; }
}
