/*
 * Fades this object's CanvasGroup between transparent and opaque over FadeTime seconds of unscaled
 * time, so fades still run while Time.timeScale is 0; a fade-out ends by deactivating the object.
 */
using System;
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(CanvasGroup))]
public class TransitionManager : MonoBehaviour
{
    public float FadeTime = 0.35f;

    public void FadeIn(Action onFaded)
    {
        StartCoroutine(Fade(0, 1, onFaded));
    }

    public void Fadeout()
    {
        StartCoroutine(Fade(1, 0, () => gameObject.SetActive(false)));
    }

    IEnumerator Fade(float from, float to, Action onDone)
    {
        CanvasGroup group = GetComponent<CanvasGroup>();
        group.blocksRaycasts = true;
        float elapsedTime = 0;
        while (elapsedTime < FadeTime)
        {
            group.alpha = Mathf.Lerp(from, to, elapsedTime / FadeTime);
            elapsedTime += Time.unscaledDeltaTime;
            yield return null;
        }
        group.alpha = to;
        // Once a fade ends, only a visible group keeps catching clicks; while fading, both
        // directions block input.
        group.blocksRaycasts = to > 0;
        onDone();
    }
}
