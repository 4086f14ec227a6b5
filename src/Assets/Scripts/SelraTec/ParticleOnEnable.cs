/*
 * Each enable emits 3 or 4 particles of the chosen type here.
 */
using UnityEngine;

public class ParticleOnEnable : MonoBehaviour {

	public eEmitterType type;

	void OnEnable() {
		GameEmmiterController.instance.EmmitAtPosition(type,transform.position ,Random.Range(3,5));
	}
}
