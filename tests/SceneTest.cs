using System;
using UnityEngine;
using Xunit;

// The stand-in keeps one scene for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene and builds the few objects that its scripts need.</summary>
public abstract class SceneTest
{
	protected SceneTest() => Host.Reset();

	protected static GameObject Make(string name, params Type[] parts)
	{
		var made = new GameObject(name);
		foreach (var part in parts) made.AddComponent(part);
		return made;
	}

	/// <summary>An object with an Animation holding the named clips, one second each.</summary>
	protected static Animation Creature(string name, params string[] clips)
	{
		var animation = Make(name, typeof(Animation)).animation;
		foreach (var clip in clips) animation.AddClip(new AnimationClip { name = clip, length = 1 }, clip);
		return animation;
	}

	protected static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 2);
		Assert.Equal(expected.y, actual.y, 2);
		Assert.Equal(expected.z, actual.z, 2);
	}
}
