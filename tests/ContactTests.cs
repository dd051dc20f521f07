/*
 * Checks the contact handlers of the lily pad and the landing mother, and the timed removal and
 * motion of other objects. Collision messages are sent directly, or frames are run. Contact builds
 * each collision from a tag alone, and forces, triggers and lifetimes are read back after each
 * step.
 */
using UnityEngine;
using Xunit;

// The frog and the mother's contacts, AutoDelete and the moving platform.
public class ContactTests : Scene {

	/// <summary>
	/// Only the tag and the name are set; the handlers are expected to tell contacts apart by tag.
	/// </summary>
	static Collision2D Contact (string tag) {
		Collision2D collision = new Collision2D();
		collision.gameObject = new GameObject(tag);
		collision.gameObject.tag = tag;
		return collision;
	}

	[Fact]
	public void TheFrogIsPushedUpAndCroaksOnlyInRange () {
		bounceFrog bounce = Add<bounceFrog>("Lily");
		Collision2D frog = Contact("frog");
		bounce.frog = frog.gameObject;
		Rigidbody2D body = frog.gameObject.AddComponent<Rigidbody2D>();
		bounce.soundefx = Clips(1);
		bounce.fmgroup = new GameObject("FrogGroup").transform;
		// A contact with another tag adds no upward force.
		bounce.gameObject.SendMessage("OnCollisionEnter2D", Contact("Untagged"));
		Assert.Equal(0f, body.totalForce.y);

		bounce.gameObject.SendMessage("OnCollisionEnter2D", frog);
		Assert.Equal(0f, body.totalForce.x);
		Assert.InRange(body.totalForce.y, 100f, 350f);
		// The first frog contact plays the single sound clip.
		Assert.Equal(bounce.soundefx, Host.played);

		// Forces are read as a running total, so later pushes are measured as the difference from
		// this value.
		float pushed = body.totalForce.y;
		bounce.fmgroup.position = new Vector3(7f, 0f, 0f);
		bounce.gameObject.SendMessage("OnCollisionEnter2D", frog);
		bounce.fmgroup.position = new Vector3(-4f, 0f, 0f);
		bounce.gameObject.SendMessage("OnCollisionEnter2D", frog);
		// With the group moved to x 7 and then to x -4, the two further contacts together add
		// between 200 and 700 upward, yet no second clip is played.
		Assert.InRange(body.totalForce.y - pushed, 200f, 700f);
		Assert.Single(Host.played);
	}

	[Fact]
	public void TheMotherLandsAndIsRemovedThreeSecondsLater () {
		GameObject mother = new GameObject("Mother");
		Animator animator = mother.AddComponent<Animator>();
		mother.AddComponent<motherhitground>();
		Run(1f / 60f);
		mother.SendMessage("OnCollisionEnter2D", Contact("motherGround"));
		Assert.Equal(new[] { "ground_trigger" }, animator.triggers);
		// Removal falls between 2.9 s and 3.1 s after landing, that is between 174 and 186 frames.
		Run(2.9f);
		Assert.True(mother != null);
		Run(0.2f);
		Assert.True(mother == null);
	}

	[Fact]
	public void AutoDeleteRemovesItsObjectOnceItsLifetimePasses () {
		AutoDelete kept = Add<AutoDelete>("Kept");
		AutoDelete brief = Add<AutoDelete>("Brief");
		// A lifetime of 1 s: the object is still there at 54 frames and gone by 66. The kept
		// object, left at its default lifetime, outlasts it.
		brief.lifetimeLimit = 1f;
		Run(0.9f);
		Assert.True(brief != null);
		Run(0.2f);
		Assert.True(brief == null);
		Assert.True(kept != null);
	}

	/// <summary>
	/// Samples the moving axis once a frame for 100 frames, about 1.7 s, and returns the lowest and
	/// highest values seen.
	/// </summary>
	static void Travel (PlatformMoverJS platform, out float low, out float high) {
		low = float.MaxValue;
		high = float.MinValue;
		for (int frame = 0; frame < 100; frame++) {
			Run(1f / 60f);
			float at = platform.Vert ? platform.transform.position.y : platform.transform.position.x;
			low = System.Math.Min(low, at);
			high = System.Math.Max(high, at);
		}
	}

	[Fact]
	public void ThePlatformMovesBackAndForthAlongXOrY () {
		PlatformMoverJS platform = Add<PlatformMoverJS>("Platform");
		platform.transform.position = new Vector3(2f, 1f, 0f);
		platform.step = 0.1f;
		platform.maxAmount = 1f;
		float low, high;
		Travel(platform, out low, out high);
		// From x 2 with a reach of 1, the platform spans about 2 to 3. The 0.15 slack allows one
		// 0.1 step past either end, and y stays at 1.
		Assert.InRange(low, 1.85f, 2f);
		Assert.InRange(high, 3f, 3.15f);
		Assert.Equal(1f, platform.transform.position.y);

		platform = Add<PlatformMoverJS>("Lift");
		platform.transform.position = new Vector3(2f, 1f, 0f);
		platform.step = 0.1f;
		platform.maxAmount = 1f;
		platform.Vert = true;
		// With Vert set, the same travel happens along y, from 1 to about 2, and x stays at 2.
		Travel(platform, out low, out high);
		Assert.InRange(low, 0.85f, 1f);
		Assert.InRange(high, 2f, 2.15f);
		Assert.Equal(2f, platform.transform.position.x);
	}
}
