// A plain stand-in for the Unity engine.
namespace UnityEngine;

using System.Reflection;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 up => new(0, 1);
    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f);
}

public static class Time { public static float deltaTime; }

public static class Input
{
    public static Dictionary<string, float> axes = [];
    public static HashSet<string> buttons = [];
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    public static bool GetButtonDown(string name) => buttons.Contains(name);
    public static bool GetButtonUp(string name) => buttons.Contains("-" + name);
}

public static class Physics2D
{
    public static List<(Vector2 centre, Vector2 size, int layer)> walls = [];
    /// <summary>
    /// The box's angle is ignored here, unlike Unity, which rotates it.
    /// </summary>
    public static bool OverlapBox(Vector2 point, Vector2 size, float angle, int layerMask) => walls.Exists(w =>
        (layerMask >> w.layer & 1) == 1 && Math.Abs(w.centre.x - point.x) * 2 < w.size.x + size.x
        && Math.Abs(w.centre.y - point.y) * 2 < w.size.y + size.y);
}

public class Transform { public Vector2 position, localScale = new(1, 1); public void Translate(Vector2 v) => position += v; }

public class MonoBehaviour
{
    public Transform transform = new();
    public List<object> components = [];
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, []);
}

/// <summary>
/// AddForce ignores mode and mass; Unity's Impulse divides the force by mass.
/// </summary>
public class Rigidbody2D { public Vector2 velocity; public void AddForce(Vector2 force, ForceMode2D mode) => velocity += force; }

public enum ForceMode2D { Impulse }
