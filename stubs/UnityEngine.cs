// Stand-in for the Unity engine, which is not rebuilt here: only the members that src/, the example and the tests call.
using System.Reflection;

namespace UnityEngine;

public class GameObject {
    readonly List<Component> components = new();
    public Transform transform;

    public GameObject() { transform = AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new() {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // Calls private methods too, as the engine calls Start and Update.
    public void SendMessage(string methodName) {
        foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component { public Vector3 position; }

public struct Vector3 { public float x, y, z; }

public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public float magnitude => MathF.Sqrt(x * x + y * y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
}

public class Animator : Component {
    readonly Dictionary<string, float> floats = new();
    public void SetFloat(string name, float value) => floats[name] = value;
    public float GetFloat(string name) => floats.GetValueOrDefault(name);
}

public class Rigidbody2D : Component { public Vector2 velocity; }

public static class Input {
    public static readonly Dictionary<string, float> axes = new();   // set by the host for a frame
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}
