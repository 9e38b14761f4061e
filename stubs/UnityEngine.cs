// Stand-in for the Unity engine: only the members that the scripts, the example and the tests
// call. The host (example/) creates the objects, sets the keys down for a frame and sends the
// messages that Unity would send; quit and scene requests are left for it to read.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public Transform transform = new Transform();
        private List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T found)
                    return found;
            return null;
        }

        /// <summary>Calls the named method, public or private, on every component that has it.</summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform
    {
        public Vector2 position;
    }

    public class SpriteRenderer : Component
    {
        public Color color;
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public static class Input
    {
        /// <summary>The key the host says is down this frame, or null.</summary>
        public static string keyDown;
        public static bool GetKeyDown(string name) => name == keyDown;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>Set by Quit for the host to act on.</summary>
        public static bool quitRequested;
        public static void Quit() => quitRequested = true;
    }

    public static class Mathf
    {
        public static int Abs(int value) => Math.Abs(value);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene index last asked for, for the host to load; null when none.</summary>
        public static int? requestedScene;
        public static void LoadScene(int sceneBuildIndex) => requestedScene = sceneBuildIndex;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
