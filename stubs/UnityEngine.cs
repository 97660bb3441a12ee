// Stand-in for Unity: only what src/ calls, plus the small part of the engine that runs the scripts
// (objects, messages, frames, coroutines in SceneManager.cs). No physics, no rendering.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public static Vector2 zero;
    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
    public static Vector2 operator *(Vector2 v, float f) => new Vector2(v.x * f, v.y * f);
}

public struct Vector3
{
    public static Vector3 zero;
}

public class Transform
{
    public Vector3 position;
}

public class Component
{
    public GameObject gameObject;
    /// <summary>
    /// Each component gets its own Transform here; in Unity all components of a GameObject share
    /// one.
    /// </summary>
    public Transform transform = new();
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Only a null test here; in Unity this also gives false for destroyed objects.
    /// </summary>
    public static implicit operator bool(Component component) => component != null;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            SceneManager.coroutines.Add(routine);
        }
    }
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component
{
}

public class GameObject
{
    public Component[] components;
    public bool activeSelf = true;

    public GameObject(params Component[] components)
    {
        this.components = components;
        System.Array.ForEach(components, component => component.gameObject = this);
        SceneManager.objects.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only a flag: inactive objects still receive Update here, which Unity skips.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string methodName, params object[] args) => System.Array.ForEach(components,
        component => component.GetType().GetMethod(methodName, DeclaredOnly | Instance | Public | NonPublic)?.Invoke(component, args));
}

public class WaitForSeconds
{
    public float end;
    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public static class Time
{
    public static float time, timeScale = 1;
}

public static class Random
{
    public static float value => (float)System.Random.Shared.NextDouble();
    public static float Range(float min, float max) => min + value * (max - min);
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Application
{
    public static void Quit() => System.Environment.Exit(0);
}
