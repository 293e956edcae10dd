/*
 * Each test's constructor sends console output to a fresh writer and loads the main menu; the test
 * then drives the game one frame at a time through Program.Frame. Assertions read the scene index,
 * the objects' state, GameManager fields and the captured log, since stubbed ad calls and OpenURL
 * show up only as printed lines. Static values such as PlayerPrefs, Application.requestedLevel and
 * GameManager.Instance carry over between tests, so a test that changes one for its own setup puts
 * it back where later tests would notice.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// What the three screens and the shared scripts do, played through the start (example/). The
/// scripts share static state, so all tests are in this one class and run one at a time; each begins
/// on the main menu.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Holds every line Console.WriteLine prints, including Debug.Log from the stubs and the scene
	/// dump printed at the end of each frame.
	/// </summary>
	StringWriter output = new StringWriter();

	public GameTests()
	{
		// Redirect before loading, so that the calls the menu's Start makes land in this test's
		// log.
		Console.SetOut(output);
		Program.Load(0);
	}

	/// <summary>
	/// Each string is one frame in Program.Frame's form: a message name with an optional int or
	/// bool argument, or Escape for the back key.
	/// </summary>
	static void Play(params string[] frames)
	{
		foreach (string frame in frames)
			Program.Frame(frame);
	}

	[Fact]
	public void MenuStartResetsVolumeAndTimeAndSetsUpAds()
	{
		// Spoil the values, then reload, so the asserts can only pass if the menu's Start resets
		// them.
		AudioListener.volume = 0;
		Time.timeScale = 0;
		GameManager.Instance.IsFirstTime = true;
		Program.Load(0);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, Time.timeScale);
		Assert.False(GameManager.Instance.IsFirstTime);
		foreach (string call in new[] { "MobileAds.Initialize", "InterstitialAd.LoadAd", "RewardBasedVideoAd.LoadAd", "AppLovin.InitializeSdk", "AdColony.Configure", "BannerView.Show" })
			Assert.Contains(call, output.ToString());
	}

	[Fact]
	public void RaceShowsInterstitialThenSelectionLoadsAnew()
	{
		// Clears the menu-load log, so the Show found can only come from this frame, and a LoadAd
		// after it means a new interstitial was requested once the first was used.
		output.GetStringBuilder().Clear();
		Play("RaceBtnUp");
		Assert.Equal(1, Program.scene);
		string log = output.ToString();
		int shown = log.IndexOf("InterstitialAd.Show");
		Assert.True(shown >= 0 && log.IndexOf("InterstitialAd.LoadAd", shown) > shown);
	}

	[Fact]
	public void RaceSecondTapDoesNothing()
	{
		GameObject menu = GameObject.Find("MainMenu");
		menu.SendMessage("RaceBtnUp");
		// No frame ran, so the first tap's request is still pending; clearing it lets the second
		// tap be judged alone.
		Application.requestedLevel = -1;
		menu.SendMessage("RaceBtnUp");
		Assert.Equal(-1, Application.requestedLevel);
	}

	[Fact]
	public void SelectModeStoresMode()
	{
		// "3" fails bool.TryParse, so the message gets the int 3.
		Play("SelectMode 3");
		Assert.Equal(3, GameManager.Instance.selectedMode);
	}

	[Fact]
	public void HelpScreenBlocksMenuUntilHidden()
	{
		Play("HelpBtnUp", "RaceBtnUp");
		Assert.True(GameObject.Find("HelpScreen").activeSelf);
		Assert.Equal(0, Program.scene);
		Play("HideHelpScreen");
		Assert.False(GameObject.Find("HelpScreen").activeSelf);
		Play("RaceBtnUp");
		Assert.Equal(1, Program.scene);
	}

	[Fact]
	public void BackKeyOpensExitDialogThatBlocksMenu()
	{
		// Escape holds the back key during this frame's Update; the three taps that follow should
		// then change nothing.
		Play("Escape", "RaceBtnUp", "HelpBtnUp", "MoreFun");
		Assert.True(GameObject.Find("ExitDialog").activeSelf);
		Assert.False(GameObject.Find("HelpScreen").activeSelf);
		Assert.DoesNotContain("OpenURL", output.ToString());
		Assert.Equal(0, Program.scene);
		Play("NoButtonUp");
		Assert.False(GameObject.Find("ExitDialog").activeSelf);
		// Only Main checks hasQuit, so the next frame still runs.
		Play("YesButtonUp");
		Assert.True(Application.hasQuit);
		Play("RaceBtnUp");
		Assert.Equal(1, Program.scene);
	}

	[Theory]
	[InlineData("HideModeScreen", "ModeSelect", -8)]
	[InlineData("HideUpdateScreen", "NewUpdate", -8)]
	[InlineData("RateUsNo", "RateUs", -900)]
	public void PanelSlidesAwayAndFreesMenu(string handler, string panel, float x)
	{
		Play("HelpBtnUp", handler);
		Assert.Equal(x, GameObject.Find(panel).transform.localPosition.x);
		Play("RaceBtnUp");
		Assert.Equal(1, Program.scene);
	}

	[Fact]
	public void LinksOpenStorePages()
	{
		Play("MoreFun", "RateUsBtn", "morefunButton");
		Assert.Equal(3, Regex.Matches(output.ToString(), "OpenURL https://play.google.com/store/apps/").Count);
	}

	[Fact]
	public void PauseLogsItsLine()
	{
		Play("OnApplicationPause true");
		Assert.Contains("Game is exit from MainMenu", output.ToString());
	}

	[Fact]
	public void SelectionUnlocksButtonsUpToSavedCounter()
	{
		// A counter of 2 unlocks tracks 1 to 3; it is set back to 0 because PlayerPrefs outlives
		// the test.
		PlayerPrefs.SetInt("trackcounter", 2);
		GameManager.Instance.isSceneActive = true;
		Play("RaceBtnUp");
		PlayerPrefs.SetInt("trackcounter", 0);
		for (int i = 1; i <= 5; i++)
		{
			GameObject track = GameObject.Find("Track" + i);
			Assert.Equal(i <= 3, track.GetComponent<Button>().enabled);
			Assert.Equal(i > 3, track.transform.Find("Lock").gameObject.activeSelf);
		}
		Assert.False(GameManager.Instance.isSceneActive);
	}

	[Fact]
	public void TrackPickLoadsLevelWithInterstitial()
	{
		Play("RaceBtnUp", "TrackBtnUp 3");
		Assert.Equal(3, GameManager.Instance.currentLevel);
		Assert.Equal(2, Program.scene);
		Assert.Contains("Track Number 3" + Environment.NewLine + "InterstitialAd.Show", output.ToString());
	}

	[Fact]
	public async Task NewScenePicksTrackAfterFiveSeconds()
	{
		GameManager.Instance.currentLevel = 1;
		Play("RaceBtnUp");
		// SendMessage sleeps through the WaitForSeconds on the calling thread, so the frame runs
		// on another thread: after 4 s it has not finished and the level is unchanged.
		Task frame = Task.Run(() => Program.Frame("NewScene 3"));
		Assert.NotSame(frame, await Task.WhenAny(frame, Task.Delay(4000)));
		Assert.Equal(1, GameManager.Instance.currentLevel);
		await frame;
		Assert.Equal(3, GameManager.Instance.currentLevel);
		Assert.Equal(2, Program.scene);
	}

	[Theory]
	[InlineData("Escape")]
	[InlineData("BackButton")]
	public void BackFromSelectionReturnsToMenu(string frame)
	{
		Play("RaceBtnUp", frame);
		Assert.Equal(0, Program.scene);
	}

	[Fact]
	public void LevelStartShowsLevelAndSetsUpGameController()
	{
		Play("RaceBtnUp", "TrackBtnUp 4");
		Assert.Equal("Level 4", GameObject.Find("levelNO").GetComponent<TextMesh>().text);
		Assert.Equal(4, GameManager.Instance.numoflevel);
		Assert.True(GameManager.Instance.isSceneActive);
	}

	[Fact]
	public void RemoveAdsSavesUnlock()
	{
		GameManager.Instance.remove_ads();
		Assert.Equal(1, PlayerPrefs.GetInt("cts_unlock_remove_ads"));
	}

	[Fact]
	public void ZoomInOutModifierScalesToTarget()
	{
		GameObject target = new GameObject("Target");
		// The 0.5 s time is not played, so the scale is the target at once.
		GameManager.Instance.ZoomInOutModifier(target, 0.5f, 1.2f, 1.3f, 1.4f);
		Assert.Equal("(1.2, 1.3, 1.4)", target.transform.localScale.ToString());
	}

	[Fact]
	public void AdsManagerShowsEachAdOnlyWhenReady()
	{
		// The log is cleared first, so it must match line for line. The repeated interstitial and
		// rewarded calls add no line. The first AdColony show prints because the menu configured
		// that zone. After Configure with no zones, the last show prints nothing. The final ""
		// gives the trailing newline.
		adsManager ads = adsManager.Instance;
		output.GetStringBuilder().Clear();
		ads.hideAdmob();
		ads.visibleAdmob();
		ads.showAdmobIntertitial();
		ads.showAdmobIntertitial();
		ads.showRewardedVideoAd();
		ads.showRewardedVideoAd();
		ads.showAppLovin();
		ads.showAdColony();
		AdColony.Configure("1.0", "none", new string[0]);
		ads.showAdColony();
		Assert.Equal(string.Join(Environment.NewLine, "BannerView.Hide YOUR_ADMOB_BANNER_UNIT_ID", "BannerView.Show YOUR_ADMOB_BANNER_UNIT_ID",
			"InterstitialAd.Show YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "admob interstitial is showing",
			"InterstitialAd.Destroy YOUR_ADMOB_INTERSTITIAL_UNIT_ID", "InterstitialAd.LoadAd YOUR_ADMOB_INTERSTITIAL_UNIT_ID",
			"RewardBasedVideoAd.Show YOUR_ADMOB_REWARDED_UNIT_ID", "AppLovin.ShowInterstitial", "AdColony.ShowVideoAd YOUR_ADCOLONY_ZONE_ID",
			"AdColony.Configure none", ""), output.ToString());
	}
}
