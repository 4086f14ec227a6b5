/*
 * Plays a two-part music cue through two sources: a one-shot intro, then after Delay seconds a
 * looping clip. Background music can be muted meanwhile. PlayAudio restarts the sequence, Stop
 * silences both sources, and CloseBFD stops, plays the ending clip and unmutes. All clips come
 * from the SoundManager singleton.
 */
using UnityEngine;
using System.Collections;

public class BFD_Audio : MonoBehaviour {

    public AudioSource intro;
    public AudioSource loop;
    eSoundClips introClip;
    public eSoundClips loopClip = eSoundClips.BFD_LOOP;
    public eSoundClips endClip = eSoundClips.BFD_LOOP_END;

    /// <summary>
    /// Read both when starting and when closing, so changing it between the two leaves background
    /// music muted or unmuted.
    /// </summary>
    public bool Mutes = true;

    /// <summary>
    /// Counted from when the intro starts, so the loop overlaps the intro if the intro clip is
    /// longer than Delay.
    /// </summary>
    public float Delay = 1f;

    Coroutine audioRoutine;

    public void PlayAudio(eSoundClips value)
    {
        introClip = value;
        if (audioRoutine != null)
        {
            StopCoroutine(audioRoutine);
        }
        audioRoutine = StartCoroutine(RunBFDAudio());
    }


    IEnumerator RunBFDAudio()
    {
        intro.Stop();
        loop.Stop();
        if (Mutes)
        {
            SoundManager.instance.MuteBGMusic();
        }
        yield return null;
        intro.clip = SoundManager.instance.GetSoundClip(introClip);
        intro.loop = false;
        intro.Play();
        yield return new WaitForSeconds(Delay);
        loop.clip = SoundManager.instance.GetSoundClip(loopClip);
        loop.loop = true;
        loop.Play();
    }

    public void Stop()
    {
        if (audioRoutine != null)
        {
            StopCoroutine(audioRoutine);
            // Cleared so a later PlayAudio or Stop does not try to stop a routine that has already
            // ended.
            audioRoutine = null;
        }
        intro.Stop();
        loop.Stop();
    }

    public void CloseBFD()
    {
        Stop();
        SoundManager.instance.PlaySound(endClip);
        if (Mutes)
        {
            SoundManager.instance.UnMuteBGMusic();
        }
    }
}
