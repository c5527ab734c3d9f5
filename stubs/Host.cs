// The host's part, not Unity's: what the program that loads the scripts does with the engine
// stand-in. It runs frames, feeds the user's input, registers levels and describes the scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Every line that the engine has written out since the last Reset.</summary>
		public static readonly List<string> Said = new();
		/// <summary>What the last OnGUI pass drew.</summary>
		public static readonly List<string> Drawn = new();
		/// <summary>Set by Application.Quit: the host takes no more input.</summary>
		public static bool Quitted;

		/// <summary>Empties the scene and the engine's state.</summary>
		public static void Reset()
		{
			Engine.objects.Clear();
			Engine.destroys.Clear();
			Engine.routines.Clear();
			Engine.triggers.Clear();
			Engine.levels.Clear();
			Engine.level = null;
			Engine.frame = 0;
			Said.Clear();
			Drawn.Clear();
			Quitted = false;
			Screen.width = 1024;
			Screen.height = 768;
		}

		public static void AddLevel(string name, Action build) => Engine.levels[name] = build;

		public static void Frame() => Engine.Frame();

		public static void Wait(float seconds)
		{
			for (var i = 0; i < Math.Round(seconds / Time.deltaTime); i++) Frame();
		}

		/// <summary>A press on the target (null: empty space) and its release in the next frame.</summary>
		public static void Click(GameObject target) => Drag(target, 0, 0);

		/// <summary>A press, a frame in which the mouse moves by the axes (when they are not zero), then the release.</summary>
		public static void Drag(GameObject target, float mouseX, float mouseY)
		{
			if (target && Camera.main) Input.mousePosition = Camera.main.WorldToScreenPoint(target.transform.position);
			Input.down = true;
			Engine.Frame(() => Send(target, "OnMouseEnter", "OnMouseDown"));
			Input.down = false;
			if (mouseX != 0 || mouseY != 0)
			{
				(Input.mouseX, Input.mouseY) = (mouseX, mouseY);
				Engine.Frame(() => Send(target, "OnMouseDrag"));
				(Input.mouseX, Input.mouseY) = (0, 0);
			}
			Input.up = true;
			Engine.Frame(() => Send(target, "OnMouseUp", "OnMouseExit"));
			Input.up = false;
		}

		/// <summary>The other object's collider enters the trigger: OnTriggerEnter, then OnTriggerStay each frame.</summary>
		public static void Enter(GameObject trigger, GameObject other) => Engine.Frame(() =>
		{
			var pair = (trigger.GetComponent<Collider>(), other.GetComponent<Collider>());
			Engine.triggers.Add(pair);
			trigger.SendMessage("OnTriggerEnter", pair.Item2);
		});

		public static void Leave(GameObject trigger, GameObject other) => Engine.Frame(() =>
		{
			var pair = (trigger.GetComponent<Collider>(), other.GetComponent<Collider>());
			Engine.triggers.Remove(pair);
			trigger.SendMessage("OnTriggerExit", pair.Item2);
		});

		/// <summary>One line for each active object, with what a player could see of it, then what OnGUI drew.</summary>
		public static IEnumerable<string> Describe()
		{
			foreach (var o in Engine.Live())
			{
				var line = $"{o.name} at {o.transform.position} turned {o.transform.eulerAngles}";
				if (o.guiTexture) line += $", texture {(o.guiTexture.enabled ? "shown" : "hidden")} at {o.guiTexture.pixelInset}";
				if (o.animation && o.animation.isPlaying) line += ", playing " + o.animation.playing;
				if (o.GetComponent<Animator>() is Animator animator) line += ", animer " + animator.GetInteger("animer");
				if (o.audio && o.audio.isPlaying) line += ", sounding " + o.audio.clip.name;
				if (o.renderer) line += ", renderer " + (o.renderer.enabled ? "shown" : "hidden");
				if (o.particleEmitter) line += ", particles " + string.Join(" ", o.particleEmitter.particles.Select(p => p.color));
				yield return line;
			}
			foreach (var d in Drawn) yield return "drawn: " + d;
		}

		static void Send(GameObject target, params string[] messages)
		{
			if (!target) return;
			foreach (var m in messages) target.SendMessage(m);
		}
	}
}
