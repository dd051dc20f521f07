/*
 * Gives each test class a reset host before and after every test, plus helpers that add objects,
 * make distinct clips and sprites, and run frames.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's state is static: one test at a time, each from an empty scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene : IDisposable {

	/// <summary>
	/// xUnit makes a new instance for each test and disposes it afterwards, so Reset runs before
	/// and after each one.
	/// </summary>
	protected Scene () {
		Host.Reset();
	}

	public void Dispose () {
		Host.Reset();
	}

	// Frames at 60 a second.
	protected static void Run (float seconds) {
		// The frame count is rounded from seconds × 60, so 0.9 s gives 54 frames and 2.1 s gives
		// 126 despite float error. Zero or negative seconds run no frame.
		for (int frame = 0; frame < Math.Round(seconds * 60f); frame++) {
			Host.Frame(1f / 60f);
		}
	}

	protected static T Add<T> (string name) where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// The Text sits on the same object as T, the script expected to write to it.
	/// </summary>
	protected static Text Label<T> () where T : MonoBehaviour, new() {
		GameObject label = new GameObject("Label");
		Text text = label.AddComponent<Text>();
		label.AddComponent<T>();
		return text;
	}

	/// <summary>
	/// Each clip is a new instance, so tests tell clips apart by reference in Host.played.
	/// </summary>
	protected static AudioClip[] Clips (int count) {
		AudioClip[] clips = new AudioClip[count];
		for (int i = 0; i < count; i++) {
			clips[i] = new AudioClip();
		}
		return clips;
	}

	protected static Sprite[] Sprites (int count) {
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++) {
			sprites[i] = new Sprite();
		}
		return sprites;
	}

	/// <summary>
	/// Three clips, because the tests index soundefx up to 2; sp points at the object's own
	/// transform.
	/// </summary>
	protected static uiButtonScript Buttons () {
		uiButtonScript ui = Add<uiButtonScript>("Buttons");
		ui.soundefx = Clips(3);
		ui.sp = ui.transform;
		return ui;
	}
}
