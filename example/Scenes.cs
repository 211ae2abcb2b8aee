using System.Reflection;
using UnityEngine;

// The four scenes, as Unity's scene files would make them: each object with a SpriteRenderer, a
// BoxCollider on those whose name a script compares, its scripts, and their public fields set as in
// the Inspector. Missing art and sounds are blank placeholders named after their fields.
public static class Scenes {

	// The game's world objects stand one unit apart in one 15x20 block far from the rooms, so a tap
	// hits only the tapped object, also when MoveMenu casts its second ray after moving the camera.
	const float BlockX = 300f;
	const float BlockY = 300f;
	static int placed;

	public static void Register () {
		EngineHost.scenes["Title"] = Title;
		EngineHost.scenes["Information"] = Information;
		EngineHost.scenes["Ending"] = Ending;
		EngineHost.scenes["MainGames"] = MainGames;
	}

	static void Title () {
		Common();
		Make("Mainmenu01", 0f, 0f, 0f, false).AddComponent<Mainmenu01>();
		Commonobjs ads = Make("Commonobjs", 0f, 0f, 0f, false).AddComponent<Commonobjs>();
		ads.Android_Banner = "ca-app-pub-example/android-banner";
		ads.Android_Interstitial = "ca-app-pub-example/android-interstitial";
		ads.ios_Banner = "ca-app-pub-example/ios-banner";
		ads.ios_Interstitial = "ca-app-pub-example/ios-interstitial";
		Script<Localizer>(Make("Localizer", 0f, 2f, 13f, false));
		Make("btn0001", 0f, -1.4f, 12f, true);
		Make("btn0002", 0f, -2.9f, 12f, true);
		Make("btn0003", 0f, -4.4f, 12f, true);
		Make("bg_orange", 0f, -15f, 13f, false);
		Make("fadetxc", 0f, 30f, 12f, false);
		Make("bg_glay", 1.5f, 0f, 11f, true);
		Make("backtotitle", -1.5f, 0f, 11f, true);
	}

	static void Information () {
		Common();
		Make("Mainmenu02", 0f, 0f, 0f, false).AddComponent<Mainmenu02>();
		Make("btn0004", 0f, -4.4f, 12f, true);
		Make("bg_orange", 0f, -15f, 13f, false);
	}

	static void Ending () {
		Common();
		Make("Mainmenu03", 0f, 0f, 0f, false).AddComponent<Mainmenu03>();
		Make("btn0004", 0f, -4.4f, 12f, true);
		Make("btn0005", 0f, -1.4f, 12f, true);
		Make("btn0006", 0f, -2.9f, 12f, true);
		Make("bg_orange", 0f, -15f, 13f, false);
	}

	static void MainGames () {
		GameObject camera = Common();
		Make("MoveMenu", 0f, 0f, 0f, false).AddComponent<MoveMenu>();
		// The inventory and the other parts that follow the camera.
		for (int n = 1; n <= 5; n++) {
			Script<Itemchanges001>(Hud(camera, "ItemWaku0" + n, -3.34f + 1.67f * (n - 1), -4.9f, 13f, true));
		}
		Hud(camera, "ItemWakuSS", 0f, 42f, 13.5f, false);
		Hud(camera, "Itembox00", 0f, 50f, 12f, false);
		foreach (string name in "Item001b Item002b Item004b Item005b Item007b Item008b Item009b Item012b Item013b Item014b Item015b Item016b".Split(' ')) {
			GameObject image = Hud(camera, name, 0f, 49f, 12f, false);
			if (name == "Item002b" || name == "Item005b" || name == "Item009b" || name == "Item013b") {
				Script<Itemchanges001>(image);
			}
		}
		Hud(camera, "fadetxc", 0f, 30f, 12f, false);
		Hud(camera, "Btn_home", -4f, 6f, 11f, true);
		Hud(camera, "Btn_Information", 4f, 6f, 11f, true);
		Hud(camera, "btn_close", 0f, -2f, 11f, true);
		Hud(camera, "btn_close2", 4f, 4.5f, 11f, true);
		// The rooms' objects.
		placed = 0;
		for (int n = 1; n <= 71; n++) {
			Place("TouB" + n.ToString("000"), true);
		}
		for (int n = 1; n <= 42; n++) {
			Place("yajirushi" + n.ToString("000"), true);
		}
		foreach (string name in "Numbb01 Numbb02 Numbb03 Numbb04 Numbc01 Numbc02 Numbc03 Numbc04 Numbc05".Split(' ')) {
			Script<Itemchanges001>(Place(name, true));
		}
		foreach (string name in "Colorbb01 Colorbb02 Colorbb03 ItemTouB01 ItemTouB02 BI0202 BI1102 BI1202 BI1808".Split(' ')) {
			Place(name, true);
		}
		foreach (string name in "BI0101 BI0105 BI0106 BI0302 BI0303 BI0503 BI0504 BI0601 BI0704 BI0802 BI0901 BI0902 BI0903 BI0904 BI0905 BI1001 BI1002 BI1003 BI1004 BI1005 BI1101 BI1401 BI1403 BI1703 BI1902sldoor hameblo01 hameblo02 hameblo03 yajirushi001m yajirushi002m".Split(' ')) {
			Place(name, false);
		}
		// The door, closed: MoveMenu opens it to x 1 and lets the player through past x 0.8.
		Make("BI0104", 0f, 4.3f, 13.5f, false);
	}

	// The camera, the sounds and the scene changer, in every scene.
	static GameObject Common () {
		GameObject camera = Make("MainCamera", 0f, 0f, 0f, false);
		camera.AddComponent<Camera>();
		GameObject sounds = Make("SoundManegers", 0f, 0f, 0f, false);
		sounds.AddComponent<AudioSource>();
		Script<SoundManegers>(sounds);
		UI_SceneChange sceneChange = Make("UI_SceneChange", 0f, 0f, 0f, false).AddComponent<UI_SceneChange>();
		sceneChange.Android_Review = "market://details?id=com.example.escape";
		sceneChange.ios_Review = "itms-apps://itunes.apple.com/app/id000000000";
		sceneChange.Android_Social = "https://twitter.com/intent/tweet?text=Escaped!%20(Android)";
		sceneChange.ios_Social = "https://twitter.com/intent/tweet?text=Escaped!%20(iOS)";
		return camera;
	}

	static GameObject Make (string name, float x, float y, float z, bool tapped) {
		GameObject obj = new GameObject(name);
		obj.transform.position = new Vector3(x, y, z);
		obj.AddComponent<SpriteRenderer>();
		if (tapped) {
			obj.AddComponent<BoxCollider>();
		}
		return obj;
	}

	static GameObject Hud (GameObject camera, string name, float x, float y, float z, bool tapped) {
		GameObject obj = Make(name, 0f, 0f, 0f, tapped);
		obj.transform.parent = camera.transform;
		obj.transform.localPosition = new Vector3(x, y, z);
		return obj;
	}

	static GameObject Place (string name, bool tapped) {
		GameObject obj = Make(name, BlockX + placed % 15, BlockY + placed / 15, 13.5f, tapped);
		placed++;
		return obj;
	}

	// Adds a script with its Sprite and AudioClip fields set to blank placeholders named after the fields.
	static T Script<T> (GameObject obj) where T : MonoBehaviour, new() {
		T script = obj.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(Sprite)) {
				field.SetValue(script, new Sprite { name = field.Name });
			} else if (field.FieldType == typeof(AudioClip)) {
				field.SetValue(script, new AudioClip { name = field.Name });
			}
		}
		return script;
	}
}
