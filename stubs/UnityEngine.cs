// Stand-in for the Unity engine: what the scripts call, with no scene, renderer or frame loop.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf;
        internal MonoBehaviour script;
        public void SetActive(bool value)
        {
            if(value == activeSelf) return;
            activeSelf = value;
            script?.Send(value ? "OnEnable" : "OnDisable");
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();
        public Transform transform = new();
        public bool enabled = true;
        /// <summary>
        /// Runs Awake on construction; Unity never calls Awake for a script made with new.
        /// </summary>
        public MonoBehaviour() { gameObject.script = this; Send("Awake"); }
        /// <summary>
        /// Finds only non-public methods, so a public Awake or OnEnable is skipped, unlike Unity.
        /// </summary>
        internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class Transform { public Vector3 localScale; }
    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 one => new() { x = 1, y = 1, z = 1 };
        public static Vector3 operator *(Vector3 v, float f) => new() { x = v.x * f, y = v.y * f, z = v.z * f };
    }
    public struct Color
    {
        public float r, g, b, a;
        public static Color black => new() { a = 1 };
        public static Color grey => new() { r = 0.5f, g = 0.5f, b = 0.5f, a = 1 };
        public static Color white => new() { r = 1, g = 1, b = 1, a = 1 };
    }
    public class Sprite { }
    public class AudioClip { }
    public class CanvasGroup : MonoBehaviour { public float alpha; }
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Sprite sprite; public Color color; }
    public class GraphicRaycaster : MonoBehaviour { }
}
