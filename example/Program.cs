// The example player: it plays the host's part. It builds, in code, the scene that a Unity scene
// file would hold, with every script of src/ on its object, then reads the user's commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>
	/// The name under which the host keeps Build; ClickLoadLevel and EasyOnTriggerLoadLevel are
	/// given it, so loading it tears the scene down and builds it again.
	/// </summary>
	const string Level = "Dinosaurs";

	static void Main()
	{
		// With the invariant culture, float.Parse reads "0.5" with a dot, and numbers print with a
		// dot, whatever the machine's locale is.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Host.AddLevel(Level, Build);
		Build();
		// This first frame calls Awake and Main on every behaviour of an active object, then Start
		// on the enabled ones, so the scripts are set up before the first command is read.
		Host.Frame();
		for (string line; !Host.Quitted && (line = Console.ReadLine()) != null;)
		{
			try
			{
				// RemoveEmptyEntries drops repeated spaces, and a blank line yields no words,
				// which Run treats as nothing to do.
				Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException)
			{
				// A missing word gives IndexOutOfRangeException, a bad number FormatException, and
				// an unknown or inactive name ArgumentException; each is reported and the next
				// line is read, while any other exception ends the program.
				Console.WriteLine($"cannot do '{line}': {e.Message}");
			}
		}
	}

	static void Run(string[] words)
	{
		switch (words.FirstOrDefault())
		{
			case null: break;
			case "click": Host.Click(Named(words[1])); break;
			// A first word of "-" drags over empty space, so no object gets mouse messages; "drag
			// trex 5 0" presses on trex, moves Mouse X by 5 for one frame, then releases.
			case "drag": Host.Drag(words[1] == "-" ? null : Named(words[1]), float.Parse(words[2]), float.Parse(words[3])); break;
			case "enter": Host.Enter(Named(words[1]), Named(words.ElementAtOrDefault(2) ?? "Player")); break;
			case "leave": Host.Leave(Named(words[1]), Named(words.ElementAtOrDefault(2) ?? "Player")); break;
			case "wait": Host.Wait(float.Parse(words[1])); break;
			case "show": foreach (var line in Host.Describe()) Console.WriteLine(line); break;
			default: Console.WriteLine($"unknown command {words[0]}: try click, drag, enter, leave, wait or show"); break;
		}
	}

	/// <summary>
	/// Find skips objects that are inactive in the hierarchy, so neither a hidden object nor the
	/// child of a hidden one can be named in a command.
	/// </summary>
	static GameObject Named(string name) => GameObject.Find(name) ?? throw new ArgumentException("there is no active object named " + name);

	static void Build()
	{
		// Each clip spec is "clip:method,method";
		// "idleLookAround:dinosaurio_idle,dinosaurio_idle2" gives a two-second clip that calls
		// dinosaurio_idle at 0.5 s and dinosaurio_idle2 at 1.5 s. trex is kept as the camera's
		// orbit target.
		var trex = Creature("trex", 0, 0, typeof(sonido_DINOSAURIO), "roarThreat:dinosaurio_roar1", "idleLookAround:dinosaurio_idle,dinosaurio_idle2", "roarHigh:dinosaurio_roar2", "walkFW:dinosaurio_walk");
		Creature("stegosaurus", -6, 4, typeof(sonido_stegosaurus), "cola:stegosaurus_attack1", "relinchar:stegosaurus_attack2,stegosaurus_attack3step", "run:stegosaurus_run", "idle2:stegosaurus_idle");
		Creature("diplodocusAnims", 6, 4, typeof(sonido_diplodocus), "eatGround:diplodocus_eatdown", "eatHigh:diplodocus_eathigh", "idle:diplodocus_idle", "walk:diplodocus_walk");
		Creature("diloHDAnims", -12, 8, typeof(sonido_dilophosaurus), "attackSpit:dilophosaurus_attack", "idle:dilophosaurus_idle", "smell:dilophosaurus_smell1,dilophosaurus_smell2", "walkN:dilophosaurus_walk");
		Creature("parasaurolophusAnims", 12, 8, typeof(sonido_parasaurolophus), "attack1:parasaurolophus_attack", "barkAlert:parasaurolophus_bark", "idle:parasaurolophus_idle", "walkN:parasaurolophus_walk");
		// Creature puts every creature on the ground, so the pterodactyle is raised to height 6
		// afterwards; Transform.position is a field here, so its y can be set in place.
		Creature("pterodactyle", 0, 8, typeof(sonido_pterodactyle), "fly:pterodactyle_fly", "soar:pterodactyle_planear,pterodactyle_wind").transform.position.y = 6;
		// The cats get no sound script; "Cat" is a child of "Cat_parent", so deactivating the
		// parent also makes the child inactive for Find and for the frame loop.
		var cat = Creature("Cat_parent", -3, -4, null, "Sleep Cat", "Success Cat", "Talk Cat");
		Creature("Cat", -3, -4, null, "Idle Cat").transform.parent = cat.transform;

		foreach (var type in new[]
		{
			typeof(a), typeof(idle_dinosaurio), typeof(roar2_dinosaurio), typeof(walk_dinosaurio), typeof(Attack_stegosaurus), typeof(Attack2_stegosaurus),
			typeof(Run_stegosaurus), typeof(idle_stegosaurus), typeof(eatdown_diplodocus), typeof(eathigh_diplodocus), typeof(idle_diplodocus), typeof(walk_diplodocus),
			typeof(attack_dilophosaurus), typeof(idle_dilophosaurus), typeof(roar1_dilophosaurus), typeof(walk_dilophosaurus), typeof(parasaurolophus_attack),
			typeof(parasaurolophus_bark), typeof(parasaurolophus_idle), typeof(parasaurolophus_walk), typeof(Fly_pterodactyle), typeof(planear_pterodactyle),
			typeof(boton_gato), typeof(Sleep_gato), typeof(Success_gato), typeof(Talk_gato), typeof(Trex), typeof(Trex_call), typeof(stego), typeof(diplo), typeof(tero),
			typeof(dilo), typeof(para), typeof(descripcion), typeof(Help), typeof(Dilophosaurus_call), typeof(animationsamebutton), typeof(entrar2), typeof(salir2),
			typeof(cerrar_app), typeof(dontdestroy), typeof(GUIMessage), typeof(l), typeof(Light_Rotation), typeof(PlantPack_RotateThis), typeof(lookatcamera),
		})
			Obj(type.Name).AddComponent(type);
		Script<voz_dinosaurio>(v => v.SoundSource = Voice("trexVoice"));
		Script<voz_stegosaurus>(v => v.SoundSource = Voice("stegosaurusVoice"));
		Script<AYUDA>(b => b.showButton = true);
		Script<esconder_guitexture>().Add<Renderer>();

		// hides and panels pair up by index, from hide on TREX to hide7 on DESCRIPCION, so both
		// arrays must keep the same length and order.
		var hides = new[] { typeof(hide), typeof(hide2), typeof(hide3), typeof(hide4), typeof(hide5), typeof(hide6), typeof(hide7) };
		var panels = new[] { "TREX", "STEGO", "DIPLO", "TERO", "DILO", "PARA", "DESCRIPCION" };
		for (var i = 0; i < panels.Length; i++) Panel(panels[i]).AddComponent(hides[i]);
		foreach (var name in new[] { "GUI_DILOPHOSAURUS", "GUI_DIPLODOCUS", "GUI_TERODACTILO", "GUI_TREX", "GUI_PARASAUROLOFUS", "GUI_STEGOSAURUS" }) Panel(name, false);
		Clips(Panel("OPCIONES"), "entrar", "salir");

		var model = Obj("model");
		model.Add<Animator>();
		model.Add<AnimationManager>(m => m.targetModel = model);
		foreach (var name in new[] { "leftButton", "rightButton" }) Panel(name).Add<SwitchAnim>(s => (s.target, s.aniMax) = (model, 8));
		Panel("helpbutton").Add<Helpbutton>();
		Panel("animationList");

		// The "MainCamera" tag lets Camera.main find this camera, which Host.Drag uses to turn a
		// target's position into a mouse position.
		var camera = Obj("MainCamera", 0, 3, -10);
		camera.tag = "MainCamera";
		camera.Add<Camera>();
		camera.Add<MouseOrbit>(m => m.target = trex.transform);
		camera.Add<FireParticles4>(f => f.ParticleA = Obj("fire"));
		Script<CameraFlyScript>().Add<Camera>();
		var cloud = Obj("VolumetriccloudScript", 0, 30, 20);
		cloud.Add<ParticleEmitter>().particles = new[] { 30, 34, 38, 42, 50 }.Select(y => new Particle { position = new Vector3(0, y, 20) }).ToArray();
		cloud.Add<VolumetriccloudScript>(c => (c.CloudColor, c.CloudHighlight) = (new Color(0.4f, 0.4f, 0.5f), new Color(1, 1, 1)));

		var crate = Obj("crate", 8, 0, 5);
		var box = Obj("box", -8, 0, 5);
		// The "open" clip is both the door's default clip and registered under its own name, so
		// Play() and Play("open") both find it.
		var door = Obj("door", 10, 0, 5).Add<Animation>();
		door.clip = new AnimationClip { name = "open", length = 2 };
		door.AddClip(door.clip, "open");
		ClickKit<ClickExit>(-6);
		ClickKit<ClickHideObject>(-3, c => c.objectToHide = crate);
		ClickKit<ClickLoadLevel>(0, c => c.sceneFileName = Level);
		ClickKit<ClickPlayAnimation>(3, c => c.animationToPlay = door);
		ClickKit<ClickShowObject>(6, c => c.objectToHide = box);

		Trigger<EasyOnTriggerExit>();
		Trigger<EasyOnTriggerHideObject>(t => t.objectToHide = crate);
		Trigger<EasyOnTriggerShowObject>(t => t.objectToShow = box);
		Trigger<EasyOnTriggerLoadLevel>(t => t.sceneFileName = Level);
		Trigger<EasyOnTriggerOpenWebsite>(t => t.websiteURL = "www.example.com");
		Trigger<EasyOnTriggerPlayAnimation>(t => t.animationToPlay = door);
		Trigger<EasyOnTriggerPlaySound>(t => t.soundToPlay = new AudioClip { name = "chime", length = 1 });
		// GUIAppear's object gets a BoxCollider; Host.Enter records the pair of colliders, and the
		// frame loop sends OnTriggerStay only while the trigger's collider is live.
		Trigger<GUIAppear>(g => g.riddle = new Texture { name = "riddle" }).Add<BoxCollider>();
		var player = Obj("Player", 100, 0, 0);
		player.tag = "Player";
		player.Add<BoxCollider>();
	}

	/// <summary>An object placed below the camera's view unless a place is given.</summary>
	static GameObject Obj(string name, float x = 0, float y = -50, float z = 0)
	{
		var made = new GameObject(name);
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	static T Add<T>(this GameObject target, Action<T> set = null) where T : Component
	{
		var part = target.AddComponent<T>();
		set?.Invoke(part);
		return part;
	}

	/// <summary>An object that is there to hold one script, named after it.</summary>
	static GameObject Script<T>(Action<T> set = null) where T : Component
	{
		var made = Obj(typeof(T).Name);
		made.Add(set);
		return made;
	}

	/// <summary>An Animation with two-second clips; "clip:method,method" adds events that call those methods.</summary>
	static Animation Clips(GameObject target, params string[] clips)
	{
		var animation = target.Add<Animation>();
		foreach (var spec in clips)
		{
			var parts = spec.Split(':');
			var clip = new AnimationClip { name = parts[0], length = 2 };
			var events = parts.Length > 1 ? parts[1].Split(',') : new string[0];
			// Events fall at 0.5 s, 1.5 s and so on; since Animation.Step stops a clip at its
			// length of 2 s, only the first two methods of a spec can ever fire.
			for (var i = 0; i < events.Length; i++) clip.AddEvent(new AnimationEvent { functionName = events[i], time = 0.5f + i });
			animation.AddClip(clip, clip.name);
		}
		return animation;
	}

	/// <summary>A creature with a collider, its clips and its sonido_* script holding one sound for each of its AudioClips.</summary>
	static Animation Creature(string name, float x, float z, Type sounds, params string[] clips)
	{
		var creature = Obj(name, x, 0, z);
		creature.Add<BoxCollider>(b => b.size = new Vector3(2, 2, 2));
		if (sounds != null)
		{
			var script = creature.AddComponent(sounds);
			// Reflection fills each public AudioClip field of the sound script with a one-second
			// clip named after the creature and the field; for "trex", a field named roar would
			// get "trex roar".
			foreach (var field in sounds.GetFields().Where(f => f.FieldType == typeof(AudioClip)))
				field.SetValue(script, new AudioClip { name = $"{name} {field.Name}", length = 1 });
		}
		return Clips(creature, clips);
	}

	static GameObject Voice(string name)
	{
		var source = Obj(name).Add<AudioSource>();
		source.clip = new AudioClip { name = name, length = 1 };
		return source.gameObject;
	}

	static GameObject Panel(string name, bool shown = true)
	{
		var panel = Obj(name);
		panel.Add<GUITexture>(g => (g.texture, g.enabled) = (new Texture { name = name }, shown));
		return panel;
	}

	/// <summary>A clickable object of the action's name whose child holds a ClickSensor (on mouse up) and the action.</summary>
	static void ClickKit<T>(float x, Action<T> set = null) where T : Component
	{
		var clicked = Obj(typeof(T).Name, x, 3, 5);
		clicked.Add<BoxCollider>();
		// The sensor sits at the same place, as a child of the object with the collider: mouse
		// messages reach the parent, and ClickSensorTransmit passes them down to a ClickSensor
		// whose flag is set, here detectMouseUp, so the action beside it runs on release.
		var sensor = Obj(typeof(T).Name + "Sensor", x, 3, 5);
		sensor.transform.parent = clicked.transform;
		sensor.Add<ClickSensor>(s => s.detectMouseUp = true);
		sensor.Add(set);
	}

	/// <summary>A trigger of the script's name, away from the camera's view.</summary>
	static GameObject Trigger<T>(Action<T> set = null) where T : Component
	{
		var trigger = Obj(typeof(T).Name, 100, 0, 0);
		trigger.Add(set);
		return trigger;
	}
}
