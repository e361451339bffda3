// A plain stand-in for the Unity engine: only what the scripts and src/Game.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }
    public static class Vector2 { public static Vector3 up => new Vector3(0, 1, 0); }
    public struct Quaternion { }
    public enum KeyCode { Space }
    public static class Input
    {
        public static bool spaceDown;
        /// <summary>
        /// The key argument is ignored: every key reports the one spaceDown flag, unlike Unity,
        /// which checks the given key.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => spaceDown;
    }
    /// <summary>
    /// A fixed step here, whereas Unity's deltaTime varies per frame.
    /// </summary>
    public static class Time { public const float deltaTime = 0.02f; }
    public static class Random
    {
        static System.Random random = new System.Random();
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }
    public class ContextMenu : Attribute { public ContextMenu(string name) { } }

    public class GameObject
    {
        public static List<GameObject> scene = new List<GameObject>();
        public string tag;
        public int layer;
        public bool activeSelf = true, started;
        public Vector3 position;
        public Quaternion rotation;
        public Component[] components;

        public GameObject(string tag, params Component[] components)
        {
            this.tag = tag;
            this.components = components;
            foreach (var c in components) c.gameObject = this;
            scene.Add(this);
        }
        public void SetActive(bool value) => activeSelf = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.activeSelf && o.tag == tag);

        /// <summary>
        /// A component without the named method is skipped silently, unlike Unity, whose default
        /// SendMessage logs an error when nothing receives it.
        /// </summary>
        public void SendMessage(string name, object value = null)
        {
            foreach (var c in components)
                c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
        }

        public static void Frame()
        {
            foreach (var o in scene.Where(o => o.activeSelf).ToList())
            {
                if (!o.started) { o.started = true; o.SendMessage("Start"); }
                o.SendMessage("Update");
                var body = o.GetComponent<Rigidbody2D>();
                if (body == null) continue;
                body.velocity = body.velocity + new Vector3(0, -9.81f, 0) * Time.deltaTime;
                o.position = o.position + body.velocity * Time.deltaTime;
            }
        }
    }
    public class Component
    {
        public GameObject gameObject;
        internal Component Copy() => (Component)MemberwiseClone();
    }
    public class MonoBehaviour : Component
    {
        public GameObject transform => gameObject;
        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it after the current frame.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
        public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation) =>
            new GameObject(prefab.tag, prefab.components.Select(c => c.Copy()).ToArray()) { layer = prefab.layer, position = position, rotation = rotation };
    }
    public class Rigidbody2D : Component { public Vector3 velocity; }
    public class Collider2D : Component { }
    public class Collision2D { public GameObject gameObject; }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }
    public static class SceneManager
    {
        public static Action loader;
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name)
        {
            active.name = name;
            GameObject.scene.Clear();
            loader();
        }
    }
}
