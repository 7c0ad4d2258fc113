// The start: plays Unity's part. It builds the objects that the scene and the dialog prefab would hold,
// hands the prefab to Resources, runs frames and delivers a click, and sets the game's scripts going.
// Arguments: the dialog button to click (1 or 2, default 1) and a language code (default en).
using System;
using MelriRia;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// int.Parse throws on an argument that is not a number.
		int button = args.Length > 0 ? int.Parse(args[0]) : 1;
		var localization = LocalizationManager.sharedManager;
		localization.ChangeLanguage(args.Length > 1 ? args[1] : "en");
		Console.WriteLine("Language loaded: " + localization.LoadedLanguage + "; system language: " + localization.GetSystemLanguageEnglishName());

		// Resources.Add takes every object reachable from the prefab out of the scene, so frames
		// never run the template itself, only copies that Instantiate adds back.
		Resources.Add("Dialog", BuildDialogPrefab());
		Dialog dialog = null;
		var launcher = new ScreenLauncher("Dialog", "example", delegate(MelriRia.Screen screen) {
			dialog = screen.GetComponent<Dialog>();
			dialog.Construct("freeCoins", localization.GetTextValue("dialog.message"),
				localization.GetTextValue("dialog.button1"), localization.GetTextValue("dialog.button2"));
			dialog.onButton1Press = delegate { Console.WriteLine("Button 1 handler ran"); };
			dialog.onButton2Press = delegate { Console.WriteLine("Button 2 handler ran"); };
			// The close handler is added with +=, while the two button handlers are assigned and
			// replace any earlier one.
			dialog.onDialogClose += delegate(Dialog closed) { Console.WriteLine("Dialog '" + closed.dialogName + "' closed"); };
		});
		// The test of this flow expects a click to run the button handler, then the dialog close,
		// then the screen close, and last this launcher callback.
		launcher.Launch(delegate { Console.WriteLine("Screen closed; launcher's onClose ran"); });
		// The texts are read only after a frame, which calls Start once and then Update on each
		// active behaviour.
		GameObject.RunFrame();
		Console.WriteLine("Dialog launched: " + launcher.wasLaunched + "; shows '" + Text(dialog.messageTextObject)
			+ "' [" + Text(dialog.button1TextObject) + "] [" + Text(dialog.button2TextObject) + "]");
		// Any value other than 2, such as 0 or 3, clicks button 1.
		Console.WriteLine("Clicking button " + button);
		(button == 2 ? dialog.button2 : dialog.button1).Click();

		var coinPack = BuildCoinPackButton();
		var synchedText = new GameObject("SynchedTotal").AddComponent<SynchedText>();
		synchedText.textToCopy = coinPack.totalCoinsText;
		coinPack.setCoinPackID("pack.small");
		coinPack.setDisplay("1,000", "+20%", "1,200", "$0.99");
		coinPack.setIsSelected(true);
		// SynchedText copies its source on a frame, so the synched total is filled only after this
		// call.
		GameObject.RunFrame();
		Console.WriteLine("Coin pack " + coinPack.coinPackID + ": " + coinPack.coinAmountText.text + " " + coinPack.percentText.text
			+ " = " + coinPack.totalCoinsText.text + " for " + coinPack.priceText.text + "; selected: " + coinPack.selector.activeSelf
			+ "; synched total: " + synchedText.GetComponent<tk2dTextMesh>().text);

		var reels = new GameObject[5];
		for (int i = 0; i < reels.Length; i++)
		{
			reels[i] = new GameObject("Reel" + i);
			// The reels stand at x = 0, 2, 4, 6 and 8, all with y = 0.
			reels[i].transform.position = new Vector3(i * 2f, 0f, 0f);
		}
		// ReelSystem records each reel's position when it is constructed, so positions must be set
		// before this line, and ResetReelsPosition returns the reels to them.
		var animator = new ClassicSpinAnimator(new ReelSystem(reels), new MachineTableDimensions(reels.Length));
		animator.onAnimationEnd = delegate { Console.WriteLine("Spin ended; animating: " + animator.f_isAnimatingSpin); };
		animator.StartSpin();
		// Each frame counts as 1/60 second, so the 600-frame cap is ten seconds.
		int frames = 0;
		// Ten seconds of frames at the most.
		while (animator.f_isAnimatingSpin && frames < 600)
		{
			GameObject.RunFrame();
			// Frame 30 is half a second into the spin.
			if (++frames == 30) Console.WriteLine("Spinning after 30 frames; last reel at y=" + reels[reels.Length - 1].transform.position.y);
		}
		// The start y was 0, so a finished spin prints y=0 here.
		Console.WriteLine("Reels back at y=" + reels[0].transform.position.y + " after " + frames + " frames");

		// Unlike LocalizationManager.sharedManager, this shared manager comes from a method call.
		var settings = GameSettingsManager.sharedManager();
		// Two toggles turn mute on and then back off; the example's test looks for "muted True,
		// volume 0" from the first one.
		for (int i = 0; i < 2; i++)
		{
			settings.toggleMute();
			Console.WriteLine("Mute toggled: muted " + settings.getMuteSetting() + ", volume " + AudioListener.volume);
		}
	}

	/// <summary>
	/// The dialog prefab: a Dialog (which brings its Screen) with a message and two buttons, each showing
	/// its text through a tk2dTextMesh.
	/// </summary>
	public static GameObject BuildDialogPrefab()
	{
		var root = new GameObject("Dialog");
		var dialog = root.AddComponent<Dialog>();
		dialog.messageTextObject = TextObject("Message");
		dialog.button1TextObject = TextObject("Button1");
		// Each button's click item sits on the same object as its text.
		dialog.button1 = dialog.button1TextObject.AddComponent<tk2dUIItem>();
		dialog.button2TextObject = TextObject("Button2");
		dialog.button2 = dialog.button2TextObject.AddComponent<tk2dUIItem>();
		return root;
	}

	public static CoinPackButton BuildCoinPackButton()
	{
		var button = new GameObject("CoinPackButton").AddComponent<CoinPackButton>();
		button.coinAmountText = new GameObject("CoinAmount").AddComponent<tk2dTextMesh>();
		button.percentText = new GameObject("Percent").AddComponent<tk2dTextMesh>();
		button.totalCoinsText = new GameObject("TotalCoins").AddComponent<tk2dTextMesh>();
		button.priceText = new GameObject("Price").AddComponent<tk2dTextMesh>();
		button.selector = new GameObject("Selector");
		// The selector starts hidden, so setIsSelected(true) is what makes it visible.
		button.selector.SetActive(false);
		return button;
	}

	static GameObject TextObject(string name)
	{
		var textObject = new GameObject(name);
		// TextMeshTextComponent requires a tk2dTextMesh, so AddComponent puts one on first and
		// Text can find it later.
		textObject.AddComponent<TextMeshTextComponent>();
		return textObject;
	}

	static string Text(GameObject textObject)
	{
		// GetComponent returns null when there is no such component, and reading .text would then
		// throw.
		return textObject.GetComponent<tk2dTextMesh>().text;
	}
}
