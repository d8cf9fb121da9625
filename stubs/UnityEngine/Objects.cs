// Stand-in for the Unity engine (not available here): scene objects and components, only the members the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
	}

	public class GameObject : Object
	{
		public readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public readonly Renderer renderer;
		public readonly Collider collider;
		public readonly AudioSource audio;
		public readonly ParticleEmitter particleEmitter;
		public readonly GUITexture guiTexture;
		public bool active = true;

		/// <summary>
		/// Unlike Unity, where a new object has only a Transform, every object here gets all six
		/// components at once.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			renderer = AddComponent<Renderer>();
			collider = AddComponent<Collider>();
			audio = AddComponent<AudioSource>();
			particleEmitter = AddComponent<ParticleEmitter>();
			guiTexture = AddComponent<GUITexture>();
			if (Scene.current != null) Scene.current.objects.Add(this);
		}

		public Camera camera { get { return GetComponent<Camera>(); } }
		public GameObject gameObject { get { return this; } }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && Scene.current != null) Scene.current.behaviours.Add((MonoBehaviour)c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		/// <summary>
		/// Ignores active, unlike Unity, which finds only active objects.
		/// </summary>
		public static GameObject Find(string name)
		{
			if (Scene.current == null) return null;
			return Scene.current.objects.Find(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public Camera camera { get { return gameObject.camera; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public void Translate(float x, float y, float z) { position = position + new Vector3(x, y, z); }
		public void Rotate(float x, float y, float z) { rotation.eulerAngles = rotation.eulerAngles + new Vector3(x, y, z); }
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
		public Material() { }
		/// <summary>
		/// Keeps the source's name, unlike Unity, which adds " (Instance)" to the name of a
		/// renderer's own copy.
		/// </summary>
		public Material(Material source)
		{
			name = source.name; color = source.color;
			offsets = new Dictionary<string, Vector2>(source.offsets);
			scales = new Dictionary<string, Vector2>(source.scales);
		}
		public void SetTextureOffset(string property, Vector2 offset) { offsets[property] = offset; }
		public void SetTextureScale(string property, Vector2 scale) { scales[property] = scale; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material assigned = new Material();
		bool owned = true;

		// As in Unity: reading gives this renderer's own copy of the assigned material.
		public Material material
		{
			get { if (!owned && assigned != null) { assigned = new Material(assigned); owned = true; } return assigned; }
			set { assigned = value; owned = false; }
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Texture : Object { }

	public class AudioClip : Object { }

	public class GUISkin : Object { }

	public class TextMesh : Component
	{
		public string text = "";
		public float characterSize = 1;
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class GUITexture : Behaviour
	{
		// A drag from the host is taken as being on the texture.
		public bool HitTest(Vector3 screenPosition, Camera camera) { return enabled; }
	}

	// Sound does nothing here; the state is kept as Unity would report it.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying;
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Camera : Behaviour
	{
		/// <summary>
		/// Takes the first object with a Camera component, unlike Unity, which wants an enabled
		/// camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Scene.current == null ? null : Scene.current.FirstCamera(); } }
		/// <summary>
		/// Gives an empty ray, unlike Unity, and the stub Raycast ignores it.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
	}

	public static class Physics
	{
		// A tap from the host hits the collider of the object it names, for the frame of the tap.
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			if (Input.tapped == null) return false;
			hit.collider = Input.tapped.collider;
			return true;
		}
	}
}
