/*
 * Flies sprite particles from a world point to a target Transform, one at a time or as a timed
 * bunch, and runs a callback as each lands. Awake stores the component in the static instance for
 * global use. The eParticleTarget overloads pick from ParticleTargets by the enum's integer value,
 * so the array must list coins first, then gems.
 */
using System;
using System.Collections;
using UnityEngine;

public class ParticleManager : MonoBehaviour
{
    // same order as eCurrencyType, which callers cast to it
    public enum eParticleTarget
    {
        coins,
        gems
    }

    public static ParticleManager instance;

    public Sprite[] ParticleSprites; // 0 coin, 1 gem, 2 fish
    public Transform[] ParticleTargets; // the coin and gem counters
    public float FlightTime = 0.5f;

    void Awake()
    {
        instance = this;
    }

    public void SpawnParticle(Vector3 position, Sprite sprite, eParticleTarget target, Action OnLanded = null)
    {
        SpawnParticle(position, sprite, ParticleTargets[(int)target], OnLanded);
    }

    public void SpawnParticle(Vector3 position, Sprite sprite, Transform target, Action OnLanded = null)
    {
        StartCoroutine(Fly(position, sprite, target, OnLanded));
    }

    public void SpawnBunch(int count, Vector3 position, Sprite sprite, eParticleTarget target, float interval, Action OnLastLanded, Action OnEachLanded, Action OnSpawned = null)
    {
        SpawnBunch(count, position, sprite, ParticleTargets[(int)target], interval, OnLastLanded, OnEachLanded, OnSpawned);
    }

    // every particle but the last calls OnEachLanded, the last one OnLastLanded
    public void SpawnBunch(int count, Vector3 position, Sprite sprite, Transform target, float interval, Action OnLastLanded = null, Action OnEachLanded = null, Action OnSpawned = null)
    {
        StartCoroutine(Bunch(count, position, sprite, target, interval, OnLastLanded, OnEachLanded, OnSpawned));
    }

    /// <summary>
    /// Spawns count particles interval seconds apart and runs OnSpawned after each spawn. Example:
    /// count 3 gives OnEachLanded to particles 0 and 1 and OnLastLanded to particle 2; count 0
    /// spawns nothing and calls neither.
    /// </summary>
    IEnumerator Bunch(int count, Vector3 position, Sprite sprite, Transform target, float interval, Action OnLastLanded, Action OnEachLanded, Action OnSpawned)
    {
        for (int i = 0; i < count; i++)
        {
            SpawnParticle(position, sprite, target, i == count - 1 ? OnLastLanded : OnEachLanded);
            if (OnSpawned != null)
                OnSpawned();
            yield return new WaitForSeconds(interval);
        }
    }

    IEnumerator Fly(Vector3 from, Sprite sprite, Transform target, Action OnLanded)
    {
        GameObject particle = new GameObject("Particle");
        particle.AddComponent<SpriteRenderer>().sprite = sprite;
        particle.transform.position = from;
        // t grows by deltaTime/FlightTime each frame, so with FlightTime 0.5 at 60 fps the flight
        // takes about 30 frames.
        for (float t = 0; t < 1; t += Time.deltaTime / FlightTime)
        {
            // The target's position is read every frame, so particles follow a moving counter.
            particle.transform.position = Vector3.Lerp(from, target.position, t);
            yield return null;
        }
        Destroy(particle);
        if (OnLanded != null)
            OnLanded();
    }
}
