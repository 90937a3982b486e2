// A plain stand-in for the Unity engine: only what the scripts use. Engine runs the scenes' frames.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : System.Attribute { }
public class AudioClip { }
public class SpriteRenderer { }
public record struct Vector2(float x, float y);

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public static float deltaTime;
}

public static class Mathf
{
    public static float Max(float a, float b) => a > b ? a : b;
    public static int FloorToInt(float f) => (int)System.MathF.Floor(f);
}

public static class Random
{
    /// <summary>
    /// Unity's float Range includes max, but this one never returns max.
    /// </summary>
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public class GameObject : List<object>
{
    public bool activeSelf = true;
    public Vector2 position;
    public T GetComponent<T>() => this.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => Debug.Log($"SetActive({activeSelf = value})");
}

public class MonoBehaviour
{
    public T GetComponent<T>() => Engine.Scene.First(o => o.Contains(this)).GetComponent<T>();

    /// <summary>
    /// Unity clones original with its components and applies rotation. This stub ignores both, adds
    /// an empty object at position and returns it.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        Debug.Log($"Instantiate at {position}");
        Engine.Scene.Add(new GameObject { position = position });
        return Engine.Scene[^1];
    }
}

public class Animator
{
    public string state;
    public void Play(string stateName) => Debug.Log($"Animator plays {state = stateName}");
}

public class AudioSource
{
    public int plays;
    public float volume;
    public void PlayOneShot(AudioClip clip, float volumeScale) => Debug.Log($"PlayOneShot {++plays} at {volume = volumeScale}");
}

public static class Engine
{
    public static List<GameObject> Scene = new();
    public static Dictionary<string, System.Action> Scenes = new();
    const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

    public static void Run(float seconds, float deltaTime = 0.02f)
    {
        Time.deltaTime = deltaTime;
        for (int frame = 0; frame < seconds / deltaTime; frame++) Send("Update");
    }

    public static void Send(string message)
    {
        foreach (var behaviour in Scene.SelectMany(o => o).OfType<MonoBehaviour>().ToList())
            behaviour.GetType().GetMethod(message, Private)?.Invoke(behaviour, null);
    }

    public static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, Private).SetValue(target, value);
}
