// Stand-in for the Unity engine's components (colliders, camera, animation, audio, GUI,
// particles), written from what src/ calls; it is not Unity's code. What a player would see or
// hear is written out, one line each.
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine
{
	public class Collider : Behaviour { }

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new(1, 1, 1);
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class Renderer : Behaviour { }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public static Camera main =>
			Engine.Live().Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c && c.enabled);

		float PixelsPerUnit => Screen.height / 2f / System.MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2);

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			var local = N.Vector3.Transform((position - transform.position).N, N.Quaternion.Conjugate(transform.rotation.N));
			return new(Screen.width / 2f + local.X / local.Z * PixelsPerUnit, Screen.height / 2f + local.Y / local.Z * PixelsPerUnit, local.Z);
		}

		public Ray ScreenPointToRay(Vector3 position) =>
			new(transform.position, transform.rotation * new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit, (position.y - Screen.height / 2f) / PixelsPerUnit, 1));
	}

	public class AnimationEvent
	{
		public string functionName;
		public float time;
	}

	public class AnimationClip : Object
	{
		public float length;
		internal readonly List<AnimationEvent> events = new();

		public void AddEvent(AnimationEvent evt) => events.Add(evt);
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationClip> clips = new();
		public AnimationClip clip;
		public bool playAutomatically = true;
		internal string playing;
		float time;

		public bool isPlaying => playing != null;
		public bool IsPlaying(string name) => playing == name;

		public void AddClip(AnimationClip clip, string newName) => clips[newName] = clip;

		public bool Play() => clip != null && Play(clip.name);

		/// <summary>Starts the named clip from its beginning; false, with no error, where there is none.</summary>
		public bool Play(string animation)
		{
			if (!clips.ContainsKey(animation))
			{
				Engine.Say($"{name} has no clip {animation}");
				return false;
			}
			playing = animation;
			time = 0;
			Engine.Say($"{name} plays {animation}");
			return true;
		}

		/// <summary>Runs the playing clip's time on, sends the events that it passes and stops at its length.</summary>
		internal void Step(float deltaTime)
		{
			if (playing == null) return;
			var current = clips[playing];
			float from = time;
			time += deltaTime;
			foreach (var e in current.events.ToArray())
				if (e.time >= from && e.time < time) gameObject.SendMessage(e.functionName);
			if (playing != null && time >= clips[playing].length) playing = null;
		}
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, int> integers = new();

		/// <summary>
		/// An unknown name gives 0 silently here, and SetInteger stores any name, while Unity warns
		/// that the parameter does not exist.
		/// </summary>
		public int GetInteger(string name) => integers.GetValueOrDefault(name);
		public void SetInteger(string name, int value) => integers[name] = value;
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		double end = -1;

		public bool isPlaying => Engine.time < end;

		public void Play()
		{
			end = Engine.time + clip.length;
			Engine.Say($"{name} sounds {clip.name} at {transform.position}, volume {volume:0.##}");
		}

		/// <summary>A "One shot audio" object at the position plays the clip and goes when it ends.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			var player = new GameObject("One shot audio");
			player.transform.position = position;
			var source = player.AddComponent<AudioSource>();
			source.clip = clip;
			source.volume = volume;
			source.Play();
			Destroy(player, clip.length);
		}
	}

	public class Texture : Object { }

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;
		public Texture texture;
	}

	public static class GUI
	{
		/// <summary>
		/// Nothing is painted here; the call is only recorded in Host.Drawn, where Unity draws the
		/// texture on screen.
		/// </summary>
		public static void DrawTexture(Rect position, Texture image) => Host.Drawn.Add($"texture {image?.name} at {position}");
	}

	public static class GUILayout
	{
		/// <summary>
		/// The text comes back unchanged, as no typing reaches it, whereas Unity's TextArea returns
		/// what the user has edited.
		/// </summary>
		public static string TextArea(string text)
		{
			Host.Drawn.Add("text area: " + text);
			return text;
		}
	}

	public struct Particle
	{
		public Vector3 position;
		public Color color;
	}

	public class ParticleEmitter : Component
	{
		Particle[] list = { };

		public Particle[] particles
		{
			get => (Particle[])list.Clone();
			set => list = (Particle[])value.Clone();
		}
	}
}
