/*
 * Plays a practice round for table 7. Each of twelve blanks shows in turn, and attempts are
 * counted on a label. After the last answer the end panel shows the score, the tokens earned and
 * the new saved total. Sprited, Blank and Answer give every script per-table sprites named after
 * object and table, so the chosen table can be read from the shown sprite's name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The practice round, practiceLevel.
public class PracticeTests : Scene {

	static Animator EndPanel () {
		GameObject panel = new GameObject("EndPanel");
		Animator animator = panel.AddComponent<Animator>();
		panel.AddComponent<epdialogControlscript>().sndsfx = Clips(1);
		return animator;
	}

	/// <summary>
	/// Calls set once for each table from 1 to 12, with a sprite named after the object and the
	/// table, such as Blank3 of 7.
	/// </summary>
	static SpriteRenderer Sprited<T> (string name, Action<T, int, Sprite> set) where T : MonoBehaviour, new() {
		GameObject go = new GameObject(name);
		go.AddComponent<Animator>();
		SpriteRenderer renderer = go.AddComponent<SpriteRenderer>();
		T script = go.AddComponent<T>();
		for (int table = 1; table <= 12; table++) {
			set(script, table, new Sprite { name = name + " of " + table });
		}
		return renderer;
	}

	static SpriteRenderer Blank<T> (int question) where T : MonoBehaviour, new() {
		// Blank scripts take their sprites in the fields question1 to question12.
		return Sprited<T>("Blank" + question, (script, table, sprite) => typeof(T).GetField("question" + table).SetValue(script, sprite));
	}

	static SpriteRenderer Answer<T> (int question) where T : MonoBehaviour, new() {
		Sprite[] sprites = new Sprite[12];
		// Answer scripts take one spriteId array, filled at index table - 1.
		SpriteRenderer renderer = Sprited<T>("Answer" + question, (script, table, sprite) => sprites[table - 1] = sprite);
		typeof(T).GetField("spriteId").SetValue(renderer.GetComponent<T>(), sprites);
		return renderer;
	}

	[Fact]
	public void ARoundOfTwelveQuestionsInFifteenAttemptsEarnsEightyTokens () {
		PlayerPrefs.SetInt("mwTotalGametoken", 30);
		GlobalName.gTableId = 7;
		// Starts at 4, yet the final count asserted is 15, which is the increments alone: twelve
		// ones plus an extra one at k = 4, 8 and 12.
		GlobalName.gAttempt = 4;
		Add<startpractice>("PracticeManager");
		SpriteRenderer[] blanks = { null, Blank<blankManager1>(1), Blank<blankManager2>(2), Blank<blankManager3>(3), Blank<blankManager4>(4), Blank<blankManager5>(5), Blank<blankManager6>(6), Blank<blankManager7>(7), Blank<blankManager8>(8), Blank<blankManager9>(9), Blank<blankManager10>(10), Blank<blankManager11>(11), Blank<blankManager12>(12) };
		// Answers 10 and 11 are left out.
		SpriteRenderer[] answers = { Answer<answer1Script>(1), Answer<answer2Script>(2), Answer<answer3Script>(3), Answer<answer4Script>(4), Answer<answer5Script>(5), Answer<answer6Script>(6), Answer<answer7Script>(7), Answer<answer8Script>(8), Answer<answer9Script>(9), Answer<answer12Script>(12) };
		Text attempts = Label<attempCountManager>();
		Animator endPanel = EndPanel();
		Text score = Label<epscoreManagerScript>();
		Text earned = Label<tokenscript>();
		Text total = Label<totalTokenScript>();

		Run(1f / 60f);
		for (int k = 1; k <= 12; k++) {
			Animator blank = blanks[k].GetComponent<Animator>();
			Assert.Equal(new[] { "show_trigger" }, blank.triggers);
			Assert.Equal("Blank" + k + " of 7", blanks[k].sprite.name);
			Assert.Equal(k, GlobalName.gQuestionCount);
			// The count is raised by hand, and the label shows it a frame later.
			GlobalName.gAttempt += k % 4 == 0 ? 2 : 1;
			Run(1f / 60f);
			Assert.Equal("Attempts " + GlobalName.gAttempt, attempts.text);
			// Setting questionId to 100 + k hides blank k on the next frame, and the end panel
			// stays hidden until the round ends.
			startpractice.questionId = 100 + k;
			Assert.Empty(endPanel.triggers);
			Run(1f / 60f);
			Assert.Equal(new[] { "show_trigger", "hide_trigger" }, blank.triggers);
		}
		Run(2f / 60f);
		foreach (SpriteRenderer answer in answers) {
			Assert.Equal(answer.name + " of 7", answer.sprite.name);
		}
		Assert.Equal("Attempts 15", attempts.text);
		Assert.Equal(new[] { "show_trigger" }, endPanel.triggers);
		// Fifteen attempts score 80, and the saved total goes from 30 to 110.
		Assert.Equal("Score : 80", score.text);
		Assert.Equal("Game token earned: 80", earned.text);
		Assert.Equal(" : 110", total.text);
		Assert.Equal(110, PlayerPrefs.GetInt("mwTotalGametoken"));
		Assert.Equal(19, startpractice.questionId);
	}

	[Fact]
	public void WithNoAttemptTheScoreIsLeftAloneAndNoTokenIsEarned () {
		PlayerPrefs.SetInt("mwTotalGametoken", 30);
		Add<startpractice>("PracticeManager");
		EndPanel();
		Text score = Label<epscoreManagerScript>();
		score.text = "Score";
		Text earned = Label<tokenscript>();
		Label<totalTokenScript>();
		Run(1f / 60f);
		// questionId 13 ends a round in which no attempt was counted. The score label keeps its
		// text, nothing is earned and the saved 30 stays.
		startpractice.questionId = 13;
		Run(2f / 60f);
		Assert.Equal("Score", score.text);
		Assert.Equal("Game token earned: 0", earned.text);
		Assert.Equal(30, PlayerPrefs.GetInt("mwTotalGametoken"));
	}
}
