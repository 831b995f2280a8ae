// A stand-in for the Unity engine: only what the game's scripts call, and a frame loop in place of Unity's.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float k) => new Vector3(a.x * k, a.y * k, a.z * k);
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public Transform transform = new Transform();
    public Component() => Frame.all.Add(this);
}

public class MonoBehaviour : Component
{
    public bool enabled = true;
    public void Invoke(string name, float time) => Frame.calls.Add((Frame.clock + time, this, name));
    public static T FindObjectOfType<T>() => Frame.all.OfType<T>().FirstOrDefault();
}

public enum ForceMode
{
    Force, VelocityChange
}

/// <summary>
/// Unlike Unity's Rigidbody, this one has no gravity or mass, so its velocity changes only through
/// AddForce.
/// </summary>
public class Rigidbody : Component
{
    public Vector3 velocity;
    public Vector3 position => transform.position;
    public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) =>
        velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Time.deltaTime : 1);
}

public class Collider
{
    public string tag;
}

public class Collision
{
    public Collider collider;
}

public enum KeyCode
{
    Escape
}

public static class Input
{
    public static string[] keys;
    public static bool GetKey(string name) => keys.Contains(name);
    /// <summary>
    /// Unity reports a key down only in the frame it is pressed, but this stub reports it in every
    /// frame whose input lists it.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => GetKey(key.ToString().ToLower());
}

public static class Time
{
    public static float deltaTime = 0.02f, timeScale = 1;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public static class Frame
{
    public static List<Component> all = new();
    public static List<(float time, MonoBehaviour to, string name)> calls = new();
    public static float clock;

    public static void Send(IEnumerable<Component> to, string name, params object[] args) => to.ToList().ForEach(c =>
        c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args));

    public static void Step(string[] keys)
    {
        Input.keys = keys;
        var on = all.OfType<MonoBehaviour>().Where(b => b.enabled);
        if (Time.timeScale > 0)
        {
            Send(on, "FixedUpdate");
            all.OfType<Rigidbody>().ToList().ForEach(r => r.transform.position += r.velocity * Time.deltaTime);
            clock += Time.deltaTime;
            foreach (var c in calls.ToArray())
            {
                if (c.time <= clock && calls.Remove(c))
                {
                    Send(new[] { c.to }, c.name);
                }
            }
        }
        Send(on, "Update");
    }
}
