// Stand-in for the Unity engine: only what CarCamAround calls.
using System;
using N = System.Numerics;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new Transform ();
	}

	public class Transform
	{
		public Vector3 position, eulerAngles;

		public void LookAt (Vector3 point)
		{
			Vector3 d = point - position;
			// LookAt here derives eulerAngles with Atan2, so they run from -180 to 180 degrees,
			// unlike Unity, which reports eulerAngles from 0 to 360.
			eulerAngles = new Vector3 (MathF.Atan2 (-d.y, new N.Vector2 (d.x, d.z).Length ()), MathF.Atan2 (d.x, d.z), 0) * (180 / MathF.PI);
		}

		public static implicit operator bool (Transform t) => t != null;
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero, forward = new Vector3 (0, 0, 1);

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static implicit operator N.Vector3 (Vector3 v) => new N.Vector3 (v.x, v.y, v.z);
		public static implicit operator Vector3 (N.Vector3 v) => new Vector3 (v.X, v.Y, v.Z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => (N.Vector3) a - (N.Vector3) b;
		public static Vector3 operator * (Vector3 v, float f) => (N.Vector3) v * f;
		public static Vector3 operator / (Vector3 v, float f) => (N.Vector3) v / f;
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => N.Vector3.Lerp (a, b, Math.Clamp (t, 0, 1));
	}

	public struct Quaternion
	{
		const float r = MathF.PI / 180;
		N.Quaternion q;

		public static Quaternion Euler (float x, float y, float z) => new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll (y * r, x * r, z * r) };

		public static Vector3 operator * (Quaternion a, Vector3 v) => N.Vector3.Transform (v, a.q);
	}

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t) => a + (b - a) * Math.Clamp (t, 0, 1);
	}

	public static class Time
	{
		public static float deltaTime;
	}
}
