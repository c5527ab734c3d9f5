/*
 * Tests the click-driven action components. Each test builds a clickable object with a collider
 * and a child that carries a ClickSensor beside the action. It then runs one frame so start-up
 * code executes, clicks through Host, and asserts the scene, quit or animation state that follows.
 * Kit is the shared builder, and the sensor's detect flags decide which mouse events reach the
 * actions.
 */
using UnityEngine;
using Xunit;

public class ClickKitTests : SceneTest
{
	/// <summary>A clickable object with a collider whose child holds a ClickSensor and the action.</summary>
	static (GameObject clicked, T action) Kit<T>(bool detectMouseUp = true) where T : Component
	{
		var clicked = Make(typeof(T).Name, typeof(BoxCollider));
		var sensor = Make("sensor", typeof(ClickSensor), typeof(T));
		// The sensor sits under the collider object, so a click on the parent has to be passed
		// down to the sensor and its sibling actions.
		sensor.transform.parent = clicked.transform;
		sensor.GetComponent<ClickSensor>().detectMouseUp = detectMouseUp;
		return (clicked, sensor.GetComponent<T>());
	}

	[Fact]
	public void AClickOnTheSensorsParentReachesTheActionsBesideIt()
	{
		var crate = Make("crate");
		var hider = Kit<ClickHideObject>();
		hider.action.objectToHide = crate;
		var loader = Kit<ClickLoadLevel>();
		loader.action.sceneFileName = "Level";
		Host.AddLevel("Level", () => Make("rebuilt"));
		Make("GUIMessage", typeof(GUIMessage));
		// The frame runs before any click so that start-up work, such as GUIMessage drawing its
		// hint, has already happened.
		Host.Frame();
		Assert.Contains(Host.Drawn, drawn => drawn.StartsWith("text area: Click on the 3D objects"));
		Host.Click(hider.clicked);
		Assert.False(crate.active);
		Host.Click(loader.clicked);
		Assert.NotNull(GameObject.Find("rebuilt"));
		// Loading the level replaces the scene, so the crate built before the click is gone and
		// the level builder's object exists.
		Assert.Null(GameObject.Find("crate"));
	}

	[Fact]
	public void AFlagThatIsNotSetSendsNothing()
	{
		var exit = Kit<ClickExit>(detectMouseUp: false);
		var sensor = exit.action.gameObject.GetComponent<ClickSensor>();
		// Every flag except mouse-up is on, yet the click must not quit, so the click reaches the
		// exit action only through the mouse-up message.
		sensor.detectMouseDown = sensor.detectMouseDrag = sensor.detectMouseEnter = sensor.detectMouseExit = true;
		Host.Frame();
		Host.Click(exit.clicked);
		Assert.False(Host.Quitted);
		sensor.detectMouseUp = true;
		Host.Click(exit.clicked);
		Assert.True(Host.Quitted);
	}

	[Fact]
	public void ClickPlayAnimationRemovesTheSensorOnlyAfterTheClip()
	{
		var door = Creature("door", "open");
		door.clip = new AnimationClip { name = "open", length = 1 };
		var player = Kit<ClickPlayAnimation>();
		player.action.animationToPlay = door;
		player.action.destroyMeAfterwards = true;
		Host.Frame();
		Host.Click(player.clicked);
		Assert.True(door.IsPlaying("open"));
		// The clip is one second long: at 0.9 s the action still exists, and at 1.0 s it has been
		// destroyed, which Unity's bool conversion reports as false.
		Host.Wait(0.9f);
		Assert.True(player.action);
		Host.Wait(0.1f);
		Assert.False(player.action);
	}

	[Fact]
	public void ClickShowObjectHidesItsTargetAtStartAndShowsItOnTheClick()
	{
		var box = Make("box");
		var shower = Kit<ClickShowObject>();
		shower.action.objectToHide = box;
		Host.Frame();
		// ClickShowObject hides the object in its objectToHide field at start, before any click.
		Assert.False(box.active);
		Host.Click(shower.clicked);
		Assert.True(box.active);
		Assert.True(shower.action);
	}
}
