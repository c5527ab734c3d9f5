/*
 * Tests the trigger-driven components. Each test places a trigger object and a player with a
 * collider, runs one frame, then drives enter and leave events through Host. It checks the sounds
 * played, the URLs opened, the textures drawn and the objects shown or hidden. Player builds the
 * entering collider with a chosen tag, and Trigger builds a bare object holding only the component
 * under test.
 */
using UnityEngine;
using Xunit;

public class TriggerKitTests : SceneTest
{
	static GameObject Player(string tag = "Player")
	{
		var player = Make("Player", typeof(BoxCollider));
		// The tag defaults to Player, and the GUIAppear test passes Untagged to check that other
		// colliders are ignored.
		player.tag = tag;
		return player;
	}

	static T Trigger<T>() where T : Component => Make(typeof(T).Name, typeof(T)).GetComponent<T>();

	[Fact]
	public void EnteringTheSoundTriggerPlaysSoundToPlayThenRemovesTheTriggerAfterIt()
	{
		var sound = Trigger<EasyOnTriggerPlaySound>();
		sound.soundToPlay = new AudioClip { name = "chime", length = 1 };
		sound.destroyMeAfterwards = true;
		var player = Player();
		Host.Frame();
		Host.Enter(sound.gameObject, player);
		Assert.True(sound.audio.isPlaying);
		Assert.Same(sound.soundToPlay, sound.audio.clip);
		// The chime is one second long: the trigger survives at 0.9 s and is destroyed once the
		// clip's length has elapsed.
		Host.Wait(0.9f);
		Assert.True(sound);
		Host.Wait(0.1f);
		Assert.False(sound);
	}

	[Fact]
	public void OpenWebsitePutsHttpInFrontOnlyWhenItIsMissing()
	{
		var bare = Trigger<EasyOnTriggerOpenWebsite>();
		bare.websiteURL = "www.example.com";
		// full keeps the component's default websiteURL, which is expected to open unchanged.
		var full = Make("full", typeof(EasyOnTriggerOpenWebsite));
		var secure = Make("secure", typeof(EasyOnTriggerOpenWebsite));
		secure.GetComponent<EasyOnTriggerOpenWebsite>().websiteURL = "https://www.example.com";
		var player = Player();
		Host.Frame();
		Host.Enter(bare.gameObject, player);
		Host.Enter(full, player);
		Host.Enter(secure, player);
		Assert.Equal(new[] { "http://www.example.com", "open URL http://www.example.com", "open URL http://www.google.com", "open URL https://www.example.com" }, Host.Said);
	}

	[Fact]
	public void GUIAppearDrawsTheRiddleOnlyWhilePlayerStaysInTheTrigger()
	{
		var appear = Make("GUIAppear", typeof(BoxCollider), typeof(GUIAppear));
		appear.GetComponent<GUIAppear>().riddle = new Texture { name = "riddle" };
		var other = Player("Untagged");
		var player = Player();
		Host.Frame();
		Host.Enter(appear, other);
		// A collider tagged Untagged draws nothing, so the riddle depends on the Player tag.
		Assert.Empty(Host.Drawn);
		Host.Enter(appear, player);
		// Waiting lets frames run, so the GUI pass records the riddle at its computed rectangle.
		Host.Wait(1);
		Assert.Equal(new[] { "texture riddle at (x 227.56, y 192, width 1024, height 512)" }, Host.Drawn);
		Host.Leave(appear, player);
		Assert.Empty(Host.Drawn);
	}

	[Theory, InlineData(false), InlineData(true)]
	public void HideAndShowTriggersRemoveThemselvesOnlyWhenAsked(bool destroyMeAfterwards)
	{
		var crate = Make("crate");
		var box = Make("box");
		// box starts inactive so that the show trigger has something to turn on.
		box.active = false;
		var hider = Trigger<EasyOnTriggerHideObject>();
		(hider.objectToHide, hider.destroyMeAfterwards) = (crate, destroyMeAfterwards);
		var shower = Trigger<EasyOnTriggerShowObject>();
		(shower.objectToShow, shower.destroyMeAfterwards) = (box, destroyMeAfterwards);
		var player = Player();
		Host.Frame();
		Host.Enter(hider.gameObject, player);
		Host.Enter(shower.gameObject, player);
		Assert.False(crate.active);
		Assert.True(box.active);
		// Both triggers survive only when destroyMeAfterwards is false; a destroyed component
		// converts to false, so && folds both checks into one.
		Assert.Equal(!destroyMeAfterwards, hider && shower);
	}
}
