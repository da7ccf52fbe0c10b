// Stand-in for the Unity engine (UnityEngine.dll): the host that loads these scripts, not rebuilt
// here. Objects and components, with only the members that the scripts, the example player and the
// tests call. Engine.cs runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>
		/// As in Unity, a destroyed object counts as null: it is false and equals null.
		/// </summary>
		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!a || !b)
			{
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Makes "&lt;name&gt;(Clone)" at the given place in the scene.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		/// <summary>
		/// Removes an object or a component at the end of the frame; null is let be, as in Unity.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj)
			{
				Engine.doomed.Add(obj);
			}
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(obj => obj.name == name);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T), null);
		}

		/// <summary>
		/// The host's form: inspector sets the new component's fields, as a scene does, before Awake.
		/// </summary>
		public Component AddComponent(Type type, Action<Component> inspector)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (inspector != null)
			{
				inspector(component);
			}
			if (component is MonoBehaviour)
			{
				Engine.Send(component, "Awake");
			}
			return component;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				if (component is MonoBehaviour)
				{
					Engine.Send(component, methodName, value);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public GUITexture guiTexture
		{
			get { return GetComponent<GUITexture>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Transform parent { get; set; }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public bool useGUILayout { get; set; } = true;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		/// <summary>
		/// Finds the coroutine by name, private ones too, as Unity does.
		/// </summary>
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (method == null || method.ReturnType != typeof(IEnumerator))
			{
				throw new ArgumentException("Coroutine '" + methodName + "' couldn't be started!");
			}
			return StartCoroutine((IEnumerator)method.Invoke(this, null));
		}

		public void StopAllCoroutines()
		{
			Engine.StopCoroutines(this);
		}
	}

	public sealed class GUITexture : Behaviour
	{
		public Texture texture { get; set; }

		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		public Rect pixelInset { get; set; }

		/// <summary>
		/// True when the screen point lies in the texture's screen rectangle: the transform's position
		/// as a fraction of the screen, plus the pixel inset.
		/// </summary>
		public bool HitTest(Vector3 screenPosition)
		{
			float x = transform.position.x * Screen.width + pixelInset.x;
			float y = transform.position.y * Screen.height + pixelInset.y;
			return screenPosition.x >= x && screenPosition.x <= x + pixelInset.width && screenPosition.y >= y && screenPosition.y <= y + pixelInset.height;
		}
	}

	public sealed class AudioSource : Behaviour
	{
		/// <summary>
		/// There is no sound device: says which source played.
		/// </summary>
		public void Play()
		{
			Console.WriteLine("AudioSource.Play " + name);
		}
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Collider : Component
	{
		public bool isTrigger { get; set; }
	}

	public sealed class Rigidbody : Component
	{
	}

	public class Texture : Object
	{
	}

	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public sealed class AudioClip : Object
	{
	}
}
