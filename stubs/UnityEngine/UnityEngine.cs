// A plain stand-in for the Unity engine, written from the scripts' calls: 2D, no rendering, physics only as
// velocity moving a body. Members marked "host" are for the start that drives it.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    float end = float.MaxValue;

    protected virtual bool Gone => Time.time >= end;

    public static implicit operator bool(Object o) => o != null && !o.Gone;

    /// <summary>
    /// Destroy with no delay takes effect at once here, while Unity waits until the current frame's
    /// updates have run.
    /// </summary>
    public static void Destroy(Object obj, float t = 0)
    {
        if (obj) obj.end = MathF.Min(obj.end, Time.time + t);
    }
}

public class GameObject : Object
{
    List<Component> components = new();
    public string tag = "Untagged";
    public bool activeSelf = true;
    public Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    public void SetActive(bool value) => activeSelf = value;

    // host
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public T GetComponent<T>() => components.Where(c => c).OfType<T>().FirstOrDefault();

    public Component GetComponent(string typeName) => components.FirstOrDefault(c => c && c.GetType().Name == typeName);

    // host
    public void SendMessage(string methodName, object value = null)
    {
        // A message no component takes is silently ignored here, whereas Unity's default logs an
        // error.
        foreach (var c in components)
            if (c)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(c, value == null ? null : new[] { value });
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    protected override bool Gone => base.Gone || !gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Transform : Component
{
    public Vector3 position, eulerAngles, localScale = new(1, 1, 1);

    public void Translate(float x, float y, float z)
    {
        float a = eulerAngles.z * MathF.PI / 180, c = MathF.Cos(a), s = MathF.Sin(a);
        position += new Vector3(x * c - y * s, x * s + y * c, z);
    }

    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);

    public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
}

public class Camera : Component
{
    public static Camera main;
    public float orthographicSize = 5;
    /// <summary>
    /// Fixed at 800 by 600 here; Unity takes them from the screen.
    /// </summary>
    public int pixelWidth = 800, pixelHeight = 600;
    float k => pixelHeight / (2 * orthographicSize);
    Vector3 half => new(pixelWidth / 2f, pixelHeight / 2f, 0);

    public Vector3 WorldToScreenPoint(Vector3 p)
    {
        var d = p - transform.position;
        return new Vector3(d.x * k, d.y * k, d.z) + half;
    }

    public Vector3 ScreenToWorldPoint(Vector3 p)
    {
        var d = p - half;
        return transform.position + new Vector3(d.x / k, d.y / k, d.z);
    }
}

public enum ForceMode2D { Impulse }

/// <summary>
/// No gravity or collisions act on bodies here, unlike Unity.
/// </summary>
public class Rigidbody2D : Component
{
    public float mass = 1;
    public Vector2 velocity;

    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x / mass, velocity.y + force.y / mass);

    // host: the start's frames move the body
    void Update() => transform.position += new Vector3(velocity.x * Time.deltaTime, velocity.y * Time.deltaTime, 0);
}

public struct JointMotor2D
{
    public float motorSpeed, maxMotorTorque;
}

public class WheelJoint2D : Component
{
    public JointMotor2D motor = new() { maxMotorTorque = 10000 };
}

public static class PlayerPrefs
{
    const string file = "PlayerPrefs.txt";
    static Dictionary<string, int> ints = File.Exists(file) ? File.ReadLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new();

    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void Save() => File.WriteAllLines(file, ints.Select(p => p.Key + "=" + p.Value));
}

public static class Time
{
    public static float time, deltaTime = 1 / 60f;
}

public static class Input
{
    public static Vector3 mousePosition;
}

public static class Application
{
    public static string loadedLevelName;
    public static event Action quitting;

    /// <summary>
    /// Only the name is recorded; no scene is loaded, unlike Unity.
    /// </summary>
    public static void LoadLevel(string name) => loadedLevelName = name;
    public static void Quit() => quitting?.Invoke();
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
