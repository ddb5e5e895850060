// Stand-in for the Unity engine, which is not rebuilt here: the console is the screen and the speakers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public static void Destroy(Object obj) => Console.WriteLine(obj.name + " destroyed");
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new();
        public Transform transform;
        public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { name = name, gameObject = this });
            return (T)components[^1];
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        /// <summary>
        /// Throws when no such component exists, where Unity's GetComponent returns null.
        /// </summary>
        public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    }

    public class Transform : Component
    {
        List<Transform> children = new();
        public void SetParent(Transform parent) => parent.children.Add(this);
        public Transform Find(string name) => children.Find(child => child.name == name);
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Calls only this script and ignores a missing method; Unity reaches every script on the
        /// object and logs an error without a receiver.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Camera : Component
    {
        public static Camera main;
        public Camera() => main = this;
    }

    public class AudioSource : Component
    {
        public bool mute { set => Console.WriteLine(name + (value ? " muted" : " unmuted")); }
        public bool enabled { set => Console.WriteLine(name + (value ? " on" : " off")); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { set => Console.WriteLine(name + ": " + value); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Console.WriteLine("scene " + sceneBuildIndex + " loads");
    }
}
