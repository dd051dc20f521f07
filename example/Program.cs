// The host's part, which Unity plays in the game: it builds the game menu scene as its scene file
// would, runs the frames, and presses the buttons as a player would.
using System;
using UnityEngine;
using UnityEngine.UI;

class Program {

	static void Main () {
		// Stored before any frame runs, so anything reading it in Start already sees 25.
		PlayerPrefs.SetInt("mwTotalGametoken", 25);

		GameObject bgm = new GameObject("BGM");
		AudioSource music = bgm.AddComponent<AudioSource>();
		bgm.AddComponent<AudioListener>();
		bgm.AddComponent<BGMScript>();
		bgm.AddComponent<CheckMusic>();
		bgm.AddComponent<BGMController>();

		new GameObject("Fader").AddComponent<ImageScreenFader>().image = new Texture2D(1, 1);

		GameObject menu = new GameObject("MenuManager");
		menu.AddComponent<gameMenuStartManager>();

		GameObject tokenLabel = new GameObject("TokenLabel");
		Text token = tokenLabel.AddComponent<Text>();
		tokenLabel.AddComponent<gameMenuToken>();

		GameObject icon = new GameObject("Game1Icon");
		SpriteRenderer iconRenderer = icon.AddComponent<SpriteRenderer>();
		unlockG1Check unlock = icon.AddComponent<unlockG1Check>();
		unlock.spriteImagelock = new Sprite { name = "lock" };
		unlock.spriteImageunlock = new Sprite { name = "unlock" };

		GameObject buttons = new GameObject("Buttons");
		uiButtonScript ui = buttons.AddComponent<uiButtonScript>();
		ui.soundefx = new AudioClip[] { new AudioClip(), new AudioClip(), new AudioClip() };
		ui.sp = buttons.transform;

		Run(1f);
		Console.WriteLine("Token label: " + token.text);
		Console.WriteLine("Music playing: " + music.isPlaying);
		Console.WriteLine("Game 1 icon: " + iconRenderer.sprite.name);

		ui.MuiscButton();
		// One frame lets Update-driven components react to the press before isPlaying is read.
		Run(1f / 60f);
		Console.WriteLine("Music playing: " + music.isPlaying);

		ui.startGame3();
		Run(3f);
		Console.WriteLine("Loaded level: " + Application.loadedLevelName);
		Console.WriteLine("Fader state: " + Fader.Instance.State);
		// Unity's overloaded == makes a destroyed object equal null, so these show whether each
		// object survived the level load.
		Console.WriteLine("BGM kept: " + (bgm != null));
		Console.WriteLine("Menu kept: " + (menu != null));
	}

	// Frames at 60 a second.
	static void Run (float seconds) {
		// Rounding makes 1/60 of a second exactly one frame; an unrounded float product just above
		// 1 would allow a second frame.
		for (int frame = 0; frame < Math.Round(seconds * 60f); frame++) {
			Host.Frame(1f / 60f);
		}
	}
}
