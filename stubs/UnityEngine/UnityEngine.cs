// A stand-in for the Unity engine, written from what the scripts of src/ and their host call.
// It has no renderer, physics or scenes: a host creates the objects and calls their messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform;
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method of that name, public or private, on each component, as the engine
        // calls Start, Update, OnGUI and OnTriggerEnter.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    // Moves its transform by the motion: there are no colliders to stop it, so the host says
    // when it stands on the ground.
    public class CharacterController : Collider
    {
        public bool isGrounded;
        public void Move(Vector3 motion) => transform.position += motion;
    }

    // No parenting: the local rotation is the rotation.
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
        public Quaternion localRotation { get => rotation; set => rotation = value; }
        public Vector3 eulerAngles => rotation.eulerAngles;

        private float Yaw => Mathf.PI * rotation.eulerAngles.y / 180;
        private float Pitch => Mathf.PI * rotation.eulerAngles.x / 180;
        public Vector3 right => new Vector3(Mathf.Cos(Yaw), 0, -Mathf.Sin(Yaw));
        public Vector3 forward => new Vector3(Mathf.Sin(Yaw) * Mathf.Cos(Pitch), -Mathf.Sin(Pitch), Mathf.Cos(Yaw) * Mathf.Cos(Pitch));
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
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;

        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    // Holds the Euler angles it was made from.
    public struct Quaternion
    {
        private Vector3 angles;

        public static Quaternion Euler(float x, float y, float z) => new Quaternion { angles = new Vector3(x, y, z) };

        public Vector3 eulerAngles => new Vector3(Degrees(angles.x), Degrees(angles.y), Degrees(angles.z));

        private static float Degrees(float angle) => (angle % 360 + 360) % 360;
    }

    public static class Mathf
    {
        public const float PI = MathF.PI;
        public static float Sin(float f) => MathF.Sin(f);
        public static float Cos(float f) => MathF.Cos(f);
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    }

    // The host sets the axes, 0 until it does.
    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    // A key-down event; two are equal when their keys are.
    public record Event(string key)
    {
        public static Event current;

        public static Event KeyboardEvent(string key) => new Event(key);
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor
    {
        public static CursorLockMode lockState;
    }

    public static class Application
    {
        public static bool quitRequested;

        public static void Quit() => quitRequested = true;
    }
}

namespace UnityEngine.SceneManagement
{
    // Records the build index asked for; no scene is loaded.
    public static class SceneManager
    {
        public static int? requestedBuildIndex;

        public static void LoadScene(int sceneBuildIndex) => requestedBuildIndex = sceneBuildIndex;
    }
}
