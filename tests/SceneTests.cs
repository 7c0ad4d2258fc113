/*
 * Runs the scripts inside a scene: each test builds GameObjects, moves time with
 * GameObject.RunFrame or delivers clicks, and then checks what is shown or stored. The tests share
 * the static scene, PlayerPrefs, AudioListener.volume, the UI culture and the localization
 * manager, so each one sets or restores the state it relies on. The last test runs Program.Main
 * with its console output captured and looks for key lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MelriRia;
using UnityEngine;
using Xunit;

public class SceneTests
{
	[Fact]
	public void SynchedTextCopiesItsSourceEachFrame()
	{
		var source = new GameObject("Source").AddComponent<tk2dTextMesh>();
		var synched = new GameObject("Synched").AddComponent<SynchedText>();
		synched.textToCopy = source;
		source.text = "first";
		// The copy happens on a frame, not when the text is assigned, so each check follows a
		// RunFrame.
		GameObject.RunFrame();
		Assert.Equal("first", synched.GetComponent<tk2dTextMesh>().text);
		source.text = "second";
		GameObject.RunFrame();
		Assert.Equal("second", synched.GetComponent<tk2dTextMesh>().text);
	}

	[Fact]
	public void CoinPackButtonShowsItsPack()
	{
		var button = Program.BuildCoinPackButton();
		button.setCoinPackID("pack.small");
		button.setDisplay("1,000", "+20%", "1,200", "$0.99");
		button.setIsSelected(true);
		Assert.True(button.selector.activeSelf);
		button.setIsSelected(false);
		Assert.False(button.selector.activeSelf);
		Assert.Equal("pack.small", button.coinPackID);
		Assert.Equal(new[] { "1,000", "+20%", "1,200", "$0.99" },
			new[] { button.coinAmountText.text, button.percentText.text, button.totalCoinsText.text, button.priceText.text });
	}

	[Fact]
	public void SpinMovesEveryReelThenPutsThemBack()
	{
		var reels = new[] { new GameObject("Reel0"), new GameObject("Reel1"), new GameObject("Reel2") };
		// Every reel starts at y = 1, so any downward move shows up as y below 1.
		for (int i = 0; i < reels.Length; i++) reels[i].transform.position = new Vector3(i, 1f, 0f);
		var starts = Array.ConvertAll(reels, reel => reel.transform.position);
		var animator = new ClassicSpinAnimator(new ReelSystem(reels), new MachineTableDimensions(reels.Length));
		var ends = new List<bool>();
		animator.onAnimationEnd = delegate { ends.Add(animator.f_isAnimatingSpin); };
		animator.StartSpin();
		Assert.True(animator.f_isAnimatingSpin);
		GameObject.RunFrame();
		// After a single frame every reel has already moved down.
		Assert.All(reels, reel => Assert.True(reel.transform.position.y < 1f));
		// The loop allows at most 300 frames, five seconds, and stops once the spin ends.
		for (int frame = 0; frame < 300 && animator.f_isAnimatingSpin; frame++) GameObject.RunFrame();
		// One more frame after the spin stops checks that the reels stay put and that the end
		// callback does not run again.
		GameObject.RunFrame();
		Assert.False(animator.f_isAnimatingSpin);
		Assert.Equal(starts, Array.ConvertAll(reels, reel => reel.transform.position));
		// Exactly one entry, holding false: the animating flag is already cleared when
		// onAnimationEnd runs.
		Assert.Equal(new[] { false }, ends);
	}

	[Fact]
	public void MuteIsAppliedSavedAndLoaded()
	{
		var manager = new GameSettingsManager();
		// PlayerPrefs keeps its values for the whole run, so an earlier test or Program.Main may
		// have left mute on. This line brings mute to off first.
		if (manager.getMuteSetting()) manager.toggleMute();
		manager.toggleMute();
		Assert.True(manager.getMuteSetting());
		Assert.Equal(0f, AudioListener.volume);
		AudioListener.volume = 1f;
		var later = new GameSettingsManager();
		Assert.True(later.getMuteSetting());
		Assert.Equal(0f, AudioListener.volume);
		later.toggleMute();
		Assert.Equal(1f, AudioListener.volume);
		// The last toggle saved mute as off, so a fresh manager reads it as unmuted.
		Assert.False(new GameSettingsManager().getMuteSetting());
	}

	[Fact]
	public void LocalizationFollowsTheLoadedLanguage()
	{
		var localization = LocalizationManager.sharedManager;
		// The manager is shared, so another test may have left a different language loaded.
		localization.ChangeLanguage("en");
		Assert.Equal("Collect", localization.GetTextValue("dialog.button1"));
		Assert.True(localization.IsLanguageSupported("es"));
		localization.ChangeLanguage("es");
		Assert.Equal("Recoger", localization.GetTextValue("dialog.button1"));
		Assert.False(localization.IsLanguageSupported("xx"));
		// An unsupported code keeps Spanish loaded.
		localization.ChangeLanguage("xx");
		Assert.Equal("es", localization.LoadedLanguage);
		Assert.Null(localization.GetTextValue("no.such.key"));
		localization.ChangeLanguage("en");
		var systemCulture = CultureInfo.CurrentUICulture;
		// de-AT is a specific culture whose neutral parent, de, has the English name German, which
		// is what the test expects.
		CultureInfo.CurrentUICulture = new CultureInfo("de-AT");
		Assert.Equal("German", localization.GetSystemLanguageEnglishName());
		// The original culture is restored so that later tests see it.
		CultureInfo.CurrentUICulture = systemCulture;
	}

	[Theory]
	[InlineData(1, "button1")]
	[InlineData(2, "button2")]
	public void LaunchedDialogRunsTheClickedButtonThenCloses(int button, string handler)
	{
		var happened = new List<string>();
		// The prefab is registered under its own name, which keeps it apart from the "Dialog"
		// entry that Program.Main adds.
		Resources.Add("TestDialog", Program.BuildDialogPrefab());
		Dialog dialog = null;
		var launcher = new ScreenLauncher("TestDialog", "test", delegate(MelriRia.Screen screen) {
			dialog = screen.GetComponent<Dialog>();
			dialog.Construct("ask", "Message", "Yes", "No");
			dialog.onButton1Press = delegate { happened.Add("button1"); };
			dialog.onButton2Press = delegate { happened.Add("button2"); };
			dialog.onDialogClose += delegate(Dialog closed) { happened.Add("dialog " + closed.dialogName); };
			screen.onClose += delegate { happened.Add("screen"); };
		});
		Assert.False(launcher.wasLaunched);
		launcher.Launch(delegate { happened.Add("launcher"); });
		Assert.True(launcher.wasLaunched);
		GameObject.RunFrame();
		Assert.Equal(new[] { "Message", "Yes", "No" }, Array.ConvertAll(new[] { dialog.messageTextObject,
			dialog.button1TextObject, dialog.button2TextObject }, text => text.GetComponent<tk2dTextMesh>().text));
		(button == 1 ? dialog.button1 : dialog.button2).Click();
		// The expected order: the clicked button's handler, then the dialog close, then the
		// screen's onClose, and last the launcher's callback.
		Assert.Equal(new[] { handler, "dialog ask", "screen", "launcher" }, happened);
	}

	[Fact]
	public void ExampleRunsEveryPart()
	{
		var output = new StringWriter();
		var console = Console.Out;
		Console.SetOut(output);
		// Button 2 and Spanish, so the output must contain the Spanish button texts and the second
		// handler's line.
		Program.Main(new[] { "2", "es" });
		Console.SetOut(console);
		// Main left Spanish loaded in the shared manager, so English is restored for the other
		// tests.
		LocalizationManager.sharedManager.ChangeLanguage("en");
		foreach (var line in new[] { "[Recoger] [Más tarde]", "Button 2 handler ran", "launcher's onClose ran",
			"synched total: 1,200", "Spin ended; animating: False", "Reels back at y=0", "muted True, volume 0" })
		{
			Assert.Contains(line, output.ToString());
		}
	}
}
