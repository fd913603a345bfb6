// A plain stand-in for the Unity engine, which these machines lack, and for the game's Android
// activity (the ad service): only the members that the scripts call, or that the tests and the
// example need to do Unity's part. The activity prints each call it gets.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Calls methodName of this object once time real seconds have passed.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => Send(this, methodName));
        }

        // Calls a method without arguments by name, public or private, if the object has it.
        internal static void Send(object target, string methodName)
        {
            target.GetType()
                .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(target, null);
        }
    }

    public class GameObject
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Calls methodName on each component that has it.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
                MonoBehaviour.Send(component, methodName);
        }
    }

    public class Transform
    {
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        /// <summary>
        /// Stands in for a method of the game's Android activity: prints its name and arguments.
        /// </summary>
        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine(string.Join(" ", [methodName, .. args]));
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
        {
        }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject, new()
        {
            return new T();
        }
    }
}
