// The example player: it does the host's part that Unity does in the game, on the stand-in engine of
// stubs/. It reads commands from standard input, one a line, builds the scene's objects with the
// project's real scripts, runs frames and prints what happens. It has no game logic of its own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Every input line goes Main, then Run, then Execute. Objects are looked up by name with
/// GameObject.Find, which returns the first made, so a name shared by two objects always reaches
/// the older one.
/// </summary>
public static class Program
{
	/// <summary>
	/// This is one frame at 30 frames a second. Frame uses it when SECONDS is left out, and wait
	/// steps by it.
	/// </summary>
	const double FrameSeconds = 1.0 / 30;

	/// <summary>
	/// Run counts the words before the first bracketed one as required arguments. So move needs
	/// three, prefs needs none, and extra words are never refused.
	/// </summary>
	static readonly Dictionary<string, string> usage = new Dictionary<string, string>
	{
		{ "screen", "W H [GENERATION]" },
		{ "level", "NAME" },
		{ "object", "NAME [COMPONENT ...]" },
		{ "move", "NAME X Y [Z]" },
		{ "parent", "NAME PARENT" },
		{ "set", "PATH VALUE" },
		{ "get", "PATH" },
		{ "pref", "KEY VALUE" },
		{ "prefs", "" },
		{ "touch", "PHASE X Y" },
		{ "click", "X Y" },
		{ "hit", "NAME FROM SPEED" },
		{ "start", "NAME SCRIPT METHOD" },
		{ "frame", "[SECONDS]" },
		{ "wait", "SECONDS" },
		{ "show", "" },
	};

	/// <summary>
	/// Public fields of these types that the scene leaves empty get a blank placeholder.
	/// </summary>
	static readonly Type[] placeholders = { typeof(Texture2D), typeof(AudioClip), typeof(AudioSource), typeof(GameObject), typeof(GUITexture) };

	public static void Main()
	{
		string line;
		// Run catches the errors of each line, so one bad command never ends the loop. Only the
		// end of input does.
		while ((line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	/// <summary>
	/// Runs one command line; a wrong one prints one error line.
	/// </summary>
	public static void Run(string line)
	{
		// Null separators split on any whitespace, and empty entries are dropped, so runs of
		// spaces or tabs count as one gap.
		string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#"))
		{
			return;
		}
		string form;
		if (!usage.TryGetValue(words[0], out form))
		{
			Console.WriteLine("error: unknown command " + words[0] + "; commands: " + string.Join(", ", usage.Keys));
			return;
		}
		// For example, "hit A B" gives two arguments against the three that "NAME FROM SPEED" asks
		// for, so the usage line is printed and nothing runs.
		if (words.Length - 1 < form.Split(' ').TakeWhile(word => !word.StartsWith("[")).Count(word => word.Length > 0))
		{
			Console.WriteLine("error: usage: " + words[0] + " " + form);
			return;
		}
		try
		{
			Execute(words);
		}
		catch (Exception e)
		{
			// Members called through reflection wrap their exception in a
			// TargetInvocationException. The inner message is printed so the line shows the real
			// failure.
			Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException.Message : e.Message));
		}
	}

	static void Execute(string[] words)
	{
		switch (words[0])
		{
			case "screen":
				Screen.SetResolution(int.Parse(words[1]), int.Parse(words[2]), true);
				// Leaving GENERATION out sets it back to Unknown, so a later screen command undoes
				// an earlier generation.
				iPhoneSettings.generation = words.Length > 3 ? Parse<iPhoneGeneration>(words[3]) : iPhoneGeneration.Unknown;
				break;
			case "level":
				Application.LoadLevel(words[1]);
				break;
			case "object":
				// All component types are resolved before Build. An unknown name throws before any
				// object is made, so no half-built object is left in the scene.
				Type[] types = words.Skip(2).Select(ComponentType).ToArray();
				GameObject obj = Build(words[1]);
				foreach (Type type in types)
				{
					// Inspector runs inside AddComponent before Awake, so Awake already sees the
					// placeholders.
					obj.AddComponent(type, Inspector);
				}
				break;
			case "move":
				Transform transform = Find(words[1]).transform;
				// Without Z, the object keeps its current depth.
				transform.position = new Vector3(Number(words[2]), Number(words[3]), words.Length > 4 ? Number(words[4]) : transform.position.z);
				break;
			case "parent":
				Find(words[1]).transform.parent = Find(words[2]).transform;
				break;
			case "set":
				// The value is rejoined with single spaces, so repeated spaces in the input
				// collapse.
				Set(words[1], string.Join(" ", words.Skip(2)));
				break;
			case "get":
				Console.WriteLine(Format(Get(words[1])));
				break;
			case "pref":
				int whole;
				// Only a whole number is saved as an int. "3.5" or any text is saved as a string,
				// so no float is ever stored here.
				if (int.TryParse(words[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out whole))
				{
					PlayerPrefs.SetInt(words[1], whole);
				}
				else
				{
					PlayerPrefs.SetString(words[1], string.Join(" ", words.Skip(2)));
				}
				break;
			case "prefs":
				foreach (KeyValuePair<string, object> saved in PlayerPrefs.All)
				{
					Console.WriteLine(saved.Key + " = " + saved.Value);
				}
				break;
			case "touch":
				Engine.Touch(Parse<TouchPhase>(words[1]), Number(words[2]), Number(words[3]));
				break;
			case "click":
				Engine.Click(Number(words[1]), Number(words[2]));
				break;
			case "hit":
				GameObject target = Find(words[1]);
				// If no object has the FROM name, a new one is made and stays in the scene. SPEED
				// becomes the z of the collision's vector.
				GameObject from = GameObject.Find(words[2]) ?? new GameObject(words[2]);
				target.SendMessage("OnCollisionEnter", new Collision(from, new Vector3(0f, 0f, Number(words[3]))));
				break;
			case "start":
				MonoBehaviour script = Find(words[1]).GetComponent(ComponentType(words[2])) as MonoBehaviour;
				if (script == null)
				{
					throw new ArgumentException(words[1] + " has no script " + words[2]);
				}
				// The coroutine runs to its first yield at once, before the next frame.
				script.StartCoroutine(words[3]);
				break;
			case "frame":
				Engine.Frame(words.Length > 1 ? Number(words[1]) : FrameSeconds);
				break;
			case "wait":
				// The seconds go through float, so 0.1 arrives as a little over 0.1 and gives
				// 3.0000000447 frames. Taking 1e-6 off keeps that at 3 rather than 4. Zero or
				// negative seconds run no frame.
				for (int frames = (int)Math.Ceiling(Number(words[1]) / FrameSeconds - 1e-6); frames > 0; frames--)
				{
					Engine.Frame(FrameSeconds);
				}
				break;
			case "show":
				foreach (GameObject shown in Engine.Objects)
				{
					GUITexture gui = shown.GetComponent<GUITexture>();
					// The gui test uses Object's bool conversion. Objects without a GUITexture
					// print only their name and position.
					Console.WriteLine(shown.name + " " + Format(shown.transform.position) + (gui ? " gui " + Format(gui.enabled) + " " + Format(gui.texture) + " inset " + Format(gui.pixelInset) + " color " + Format(gui.color) : ""));
				}
				break;
		}
	}

	/// <summary>
	/// A scene object as the player makes it: a GUITexture, an AudioSource, a Renderer and a
	/// Collider.
	/// </summary>
	static GameObject Build(string name)
	{
		// These components are added before any script, so a script's Awake can already find them
		// with GetComponent.
		GameObject obj = new GameObject(name);
		obj.AddComponent<GUITexture>();
		obj.AddComponent<AudioSource>();
		obj.AddComponent<Renderer>();
		obj.AddComponent<Collider>();
		return obj;
	}

	/// <summary>
	/// Does the Inspector's part before Awake: empty art, sound and object fields get a blank
	/// placeholder named after the field.
	/// </summary>
	static void Inspector(Component component)
	{
		// Only public instance fields are filled. A field's type must match a listed type exactly,
		// so a field declared as Texture stays null.
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.GetValue(component) != null || !placeholders.Contains(field.FieldType))
			{
				continue;
			}
			object placeholder;
			if (field.FieldType == typeof(Texture2D))
			{
				placeholder = new Texture2D(1, 1) { name = field.Name };
			}
			else if (field.FieldType == typeof(AudioClip))
			{
				placeholder = new AudioClip { name = field.Name };
			}
			else if (field.FieldType == typeof(GameObject))
			{
				placeholder = new GameObject(field.Name);
			}
			else
			{
				// AudioSource and GUITexture get a new object named after the field, and the field
				// holds its component. These objects stay in the scene and are listed by show.
				placeholder = new GameObject(field.Name).AddComponent(field.FieldType, null);
			}
			field.SetValue(component, placeholder);
		}
	}

	static GameObject Find(string name)
	{
		GameObject obj = GameObject.Find(name);
		if (obj == null)
		{
			throw new ArgumentException("no object " + name);
		}
		return obj;
	}

	/// <summary>
	/// A script of src/ or an engine component, by its class name.
	/// </summary>
	static Type ComponentType(string name)
	{
		Type type = ClassType(name);
		if (type == null || !typeof(Component).IsAssignableFrom(type))
		{
			throw new ArgumentException("no component " + name);
		}
		return type;
	}

	static Type ClassType(string name)
	{
		// The scripts' own assembly is searched first, so a script class hides an engine type of
		// the same name. Engine types are searched with the UnityEngine prefix.
		return typeof(Menu_controls).Assembly.GetType(name) ?? typeof(Object).Assembly.GetType("UnityEngine." + name);
	}

	/// <summary>
	/// PATH is Class.member, or NAME.Component.member of an object; further names go into the value.
	/// </summary>
	static void Resolve(string path, out object root, out Type type, out string[] members)
	{
		string[] parts = path.Split('.');
		GameObject obj = GameObject.Find(parts[0]);
		// An object path needs an existing object and at least three parts. "Mission1.mission"
		// goes to the class branch, while "Cam.Transform.position" reads the component. An
		// object's name that contains a dot can't be reached.
		if (obj != null && parts.Length > 2)
		{
			root = obj.GetComponent(ComponentType(parts[1]));
			if (root == null)
			{
				throw new ArgumentException(parts[0] + " has no " + parts[1]);
			}
			type = root.GetType();
			members = parts.Skip(2).ToArray();
			return;
		}
		// With a null root, only static members can be read or set.
		root = null;
		type = ClassType(parts[0]);
		if (type == null || parts.Length < 2)
		{
			throw new ArgumentException("no object or class " + parts[0] + " with a member");
		}
		members = parts.Skip(1).ToArray();
	}

	static object Get(string path)
	{
		object value;
		Type type;
		string[] members;
		Resolve(path, out value, out type, out members);
		foreach (string name in members)
		{
			MemberInfo member = Member(type, name);
			value = GetValue(member, value);
			// The next member is looked up on the value's runtime type, so members of a subclass
			// are found. A null value falls back to the declared type, and reading an instance
			// member on it then fails.
			type = value != null ? value.GetType() : TypeOf(member);
		}
		return value;
	}

	static void Set(string path, string text)
	{
		object root;
		Type type;
		string[] members;
		Resolve(path, out root, out type, out members);
		SetInto(root, type, members, 0, text);
	}

	/// <summary>
	/// Sets the member, then writes each struct on the way back to where it came from.
	/// </summary>
	static void SetInto(object target, Type type, string[] members, int index, string text)
	{
		// Reading a struct member returns a boxed copy. The deeper call changes that box, and
		// writing it back below stores the change. Without the write-back, setting a struct's
		// field through a path would be lost.
		MemberInfo member = Member(type, members[index]);
		Type memberType = TypeOf(member);
		if (index == members.Length - 1)
		{
			SetValue(member, target, Parse(text, memberType));
			return;
		}
		object value = GetValue(member, target);
		SetInto(value, value != null ? value.GetType() : memberType, members, index + 1, text);
		if (memberType.IsValueType)
		{
			SetValue(member, target, value);
		}
	}

	static MemberInfo Member(Type type, string name)
	{
		const BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
		// A field is tried before a property of the same name. Public static and instance members
		// are both accepted.
		MemberInfo member = (MemberInfo)type.GetField(name, flags) ?? type.GetProperty(name, flags);
		if (member == null)
		{
			throw new ArgumentException(type.Name + " has no member " + name);
		}
		return member;
	}

	static Type TypeOf(MemberInfo member)
	{
		return member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
	}

	static object GetValue(MemberInfo member, object target)
	{
		return member is FieldInfo ? ((FieldInfo)member).GetValue(target) : ((PropertyInfo)member).GetValue(target);
	}

	static void SetValue(MemberInfo member, object target, object value)
	{
		if (member is FieldInfo)
		{
			((FieldInfo)member).SetValue(target, value);
		}
		else
		{
			((PropertyInfo)member).SetValue(target, value);
		}
	}

	/// <summary>
	/// A number, true or false, text, a name of the enum, or an object's name for a member that
	/// holds an object or a component ("none" for null).
	/// </summary>
	static object Parse(string text, Type type)
	{
		if (type == typeof(string))
		{
			return text;
		}
		if (type.IsEnum)
		{
			return Enum.Parse(type, text);
		}
		// Engine objects are given by scene name. A component type takes the first component of
		// that type on the named object, or null if it has none.
		if (typeof(Object).IsAssignableFrom(type))
		{
			if (text == "none")
			{
				return null;
			}
			GameObject obj = Find(text);
			return type == typeof(GameObject) ? obj : (object)obj.GetComponent(type);
		}
		// Parsing uses the invariant culture, so "0.5" reads the same on any system locale.
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	static T Parse<T>(string text)
	{
		return (T)Enum.Parse(typeof(T), text);
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static string Format(object value)
	{
		// Object is checked before null so that a destroyed object, which still exists as a
		// reference, prints as "none".
		if (value is Object)
		{
			return (Object)value ? ((Object)value).name : "none";
		}
		if (value == null)
		{
			return "none";
		}
		if (value is bool)
		{
			return (bool)value ? "true" : "false";
		}
		Type type = value.GetType();
		if (type.IsValueType && !type.IsPrimitive && !type.IsEnum)
		{
			// A struct prints as its public instance fields in parentheses. Each field is
			// formatted in turn by this method, so nested structs nest their parentheses.
			return "(" + string.Join(", ", type.GetFields().Where(field => !field.IsStatic).Select(field => Format(field.GetValue(value)))) + ")";
		}
		// The invariant culture keeps a dot as the decimal mark in numbers.
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
