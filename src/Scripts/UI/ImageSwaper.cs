/*
 * Cycles its Image through the given sprites at a fixed interval until isEnabled is set false;
 * each call stops the running cycle and restarts from the first sprite.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class ImageSwaper : MonoBehaviour
{
    public bool isEnabled;
    private Image img;

    public void TriggerAnimation(Sprite[] sprites, float timeBetweenChanges)
    {
        if (img == null)
        {
            img = GetComponent<Image>();
        }
        isEnabled = true;
        StopAllCoroutines();
        StartCoroutine(RunAnimation(sprites, timeBetweenChanges));
    }

    IEnumerator RunAnimation(Sprite[] sprites, float timeBetweenChanges)
    {
        for (int i = 0; isEnabled; i++)
        {
            // Wraps with i % Length; an empty array throws here.
            img.sprite = sprites[i % sprites.Length];
            yield return new WaitForSeconds(timeBetweenChanges);
        }
    }
}
