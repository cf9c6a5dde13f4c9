// Replacement for the iTween tween library, written from its callers in this game (not the
// library's code). Each tween is a component on the object it changes and runs over real frames,
// so a tween of an inactive object waits and one of a destroyed object is gone with it.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutBack, spring }

	public enum LoopType { none, loop, pingPong }

	static readonly System.Random shake = new System.Random(1);

	string method;
	Hashtable args;
	float delay, duration, elapsed;
	bool running, over, local;
	Vector3 from, to;
	Vector3[] path;

	/// <summary>Pairs of key and value; keys are case-insensitive.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Launch(target, "move", args);
	public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, "scale", args);
	public static void RotateTo(GameObject target, Hashtable args) => Launch(target, "rotate", args);
	/// <summary>Turns by the degrees given.</summary>
	public static void RotateBy(GameObject target, Hashtable args) => Launch(target, "rotateby", args);
	public static void ShakeRotation(GameObject target, Hashtable args) => Launch(target, "shake", args);

	/// <summary>Ends every tween of the object.</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween tween in Of(target))
			tween.End();
	}

	/// <summary>One eased step toward the target: the part of the way that one frame is of "time".</summary>
	public static void MoveUpdate(GameObject target, Hashtable args)
	{
		bool local = Flag(args, "islocal");
		Vector3 now = local ? target.transform.localPosition : target.transform.position;
		Vector3 step = (Axes(args, now) - now) * Math.Min(1, Time.deltaTime / Number(args, "time", 1));
		if (local)
			target.transform.localPosition = now + step;
		else
			target.transform.position = now + step;
	}

	static void Launch(GameObject target, string method, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.method = method;
		tween.args = args;
		tween.delay = Number(args, "delay", 0);
	}

	void Update()
	{
		if (over)
			return;
		if (!running)
		{
			delay -= Time.deltaTime;
			if (delay > 0)
				return;
			Begin();
		}
		elapsed += Time.deltaTime;
		float t = duration <= 0 ? 1 : Math.Min(1, elapsed / duration);
		Apply(Ease(t), t);
		if (t < 1)
			return;
		LoopType loop = args["looptype"] is LoopType l ? l : LoopType.none;
		elapsed -= duration;
		if (loop == LoopType.pingPong)
			(from, to) = (to, from);
		if (loop != LoopType.none)
			return;
		End();
		if (args["oncomplete"] is string message)
			(args["oncompletetarget"] as GameObject ?? gameObject).SendMessage(message);
	}

	/// <summary>Starts after the delay and ends any running tween of the same kind on the object.</summary>
	void Begin()
	{
		running = true;
		foreach (iTween other in Of(gameObject))
			if (other != this && other.running && !other.over && other.Kind == Kind)
				other.End();
		local = Flag(args, "islocal");
		switch (method)
		{
			case "move":
				from = local ? transform.localPosition : transform.position;
				to = Axes(args, from);
				if (args["path"] is Vector3[] nodes && nodes.Length > 0)
				{
					path = new[] { from }.Concat(nodes).ToArray();
					to = nodes[nodes.Length - 1];
				}
				break;
			case "scale":
				from = transform.localScale;
				to = args["scale"] is Vector3 scale ? scale : Axes(args, from);
				break;
			case "rotateby":
				from = local ? transform.localEulerAngles : transform.eulerAngles;
				to = from + Axes(args, new Vector3());
				break;
			default:
				from = local ? transform.localEulerAngles : transform.eulerAngles;
				to = method == "shake" ? from : Axes(args, from);
				break;
		}
		duration = args.ContainsKey("speed") ? Length() / Number(args, "speed", 1) : Number(args, "time", 1);
	}

	float Length()
	{
		Vector3[] points = path ?? new[] { from, to };
		float length = 0;
		for (int i = 1; i < points.Length; i++)
			length += (points[i] - points[i - 1]).magnitude;
		return length;
	}

	void Apply(float e, float t)
	{
		Vector3 value = path != null ? Along(e) : from + (to - from) * e;
		if (method == "shake")
		{
			Vector3 amount = args["amount"] is Vector3 a ? a : new Vector3();
			value = from + Vector3.Scale(amount, new Vector3(Jitter(), Jitter(), Jitter())) * (1 - t);
		}
		if (method == "move" && local)
			transform.localPosition = value;
		else if (method == "move")
			transform.position = value;
		else if (method == "scale")
			transform.localScale = value;
		else if (local)
			transform.localEulerAngles = value;
		else
			transform.eulerAngles = value;
	}

	/// <summary>The point at a share of the path's length, the path being straight between nodes.</summary>
	Vector3 Along(float share)
	{
		float left = Math.Clamp(share, 0, 1) * Length();
		for (int i = 1; i < path.Length; i++)
		{
			float piece = (path[i] - path[i - 1]).magnitude;
			if (left <= piece && piece > 0)
				return path[i - 1] + (path[i] - path[i - 1]) * (left / piece);
			left -= piece;
		}
		return path[path.Length - 1];
	}

	float Ease(float t)
	{
		EaseType ease = args["easetype"] is EaseType e ? e : EaseType.linear;
		if (ease == EaseType.easeOutBack)
		{
			const float back = 1.70158f;
			float u = t - 1;
			return 1 + (back + 1) * u * u * u + back * u * u;
		}
		if (ease == EaseType.spring)
			return 1 - (float)(Math.Cos(t * Math.PI * 4.5) * Math.Pow(1 - t, 2.2));
		return t;
	}

	void End()
	{
		over = true;
		Destroy(this);
	}

	string Kind => method.StartsWith("rotate") ? "rotate" : method;

	static iTween[] Of(GameObject target) => target.components.OfType<iTween>().ToArray();

	static float Jitter() => (float)(shake.NextDouble() * 2 - 1);

	static bool Flag(Hashtable args, string key) => args[key] is bool b && b;

	static float Number(Hashtable args, string key, float otherwise) => args[key] == null ? otherwise : Convert.ToSingle(args[key]);

	/// <summary>The values given as "x", "y" and "z"; an axis not given keeps its value in start.</summary>
	static Vector3 Axes(Hashtable args, Vector3 start) => new Vector3(Number(args, "x", start.x), Number(args, "y", start.y), Number(args, "z", start.z));
}
