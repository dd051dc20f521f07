/*
 * Plays a whole LearnLevel lesson for table 11. Taps on the spider advance learnIndex, and each
 * step's card shows and speaks the table's entry. A box then slides to the voice detector, which
 * raises gIsVoiceReady. After step 12 the finish panel shows and the lesson objects go. AddCard
 * gives every step script its own sprites and clips, so the test can tell which one the script
 * picked.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The lesson scene, LearnLevel.
public class LessonTests : Scene {

	/// <summary>
	/// Ties a step number to its renderer and to the twelve sprites and voices given to that step's
	/// script.
	/// </summary>
	class Card {
		public int step;
		public SpriteRenderer renderer;
		public Sprite[] sprites;
		public AudioClip[] voices;
	}

	static Card AddCard<T> (int step) where T : MonoBehaviour, new() {
		Card card = new Card();
		card.step = step;
		GameObject go = new GameObject("Card" + step);
		card.renderer = go.AddComponent<SpriteRenderer>();
		// Starts transparent, so the full alpha asserted later shows that the card was revealed.
		card.renderer.color = new Color(1f, 1f, 1f, 0f);
		T script = go.AddComponent<T>();
		card.sprites = Sprites(12);
		card.voices = Clips(12);
		// Fields are set by name because each step is a different script type with the same field
		// names.
		typeof(T).GetField("spriteId").SetValue(script, card.sprites);
		typeof(T).GetField("audioId").SetValue(script, card.voices);
		typeof(T).GetField("sp").SetValue(script, go.transform);
		return card;
	}

	[Fact]
	public void TheLessonRunsItsTwelveStepsForTheChosenTable () {
		// Table 11, so each card should use sprite and voice index 10.
		GlobalName.gTableId = 11;
		Add<startLeaning>("LessonManager");
		spiderMovement spider = Add<spiderMovement>("Spider");
		spider.sfx = Clips(4);
		spider.sp = spider.transform;
		spider.speed = 5f;
		spider.hornet = new GameObject("Hornet");
		spider.transform.position = new Vector3(0.1f, 0f, 0f);
		voicedetectorscript detector = Add<voicedetectorscript>("VoiceDetector");
		detector.transform.position = new Vector3(9.72f, 0f, 0f);
		// Thirteen slots, so box k sits at index k; slot 0 stays empty.
		BoxCollider2D[] boxes = new BoxCollider2D[13];
		for (int k = 1; k <= 12; k++) {
			GameObject box = new GameObject("Box" + k);
			box.tag = "boxtimer";
			boxes[k] = box.AddComponent<BoxCollider2D>();
			typeof(spiderMovement).GetField("boxvoice" + k).SetValue(spider, box);
			typeof(voicedetectorscript).GetField("box" + k + "object").SetValue(detector, box);
		}
		// Steps 8 and 9 have no card, so the loop skips its card checks there.
		Card[] cards = { AddCard<learnx1>(1), AddCard<learnx2>(2), AddCard<learnx3>(3), AddCard<learnx4>(4), AddCard<learnx5>(5), AddCard<learnx6>(6), AddCard<learnx7>(7), AddCard<learnx10>(10), AddCard<learnx11>(11), AddCard<learnx12>(12) };
		GameObject panel = new GameObject("FinishPanel");
		Animator panelAnimator = panel.AddComponent<Animator>();
		finishlessonpanel finish = panel.AddComponent<finishlessonpanel>();
		finish.sndsfx = Clips(1);
		finish.sp = panel.transform;
		GameObject title = new GameObject("Title");
		Text titleText = title.AddComponent<Text>();
		title.AddComponent<tableTypescript>();

		// Three seconds of start-up make the voice ready for step 1 while learnIndex is still 0.
		Run(3f);
		Assert.Equal(1, startLeaning.gIsVoiceReady);
		Assert.Equal(0, startLeaning.learnIndex);
		spider.gameObject.SendMessage("OnMouseDown", null);
		Assert.Equal(1, startLeaning.learnIndex);

		for (int k = 1; k <= 12; k++) {
			Assert.Equal(spider.sfx[2], Host.played.Last());
			Run(0.5f);
			Card card = cards.FirstOrDefault(c => c.step == k);
			if (card != null) {
				Assert.Same(card.sprites[10], card.renderer.sprite);
				// The expected alpha is 255, not 1.
				Assert.Equal(255f, card.renderer.color.a);
				// The step's voice plays exactly once.
				Assert.Equal(1, Host.played.Count(clip => clip == card.voices[10]));
			}
			if (k == 3) {
				// At step 3 the spider is still near its start x of 0.1.
				Assert.InRange(spider.transform.position.x, 0.09f, 0.11f);
			}
			// Setting gCondition to 2k makes box k move right by more than 0.5 within 0.2 s.
			startLeaning.gCondition = 2 * k;
			float boxStart = boxes[k].transform.position.x;
			Run(0.2f);
			Assert.True(boxes[k].transform.position.x > boxStart + 0.5f);

			spider.gameObject.SendMessage("OnMouseDown", null);
			// A tap while the box travels keeps learnIndex at k and plays sfx[0]. Only at step 12
			// does it show the finish panel.
			Assert.Equal(k, startLeaning.learnIndex);
			Assert.Equal(spider.sfx[0], Host.played.Last());
			Assert.Equal(k == 12, panelAnimator.triggers.Contains("show_trigger"));

			detector.gameObject.SendMessage("OnTriggerEnter2D", boxes[k]);
			// Box k reaching the detector readies step k + 1.
			Assert.Equal(k + 1, startLeaning.gIsVoiceReady);
			if (k < 12) {
				spider.gameObject.SendMessage("OnMouseDown", null);
				// A tap then moves to step k + 1 and sets gCondition to 2k + 1, one past the value
				// set above.
				Assert.Equal(k + 1, startLeaning.learnIndex);
				Assert.Equal(2 * k + 1, startLeaning.gCondition);
			}
		}
		// After the last step, the panel has shown once, the title names the table, and the hornet
		// and the last box are gone.
		Run(1.1f);
		Assert.Equal(new[] { "show_trigger" }, panelAnimator.triggers);
		Assert.Equal("11 times table", titleText.text);
		Assert.True(spider.hornet == null);
		Assert.True(boxes[12] == null);
	}

	[Fact]
	public void ATouchPlaysTheClickOnlyOnTheLearnButton () {
		new GameObject("Main Camera").AddComponent<Camera>();
		GameObject button = new GameObject("learn1");
		button.transform.position = new Vector3(2f, 1f, 0f);
		button.AddComponent<BoxCollider2D>();
		sprite2dTouch2 touch = Add<sprite2dTouch2>("TouchInput");
		touch.soundefx = Clips(1);

		// A touch at (100, 100) misses the button and plays nothing.
		Host.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(100f, 100f) });
		Run(1f / 60f);
		Assert.Empty(Host.played);
		// The point is the screen centre (960, 540) plus 108 pixels per world unit, which the test
		// expects to land on learn1 at (2, 1).
		Host.touches[0] = new Touch { phase = TouchPhase.Began, position = new Vector2(960f + 2f * 108f, 540f + 108f) };
		Run(1f / 60f);
		Assert.Equal(new[] { touch.soundefx[0] }, Host.played);
	}
}
