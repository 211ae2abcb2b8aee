/*
 * Runs a point-and-click puzzle inside one Unity scene by jumping the main camera between fixed
 * grid positions, with the current view numbered by the PlayerPrefs key "SceneNO". Start reads
 * that number and the saved item and flag keys to rebuild the view: it destroys objects already
 * collected, restores inventory slot sprites and piece tints, and repeats the results of solved
 * puzzles. On each press, Update first hands the tap to the TapSceneNNN handler for the current
 * view, then runs a second raycast for arrows, inventory slots, item combining and UI buttons that
 * work in any view. Puzzle checks (hanbetsu00n) run after each dial or piece change and, when
 * solved, schedule cbchien callbacks through Invoke that move the camera or animate objects after
 * a short delay. All lasting progress is stored as PlayerPrefs integers, while dial positions,
 * path progress and the button sequence live only in fields of this component and reset when it is
 * recreated.
 */
using UnityEngine;

//シーン移動スクリプト。
public class MoveMenu : MonoBehaviour
{
	/// <summary>
	/// Camera target for the next move. Every navigation path writes both CamPosX and CamPosY
	/// before CommonScript, Loading or a direct MainCamera assignment reads them. Views sit on a
	/// grid with X steps of 15 and Y steps of 20; for example, scene 9 is at (15, -20).
	/// </summary>
	private int CamPosX;
	private int CamPosY;
	/// <summary>
	/// Cached copy of the PlayerPrefs "SceneNO" value. The saved key is the authority: handlers
	/// write the key, not this field, so Update re-reads the key on every press.
	/// </summary>
	private int SceneNO;
	/// <summary>
	/// Realtime timestamp of the press that armed the long press, compared against longTapDuration
	/// in LongPress.
	/// </summary>
	private float lastTap;
	/// <summary>
	/// True while a long press is armed. LongPressCheck sets it on an inventory tap; a mouse
	/// release or LongPress firing clears it. Each hold therefore shows the enlarged image at most
	/// once.
	/// </summary>
	private bool tapFlg;
	/// <summary>
	/// Item number whose enlarged image LongPress shows. The inventory-slot branches of Update
	/// write it, and a later matching item in the same slot overwrites an earlier one.
	/// </summary>
	private int Selectitem;
	/// <summary>
	/// Whether the four number dials of view 8 react to taps. TouB017 turns it on; the arrows that
	/// return to view 1 and reset the dials turn it off.
	/// </summary>
	private bool djnum00flg;
	/// <summary>
	/// Current digit of dial Numbb01, cycling 0..6. djnum02..04 do the same for Numbb02..04, and
	/// hanbetsu002 compares all four. They are kept only in memory.
	/// </summary>
	private int djnum01;
	private int djnum02;
	private int djnum03;
	private int djnum04;
	/// <summary>
	/// Progress through the tap sequence of path view 27, from 0 (nothing matched) to 9 (final
	/// check passed). TapScene027 holds the order.
	/// </summary>
	private int rockPathStep;
	/// <summary>
	/// Scratch color channels. Callers set all three and then call boxColorChange01, 02 or 03,
	/// which copy them into sprite colors with alpha 1.
	/// </summary>
	private float boxRed;
	private float boxGreen;
	private float boxBlue;
	/// <summary>
	/// Progress through the button sequence of view 29, 0..4. It is held in memory only and reset
	/// by the arrows that leave that view.
	/// </summary>
	private int mitsubtn;
	/// <summary>
	/// Limits SE_016 to the first entry into view 10 per run. It is not saved, so the sound plays
	/// again after a restart.
	/// </summary>
	private bool animalsound;
	/// <summary>
	/// Seconds a press on an inventory slot must be held before LongPress shows the enlarged item
	/// image.
	/// </summary>
	private float longTapDuration = 0.6f;
	/// <summary>
	/// State of color dial Numbc01, cycling 1..3. djcl02..05 do the same for Numbc02..05, and
	/// hanbetsu001 compares all five. Starting at 1 matches the ChangeT01 sprite that the returning
	/// arrows reset the dials to.
	/// </summary>
	private int djcl01 = 1;
	private int djcl02 = 1;
	private int djcl03 = 1;
	private int djcl04 = 1;
	private int djcl05 = 1;

	/// <summary>
	/// Restores the saved view and progress in a fixed order: camera position from "SceneNO", then
	/// each item's pickups and slot sprite, then story flags, then the tints of the three pieces,
	/// and last the solved state of the final door.
	/// </summary>
	void Start()
	{
		SceneNO = PlayerPrefs.GetInt("SceneNO");
		// Maps each view number to its grid position, the same coordinates the navigation code
		// writes. SceneNO 1 (the origin), 0 on a fresh save and any unlisted number fall through,
		// leaving the camera where the scene placed it. Loading is used rather than CommonScript,
		// so no sound plays on load.
		if (SceneNO == 2) { CamPosX = 15; CamPosY = 0; Loading(); }
		else if (SceneNO == 3) { CamPosX = 30; CamPosY = 0; Loading(); }
		else if (SceneNO == 4) { CamPosX = 45; CamPosY = 0; Loading(); }
		else if (SceneNO == 5) { CamPosX = 60; CamPosY = 0; Loading(); }
		else if (SceneNO == 6) { CamPosX = 75; CamPosY = 0; Loading(); }
		else if (SceneNO == 7) { CamPosX = 90; CamPosY = 0; Loading(); }
		else if (SceneNO == 8) { CamPosX = 0; CamPosY = -20; Loading(); }
		else if (SceneNO == 9) { CamPosX = 15; CamPosY = -20; Loading(); }
		else if (SceneNO == 10) { CamPosX = 30; CamPosY = -20; Loading(); }
		else if (SceneNO == 11) { CamPosX = 90; CamPosY = 20; Loading(); }
		else if (SceneNO == 12) { CamPosX = 90; CamPosY = 40; Loading(); }
		else if (SceneNO == 13) { CamPosX = 90; CamPosY = 60; Loading(); }
		else if (SceneNO == 14) { CamPosX = 60; CamPosY = 20; Loading(); }
		else if (SceneNO == 15) { CamPosX = 0; CamPosY = -40; Loading(); }
		else if (SceneNO == 16) { CamPosX = 60; CamPosY = 40; Loading(); }
		else if (SceneNO == 20) { CamPosX = 45; CamPosY = -20; Loading(); }
		else if (SceneNO == 21) { CamPosX = 60; CamPosY = -20; Loading(); }
		else if (SceneNO == 22) { CamPosX = 75; CamPosY = -20; Loading(); }
		else if (SceneNO == 23) { CamPosX = 90; CamPosY = -20; Loading(); }
		else if (SceneNO == 24) { CamPosX = 15; CamPosY = -40; Loading(); }
		else if (SceneNO == 25) { CamPosX = 30; CamPosY = -40; Loading(); }
		else if (SceneNO == 26) { CamPosX = 45; CamPosY = -40; Loading(); }
		else if (SceneNO == 27) { CamPosX = 60; CamPosY = -40; Loading(); }
		else if (SceneNO == 28) { CamPosX = 45; CamPosY = -60; Loading(); }
		else if (SceneNO == 29) { CamPosX = 75; CamPosY = -40; Loading(); }

		// Most item keys follow one pattern: 0 means not found, an odd value means held, the next
		// even value is the same form while selected in its slot, and a top value means used up.
		// On load, selected forms drop back to held ones (2 to 1, 4 to 3, 6 to 5) so nothing is
		// highlighted, the pickup objects are destroyed and a slot sprite is chosen with
		// SendMessage ChangeTnn.
		int item01 = PlayerPrefs.GetInt("Item01");
		if (item01 == 1 || item01 == 2) {
			PlayerPrefs.SetInt("Item01", 1);
			Destroy(GameObject.Find("TouB010"));
			Destroy(GameObject.Find("BI0704"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT01");
		} else if (item01 == 3) {
			Destroy(GameObject.Find("TouB010"));
			Destroy(GameObject.Find("BI0704"));
			Destroy(GameObject.Find("BI0901"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT02");
		}

		// Item07 shares slot ItemWaku01 with Item01 and Item14. Its block runs after Item01's and
		// before Item14's, so the last found item in that order sets the slot sprite. Reordering
		// these blocks would change which sprite wins; the same holds for the other shared slots.
		int item07 = PlayerPrefs.GetInt("Item07");
		if (item07 == 1 || item07 == 2) {
			PlayerPrefs.SetInt("Item07", 1);
			Destroy(GameObject.Find("TouB023"));
			Destroy(GameObject.Find("BI1001"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT03");
		} else if (item07 == 3) {
			Destroy(GameObject.Find("TouB023"));
			Destroy(GameObject.Find("BI1001"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT04");
		}

		// Item14 at 3 or 4 means its piece sits in a frame of view 29 (4 once that puzzle is
		// solved). The value is kept as is, and hameblo01 is moved to the placed position that
		// TouB069 uses.
		int item14 = PlayerPrefs.GetInt("Item14");
		if (item14 == 1 || item14 == 2) {
			PlayerPrefs.SetInt("Item14", 1);
			// TouB032 in view 23 is removed together with the pickup, as in TapScene028, so the
			// link through it stays gone after a reload.
			Destroy(GameObject.Find("TouB038"));
			Destroy(GameObject.Find("TouB032"));
			Destroy(GameObject.Find("BI1703"));
			GameObject.Find("ItemWaku01").SendMessage("ChangeT06");
		} else if (item14 == 3 || item14 == 4) {
			Destroy(GameObject.Find("TouB038"));
			Destroy(GameObject.Find("TouB032"));
			Destroy(GameObject.Find("BI1703"));
			GameObject.Find("hameblo01").transform.localPosition = new Vector3(73.77f, -60.44f, 13.5f);
			GameObject.Find("ItemWaku01").SendMessage("ChangeT07");
		}

		// For Item02, 3/4 is the form reached at TouB014..016 and 5 means it was handed over at
		// TouB019 in view 9. At 5 the slot sprite is left to Item05, whose block follows and which
		// TouB019 sets to 1 at the same moment.
		int item02 = PlayerPrefs.GetInt("Item02");
		if (item02 == 1 || item02 == 2) {
			PlayerPrefs.SetInt("Item02", 1);
			Destroy(GameObject.Find("TouB013"));
			Destroy(GameObject.Find("BI0503"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT01");
		} else if (item02 == 3 || item02 == 4) {
			PlayerPrefs.SetInt("Item02", 3);
			Destroy(GameObject.Find("TouB013"));
			Destroy(GameObject.Find("BI0503"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT02");
			// Item002b is this item's enlarged image. ChangeT01 switches it to the converted form,
			// as the live handler does.
			GameObject.Find("Item002b").SendMessage("ChangeT01");
		} else if (item02 == 5) {
			Destroy(GameObject.Find("TouB013"));
			Destroy(GameObject.Find("BI0503"));
			GameObject.Find("Item002b").SendMessage("ChangeT01");
		}

		// Item05 reaches 3/4 through ItemTouB01 and 5 once used at TouB040. At 5 it still sends
		// ChangeT05, but Item15's block, run next, replaces that sprite because TouB040 gives
		// Item15 at the same time.
		int item05 = PlayerPrefs.GetInt("Item05");
		if (item05 == 1 || item05 == 2) {
			PlayerPrefs.SetInt("Item05", 1);
			Destroy(GameObject.Find("TouB019"));
			Destroy(GameObject.Find("BI0902"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT03");
		} else if (item05 == 3 || item05 == 4) {
			PlayerPrefs.SetInt("Item05", 3);
			Destroy(GameObject.Find("TouB019"));
			Destroy(GameObject.Find("BI0902"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT04");
			GameObject.Find("Item005b").SendMessage("ChangeT01");
		} else if (item05 == 5) {
			Destroy(GameObject.Find("TouB019"));
			Destroy(GameObject.Find("BI0902"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT05");
			GameObject.Find("Item005b").SendMessage("ChangeT01");
		}

		// Item15 mirrors Item14 for slot ItemWaku02, with piece hameblo02 at X 75.
		int item15 = PlayerPrefs.GetInt("Item15");
		if (item15 == 1 || item15 == 2) {
			PlayerPrefs.SetInt("Item15", 1);
			Destroy(GameObject.Find("TouB040"));
			Destroy(GameObject.Find("BI1401"));
			GameObject.Find("ItemWaku02").SendMessage("ChangeT06");
		} else if (item15 == 3 || item15 == 4) {
			Destroy(GameObject.Find("TouB040"));
			Destroy(GameObject.Find("BI1401"));
			GameObject.Find("hameblo02").transform.localPosition = new Vector3(75f, -60.44f, 13.5f);
			GameObject.Find("ItemWaku02").SendMessage("ChangeT07");
		}

		// Item04 reaches 3 when it is used at ItemTouB02 to advance Item09.
		int item04 = PlayerPrefs.GetInt("Item04");
		if (item04 == 1 || item04 == 2) {
			PlayerPrefs.SetInt("Item04", 1);
			Destroy(GameObject.Find("TouB012"));
			Destroy(GameObject.Find("BI0303"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT01");
		} else if (item04 == 3) {
			Destroy(GameObject.Find("TouB012"));
			Destroy(GameObject.Find("BI0303"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT02");
		}

		// Item13 at 5 was used at BI1102. The live handler only faded BI1102, but here it is
		// destroyed outright.
		int item13 = PlayerPrefs.GetInt("Item13");
		if (item13 == 1 || item13 == 2) {
			PlayerPrefs.SetInt("Item13", 1);
			Destroy(GameObject.Find("TouB026"));
			Destroy(GameObject.Find("BI0504"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT03");
		} else if (item13 == 3 || item13 == 4) {
			PlayerPrefs.SetInt("Item13", 3);
			Destroy(GameObject.Find("TouB026"));
			Destroy(GameObject.Find("BI0504"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT04");
			GameObject.Find("Item013b").SendMessage("ChangeT01");
		} else if (item13 == 5) {
			Destroy(GameObject.Find("TouB026"));
			Destroy(GameObject.Find("BI0504"));
			Destroy(GameObject.Find("BI1102"));
			GameObject.Find("ItemWaku03").SendMessage("ChangeT05");
			GameObject.Find("Item013b").SendMessage("ChangeT01");
		}

		// Item08 at 3 repeats everything its use caused. It sets Flag03opener again and removes
		// BI1003, BI0904 and BI1004; the last was removed by cbchien04, so this also covers a quit
		// before that 0.6 s delay ran.
		int item08 = PlayerPrefs.GetInt("Item08");
		if (item08 == 1 || item08 == 2) {
			PlayerPrefs.SetInt("Item08", 1);
			Destroy(GameObject.Find("BI0202"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT01");
		} else if (item08 == 3) {
			PlayerPrefs.SetInt("Flag03opener", 1);
			Destroy(GameObject.Find("BI0202"));
			Destroy(GameObject.Find("BI1003"));
			Destroy(GameObject.Find("BI1004"));
			Destroy(GameObject.Find("BI0904"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT02");
		}

		// Picking up Item12 also saved Flag04changer and raised BI0105's sorting order, so both
		// are reapplied. At 3, BI0104 goes straight to local X 1, the end point of cbchien06's
		// tween, so TouB028, which needs X > 0.8, passes at once.
		int item12 = PlayerPrefs.GetInt("Item12");
		if (item12 == 1 || item12 == 2) {
			PlayerPrefs.SetInt("Item12", 1);
			Destroy(GameObject.Find("TouB025"));
			Destroy(GameObject.Find("BI1005"));
			Destroy(GameObject.Find("BI0905"));
			GameObject.Find("BI0105").GetComponent<Renderer>().sortingOrder = 5;
			PlayerPrefs.SetInt("Flag04changer", 1);
			GameObject.Find("ItemWaku04").SendMessage("ChangeT03");
		} else if (item12 == 3) {
			Destroy(GameObject.Find("TouB025"));
			Destroy(GameObject.Find("BI1005"));
			Destroy(GameObject.Find("BI0905"));
			GameObject.Find("BI0105").GetComponent<Renderer>().sortingOrder = 5;
			PlayerPrefs.SetInt("Flag04changer", 1);
			Destroy(GameObject.Find("TouB027"));
			GameObject.Find("BI0106").GetComponent<Renderer>().sortingOrder = 6;
			GameObject.Find("BI0104").transform.localPosition = new Vector3(1f, 4.3f, 13.5f);
			GameObject.Find("ItemWaku04").SendMessage("ChangeT04");
		}

		// Item16 mirrors Item14 for slot ItemWaku04, with piece hameblo03 at X 76.23.
		int item16 = PlayerPrefs.GetInt("Item16");
		if (item16 == 1 || item16 == 2) {
			PlayerPrefs.SetInt("Item16", 1);
			Destroy(GameObject.Find("BI1808"));
			GameObject.Find("ItemWaku04").SendMessage("ChangeT06");
		} else if (item16 == 3 || item16 == 4) {
			Destroy(GameObject.Find("BI1808"));
			GameObject.Find("hameblo03").transform.localPosition = new Vector3(76.23f, -60.44f, 13.5f);
			GameObject.Find("ItemWaku04").SendMessage("ChangeT07");
		}

		// Item09 advances through four forms: 1/2 found, 3/4 after ItemTouB02 with Item07, 5/6
		// after ItemTouB02 with Item04, and 7 after use at TouB024. Every form past 0 removes the
		// same four pickup objects, including TouB003 and BI0302 in view 3.
		int item09 = PlayerPrefs.GetInt("Item09");
		if (item09 == 1 || item09 == 2) {
			PlayerPrefs.SetInt("Item09", 1);
			Destroy(GameObject.Find("TouB020"));
			Destroy(GameObject.Find("BI0601"));
			Destroy(GameObject.Find("TouB003"));
			Destroy(GameObject.Find("BI0302"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT01");
		} else if (item09 == 3 || item09 == 4) {
			PlayerPrefs.SetInt("Item09", 3);
			Destroy(GameObject.Find("TouB020"));
			Destroy(GameObject.Find("BI0601"));
			Destroy(GameObject.Find("TouB003"));
			Destroy(GameObject.Find("BI0302"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT02");
			GameObject.Find("Item009b").SendMessage("ChangeT01");
		} else if (item09 == 5 || item09 == 6) {
			PlayerPrefs.SetInt("Item09", 5);
			Destroy(GameObject.Find("TouB020"));
			Destroy(GameObject.Find("BI0601"));
			Destroy(GameObject.Find("TouB003"));
			Destroy(GameObject.Find("BI0302"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT03");
			GameObject.Find("Item009b").SendMessage("ChangeT02");
		} else if (item09 == 7) {
			Destroy(GameObject.Find("TouB020"));
			Destroy(GameObject.Find("BI0601"));
			Destroy(GameObject.Find("TouB003"));
			Destroy(GameObject.Find("BI0302"));
			Destroy(GameObject.Find("BI1002"));
			GameObject.Find("ItemWaku05").SendMessage("ChangeT04");
			GameObject.Find("Item009b").SendMessage("ChangeT02");
		}

		// Each saved story flag removes the object its live handler removed: BI0101 for the number
		// lock, BI0903 for the light and BI1202 for Flag03kami.
		if (PlayerPrefs.GetInt("Flag01number") == 1) {
			Destroy(GameObject.Find("BI0101"));
		}
		if (PlayerPrefs.GetInt("Flag02light") == 1) {
			Destroy(GameObject.Find("BI0903"));
		}
		if (PlayerPrefs.GetInt("Flag03kami") == 1) {
			Destroy(GameObject.Find("BI1202"));
			GameObject.Find("BI1403").GetComponent<Renderer>().sortingOrder = 10;
		}

		// Tints of the three pieces: codes 1..7 in Flagblockc01..03 map to the same RGB triples
		// TapScene025 writes. A value of 0 or anything else leaves the sprites' current color.
		// Each block sets the shared box fields before its own boxColorChange call, so the fields
		// end up holding the last tint applied.
		int block01 = PlayerPrefs.GetInt("Flagblockc01");
		if (block01 == 1) {
			boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
			boxColorChange01();
		} else if (block01 == 2) {
			boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
			boxColorChange01();
		} else if (block01 == 3) {
			boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
			boxColorChange01();
		} else if (block01 == 4) {
			boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
			boxColorChange01();
		} else if (block01 == 5) {
			boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
			boxColorChange01();
		} else if (block01 == 6) {
			boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
			boxColorChange01();
		} else if (block01 == 7) {
			boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
			boxColorChange01();
		}

		// The same table for the second piece, applied to slot 2, Item015b and hameblo02.
		int block02 = PlayerPrefs.GetInt("Flagblockc02");
		if (block02 == 1) {
			boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
			boxColorChange02();
		} else if (block02 == 2) {
			boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
			boxColorChange02();
		} else if (block02 == 3) {
			boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
			boxColorChange02();
		} else if (block02 == 4) {
			boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
			boxColorChange02();
		} else if (block02 == 5) {
			boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
			boxColorChange02();
		} else if (block02 == 6) {
			boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
			boxColorChange02();
		} else if (block02 == 7) {
			boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
			boxColorChange02();
		}

		// The same table for the third piece, applied to slot 4, Item016b and hameblo03.
		int block03 = PlayerPrefs.GetInt("Flagblockc03");
		if (block03 == 1) {
			boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
			boxColorChange03();
		} else if (block03 == 2) {
			boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
			boxColorChange03();
		} else if (block03 == 3) {
			boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
			boxColorChange03();
		} else if (block03 == 4) {
			boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
			boxColorChange03();
		} else if (block03 == 5) {
			boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
			boxColorChange03();
		} else if (block03 == 6) {
			boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
			boxColorChange03();
		} else if (block03 == 7) {
			boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
			boxColorChange03();
		}

		// All three pieces at 4 means hanbetsu003 succeeded. The sliding door is placed at X 85,
		// where cbchien08's tween ends, and BI1101 is removed.
		if (item14 == 4 && item15 == 4 && item16 == 4) {
			GameObject.Find("BI1902sldoor").transform.localPosition = new Vector3(85f, -38.7f, 13.5f);
			Destroy(GameObject.Find("BI1101"));
		}
	}

	/// <summary>
	/// Every frame checks the long press. On a press, the tap goes first to the current view's
	/// handler and then to a shared raycast that handles names usable in any view.
	/// </summary>
	void Update()
	{
		// Runs every frame rather than only on presses, because the hold time can run out while no
		// input event arrives.
		LongPress();
		if (Input.GetMouseButtonDown(0)) {
			// Re-read from PlayerPrefs on every press, since handlers, arrows and Invoke callbacks
			// write the key rather than this field. Numbers with no branch, 1 among them, get only
			// the shared checks that follow.
			SceneNO = PlayerPrefs.GetInt("SceneNO");
			if (SceneNO == 2) { TapScene002(); }
			else if (SceneNO == 3) { TapScene003(); }
			else if (SceneNO == 4) { TapScene004(); }
			else if (SceneNO == 5) { TapScene005(); }
			else if (SceneNO == 6) { TapScene006(); }
			else if (SceneNO == 7) { TapScene007(); }
			else if (SceneNO == 8) { TapScene008(); }
			else if (SceneNO == 9) { TapScene009(); }
			else if (SceneNO == 10) { TapScene010(); }
			else if (SceneNO == 11) { TapScene011(); }
			else if (SceneNO == 12) { TapScene012(); }
			else if (SceneNO == 13) { TapScene013(); }
			else if (SceneNO == 14) { TapScene014(); }
			else if (SceneNO == 15) { TapScene015(); }
			else if (SceneNO == 16) { TapScene016(); }
			else if (SceneNO == 20) { TapScene020(); }
			else if (SceneNO == 21) { TapScene021(); }
			else if (SceneNO == 22) { TapScene022(); }
			else if (SceneNO == 23) { TapScene023(); }
			else if (SceneNO == 24) { TapScene024(); }
			else if (SceneNO == 25) { TapScene025(); }
			else if (SceneNO == 26) { TapScene026(); }
			else if (SceneNO == 27) { TapScene027(); }
			else if (SceneNO == 28) { TapScene028(); }
			else if (SceneNO == 29) { TapScene029(); }

			// A second raycast, independent of the view handler. Both run on the same press, so an
			// object name handled in both places would react twice.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit)) {
				string tapName = hit.collider.gameObject.name;
				// Arrow objects set the grid target and the saved view number, flash one of two
				// overlay arrows and move the camera with SE_001 through CommonScript.
				// yajirushi001..008 move among views 1..4 at Y 0, and 021..028 among views 20..23
				// at Y -20.
				if (tapName == "yajirushi001") {
					CamPosX = 45; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 4);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi002") {
					CamPosX = 15; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 2);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi003") {
					CamPosX = 0; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 1);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi004") {
					CamPosX = 30; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 3);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi005") {
					CamPosX = 15; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 2);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi006") {
					CamPosX = 45; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 4);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi007") {
					CamPosX = 30; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 3);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi008") {
					CamPosX = 0; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 1);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi009" || tapName == "yajirushi018" || tapName == "yajirushi020") {
					CamPosX = 15; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 2);
					djcl01 = 1;
					djcl02 = 1;
					djcl03 = 1;
					djcl04 = 1;
					djcl05 = 1;
					GameObject.Find("Numbc01").SendMessage("ChangeT01");
					GameObject.Find("Numbc02").SendMessage("ChangeT01");
					GameObject.Find("Numbc03").SendMessage("ChangeT01");
					GameObject.Find("Numbc04").SendMessage("ChangeT01");
					GameObject.Find("Numbc05").SendMessage("ChangeT01");
					CommonScript();
				} else if (tapName == "yajirushi010") {
					CamPosX = 30; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 3);
					CommonScript();
				} else if (tapName == "yajirushi011" || tapName == "yajirushi015" || tapName == "yajirushi016" || tapName == "yajirushi017") {
					CamPosX = 45; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 4);
					CommonScript();
				} else if (tapName == "yajirushi012" || tapName == "yajirushi013" || tapName == "yajirushi019") {
					djnum00flg = false;
					GameObject.Find("Numbb01").SendMessage("ChangeT08");
					GameObject.Find("Numbb02").SendMessage("ChangeT08");
					GameObject.Find("Numbb03").SendMessage("ChangeT08");
					GameObject.Find("Numbb04").SendMessage("ChangeT08");
					djnum01 = 0;
					djnum02 = 0;
					djnum03 = 0;
					djnum04 = 0;
					CamPosX = 0; CamPosY = 0;
					PlayerPrefs.SetInt("SceneNO", 1);
					CommonScript();
				} else if (tapName == "yajirushi014") {
					CamPosX = 15; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 9);
					CommonScript();
				} else if (tapName == "yajirushi021") {
					CamPosX = 90; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 23);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi022") {
					CamPosX = 60; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 21);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi023") {
					CamPosX = 45; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 20);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi024") {
					CamPosX = 75; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 22);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi025") {
					CamPosX = 60; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 21);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi026") {
					CamPosX = 90; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 23);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "yajirushi027") {
					CamPosX = 75; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 22);
					YajiFlash001();
					CommonScript();
				} else if (tapName == "yajirushi028") {
					CamPosX = 45; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 20);
					YajiFlash002();
					CommonScript();
				} else if (tapName == "TouB001") {
					if (PlayerPrefs.GetInt("Flag01number") == 1) {
						CamPosX = 15; CamPosY = -20;
						PlayerPrefs.SetInt("SceneNO", 9);
						CommonScript();
					} else {
						CamPosX = 0; CamPosY = -20;
						PlayerPrefs.SetInt("SceneNO", 8);
						CommonScript();
					}
				} else if (tapName == "TouB027") {
					if (PlayerPrefs.GetInt("Item12") == 2) {
						GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						GameObject.Find("SoundManegers").SendMessage("SE_004");
						PlayerPrefs.SetInt("Item12", 3);
						GameObject.Find("ItemWaku04").SendMessage("ChangeT04");
						Destroy(GameObject.Find("TouB027"));
						GameObject.Find("BI0106").GetComponent<Renderer>().sortingOrder = 6;
						Invoke("cbchien06", 0.3f);
					}
				} else if (tapName == "TouB028") {
					GameObject door = GameObject.Find("BI0104");
					if (door.transform.localPosition.x > 0.8f) {
						CamPosX = 45; CamPosY = -20;
						PlayerPrefs.SetInt("SceneNO", 20);
						CommonScript();
					} else {
						GameObject.Find("SoundManegers").SendMessage("SE_006");
					}
				} else if (tapName == "TouB014" || tapName == "TouB015" || tapName == "TouB016") {
					if (PlayerPrefs.GetInt("Item02") == 2) {
						GameObject.Find("SoundManegers").SendMessage("SE_002");
						PlayerPrefs.SetInt("Item02", 4);
						GameObject.Find("ItemWaku02").SendMessage("ChangeT02");
						GameObject.Find("Item002b").SendMessage("ChangeT01");
						GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
						GameObject.Find("Item002b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
					}
					if (PlayerPrefs.GetInt("Item13") == 2) {
						GameObject.Find("SoundManegers").SendMessage("SE_002");
						PlayerPrefs.SetInt("Item13", 4);
						GameObject.Find("ItemWaku03").SendMessage("ChangeT04");
						GameObject.Find("Item013b").SendMessage("ChangeT01");
					}
				} else if (tapName == "ItemTouB01") {
					int item05 = PlayerPrefs.GetInt("Item05");
					if (item05 == 1) {
						GameObject.Find("SoundManegers").SendMessage("SE_004");
						PlayerPrefs.SetInt("Item05", 3);
						GameObject.Find("ItemWaku02").SendMessage("ChangeT04");
						GameObject.Find("Item005b").SendMessage("ChangeT01");
					} else if (item05 == 2) {
						GameObject.Find("SoundManegers").SendMessage("SE_004");
						PlayerPrefs.SetInt("Item05", 4);
						GameObject.Find("ItemWaku02").SendMessage("ChangeT04");
						GameObject.Find("Item005b").SendMessage("ChangeT01");
					}
				} else if (tapName == "ItemTouB02") {
					int item09 = PlayerPrefs.GetInt("Item09");
					if (item09 == 1 || item09 == 2) {
						if (PlayerPrefs.GetInt("Item07") == 2) {
							GameObject.Find("SoundManegers").SendMessage("SE_008");
							PlayerPrefs.SetInt("Item09", 3);
							GameObject.Find("ItemWaku05").SendMessage("ChangeT02");
							GameObject.Find("Item009b").SendMessage("ChangeT01");
						}
					} else if (item09 == 3 || item09 == 4) {
						if (PlayerPrefs.GetInt("Item04") == 2) {
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
							GameObject.Find("SoundManegers").SendMessage("SE_015");
							PlayerPrefs.SetInt("Item09", 5);
							GameObject.Find("ItemWaku05").SendMessage("ChangeT03");
							GameObject.Find("Item009b").SendMessage("ChangeT02");
							PlayerPrefs.SetInt("Item04", 3);
							GameObject.Find("ItemWaku03").SendMessage("ChangeT02");
						}
					}
				} else if (tapName == "ItemWaku01") {
					int item01 = PlayerPrefs.GetInt("Item01");
					if (item01 == 1 || item01 == 2) {
						Selectitem = 1;
						if (item01 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item01", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-3.34f, -4.9f, 13.5f);
						} else if (item01 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item01", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					// These item checks are separate ifs, not else-ifs, so if more than one item
					// of the slot matched, each would toggle and Selectitem would end on the last
					// one.
					int item07 = PlayerPrefs.GetInt("Item07");
					if (item07 == 1 || item07 == 2) {
						Selectitem = 7;
						if (item07 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item07", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-3.34f, -4.9f, 13.5f);
						} else if (item07 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item07", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item14 = PlayerPrefs.GetInt("Item14");
					if (item14 == 1 || item14 == 2) {
						Selectitem = 14;
						if (item14 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item14", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-3.34f, -4.9f, 13.5f);
						} else if (item14 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item14", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
				} else if (tapName == "ItemWaku02") {
					int item02 = PlayerPrefs.GetInt("Item02");
					if (item02 == 1 || item02 == 2) {
						Selectitem = 2;
						if (item02 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item02", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-1.67f, -4.9f, 13.5f);
						} else if (item02 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item02", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					} else if (item02 == 3 || item02 == 4) {
						Selectitem = 2;
						if (item02 == 3) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item02", 4);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-1.67f, -4.9f, 13.5f);
						} else if (item02 == 4) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item02", 3);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item05 = PlayerPrefs.GetInt("Item05");
					if (item05 == 1 || item05 == 2) {
						Selectitem = 5;
						if (item05 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item05", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-1.67f, -4.9f, 13.5f);
						} else if (item05 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item05", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					} else if (item05 == 3 || item05 == 4) {
						Selectitem = 5;
						if (item05 == 3) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item05", 4);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-1.67f, -4.9f, 13.5f);
						} else if (item05 == 4) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item05", 3);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item15 = PlayerPrefs.GetInt("Item15");
					if (item15 == 1 || item15 == 2) {
						Selectitem = 15;
						if (item15 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item15", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(-1.67f, -4.9f, 13.5f);
						} else if (item15 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item15", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
				} else if (tapName == "ItemWaku03") {
					int item04 = PlayerPrefs.GetInt("Item04");
					if (item04 == 1 || item04 == 2) {
						Selectitem = 4;
						if (item04 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item04", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, -4.9f, 13.5f);
						} else if (item04 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item04", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item13 = PlayerPrefs.GetInt("Item13");
					if (item13 == 1 || item13 == 2) {
						Selectitem = 13;
						if (item13 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item13", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, -4.9f, 13.5f);
						} else if (item13 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item13", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					} else if (item13 == 3 || item13 == 4) {
						Selectitem = 13;
						if (item13 == 3) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item13", 4);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, -4.9f, 13.5f);
						} else if (item13 == 4) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item13", 3);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
				} else if (tapName == "ItemWaku04") {
					int item08 = PlayerPrefs.GetInt("Item08");
					if (item08 == 1 || item08 == 2) {
						Selectitem = 8;
						if (item08 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item08", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(1.67f, -4.9f, 13.5f);
						} else if (item08 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item08", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item12 = PlayerPrefs.GetInt("Item12");
					if (item12 == 1 || item12 == 2) {
						Selectitem = 12;
						if (item12 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item12", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(1.67f, -4.9f, 13.5f);
						} else if (item12 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item12", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
					int item16 = PlayerPrefs.GetInt("Item16");
					if (item16 == 1 || item16 == 2) {
						Selectitem = 16;
						if (item16 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item16", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(1.67f, -4.9f, 13.5f);
						} else if (item16 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item16", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
				} else if (tapName == "ItemWaku05") {
					int item09 = PlayerPrefs.GetInt("Item09");
					if (item09 == 1 || item09 == 2) {
						Selectitem = 9;
						if (item09 == 1) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item09", 2);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(3.34f, -4.9f, 13.5f);
						} else if (item09 == 2) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item09", 1);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					} else if (item09 == 3 || item09 == 4) {
						Selectitem = 9;
						if (item09 == 3) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item09", 4);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(3.34f, -4.9f, 13.5f);
						} else if (item09 == 4) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item09", 3);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					} else if (item09 == 5 || item09 == 6) {
						Selectitem = 9;
						if (item09 == 5) {
							LongPressCheck();
							Sentakukaijyo();
							PlayerPrefs.SetInt("Item09", 6);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(3.34f, -4.9f, 13.5f);
						} else if (item09 == 6) {
							LongPressCheck();
							PlayerPrefs.SetInt("Item09", 5);
							GameObject.Find("SoundManegers").SendMessage("SE_001");
							GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
						}
					}
				} else if (tapName == "Btn_home") {
					GameObject.Find("Btn_home").GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1f);
					GameObject.Find("UI_SceneChange").SendMessage("Title");
				} else if (tapName == "Btn_Information") {
					GameObject.Find("SoundManegers").SendMessage("SE_001");
					GameObject.Find("fadetxc").transform.localPosition = new Vector3(0f, 0f, 12f);
				} else if (tapName == "btn_close") {
					GameObject.Find("SoundManegers").SendMessage("SE_001");
					GameObject.Find("fadetxc").transform.localPosition = new Vector3(0f, 30f, 12f);
				} else if (tapName == "btn_close2") {
					BigImageDokasu();
				}
			}
		}
		// Releasing the button disarms a pending long press, so a hold shorter than
		// longTapDuration only toggles selection.
		if (Input.GetMouseButtonUp(0)) {
			tapFlg = false;
		}
	}

	/// <summary>
	/// Arms the long press only if it is not already armed, so a repeat call during the same hold
	/// keeps the original timestamp.
	/// </summary>
	void LongPressCheck()
	{
		if (!tapFlg) {
			tapFlg = true;
			lastTap = Time.realtimeSinceStartup;
		}
	}

	/// <summary>
	/// Fires once an armed hold exceeds longTapDuration. Example: an inventory tap at realtime 10.0
	/// s held past 10.6 s shows the image on the first frame after that; a release at 10.3 s clears
	/// tapFlg and nothing is shown. It first hides every enlarged image, then brings backdrop
	/// Itembox00 to Y 2.9 and the selected item's image to Y 1.9.
	/// </summary>
	void LongPress()
	{
		if (tapFlg && Time.realtimeSinceStartup - lastTap > longTapDuration) {
			if (Selectitem == 1) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item001b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 2) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item002b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 4) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item004b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 5) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item005b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 8) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item008b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 9) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item009b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 7) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item007b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 12) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item012b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 13) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item013b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 14) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item014b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 15) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item015b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			} else if (Selectitem == 16) {
				BigImageDokasu();
				GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 2.9f, 12f);
				GameObject.Find("Item016b").transform.localPosition = new Vector3(0f, 1.9f, 12f);
			}
			// Disarming here stops the image from being re-shown every frame while the button
			// stays down. Selectitem values with no branch, such as 0, show nothing but are still
			// disarmed.
			tapFlg = false;
		}
	}

	/// <summary>
	/// Hides the enlarged view by moving the backdrop to Y 50 and every enlarged item image to Y
	/// 49. The shown positions used elsewhere are 2.9 and 1.9. It also plays SE_001, so LongPress
	/// and btn_close2 both sound through here.
	/// </summary>
	void BigImageDokasu()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("Itembox00").transform.localPosition = new Vector3(0f, 50f, 12f);
		GameObject.Find("Item001b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item002b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item004b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item005b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item007b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item008b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item009b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item012b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item013b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item014b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item015b").transform.localPosition = new Vector3(0f, 49f, 12f);
		GameObject.Find("Item016b").transform.localPosition = new Vector3(0f, 49f, 12f);
	}

	/// <summary>
	/// Clears any selection before a new one is made: each item key in a selected (even) state
	/// drops to the held form below it, so Item09 at 6 becomes 5. Callers run it before setting the
	/// new item to its even value, so that item, still odd, is untouched. It moves no sprites; the
	/// caller moves the highlight afterwards.
	/// </summary>
	void Sentakukaijyo()
	{
		if (PlayerPrefs.GetInt("Item01") == 2) {
			PlayerPrefs.SetInt("Item01", 1);
		}
		if (PlayerPrefs.GetInt("Item07") == 2) {
			PlayerPrefs.SetInt("Item07", 1);
		}
		int item02 = PlayerPrefs.GetInt("Item02");
		if (item02 == 2) {
			PlayerPrefs.SetInt("Item02", 1);
		} else if (item02 == 4) {
			PlayerPrefs.SetInt("Item02", 3);
		}
		if (PlayerPrefs.GetInt("Item04") == 2) {
			PlayerPrefs.SetInt("Item04", 1);
		}
		int item05 = PlayerPrefs.GetInt("Item05");
		if (item05 == 2) {
			PlayerPrefs.SetInt("Item05", 1);
		} else if (item05 == 4) {
			PlayerPrefs.SetInt("Item05", 3);
		}
		if (PlayerPrefs.GetInt("Item08") == 2) {
			PlayerPrefs.SetInt("Item08", 1);
		}
		int item09 = PlayerPrefs.GetInt("Item09");
		if (item09 == 2) {
			PlayerPrefs.SetInt("Item09", 1);
		} else if (item09 == 4) {
			PlayerPrefs.SetInt("Item09", 3);
		} else if (item09 == 6) {
			PlayerPrefs.SetInt("Item09", 5);
		}
		if (PlayerPrefs.GetInt("Item12") == 2) {
			PlayerPrefs.SetInt("Item12", 1);
		}
		int item13 = PlayerPrefs.GetInt("Item13");
		if (item13 == 2) {
			PlayerPrefs.SetInt("Item13", 1);
		} else if (item13 == 4) {
			PlayerPrefs.SetInt("Item13", 3);
		}
		if (PlayerPrefs.GetInt("Item14") == 2) {
			PlayerPrefs.SetInt("Item14", 1);
		}
		if (PlayerPrefs.GetInt("Item15") == 2) {
			PlayerPrefs.SetInt("Item15", 1);
		}
		if (PlayerPrefs.GetInt("Item16") == 2) {
			PlayerPrefs.SetInt("Item16", 1);
		}
	}

	/// <summary>
	/// Standard view change: SE_001 plus a camera jump to (CamPosX, CamPosY, 0). Callers must set
	/// both fields first and write "SceneNO" themselves.
	/// </summary>
	void CommonScript()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_001");
		GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
	}

	/// <summary>
	/// The same camera jump without sound. It serves start-up and moves that play their own sound,
	/// including hops to spots that keep the current SceneNO, so the same view handler keeps
	/// receiving taps.
	/// </summary>
	void Loading()
	{
		GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
	}

	/// <summary>
	/// Checks the five color dials after every dial tap. With Flag04changer saved (set when Item12
	/// is found), the dials must read 2,2,3,1,2 and lead to view 16 through cbchien05. Without it,
	/// 3,3,1,2,3 leads to view 14 through cbchien01. Once the flag is set, the older answer no
	/// longer works, because the else branch runs only without the flag.
	/// </summary>
	void hanbetsu001()
	{
		if (PlayerPrefs.GetInt("Flag04changer") == 1) {
			if (djcl01 == 2 && djcl02 == 2 && djcl03 == 3 && djcl04 == 1 && djcl05 == 2) {
				GameObject.Find("SoundManegers").SendMessage("SE_003");
				// Disabling the dial colliders stops taps from changing the dials during the 0.6 s
				// before the camera moves; TouB002 in view 2 enables them again.
				GameObject.Find("Numbc01").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Numbc02").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Numbc03").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Numbc04").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("Numbc05").GetComponent<BoxCollider>().enabled = false;
				Invoke("cbchien05", 0.6f);
			}
		} else if (djcl01 == 3 && djcl02 == 3 && djcl03 == 1 && djcl04 == 2 && djcl05 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			GameObject.Find("Numbc01").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbc02").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbc03").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbc04").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbc05").GetComponent<BoxCollider>().enabled = false;
			Invoke("cbchien01", 0.6f);
		}
	}

	/// <summary>
	/// Checks the number dials after each tap. It needs Item02 in form 3 or higher (5 included) and
	/// digits 4,3,5,0. A match saves Flag01number so TouB001 later skips this view, removes BI0101,
	/// disables the dials and reaches view 15 through cbchien03 0.6 s later.
	/// </summary>
	void hanbetsu002()
	{
		int item02 = PlayerPrefs.GetInt("Item02");
		if (item02 >= 3 && djnum01 == 4 && djnum02 == 3 && djnum03 == 5 && djnum04 == 0) {
			GameObject.Find("SoundManegers").SendMessage("SE_003");
			GameObject.Find("Numbb01").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbb02").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbb03").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("Numbb04").GetComponent<BoxCollider>().enabled = false;
			PlayerPrefs.SetInt("Flag01number", 1);
			Destroy(GameObject.Find("BI0101"));
			Invoke("cbchien03", 0.6f);
		}
	}

	/// <summary>
	/// Runs after each piece is placed in view 29. All three pieces must be placed (3) and tinted
	/// 7, 3 and 6 for Flagblockc01, 02 and 03. On success, the pieces become 4, which makes
	/// TouB069..071 ignore them and lets TouB068 trigger the ending. BI1101 is removed and the door
	/// slides 0.4 s later. With wrong tints nothing happens, and a piece can be taken back (3 to 1)
	/// and re-tinted.
	/// </summary>
	void hanbetsu003()
	{
		int item14 = PlayerPrefs.GetInt("Item14");
		int item15 = PlayerPrefs.GetInt("Item15");
		int item16 = PlayerPrefs.GetInt("Item16");
		if (item14 == 3 && item15 == 3 && item16 == 3) {
			int block01 = PlayerPrefs.GetInt("Flagblockc01");
			int block02 = PlayerPrefs.GetInt("Flagblockc02");
			int block03 = PlayerPrefs.GetInt("Flagblockc03");
			if (block01 == 7 && block02 == 3 && block03 == 6) {
				PlayerPrefs.SetInt("Item14", 4);
				PlayerPrefs.SetInt("Item15", 4);
				PlayerPrefs.SetInt("Item16", 4);
				GameObject.Find("SoundManegers").SendMessage("SE_003");
				Destroy(GameObject.Find("BI1101"));
				Invoke("cbchien08", 0.4f);
			}
		}
	}

	/// <summary>
	/// Delayed result of the first color-dial answer: saves view 14 and moves the camera to (60,
	/// 20) with SE_007.
	/// </summary>
	void cbchien01()
	{
		CamPosX = 60; CamPosY = 20;
		PlayerPrefs.SetInt("SceneNO", 14);
		GameObject.Find("SoundManegers").SendMessage("SE_007");
		GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
	}

	/// <summary>
	/// Runs 0.2 s after TouB017. It sets all four number dials to ChangeT01, the sprite TapScene008
	/// uses for digit 0 to match the djnum values, and moves BI0802 to X -20 after TouB017 placed
	/// it at X 0.
	/// </summary>
	void cbchien02()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_003");
		GameObject.Find("Numbb01").SendMessage("ChangeT01");
		GameObject.Find("Numbb02").SendMessage("ChangeT01");
		GameObject.Find("Numbb03").SendMessage("ChangeT01");
		GameObject.Find("Numbb04").SendMessage("ChangeT01");
		GameObject.Find("BI0802").transform.localPosition = new Vector3(-20f, -18.7f, 13.5f);
	}

	/// <summary>
	/// Delayed result of the number lock: saves view 15 and moves the camera to (0, -40) with
	/// SE_007.
	/// </summary>
	void cbchien03()
	{
		CamPosX = 0; CamPosY = -40;
		PlayerPrefs.SetInt("SceneNO", 15);
		GameObject.Find("SoundManegers").SendMessage("SE_007");
		GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
	}

	/// <summary>
	/// Scheduled 0.6 s after Item08 is used at TouB024. It saves Flag03opener, which TouB025 in
	/// view 10 requires, and removes BI1004.
	/// </summary>
	void cbchien04()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_007");
		PlayerPrefs.SetInt("Flag03opener", 1);
		Destroy(GameObject.Find("BI1004"));
	}

	/// <summary>
	/// Delayed result of the second color-dial answer: saves view 16 and moves the camera to (60,
	/// 40) with SE_007.
	/// </summary>
	void cbchien05()
	{
		CamPosX = 60; CamPosY = 40;
		PlayerPrefs.SetInt("SceneNO", 16);
		GameObject.Find("SoundManegers").SendMessage("SE_007");
		GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
	}

	/// <summary>
	/// Plays SE_005 and has iTween move BI0104 in local space to X 1 over 2 s; only X is passed.
	/// TouB028 reads the moving X, and Start sets the end point directly on load.
	/// </summary>
	void cbchien06()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		GameObject door = GameObject.Find("BI0104");
		iTween.MoveTo(door, iTween.Hash("x", 1f, "islocal", true, "time", 2f));
	}

	/// <summary>
	/// Reward for the view 29 button sequence, 0.6 s later. It acts only if the saved view is still
	/// 29, since the player may have left in the meantime. It moves the camera to (75, -60) without
	/// changing SceneNO, so taps there are still handled by TapScene029.
	/// </summary>
	void cbchien07()
	{
		if (PlayerPrefs.GetInt("SceneNO") == 29) {
			GameObject.Find("SoundManegers").SendMessage("SE_007");
			CamPosX = 75; CamPosY = -60;
			Loading();
		}
	}

	/// <summary>
	/// Opens the sliding door: BI1902sldoor is tweened to local X 85 over 6 s, the same place Start
	/// sets directly once the puzzle is solved.
	/// </summary>
	void cbchien08()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		GameObject door = GameObject.Find("BI1902sldoor");
		iTween.MoveTo(door, iTween.Hash("x", 85f, "islocal", true, "time", 6f));
	}

	/// <summary>
	/// Applies the box color with full alpha to slot sprite ItemWaku01, enlarged image Item014b and
	/// piece hameblo01, so every view of Item14 shares one tint. 02 and 03 do the same for Item15
	/// and Item16 in slots 2 and 4.
	/// </summary>
	void boxColorChange01()
	{
		GameObject.Find("ItemWaku01").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("Item014b").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("hameblo01").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
	}

	void boxColorChange02()
	{
		GameObject.Find("ItemWaku02").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("Item015b").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("hameblo02").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
	}

	void boxColorChange03()
	{
		GameObject.Find("ItemWaku04").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("Item016b").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
		GameObject.Find("hameblo03").GetComponent<SpriteRenderer>().color = new Color(boxRed, boxGreen, boxBlue, 1f);
	}

	/// <summary>
	/// Restores Colorbb01 to plain white 0.05 s after TapScene029 tinted it, giving a short flash.
	/// btnchi002 and 003 do the same for the other two buttons.
	/// </summary>
	void btnchi001()
	{
		GameObject.Find("Colorbb01").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}

	void btnchi002()
	{
		GameObject.Find("Colorbb02").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}

	void btnchi003()
	{
		GameObject.Find("Colorbb03").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
	}

	/// <summary>
	/// Shows overlay arrow yajirushi001m at full alpha and hides it again through YajiFlash001chi
	/// 0.1 s later, a brief flash during the camera move.
	/// </summary>
	void YajiFlash001()
	{
		GameObject.Find("yajirushi001m").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		Invoke("YajiFlash001chi", 0.1f);
	}

	void YajiFlash001chi()
	{
		GameObject.Find("yajirushi001m").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// The same flash for overlay yajirushi002m; the arrow branches in Update alternate between the
	/// two overlays.
	/// </summary>
	void YajiFlash002()
	{
		GameObject.Find("yajirushi002m").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		Invoke("YajiFlash002chi", 0.1f);
	}

	void YajiFlash002chi()
	{
		GameObject.Find("yajirushi002m").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
	}

	/// <summary>
	/// View 2. TouB002 opens color dial view 5 and first re-enables the five dial colliders that a
	/// solved check in hanbetsu001 turned off. BI0202 gives Item08 only while Item05 is selected in
	/// its second form (4), and leaves Item05 unchanged.
	/// </summary>
	void TapScene002()
	{
		// Each view handler casts its own ray from the mouse through Camera.main and reads only
		// the hit collider's name. Objects without an enabled collider are never hit, which is how
		// the disabled dials and buttons stop reacting.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB002") {
				GameObject.Find("Numbc01").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Numbc02").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Numbc03").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Numbc04").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Numbc05").GetComponent<BoxCollider>().enabled = true;
				CamPosX = 60; CamPosY = 0;
				PlayerPrefs.SetInt("SceneNO", 5);
				CommonScript();
			} else if (tapName == "BI0202") {
				if (PlayerPrefs.GetInt("Item05") == 4) {
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					PlayerPrefs.SetInt("Item08", 1);
					Destroy(GameObject.Find("BI0202"));
					GameObject.Find("ItemWaku04").SendMessage("ChangeT01");
				}
			}
		}
	}

	/// <summary>
	/// View 3. TouB003 leads to view 6 and is destroyed once Item09 is taken there. TouB012 gives
	/// Item04 without condition and removes its pickup objects, as Start does for a saved Item04.
	/// </summary>
	void TapScene003()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB003") {
				CamPosX = 75; CamPosY = 0;
				PlayerPrefs.SetInt("SceneNO", 6);
				CommonScript();
			} else if (tapName == "TouB012") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item04", 1);
				Destroy(GameObject.Find("TouB012"));
				Destroy(GameObject.Find("BI0303"));
				GameObject.Find("ItemWaku03").SendMessage("ChangeT01");
			}
		}
	}

	/// <summary>
	/// View 4 has one link, TouB004, to view 7.
	/// </summary>
	void TapScene004()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB004") {
				CamPosX = 90; CamPosY = 0;
				PlayerPrefs.SetInt("SceneNO", 7);
				CommonScript();
			}
		}
	}

	/// <summary>
	/// Color dials of view 5. Each tap plays SE_012, steps its dial 1 to 2 to 3 to 1, sets sprite
	/// ChangeT01..03 to match, and then re-checks all five dials.
	/// </summary>
	void TapScene005()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "Numbc01") {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djcl01++;
				// Wrap at the top of the range, e.g. djcl01 at 3 steps to 4, becomes 1 and shows
				// ChangeT01.
				if (djcl01 == 4) {
					djcl01 = 1;
				}
				if (djcl01 == 1) {
					GameObject.Find("Numbc01").SendMessage("ChangeT01");
				} else if (djcl01 == 2) {
					GameObject.Find("Numbc01").SendMessage("ChangeT02");
				} else if (djcl01 == 3) {
					GameObject.Find("Numbc01").SendMessage("ChangeT03");
				}
				hanbetsu001();
			} else if (tapName == "Numbc02") {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djcl02++;
				if (djcl02 == 4) {
					djcl02 = 1;
				}
				if (djcl02 == 1) {
					GameObject.Find("Numbc02").SendMessage("ChangeT01");
				} else if (djcl02 == 2) {
					GameObject.Find("Numbc02").SendMessage("ChangeT02");
				} else if (djcl02 == 3) {
					GameObject.Find("Numbc02").SendMessage("ChangeT03");
				}
				hanbetsu001();
			} else if (tapName == "Numbc03") {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djcl03++;
				if (djcl03 == 4) {
					djcl03 = 1;
				}
				if (djcl03 == 1) {
					GameObject.Find("Numbc03").SendMessage("ChangeT01");
				} else if (djcl03 == 2) {
					GameObject.Find("Numbc03").SendMessage("ChangeT02");
				} else if (djcl03 == 3) {
					GameObject.Find("Numbc03").SendMessage("ChangeT03");
				}
				hanbetsu001();
			} else if (tapName == "Numbc04") {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djcl04++;
				if (djcl04 == 4) {
					djcl04 = 1;
				}
				if (djcl04 == 1) {
					GameObject.Find("Numbc04").SendMessage("ChangeT01");
				} else if (djcl04 == 2) {
					GameObject.Find("Numbc04").SendMessage("ChangeT02");
				} else if (djcl04 == 3) {
					GameObject.Find("Numbc04").SendMessage("ChangeT03");
				}
				hanbetsu001();
			} else if (tapName == "Numbc05") {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djcl05++;
				if (djcl05 == 4) {
					djcl05 = 1;
				}
				if (djcl05 == 1) {
					GameObject.Find("Numbc05").SendMessage("ChangeT01");
				} else if (djcl05 == 2) {
					GameObject.Find("Numbc05").SendMessage("ChangeT02");
				} else if (djcl05 == 3) {
					GameObject.Find("Numbc05").SendMessage("ChangeT03");
				}
				hanbetsu001();
			}
		}
	}

	/// <summary>
	/// View 6. TouB020 gives Item09 only while Item05 is selected in form 4. It removes its own
	/// objects and also TouB003 and BI0302 in view 3, closing that link.
	/// </summary>
	void TapScene006()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB020") {
				if (PlayerPrefs.GetInt("Item05") == 4) {
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					PlayerPrefs.SetInt("Item09", 1);
					Destroy(GameObject.Find("TouB020"));
					Destroy(GameObject.Find("BI0601"));
					Destroy(GameObject.Find("TouB003"));
					Destroy(GameObject.Find("BI0302"));
					GameObject.Find("ItemWaku05").SendMessage("ChangeT01");
				}
			}
		}
	}

	/// <summary>
	/// View 7 links to close-ups 12 and 11 with SE_004 and a direct camera assignment instead of
	/// CommonScript.
	/// </summary>
	void TapScene007()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB005") {
				CamPosX = 90; CamPosY = 40;
				PlayerPrefs.SetInt("SceneNO", 12);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			} else if (tapName == "TouB006") {
				CamPosX = 90; CamPosY = 20;
				PlayerPrefs.SetInt("SceneNO", 11);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			}
		}
	}

	/// <summary>
	/// Number lock view 8. TouB017 enables the dials once per visit, plays SE_004, places BI0802 at
	/// X 0 and schedules cbchien02 for 0.2 s later. Each dial then steps 0..6 and wraps, showing
	/// sprite ChangeT(n+1), and every step runs hanbetsu002.
	/// </summary>
	void TapScene008()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB017") {
				if (!djnum00flg) {
					djnum00flg = true;
					GameObject.Find("SoundManegers").SendMessage("SE_004");
					GameObject.Find("BI0802").transform.localPosition = new Vector3(0f, -18.7f, 13.5f);
					Invoke("cbchien02", 0.2f);
				}
			} else if (tapName == "Numbb01" && djnum00flg) {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djnum01++;
				// Wrap for a seven-position dial, e.g. djnum01 at 6 steps to 7, becomes 0 and
				// shows ChangeT01.
				if (djnum01 == 7) {
					djnum01 = 0;
				}
				if (djnum01 == 0) {
					GameObject.Find("Numbb01").SendMessage("ChangeT01");
				} else if (djnum01 == 1) {
					GameObject.Find("Numbb01").SendMessage("ChangeT02");
				} else if (djnum01 == 2) {
					GameObject.Find("Numbb01").SendMessage("ChangeT03");
				} else if (djnum01 == 3) {
					GameObject.Find("Numbb01").SendMessage("ChangeT04");
				} else if (djnum01 == 4) {
					GameObject.Find("Numbb01").SendMessage("ChangeT05");
				} else if (djnum01 == 5) {
					GameObject.Find("Numbb01").SendMessage("ChangeT06");
				} else if (djnum01 == 6) {
					GameObject.Find("Numbb01").SendMessage("ChangeT07");
				}
				hanbetsu002();
			} else if (tapName == "Numbb02" && djnum00flg) {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djnum02++;
				if (djnum02 == 7) {
					djnum02 = 0;
				}
				if (djnum02 == 0) {
					GameObject.Find("Numbb02").SendMessage("ChangeT01");
				} else if (djnum02 == 1) {
					GameObject.Find("Numbb02").SendMessage("ChangeT02");
				} else if (djnum02 == 2) {
					GameObject.Find("Numbb02").SendMessage("ChangeT03");
				} else if (djnum02 == 3) {
					GameObject.Find("Numbb02").SendMessage("ChangeT04");
				} else if (djnum02 == 4) {
					GameObject.Find("Numbb02").SendMessage("ChangeT05");
				} else if (djnum02 == 5) {
					GameObject.Find("Numbb02").SendMessage("ChangeT06");
				} else if (djnum02 == 6) {
					GameObject.Find("Numbb02").SendMessage("ChangeT07");
				}
				hanbetsu002();
			} else if (tapName == "Numbb03" && djnum00flg) {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djnum03++;
				if (djnum03 == 7) {
					djnum03 = 0;
				}
				if (djnum03 == 0) {
					GameObject.Find("Numbb03").SendMessage("ChangeT01");
				} else if (djnum03 == 1) {
					GameObject.Find("Numbb03").SendMessage("ChangeT02");
				} else if (djnum03 == 2) {
					GameObject.Find("Numbb03").SendMessage("ChangeT03");
				} else if (djnum03 == 3) {
					GameObject.Find("Numbb03").SendMessage("ChangeT04");
				} else if (djnum03 == 4) {
					GameObject.Find("Numbb03").SendMessage("ChangeT05");
				} else if (djnum03 == 5) {
					GameObject.Find("Numbb03").SendMessage("ChangeT06");
				} else if (djnum03 == 6) {
					GameObject.Find("Numbb03").SendMessage("ChangeT07");
				}
				hanbetsu002();
			} else if (tapName == "Numbb04" && djnum00flg) {
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				djnum04++;
				if (djnum04 == 7) {
					djnum04 = 0;
				}
				if (djnum04 == 0) {
					GameObject.Find("Numbb04").SendMessage("ChangeT01");
				} else if (djnum04 == 1) {
					GameObject.Find("Numbb04").SendMessage("ChangeT02");
				} else if (djnum04 == 2) {
					GameObject.Find("Numbb04").SendMessage("ChangeT03");
				} else if (djnum04 == 3) {
					GameObject.Find("Numbb04").SendMessage("ChangeT04");
				} else if (djnum04 == 4) {
					GameObject.Find("Numbb04").SendMessage("ChangeT05");
				} else if (djnum04 == 5) {
					GameObject.Find("Numbb04").SendMessage("ChangeT06");
				} else if (djnum04 == 6) {
					GameObject.Find("Numbb04").SendMessage("ChangeT07");
				}
				hanbetsu002();
			}
		}
	}

	/// <summary>
	/// View 9. TouB021 first takes a selected Item01 (2 to 3, removing BI0901); a later tap with
	/// Item01 at 3 sets Flag02light once. TouB019 trades items: Item02 goes to 5 whatever its state
	/// and Item05 is given, taking over slot 2. TouB022 leads to view 10 once the light flag is
	/// set.
	/// </summary>
	void TapScene009()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB021") {
				int item01 = PlayerPrefs.GetInt("Item01");
				if (item01 == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_003");
					PlayerPrefs.SetInt("Item01", 3);
					GameObject.Find("ItemWaku01").SendMessage("ChangeT02");
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					Destroy(GameObject.Find("BI0901"));
				} else if (item01 == 3) {
					if (PlayerPrefs.GetInt("Flag02light") != 1) {
						GameObject.Find("SoundManegers").SendMessage("SE_003");
						PlayerPrefs.SetInt("Flag02light", 1);
						Destroy(GameObject.Find("BI0903"));
					}
				}
			} else if (tapName == "TouB019") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				// The highlight is parked only when Item02 was selected in form 4, since the item
				// leaves the slot.
				if (PlayerPrefs.GetInt("Item02") == 4) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
				}
				PlayerPrefs.SetInt("Item02", 5);
				PlayerPrefs.SetInt("Item05", 1);
				Destroy(GameObject.Find("TouB019"));
				Destroy(GameObject.Find("BI0902"));
				GameObject.Find("ItemWaku02").SendMessage("ChangeT03");
			} else if (tapName == "TouB022") {
				// Before entering view 10, Flag03opener is set again if Item08 is already used,
				// the same flag cbchien04 sets. SE_016 plays only on the first entry per run.
				if (PlayerPrefs.GetInt("Flag02light") == 1) {
					if (PlayerPrefs.GetInt("Item08") == 3) {
						PlayerPrefs.SetInt("Flag03opener", 1);
					}
					CamPosX = 30; CamPosY = -20;
					PlayerPrefs.SetInt("SceneNO", 10);
					if (!animalsound) {
						animalsound = true;
						GameObject.Find("SoundManegers").SendMessage("SE_016");
					}
					CommonScript();
				}
			}
		}
	}

	/// <summary>
	/// View 10. TouB023 gives Item07 without condition. TouB025 gives Item12 only after
	/// Flag03opener, and saves Flag04changer, which switches the answer in hanbetsu001. TouB024 is
	/// used twice in order.
	/// </summary>
	void TapScene010()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB023") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item07", 1);
				Destroy(GameObject.Find("TouB023"));
				Destroy(GameObject.Find("BI1001"));
				GameObject.Find("ItemWaku01").SendMessage("ChangeT03");
			} else if (tapName == "TouB025") {
				if (PlayerPrefs.GetInt("Flag03opener") == 1) {
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					PlayerPrefs.SetInt("Item12", 1);
					Destroy(GameObject.Find("TouB025"));
					Destroy(GameObject.Find("BI1005"));
					Destroy(GameObject.Find("BI0905"));
					GameObject.Find("BI0105").GetComponent<Renderer>().sortingOrder = 5;
					PlayerPrefs.SetInt("Flag04changer", 1);
					GameObject.Find("ItemWaku04").SendMessage("ChangeT03");
				}
			} else if (tapName == "TouB024") {
				int item09 = PlayerPrefs.GetInt("Item09");
				int item08 = PlayerPrefs.GetInt("Item08");
				// First use needs Item09 selected in form 6 and makes it used (7). The second
				// needs Item09 already at 7 and Item08 selected; it makes Item08 used (3) and
				// schedules cbchien04. Any other combination is ignored.
				if (item09 == 6) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					PlayerPrefs.SetInt("Item09", 7);
					GameObject.Find("ItemWaku05").SendMessage("ChangeT04");
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					Destroy(GameObject.Find("BI1002"));
				} else if (item09 == 7 && item08 == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_004");
					PlayerPrefs.SetInt("Item08", 3);
					GameObject.Find("ItemWaku04").SendMessage("ChangeT02");
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					Destroy(GameObject.Find("BI1003"));
					Destroy(GameObject.Find("BI0904"));
					Invoke("cbchien04", 0.6f);
				}
			}
		}
	}

	/// <summary>
	/// Close-up 11 links up to close-up 12.
	/// </summary>
	void TapScene011()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB007") {
				CamPosX = 90; CamPosY = 40;
				PlayerPrefs.SetInt("SceneNO", 12);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			}
		}
	}

	/// <summary>
	/// Close-up 12 links up to 13 and back down to 11.
	/// </summary>
	void TapScene012()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB008") {
				CamPosX = 90; CamPosY = 60;
				PlayerPrefs.SetInt("SceneNO", 13);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			} else if (tapName == "TouB009") {
				CamPosX = 90; CamPosY = 20;
				PlayerPrefs.SetInt("SceneNO", 11);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			}
		}
	}

	/// <summary>
	/// Close-up 13 links back to 11 and holds the unconditional pickup for Item01.
	/// </summary>
	void TapScene013()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB011") {
				CamPosX = 90; CamPosY = 20;
				PlayerPrefs.SetInt("SceneNO", 11);
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				GameObject.Find("MainCamera").transform.position = new Vector3(CamPosX, CamPosY, 0f);
			} else if (tapName == "TouB010") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item01", 1);
				Destroy(GameObject.Find("TouB010"));
				Destroy(GameObject.Find("BI0704"));
				GameObject.Find("ItemWaku01").SendMessage("ChangeT01");
			}
		}
	}

	/// <summary>
	/// View 14, reached by the first color-dial answer, holds Item02.
	/// </summary>
	void TapScene014()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB013") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item02", 1);
				Destroy(GameObject.Find("TouB013"));
				Destroy(GameObject.Find("BI0503"));
				GameObject.Find("ItemWaku02").SendMessage("ChangeT01");
			}
		}
	}

	/// <summary>
	/// View 15, reached by solving the number lock, returns to view 9.
	/// </summary>
	void TapScene015()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB018") {
				CamPosX = 15; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 9);
				CommonScript();
			}
		}
	}

	/// <summary>
	/// View 16, reached by the second color-dial answer, holds Item13.
	/// </summary>
	void TapScene016()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB026") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item13", 1);
				Destroy(GameObject.Find("TouB026"));
				Destroy(GameObject.Find("BI0504"));
				GameObject.Find("ItemWaku03").SendMessage("ChangeT03");
			}
		}
	}

	/// <summary>
	/// View 20. BI1102 takes Item13 selected in form 4, marks it used (5) and fades BI1102 to alpha
	/// 0 over 2 s. TouB067 leads to view 29. TouB068 starts the ending through UI_SceneChange once
	/// Item14, 15 and 16 are all 4, and otherwise plays SE_006.
	/// </summary>
	void TapScene020()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "BI1102") {
				if (PlayerPrefs.GetInt("Item13") == 4) {
					GameObject.Find("SoundManegers").SendMessage("SE_011");
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					PlayerPrefs.SetInt("Item13", 5);
					GameObject.Find("ItemWaku03").SendMessage("ChangeT05");
					GameObject wall = GameObject.Find("BI1102");
					// The fade only changes alpha, and the object stays in place; Start destroys
					// it on the next load because Item13 is then 5.
					iTween.FadeTo(wall, iTween.Hash("alpha", 0, "time", 2));
				}
			} else if (tapName == "TouB067") {
				CamPosX = 75; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 29);
				CommonScript();
			} else if (tapName == "TouB068") {
				int item14 = PlayerPrefs.GetInt("Item14");
				int item15 = PlayerPrefs.GetInt("Item15");
				int item16 = PlayerPrefs.GetInt("Item16");
				if (item14 == 4 && item15 == 4 && item16 == 4) {
					GameObject.Find("SoundManegers").SendMessage("SE_010");
					GameObject.Find("UI_SceneChange").SendMessage("Ending");
				} else {
					GameObject.Find("SoundManegers").SendMessage("SE_006");
				}
			}
		}
	}

	/// <summary>
	/// View 21. TouB033 enters path view 27 with rockPathStep reset to 0, so that sequence always
	/// starts fresh. BI1202 saves Flag03kami, removes itself and raises BI1403 to sorting order 10.
	/// </summary>
	void TapScene021()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB033") {
				rockPathStep = 0;
				CamPosX = 60; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 27);
				CommonScript();
			} else if (tapName == "BI1202") {
				PlayerPrefs.SetInt("Flag03kami", 1);
				GameObject.Find("SoundManegers").SendMessage("SE_009");
				Destroy(GameObject.Find("BI1202"));
				GameObject.Find("BI1403").GetComponent<Renderer>().sortingOrder = 10;
			}
		}
	}

	/// <summary>
	/// View 22 links back to view 3 and on to view 24.
	/// </summary>
	void TapScene022()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB029") {
				CamPosX = 30; CamPosY = 0;
				PlayerPrefs.SetInt("SceneNO", 3);
				CommonScript();
			} else if (tapName == "TouB030") {
				CamPosX = 15; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 24);
				CommonScript();
			}
		}
	}

	/// <summary>
	/// View 23 links to views 25 and 26. TouB040 takes Item05 selected in form 4, marks it used (5)
	/// and gives Item15, whose ChangeT06 sprite replaces Item05's in slot 2.
	/// </summary>
	void TapScene023()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "TouB031") {
				CamPosX = 30; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 25);
				CommonScript();
			} else if (tapName == "TouB032") {
				CamPosX = 45; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 26);
				CommonScript();
			} else if (tapName == "TouB040") {
				if (PlayerPrefs.GetInt("Item05") == 4) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					PlayerPrefs.SetInt("Item05", 5);
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					PlayerPrefs.SetInt("Item15", 1);
					Destroy(GameObject.Find("TouB040"));
					Destroy(GameObject.Find("BI1401"));
					GameObject.Find("ItemWaku02").SendMessage("ChangeT06");
				}
			}
		}
	}

	/// <summary>
	/// View 24. Its arrows return to view 22, and three links hop among camera spots (15, -60),
	/// (15, -80) and (15, -40) with SE_004. The hops call Loading without writing SceneNO, so taps
	/// at all three spots land in this handler.
	/// </summary>
	void TapScene024()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi029" || tapName == "yajirushi033" || tapName == "yajirushi034") {
				CamPosX = 75; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 22);
				CommonScript();
			} else if (tapName == "TouB034") {
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				CamPosX = 15; CamPosY = -60;
				Loading();
			} else if (tapName == "TouB035") {
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				CamPosX = 15; CamPosY = -80;
				Loading();
			} else if (tapName == "TouB036") {
				GameObject.Find("SoundManegers").SendMessage("SE_004");
				CamPosX = 15; CamPosY = -40;
				Loading();
			}
		}
	}

	/// <summary>
	/// Tint machine of view 25. It acts on whichever of Item14, 15 and 16 is selected (2). Each
	/// code combines base tints: TouB064 adds base 1, TouB065 base 2 and TouB066 base 3. Two bases
	/// give 4 (1 and 2), 5 (1 and 3) or 6 (2 and 3), and all three give 7. Example: from 0, TouB064
	/// gives 1, then TouB065 gives 4, then TouB066 gives 7.
	/// </summary>
	void TapScene025()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi030") {
				CamPosX = 90; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 23);
				CommonScript();
			} else if (tapName == "TouB063") {
				// TouB063 clears the selected piece to code 0 and a white sprite. Start then
				// leaves that sprite untouched, since 0 has no branch.
				if (PlayerPrefs.GetInt("Item14") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					boxRed = 1f; boxGreen = 1f; boxBlue = 1f;
					PlayerPrefs.SetInt("Flagblockc01", 0);
					boxColorChange01();
				}
				if (PlayerPrefs.GetInt("Item15") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					boxRed = 1f; boxGreen = 1f; boxBlue = 1f;
					PlayerPrefs.SetInt("Flagblockc02", 0);
					boxColorChange02();
				}
				if (PlayerPrefs.GetInt("Item16") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					boxRed = 1f; boxGreen = 1f; boxBlue = 1f;
					PlayerPrefs.SetInt("Flagblockc03", 0);
					boxColorChange03();
				}
			} else if (tapName == "TouB064") {
				if (PlayerPrefs.GetInt("Item14") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					// A tap that adds a base the code already holds leaves it unchanged, e.g.
					// TouB064 on code 4 or 5 does nothing beyond the sound.
					int block = PlayerPrefs.GetInt("Flagblockc01");
					if (block == 2) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc01", 4);
						boxColorChange01();
					} else if (block == 3) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc01", 5);
						boxColorChange01();
					} else if (block == 6) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc01", 7);
						boxColorChange01();
					} else if (block != 1 && block != 4 && block != 5 && block != 7) {
						boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc01", 1);
						boxColorChange01();
					}
				}
				if (PlayerPrefs.GetInt("Item15") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc02");
					if (block == 2) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc02", 4);
						boxColorChange02();
					} else if (block == 3) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc02", 5);
						boxColorChange02();
					} else if (block == 6) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc02", 7);
						boxColorChange02();
					} else if (block != 1 && block != 4 && block != 5 && block != 7) {
						boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc02", 1);
						boxColorChange02();
					}
				}
				if (PlayerPrefs.GetInt("Item16") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc03");
					if (block == 2) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc03", 4);
						boxColorChange03();
					} else if (block == 3) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc03", 5);
						boxColorChange03();
					} else if (block == 6) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc03", 7);
						boxColorChange03();
					} else if (block != 1 && block != 4 && block != 5 && block != 7) {
						boxRed = 1f; boxGreen = 1f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc03", 1);
						boxColorChange03();
					}
				}
			} else if (tapName == "TouB065") {
				if (PlayerPrefs.GetInt("Item14") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc01");
					if (block == 1) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc01", 4);
						boxColorChange01();
					} else if (block == 3) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc01", 6);
						boxColorChange01();
					} else if (block == 5) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc01", 7);
						boxColorChange01();
					} else if (block != 2 && block != 4 && block != 6 && block != 7) {
						boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc01", 2);
						boxColorChange01();
					}
				}
				if (PlayerPrefs.GetInt("Item15") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc02");
					if (block == 1) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc02", 4);
						boxColorChange02();
					} else if (block == 3) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc02", 6);
						boxColorChange02();
					} else if (block == 5) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc02", 7);
						boxColorChange02();
					} else if (block != 2 && block != 4 && block != 6 && block != 7) {
						boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc02", 2);
						boxColorChange02();
					}
				}
				if (PlayerPrefs.GetInt("Item16") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc03");
					if (block == 1) {
						boxRed = 0f; boxGreen = 0.8f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc03", 4);
						boxColorChange03();
					} else if (block == 3) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc03", 6);
						boxColorChange03();
					} else if (block == 5) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc03", 7);
						boxColorChange03();
					} else if (block != 2 && block != 4 && block != 6 && block != 7) {
						boxRed = 0f; boxGreen = 0.6f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc03", 2);
						boxColorChange03();
					}
				}
			} else if (tapName == "TouB066") {
				if (PlayerPrefs.GetInt("Item14") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc01");
					if (block == 1) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc01", 5);
						boxColorChange01();
					} else if (block == 2) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc01", 6);
						boxColorChange01();
					} else if (block == 4) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc01", 7);
						boxColorChange01();
					} else if (block != 3 && block != 5 && block != 6 && block != 7) {
						boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
						PlayerPrefs.SetInt("Flagblockc01", 3);
						boxColorChange01();
					}
				}
				if (PlayerPrefs.GetInt("Item15") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc02");
					if (block == 1) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc02", 5);
						boxColorChange02();
					} else if (block == 2) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc02", 6);
						boxColorChange02();
					} else if (block == 4) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc02", 7);
						boxColorChange02();
					} else if (block != 3 && block != 5 && block != 6 && block != 7) {
						boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
						PlayerPrefs.SetInt("Flagblockc02", 3);
						boxColorChange02();
					}
				}
				if (PlayerPrefs.GetInt("Item16") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_015");
					int block = PlayerPrefs.GetInt("Flagblockc03");
					if (block == 1) {
						boxRed = 1f; boxGreen = 0.45f; boxBlue = 0f;
						PlayerPrefs.SetInt("Flagblockc03", 5);
						boxColorChange03();
					} else if (block == 2) {
						boxRed = 0.6f; boxGreen = 0.3f; boxBlue = 1f;
						PlayerPrefs.SetInt("Flagblockc03", 6);
						boxColorChange03();
					} else if (block == 4) {
						boxRed = 0.35f; boxGreen = 0.35f; boxBlue = 0.35f;
						PlayerPrefs.SetInt("Flagblockc03", 7);
						boxColorChange03();
					} else if (block != 3 && block != 5 && block != 6 && block != 7) {
						boxRed = 1f; boxGreen = 0.1f; boxBlue = 0.25f;
						PlayerPrefs.SetInt("Flagblockc03", 3);
						boxColorChange03();
					}
				}
			}
		}
	}

	/// <summary>
	/// View 26 links back to 23. TouB037 opens view 28 only while Item07 is selected, moving
	/// through Loading with SE_007 instead of SE_001.
	/// </summary>
	void TapScene026()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi031") {
				CamPosX = 90; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 23);
				CommonScript();
			} else if (tapName == "TouB037") {
				if (PlayerPrefs.GetInt("Item07") == 2) {
					GameObject.Find("SoundManegers").SendMessage("SE_007");
					CamPosX = 45; CamPosY = -60;
					PlayerPrefs.SetInt("SceneNO", 28);
					Loading();
				}
			}
		}
	}

	/// <summary>
	/// Path view 27. Its targets form groups that each send the camera to a spot below at X 60 (Y
	/// -60, -80, -100 or -120) without changing SceneNO. Progress needs the spots -80, -60, -100,
	/// -120 twice in that order, then TouB062 with Item13 used (5). Targets TouB045..049 only play
	/// SE_006.
	/// </summary>
	void TapScene027()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi032" || tapName == "yajirushi036" || tapName == "yajirushi037" || tapName == "yajirushi038" || tapName == "yajirushi039" || tapName == "yajirushi040") {
				CamPosX = 60; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 21);
				CommonScript();
			} else if (tapName == "TouB045" || tapName == "TouB046" || tapName == "TouB047" || tapName == "TouB048" || tapName == "TouB049") {
				GameObject.Find("SoundManegers").SendMessage("SE_006");
			} else if (tapName == "TouB041" || tapName == "TouB053" || tapName == "TouB056" || tapName == "TouB059") {
				// The -60 group advances only from step 1 or 5; from any other step it resets to
				// 0.
				if (rockPathStep == 1 || rockPathStep == 5) {
					rockPathStep++;
				} else {
					rockPathStep = 0;
				}
				CamPosX = 60; CamPosY = -60;
				GameObject.Find("SoundManegers").SendMessage("SE_007");
				Loading();
			} else if (tapName == "TouB042" || tapName == "TouB050" || tapName == "TouB057" || tapName == "TouB060") {
				if (rockPathStep == 0 || rockPathStep == 4) {
					rockPathStep++;
				} else if (rockPathStep == 8) {
					rockPathStep = 5;
				} else {
					rockPathStep = 1;
				}
				CamPosX = 60; CamPosY = -80;
				GameObject.Find("SoundManegers").SendMessage("SE_007");
				Loading();
			} else if (tapName == "TouB043" || tapName == "TouB051" || tapName == "TouB054" || tapName == "TouB061") {
				// The -100 group advances only from step 2 or 6. Example: -80, -60, -120 gives 1,
				// 2, then 0, since -120 needs step 3 or 7.
				if (rockPathStep == 2 || rockPathStep == 6) {
					rockPathStep++;
				} else {
					rockPathStep = 0;
				}
				CamPosX = 60; CamPosY = -100;
				GameObject.Find("SoundManegers").SendMessage("SE_007");
				Loading();
			} else if (tapName == "TouB044" || tapName == "TouB052" || tapName == "TouB055" || tapName == "TouB058") {
				if (rockPathStep == 3 || rockPathStep == 7) {
					rockPathStep++;
				} else {
					rockPathStep = 0;
				}
				CamPosX = 60; CamPosY = -120;
				GameObject.Find("SoundManegers").SendMessage("SE_007");
				Loading();
			} else if (tapName == "TouB062") {
				int item13 = PlayerPrefs.GetInt("Item13");
				if (rockPathStep == 8 && item13 == 5) {
					rockPathStep++;
					CamPosX = 60; CamPosY = -140;
					GameObject.Find("SoundManegers").SendMessage("SE_003");
					Loading();
				} else {
					GameObject.Find("SoundManegers").SendMessage("SE_006");
				}
			} else if (tapName == "BI1808") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item16", 1);
				Destroy(GameObject.Find("BI1808"));
				GameObject.Find("ItemWaku04").SendMessage("ChangeT06");
			}
		}
	}

	/// <summary>
	/// View 28 links to 23 and back to 26. TouB038 gives Item14, removes TouB032 in view 23 and
	/// marks Item07 used (3).
	/// </summary>
	void TapScene028()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi035") {
				CamPosX = 90; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 23);
				CommonScript();
			} else if (tapName == "TouB039") {
				GameObject.Find("SoundManegers").SendMessage("SE_007");
				CamPosX = 45; CamPosY = -40;
				PlayerPrefs.SetInt("SceneNO", 26);
				Loading();
			} else if (tapName == "TouB038") {
				GameObject.Find("SoundManegers").SendMessage("SE_002");
				PlayerPrefs.SetInt("Item14", 1);
				Destroy(GameObject.Find("TouB038"));
				Destroy(GameObject.Find("TouB032"));
				Destroy(GameObject.Find("BI1703"));
				GameObject.Find("ItemWaku01").SendMessage("ChangeT06");
				// The highlight is parked only when Item07 was selected, since it leaves the slot
				// here.
				if (PlayerPrefs.GetInt("Item07") == 2) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
				}
				PlayerPrefs.SetInt("Item07", 3);
			}
		}
	}

	/// <summary>
	/// View 29. The arrows leave for view 20 and reset the button sequence and its colliders. The
	/// buttons must be tapped 01, 02, 03, 02, 01, with mitsubtn counting 0 to 4; the fifth tap
	/// disables them and schedules cbchien07. A wrong tap on 01 restarts at 1 because 01 is also
	/// the first step, and a wrong tap on 02 or 03 resets to 0.
	/// </summary>
	void TapScene029()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit)) {
			string tapName = hit.collider.gameObject.name;
			if (tapName == "yajirushi041" || tapName == "yajirushi042") {
				mitsubtn = 0;
				GameObject.Find("Colorbb01").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Colorbb02").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Colorbb03").GetComponent<BoxCollider>().enabled = true;
				CamPosX = 45; CamPosY = -20;
				PlayerPrefs.SetInt("SceneNO", 20);
				CommonScript();
			} else if (tapName == "Colorbb01") {
				if (mitsubtn == 0) {
					GameObject.Find("SoundManegers").SendMessage("SE_012");
					mitsubtn++;
				} else if (mitsubtn == 4) {
					GameObject.Find("SoundManegers").SendMessage("SE_003");
					GameObject.Find("Colorbb01").GetComponent<BoxCollider>().enabled = false;
					GameObject.Find("Colorbb02").GetComponent<BoxCollider>().enabled = false;
					GameObject.Find("Colorbb03").GetComponent<BoxCollider>().enabled = false;
					Invoke("cbchien07", 0.6f);
				} else {
					GameObject.Find("SoundManegers").SendMessage("SE_012");
					mitsubtn = 1;
				}
				// Every tap tints the button with color (0.5, 1, 0) and schedules btnchi001 to
				// restore white 0.05 s later; the other buttons do the same with btnchi002 and
				// 003.
				GameObject.Find("Colorbb01").GetComponent<SpriteRenderer>().color = new Color(0.5f, 1f, 0f, 1f);
				Invoke("btnchi001", 0.05f);
			} else if (tapName == "Colorbb02") {
				if (mitsubtn == 1 || mitsubtn == 3) {
					mitsubtn++;
				} else {
					mitsubtn = 0;
				}
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				GameObject.Find("Colorbb02").GetComponent<SpriteRenderer>().color = new Color(0.5f, 1f, 0f, 1f);
				Invoke("btnchi002", 0.05f);
			} else if (tapName == "Colorbb03") {
				if (mitsubtn == 2) {
					mitsubtn++;
				} else {
					mitsubtn = 0;
				}
				GameObject.Find("SoundManegers").SendMessage("SE_012");
				GameObject.Find("Colorbb03").GetComponent<SpriteRenderer>().color = new Color(0.5f, 1f, 0f, 1f);
				Invoke("btnchi003", 0.05f);
			} else if (tapName == "TouB069") {
				int item14 = PlayerPrefs.GetInt("Item14");
				if (item14 == 2) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					PlayerPrefs.SetInt("Item14", 3);
					GameObject.Find("ItemWaku01").SendMessage("ChangeT07");
					GameObject.Find("SoundManegers").SendMessage("SE_004");
					GameObject.Find("hameblo01").transform.localPosition = new Vector3(73.77f, -60.44f, 13.5f);
					hanbetsu003();
				} else if (item14 == 3) {
					PlayerPrefs.SetInt("Item14", 1);
					GameObject.Find("ItemWaku01").SendMessage("ChangeT06");
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					GameObject.Find("hameblo01").transform.localPosition = new Vector3(73.77f, -80.44f, 13.5f);
				}
			} else if (tapName == "TouB070") {
				int item15 = PlayerPrefs.GetInt("Item15");
				if (item15 == 2) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					PlayerPrefs.SetInt("Item15", 3);
					GameObject.Find("ItemWaku02").SendMessage("ChangeT07");
					GameObject.Find("SoundManegers").SendMessage("SE_004");
					GameObject.Find("hameblo02").transform.localPosition = new Vector3(75f, -60.44f, 13.5f);
					hanbetsu003();
				} else if (item15 == 3) {
					PlayerPrefs.SetInt("Item15", 1);
					GameObject.Find("ItemWaku02").SendMessage("ChangeT06");
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					GameObject.Find("hameblo02").transform.localPosition = new Vector3(75f, -80.44f, 13.5f);
				}
			} else if (tapName == "TouB071") {
				int item16 = PlayerPrefs.GetInt("Item16");
				if (item16 == 2) {
					GameObject.Find("ItemWakuSS").transform.localPosition = new Vector3(0f, 42f, 13.5f);
					PlayerPrefs.SetInt("Item16", 3);
					GameObject.Find("ItemWaku04").SendMessage("ChangeT07");
					GameObject.Find("SoundManegers").SendMessage("SE_004");
					GameObject.Find("hameblo03").transform.localPosition = new Vector3(76.23f, -60.44f, 13.5f);
					hanbetsu003();
				} else if (item16 == 3) {
					PlayerPrefs.SetInt("Item16", 1);
					GameObject.Find("ItemWaku04").SendMessage("ChangeT06");
					GameObject.Find("SoundManegers").SendMessage("SE_002");
					GameObject.Find("hameblo03").transform.localPosition = new Vector3(76.23f, -80.44f, 13.5f);
				}
			}
		}
	}
}
