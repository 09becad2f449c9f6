/*
 * Each frame sets isChasing true only when the nearest Player-tagged object lies strictly within
 * seeDistance, and false otherwise or when none exist.
 */
using System;
using UnityEngine;

[Serializable]
public partial class EnemyAI : MonoBehaviour {
	public float seeDistance;
	public bool isChasing;

	public EnemyAI() {
		seeDistance = 50;
	}

	public virtual void Start () {}

	public virtual void Update () {
		GameObject[] players;
		players = GameObject.FindGameObjectsWithTag("Player");
		if (players.Length == 0) {
			isChasing = false;
			return;
		}
		// Distances serve as parallel sort keys, reordering players in place so index 0 is the
		// nearest.
		Array.Sort(Array.ConvertAll(players, p => Vector3.Distance(p.transform.position, transform.position)), players);
		GameObject closestPlayer;
		closestPlayer = players[0];
		float dist;
		dist = Vector3.Distance(closestPlayer.transform.position, transform.position);
		if (dist < seeDistance)
			isChasing = true;
		else
			isChasing = false;
	}
}
