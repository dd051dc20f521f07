/*
 * Checks Game2's edge triggers, game-over panel and ground explosions through the static state in
 * StartInvader. Trigger messages are sent with colliders tagged by Tagged, and frames are run to
 * see flags clear or objects go.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The invader game, Game2.
public class InvaderTests : Scene {

	static Collider2D Tagged (string tag) {
		GameObject go = new GameObject(tag);
		go.tag = tag;
		return go.AddComponent<BoxCollider2D>();
	}

	[Fact]
	public void TheBoundariesTurnTheAliensAndDropThemForOnePhysicsStep () {
		BoundaryLeft left = Add<BoundaryLeft>("BoundaryLeft");
		BoundaryRight right = Add<BoundaryRight>("BoundaryRight");
		Collider2D alien = Tagged("Alien");
		Run(1f / 60f);
		// A Player-tagged contact leaves the drop flag at 0.
		right.gameObject.SendMessage("OnTriggerEnter2D", Tagged("Player"));
		Assert.Equal(0, StartInvader.gdrop);

		right.gameObject.SendMessage("OnTriggerEnter2D", alien);
		// An alien at the right edge turns movement to -1 and sets drop for one frame; the next
		// frame clears it.
		Assert.Equal(new[] { -1, 1 }, new[] { StartInvader.gMoveDirection, StartInvader.gdrop });
		Run(1f / 60f);
		Assert.Equal(0, StartInvader.gdrop);

		left.gameObject.SendMessage("OnTriggerEnter2D", alien);
		// The left edge turns movement back to 1.
		Assert.Equal(new[] { 1, 1 }, new[] { StartInvader.gMoveDirection, StartInvader.gdrop });
		Run(1f / 60f);
		Assert.Equal(0, StartInvader.gdrop);
	}

	[Fact]
	public void TheGameOverPanelShowsOnce () {
		GameObject panel = new GameObject("GameOverPanel");
		Animator animator = panel.AddComponent<Animator>();
		panel.AddComponent<gameOverScript>();
		// State 1 makes the panel show within two frames and moves the state to 2, so only one
		// trigger is recorded.
		StartInvader.gInvaderGameState = 1;
		Run(2f / 60f);
		Assert.Equal(new[] { "show_trigger" }, animator.triggers);
		Assert.Equal(2, StartInvader.gInvaderGameState);
	}

	[Fact]
	public void ABombOnTheGroundExplodesAndIsRemovedASecondLater () {
		groundExplosion ground = Add<groundExplosion>("Ground");
		ground.effect = new GameObject("Explosion");
		ground.lvsound = Clips(1);
		ground.sp = ground.transform;
		Collider2D bomb = Tagged("AlienBomb");
		bomb.transform.position = new Vector3(1.5f, -3f, 0f);
		ground.gameObject.SendMessage("OnTriggerEnter2D", bomb);
		Assert.Equal(ground.lvsound, Host.played);
		// The explosion is a clone of effect, found by name and placed at the bomb's x and y.
		Transform explosion = Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>().Single(t => t.name == "Explosion(Clone)");
		Assert.Equal(new[] { 1.5f, -3f }, new[] { explosion.position.x, explosion.position.y });
		// The bomb goes between 0.9 s and 1.1 s after the hit.
		Run(0.9f);
		Assert.True(bomb != null);
		Run(0.2f);
		Assert.True(bomb == null);
	}
}
