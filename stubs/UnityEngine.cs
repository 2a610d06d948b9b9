// A plain stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class MonoBehaviour
{
    public Transform transform = new();
    public List<object> components = new();
    public T GetComponent<T>() => (T)components.Find(c => c is T);
}

public class Rigidbody2D
{
    public Vector2 velocity;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    /// <summary>
    /// Adds to the stored angles with no wrapping, unlike Unity, whose euler angles come back
    /// between 0 and 360.
    /// </summary>
    public void Rotate(Vector3 eulers) => rotation = new(rotation.eulerAngles + eulers);
}

public record struct Quaternion(Vector3 eulerAngles)
{
    public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
}

public record struct Vector2(float x, float y)
{
    public static Vector2 zero => new();
    public Vector2 normalized => ((Vector3)this).normalized;
    public static Vector2 operator *(float d, Vector2 v) => new(d * v.x, d * v.y);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
    public override string ToString() => $"({x}, {y})";
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => new();
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    // Zero for too short a vector, as in the engine.
    public Vector3 normalized => MathF.Sqrt(x * x + y * y + z * z) is var m && m > 1e-5f ? new(x / m, y / m, z / m) : zero;
}

public static class Random
{
    private static readonly System.Random random = new();
    public static float Range(float min, float max) => min + random.NextSingle() * (max - min);
    public static int Range(int min, int max) => random.Next(min, max);
}

public static class Time
{
    /// <summary>
    /// Always 0.02, unlike Unity, where it is the time the last frame took.
    /// </summary>
    public static float deltaTime => 0.02f;
}
