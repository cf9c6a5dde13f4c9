using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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
	readonly Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();

	protected SceneTest()
	{
		Host.Reset();
		GameManager.Instance = new GameManager();
		Console.SetOut(log);
	}

	protected GameObject Make(string name, float x = 0, float y = 0, params Type[] parts)
	{
		GameObject made = new GameObject(name);
		scene[name] = made;
		made.transform.localPosition = new Vector3(x, y);
		foreach (Type part in parts)
			made.AddComponent(part);
		return made;
	}

	/// <summary>Makes objects that each hold one part, e.g. the scene's sounds.</summary>
	protected void MakeAll(Type part, params string[] names)
	{
		foreach (string name in names)
			Make(name, 0, 0, part);
	}

	/// <summary>The scene object of that name, inactive ones too.</summary>
	protected GameObject The(string name) => scene[name];

	/// <summary>Sets each public GameObject field as the scene's inspector would: to the object of its name, made plain if the scene has none.</summary>
	protected T Wire<T>(T script) where T : MonoBehaviour
	{
		foreach (FieldInfo field in script.GetType().GetFields())
			if (field.FieldType == typeof(GameObject) && field.GetValue(script) == null)
				field.SetValue(script, scene.TryGetValue(field.Name, out GameObject found) ? found : Make(field.Name));
		return script;
	}

	/// <summary>An outline: hidden sprite, collider off until its turn, and the chain's script with its fields wired.</summary>
	protected GameObject Outline(GameObject made, Type script = null)
	{
		made.AddComponent<SpriteRenderer>().enabled = false;
		made.AddComponent<BoxCollider>().enabled = false;
		if (script != null)
			Wire((MonoBehaviour)made.AddComponent(script));
		return made;
	}

	protected void Outlines(IEnumerable<string> names, Type script, float y)
	{
		int k = 0;
		foreach (string name in names)
			Outline(Make(name, -6.5f + k % 10 * 1.4f, y + k++ / 10), script);
	}

	/// <summary>What the chain before does at its end: the first piece becomes draggable and its outline live.</summary>
	protected void Offer(string piece, string outline)
	{
		The(piece).AddComponent<Drag>();
		The(outline).GetComponent<BoxCollider>().enabled = true;
	}

	protected bool Offered(string piece, string outline) => The(piece).activeInHierarchy && The(piece).GetComponent<Drag>() != null && The(outline).GetComponent<BoxCollider>().enabled;

	protected void DropOn(string piece, string outline)
	{
		RunUntil(() => Offered(piece, outline));
		Host.Run(1);
		DragTo(The(piece), The(outline).transform.position.x, The(outline).transform.position.y);
	}

	protected void Chain(string[] pieces)
	{
		foreach (string piece in pieces)
		{
			DropOn(piece, piece + "_copy");
			Assert.True(The(piece + "_copy").GetComponent<SpriteRenderer>().enabled, piece);
			Assert.False(The(piece).activeSelf, piece);
		}
	}

	/// <summary>Runs frames until the condition holds, for at most the given seconds.</summary>
	protected static void RunUntil(Func<bool> condition, float seconds = 30)
	{
		for (float t = 0; !condition() && t < seconds; t += 0.02f)
			Host.Frame();
		Assert.True(condition());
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

	/// <summary>The scene's next button: the level is requested at the frame's end and the ad stand-in logs its line.</summary>
	protected void NextLoads(Action next, int level, string ad)
	{
		next();
		Host.Frame();

		Assert.Equal(level, Host.LoadedLevel);
		Assert.Contains(ad, log.ToString());
	}

	protected static void Near(float expected, float actual, float within = 0.05f) => Assert.InRange(actual, expected - within, expected + within);
}
