// A plain stand-in for Unity, written from the game's calls: the value types and the maths.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => $"({x:0.###}, {y:0.###})";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static implicit operator Color(Vector4 v) => new Color(v.x, v.y, v.z, v.w);
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color(1, 1, 1, 1);
		public override string ToString() => $"({r:0.###}, {g:0.###}, {b:0.###}, {a:0.###})";
	}

	/// <summary>Kept as its Euler angles: the game only sets and reads those.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles { get; set; }
		public static Quaternion identity => new Quaternion();
		public override string ToString() => eulerAngles.ToString();
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public override string ToString() => $"(x {x:0.###}, y {y:0.###}, w {width:0.###}, h {height:0.###})";
	}

	public struct Resolution
	{
		public int width, height;
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Mathf
	{
		/// <summary>
		/// Returns the raw remainder, unlike Unity, which also clamps it to between 0 and length;
		/// Repeat(7, 3) gives 1 in both.
		/// </summary>
		public static float Repeat(float t, float length) => t - (float)Math.Floor(t / length) * length;
	}

	public static class Random
	{
		internal static System.Random rng = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
	}
}
