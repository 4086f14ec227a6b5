/*
 * Plays its configured clip through the shared SoundManager instance.
 */
using UnityEngine;

public class SoundClip : MonoBehaviour
{
    public eSoundClips clip;

    public void PlaySound()
    {
        SoundManager.instance.PlaySound(clip);
    }
}
