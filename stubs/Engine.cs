// Stand-in for the Unity engine (UnityEngine.dll), not rebuilt here: the player loop that runs the
// scripts' messages and coroutines frame by frame, and the engine's static services (screen, input,
// saved preferences, levels, time). Engine is the host's side: the example player and the tests
// build a scene, queue input and run frames through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double until;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<Component> started = new HashSet<Component>();
		static readonly List<Touch> nextTouches = new List<Touch>();
		static Vector3? nextClick;
		static int frameCount;
		static double time;

		/// <summary>
		/// The live objects of the scene, in the order they were made.
		/// </summary>
		public static GameObject[] Objects
		{
			get { return objects.ToArray(); }
		}

		/// <summary>
		/// A touch that Input.touches gives on the next frame.
		/// </summary>
		public static void Touch(TouchPhase phase, float x, float y)
		{
			nextTouches.Add(new Touch { phase = phase, position = new Vector2(x, y) });
		}

		/// <summary>
		/// Mouse button 0 pressed at this point on the next frame.
		/// </summary>
		public static void Click(float x, float y)
		{
			nextClick = new Vector3(x, y, 0f);
		}

		/// <summary>
		/// One frame of the given length, as Unity's player loop runs it: Start for scripts that have
		/// not started, Update for enabled scripts, then the coroutines that are due, then the
		/// objects destroyed during the frame go.
		/// </summary>
		public static void Frame(double seconds)
		{
			frameCount++;
			time += seconds * Time.timeScale;
			Input.touches = nextTouches.ToArray();
			nextTouches.Clear();
			Input.mouseButtonDown = nextClick.HasValue;
			Input.mousePosition = nextClick ?? Input.mousePosition;
			nextClick = null;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.enabled && started.Add(behaviour))
				{
					Send(behaviour, "Start");
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (behaviour.enabled && started.Contains(behaviour))
				{
					Send(behaviour, "Update");
				}
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (!routine.owner)
				{
					routines.Remove(routine);
				}
				else if (routine.frame < frameCount && time + 1e-6 >= routine.until && !Step(routine))
				{
					routines.Remove(routine);
				}
			}
			foreach (Object obj in doomed)
			{
				Remove(obj);
			}
			doomed.Clear();
			Input.touches = new Touch[0];
			Input.mouseButtonDown = false;
		}

		/// <summary>
		/// Empties the scene and puts every engine setting back as at launch.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			doomed.Clear();
			routines.Clear();
			started.Clear();
			nextTouches.Clear();
			nextClick = null;
			frameCount = 0;
			time = 0;
			Input.touches = new Touch[0];
			Input.mouseButtonDown = false;
			Screen.SetResolution(1024, 768, true);
			iPhoneSettings.generation = iPhoneGeneration.Unknown;
			Time.timeScale = 1f;
			Application.loadedLevelName = "";
			PlayerPrefs.DeleteAll();
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject obj in objects)
			{
				foreach (Component component in obj.components)
				{
					if (component is MonoBehaviour)
					{
						behaviours.Add((MonoBehaviour)component);
					}
				}
			}
			return behaviours;
		}

		static void Remove(Object obj)
		{
			obj.destroyed = true;
			if (obj is GameObject)
			{
				GameObject gameObject = (GameObject)obj;
				objects.Remove(gameObject);
				foreach (Component component in gameObject.components)
				{
					component.destroyed = true;
				}
			}
			else if (obj is Component)
			{
				((Component)obj).gameObject.components.Remove((Component)obj);
			}
		}

		/// <summary>
		/// Calls a message such as Awake, Start, Update or OnCollisionEnter by name, public or
		/// private, when the script has it. As in Unity, an exception is reported and the frame goes
		/// on.
		/// </summary>
		internal static void Send(Component target, string message, params object[] args)
		{
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(target, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Report(target, message, e.InnerException);
			}
		}

		static void Report(Component target, string where, Exception e)
		{
			Console.WriteLine(e.GetType().Name + " in " + target.GetType().Name + "." + where + " on " + target.name + ": " + e.Message);
		}

		/// <summary>
		/// Runs the coroutine to its first yield at once; it goes on in the frames that follow.
		/// </summary>
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			if (Step(routine))
			{
				routines.Add(routine);
			}
			return new Coroutine();
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			routines.RemoveAll(routine => routine.owner == owner);
		}

		static bool Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
				{
					return false;
				}
			}
			catch (Exception e)
			{
				Report(routine.owner, "coroutine", e);
				return false;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.frame = frameCount;
			routine.until = wait == null ? time : time + wait.seconds;
			return true;
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
	}

	/// <summary>
	/// Resumes a coroutine once this much game time, scaled by Time.timeScale, has passed.
	/// </summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1024;

		public static int height { get; private set; } = 768;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class iPhoneSettings
	{
		public static iPhoneGeneration generation { get; set; }
	}

	public static class Input
	{
		internal static bool mouseButtonDown;

		public static Touch[] touches { get; internal set; } = new Touch[0];

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && mouseButtonDown;
		}
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1f;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>
		/// Scenes are not built here: says which level was asked for and makes it the loaded one.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Console.WriteLine("Application.LoadLevel " + name);
			loadedLevelName = name;
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> saved = new SortedDictionary<string, object>();

		/// <summary>
		/// Every saved key and value, for the host to list.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, object>> All
		{
			get { return saved; }
		}

		public static int GetInt(string key)
		{
			object value;
			return saved.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			saved[key] = value;
		}

		public static string GetString(string key)
		{
			object value;
			return saved.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString(string key, string value)
		{
			saved[key] = value;
		}

		public static void DeleteAll()
		{
			saved.Clear();
		}
	}
}
