/*
 * Plays the MainGames scene through Play and checks what it saves and shows: each test calls
 * Play.Start, gives saved values to Continue as key and value pairs, taps objects by name, then
 * asserts on prefs, local positions, sprites, colours and the scene. A room is known by the
 * camera's position and SceneNO in Play.Line, an item by its saved value. In the rows, selecting
 * an item takes its value from odd to the next even one (1 to 2, 3 to 4), and letting go takes it
 * back.
 */
using UnityEngine;
using Xunit;

// The game scene: rooms, items and puzzles, with the progress saved.
public class GameTests {

	/// <summary>
	/// TouB017 opens the number lock, then Numbb01 four times, Numbb02 three times and Numbb03 five
	/// times; the rows expect this to lead from room 8 to room 15 at (0, -40).
	/// </summary>
	const string NumberCode = "TouB017 Numbb01 Numbb01 Numbb01 Numbb01 Numbb02 Numbb02 Numbb02 Numbb03 Numbb03 Numbb03 Numbb03 Numbb03";
	/// <summary>
	/// Seven dial taps that lead from room 5 to room 14 at (60, 20) until Flag04changer is set.
	/// After that, Numbc01 Numbc02 Numbc03 Numbc03 Numbc05 leads to room 16 instead.
	/// </summary>
	const string ColourCode = "Numbc01 Numbc01 Numbc02 Numbc02 Numbc04 Numbc05 Numbc05";
	/// <summary>
	/// Eight rock taps; TouB062 after them leads from (60, -120) to (60, -140). The rows expect
	/// swapping TouB041 and TouB043 to fail, and walking the path twice to still pass.
	/// </summary>
	const string RockPath = "TouB042 TouB041 TouB043 TouB044 TouB050 TouB053 TouB051 TouB052";

	[Fact]
	public void ArrowsAndDoorsMoveBetweenRoomsAndTheSavedRoomIsResumed () {
		Play.Start();
		Play.Taps("btn0001 yajirushi002");
		Assert.Contains("MainGames, camera (15, 0, 0), SceneNO 2", Play.Line());
		Play.Taps("TouB002 Btn_home");
		Assert.Equal("Title", EngineHost.scene);
		Play.Taps("btn0002");
		// btn0002 resumes in room 5 at x 60, the room the taps reached before Btn_home, and Errors
		// is expected to stay empty for the whole path.
		Assert.Contains("MainGames, camera (60, 0, 0), SceneNO 5", Play.Line());
		Assert.Equal("", Play.Errors.ToString());
	}

	/// <summary>
	/// Each row saves one item's value, resumes, and expects the resumed value, the sprite in its
	/// slot (null for an empty slot) and an object already gone. Saved even values come back one
	/// lower (2 to 1, 4 to 3, 6 to 5), so a selection is not resumed, except that Item14, Item15
	/// and Item16 keep 4.
	/// </summary>
	[Theory]
	[InlineData("Item01", 2, 1, "ItemWaku01", "Texture01", "TouB010")]
	[InlineData("Item01", 3, 3, "ItemWaku01", "Texture02", "BI0901")]
	[InlineData("Item07", 2, 1, "ItemWaku01", "Texture03", "TouB023")]
	[InlineData("Item07", 3, 3, "ItemWaku01", "Texture04", "BI1001")]
	[InlineData("Item14", 2, 1, "ItemWaku01", "Texture06", "TouB038")]
	[InlineData("Item14", 4, 4, "ItemWaku01", "Texture07", "BI1703")]
	[InlineData("Item02", 2, 1, "ItemWaku02", "Texture01", "TouB013")]
	[InlineData("Item02", 4, 3, "ItemWaku02", "Texture02", "BI0503")]
	[InlineData("Item02", 5, 5, "ItemWaku02", null, "TouB013")]
	[InlineData("Item05", 2, 1, "ItemWaku02", "Texture03", "TouB019")]
	[InlineData("Item05", 4, 3, "ItemWaku02", "Texture04", "BI0902")]
	[InlineData("Item05", 5, 5, "ItemWaku02", "Texture05", "TouB019")]
	[InlineData("Item15", 2, 1, "ItemWaku02", "Texture06", "TouB040")]
	[InlineData("Item15", 4, 4, "ItemWaku02", "Texture07", "BI1401")]
	[InlineData("Item04", 2, 1, "ItemWaku03", "Texture01", "TouB012")]
	[InlineData("Item04", 3, 3, "ItemWaku03", "Texture02", "BI0303")]
	[InlineData("Item13", 2, 1, "ItemWaku03", "Texture03", "TouB026")]
	[InlineData("Item13", 4, 3, "ItemWaku03", "Texture04", "BI0504")]
	[InlineData("Item13", 5, 5, "ItemWaku03", "Texture05", "BI1102")]
	[InlineData("Item08", 2, 1, "ItemWaku04", "Texture01", "BI0202")]
	[InlineData("Item08", 3, 3, "ItemWaku04", "Texture02", "BI1004")]
	[InlineData("Item12", 2, 1, "ItemWaku04", "Texture03", "BI1005")]
	[InlineData("Item12", 3, 3, "ItemWaku04", "Texture04", "TouB027")]
	[InlineData("Item16", 2, 1, "ItemWaku04", "Texture06", "BI1808")]
	[InlineData("Item16", 4, 4, "ItemWaku04", "Texture07", "BI1808")]
	[InlineData("Item09", 2, 1, "ItemWaku05", "Texture01", "TouB020")]
	[InlineData("Item09", 4, 3, "ItemWaku05", "Texture02", "TouB003")]
	[InlineData("Item09", 6, 5, "ItemWaku05", "Texture03", "BI0601")]
	[InlineData("Item09", 7, 7, "ItemWaku05", "Texture04", "BI1002")]
	public void ResumingRestoresEachItemsSavedState (string item, int saved, int restored, string slot, string sprite, string taken) {
		Play.Start();
		Play.Continue(item + " " + saved);
		Assert.Equal(restored, Play.Pref(item));
		Assert.Equal(sprite, Play.SpriteOn(slot));
		Assert.Null(GameObject.Find(taken));
	}

	[Fact]
	public void ResumingRestoresTheFlagsTheBlockColoursAndTheOpenedDoors () {
		Play.Start();
		Play.Continue("SceneNO 20 Flag01number 1 Flag02light 1 Flag03kami 1 Flagblockc01 7 Flagblockc02 3 Flagblockc03 6 Item12 3 Item14 4 Item15 4 Item16 4");
		Assert.Null(GameObject.Find("BI0101"));
		Assert.Null(GameObject.Find("BI0903"));
		Assert.Null(GameObject.Find("BI1202"));
		Assert.Equal(10, GameObject.Find("BI1403").GetComponent<Renderer>().sortingOrder);
		// The saved block colours tint the slots' green: 7 for Item14 in ItemWaku01 gives 0.35, 3
		// for Item15 in ItemWaku02 gives 0.1, and 6 for Item16 in ItemWaku04 gives 0.3.
		Assert.Equal(0.35f, GameObject.Find("ItemWaku01").GetComponent<SpriteRenderer>().color.g);
		Assert.Equal(0.1f, GameObject.Find("ItemWaku02").GetComponent<SpriteRenderer>().color.g);
		Assert.Equal(0.3f, GameObject.Find("ItemWaku04").GetComponent<SpriteRenderer>().color.g);
		Assert.Equal(1f, Play.Local("BI0104").x);
		Assert.Equal(85f, Play.Local("BI1902sldoor").x);
		Assert.Null(GameObject.Find("BI1101"));
	}

	[Fact]
	public void PickingSelectingViewingLargeAndClosingAnItem () {
		Play.Start();
		Play.Continue("SceneNO 13");
		Play.Taps("TouB010");
		Assert.Equal(1, Play.Pref("Item01"));
		Assert.Equal("Texture01", Play.SpriteOn("ItemWaku01"));
		Assert.Null(GameObject.Find("TouB010"));
		Play.Taps("ItemWaku01");
		Assert.Equal(2, Play.Pref("Item01"));
		// Slot 1 lies at x -3.34, so the selection frame ItemWakuSS moves there. When the item is
		// let go, the frame goes back to its starting y of 42.
		Assert.Equal(-3.34f, Play.Local("ItemWakuSS").x);
		Play.Taps("ItemWaku01");
		Assert.Equal(1, Play.Pref("Item01"));
		Assert.Equal(42f, Play.Local("ItemWakuSS").y);
		Assert.Equal(50f, Play.Local("Itembox00").y);
		// A long press opens the large view: Itembox00 comes down from 50 to 2.9 and Item001b from
		// 49 to 1.9. btn_close2 puts both back at their starting heights.
		Play.Taps("hold:ItemWaku01");
		Assert.Equal(2.9f, Play.Local("Itembox00").y);
		Assert.Equal(1.9f, Play.Local("Item001b").y);
		Play.Taps("btn_close2");
		Assert.Equal(50f, Play.Local("Itembox00").y);
		Assert.Equal(49f, Play.Local("Item001b").y);

		// An item saved transformed shows its transformed image large after a restart.
		Play.Start();
		Play.Continue("Item13 3");
		Play.Taps("hold:ItemWaku03");
		Assert.Equal(1.9f, Play.Local("Item013b").y);
		Assert.Equal("Texture01", Play.SpriteOn("Item013b"));
	}

	[Fact]
	public void SelectingAnItemLetsGoOfTheOneSelectedBefore () {
		Play.Start();
		Play.Continue("Item01 1 Item02 3 Item09 5");
		Play.Taps("ItemWaku05 ItemWaku01");
		Assert.Equal(5, Play.Pref("Item09"));
		Assert.Equal(2, Play.Pref("Item01"));
		Play.Taps("ItemWaku02");
		Assert.Equal(1, Play.Pref("Item01"));
		Assert.Equal(4, Play.Pref("Item02"));
		// ItemWakuSS moves to slot 2 at -3.34 + 1.67 = -1.67; only the item selected last keeps an
		// even value.
		Assert.Equal(-1.67f, Play.Local("ItemWakuSS").x);
	}

	[Fact]
	public void TheKeyOpensTheDoorAndTheToolBreaksTheWall () {
		Play.Start();
		Play.Continue("SceneNO 1 Item12 1 Item13 3");
		Play.Taps("TouB028");
		Assert.Contains("MainGames, camera (0, 0, 0), SceneNO 1", Play.Line());
		// While the door is locked, TouB028 leaves the room unchanged and the last output line is
		// Sound006.
		Assert.EndsWith("sound Sound006\n", Play.Output.ToString());
		Play.Taps("ItemWaku04 TouB027");
		Assert.Equal(3, Play.Pref("Item12"));
		Assert.Equal(1f, Play.Local("BI0104").x);
		Play.Taps("TouB028");
		Assert.Contains("MainGames, camera (45, -20, 0), SceneNO 20", Play.Line());
		Play.Taps("ItemWaku03 BI1102");
		Assert.Equal(5, Play.Pref("Item13"));
		// Using the selected Item13 on the wall BI1102 sets Item13 to 5 and fades the wall to
		// alpha 0.
		Assert.Equal(0f, GameObject.Find("BI1102").GetComponent<SpriteRenderer>().color.a);
	}

	/// <summary>
	/// The block rows act as bits: with the block's item selected, TouB064 adds 1, TouB065 2 and
	/// TouB066 4. So TouB065 then TouB066 gives 6, a repeat adds nothing (TouB064 twice stays 1),
	/// and TouB063 returns the colour to 0. Without a selection, TouB064 leaves 0.
	/// </summary>
	[Theory]
	// Picking up.
	[InlineData("SceneNO 3", "TouB012", "Item04", 1)]
	[InlineData("SceneNO 14", "TouB013", "Item02", 1)]
	[InlineData("SceneNO 10", "TouB023", "Item07", 1)]
	[InlineData("SceneNO 16", "TouB026", "Item13", 1)]
	[InlineData("SceneNO 27", "BI1808", "Item16", 1)]
	[InlineData("SceneNO 9 Item02 3", "TouB019", "Item02", 5)]
	[InlineData("SceneNO 28 Item07 1", "ItemWaku01 TouB038", "Item07", 3)]
	// Combining, and using items only while selected.
	[InlineData("SceneNO 3 Item05 1", "ItemTouB01", "Item05", 3)]
	[InlineData("SceneNO 3 Item09 1 Item07 1", "ItemTouB02", "Item09", 1)]
	[InlineData("SceneNO 3 Item09 1 Item07 1", "ItemWaku01 ItemTouB02", "Item09", 3)]
	[InlineData("SceneNO 3 Item09 3 Item04 1", "ItemWaku03 ItemTouB02", "Item04", 3)]
	[InlineData("SceneNO 1 Item02 1", "ItemWaku02 TouB015", "Item02", 4)]
	[InlineData("SceneNO 1 Item13 1", "ItemWaku03 TouB016", "Item13", 4)]
	[InlineData("SceneNO 9 Item01 1", "ItemWaku01 TouB021", "Item01", 3)]
	[InlineData("SceneNO 9 Item01 3", "TouB021", "Flag02light", 1)]
	[InlineData("SceneNO 2 Item05 3", "BI0202", "Item08", 0)]
	[InlineData("SceneNO 2 Item05 3", "ItemWaku02 BI0202", "Item08", 1)]
	[InlineData("SceneNO 6 Item05 3", "ItemWaku02 TouB020", "Item09", 1)]
	[InlineData("SceneNO 23 Item05 3", "ItemWaku02 TouB040", "Item15", 1)]
	[InlineData("SceneNO 10 Item09 5", "ItemWaku05 TouB024", "Item09", 7)]
	[InlineData("SceneNO 10 Item09 7 Item08 1", "ItemWaku04 TouB024", "Flag03opener", 1)]
	[InlineData("SceneNO 10", "TouB025", "Item12", 0)]
	[InlineData("SceneNO 10 Flag03opener 1", "TouB025", "Flag04changer", 1)]
	// The colour blocks: white, yellow, blue and red mixed on the selected block.
	[InlineData("SceneNO 25 Item14 1", "TouB064", "Flagblockc01", 0)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064", "Flagblockc01", 1)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB065 TouB064", "Flagblockc01", 4)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB066 TouB064", "Flagblockc01", 5)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB065 TouB066 TouB064", "Flagblockc01", 7)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB064", "Flagblockc01", 1)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB065", "Flagblockc01", 2)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB065", "Flagblockc01", 4)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB066 TouB065", "Flagblockc01", 6)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB066 TouB065", "Flagblockc01", 7)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB066", "Flagblockc01", 3)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB066", "Flagblockc01", 5)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB065 TouB066", "Flagblockc01", 6)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB065 TouB066", "Flagblockc01", 7)]
	[InlineData("SceneNO 25 Item14 1", "ItemWaku01 TouB064 TouB063", "Flagblockc01", 0)]
	[InlineData("SceneNO 25 Item15 1", "ItemWaku02 TouB066", "Flagblockc02", 3)]
	[InlineData("SceneNO 25 Item16 1", "ItemWaku04 TouB065", "Flagblockc03", 2)]
	// Placing the blocks, taking one back, and the three blocks' check.
	[InlineData("SceneNO 29 Item14 1", "ItemWaku01 TouB069", "Item14", 3)]
	[InlineData("SceneNO 29 Item14 3", "TouB069", "Item14", 1)]
	[InlineData("SceneNO 29 Item14 3 Item15 1", "ItemWaku02 TouB070", "Item15", 3)]
	[InlineData("SceneNO 29 Item14 3 Item15 3 Item16 1 Flagblockc01 7 Flagblockc02 3 Flagblockc03 6", "ItemWaku04 TouB071", "Item14", 4)]
	[InlineData("SceneNO 29 Item14 3 Item15 3 Item16 1 Flagblockc01 7 Flagblockc02 3 Flagblockc03 5", "ItemWaku04 TouB071", "Item16", 3)]
	public void ItemsAndPuzzlesSaveTheirState (string save, string taps, string key, int value) {
		Play.Start();
		Play.Continue(save);
		Play.Taps(taps);
		// The last two rows differ only in Flagblockc03. With colours 7, 3 and 6, placing Item16
		// on TouB071 turns Item14 to 4; with 5, Item16 only ends at 3.
		Assert.Equal(value, Play.Pref(key));
	}

	[Theory]
	// Doors that open only on a condition.
	[InlineData("SceneNO 1", "TouB001", "camera (0, -20, 0), SceneNO 8")]
	[InlineData("SceneNO 1 Flag01number 1", "TouB001", "camera (15, -20, 0), SceneNO 9")]
	[InlineData("SceneNO 9", "TouB022", "camera (15, -20, 0), SceneNO 9")]
	[InlineData("SceneNO 9 Flag02light 1", "TouB022", "camera (30, -20, 0), SceneNO 10")]
	[InlineData("SceneNO 26 Item07 1", "TouB037", "camera (45, -40, 0), SceneNO 26")]
	[InlineData("SceneNO 26 Item07 1", "ItemWaku01 TouB037", "camera (45, -60, 0), SceneNO 28")]
	// The colour dial, its code changed by Flag04changer.
	[InlineData("SceneNO 5", ColourCode, "camera (60, 20, 0), SceneNO 14")]
	[InlineData("SceneNO 5 Flag04changer 1", ColourCode, "camera (60, 0, 0), SceneNO 5")]
	[InlineData("SceneNO 5 Flag04changer 1", "Numbc01 Numbc02 Numbc03 Numbc03 Numbc05", "camera (60, 40, 0), SceneNO 16")]
	// The number lock: only with Item02 of 3 or more; leaving it clears it.
	[InlineData("SceneNO 8 Item02 3", NumberCode, "camera (0, -40, 0), SceneNO 15")]
	[InlineData("SceneNO 8 Item02 1", NumberCode, "camera (0, -20, 0), SceneNO 8")]
	[InlineData("SceneNO 8 Item02 3", "TouB017 Numbb01 yajirushi012 TouB001 " + NumberCode, "camera (0, -40, 0), SceneNO 15")]
	// The three buttons: 1 2 3 2 1; a wrong button starts again.
	[InlineData("SceneNO 29", "Colorbb01 Colorbb02 Colorbb03 Colorbb02 Colorbb01", "camera (75, -60, 0)")]
	[InlineData("SceneNO 29", "Colorbb01 Colorbb02 Colorbb02 Colorbb03 Colorbb02 Colorbb01", "camera (75, -40, 0)")]
	[InlineData("SceneNO 29", "Colorbb01 Colorbb01 Colorbb02 Colorbb03 Colorbb02 Colorbb01", "camera (75, -60, 0)")]
	// The rock path: its sequence, with the wall broken (Item13 5); a wrong step or leaving starts again.
	[InlineData("SceneNO 27 Item13 5", RockPath + " TouB062", "camera (60, -140, 0)")]
	[InlineData("SceneNO 27 Item13 3", RockPath + " TouB062", "camera (60, -120, 0)")]
	[InlineData("SceneNO 27 Item13 5", "TouB042 TouB043 TouB041 TouB044 TouB050 TouB053 TouB051 TouB052 TouB062", "camera (60, -120, 0)")]
	[InlineData("SceneNO 27 Item13 5", RockPath + " " + RockPath + " TouB062", "camera (60, -140, 0)")]
	[InlineData("SceneNO 21 Item13 5", "TouB033 TouB042 TouB041 TouB043 TouB044 yajirushi032 TouB033 TouB050 TouB053 TouB051 TouB052 TouB062", "camera (60, -120, 0)")]
	public void RoomsOpenOnlyWhenTheirPuzzleIsSolved (string save, string taps, string line) {
		Play.Start();
		Play.Continue(save);
		Play.Taps(taps);
		// The third button row passes although Colorbb01 comes twice, because the repeat counts as
		// the first button of a new try. In the second row, the extra Colorbb02 breaks the
		// sequence and the camera stays at (75, -40).
		Assert.Contains("MainGames, " + line, Play.Line());
	}

	[Fact]
	public void TheExitOpensToTheEndingOnceTheBlocksArePlaced () {
		Play.Start();
		Play.Continue("SceneNO 29 Item14 3 Item15 3 Item16 1 Flagblockc01 7 Flagblockc02 3 Flagblockc03 6");
		Play.Taps("yajirushi041 TouB068");
		Assert.Equal("MainGames", EngineHost.scene);
		Assert.EndsWith("sound Sound006\n", Play.Output.ToString());
		// Before Item16 is placed on TouB071, the exit stays shut with Sound006. Placing it slides
		// BI1902sldoor to x 85, and the same two taps then load Ending.
		Play.Taps("TouB067 ItemWaku04 TouB071");
		Assert.Equal(85f, Play.Local("BI1902sldoor").x);
		Play.Taps("yajirushi041 TouB068");
		Assert.Equal("Ending", EngineHost.scene);
	}

	[Fact]
	public void HomeAndTheHintDialog () {
		Play.Start();
		Play.Continue("SceneNO 3");
		Play.Taps("Btn_Information");
		// Btn_Information brings fadetxc from its starting y of 30 down to 0, btn_close sends it
		// back, and Btn_home loads the Title.
		Assert.Equal(0f, Play.Local("fadetxc").y);
		Play.Taps("btn_close");
		Assert.Equal(30f, Play.Local("fadetxc").y);
		Play.Taps("Btn_home");
		Assert.Equal("Title", EngineHost.scene);
	}
}
