/*
 * Moves a spawned reward toward its Target each physics step at speed units per second, stopping
 * on the target without overshooting.
 */
using UnityEngine;

public class Minigame_SneikReward : MiniGameReward {

	Vector3 target;
	public float speed = 1f;

	public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
	{
		base.Spawn(SpawnPosition,Target);
		target = Target;
	}

	void FixedUpdate()
	{
		float step = speed * Time.deltaTime;
		transform.position = Vector3.MoveTowards(transform.position, target, step);
	}
}
