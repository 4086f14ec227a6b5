/*
 * On Awake, hooks a click listener that plays one randomly picked entry of clips through the
 * shared SoundManager.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SubscribeRandomSoundClip : SoundClip
{

    public eSoundClips[] clips;

	void Awake ()
    {
        //Animated buttons component already *IS* a button
        if (GetComponent<AnimatedButton>() != null)
        {
            // Random.Range with ints excludes the maximum, so any index from 0 to clips.Length - 1
            // can be picked.
            GetComponent<AnimatedButton>().onClick.AddListener(() => { SoundManager.instance.PlaySound(clips[Random.Range(0, clips.Length)]); });
        }

        else if (GetComponent<Button>() != null)
            GetComponent<Button>().onClick.AddListener(() => { SoundManager.instance.PlaySound(clips[Random.Range(0, clips.Length)]); });
    }
}
