using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The bee game, Game3.
public class BeeGameTests : Scene {

	/// <summary>
	/// Counts every Transform with exactly this name. Copies made from a template carry the
	/// "(Clone)" suffix, so callers pass that suffix.
	/// </summary>
	static int Count (string name) {
		return Object.FindObjectsOfType(typeof(Transform)).Count(t => t.name == name);
	}

	/// <summary>
	/// Builds a daisy with its group, a sparkle effect and two clips. Returns the group so a test
	/// can check that the daisy destroyed it.
	/// </summary>
	static GameObject Daisy (out DaisyCS daisy) {
		GameObject group = new GameObject("DaisyGroup");
		daisy = Add<DaisyCS>("Daisy");
		daisy.DaisyGroup = group;
		daisy.effect = new GameObject("Sparkle");
		daisy.soundefx = Clips(2);
		return group;
	}

	[Fact]
	public void TheBeeFliesCollectsAndEarnsBothPollenBonuses () {
		PlayerPrefs.SetInt("mwBeeHscore", 0);
		GlobalName.gBeeHscore = 15;
		// The game state resets these in its first frame. The score 40 must read 0 before the
		// daisy adds 10, and the bonus condition 200 must read 0.
		BeeGameState.gPlayerScore = 40;
		BeeGameState.gBonusCondition = 200;
		Add<BeeGameState>("GameState");
		GameObject bee = new GameObject("Bee");
		bee.tag = "Player";
		Rigidbody2D body = bee.AddComponent<Rigidbody2D>();
		BoxCollider2D beeCollider = bee.AddComponent<BoxCollider2D>();
		bee.AddComponent<BeeupdownMovement>().maxSpeed = 4f;
		bee.AddComponent<destroyTimReset>();
		DaisyCS daisy;
		GameObject group = Daisy(out daisy);
		GameObject bonusPanel = new GameObject("BonusPanel");
		Animator bonus = bonusPanel.AddComponent<Animator>();
		controlPollenBonus control = bonusPanel.AddComponent<controlPollenBonus>();
		control.spawnPoint = bonusPanel.transform;
		control.timebox = new GameObject("TimeBox");
		control.timebox.tag = "boxtimer";
		Text score = Label<updateBeePlayerScore>();
		Text pollen = Label<updatePollenCount>();
		Text best = Label<updateBeeHiscore>();

		Host.axes["Horizontal"] = 1f;
		Host.axes["Vertical"] = -0.5f;
		Run(1f / 60f);
		// Velocity is maxSpeed times each axis: 4 × 1 = 4 and 4 × -0.5 = -2.
		Assert.Equal(new[] { 4f, -2f }, new[] { body.velocity.x, body.velocity.y });
		Assert.Equal(0, BeeGameState.gBonusCondition);

		// The bee's collider carries the "Player" tag, which the daisy needs in order to count the
		// pick-up.
		daisy.gameObject.SendMessage("OnTriggerEnter2D", beeCollider);
		Run(1f / 60f);
		Assert.True(group == null);
		Assert.Equal(1, Count("Sparkle(Clone)"));
		Assert.Equal(daisy.soundefx[0], Host.played[0]);
		Assert.Equal("score : 10", score.text);
		Assert.Equal("Hi-score : 15", best.text);

		// Fifty pollen gives the first bonus of 100, so 10 + 100 = 110. That beats the hi-score of
		// 15, so it is shown and saved.
		BeeGameState.gPollenCount = 50;
		Run(1f / 60f);
		Assert.Equal(new[] { "show_trigger" }, bonus.triggers);
		Assert.Equal(110, BeeGameState.gPlayerScore);
		Assert.Equal("Collected : 50", pollen.text);
		Assert.Equal("Hi-score : 110", best.text);
		Assert.Equal(110, PlayerPrefs.GetInt("mwBeeHscore"));
		// The newly spawned time box is expected to be the last object the lookup returns.
		GameObject box = ((Transform)Object.FindObjectsOfType(typeof(Transform)).Last()).gameObject;
		Assert.Equal("TimeBox(Clone)", box.name);
		// Touching the time box removes it and hides the bonus panel.
		bee.SendMessage("OnTriggerEnter2D", box.AddComponent<BoxCollider2D>());
		Run(1f / 60f);
		Assert.True(box == null);
		Assert.Equal(new[] { "show_trigger", "hide_trigger" }, bonus.triggers);

		// A hundred pollen gives the second bonus of 500, so 110 + 500 = 610.
		BeeGameState.gPollenCount = 100;
		Run(1f / 60f);
		Assert.Equal(610, BeeGameState.gPlayerScore);
		box = ((Transform)Object.FindObjectsOfType(typeof(Transform)).Last()).gameObject;
		bee.SendMessage("OnTriggerEnter2D", box.AddComponent<BoxCollider2D>());
		// After both bonuses the condition reads 200 and no time box remains.
		Run(2f / 60f);
		Assert.Equal(new[] { "show_trigger", "hide_trigger", "show_trigger", "hide_trigger" }, bonus.triggers);
		Assert.Equal(200, BeeGameState.gBonusCondition);
		Assert.Equal(0, Count("TimeBox(Clone)"));
	}

	[Fact]
	public void ADaisyRisingOffTheTopIsRemoved () {
		DaisyCS daisy;
		GameObject group = Daisy(out daisy);
		// The removal line lies between 5.9 and 6.1.
		daisy.transform.position = new Vector3(0f, 5.9f, 0f);
		Run(1f / 60f);
		Assert.True(group != null);
		daisy.transform.position = new Vector3(0f, 6.1f, 0f);
		Run(1f / 60f);
		Assert.True(group == null);
	}

	[Fact]
	public void TheGameOverPanelShowsOnce () {
		GameObject panel = new GameObject("GameOverPanel");
		Animator animator = panel.AddComponent<Animator>();
		panel.AddComponent<controlbeeGameOver>();
		Run(1f / 60f);
		BeeGameState.gBeeGameState = 1;
		// The second frame shows that state 2 does not fire the trigger again.
		Run(2f / 60f);
		Assert.Equal(new[] { "show_trigger" }, animator.triggers);
		Assert.Equal(2, BeeGameState.gBeeGameState);
	}

	[Fact]
	public void PollenSpawnsOnlyInItsLaneAndTheMagpieNotAgainWhileOneFlies () {
		Add<BeeGameState>("GameState");
		generatepollen inLane = Add<generatepollen>("Spawner");
		generatepollen offLane = Add<generatepollen>("OffLane");
		// The spawner at x 4.5 is outside the lane, so nothing may appear there.
		offLane.transform.position = new Vector3(4.5f, 0f, 0f);
		inLane.pollen = offLane.pollen = new GameObject("Pollen");
		inLane.pollen1 = offLane.pollen1 = new GameObject("Pollen1");
		inLane.daisy = offLane.daisy = new GameObject("DaisyGroup");
		spawnMagpie magpie = Add<spawnMagpie>("MagpieSpawner");
		magpie.magpie = new GameObject("Magpie");
		Run(20f);
		Assert.True(Count("Pollen(Clone)") + Count("Pollen1(Clone)") + Count("DaisyGroup(Clone)") > 0);
		Assert.DoesNotContain(Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>(), t => t.position.x == 4.5f && t.name.EndsWith("(Clone)"));
		Assert.Equal(1, BeeGameState.gBirdSpawn);
		Assert.Equal(1, Count("Magpie(Clone)"));
		// gBirdSpawn stays 1 while the magpie flies, so another 20 s adds no second one.
		Run(20f);
		Assert.Equal(1, Count("Magpie(Clone)"));
	}

	[Fact]
	public void TheVoiceOverPlaysAndRemovesTheBoxAndItself () {
		VOCollider voice = Add<VOCollider>("VoiceOver");
		voice.voiceover = new AudioClip();
		voice.sp = voice.transform;
		GameObject box = new GameObject("TimeBox");
		box.tag = "boxtimer";
		// The box has the "boxtimer" tag. Its arrival plays the voice-over and destroys both
		// objects.
		voice.gameObject.SendMessage("OnTriggerEnter2D", box.AddComponent<BoxCollider2D>());
		Run(1f / 60f);
		Assert.Equal(new[] { voice.voiceover }, Host.played);
		Assert.True(box == null);
		Assert.True(voice == null);
	}
}
