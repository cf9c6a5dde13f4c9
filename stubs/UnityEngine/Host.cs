// Stand-in for the Unity engine (not Unity's code): the host side that a scene's loader and the
// player would be. It runs frames (Start, mouse drag, Update, coroutines, collisions, then the
// frame-end destroys with OnDestroy, and level load), and presses, moves and releases the mouse
// at screen points.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>
	/// Not a Unity class: Run and Frame stand in for the engine's loop and Press, Move and Release
	/// for the player.
	/// </summary>
	public static class Host
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float time;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();
		static int frame;
		static int? levelToLoad;
		static GameObject pressed;

		/// <summary>The level that Application.LoadLevel last loaded, or null.</summary>
		public static int? LoadedLevel { get; private set; }

		/// <summary>Empties the scene and resets time, camera, cursor and mouse.</summary>
		public static void Reset()
		{
			objects.Clear();
			doomed.Clear();
			routines.Clear();
			touching.Clear();
			frame = 0;
			levelToLoad = null;
			LoadedLevel = null;
			pressed = null;
			Time.time = 0;
			Time.deltaTime = 0;
			Camera.main = new Camera();
			Cursor.visible = true;
			Input.mousePosition = new Vector3();
		}

		public static void Run(float seconds, float step = 0.02f)
		{
			for (float t = 0; t < seconds - 1e-4f; t += step)
				Frame(step);
		}

		public static void Frame(float seconds = 0.02f)
		{
			frame++;
			Time.deltaTime = seconds;
			Time.time += seconds;
			foreach (MonoBehaviour b in Behaviours().Where(b => !b.started).ToList())
			{
				b.started = true;
				Send(b, "Start");
			}
			if (pressed != null)
				Tell(pressed, "OnMouseDrag");
			foreach (MonoBehaviour b in Behaviours().Where(b => b.started).ToList())
				if (Lives(b))
					Send(b, "Update");
			foreach (Routine r in routines.ToList())
				if (!Lives(r.owner, false))
					routines.Remove(r);
				else if (frame >= r.frame && Time.time >= r.time - 1e-4f)
					Step(r);
			Collide();
			EndFrame();
		}

		/// <summary>The screen point over a world point, for a host that aims the mouse.</summary>
		public static Vector3 ScreenPoint(Vector3 world) => Camera.main.WorldToScreenPoint(world);

		/// <summary>The object under the pointer gets OnMouseDown: the nearest one whose enabled box holds it.</summary>
		public static void Press(Vector3 screen)
		{
			Input.mousePosition = screen;
			Vector3 point = Camera.main.ScreenToWorldPoint(screen);
			pressed = objects.Where(o => o.activeInHierarchy)
				.Select(o => o.GetComponent<BoxCollider>())
				.Where(c => c != null && c.enabled && c.Holds(point.x, point.y))
				.OrderBy(c => c.transform.position.z)
				.ThenBy(c => (c.transform.position - point).magnitude)
				.FirstOrDefault()?.gameObject;
			if (pressed != null)
				Tell(pressed, "OnMouseDown");
		}

		public static void Move(Vector3 screen) => Input.mousePosition = screen;

		public static void Release()
		{
			GameObject was = pressed;
			pressed = null;
			if (was != null && !was.destroyed)
				Tell(was, "OnMouseUp");
		}

		internal static IEnumerable<T> All<T>() where T : Component => objects.SelectMany(o => o.components.OfType<T>());

		internal static void Destroy(Object obj) => doomed.Add(obj);

		internal static void RequestLevel(int index) => levelToLoad = index;

		/// <summary>Calls a method by name, private ones too; one that returns IEnumerator runs as a coroutine.</summary>
		internal static void Send(MonoBehaviour target, string name, params object[] args)
		{
			MethodInfo method = null;
			for (Type t = target.GetType(); method == null && t != null; t = t.BaseType)
				method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= args.Length);
			if (method == null)
				return;
			object result;
			try
			{
				result = method.Invoke(target, args.Take(method.GetParameters().Length).ToArray());
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
			if (result is IEnumerator routine)
				StartCoroutine(target, routine);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			if (!r.body.MoveNext())
			{
				routines.Remove(r);
				return;
			}
			r.frame = frame + 1;
			r.time = r.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0;
		}

		static IEnumerable<MonoBehaviour> Behaviours() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled);

		static bool Lives(MonoBehaviour b, bool mustBeEnabled = true) => !b.destroyed && b.gameObject.activeInHierarchy && (b.enabled || !mustBeEnabled);

		static void Tell(GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToList())
				if (Lives(b))
					Send(b, message, args);
		}

		/// <summary>Enabled boxes of active objects that start to overlap tell each other.</summary>
		static void Collide()
		{
			List<BoxCollider> boxes = objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<BoxCollider>()).Where(c => c != null && c.enabled).ToList();
			HashSet<(BoxCollider, BoxCollider)> now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
					if (boxes[i].Overlaps(boxes[j]))
						now.Add((boxes[i], boxes[j]));
			foreach ((BoxCollider a, BoxCollider b) in now.Where(pair => !touching.Contains(pair)).ToList())
			{
				// Any two enabled boxes that start to overlap in x and y get OnCollisionEnter
				// here, whatever their z. Unity also needs a Rigidbody on one of them.
				Tell(a.gameObject, "OnCollisionEnter", new Collision(b.gameObject));
				Tell(b.gameObject, "OnCollisionEnter", new Collision(a.gameObject));
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static void EndFrame()
		{
			if (levelToLoad != null)
			{
				// Loading a level here only destroys every root not kept, with its children, and
				// records the index. Unlike Unity, no objects of a new scene are made.
				doomed.AddRange(objects.Where(o => !Root(o).kept));
				LoadedLevel = levelToLoad;
				levelToLoad = null;
			}
			while (doomed.Count > 0)
			{
				Object obj = doomed[0];
				doomed.RemoveAt(0);
				if (obj.destroyed)
					continue;
				obj.destroyed = true;
				if (obj is MonoBehaviour behaviour)
					Send(behaviour, "OnDestroy");
				if (obj is GameObject go)
				{
					objects.Remove(go);
					go.components.ForEach(c => c.destroyed = true);
					// OnDestroy goes to every behaviour of the object, even one whose object was
					// never active. Unity sends it only where the object has been active.
					go.components.OfType<MonoBehaviour>().ToList().ForEach(b => Send(b, "OnDestroy"));
					doomed.AddRange(objects.Where(o => o.transform.parent == go.transform));
				}
				else if (obj is Component c)
					c.gameObject.components.Remove(c);
			}
		}

		static GameObject Root(GameObject o) => o.transform.parent == null ? o : Root(o.transform.parent.gameObject);
	}
}
