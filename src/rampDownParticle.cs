/*
 * Keeps a particle emitter silent for delayTime, then starts it, and after delayPlusTime more
 * scales its emission linearly to zero over rampDownTime seconds.
 */
using System;
using UnityEngine;

[Serializable]
public partial class rampDownParticle : MonoBehaviour {
	public float delayTime;
	public float delayPlusTime;
	public float rampDownTime;
	private float origMinEmission;
	private float origMaxEmission;
	private float origRampDownTime;

	public rampDownParticle () {
		rampDownTime = 1;
	}

	public virtual void Start () {
		origMinEmission = particleEmitter.minEmission;
		origMaxEmission = particleEmitter.maxEmission;
		origRampDownTime = rampDownTime;
		particleEmitter.emit = false;
	}

	public virtual void Update () {
		// delayTime keeps falling below zero, so this sum also times the extra delayPlusTime wait.
		if ((delayTime + delayPlusTime) > 0)
			delayTime -= Time.deltaTime;

		if ((delayTime <= 0) && !(particleEmitter.emit))
			particleEmitter.emit = true;

		if ((delayTime + delayPlusTime) <= 0) {
			// With origRampDownTime 2 and 0.5 seconds left, both rates become a quarter of their
			// originals.
			particleEmitter.minEmission = (origMinEmission * rampDownTime / origRampDownTime);
			particleEmitter.maxEmission = (origMaxEmission * rampDownTime / origRampDownTime);

			rampDownTime -= Time.deltaTime;

			if (rampDownTime < 0)
				rampDownTime = 0;
		}
	}
}
