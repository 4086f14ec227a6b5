/*
 * While the linked Kitty is unlocked, checks at random intervals of 0.25 to 1.5 s and emits 1 to 3
 * dirt particles only when the mood is Wash.
 */
using UnityEngine;
using Random = UnityEngine.Random;
using PhotoAndGoodies;

public class CatParticleSpawner : MonoBehaviour
{
    public Kitty LinkedKitty;
    public CatMood mood;

    private float LastTimeTriggered;

    private float MinDelay = .25f;
    private float MaxDelay = 1.5f;

    private void FixedUpdate()
    {
        if ( LastTimeTriggered< Time.time && !LinkedKitty.Locked)
        {
            // Adds to the last trigger time rather than to Time.time, so after a long lock it
            // fires on each fixed step until it catches up.
            LastTimeTriggered += Random.Range(MinDelay, MaxDelay);

            switch (mood.currentMood)
            {
                case eCatInteraction.Wash:
                    GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Dirt, transform.position, Random.Range(1, 4));
                    break;
            }
        }
    }
}
