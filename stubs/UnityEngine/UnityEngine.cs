// Stand-in for Unity (not Unity): no physics, rendering or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string tag;
    public Transform transform;
    List<Component> components = new();

    public GameObject()
    {
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unity logs an error when no component has the method; this stub silently skips.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components.ToArray())
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    static List<(IEnumerator routine, float due)> waiting = new();

    /// <summary>
    /// Unity resumes coroutines itself; here they resume only when ResumeCoroutines is called.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    public static void ResumeCoroutines()
    {
        var due = waiting.FindAll(w => w.due <= Time.time);
        waiting.RemoveAll(due.Contains);
        due.ForEach(w => new MonoBehaviour().StartCoroutine(w.routine));
    }
}

public record WaitForSeconds(float seconds);

public record struct Vector3(float x, float y, float z);

public class Transform : Component
{
    public Vector3 position;
}

public class Rigidbody : Component
{
    public Vector3 force;
    /// <summary>
    /// Unity's Rigidbody has no force field and moves the body; here forces only add up.
    /// </summary>
    public void AddForce(float x, float y, float z) => force = new(force.x + x, force.y + y, force.z + z);
}

public class Collider : Component
{
}

public record Collision(GameObject gameObject);

public class AudioSource : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
    public void Stop() => isPlaying = false;
}

public class RequireComponent : Attribute
{
    public RequireComponent(Type requiredComponent)
    {
    }
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<string> buttons = new();
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
}

public static class Time
{
    public static float deltaTime, time;
}

public static class Mathf
{
    public static int RoundToInt(float f) => (int)Math.Round(f);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
