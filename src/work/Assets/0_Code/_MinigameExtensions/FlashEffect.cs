/*
 * A coroutine, run with StartCoroutine, that shows a full-screen flash and fades its alpha from 1
 * to 0 over Duration seconds of scaled time before hiding it.
 */
using System.Collections;
using UnityEngine;

public class FlashEffect : MonoBehaviour
{
    public static FlashEffect instance;

    public CanvasGroup Flash; // a white full screen image
    public float Duration = 0.3f;

    void Awake()
    {
        instance = this;
    }

    public IEnumerator MakeFlashCo()
    {
        Flash.gameObject.SetActive(true);
        for (float t = 0; t < Duration; t += Time.deltaTime)
        {
            Flash.alpha = 1 - t / Duration;
            yield return null;
        }
        Flash.alpha = 0;
        Flash.gameObject.SetActive(false);
    }
}
