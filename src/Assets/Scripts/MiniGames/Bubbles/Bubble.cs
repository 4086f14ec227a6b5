/*
 * Drives one pooled, rising bubble. EnableObject resets and shows it, and FixedUpdate floats it
 * upward; if its time runs out untapped, it reports bubbleLost and hides itself. Tap only starts
 * the pop animation, while Pop is the separate step that reports bubbleTaped, hides the bubble and
 * plays a random clip. A tap counter shared by all bubbles pays out a coin every several taps.
 */
using UnityEngine;

public class Bubble : MonoBehaviour {

    public delegate void BubbleEvent(Bubble bubble);
    public BubbleEvent bubbleTaped;
    public BubbleEvent bubbleLost;

    public Animator mAnimator;

    float TimeToKill;  // to sabe estrictmente cual va a ser el tiempo para remover la burbuja 
    float speed;
    bool Taped;
    //sonidos aqui para reproducir random, se los pones en la prefab del inery se los pasas a este objeto y te funciona ezer
    public eSoundClips[] clips;
    /// <summary>
    /// Static, so the count carries across all bubbles and respawns.
    /// </summary>
    static int Taps;

    public void Tap()
    {
        if (!Taped)
        {
            Taps++;
            // The int Range excludes 8, so the threshold is 5, 6 or 7, drawn anew on every tap;
            // with 6 drawn, the seventh tap pays a coin.
            if (Taps > Random.Range(5, 8))
            {
                Taps = 0;
                AddCoin(transform.position);
            }
            Taped = true;
            mAnimator.SetTrigger("Pop");
        }
    }
    public void AddCoin(Vector3 position)
    {
        ParticleManager.instance.SpawnParticle(position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, AddRewardToInventory);

    }
    void AddRewardToInventory()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(eSoundClips.Coin_2);
    }

    void FixedUpdate()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y + 0.01f * speed, transform.position.z);
        if (Time.time > TimeToKill && !Taped)
        {
            if (bubbleLost != null)
                bubbleLost(this);
            DisableObject();
        }
    }

    public void Pop()
    {
        if (bubbleTaped != null)
            bubbleTaped(this);
        DisableObject();
        SoundManager.instance.PlaySound(clips[Random.Range(0, clips.Length)]);
    }

    public void EnableObject(Vector3 position, float LiveTime, float speed)
    {
        Taped = false;
        TimeToKill = Time.time + LiveTime;
        transform.position = position;
        gameObject.SetActive(true);
        mAnimator.SetTrigger("Reset");
        this.speed = Random.Range(1f, 2.1f);
        TimeToKill = Time.time + Random.Range(5f, 7.1f);
    }

    public void DisableObject()
    {
        gameObject.SetActive(false);
    }

}
