/*
 * Moves this object along a quadratic Bézier curve from a start point to a target, then notifies
 * listeners. Play restarts the single routine. The routine advances t by speed each fixed update,
 * with a 3 s cutoff, then runs endCall once, waits one more fixed step and raises AnimationEnd and
 * AnimationReset. Interrupt stops the motion early, drops all AnimationEnd subscribers and raises
 * only AnimationReset.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CurvedAnimation : MonoBehaviour
{
    public delegate void CurrencyDelegate(CurvedAnimation particle);
    public event CurrencyDelegate AnimationEnd;
    public event CurrencyDelegate AnimationReset;

    public Image _renderer;
    /// <summary>
    /// One-shot action; it is cleared after it runs, so it must be set again before each Play.
    /// </summary>
    public Action endCall;
    public GameObject[] particles;
    private IEnumerator AnimatedNum;
    /// <summary>
    /// Increment of t per fixed step; the default of 0.04 takes about 25 steps to get from 0 to 1.
    /// </summary>
    public float speed = 0.04f;

    /// <summary>
    /// Fetches the Image component on first access if none was assigned.
    /// </summary>
    public Image mRenderer
    {
        get
        {
            if (_renderer == null)
            {
                _renderer = GetComponent<Image>();
            }
            return _renderer;
        }
    }

    public void Play(Vector3 StartPosition, Vector3 TargetPosition, Sprite iSprite)
    {
        if (AnimatedNum != null)
        {
            StopCoroutine(AnimatedNum);
        }
        AnimatedNum = AnimationRoutine(StartPosition, TargetPosition);
        gameObject.SetActive(true);
        StartCoroutine(AnimatedNum);
    }
    /// <summary>
    /// Does nothing when the object is inactive. AnimationEnd is emptied, so its listeners must
    /// subscribe again; endCall is left as it is.
    /// </summary>
    public void Interrupt()
    {
        if (gameObject.activeInHierarchy)
        {
            StopAllCoroutines();
            gameObject.SetActive(false);
            AnimationEnd = null;
            if (AnimationReset != null)
            {
                AnimationReset(this);
            }
        }
    }
    IEnumerator AnimationRoutine(Vector3 StartPosition, Vector3 TargetPosition)
    {
        float ForcedFinishTime = Time.time + 3;
        float t = 0;
        // The control point is the start shifted by a random -3 to 3 on x, so each flight bows
        // sideways by a different amount.
        Vector3 RadiusPosition = new Vector3(StartPosition.x - UnityEngine.Random.Range(-3f, 3f), StartPosition.y, StartPosition.z);
        transform.position = StartPosition;
        while (t <= 1)
        {
            // Quadratic Bézier: (1-t)²S + 2(1-t)tR + t²T. At t = 0.5 this gives 0.25 S + 0.5 R +
            // 0.25 T.
            float xPoint = (1 - t) * (1 - t) * StartPosition.x + 2 * (1 - t) * (t * RadiusPosition.x) + t * t * TargetPosition.x;
            float yPoint = (1 - t) * (1 - t) * StartPosition.y + 2 * (1 - t) * (t * RadiusPosition.y) + t * t * TargetPosition.y;
            transform.position = new Vector3(xPoint, yPoint, transform.position.z);
            t += speed;
            // If the loop is cut off after 3 s, the object stays wherever it is, short of the
            // target.
            if (Time.time > ForcedFinishTime)
            {
                break;
            }
            yield return fixedWait;
        }
        if (endCall != null)
        {
            endCall();
            endCall = null;
        }
        // One extra fixed step separates endCall from the events.
        yield return fixedWait;
        if (AnimationEnd != null)
        {
            AnimationEnd(this);
        }
        if (AnimationReset != null)
        {
            AnimationReset(this);
        }
        AnimatedNum = null;
    }


    static WaitForFixedUpdate fixedWait = new WaitForFixedUpdate();
}
