/*
 * Disables its object at Start once the first tutorial is finished.
 */
using UnityEngine;

public class HideLock : MonoBehaviour
{
    void Start()
    {
        if (TutorialStep.IsFirstTutorialFinished)
            gameObject.SetActive(false);
    }
}
