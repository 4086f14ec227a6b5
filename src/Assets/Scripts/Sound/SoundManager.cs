/*
 * Plays one-shot sound effects from a small pool of AudioSources and runs background music on two
 * dedicated sources: an intro source, then a looping main source. Effect clips live in Clips,
 * indexed by the eSoundClips value, and are loaded from Resources on first use. The stored
 * MUSIC_LEVEL preference drives the global listener volume. Fade and duck routines adjust the two
 * music sources relative to that level, one routine at a time through FadeMusicNum. Muted is
 * checked only in PlaySound, so it blocks effects but not music.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class SoundManager : MonoBehaviour
{

    /// <summary>
    /// Pool of idle effect sources; a source is popped to play a clip and pushed back once the
    /// clip's length has passed.
    /// </summary>
    public Stack<AudioSource> Sources = new Stack<AudioSource>();

    /// <summary>
    /// Indexed by (int)eSoundClips, so it must hold an entry, possibly null, for every enum value
    /// played; LoadClip fills null entries.
    /// </summary>
    public List<AudioClip> Clips;


    public AudioSource IntroSource;

    public AudioSource MusicSource;

    public eSoundClips lastWorldClip;

    
    public AudioListener output;

    public bool Muted;

    public AudioClip ShedMusicClip;
    public AudioClip IntroMusicClip;
    public AudioClip MainLoopClip;

    /// <summary>
    /// Set by the first SoundManager whose Start runs; later instances leave it unchanged.
    /// </summary>
    public static SoundManager instance;

    /// <summary>
    /// Holds the running fade coroutine so that a new fade can stop the previous one before it
    /// starts.
    /// </summary>
    IEnumerator FadeMusicNum;

    private void Start()
    {
        if (instance == null)
        {
            instance = this;
        }

        InitializeAudioDictionary();
        // Three idle sources are created up front; GetSource adds more only when all of them are
        // busy.
        CreateSource();
        CreateSource();
        CreateSource();

        // init saved muted value
        if (PlayerPrefs.HasKey("MUTED"))
        {
            // Any stored value other than 0 counts as muted.
            Muted = (PlayerPrefs.GetInt("MUTED") == 0) ? false : true;
        }

        // init music at start
        InitMusic();
    }

    public void InitMusic()
    {
        // the general AudioListener volume is used as music volume
        // if not exist volume, set default volume to 0.8
        if (!PlayerPrefs.HasKey("MUSIC_LEVEL"))
        {
            PlayerPrefs.SetFloat("MUSIC_LEVEL", 0.8f);
        }
        AudioListener.volume = PlayerPrefs.GetFloat("MUSIC_LEVEL");
    }

    public void ResetMusic() { 
            AudioListener.volume = PlayerPrefs.GetFloat("MUSIC_LEVEL");
    }

    public void PlayMusic()
    {
        StartCoroutine(PlayIntro());
    }
    IEnumerator PlayIntro()
    {
        IntroSource.clip = IntroMusicClip;
        IntroSource.Play();

        // nextSong is the DSP time when the intro ends, e.g. a 30 s intro started at DSP time 100
        // gives 130. The loop yields each frame until less than one second remains, then schedules
        // the main loop for exactly that time so it follows without a gap.
        var nextSong = AudioSettings.dspTime + IntroMusicClip.length;
        while (AudioSettings.dspTime + 1 < nextSong)
        {
            yield return null;
        }

        MusicSource.clip = MainLoopClip;
        MusicSource.loop = true;
        MusicSource.PlayScheduled(nextSong);
    }

    public void PlayIntroMusic()
    {
        MusicSource.clip = ShedMusicClip;
        MusicSource.loop = true;
        MusicSource.Play();
    }

    public void SetMusicVolume(float value)
    {
        PlayerPrefs.SetFloat("MUSIC_LEVEL", value);
        AudioListener.volume = value;
        // Copies the music source's current volume onto the intro source so both play at the same
        // level.
        IntroSource.volume = MusicSource.volume;
    }

    public float GetMusicVolume()
    {
        if (!PlayerPrefs.HasKey("MUSIC_LEVEL"))
        {
            // When the key is missing, 0.7 is stored first and then read back.
            PlayerPrefs.SetFloat("MUSIC_LEVEL", 0.7f);
        }
        return PlayerPrefs.GetFloat("MUSIC_LEVEL");
    }


    void InitializeAudioDictionary(){
		
	}
    void CreateSource()
    {   
        AudioSource NewSource = gameObject.AddComponent<AudioSource>();
        NewSource.loop = false;
        NewSource.playOnAwake = false;
        NewSource.volume = 1;
        NewSource.Stop();
        Sources.Push(NewSource);
    }
    AudioSource GetSource()
    {
        AudioSource Return = null;
        // An empty pool means every source is still playing, so a new component is added and then
        // popped at once.
        if (Sources.Count <= 0) {
            CreateSource();
            
        }

            Return = Sources.Pop();
        return Return;
    }

    public void MuteSound()
    {
        Muted = true;
        PlayerPrefs.SetInt("MUTED", 1);
    }
    
    public void UnMuteSound()
    {
        Muted = false;
        PlayerPrefs.SetInt("MUTED", 0);
    }

	public void PlaySound(eSoundClips clip)
    {
        if (Muted) return;

        LoadClip(clip);

        AudioSource Source = GetSource();

        // The source goes back into the pool only when PlayClipOnSource finishes waiting out the
        // clip.
        StartCoroutine(PlayClipOnSource(Source, Clips[(int)clip]));
    }

	public void PlaySoundMusicFade(eSoundClips clip)
    {   
        LoadClip(clip);
        if (FadeMusicNum != null)
        {
            StopCoroutine(FadeMusicNum);

        }
        // Replaces any running fade with the duck routine before the effect plays.
        FadeMusicNum = PlayAudioFadeRoutine(1.3f);
        StartCoroutine(FadeMusicNum);
        PlaySound(clip);
    }

    public void FadeMusicOut()
    {
        if (FadeMusicNum != null)
        {
            StopCoroutine(FadeMusicNum);

        }
        FadeMusicNum = FadeMusicOutR();
        StartCoroutine(FadeMusicNum);
    }
    // Custom fade function.
    IEnumerator PlayAudioFadeRoutine(float Delay)
    {
        // Ducks both music sources below the stored level, then raises them in steps: with level
        // 0.8 they go to 0.2, after Delay to 0.4, 0.1 s later to 0.6, and stay there.
        MusicSource.volume = GetMusicVolume() - 0.6f;
        IntroSource.volume = MusicSource.volume;
        yield return new WaitForSeconds(Delay);

        MusicSource.volume = GetMusicVolume() - 0.4f;
        IntroSource.volume = MusicSource.volume;
        yield return new WaitForSeconds(0.1f);

        MusicSource.volume = GetMusicVolume() - 0.2f;
        IntroSource.volume = MusicSource.volume;
    }

    IEnumerator FadeMusicOutR()
    {
        // Lowers the music by 0.01 per physics step, so starting from 1.0 it takes 100 fixed
        // updates to reach 0; the intro source follows along.
        while (MusicSource.volume > 0f)
        {
            MusicSource.volume -= 0.01f;
            IntroSource.volume = MusicSource.volume;
            yield return new WaitForFixedUpdate();
        }
    }
	void LoadClip(eSoundClips clip)
	{
		// Stores the Resources load in Clips so later calls skip loading.
		if(Clips[(int)clip] == null)
		{
			Clips[(int)clip] = Resources.Load<AudioClip>("AudioClips/" + clip.ToString());
		}
	}
	IEnumerator PlayClipOnSource(AudioSource iSource, AudioClip clip)
	{	
		// The clip length is read so the source is held exactly that long; Stop then ends any
		// remaining sound before the source returns to the pool.
		float clipLength = clip.length;
		iSource.PlayOneShot(clip);
		yield return new WaitForSeconds(clipLength);
		iSource.Stop();
		Sources.Push(iSource);
        
	}

    public AudioClip GetSoundClip(eSoundClips clip)
    {
        // Unlike LoadClip, this returns a freshly loaded clip without storing it in Clips.
        if (Clips[(int)clip] == null)
        {
            return Resources.Load<AudioClip>("AudioClips/" + clip.ToString());
        }
        return Clips[(int)clip];
    }

    float musicVolume;

    public void MuteBGMusic()
    {
        // Saves the music volume for UnMuteBGMusic to restore; a second call without unmuting
        // saves 0.
        musicVolume = MusicSource.volume;
        IntroSource.volume = 0;
        MusicSource.volume = 0;

    }
    public void UnMuteBGMusic()
    {
        IntroSource.volume = musicVolume;
        MusicSource.volume = musicVolume;

        // After both volumes are restored, Play is called on MusicSource only.
        MusicSource.Play();
    }
}
