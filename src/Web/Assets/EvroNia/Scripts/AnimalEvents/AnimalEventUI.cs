/*
 * Holds a singleton, set in Start, that shows the gem dog window; activating the window runs
 * GemDogUI.OnEnable.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class AnimalEventUI : MonoBehaviour
{
    public GemDogUI GemDogWindow;
    public static AnimalEventUI instance;
    private void Start()
    {
        instance = this;
    }

    public void EnableGemDogWindow()
    {
        GemDogWindow.gameObject.SetActive(true);
    }
}
