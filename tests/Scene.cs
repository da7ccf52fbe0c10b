using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene with every static of the scripts as at launch, and drives
/// the scripts through the example player's commands.
/// </summary>
public abstract class Scene
{
	static readonly Dictionary<FieldInfo, object> launch = typeof(Menu_controls).Assembly.GetTypes()
		.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(field => !field.IsInitOnly && !field.IsLiteral)
		.ToDictionary(field => field, field => field.GetValue(null));

	protected Scene()
	{
		Engine.Reset();
		foreach (KeyValuePair<FieldInfo, object> field in launch)
		{
			field.Key.SetValue(null, field.Value);
		}
	}

	/// <summary>
	/// Runs the commands and gives back what the player and the engine printed.
	/// </summary>
	protected static string Run(params string[] lines)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			foreach (string line in lines)
			{
				Program.Run(line);
			}
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	protected static GUITexture Gui(string name)
	{
		return GameObject.Find(name).GetComponent<GUITexture>();
	}

	protected static T Script<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}
}
