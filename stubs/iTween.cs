// Replacement for iTween, the tween library the scripts call: each tween's end state is applied at
// once (there is no animation to watch here).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
	public enum EaseType { linear, spring, easeInCubic, easeInExpo, easeOutSine, easeOutElastic }
	public enum LoopType { none }

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	static Vector3 With(Vector3 v, Hashtable args, float scale)
	{
		if (args.ContainsKey("x")) v.x = Convert.ToSingle(args["x"]) * scale;
		if (args.ContainsKey("y")) v.y = Convert.ToSingle(args["y"]) * scale;
		if (args.ContainsKey("z")) v.z = Convert.ToSingle(args["z"]) * scale;
		return v;
	}

	public static void MoveTo(GameObject target, Hashtable args) { target.transform.position = With(target.transform.position, args, 1); }

	// Moves from the values given back to where the object stands: it ends where it was.
	public static void MoveFrom(GameObject target, Hashtable args) { }

	public static void ScaleTo(GameObject target, Hashtable args) { target.transform.localScale = With(target.transform.localScale, args, 1); }

	/// <summary>The objects punched, in order.</summary>
	public static readonly List<GameObject> Punched = new List<GameObject>();

	// A punch returns to the scale it started from.
	public static void PunchScale(GameObject target, Hashtable args) { Punched.Add(target); }

	public static void RotateBy(GameObject target, Hashtable args)
	{
		var turns = With(Vector3.zero, args, 360);
		target.transform.localRotation = target.transform.localRotation * Quaternion.Euler(turns);
	}

	public static void FadeTo(GameObject target, Hashtable args) { FadeTo(target, Convert.ToSingle(args["alpha"]), 0); }

	public static void FadeTo(GameObject target, float alpha, float time)
	{
		foreach (var texture in target.GetComponentsInChildren<GUITexture>())
			texture.color = new Color(texture.color.r, texture.color.g, texture.color.b, alpha);
	}
}
