using System;
using UnityEngine;

[Serializable]
public partial class EnemyAI : MonoBehaviour {

	public EnemyAI() {
		seeDistance = 50;
	}

	public virtual void Start () {}

	public virtual void Update () {
		GameObject[] players;
		players = GameObject.FindGameObjectsWithTag("Player");
		GameObject closestPlayer;
		// The first tagged player is used, not the nearest, and an empty array throws here.
		closestPlayer = players[0];
		float dist;
		dist = Vector3.Distance(closestPlayer.transform.position, transform.position);
		if (dist < seeDistance)
			isChasing = true;
		else
			isChasing = false;
	}
}
