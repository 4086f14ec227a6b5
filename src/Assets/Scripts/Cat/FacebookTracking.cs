/*
 * Starts the Facebook SDK when the object starts and logs an app activation once initialization
 * completes; the hide callback only logs.
 */
using UnityEngine;

using Facebook.Unity;

public class FacebookTracking : MonoBehaviour {

    // Use this for initialization
    void Start () {
        FB.Init(OnInit, OnHide);
    }

    void OnInit()
    {
        Debug.Log("FB INITIALIZED AND analitics will be activated");
        FB.ActivateApp();
        Debug.Log("FB INITIALIZED");
    }

    void OnHide(bool isGameShown)
    {
        Debug.Log("NO idea WTF with this");
    }
}
