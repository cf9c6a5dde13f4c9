// Stand-in for the Unity engine (not Unity's code): vectors, the camera, input, time and the other
// static services the game's scripts call. There is no renderer, sound or physics engine.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3(float x, float y) : this(x, y, 0) { }

		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);

		public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);

		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	/// <summary>The one orthographic camera: at (0, 0, -10), size 5, 900 x 600 pixels.</summary>
	public class Camera
	{
		public static Camera main { get; internal set; } = new Camera();

		public float aspect = 1.5f;
		public float orthographicSize = 5;
		public int pixelWidth = 900, pixelHeight = 600;
		public Vector3 position = new Vector3(0, 0, -10);

		/// <summary>The screen point's z is its distance in front of the camera.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 point) => new Vector3(
			position.x + (point.x / pixelWidth * 2 - 1) * orthographicSize * aspect,
			position.y + (point.y / pixelHeight * 2 - 1) * orthographicSize,
			position.z + point.z);

		internal Vector3 WorldToScreenPoint(Vector3 point) => new Vector3(
			((point.x - position.x) / (orthographicSize * aspect) + 1) / 2 * pixelWidth,
			((point.y - position.y) / orthographicSize + 1) / 2 * pixelHeight,
			point.z - position.z);
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Application
	{
		/// <summary>At the end of the frame every object not kept by DontDestroyOnLoad goes.</summary>
		public static void LoadLevel(int index) => Host.RequestLevel(index);
	}
}
