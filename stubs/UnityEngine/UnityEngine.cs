// A plain stand-in for the Unity engine, not Unity itself: only the members that src/, the tests
// and the example call, so the scripts build and run on .NET. There is no rendering, no scene and
// no player loop; the example and the tests call Start and Update themselves.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
        public static ScriptableObject CreateInstance(Type type) => (ScriptableObject)Activator.CreateInstance(type);

        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
    }

    public class Texture : Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public Transform transform { get; }

        /// <summary>
        /// A RectTransform among the types becomes the object's transform, as for a UI object;
        /// otherwise it gets a plain Transform.
        /// </summary>
        public GameObject(string name, params Type[] componentTypes)
        {
            this.name = name;
            var transformType = componentTypes.FirstOrDefault(typeof(Transform).IsAssignableFrom) ?? typeof(Transform);
            transform = (Transform)Add(transformType);
            foreach( var type in componentTypes.Where(type => type != transformType) )
            {
                Add(type);
            }
        }

        public T AddComponent<T>() where T : Component => (T)Add(typeof(T));

        private Component Add(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parent;

        public Quaternion rotation { get; set; }

        public int childCount => children.Count;

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            parent?.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Color
    {
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Mathf
    {
        public static int Abs(int value) => Math.Abs(value);

        public static float Abs(float value) => Math.Abs(value);
    }

    public static class Debug
    {
        /// <summary>
        /// This stub only writes the message to Console.Error, with no stack trace; Unity sends it
        /// to its own log.
        /// </summary>
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    /// <summary>
    /// One fixed display; the window keeps its size until SetResolution changes it.
    /// </summary>
    public static class Screen
    {
        /// <summary>
        /// A fixed value here; Unity reports the real display's resolution.
        /// </summary>
        public static Resolution currentResolution { get; } = new Resolution { width = 1920, height = 1080 };

        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static bool fullScreen { get; private set; }

        /// <summary>
        /// In this stub the new size and mode apply at once; Unity applies them later, at the end
        /// of the frame.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
        public int order { get; set; }
    }
}
