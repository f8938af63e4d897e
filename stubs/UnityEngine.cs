// Stand-in for the Unity engine, its UI and its ad service, which can't run here. It draws nothing.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object exists) => exists != null;
	}

	public class ExecuteInEditMode : System.Attribute { }

	public class GameObject : Object
	{
		static List<GameObject> all = new();
		public List<Component> components = new();
		public string name;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public Renderer renderer => transform.GetComponent<Renderer>();

		public static GameObject Find(string name) => all.FindLast(go => go.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}

		/// <summary>
		/// A method that no component has is skipped silently here, while Unity's default
		/// SendMessage logs an error.
		/// </summary>
		public void SendMessage(string methodName) =>
			components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		public Vector3 position, eulerAngles;
		public Transform parent;

		/// <summary>
		/// Adds the angles component by component, where Unity rotates by a quaternion; angles are
		/// therefore never wrapped, so −30 stays −30 rather than 330.
		/// </summary>
		public void Rotate(Vector3 e) => eulerAngles = new(eulerAngles.x + e.x, eulerAngles.y + e.y, eulerAngles.z + e.z);
	}

	public struct Vector3
	{
		public static Vector3 up => new(0, 1, 0);
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public enum DepthTextureMode { None, Depth }

	public class Camera : Component
	{
		public static Camera current;
		public DepthTextureMode depthTextureMode;
		public void Render() { }
	}

	public class Renderer : Component { public Material material = new(); }

	public class Material { public Texture mainTexture; }

	public class Texture { }

	public static class Time
	{
		public static float deltaTime = 0.02f, timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string openedURL;
		public static void LoadLevel(int index) => loadedLevel = index;
		public static void OpenURL(string url) => openedURL = url;
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isInitialized;
		public static string shownZone;
		public static void Initialize(string gameId, bool testMode) => isInitialized = true;
		public static bool IsReady(string zone) => isInitialized;
		public static void Show(string zone) => shownZone = zone;
	}
}
