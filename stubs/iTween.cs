// Stand-in for the iTween plug-in: Hash, MoveTo, ScaleTo, RotateTo and Stop, as the scripts call them.
// As in iTween, the tweens are a component of the object they move and end with it; each frame they
// really move, scale or turn its transform, with their ease and loop types.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { linear, easeInBounce, easeOutBounce }

	public enum LoopType { none, loop, pingPong }

	class Tween {
		public Vector3 from, to;
		public float time, elapsed;
		public bool local;
		public EaseType ease;
		public LoopType loop;
	}

	// "move", "scale" or "rotate": a new tween of a kind replaces the old one
	readonly Dictionary<string, Tween> tweens = new Dictionary<string, Tween> ();

	public static Hashtable Hash (params object[] args) {
		Hashtable table = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args) { Add (target, "move", args); }
	public static void ScaleTo (GameObject target, Hashtable args) { Add (target, "scale", args); }
	public static void RotateTo (GameObject target, Hashtable args) { Add (target, "rotate", args); }
	public static void Stop (GameObject target) { target.GetComponent<iTween> ().tweens.Clear (); }

	static void Add (GameObject target, string kind, Hashtable args) {
		iTween owner = target.GetComponent<iTween> ();
		Tween tween = new Tween ();
		tween.local = args["islocal"] is bool local && local;
		tween.from = owner.Get (kind, tween.local);
		tween.to = new Vector3 (Axis (args, "x", tween.from.x), Axis (args, "y", tween.from.y), Axis (args, "z", tween.from.z));
		tween.time = Convert.ToSingle (args["time"]);
		tween.ease = args["easetype"] is EaseType ease ? ease : EaseType.linear;
		tween.loop = args["looptype"] is LoopType loop ? loop : LoopType.none;
		owner.tweens[kind] = tween;
	}

	static float Axis (Hashtable args, string axis, float keep) {
		return args.ContainsKey (axis) ? Convert.ToSingle (args[axis]) : keep;
	}

	Vector3 Get (string kind, bool local) {
		if (kind == "move")
			return local ? transform.localPosition : transform.position;
		return kind == "scale" ? transform.localScale : transform.localEulerAngles;
	}

	void Set (string kind, bool local, Vector3 value) {
		if (kind == "move" && local)
			transform.localPosition = value;
		else if (kind == "move")
			transform.position = value;
		else if (kind == "scale")
			transform.localScale = value;
		else
			transform.localEulerAngles = value;
	}

	void Update () {
		foreach (string kind in new List<string> (tweens.Keys)) {
			Tween tween = tweens[kind];
			tween.elapsed += Time.deltaTime;
			float t = tween.time > 0 ? tween.elapsed / tween.time : 1;
			if (tween.loop == LoopType.loop)
				t %= 1;
			else if (tween.loop == LoopType.pingPong)
				t = 1 - Math.Abs (t % 2 - 1);
			else if (t >= 1) {
				t = 1;
				tweens.Remove (kind);
			}
			Set (kind, tween.local, tween.from + (tween.to - tween.from) * Ease (tween.ease, t));
		}
	}

	// Three bounces, each lower than the last, that land on the end.
	static float Ease (EaseType ease, float t) {
		if (ease == EaseType.easeOutBounce)
			return 1 - Math.Abs ((float)Math.Cos (t * Math.PI * 2.5)) * (1 - t) * (1 - t);
		if (ease == EaseType.easeInBounce)
			return 1 - Ease (EaseType.easeOutBounce, 1 - t);
		return t;
	}
}
