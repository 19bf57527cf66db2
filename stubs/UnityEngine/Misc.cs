// Stand-in for Unity's camera, rendering, sound, device and sign-in parts. Nothing is drawn or played:
// each keeps what the scripts set so that it can be read back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public float aspect = 16f / 9f;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.objects)
					if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
				return null;
			}
		}

		float HalfHeight(float depth) { return (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2) * depth; }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = HalfHeight(p.z), w = h * aspect;
			return new Vector3(0.5f + p.x / (2 * w), 0.5f + p.y / (2 * h), p.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float h = HalfHeight(position.z), w = h * aspect;
			Vector3 p = new Vector3((position.x - 0.5f) * 2 * w, (position.y - 0.5f) * 2 * h, position.z);
			return transform.position + transform.rotation * p;
		}
	}

	public class Texture : Object { }
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public void SetTexture(string propertyName, Texture texture) { mainTexture = texture; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class LineRenderer : Renderer
	{
		public Vector3[] positions = new Vector3[2];
		public Color startColor = Color.white, endColor = Color.white;
		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
		public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip lastPlayed;
		public void PlayOneShot(AudioClip clip) { lastPlayed = clip; }
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public static class QualitySettings
	{
		public static int level;
		public static void SetQualityLevel(int index) { level = index; }
	}

	public enum ScreenOrientation { Unknown, Portrait, LandscapeLeft }

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class Handheld
	{
		public static int vibrations;
		public static void Vibrate() { vibrations++; }
	}

	public static class Debug
	{
		// The host runs the game as a player's build, not a development one.
		public static bool isDebugBuild { get { return false; } }
		public static void Log(object message) { Console.Error.WriteLine(message); }
		public static void DrawLine(Vector3 start, Vector3 end) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
	}

	// Sign-in stand-in: nobody is ever signed in, and no progress is ever reported.
	public static class Social
	{
		public class LocalUser { public bool authenticated { get { return false; } } }
		public static readonly LocalUser localUser = new LocalUser();
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { callback(false); }
	}
}
