/*
 * Walks a tagged player from x 100 to the origin, updating an enemy and a particle ramp each step.
 */
using UnityEngine;

var player = new GameObject { tag = "Player" };
var enemy = new EnemyAI();
var particle = new rampDownParticle();
particle.particleEmitter.maxEmission = 20;
enemy.Start();
particle.Start();
Time.deltaTime = 0.5f;
// Six steps of 0.5 s each, so the run covers 3 s.
for (var x = 100; x >= 0; x -= 20) {
	player.transform.position = new Vector3(x, 0, 0);
	enemy.Update();
	particle.Update();
	System.Console.WriteLine($"distance {x} chasing {enemy.isChasing} emission {particle.particleEmitter.maxEmission}");
}
