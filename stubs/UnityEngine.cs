// A stand-in for the Unity engine: it draws and loads nothing and prints instead.
using System;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	public Transform transform = new();
	public Component[] components = [];
	public T AddComponent<T>() where T : Component, new() { components = [.. components, new T { gameObject = this }]; return (T)components[^1]; }
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	/// <summary>
	/// Throws when no component matches, where Unity returns null.
	/// </summary>
	public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}

public class MonoBehaviour : Component
{
	public object SendMessage(string methodName) => GetType().GetTypeInfo().GetDeclaredMethod(methodName).Invoke(this, null);
	/// <summary>
	/// Runs the whole coroutine to its end at once and ignores what it yields, where Unity steps it
	/// once a frame.
	/// </summary>
	public void StartCoroutine(string methodName) { for (var routine = (System.Collections.IEnumerator)SendMessage(methodName); routine.MoveNext();) { } }
}

public class Transform
{
	public Vector3 position, forward;
	public void LookAt(Transform target) => forward = Vector3.Normalize(target.position - position);
}

public class GUITexture : Component { public Color color; }
public class Font { }
public class Texture2D { public string name; }
public record struct Color(float r, float g, float b, float a) { public static Color white => new(1, 1, 1, 1); }
public record struct Rect(float x, float y, float width, float height);
public class GUIStyleState { public Color textColor; }
public class GUIStyle { public int fontSize; public GUIStyleState normal = new(); }
public class GUISkin { public GUIStyle label = new(); public Font font; }

public static class GUI
{
	public static GUISkin skin = new();
	public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine($"texture {image.name} at {position}");
	public static void Label(Rect position, string text) => Console.WriteLine($"label {text} at {position}");
}

public static class Screen { public static int width = 1280, height = 720; }
public static class Time { public static float deltaTime; }
public static class Mathf { public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
/// <summary>
/// Returns null, where Unity returns an AsyncOperation.
/// </summary>
public static class Application { public static object LoadLevelAsync(int index) { Console.WriteLine($"load scene {index}"); return null; } }
