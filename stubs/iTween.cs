// Working replacement for the iTween tweening script, for the calls the scripts make. The engine
// stand-in has no frame clock, so each tween puts the object at its end values at once; time, ease
// and loop type are taken and not played.
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
	public enum EaseType { easeOutBounce }

	public enum LoopType { pingPong }

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Transform t = target.transform;
		t.localPosition = args.ContainsKey("position") ? (Vector3)args["position"] : Apply(t.localPosition, args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		target.transform.localScale = Apply(target.transform.localScale, args);
	}

	static Vector3 Apply(Vector3 v, Hashtable args)
	{
		return new Vector3(Get(args, "x", v.x), Get(args, "y", v.y), Get(args, "z", v.z));
	}

	static float Get(Hashtable args, string key, float current)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : current;
	}
}
