using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine is global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game as the example does, through its scene builders and its tap, and keeps what it prints.
static class Play {

	public static StringWriter Output;
	public static StringWriter Errors;

	// A new run of the player: Commonobjs keeps one instance a run.
	public static void Start (params string[] flags) {
		// Clears the private flag before Program.Start, so each test gets its own run.
		typeof(Commonobjs).GetField("created", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Output = new StringWriter();
		Errors = new StringWriter();
		// Redirected before Start so everything the run prints lands in this test's writers.
		Console.SetOut(Output);
		Console.SetError(Errors);
		Program.Start(flags);
	}

	// Continues a saved game from the title, the save written "KEY VALUE KEY VALUE".
	public static void Continue (string save) {
		string[] words = save.Split(' ');
		// Words go in pairs: an odd count throws on words[i + 1], and each value must parse as an
		// int.
		for (int i = 0; i < words.Length; i += 2) {
			PlayerPrefs.SetInt(words[i], int.Parse(words[i + 1]));
		}
		Program.Tap("btn0002");
	}

	public static void Taps (string taps) {
		foreach (string tap in taps.Split(' ')) {
			Program.Tap(tap);
		}
	}

	public static string Line () {
		return Program.Describe("");
	}

	public static int Pref (string key) {
		return PlayerPrefs.GetInt(key);
	}

	public static Vector3 Local (string name) {
		return GameObject.Find(name).transform.localPosition;
	}

	public static string SpriteOn (string name) {
		Sprite sprite = GameObject.Find(name).GetComponent<SpriteRenderer>().sprite;
		return sprite == null ? null : sprite.name;
	}
}
