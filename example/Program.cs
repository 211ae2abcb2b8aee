using System;
using System.Collections.Generic;
using UnityEngine;

// The start: plays the engine's part. It loads the Title, then taps the objects named on the command
// line in turn, and prints a line after loading and after each tap.
//   dotnet run --project example -- [--ja] [--ios|--ipad] TAP...    (TAP: NAME, or hold:NAME for a long press)
public static class Program {

	public static void Main (string[] args) {
		List<string> flags = new List<string>();
		List<string> taps = new List<string>();
		foreach (string arg in args) {
			(arg.StartsWith("--") ? flags : taps).Add(arg);
		}
		Start(flags.ToArray());
		Console.WriteLine(Describe("start"));
		foreach (string tap in taps) {
			Tap(tap);
			Console.WriteLine(Describe(tap));
		}
	}

	// A new run of the Android player (--ios: an iPhone, --ipad: an iPad) on an English (--ja: Japanese) system.
	public static void Start (params string[] flags) {
		List<string> flag = new List<string>(flags);
		EngineHost.Reset();
		Application.systemLanguage = flag.Contains("--ja") ? SystemLanguage.Japanese : SystemLanguage.English;
		Application.platform = flag.Contains("--ios") || flag.Contains("--ipad") ? RuntimePlatform.IPhonePlayer : RuntimePlatform.Android;
		SystemInfo.deviceModel = flag.Contains("--ipad") ? "iPad4,1" : flag.Contains("--ios") ? "iPhone7,2" : "Nexus 5";
		Scenes.Register();
		Application.LoadLevel("Title");
		Run(7f);
	}

	// Aims the mouse at the object, presses for one frame (or holds one second), releases in the next
	// frame, then runs 7 seconds of frames so that Invokes and tweens finish.
	public static void Tap (string tap) {
		bool hold = tap.StartsWith("hold:");
		string name = hold ? tap.Substring(5) : tap;
		GameObject target = GameObject.Find(name);
		if (target == null) {
			Console.Error.WriteLine("no object " + name + " in " + EngineHost.scene);
			return;
		}
		EngineHost.Press(target.transform.position - Camera.main.transform.position);
		Run(hold ? 1f : 1f / 60f);
		EngineHost.Release();
		Run(7f);
	}

	// The tap, the scene, the camera's position, SceneNO, and the sprites on the Title's Localizer or on the inventory.
	public static string Describe (string tap) {
		Vector3 camera = Camera.main.transform.position;
		string line = tap + ": " + EngineHost.scene + ", camera (" + camera.x + ", " + camera.y + ", " + camera.z + "), SceneNO " + PlayerPrefs.GetInt("SceneNO");
		if (EngineHost.scene == "Title") {
			line += ", Localizer " + SpriteOn("Localizer");
		} else if (EngineHost.scene == "MainGames") {
			line += ", slots";
			for (int n = 1; n <= 5; n++) {
				line += " " + SpriteOn("ItemWaku0" + n);
			}
		}
		return line;
	}

	static string SpriteOn (string name) {
		Sprite sprite = GameObject.Find(name).GetComponent<SpriteRenderer>().sprite;
		return sprite == null ? "-" : sprite.name;
	}

	// Frames at 60 a second.
	static void Run (float seconds) {
		for (int frame = 0; frame < Math.Round(seconds * 60f); frame++) {
			EngineHost.Frame(1f / 60f);
		}
	}
}
