// A plain stand-in for the Unity engine: only the members the scripts use.
namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class Camera {
		public bool enabled = true;
		public float farClipPlane = 1000;
	}

	public static class Time {
		public static float realtimeSinceStartup, deltaTime;
	}

	public static class Mathf {
		public static float Clamp (float value, float min, float max) { return System.Math.Clamp(value, min, max); }
		public static float Lerp (float a, float b, float t) { return a + (b - a) * t; }
	}
}
