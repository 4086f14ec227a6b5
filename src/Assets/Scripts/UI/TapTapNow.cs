/*
 * Each time the object is enabled, it waits timeToStart seconds of scaled time and then activates
 * toShow; deactivating the object stops the wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TapTapNow : MonoBehaviour {

    public float timeToStart;
    public GameObject toShow;

    private void OnEnable()
    {
        StartCoroutine(StartStuff(timeToStart));
    }

    IEnumerator StartStuff(float timer)
    {
        yield return new WaitForSeconds(timer);
        toShow.gameObject.SetActive(true);
    }
}
