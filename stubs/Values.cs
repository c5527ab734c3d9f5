// Stand-in for the Unity engine's value types and static services, written from what src/ calls;
// it is not Unity's code. Vectors and rotations hand the work to System.Numerics.
using System;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 forward => new(0, 0, 1);
		internal float this[int i] => i == 0 ? x : i == 1 ? y : z;
		internal N.Vector3 N => new(x, y, z);
		internal static Vector3 From(N.Vector3 v) => new(v.X, v.Y, v.Z);

		public static Vector3 operator +(Vector3 a, Vector3 b) => From(a.N + b.N);
		public static Vector3 operator -(Vector3 a, Vector3 b) => From(a.N - b.N);
		public static Vector3 operator *(Vector3 a, float d) => From(a.N * d);
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		internal Quaternion(N.Quaternion q) { x = q.X; y = q.Y; z = q.Z; w = q.W; }

		internal N.Quaternion N => new(x, y, z, w);
		public static Quaternion identity => new(System.Numerics.Quaternion.Identity);

		/// <summary>Turns z degrees about Z, then x about X, then y about Y.</summary>
		public static Quaternion Euler(float x, float y, float z) =>
			new(System.Numerics.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));

		public static Quaternion LookRotation(Vector3 forward) =>
			Euler(MathF.Atan2(-forward.y, MathF.Sqrt(forward.x * forward.x + forward.z * forward.z)) * Mathf.Rad2Deg, MathF.Atan2(forward.x, forward.z) * Mathf.Rad2Deg, 0);

		public Vector3 eulerAngles => new(
			Degrees(MathF.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1))),
			Degrees(MathF.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y))),
			Degrees(MathF.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z))));

		static float Degrees(float radians) => (radians * Mathf.Rad2Deg + 360) % 360;

		public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.N * b.N);
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.From(System.Numerics.Vector3.Transform(v.N, q.N));
	}

	public static class Mathf
	{
		public const float Deg2Rad = MathF.PI / 180, Rad2Deg = 180 / MathF.PI;
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color Lerp(Color from, Color to, float t)
		{
			t = Math.Clamp(t, 0, 1);
			return new(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
		}

		public override string ToString() => $"RGBA({r:0.##}, {g:0.##}, {b:0.##}, {a:0.##})";
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public override string ToString() => $"(x {x:0.##}, y {y:0.##}, width {width:0.##}, height {height:0.##})";
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = Vector3.From(System.Numerics.Vector3.Normalize(direction.N)); }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>The nearest active BoxCollider (an axis-aligned box) that the ray meets within maxDistance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			var best = maxDistance;
			foreach (var box in Engine.Live().SelectMany(o => o.components.OfType<BoxCollider>()).Where(b => b.enabled))
			{
				var centre = box.transform.position + box.center;
				float near = 0, far = best;
				for (var i = 0; i < 3; i++)
				{
					float o = ray.origin[i], d = ray.direction[i], low = centre[i] - box.size[i] / 2, high = centre[i] + box.size[i] / 2;
					if (d == 0) { if (o < low || o > high) near = float.MaxValue; continue; }
					near = Math.Max(near, Math.Min((low - o) / d, (high - o) / d));
					far = Math.Min(far, Math.Max((low - o) / d, (high - o) / d));
				}
				if (near > far) continue;
				best = near;
				hitInfo = new RaycastHit { point = ray.origin + ray.direction * near, collider = box };
			}
			return hitInfo.collider;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Every frame lasts 0.02 s here, so the engine's time is the frame count × 0.02; Unity
		/// measures each frame's real duration.
		/// </summary>
		public static float deltaTime => 0.02f;
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		internal static bool down, up;
		internal static float mouseX, mouseY;

		/// <summary>
		/// Only button 0 can be pressed here; Unity also reports the right and middle buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;
		/// <summary>
		/// An axis other than "Mouse X" and "Mouse Y" gives 0 here, while Unity throws an
		/// ArgumentException for an axis that is not set up.
		/// </summary>
		public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : axisName == "Mouse Y" ? mouseY : 0;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Say(message?.ToString());
	}

	public static class Application
	{
		public static void Quit()
		{
			Host.Quitted = true;
			Engine.Say("the player quits");
		}

		public static void OpenURL(string url) => Engine.Say("open URL " + url);

		/// <summary>Loads at the end of the frame; a name that the host has not registered changes nothing.</summary>
		public static void LoadLevel(string name)
		{
			if (Engine.levels.ContainsKey(name)) Engine.level = name;
			else Engine.Say($"level '{name}' is not in the build");
		}
	}
}
