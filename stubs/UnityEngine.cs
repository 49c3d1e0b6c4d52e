// Stand-in for the Unity engine; SendMessage is how it calls a script.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Reaches only this script, and a missing method throws instead of Unity's logged error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
        }
    }

    public class TextMesh
    {
        public string text;
    }

    public class Collider
    {
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
    }
}
