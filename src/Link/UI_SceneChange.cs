/*
 * Loads the named scene for each scene method, and opens the review or share address for the
 * running platform; the four string fields hold those addresses, one per platform and action.
 */
using UnityEngine;

public class UI_SceneChange : MonoBehaviour {

	public string Android_Review = "";
	public string ios_Review = "";
	public string Android_Social = "";
	public string ios_Social = "";

	void Title () {
		Application.LoadLevel("Title");
	}

	void MainGames () {
		Application.LoadLevel("MainGames");
	}

	//続きから: インタースティシャル広告を出してから
	void MainGames_int () {
		// Needs Commonobjs.commons to point at an object with a Commonobjs component, which the
		// Title scene builds; the ad call runs before the load.
		Commonobjs.commons.GetComponent<Commonobjs>().RequestBannerINTSHOW();
		Application.LoadLevel("MainGames");
	}

	void Information () {
		Application.LoadLevel("Information");
	}

	void Ending () {
		Application.LoadLevel("Ending");
	}

	//レビュー
	void ReviewW () {
		//Android
		if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL(Android_Review);
		}
		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			// Any platform other than Android or IPhonePlayer matches neither check, so nothing
			// opens.
			Application.OpenURL(ios_Review);
		}
	}

	//シェア
	void SocialT () {
		//Android
		if (Application.platform == RuntimePlatform.Android) {
			Application.OpenURL(Android_Social);
		}
		//iOS
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			Application.OpenURL(ios_Social);
		}
	}

}
