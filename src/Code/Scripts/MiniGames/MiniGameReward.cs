/*
 * Base reward object: each Spawn overload activates it and places it either in world space or,
 * when localPos is true, relative to its parent. Touched despawns it unless a subclass overrides
 * it.
 */
using UnityEngine;

public class MiniGameReward : MonoBehaviour
{
    public SpriteRenderer spriteRenderer;

    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target)
    {
        gameObject.SetActive(true);
        transform.position = SpawnPosition;
    }

    /// <summary>
    /// A call with two arguments binds to the two-parameter overload; the optional flags only
    /// matter when passed.
    /// </summary>
    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPos = false)
    {
        gameObject.SetActive(true);

        if (localPos) transform.localPosition = SpawnPosition;
        else transform.position = SpawnPosition;
    }

    /// <summary>
    /// changeRotationAndScale is not read here; placement follows the same rule as the
    /// three-parameter overload.
    /// </summary>
    public virtual void Spawn(Vector3 SpawnPosition, Vector3 Target, bool localPos = false, bool changeRotationAndScale = false)
    {
        gameObject.SetActive(true);

        if (localPos) transform.localPosition = SpawnPosition;
        else transform.position = SpawnPosition;
    }

    public virtual void DeSpawn()
    {
        gameObject.SetActive(false);
    }

    public virtual void Touched()
    {
        DeSpawn();
    }
}
