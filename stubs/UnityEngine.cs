// Stand-in for the Unity engine's API, which is a host program that can't be had here. It holds
// only the members that the scripts in src/ call, plus what example/ (the host's part) needs to
// drive them. It draws nothing and plays nothing: it notes what the scripts ask of the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 zero { get { return new Vector2(0, 0); } }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public class Object
    {
        public string name;

        /// <summary>Takes a GameObject out of the scene it was put in.</summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            if (gameObject != null && gameObject.scene != null) gameObject.scene.Remove(gameObject);
        }
    }

    public class GameObject : Object
    {
        public readonly List<Component> components = new List<Component>();
        /// <summary>The host's list of the objects of the loaded scene, if this object is in it.</summary>
        public List<GameObject> scene;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform { get { return (Transform)GetComponent(typeof(Transform)); } }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
        public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
        public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }
        public GUIText guiText { get { return (GUIText)GetComponent(typeof(GUIText)); } }

        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) { Console.WriteLine(message); }
    }

    public class Transform : Component
    {
        /// <summary>The turn added up by Rotate, in degrees about each axis.</summary>
        public Vector3 eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
        }
    }

    public class AudioSource : Component
    {
        /// <summary>The clips played, in order, until the host clears the list.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip) { played.Add(clip); }
    }

    public class Animation : Component
    {
        public bool isPlaying;

        public void Play() { isPlaying = true; }
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class GUITexture : Component
    {
        public Texture texture;
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class GUISkin : Object { }

    public class AudioClip : Object { }

    public static class Screen
    {
        public static int width = 480;
        public static int height = 800;
    }

    public static class Application
    {
        /// <summary>The scenes the host can load.</summary>
        public static readonly List<string> levelsInBuild = new List<string>();
        /// <summary>The scene asked for by the last LoadLevel, until the host loads it and clears this.</summary>
        public static string requestedLevel;

        public static void LoadLevel(string name) { requestedLevel = name; }

        public static bool CanStreamedLevelBeLoaded(string name) { return levelsInBuild.Contains(name); }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) { ints[key] = value; }

        public static void DeleteAll() { ints.Clear(); }
    }

    public static class GUI
    {
        public static GUISkin skin;
        /// <summary>The host's click for this GUI pass, in screen pixels; the first button that holds it uses it up.</summary>
        public static Vector2? click;
        /// <summary>Each button drawn, with its label and on-screen rect, until the host clears the list.</summary>
        public static readonly List<(string label, Rect rect)> buttons = new List<(string, Rect)>();
        // Design units to screen: screen = offset + scale * design.
        internal static Vector2 scale = new Vector2(1, 1);
        internal static Vector2 offset = Vector2.zero;

        /// <summary>The engine starts each script's OnGUI with no scaling.</summary>
        public static void ResetMatrix()
        {
            scale = new Vector2(1, 1);
            offset = Vector2.zero;
        }

        public static bool Button(Rect position, string text)
        {
            Rect onScreen = new Rect(offset.x + scale.x * position.x, offset.y + scale.y * position.y,
                scale.x * position.width, scale.y * position.height);
            buttons.Add((text, onScreen));
            if (click == null || !onScreen.Contains(click.Value)) return false;
            click = null;
            return true;
        }

        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class GUIUtility
    {
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            GUI.offset = new Vector2(pivotPoint.x + scale.x * (GUI.offset.x - pivotPoint.x),
                pivotPoint.y + scale.y * (GUI.offset.y - pivotPoint.y));
            GUI.scale = new Vector2(scale.x * GUI.scale.x, scale.y * GUI.scale.y);
        }
    }
}
