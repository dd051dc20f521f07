// Small working replacement for the Screen Fader asset's default fader, which no registry serves:
// an overlay in fadeColor, whose alpha is its opacity, and the queue of steps that it runs.
using System.Collections.Generic;
using UnityEngine;
using ScreenFaderComponents.Actions;
using ScreenFaderComponents.Enumerators;

public class DefaultScreenFader : MonoBehaviour, IFader {

	class Step {
		public FadeDirection direction;
		public float time;
		public string level;
	}

	public Color fadeColor = new Color(0f, 0f, 0f, 0f);
	protected Texture colorTexture;
	protected Color last_fadeColor;

	Queue<Step> steps = new Queue<Step>();
	Step current;
	float elapsed;

	public FadeState State { get; private set; }

	void Awake () {
		State = FadeState.OutEnd;
		Init();
		DontDestroyOnLoad(gameObject);
	}

	protected virtual void Init () {
		Fader.instance = this;
		colorTexture = Texture2D.whiteTexture;
		last_fadeColor = fadeColor;
	}

	public IFader FadeIn (float time) {
		return Fade(FadeDirection.In, time);
	}

	public IFader FadeOut (float time) {
		return Fade(FadeDirection.Out, time);
	}

	public IFader Fade (FadeDirection direction, float time) {
		Step step = new Step();
		step.direction = direction;
		step.time = time;
		steps.Enqueue(step);
		return this;
	}

	public IFader LoadLevel (string name) {
		Step step = new Step();
		step.level = name;
		steps.Enqueue(step);
		return this;
	}

	// Runs the queued steps one after another.
	void Update () {
		if (current == null) {
			if (steps.Count == 0) {
				return;
			}
			current = steps.Dequeue();
			elapsed = 0f;
		}
		if (current.level != null) {
			new LoadSceneAction().Execute(current.level);
			current = null;
			return;
		}
		elapsed += Time.deltaTime;
		float done = current.time > 0f ? System.Math.Min(elapsed / current.time, 1f) : 1f;
		if (current.direction == FadeDirection.In) {
			fadeColor.a = done;
			State = done < 1f ? FadeState.In : FadeState.InEnd;
		} else {
			fadeColor.a = 1f - done;
			State = done < 1f ? FadeState.Out : FadeState.OutEnd;
		}
		if (done >= 1f) {
			current = null;
		}
	}

	void OnGUI () {
		if (fadeColor.a > 0f) {
			DrawOnGUI();
		}
	}

	protected virtual void DrawOnGUI () {
		GUI.color = fadeColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), colorTexture);
	}
}
