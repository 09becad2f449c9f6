using System;
using UnityEngine;

[Serializable]
public partial class rampDownParticle : MonoBehaviour {

	public rampDownParticle () {
		rampDownTime = 1;
	}

	public virtual void Start () {
		origMinEmission = particleEmitter.minEmission;
		origMaxEmission = particleEmitter.maxEmission;
		// Emission stays off until the delay runs out.
		particleEmitter.emit = false;
	}

	public virtual void Update () {
		if ((delayTime + delayPlusTime) > 0)
			delayTime -= Time.deltaTime;

		if ((delayTime <= 0) && !(particleEmitter.emit))
			particleEmitter.emit = true;

		if ((delayTime + delayPlusTime) <= 0) {
			// Emission is scaled by rampDownTime, starting at 1, so a field left at 1 gives one
			// second from full rate to zero.
			particleEmitter.minEmission = (origMinEmission * rampDownTime);
			particleEmitter.maxEmission = (origMaxEmission * rampDownTime);

			rampDownTime -= Time.deltaTime;

			// Clamped so the scale never goes negative.
			if (rampDownTime < 0)
				rampDownTime = 0;
		}
	}
}
