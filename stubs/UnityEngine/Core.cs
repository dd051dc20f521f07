// Stand-in for Unity's engine (UnityEngine): values, maths, time, the log, the application,
// saved preferences and the screen, with only the members that the scripts and their host call.
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero {
			get { return new Vector2(0f, 0f); }
		}

		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3(v.x, v.y, 0f);
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2(v.x, v.y);
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public void Normalize () {
			float length = Distance(this, new Vector3(0f, 0f, 0f));
			if (length > 0f) {
				x /= length;
				y /= length;
				z /= length;
			}
		}

		public static float Distance (Vector3 a, Vector3 b) {
			Vector3 d = a - b;
			return (float)System.Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}
	}

	public struct Quaternion {
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;

		public static int Min (int a, int b) {
			return a < b ? a : b;
		}

		public static int Max (int a, int b) {
			return a > b ? a : b;
		}
	}

	// Host.Reset seeds it afresh, so a run's draws repeat.
	public static class Random {
		internal static System.Random generator = new System.Random(1);

		// The upper bound is left out; with none above min, min itself.
		public static int Range (int min, int max) {
			return max <= min ? min : generator.Next(min, max);
		}

		public static float Range (float min, float max) {
			return min + (float)generator.NextDouble() * (max - min);
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Debug {
		// Unity writes this to its log file, not to the screen.
		public static void Log (object message) {
			System.Console.Error.WriteLine(message);
		}
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel (int index) {
			Host.LoadLevel(index, "");
		}

		public static void LoadLevel (string name) {
			Host.LoadLevel(-1, name);
		}

		public static void Quit () {
			Host.quit = true;
		}
	}

	// Kept in memory only.
	public static class PlayerPrefs {
		internal static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt (string key) {
			int value;
			values.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public static class Screen {
		public static int width = 1920;
		public static int height = 1080;
	}

	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : System.Attribute {
		public RequireComponent (System.Type requiredComponent) {
		}
	}
}
