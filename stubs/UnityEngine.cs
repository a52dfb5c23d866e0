// Stand-in for the Unity engine: only what this project calls, and no renderer.
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class ExecuteInEditMode : System.Attribute
{
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    /// <summary>
    /// Unlike Unity, which calls the method on every component of the object, this stub calls only
    /// this component's own non-public method.
    /// </summary>
    public void SendMessage(string methodName) =>
        (gameObject.activeInHierarchy ? GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic) : null)?.Invoke(this, null);
}

public class Transform : Component
{
    public Vector3 position;
}

public class MonoBehaviour : Component
{
}

public class GameObject
{
    public Transform transform;
    public bool activeInHierarchy = true;
    public System.Collections.Generic.List<GameObject> children = new();

    public GameObject() => transform = new Transform { gameObject = this };

    public void SetActive(bool value) => activeInHierarchy = value;

    public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public class Camera : Component
{
    public static Camera main;

    public Vector3 WorldToScreenPoint(Vector3 position) => position - transform.position;

    public Vector3 ScreenToWorldPoint(Vector3 position) => position + transform.position;
}

public static class Application
{
    public static bool isPlaying;
}

public static class Debug
{
    public static void LogError(object message, object context) => System.Console.Error.WriteLine(message);
}
