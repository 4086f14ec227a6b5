/*
 * Reward for the fishing game: both Spawn overrides forward to the base placement, and the
 * four-argument one passes only the first three. Touched is overridden with an empty body, so
 * touching it does not despawn it.
 */
using UnityEngine;

public class Minigame_FishBurgerReward : MiniGameReward
{
    public override void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        base.Spawn(SpawnPosition, Target);
    }

    public override void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPosition = false, bool changeRotationAndScale = false)
    {
        base.Spawn(SpawnPosition, Target, localPosition);
    }

    void FixedUpdate()
    {
    }

    public override void Touched()
    {
    }
}
