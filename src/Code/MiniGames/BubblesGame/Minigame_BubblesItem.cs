/*
 * Moves one pooled item from the top to the bottom of the play area along a curve while its x
 * wanders randomly inside the horizontal bounds. If the player has touched within the last 3
 * seconds, the item pops when it crosses a band near the dog's x. Popping plays a bark, flags a
 * hit for the dog sprite, steps the bubble through its frames and awards a coin or a point before
 * the item hides itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Minigame_BubblesItem : MonoBehaviour
{
    public GameObject coin;
    public GameObject bone;
    bool isCoin;
    bool hit;

    public AnimationCurve yCurve;
    float startTime;
    Vector3 startPos;
    Vector3 endPos;
    Vector3 difference;
    int lineID;

    public Quaternion bubbleLimits;
    public float speed = 3;
    float xForce;

    public SpriteRenderer trashIMG;
    public Sprite[] trashSprite;
    bool exploded;

    public SpriteRenderer bubble;
    public Sprite[] bubbleAnim;

    eSoundClips[] barks = new eSoundClips[] { eSoundClips.Bark_1, eSoundClips.Bark_2, eSoundClips.Bark_3, eSoundClips.Bark_4, eSoundClips.Bark_5, eSoundClips.Bark_6, eSoundClips.Bark_7, eSoundClips.Bark_8 };
    


    /// <summary>
    /// Resets every per-flight field, so an item that is still moving restarts from a fresh random
    /// x at height limits.z.
    /// </summary>
    public void Clean(Quaternion limits)
    {
        bubbleLimits = limits;

        var startPost = new Vector3(Random.Range(bubbleLimits.x,bubbleLimits.y), bubbleLimits.z, this.transform.position.z);

        transform.position = startPost;
        gameObject.SetActive(true);
        trashIMG.sprite = trashSprite[Random.Range(0, trashSprite.Length)];

        bubble.enabled = true;
        bubble.sprite = bubbleAnim[0];

        // Random.Range(0, 100) on ints yields 0 to 99, so values 0 to 19 make a coin, a 20%
        // chance.
        if (Random.Range(0, 100) < 20)
        {
            isCoin = true;
            coin.gameObject.SetActive(true);
            bone.gameObject.SetActive(false);
        }
        else
        {
            isCoin = false;
            coin.gameObject.SetActive(false);
            bone.gameObject.SetActive(true);
        }

        hit = false;
        startPos = startPost;
        endPos = new Vector3(Random.Range(bubbleLimits.x, bubbleLimits.y), bubbleLimits.w, this.transform.position.z);
        difference = endPos - startPos;
        startTime = Time.time;

        xForce = 0;

        exploded = false;
    }

    void Update()
    {
        // xForce is a clamped random walk that is zeroed when it would push past a side bound;
        // because it is added to the current x every frame, the drift accumulates.
        xForce += Random.Range(-0.009f,0.009f);
        xForce = Mathf.Clamp(xForce, -1f, 1f);
        if(transform.position.x >= this.bubbleLimits.y && xForce > 0)
        {
            xForce = 0;
        }
        else if (transform.position.x <= this.bubbleLimits.x && xForce < 0)
        {
            xForce = 0;
        }

        // Height is startPos.y plus difference.y scaled by yCurve at elapsed time divided by
        // speed, so speed is the curve's length in seconds.
        transform.position = startPos + new Vector3(transform.position.x - startPos.x + xForce, difference.y * yCurve.Evaluate((Time.time - startTime) / speed), 0);

        // While the player is idle, items pass the dog without being caught.
        if (Minigame_Bubbles.lastTouch + 3f < Time.time)
        {
            return;
        }

        // The catch band is world y between -5.3 and -4.3 and within 0.75 of the dog's x; the
        // exploded flag keeps one flight from awarding twice.
        if (transform.position.y > -5.3f)
        {
            if (transform.position.y < -4.3f)
            {                
                if (Mathf.Abs(Minigame_Bubbles.dogXPosition - transform.position.x) < 0.75f)
                {
                    if (this.exploded == false)
                    {
                        this.exploded = true;
                        StartCoroutine(ExplodeBubble());
                    }   
                }
            }
        }
    }

    IEnumerator ExplodeBubble()
    {
        // Random.Range(0, 8) on ints picks one of the eight barks.
        SoundManager.instance.PlaySound(barks[Random.Range(0, 8)]);

        Minigame_Bubbles.hit = true;

        // Each bubble sprite holds for two frames before the bubble disappears.
        yield return null;
        yield return null;
        this.bubble.sprite = this.bubbleAnim[1];
        yield return null;
        yield return null;
        this.bubble.sprite = this.bubbleAnim[2];
        yield return null;
        yield return null;
        this.bubble.enabled = false;

        if (isCoin)
        {
            MinigameManager.instance.GiveCoin(1);
        }
        else
        {
            MinigameManager.instance.AddScore(1);
        }
        yield return new WaitForSeconds(0.25f);

        coin.gameObject.SetActive(false);
        bone.gameObject.SetActive(false);
        gameObject.SetActive(false);
        transform.position = endPos;        
    }
}
