// Stand-in for the Unity engine: only the members that the scripts and the host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    readonly List<Component> components = new();
    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            // A component without the method is skipped silently, unlike Unity's default
            // SendMessage, which logs an error when no component receives the message.
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Transform
{
    public Vector3 position, localScale = new(1, 1, 1);
}

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public class Sprite { }

public class Material { }

public class Camera : Component
{
    public static Camera main;
    public float orthographicSize = 5;

    public Vector3 ScreenToWorldPoint(Vector3 p)
    {
        float scale = orthographicSize * 2 / Screen.height;
        Vector3 centre = transform.position;
        return new(centre.x + (p.x - Screen.width / 2f) * scale, centre.y + (p.y - Screen.height / 2f) * scale, centre.z + p.z);
    }
}

public struct Vector2
{
    public float x, y;
    public static implicit operator Vector2(Vector3 v) => new() { x = v.x, y = v.y };
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public static class Screen
{
    public static int width = 800, height = 600;
}

public static class Input
{
    public static Vector3 mousePosition;
}

public static class Cursor
{
    public static bool visible = true;
}

public static class Time
{
    public static float deltaTime;
}

public static class Application
{
    public static bool isPlaying = true;
    public static void Quit() => isPlaying = false;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class HeaderAttribute(string header) : Attribute { }
