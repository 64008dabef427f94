// A plain stand-in for the Unity engine, which does not run here: it plays the frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Runs a frame loop: each Frame advances the shared clock and calls Start once, a due repeating
/// method, then Update.
/// </summary>
public class Object {
    bool destroyed;
    public static void Destroy(Object obj) { obj.destroyed = true; }
    public static implicit operator bool(Object obj) { return obj != null && !obj.destroyed; }
}

public class GameObject : Object {
    public bool activeSelf = true;
    public Transform transform = new();
    public GameObject gameObject => this;
    public void SetActive(bool value) { activeSelf = value; }
    public T AddComponent<T>() where T : MonoBehaviour, new() {
        var behaviour = new T { gameObject = this };
        MonoBehaviour.all.Add(behaviour);
        return behaviour;
    }
}

public class Transform { public Vector3 localScale = Vector3.one; }

public class Component : Object {
    public GameObject gameObject;
    /// <summary>
    /// Here tag is a field on each component, whereas Unity reads it from the component's
    /// GameObject.
    /// </summary>
    public string tag = "Untagged";
}

public class Collider : Component { }

public class MonoBehaviour : Component {
    internal static List<MonoBehaviour> all = new();
    bool started;
    string invoked;
    float next, every;

    public void InvokeRepeating(string method, float time, float repeatRate) {
        invoked = method; next = Time.time + time; every = repeatRate;
    }

    public static void Frame(float seconds) {
        Time.deltaTime = seconds;
        Time.time += seconds;
        foreach (var behaviour in all.ToArray()) {
            if (!behaviour || !behaviour.gameObject.activeSelf) continue;
            if (!behaviour.started) { behaviour.started = true; behaviour.Call("Start"); }
            if (behaviour.invoked != null && Time.time >= behaviour.next - seconds / 2) { behaviour.next += behaviour.every; behaviour.Call(behaviour.invoked); }
            behaviour.Call("Update");
        }
    }

    void Call(string method) {
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 one => new(1, 1, 1);
}

public static class Time { public static float time, deltaTime; }

public static class Application {
    public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
}
