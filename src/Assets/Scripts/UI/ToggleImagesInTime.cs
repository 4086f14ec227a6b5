/*
 * Cycles images on the attached Image every timeBetweenChanges seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ToggleImagesInTime : MonoBehaviour {
    private Image img;
    public Sprite[] images;
    public int startItt = 0;
    public float timeBetweenChanges = 0.5f;

    private void OnEnable()
    {
        // Stopping first prevents a second loop when the object is re-enabled.
        StopAllCoroutines();
        StartCoroutine(RunAnimation());
    }

    IEnumerator RunAnimation()
    {
        if (img == null)
        {
            img = GetComponent<Image>();
        }
        while (true)
        {
            // The modulo wraps the index, so with 3 sprites a startItt of 4 shows images[1].
            // startItt keeps counting across re-enables, and images must not be empty.
            img.sprite = images[startItt % images.Length];
            yield return new WaitForSeconds(timeBetweenChanges);
            ++startItt;
        }
    }
}
