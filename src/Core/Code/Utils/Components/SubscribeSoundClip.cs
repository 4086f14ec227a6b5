/*
 * On Awake, adds the inherited PlaySound as a click listener to an AnimatedButton on the same
 * object, or else to a Button.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SubscribeSoundClip : SoundClip
{
	void Awake ()
    {
        // Animated buttons component already *IS* a button
        if (GetComponent<AnimatedButton>() != null)
            GetComponent<AnimatedButton>().onClick.AddListener(PlaySound);

        else if (GetComponent<Button>() != null)
            GetComponent<Button>().onClick.AddListener(PlaySound);
    }
}
