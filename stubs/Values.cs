// Stand-in for the Unity engine (UnityEngine.dll), not rebuilt here: the value types that the
// scripts, the example player and the tests use.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Unity's iPhoneGeneration enum lists many more devices, so only the names here match it and
	/// their numeric values differ from Unity's.
	/// </summary>
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public static Quaternion identity
		{
			get { return new Quaternion { w = 1f }; }
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color gray
		{
			get { return new Color(0.5f, 0.5f, 0.5f, 1f); }
		}

		public static Color red
		{
			get { return new Color(1f, 0f, 0f, 1f); }
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public struct RaycastHit
	{
		public float distance;
		public Collider collider;
	}

	public class Collision
	{
		public GameObject gameObject { get; private set; }

		public Vector3 relativeVelocity { get; private set; }

		public Collision(GameObject gameObject, Vector3 relativeVelocity)
		{
			this.gameObject = gameObject;
			this.relativeVelocity = relativeVelocity;
		}
	}

	public enum iPhoneGeneration
	{
		Unknown,
		iPhone4,
		iPhone4S,
		iPhone5,
		iPhone6,
		iPhone6Plus,
		iPodTouch4Gen,
		iPodTouch5Gen,
		iPad2Gen,
		iPad3Gen,
		iPad4Gen,
		iPadMini1Gen
	}
}
