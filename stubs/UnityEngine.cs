// Plain stand-in for the Unity engine: only what src/ and the start call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null) continue;
                var parameters = method.GetParameters();
                method.Invoke(component, parameters.Length == 0 ? null : new[] { Convert.ChangeType(value, parameters[0].ParameterType) });
                received = true;
            }
            // Unity logs an error when nothing receives the message; this stub prints the name and
            // value instead.
            if (!received) Console.WriteLine(methodName + " " + value);
        }
    }

    public static class PlayerPrefs
    {
        private const string Prefs = "PlayerPrefs.txt";

        public static bool HasKey(string key)
        {
            return File.Exists(Prefs) && Array.IndexOf(File.ReadAllLines(Prefs), key) >= 0;
        }

        public static void SetInt(string key, int value)
        {
            // Only the key is kept, unlike Unity, which stores the value too.
            File.AppendAllText(Prefs, key + "\n");
        }
    }

    public static class Resources
    {
        public static void UnloadUnusedAssets()
        {
            Console.WriteLine("UnloadUnusedAssets");
        }
    }
}
