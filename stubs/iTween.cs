// A small working replacement for the iTween asset, which can't be had here: MoveTo and FadeTo add a
// tween to the object that runs on the engine's frames, linearly over "time" seconds.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	Hashtable args;
	bool fade;
	Vector3 from;
	float fromAlpha;
	float elapsed;

	// Pairs keys and values: Hash("x", 1f, "time", 2f).
	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	// Moves the object's given x, y and z (local ones with "islocal") to the target.
	public static void MoveTo (GameObject target, Hashtable args) {
		target.AddComponent<iTween>().args = args;
	}

	// Takes the alpha of the object's SpriteRenderer to "alpha".
	public static void FadeTo (GameObject target, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.fade = true;
	}

	bool IsLocal () {
		return args.ContainsKey("islocal") && (bool)args["islocal"];
	}

	void Start () {
		if (fade) {
			fromAlpha = GetComponent<SpriteRenderer>().color.a;
		} else {
			from = IsLocal() ? transform.localPosition : transform.position;
		}
	}

	void Update () {
		float duration = Convert.ToSingle(args["time"]);
		if (elapsed >= duration) {
			return;
		}
		elapsed += Time.deltaTime;
		float t = Math.Min(1f, elapsed / duration);
		if (fade) {
			SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
			Color color = spriteRenderer.color;
			color.a = fromAlpha + (Convert.ToSingle(args["alpha"]) - fromAlpha) * t;
			spriteRenderer.color = color;
			return;
		}
		Vector3 to = from;
		if (args.ContainsKey("x")) {
			to.x = Convert.ToSingle(args["x"]);
		}
		if (args.ContainsKey("y")) {
			to.y = Convert.ToSingle(args["y"]);
		}
		if (args.ContainsKey("z")) {
			to.z = Convert.ToSingle(args["z"]);
		}
		Vector3 now = from + new Vector3((to.x - from.x) * t, (to.y - from.y) * t, (to.z - from.z) * t);
		if (IsLocal()) {
			transform.localPosition = now;
		} else {
			transform.position = now;
		}
	}
}
