/*
 * Wraps IronSource rewarded video and the offerwall as a singleton MonoBehaviour. Awake
 * initializes the SDK with the platform's key, and Start subscribes the handlers.
 * ShowRewardedVideo stores a callback and shows an ad only when one is available and none is
 * playing. The callback runs once both the rewarded event and a parameterless end or close event
 * have arrived, in either order. Offerwall credits are saved to PlayerPrefs only after the
 * offerwall was opened through OnClickOfferWall, and GiveGemsReward pays them out later as gem
 * particles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HyperAds : MonoBehaviour
{
    public static HyperAds instance;

    System.Action EndCallback;

    bool isAdPlaying;
    public bool videoended;
    public bool videoclosed;

    private eSoundClips[] allCoins = new eSoundClips[] { eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get };

    e_TypeOfReward reward;

    int totalGemsRewarded;
    public Transform offerwallSucces;

    bool usingIronSource = true;

    public bool isAdReady
    {
        get { return usingIronSource ? IronSource.Agent.isRewardedVideoAvailable() : false; }
    }

    void Awake()
    {
        if (instance == null) instance = this;

        if (usingIronSource)
        {
            IronSourceConfig.Instance.setClientSideCallbacks(true);

            // Android uses the first key and every other platform uses the second; both the
            // rewarded video and offerwall units are started.
            IronSource.Agent.init(Application.platform == RuntimePlatform.Android ? "IRONSOURCE_ANDROID_APP_KEY" : "IRONSOURCE_IOS_APP_KEY", IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.OFFERWALL);
        }
        else
        {
            Debug.LogWarning("NEED UNITY ADS ID");
            string id = Application.platform == RuntimePlatform.Android ? "UNITY_ADS_ANDROID_GAME_ID" : "UNITY_ADS_IOS_GAME_ID";
        }
    }

    void Start()
    {
        if (usingIronSource)
        {
            IronSourceEvents.onRewardedVideoAdClosedEvent += IronSourceVideoEnd;
            IronSourceEvents.onRewardedVideoAdEndedEvent += IronSourceVideoEnd;
            IronSourceEvents.onRewardedVideoAdRewardedEvent += IronSourceAdFinished;
            IronSourceEvents.onRewardedVideoAdShowFailedEvent += IronSourceVideoEnd;

            //Offerwall Succes
            IronSourceEvents.onOfferwallClosedEvent += OfferwallClosedEvent;
            IronSourceEvents.onOfferwallOpenedEvent += OfferwallOpenedEvent;
            IronSourceEvents.onOfferwallShowFailedEvent += OfferwallShowFailedEvent;
            IronSourceEvents.onOfferwallAdCreditedEvent += OfferwallAdCreditedEvent;
            IronSourceEvents.onGetOfferwallCreditsFailedEvent += GetOfferwallCreditsFailedEvent;
            IronSourceEvents.onOfferwallAvailableEvent += OfferwallAvailableEvent;

            IronSource.Agent.validateIntegration();
        }
    }

    /// <summary>
    /// Lets UI buttons, which pass an int, choose an e_TypeOfReward by its numeric value.
    /// </summary>
    public void ButtonReward(int argument)
    {
        ShowRewardedVideo((e_TypeOfReward)argument);
    }

    #region RewardedVideo
    public void ShowRewardedVideo(e_TypeOfReward rwrd = e_TypeOfReward.none, System.Action VideoEndCallback = null)
    {
        reward = rwrd;
        // Replaces any earlier callback, so one still waiting from a previous request will not
        // run.
        EndCallback = VideoEndCallback;
        ShowAd("rewardedVideo");
    }

    public bool IsRewardedVideoReady()
    {
        return true;
    }

    #endregion

    #region ShowRewardedVideo
    void ShowAd(string zone = "")
    {
        if (string.Equals(zone, string.Empty)) zone = null;

        // If no ad is ready or one is already playing, nothing is shown and the callback is never
        // called.
        if (usingIronSource && isAdReady && !isAdPlaying)
        {
            isAdPlaying = true;
            videoended = false;
            videoclosed = false;

            IronSource.Agent.showRewardedVideo();
        }
        else if (!usingIronSource)
        {
        }
    }

    public void IronSourceAdFinished(IronSourcePlacement placement)
    {
        isAdPlaying = false;

        // Order example: if the rewarded event arrives first, it finds videoclosed false and only
        // sets videoended, so the later close runs the callback. If the close came first, this
        // call runs it instead. An ad closed without a reward never runs it.
        if (videoclosed && !videoended)
        {
            if (EndCallback != null) EndCallback();
        }
        videoended = true;
    }

    /// <summary>
    /// Runs the callback at once, without waiting for the rewarded and closed pair.
    /// </summary>
    public void VideoEnd()
    {
        isAdPlaying = false;
        if (EndCallback != null) EndCallback();
    }

    /// <summary>
    /// Bound to the subscribed event that passes an IronSourceError; it only clears the playing
    /// flag, so a failed show never runs the callback.
    /// </summary>
    void IronSourceVideoEnd(IronSourceError value = null)
    {
        isAdPlaying = false;
    }

    void IronSourceVideoEnd()
    {
        isAdPlaying = false;

        if (videoended && !videoclosed)
        {
            if (EndCallback != null) EndCallback();
        }
        videoclosed = true;
    }

    IEnumerator WaitForAd()
    {
        float currentTimeScale = Time.timeScale;
        Time.timeScale = 0f;

        // Frame-based yields still advance while the time scale is 0, so the loop keeps checking
        // isAdPlaying.
        yield return null;

        if (usingIronSource)
        {
            while (isAdPlaying) yield return null;
        }
        Time.timeScale = currentTimeScale;
    }

    #endregion

    void OnApplicationPause(bool isPaused)
    {
        IronSource.Agent.onApplicationPause(isPaused);
    }

    void FixedUpdate()
    {
        // Reapplied every physics step, so any other orientation is undone whenever no ad is
        // playing.
        if (!isAdPlaying && Screen.orientation != ScreenOrientation.Portrait)
        {
            Screen.orientation = ScreenOrientation.Portrait;
        }
    }

    //OfferwallOpenedEvent
    void OfferwallOpenedEvent()
    {
        Debug.Log(this + "OfferwallOpenedEvent");
    }

    //OfferwallShowFailedEvent
    void OfferwallShowFailedEvent(IronSourceError error)
    {
        Debug.Log(this + "OfferwallShowFailedEvent");
    }

    //OfferwallAdCreditedEvent
    void OfferwallAdCreditedEvent(Dictionary<string, object> dict)
    {
        Debug.Log(this + "OfferwallAdCreditedEvent");
        Debug.Log("I got OfferwallAdCreditedEvent" + ", current credits = " + dict["credits"] + ", totalCredits = " + dict["totalCredits"]);

        totalGemsRewarded = Convert.ToInt32(dict["credits"]);
        // offerwallView is 1 only after OnClickOfferWall. Clearing it here means only the first
        // positive credit after each opening is stored, and that credit replaces any earlier saved
        // amount.
        if (totalGemsRewarded > 0 && PlayerPrefs.GetInt("offerwallView") == 1)
        {
            PlayerPrefs.SetInt("totalGemsRewarded", totalGemsRewarded);
            PlayerPrefs.SetInt("offerwallView", 0);
            offerwallSucces.gameObject.SetActive(true);
        }
        Debug.Log("Convert.ToInt32 totalGemsRewarded: " + totalGemsRewarded);
    }

    //GetOfferwallCreditsFailedEvent
    void GetOfferwallCreditsFailedEvent(IronSourceError error)
    {
        Debug.Log(this + "GetOfferwallCreditsFailedEvent");
    }

    //OfferwallClosedEvent
    void OfferwallClosedEvent()
    {
        Debug.Log(this + "OfferwallClosedEvent");
    }

    //OfferwallOk button
    public void GiveGemsReward()
    {
        // Uses the amount saved by OfferwallAdCreditedEvent rather than the field's current value.
        totalGemsRewarded = PlayerPrefs.GetInt("totalGemsRewarded", 0);
        RewardGems();
        offerwallSucces.gameObject.SetActive(false);
        PopUpManager.instance.CountPopUpsOpen();
    }

    //Reward Gems
    public void RewardGems()
    {
        if (totalGemsRewarded > 0)
        {
            // Below 5 credits, one particle spawns per gem; the first callback adds 1 gem and the
            // other adds 1 gem with a coin sound each time it runs.
            if (totalGemsRewarded < 5)
            {
                Debug.Log("LESS:" + totalGemsRewarded);
                ParticleManager.instance.SpawnBunch(totalGemsRewarded, offerwallSucces.position,
                    ParticleManager.instance.ParticleSprites[1],
                    ParticleManager.eParticleTarget.gems,
                    0.1f,
                    () =>
                    {
                        TriggerGemsReward(1);
                    },
                    () =>
                    {
                        AddSingleReward();
                    });
            }
            else
            {
                Debug.Log("More:" + totalGemsRewarded);
                // From 5 credits up, five particles spawn. With 12 credits the first callback adds
                // 12 - 4 = 8 gems, and the other adds 1 gem with a coin sound each time it runs.
                ParticleManager.instance.SpawnBunch(5, offerwallSucces.position,
                    ParticleManager.instance.ParticleSprites[1],
                    ParticleManager.eParticleTarget.gems,
                    0.1f,
                    () =>
                    {
                        TriggerGemsReward(totalGemsRewarded - (4));
                    },
                    () =>
                    {
                        AddSingleReward();
                    });
            }
        }
    }

    //OfferwallAvailableEvent
    void OfferwallAvailableEvent(bool canShowOfferwall)
    {
        Debug.Log(this + "OfferwallAvailableEvent");
        // Asks the SDK for pending credits each time availability is reported.
        IronSource.Agent.getOfferwallCredits();
    }

    void TriggerGemsReward(int value)
    {
        Inventory.AddGem(value);
    }

    void AddSingleReward()
    {
        Inventory.AddGem(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    //Buttons
    public void OnClickOfferWall()
    {
        Debug.Log("--- Show Offerwall ---");
        IronSource.Agent.showOfferwall("DefaultOfferWall");
        // Marks that the offerwall was opened here; OfferwallAdCreditedEvent stores credits only
        // while this flag is 1.
        PlayerPrefs.SetInt("offerwallView", 1);
    }
}
