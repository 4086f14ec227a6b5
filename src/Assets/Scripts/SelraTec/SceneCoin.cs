/*
 * A tapped coin plays a tap sound, spawns a particle toward the coins target whose callback adds
 * Value coins, then destroys itself.
 */
using UnityEngine;

public class SceneCoin : MonoBehaviour
{
    public int Value = 1;

    void OnMouseDown()
    {
        SoundManager.instance.PlaySound(eSoundClips.TAP_POOP_RR1_POST);
        ParticleManager.instance.SpawnParticle(transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, () => Inventory.AddCoins(Value));
        Destroy(gameObject);
    }
}
