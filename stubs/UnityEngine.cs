// Stand-in for the Unity engine, with only the members used here.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion { public static Quaternion identity; }
public struct Color { }
public enum KeyCode { R }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public static class Time { public static float fixedDeltaTime = 0.02f; }
/// <summary>
/// This stub always returns false, while Unity reports the real key state.
/// </summary>
public static class Input { public static bool GetKey(KeyCode key) => false; }

public static class Application { public static int loadedLevel; public static void LoadLevel(int level) => loadedLevel = level; }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Unity clones the original with its components and sets its parent, but this stub makes a
    /// bare, unparented object with only the name and position.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent) => new(original.name) { position = position };
    /// <summary>
    /// This stub removes the object at once, while Unity defers destruction to the end of the
    /// frame.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class Transform : Component { public Vector3 position; public Vector3 up => new(0, 1, 0); }

public class RectTransform : Transform { }
public class AudioSource : Component { public void Play() { } }

// A game object is its own transform.
public class GameObject : Transform
{
    public static List<GameObject> scene = new();
    public string name;
    public List<Component> components = new();
    public GameObject(string name) { this.name = name; gameObject = this; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(obj => obj.name == name);
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class MonoBehaviour : Component
{
    bool started;
    public void StartCoroutine(string methodName) { }
    public static void Frame()
    {
        foreach (var script in GameObject.scene.ToList().SelectMany(obj => obj.components).OfType<MonoBehaviour>())
        {
            if (!script.started) script.Call("Start");
            script.started = true;
            script.Call("FixedUpdate");
        }
    }
    void Call(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}
