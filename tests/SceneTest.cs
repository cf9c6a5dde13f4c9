using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in and GameManager are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A test builds its scene's objects as the engine would load them, on an empty stand-in, with
/// the game's shared state new, and plays it with the mouse and the scene's buttons.
/// </summary>
public abstract class SceneTest
{
	protected readonly StringWriter log = new StringWriter();

	protected SceneTest()
	{
		Host.Reset();
		GameManager.Instance = new GameManager();
		Console.SetOut(log);
	}

	protected static GameObject Make(string name, float x = 0, float y = 0, params Type[] parts)
	{
		GameObject made = new GameObject(name);
		made.transform.localPosition = new Vector3(x, y);
		foreach (Type part in parts)
			made.AddComponent(part);
		return made;
	}

	/// <summary>Presses on the piece, drags it in steps to the world point, and lets go.</summary>
	protected static void DragTo(GameObject piece, float x, float y, int steps = 10)
	{
		Vector3 start = piece.transform.position;
		Host.Press(Host.ScreenPoint(start));
		for (int i = 1; i <= steps; i++)
		{
			Host.Move(Host.ScreenPoint(start + (new Vector3(x, y, start.z) - start) * ((float)i / steps)));
			Host.Frame();
		}
		Host.Release();
		Host.Frame();
	}

	protected static void Near(float expected, float actual, float within = 0.05f) => Assert.InRange(actual, expected - within, expected + within);
}
