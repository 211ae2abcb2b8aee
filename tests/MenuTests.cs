/*
 * Tests the title screen: new game, with a confirm step when a save exists; continue, with an
 * interstitial ad first; information; the ending's review and share links; the localized sprite;
 * and the ad setup that Commonobjs keeps across scenes.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// The title, information and ending screens, the localised sprite and the ads.
public class MenuTests {

	[Fact]
	public void NewGameStartsAtOnceWithNoSaveAndAsksFirstWithOne () {
		Play.Start();
		Play.Taps("btn0001");
		Assert.Equal("MainGames", EngineHost.scene);

		Play.Start();
		// The save is set after Start and before the tap, so btn0001 reads SceneNO when it is
		// tapped.
		PlayerPrefs.SetInt("SceneNO", 3);
		Play.Taps("btn0001");
		Assert.Equal("Title", EngineHost.scene);
		// With a save, btn0001 moves fadetxc to local y 0 and plays Sound001 instead of leaving
		// the title.
		Assert.Equal(0f, Play.Local("fadetxc").y);
		Assert.EndsWith("sound Sound001\n", Play.Output.ToString());
	}

	[Fact]
	public void ConfirmErasesTheSaveAndCancelKeepsIt () {
		Play.Start();
		PlayerPrefs.SetInt("SceneNO", 3);
		PlayerPrefs.SetInt("Item01", 1);
		// backtotitle cancels: fadetxc goes back to y 30 and SceneNO stays 3.
		Play.Taps("btn0001 backtotitle");
		Assert.Equal("Title", EngineHost.scene);
		Assert.Equal(30f, Play.Local("fadetxc").y);
		Assert.Equal(3, Play.Pref("SceneNO"));

		// bg_glay confirms: it zeroes SceneNO and Item01, so the item slot in MainGames shows no
		// sprite.
		Play.Taps("btn0001 bg_glay");
		Assert.Equal("MainGames", EngineHost.scene);
		Assert.Equal(0, Play.Pref("SceneNO"));
		Assert.Equal(0, Play.Pref("Item01"));
		Assert.Null(Play.SpriteOn("ItemWaku01"));
	}

	[Fact]
	public void ContinueShowsTheInterstitialThenResumesTheSavedRoom () {
		Play.Start();
		PlayerPrefs.SetInt("SceneNO", 5);
		Play.Taps("btn0002");
		string output = Play.Output.ToString();
		// Comparing the two indexes proves the ad is shown before MainGames loads.
		Assert.True(output.IndexOf("interstitial ca-app-pub-example/android-interstitial shown") < output.IndexOf("scene MainGames"));
		// The saved room 5 puts the camera at (60, 0, 0).
		Assert.StartsWith(": MainGames, camera (60, 0, 0), SceneNO 5", Play.Line());

		// In the editor Commonobjs makes no interstitial: continue goes on without one.
		Play.Start();
		Object.Destroy(Commonobjs.commons);
		typeof(Commonobjs).GetField("created", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Application.platform = RuntimePlatform.WindowsEditor;
		// Going to Information and back reloads the title, so a new Commonobjs is made under the
		// editor platform.
		Play.Taps("btn0003 btn0004");
		Play.Continue("SceneNO 5");
		Assert.DoesNotContain("interstitial ca-app-pub-example/android-interstitial shown", Play.Output.ToString());
		Assert.StartsWith(": MainGames, camera (60, 0, 0), SceneNO 5", Play.Line());
	}

	[Fact]
	public void InformationAndBack () {
		Play.Start();
		Play.Taps("btn0003");
		Assert.Equal("Information", EngineHost.scene);
		Play.Taps("btn0004");
		Assert.Equal("Title", EngineHost.scene);
	}

	[Theory]
	[InlineData("", "market://details?id=com.example.escape", "https://twitter.com/intent/tweet?text=Escaped!%20(Android)")]
	[InlineData("--ios", "itms-apps://itunes.apple.com/app/id000000000", "https://twitter.com/intent/tweet?text=Escaped!%20(iOS)")]
	public void EndingOpensTheReviewAndSharePagesOfThePlatformAndGoesBackToTitle (string flags, string review, string share) {
		Play.Start(flags);
		// This save, with Item14 to Item16 each at 4, lets TouB068 reach the ending.
		Play.Continue("SceneNO 20 Item14 4 Item15 4 Item16 4");
		Play.Taps("TouB068");
		Assert.Equal("Ending", EngineHost.scene);
		Play.Taps("btn0005");
		// EndsWith makes the open line printed by this tap the last output.
		Assert.EndsWith("open " + review + "\n", Play.Output.ToString());
		Play.Taps("btn0006");
		Assert.EndsWith("open " + share + "\n", Play.Output.ToString());
		Play.Taps("btn0004");
		Assert.Equal("Title", EngineHost.scene);
	}

	[Theory]
	[InlineData("--ja", "Idou001")]
	[InlineData("", "Idou002")]
	public void LocalizerShowsTheJapaneseSpriteOnlyOnAJapaneseSystem (string flags, string sprite) {
		Play.Start(flags);
		Assert.Equal(sprite, Play.SpriteOn("Localizer"));
	}

	[Theory]
	[InlineData("", "ad banner ")]
	[InlineData("--ja", "ad ADG banner started")]
	[InlineData("--ios", "ad banner ")]
	[InlineData("--ios --ja", "ad ADG banner started")]
	[InlineData("--ipad --ja", "ad banner ")]
	public void CommonobjsRunsAtSixtyFramesWithTheBannerOfThePlatformAndLanguage (string flags, string banner) {
		// Resetting to 0 proves that Start is what sets 60.
		Application.targetFrameRate = 0;
		// An empty flags string splits to a single empty flag.
		Play.Start(flags.Split(' '));
		Assert.Equal(60, Application.targetFrameRate);
		string output = Play.Output.ToString();
		Assert.Contains(banner, output);
		// The other kind of banner must not appear. The trailing space in "ad banner " tells it
		// apart from "ad ADG".
		Assert.DoesNotContain(banner == "ad banner " ? "ad ADG" : "ad banner ", output);
		Assert.Contains("ad interstitial ca-app-pub-example/android-interstitial loaded", output);
	}

	[Fact]
	public void CommonobjsKeepsOneInstanceAcrossScenesAndReloadsTheInterstitialAfterItCloses () {
		Play.Start();
		GameObject commons = Commonobjs.commons;
		Play.Taps("btn0003 btn0004 btn0002 Btn_home btn0002");
		Assert.Same(commons, Commonobjs.commons);
		Assert.Same(commons, GameObject.Find("Commonobjs"));
		string output = Play.Output.ToString();
		// One banner in all, two shows from the two btn0002 taps, and three loads: one at start
		// and one after each close.
		Assert.Equal(1, Count(output, "ad banner"));
		Assert.Equal(2, Count(output, "interstitial ca-app-pub-example/android-interstitial shown"));
		Assert.Equal(3, Count(output, "interstitial ca-app-pub-example/android-interstitial loaded"));
	}

	static int Count (string text, string part) {
		// Splitting gives one more piece than there are matches: "a-a" split on "a" gives 3
		// pieces, so the count is 2.
		return text.Split(part).Length - 1;
	}
}
