/*
 * Checks the game menu's labels and lock icons against saved tokens and shared static values, one
 * frame after they are set. Also checks how the background resizes to the screen's aspect.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game menu.
public class MenuTests : Scene {

	/// <summary>
	/// Builds an icon whose script picks one of two sprites, named lock and unlock, so the shown
	/// sprite can be checked by name.
	/// </summary>
	static SpriteRenderer Icon<T> () where T : MonoBehaviour, new() {
		GameObject icon = new GameObject("Icon");
		SpriteRenderer renderer = icon.AddComponent<SpriteRenderer>();
		T check = icon.AddComponent<T>();
		typeof(T).GetField("spriteImagelock").SetValue(check, new Sprite { name = "lock" });
		typeof(T).GetField("spriteImageunlock").SetValue(check, new Sprite { name = "unlock" });
		return renderer;
	}

	[Fact]
	public void TheMenuShowsTheSavedTokensTheUnlocksAndTheInvaderLevel () {
		PlayerPrefs.SetInt("mwTotalGametoken", 40);
		Add<gameMenuStartManager>("MenuManager");
		Text tokens = Label<gameMenuToken>();
		Text level = Label<LevelDisplay>();
		SpriteRenderer game1 = Icon<unlockG1Check>();
		SpriteRenderer game3 = Icon<UnlockG3Check>();
		// A value of 9 shows the lock and 10 shows the unlock for both games, and swapping the
		// values a frame later swaps the icons.
		GlobalName.gUnlockG1 = 9;
		GlobalName.gUnlockG3 = 10;
		gameMenuStartManager.gInvaderLevel = 3;
		Run(1f / 60f);
		Assert.Equal(" : 40", tokens.text);
		Assert.Equal("Level : 3", level.text);
		Assert.Equal("lock", game1.sprite.name);
		Assert.Equal("unlock", game3.sprite.name);
		GlobalName.gUnlockG1 = 10;
		GlobalName.gUnlockG3 = 9;
		Run(1f / 60f);
		Assert.Equal("unlock", game1.sprite.name);
		Assert.Equal("lock", game3.sprite.name);
	}

	[Fact]
	public void TheBackgroundTakesTheScreensAspect () {
		BackgroundScaler scaler = Add<BackgroundScaler>("Background");
		scaler.rectTransform = scaler.gameObject.AddComponent<RectTransform>();
		// The first width of 1920 is the height of 1080 times a 16:9 aspect. At 1024 by 768 it
		// becomes 1080 × 1024 / 768 = 1440, while the height stays 1080.
		scaler.rectTransform.sizeDelta = new Vector2(100f, 1080f);
		Run(1f / 60f);
		Assert.Equal(1920f, scaler.rectTransform.sizeDelta.x, 2);
		Screen.width = 1024;
		Screen.height = 768;
		Run(1f / 60f);
		Assert.Equal(1440f, scaler.rectTransform.sizeDelta.x, 2);
		Assert.Equal(1080f, scaler.rectTransform.sizeDelta.y);
	}
}
