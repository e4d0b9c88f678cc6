// Stand-in for the Unity engine: only the members called here. No rendering, physics engine or collisions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => default;
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2})");
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
}

public static class Time { public static float deltaTime = 0.02f; }

public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class ScriptableObject { }

public class Texture2D { }

public class Transform
{
    /// <summary>
    /// Unlike Unity, these are separate plain fields that keep negative angles; Unity derives both
    /// from the transform's rotation and returns them wrapped into 0 to 360.
    /// </summary>
    public Vector3 eulerAngles, localEulerAngles;
    public Transform parent;
}

public class GameObject
{
    public string tag = "Untagged";
    public Transform transform = new();
    readonly List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public enum ForceMode { Force, Impulse }

public class Rigidbody : Component
{
    public Vector3 velocity;

    public void AddForce(Vector3 force) => AddForce(force.x, force.y, force.z, ForceMode.Force);

    /// <summary>
    /// Velocity changes at once and mass is ignored; Unity divides by mass and applies added forces
    /// during its next physics step.
    /// </summary>
    public void AddForce(float x, float y, float z, ForceMode mode)
    {
        float step = mode == ForceMode.Impulse ? 1 : Time.deltaTime;
        velocity = new(velocity.x + x * step, velocity.y + y * step, velocity.z + z * step);
    }
}

public class Collision { public GameObject gameObject; }
