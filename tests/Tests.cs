/*
 * Checks that an enemy chases once players exist, and that particle emission is delayed and then
 * ramped.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void EnemyChasesNearestPlayer () {
		var enemy = new EnemyAI();
		enemy.Update();
		Assert.False(enemy.isChasing);
		// The constructor adds each object to the static scene, so these discarded objects are
		// still found by tag.
		new GameObject { tag = "Player", transform = { position = new Vector3(80, 0, 0) } };
		new GameObject { tag = "Player", transform = { position = new Vector3(20, 0, 0) } };
		enemy.Update();
		Assert.True(enemy.isChasing);
	}

	[Fact]
	public void EmissionRampsDownFromFullRate () {
		var particle = new rampDownParticle { delayTime = 1, rampDownTime = 2 };
		particle.particleEmitter.maxEmission = 20;
		particle.Start();
		Time.deltaTime = 0.5f;
		particle.Update();
		Assert.False(particle.particleEmitter.emit);
		particle.Update();
		particle.Update();
		Assert.True(particle.particleEmitter.emit);
		// At 1.5 s the run is a quarter into the 2 s ramp after the 1 s delay, where 20 is
		// expected to drop to 15.
		Assert.Equal(15, particle.particleEmitter.maxEmission);
	}
}
