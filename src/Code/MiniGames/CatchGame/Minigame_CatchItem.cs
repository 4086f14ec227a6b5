/*
 * Flies one pooled item from a start to an end position, shaping x and y with separate curves over
 * speed seconds, then hides itself. It is caught when its lane matches Minigame_Catch.lineID while
 * it crosses world y -6 to -5. A catch awards a coin (20% chance) or a point and records the eat
 * time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Minigame_CatchItem : MonoBehaviour
{
    public GameObject coin;
    public GameObject bone;
    bool isCoin;
    bool hit;

    public AnimationCurve yCurve;
    public AnimationCurve xCurve;
    float startTime;
    Vector3 startPos;
    Vector3 endPos;
    Vector3 difference;
    int lineID;

    public float speed = 3;

    
    public void Clean(Vector3 positionStart, Vector3 positionEnd, int lineItem = 0)
    {
        transform.position = positionStart;
        gameObject.SetActive(true);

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
        startPos = positionStart;
        endPos = positionEnd;
        difference = endPos - startPos;
        startTime = Time.time;

        lineID = lineItem;
        
    }

    void Update()
    {
        // Normalised time is elapsed seconds divided by speed, so both curves run from 0 to 1
        // across the flight; with speed 3, 1.5 seconds in evaluates them at 0.5.
        transform.position = startPos + new Vector3(difference.x * xCurve.Evaluate((Time.time - startTime) / speed), difference.y * yCurve.Evaluate((Time.time - startTime) / speed), 0);

        if (Time.time - startTime >= speed)
        {
            gameObject.SetActive(false);
        }

        if (lineID == Minigame_Catch.lineID)
        {
            if (transform.position.y > -6)
            {
                if (transform.position.y < -5)
                {
                    // Deactivating stops further Update calls, so each catch awards only once.
                    coin.gameObject.SetActive(false);
                    bone.gameObject.SetActive(false);
                    this.gameObject.SetActive(false);
                    Minigame_Catch.lastEat = Time.time;

                    if (isCoin)
                    {
                        MinigameManager.instance.GiveCoin(1);
                    }
                    else
                    {
                        MinigameManager.instance.AddScore(1);
                    }                
                    transform.position = endPos;                    
                }
            }
            
        }
    }
}
