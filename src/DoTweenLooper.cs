/*
 * The base scale is taken on enable and restored on disable.
 */
using UnityEngine;

// bounces its object's scale while enabled and not locked
public class DoTweenLooper : MonoBehaviour
{
    public bool Locked;
    public float Strength = 0.1f;
    public float Period = 1f;

    Vector3 baseScale;

    void OnEnable()
    {
        baseScale = transform.localScale;
    }

    void OnDisable()
    {
        transform.localScale = baseScale;
    }

    void Update()
    {
        // Triangle wave: with Period 1, the factor is 1 at even seconds and 1+Strength at odd
        // ones.
        if (!Locked)
            transform.localScale = baseScale * (1 + Strength * (1 - Mathf.Abs(Time.time / Period % 2 - 1)));
    }
}
