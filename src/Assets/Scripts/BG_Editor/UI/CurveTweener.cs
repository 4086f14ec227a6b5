/*
 * Each frame, samples the curve at elapsed time over Duration and passes the value to
 * UpdateVector. It then calls UpdateVector once more at 1, since the loop ends before reaching it.
 * A Duration of zero gives only that last call.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CurveTweener
{
    public AnimationCurve Curve;
    public float Duration = 0.3f;
    public Action<float> UpdateVector;

    public void Play(MonoBehaviour runner)
    {
        runner.StartCoroutine(Run());
    }

    IEnumerator Run()
    {
        float elapsedTime = 0;
        while (elapsedTime < Duration)
        {
            UpdateVector(Curve.Evaluate(elapsedTime / Duration));
            elapsedTime += Time.deltaTime;
            yield return null;
        }
        UpdateVector(Curve.Evaluate(1));
    }
}
