/*
 * A single tappable hole that shimmers until it is tapped and shows a hand hint after five seconds
 * without a tap. On the third tap it reveals a coin (20% chance) or a bone, awards it, and returns
 * itself to Minigame_Dig 1.1 seconds later.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Minigame_DigHole : MonoBehaviour, IPointerClickHandler
{
    public Minigame_Dig master;
    public GameObject bone;
    public GameObject coin;
    public GameObject mask;

    public SpriteRenderer hole;
    public SpriteRenderer hand;

    public Sprite[] holeOrder;
    public Sprite[] handSprites;
    

    int taps = 0;
    float lastTap;

    float lastShineUpdate;
    int nextShine = 0;
    int nextHand = 0;

    void OnEnable()
    {
        bone.SetActive(false);
        coin.SetActive(false);
        mask.SetActive(false);
        hand.gameObject.SetActive(false);
        taps = 0;
        lastTap = Time.time;

        hole.sprite = holeOrder[0];
    }

    void Update()
    {
        if (lastTap + 5 < Time.time)
        {
            if (!hand.gameObject.activeSelf)
            {
                hand.gameObject.SetActive(true);
            }
        }

        if (hand.gameObject.activeSelf)
        {
            // The hint hides again after any tap within the last five seconds, or once the hole is
            // dug.
            if (lastTap + 5 > Time.time || taps >= 3)
            {
                hand.gameObject.SetActive(false);

            }
        }

        if (lastShineUpdate + 0.25f < Time.time)
        {
            // nextShine toggles every 0.25 seconds, so the hand frame changes every 0.5 seconds
            // and an untapped hole alternates holeOrder[0] and [1].
            nextShine = (nextShine + 1) % 2;
            if (nextShine == 0)
            {
                hand.sprite = handSprites[nextHand++ % 2];
            }
            if (taps == 0)
            {
                hole.sprite = holeOrder[nextShine];
            }
            lastShineUpdate = Time.time;
        }
        

    }

    public void OnPointerClick(PointerEventData eventData)
    {
        taps++;
        lastTap = Time.time;

        // Taps 1, 2 and 3 show holeOrder[2], [3] and [4], capped at the last sprite.
        hole.sprite = holeOrder[Mathf.Clamp(taps + 1, 2, holeOrder.Length - 1)];

        if (taps == 3)
        {
            mask.SetActive(true);

            if (UnityEngine.Random.Range(0, 100) < 20)
            {
                this.coin.SetActive(true);
                MinigameManager.instance.GiveCoin(1);
            }
            else
            {
                bone.SetActive(true);
                MinigameManager.instance.AddScore(1);
            }
            Invoke("Kill", 1.1f);
        }
        else if (taps < 3)
        {
            // Only the first two taps play the dig sound; taps after the third award nothing.
            SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);
        }
    }

    void Kill()
    {
        master.FreeHole(this);
    }
}
