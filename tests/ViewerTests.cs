/*
 * Covers the viewer scripts: animation and sound buttons, panel toggles, the options animations,
 * the help layout and Animator stepping, quitting, camera orbit, scenery motion, cloud colouring,
 * click-spawned fire and surviving a level load. Each test builds only the objects it needs, with
 * specific names and tags such as trex, OPCIONES or Main Camera tagged MainCamera, and the
 * assertions depend on them. Host.Frame runs start-up, and Click, Drag and Wait drive input and
 * time. Said and Drawn capture log lines and GUI output for the assertions.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ViewerTests : SceneTest
{
	[Fact]
	public void AButtonPlaysItsCreaturesClipAndAMissingClipPlaysNothing()
	{
		var trex = Creature("trex", "roarHigh");
		var stegosaurus = Creature("stegosaurus", "idle2");
		Host.Frame();
		// roar2_dinosaurio plays roarHigh on trex, while Attack_stegosaurus asks stegosaurus for a
		// clip named cola, which it lacks, so the miss is logged and nothing plays.
		Host.Click(Make("roar2_dinosaurio", typeof(roar2_dinosaurio)));
		Host.Click(Make("Attack_stegosaurus", typeof(Attack_stegosaurus)));
		Assert.True(trex.IsPlaying("roarHigh"));
		Assert.False(stegosaurus.isPlaying);
		Assert.Equal(new[] { "trex plays roarHigh", "stegosaurus has no clip cola" }, Host.Said);
	}

	[Fact]
	public void AClipsEventPlaysItsSoundAtTheCreatureAndVozPlaysItsSource()
	{
		var roar = new AnimationClip { name = "roarHigh", length = 1 };
		// The event at 0.5 s into roarHigh calls dinosaurio_roar2 on trex, and sonido_DINOSAURIO
		// is expected to answer it with roar2.
		roar.AddEvent(new AnimationEvent { functionName = "dinosaurio_roar2", time = 0.5f });
		var trex = Make("trex", typeof(Animation), typeof(sonido_DINOSAURIO));
		trex.transform.position = new Vector3(1, 2, 3);
		trex.animation.AddClip(roar, "roarHigh");
		var sounds = trex.GetComponent<sonido_DINOSAURIO>();
		sounds.roar2 = new AudioClip { name = "roar2", length = 2 };
		var source = Make("SoundSource", typeof(AudioSource)).audio;
		source.clip = new AudioClip { name = "voice", length = 1 };
		var voz = Make("voz_dinosaurio", typeof(voz_dinosaurio));
		voz.GetComponent<voz_dinosaurio>().SoundSource = source.gameObject;
		Host.Frame();
		Host.Click(Make("roar2_dinosaurio", typeof(roar2_dinosaurio)));
		// Nothing sounds at click time; the one-shot object appears only when the event fires at
		// 0.5 s.
		Assert.Null(GameObject.Find("One shot audio"));
		Host.Wait(0.5f);
		var shot = GameObject.Find("One shot audio").audio;
		Assert.Same(sounds.roar2, shot.clip);
		// The one-shot plays at half volume at trex's position (1, 2, 3), then disappears once its
		// 2 s clip has ended.
		Assert.Equal(0.5f, shot.volume);
		Assert.Equal(trex.transform.position, shot.transform.position);
		Host.Wait(2);
		Assert.Null(GameObject.Find("One shot audio"));
		Host.Click(voz);
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void PanelsStartHiddenAndAButtonTogglesItsOwnAndClosesTheOthersItNames()
	{
		// hides[i] pairs with panels[i], so hide goes on TREX and hide7 on DESCRIPCION, and the
		// two arrays must stay in the same order.
		var hides = new[] { typeof(hide), typeof(hide2), typeof(hide3), typeof(hide4), typeof(hide5), typeof(hide6), typeof(hide7) };
		var panels = new[] { "TREX", "STEGO", "DIPLO", "TERO", "DILO", "PARA", "DESCRIPCION" }
			.Select((name, i) => Make(name, typeof(GUITexture), hides[i]).guiTexture).ToArray();
		var options = Make("OPCIONES", typeof(GUITexture)).guiTexture;
		Host.Frame();
		Assert.All(panels, panel => Assert.False(panel.enabled));
		var trexButton = Make("Trex", typeof(Trex));
		Host.Click(trexButton);
		Assert.True(panels[0].enabled);
		Host.Click(Make("dilo", typeof(dilo)));
		// dilo turns on DILO (index 4) and turns off the other panels and OPCIONES.
		Assert.Equal(new[] { false, false, false, false, true, false, false }, panels.Select(p => p.enabled));
		Assert.False(options.enabled);
		Host.Click(Make("descripcion", typeof(descripcion)));
		// descripcion shows DESCRIPCION without closing DILO.
		Assert.True(panels[4].enabled && panels[6].enabled);
		Host.Click(Make("Help", typeof(Help)));
		Assert.True(options.enabled);
		Assert.False(panels[4].enabled);
		Host.Click(trexButton);
		// TREX was closed by dilo, so these two clicks turn it on and then off again.
		Host.Click(trexButton);
		Assert.False(panels[0].enabled);
	}

	[Fact]
	public void OptionsPlayEntrarAndSalirInTurnOrFromTheirOwnButtons()
	{
		var options = Creature("OPCIONES", "entrar", "salir");
		var same = Make("animationsamebutton", typeof(animationsamebutton));
		var ayuda = Make("AYUDA", typeof(AYUDA));
		ayuda.GetComponent<AYUDA>().showButton = true;
		Host.Frame();
		// Successive clicks alternate: the first plays entrar and the second plays salir.
		Host.Click(same);
		Assert.True(options.IsPlaying("entrar"));
		Host.Click(same);
		Assert.True(options.IsPlaying("salir"));
		Host.Click(Make("entrar2", typeof(entrar2)));
		Assert.True(options.IsPlaying("entrar"));
		Host.Click(Make("salir2", typeof(salir2)));
		Assert.True(options.IsPlaying("salir"));
		// With currentState set to 2 and the salir clip allowed to finish, the next click is
		// expected to start nothing.
		same.GetComponent<animationsamebutton>().currentState = 2;
		Host.Wait(1);
		Host.Click(same);
		Assert.False(options.isPlaying);
		Host.Click(ayuda);
		Assert.True(options.gameObject.active);
		// No logged line may contain an exception, which also covers AYUDA with showButton set.
		Assert.DoesNotContain(Host.Said, line => line.Contains("Exception"));
	}

	[Fact]
	public void HelpLaysOutTheButtonsAndTheArrowsStepAnimerBetweenTheEnds()
	{
		// The manager drives its own Animator, and both arrows target the same model, so they
		// share the animer integer.
		var model = Make("model", typeof(Animator), typeof(AnimationManager));
		model.GetComponent<AnimationManager>().targetModel = model;
		var animator = model.GetComponent<Animator>();
		var left = Make("leftButton", typeof(GUITexture), typeof(SwitchAnim)).guiTexture;
		var right = Make("rightButton", typeof(GUITexture), typeof(SwitchAnim)).guiTexture;
		left.gameObject.GetComponent<SwitchAnim>().target = right.gameObject.GetComponent<SwitchAnim>().target = model;
		var help = Make("helpbutton", typeof(GUITexture), typeof(Helpbutton));
		var list = Make("animationList", typeof(GUITexture)).guiTexture;
		Host.Frame();
		Assert.Equal((204.8f, 76.8f, 51.2f), (left.pixelInset.x, left.pixelInset.y, left.pixelInset.width));
		Assert.Equal(619.9, list.pixelInset.width, 1);
		Assert.Equal(202.0, list.pixelInset.x, 1);
		Host.Click(help);
		// helpbutton toggles animationList: the first click hides it and the second shows it.
		Assert.False(list.enabled);
		Host.Click(help);
		Assert.True(list.enabled);
		Host.Click(right.gameObject);
		// The right arrow raises animer by one and re-enables the left arrow.
		Assert.Equal(1, animator.GetInteger("animer"));
		Assert.True(left.enabled);
		Host.Click(left.gameObject);
		Assert.Equal(0, animator.GetInteger("animer"));
		// Stepping back to 0 disables the left arrow.
		Assert.False(left.enabled);
		animator.SetInteger("animer", 6);
		Host.Click(right.gameObject);
		Assert.Equal(7, animator.GetInteger("animer"));
		// From 6 the step reaches 7, which disables the right arrow, and the next left step turns
		// it back on.
		Assert.False(right.enabled);
		Host.Click(left.gameObject);
		Assert.True(right.enabled);
	}

	[Fact]
	public void CerrarAppQuits()
	{
		Host.Frame();
		Host.Click(Make("cerrar_app", typeof(cerrar_app)));
		Assert.True(Host.Quitted);
	}

	[Fact]
	public void ADragOrbitsTheMainCameraAroundItsTargetWithinTheLimits()
	{
		var target = Make("trex");
		target.transform.position = new Vector3(1, 0, 0);
		var camera = Make("Main Camera", typeof(Camera), typeof(MouseOrbit));
		camera.tag = "MainCamera";
		camera.GetComponent<MouseOrbit>().target = target.transform;
		Host.Wait(1);
		Near(new Vector3(0, 0, 0), camera.transform.position);
		// A one-unit horizontal drag yaws 5°, so x = 1 − 10·sin 5° ≈ 0.128 and z = −10·cos 5° ≈
		// −9.962, with y at 3.
		Host.Drag(null, 1, 0);
		Near(new Vector3(0, 5, 0), camera.transform.eulerAngles);
		Near(new Vector3(1 - 10 * System.MathF.Sin(5 * Mathf.Deg2Rad), 3, -10 * System.MathF.Cos(5 * Mathf.Deg2Rad)), camera.transform.position);
		// A large downward drag would push the pitch past its limit, so it is held at 80 while the
		// yaw stays at 5.
		Host.Drag(null, 0, -100);
		Near(new Vector3(80, 5, 0), camera.transform.eulerAngles);
	}

	[Fact]
	public void ClampAngleWrapsOneTurnThenClamps()
	{
		// −370 wraps by +360 to −10 and 400 by −360 to 40; 100 and −30 lie within one turn and are
		// clamped to 80 and −20.
		Assert.Equal(-10, MouseOrbit.ClampAngle(-370, -20, 80));
		Assert.Equal(40, MouseOrbit.ClampAngle(400, -20, 80));
		Assert.Equal(80, MouseOrbit.ClampAngle(100, -20, 80));
		Assert.Equal(-20, MouseOrbit.ClampAngle(-30, -20, 80));
	}

	[Fact]
	public void SceneryMovesAsTimePasses()
	{
		var fly = Make("CameraFlyScript", typeof(Camera), typeof(CameraFlyScript));
		fly.transform.rotation = Quaternion.Euler(0, 90, 0);
		var light = Make("Light_Rotation", typeof(Light_Rotation));
		var plant = Make("PlantPack_RotateThis", typeof(PlantPack_RotateThis));
		var camera = Make("Main Camera", typeof(Camera));
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(10, 5, 0);
		var billboard = Make("lookatcamera", typeof(lookatcamera));
		// After 0.5 s the fly camera has moved 1 unit along its facing (a 90° yaw points along
		// +x), the light has yawed 25°, the plant has pitched 45° and the billboard's yaw is 90.
		Host.Wait(0.5f);
		Near(new Vector3(1, 0, 0), fly.transform.position);
		Near(new Vector3(0, 25, 0), light.transform.eulerAngles);
		Near(new Vector3(45, 0, 0), plant.transform.eulerAngles);
		Near(new Vector3(0, 90, 0), billboard.transform.eulerAngles);
	}

	[Fact]
	public void CloudParticlesAreColouredByTheirHeight()
	{
		var cloud = Make("VolumetriccloudScript", typeof(ParticleEmitter), typeof(VolumetriccloudScript));
		cloud.transform.position = new Vector3(0, 100, 0);
		// Heights 100, 110 and 200 are 0, 10 and 100 above the emitter at y 100, and their red
		// goes 0, 0.3 and 1 between black CloudColor and white CloudHighlight.
		cloud.particleEmitter.particles = new[] { 100f, 110f, 200f }.Select(y => new Particle { position = new Vector3(0, y, 0) }).ToArray();
		var script = cloud.GetComponent<VolumetriccloudScript>();
		script.CloudColor = new Color(0, 0, 0);
		script.CloudHighlight = new Color(1, 1, 1);
		Host.Frame();
		Assert.Equal(new[] { 0f, 0.3f, 1f }, cloud.particleEmitter.particles.Select(p => (float)System.Math.Round(p.color.r, 3)));
	}

	[Fact]
	public void ALeftClickOnAColliderSpawnsFireForTwelveSeconds()
	{
		var camera = Make("Main Camera", typeof(Camera), typeof(FireParticles4));
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		var fire = Make("fire");
		// The template sits far below, so only an instantiated "fire(Clone)" can appear at the hit
		// point.
		fire.transform.position = new Vector3(0, -50, 0);
		camera.GetComponent<FireParticles4>().ParticleA = fire;
		var box = Make("box", typeof(BoxCollider));
		var far = Make("far", typeof(BoxCollider));
		far.transform.position = new Vector3(50, 0, 300);
		Host.Frame();
		Host.Click(box);
		// A click from (0, 0, −10) hits the unit box's front face at z −0.5, where the clone is
		// placed.
		Near(new Vector3(0, 0, -0.5f), GameObject.Find("fire(Clone)").transform.position);
		Host.Wait(12);
		Assert.Null(GameObject.Find("fire(Clone)"));
		Host.Click(far);
		// Clicking the far box at z 300 spawns no fire.
		Assert.Null(GameObject.Find("fire(Clone)"));
	}

	[Fact]
	public void DontdestroySurvivesALevelLoadAndEsconderHidesItsRenderer()
	{
		var kept = Make("dontdestroy", typeof(dontdestroy));
		var other = Make("other");
		var hidden = Make("esconder_guitexture", typeof(Renderer), typeof(esconder_guitexture)).renderer;
		Host.AddLevel("Level", () => Make("rebuilt"));
		Host.Frame();
		// esconder_guitexture has switched off its own Renderer by the first frame.
		Assert.False(hidden.enabled);
		// Loading a level that is not registered leaves the scene intact.
		Application.LoadLevel("Nowhere");
		Host.Frame();
		Assert.True(other);
		Application.LoadLevel("Level");
		Host.Frame();
		Assert.True(kept);
		// After a real load, dontdestroy survives while the other object from the old scene is
		// gone.
		Assert.False(other);
		Assert.NotNull(GameObject.Find("rebuilt"));
	}
}
