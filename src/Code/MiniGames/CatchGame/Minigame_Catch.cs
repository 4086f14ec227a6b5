/*
 * Runs a three-lane catch game with UI images. A coroutine has the anubis image launch pooled
 * items from a pivot to a random lane other than the dog's, and Update shifts the catcher one lane
 * per tap depending on which screen half is tapped. The dog's lane lives in the static lineID,
 * which each Minigame_CatchItem compares with its own lane. Items set the static lastEat when
 * caught, so the dog shows its eating sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Minigame_Catch : MonoBehaviour
{
    public Image dog;
    public Sprite[] dogSprites;

    public Image anubis;
    public Sprite idleAnubis;
    public Sprite actionAnubis;

    public AnimationCurve moveCurve;
    
    public static int lineID;

    public float minItemTime;
    public float maxItemTime;

    public Minigame_CatchItem[] items;

    int lastItem;
    IEnumerator runMinigame;

    

    public Transform shootingPivot;
    public Transform[] finalPositions;

    public Transform catcher;

    int spriteID;
    public static float lastEat;

    void OnEnable()
    {
        lastItem = 0;
        // Play starts in the middle lane; a lastEat of -5 keeps the eating sprite off at the
        // start.
        lineID = 1;
        lastEat = -5;
        for (int i = 0; i < items.Length; i++)
        {
            items[i].gameObject.SetActive(false);
        }
        if (runMinigame != null)
        {
            StopCoroutine(runMinigame);
        }
        runMinigame = Run();
        StartCoroutine(runMinigame);
    }

    IEnumerator Run()
    {
        while (true)
        {
            anubis.sprite = actionAnubis;

            int randomLane = Random.Range(0, finalPositions.Length);
            // Never targets the dog's current lane: the choice shifts one lane with wrap, so lane
            // 2 of 3 becomes 0.
            if (randomLane == lineID)
            {
                randomLane = (randomLane + 1) % finalPositions.Length;
            }

            items[lastItem % items.Length].Clean(shootingPivot.position, finalPositions[randomLane].position, randomLane);

            lastItem++;

            // The action sprite shows for 0.5 seconds and the remaining wait subtracts that time,
            // so launches come every minItemTime to maxItemTime seconds in all.
            yield return new WaitForSeconds(0.5f);
            anubis.sprite = idleAnubis;

            yield return new WaitForSeconds(Random.Range(minItemTime, maxItemTime) - 0.5f);
        }
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            if (Input.mousePosition.x < Screen.width / 2)
            {
                Move(-1);
            }
            else
            {
                Move(1);
            }
        }

        // Sprite 2 shows for 0.5 seconds after a catch; otherwise sprites 0 and 1 alternate four
        // times a second.
        if (lastEat + 0.5f > Time.time)
        {
            if (spriteID != 2)
            {
                spriteID = 2;
                dog.sprite = this.dogSprites[2];
            }
        }
        else if (spriteID != ((int)(Time.time * 4) % 2))
        {
            spriteID = ((int)(Time.time * 4) % 2);
            dog.sprite = this.dogSprites[spriteID];
        }
    }

    void Move(int value)
    {
        // Moves past lane 0 or lane 2 are dropped, and the clamp below also keeps lineID inside
        // finalPositions.
        if (lineID == 2 && value > 0)
        {
            return;
        }
        if (lineID == 0 && value < 0)
        {
            return;
        }
        lineID += value;

        lineID = Mathf.Clamp(lineID, 0, finalPositions.Length - 1);

        // A running slide is stopped, so the new one starts from wherever the catcher is now.
        if (MoveTo != null)
        {
            StopCoroutine(MoveTo);
        }
        MoveTo = MoveNow(finalPositions[lineID].position.x);
        StartCoroutine(MoveTo);
    }

    IEnumerator MoveNow(float endX)
    {
        SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);

        float startingX = catcher.position.x;
        float differenceX = endX - startingX;

        float length = 0;
        // A linear slide over 0.4 seconds, followed by a snap to endX so the move ends exactly on
        // the lane.
        while (length < 0.4f)
        {
            catcher.position = new Vector3(startingX + (differenceX * (length / 0.4f)), catcher.position.y, catcher.position.z);
            length += Time.deltaTime;
            yield return null;

        }
        catcher.position = new Vector3(endX, catcher.position.y, catcher.position.z);

    }

    IEnumerator MoveTo;
}
