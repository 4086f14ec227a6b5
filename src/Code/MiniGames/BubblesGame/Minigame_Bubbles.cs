/*
 * Drives a catch game in which items travel from the top marker's height to the bottom marker's
 * height while a dog follows the player's horizontal drag. OnEnable packs the play area into a
 * Quaternion and restarts a coroutine that relaunches pooled items round-robin at random
 * intervals. Update moves the dog and publishes its x in a static field that each item reads to
 * detect a catch. Items set the static hit flag, which is read back here to pick the dog sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Minigame_Bubbles : MonoBehaviour
{
    public Image dog;
    public Sprite[] dogSprites;

    public AnimationCurve moveCurve;
    public float minItemTime;
    public float maxItemTime;

    public Minigame_BubblesItem[] items;

    int lastItem;
    IEnumerator runMinigame;

    public static float dogXPosition = 0;
    public Transform topLeft;
    public Transform bottomRight;
    public Transform catcher;

    Quaternion gameLimits;

    float finalDragPosition;
    float xPixelValue;
    public Transform topLeftForX;
    public Transform topRightForX;

    public static bool hit;
    int spriteID;
    public static float lastEat;
    public static float lastTouch;

    void OnEnable()
    {
        // The Quaternion only carries four numbers: x and y are the left and right x bounds, and z
        // and w are the start and end heights used by Minigame_BubblesItem.Clean.
        gameLimits = new Quaternion(topLeft.position.x, bottomRight.position.x, topLeft.position.y, bottomRight.position.y);

        lastItem = 0;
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
        // Local units per screen pixel between the x markers, scaled by 0.875; a span of 10 on a
        // 1000-pixel-wide screen gives 0.00875.
        xPixelValue = ((topRightForX.localPosition.x - topLeftForX.localPosition.x) / Screen.width)*0.875f;

        lastTouch = Time.time;
    }

    IEnumerator Start()
    {
        yield return null;
        xPixelValue = ((topRightForX.localPosition.x - topLeftForX.localPosition.x) / Screen.width)*0.875f;
        
    }

    IEnumerator Run()
    {
        while (true)
        {
            // Round-robin reuse: with 4 items the fifth launch restarts items[0], resetting it
            // even if it is still in flight.
            items[lastItem % items.Length].Clean(gameLimits);

            lastItem++;

            yield return new WaitForSeconds(Random.Range(minItemTime, maxItemTime));
        }
    }

    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            // The screen centre maps to local x 0; with the example above, a touch at pixel 1000
            // gives (1000 - 500) * 0.00875 = 4.375.
            finalDragPosition = (Input.mousePosition.x - Screen.width / 2) * xPixelValue;
            lastTouch = Time.time;
        }

        if (finalDragPosition != dogXPosition)
        {
            dog.transform.localPosition = new Vector3(finalDragPosition, dog.transform.localPosition.y, dog.transform.localPosition.z);

            dogXPosition = dog.transform.position.x;
        }

        // After 3 seconds without a touch the dog shows sprite 3. Otherwise it alternates sprites
        // 0 and 1, because (int)(Time.time * 4) % 2 flips four times a second (t = 1.3 gives 5 % 2
        // = 1).
        if (spriteID != 3 && lastTouch + 3 < Time.time)
        {
            spriteID = 3;
            dog.sprite = this.dogSprites[3];
        }
        else if (spriteID != ((int)(Time.time * 4) % 2) && lastTouch + 3 > Time.time)
        {
            spriteID = ((int)(Time.time * 4) % 2);
            dog.sprite = this.dogSprites[spriteID];

            // A hit is shown only when the frame flips, and sprite 2 stays up until the next flip.
            if (hit)
            {
                hit = false;
                dog.sprite = this.dogSprites[2];
            }
        }
    }

    void Move(int value)
    {

    }

    IEnumerator MoveNow(float endX)
    {
        SoundManager.instance.PlaySound(eSoundClips.TAP_DUST_RR1_POST);

        float startingX = catcher.position.x;
        float differenceX = endX - startingX;

        float length = 0;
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
