/*
 * Runs the countdown while the dog is away from the current room. CheckTimers, called on room load
 * and by Doggo.SendToSteal, restarts TickTimers. TickTimers switches Doggo to its outside state,
 * polls the room's SteallingRoom date every quarter second, and animates a timer sprite and
 * seconds counter. When the date passes, it brings the dog back and raises onCatBack with the room
 * id. Alongside, ShowAd may offer a rewarded ad for coins, a free return through the bell, or a
 * survey wall; ClickAd acts on the chosen adType.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DoggoTimmer : MonoBehaviour
{
    public delegate void CatSentEvent(int value);
    /// <summary>
    /// Raised with the current room id when TickTimers' loop ends; Doggo binds CatIsBack(int) to
    /// it.
    /// </summary>
    public static CatSentEvent onCatBack;
    public static DoggoTimmer instance;
    public GameObject dogUI;
    public Image timerUI;
    /// <summary>
    /// Needs at least 11 frames. Frames 0–2 play once as an intro, then the pairs 3/4, 5/6, 7/8 and
    /// 9/10 alternate as time runs down.
    /// </summary>
    public Sprite[] dogAnimation;
    public GameObject[] catMenuCanvasComponents;
    public TextMeshProUGUI counter;
    private IEnumerator secondsCoroutine;
    private IEnumerator adsCoroutine;

    public GameObject adsBanner;
    public GameObject coinsAd;
    public GameObject bellAd;
    public GameObject surveyAd;
    public GameObject surveySpecial;
    /// <summary>
    /// 0 = coins, 1 = bell, 2 = survey. ShowAd sets it and ClickAd reads it.
    /// </summary>
    private int adType;
    private bool onMinigame = false;
    public GameObject migameObj;
    public GameObject adTxt;
    /// <summary>
    /// Total seconds of the current trip. The ratio of remaining time to this value picks the
    /// animation stage.
    /// </summary>
    private float timeToReturn = -1;
    private eSoundClips[] allCoins = new eSoundClips[]{
        eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get};

    void OnEnable()
    {
        instance = this;

        onMinigame = false;
    }
    private void Start()
    {
        RoomController.OnRoomLoaded += CheckTimers;
    }

    private void CheckTimers(RoomObject LoadedRoom)
    {
        CheckTimers();
    }

    /// <summary>
    /// Stops any running tick coroutine before starting a new one, so repeated calls don't leave
    /// two loops writing the same UI. StartCoroutine runs up to the first yield at once, so if the
    /// date has already passed, the return steps and onCatBack run inside this call.
    /// </summary>
    public void CheckTimers()
    {
        timeToReturn = -1;
        if (secondsCoroutine != null)
        {
            StopCoroutine(secondsCoroutine);
        }
        secondsCoroutine = TickTimers();
        StartCoroutine(secondsCoroutine);
    }

    IEnumerator TickTimers()
    {
        
        Doggo.instance.SetDogMenusInside(false);
        for (int i = 0; i < catMenuCanvasComponents.Length; i++)
        {
            catMenuCanvasComponents[i].SetActive(false);
        }
        Doggo.instance.dogTransitions.SetTrigger("GoOut");
        Doggo.instance.dogTransitions.SetBool("IsOut", true);
        int animationFrame = 0;
        // A missing key reads 0. Positive remaining seconds divided by 0 then give infinity, which
        // passes no threshold below, so frames 3/4 are used.
        timeToReturn = PlayerPrefs.GetInt("StealingSecondsInRoom_" + RoomController.CurrentRoomID);
        if (adsCoroutine != null)
        {
            StopCoroutine(adsCoroutine);
        }
        adsCoroutine = ShowAd();
        StartCoroutine(adsCoroutine);
        while (DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) > UnbiasedTime.Instance.Now())
        {
            // While the minigame object is active, the timer moves out of view to y 1200, and it
            // moves back to y 11 when the minigame closes. The flag makes each move happen once
            // per change.
            if(!onMinigame && migameObj.activeSelf)
            {
                onMinigame = true;
                timerUI.transform.localPosition = new Vector3(0, 1200, 0);

            }
            if(onMinigame && !migameObj.activeSelf)
            {
                onMinigame = false;
                timerUI.transform.localPosition = new Vector3(0, 11, 0);
            }


            float secondsRemaining = (float)(DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) - UnbiasedTime.Instance.Now()).TotalSeconds;
            // Stage is chosen by the fraction of time left. For a 100 s trip with 30 s left, 0.3
            // is under 0.45 but not under 0.2, so frames 7/8 alternate each tick.
            if (animationFrame <= 2)
            {
                timerUI.sprite = dogAnimation[animationFrame];
                animationFrame ++;
            }
            else 
            if (secondsRemaining / timeToReturn < 0.2f)
            {

                timerUI.sprite = dogAnimation[9+ (animationFrame%2)];
                animationFrame ++;
            }
        else 
            if (secondsRemaining / timeToReturn < 0.45f)
            {

                timerUI.sprite = dogAnimation[7 + (animationFrame % 2)];
                animationFrame ++;
            }
        else 
            if (secondsRemaining / timeToReturn < 0.7f)
            {

                timerUI.sprite = dogAnimation[5 + (animationFrame % 2)];
                animationFrame ++;
            }
            else
            {
                timerUI.sprite = dogAnimation[3 + (animationFrame % 2)];
                animationFrame ++;
            }
            // The custom format rounds and groups thousands, so 1234.6 shows as "1,235s" (the
            // separator depends on the current culture).
            counter.text = secondsRemaining.ToString("###,##0") + "s";
            yield return new WaitForSeconds(.25f);
        }
        // Return steps: hide any ad, switch Doggo to its inside menus, play ComeBack, then notify
        // listeners.
        HideAd();
        Doggo.instance.SetDogMenusInside(true);
        Doggo.instance.dogTransitions.SetTrigger("ComeBack");
        Doggo.instance.dogTransitions.SetBool("IsOut", false);
        if (onCatBack != null)
        {
            onCatBack(RoomController.CurrentRoomID);
        }
        yield return null;
    }

    /// <summary>
    /// Type 0 plays a rewarded video paying Give50Coins. Type 2 opens the survey wall and hides the
    /// banner at once. Any other value plays a video whose reward frees the dog through FreeBell.
    /// </summary>
    public void ClickAd()
    {
        if (adType == 0)
        {
            HyperAds.instance.ShowRewardedVideo(e_TypeOfReward.give50Coins, Give50Coins);
        }
        else
        if (adType == 2)
        {
            TapResearchManager.instance.ShowSurveyWall();
            adsBanner.SetActive(false);
        }
        else
        {
            HyperAds.instance.ShowRewardedVideo(e_TypeOfReward.getCatBack, FreeBell);
        }
    }
    void FreeBell()
    {
        Doggo.instance.FreeBell();
        HideAd();
    }

    public void Give50Coins()
    {
        int CoinCount = 50;
        // Spawns 5 coin particles. The completion delegate adds CoinCount - 4 = 46 coins and
        // AddSingleCoin adds 1 per call; how often each runs depends on
        // ParticleManager.SpawnBunch.
        ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins,0.1f , delegate { TriggerCoinsReward(CoinCount - 4); }, AddSingleCoin);
        HideAd();
    }

    void TriggerCoinsReward(int value)
    {
        Inventory.AddCoins(value);
    }

    void AddSingleCoin()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    /// <summary>
    /// Shows no ad while TravelCount &lt; 7. Otherwise it waits 1.2 s, polls every 0.5 s until an
    /// ad is ready, then rolls 0–99. Under 16 gives the bell (16%). When surveys can be shown,
    /// above 84 (15%), or above 75 (24%) for a hot survey, gives the survey. Anything else gives
    /// coins.
    /// </summary>
    IEnumerator ShowAd()
    {
        if (CatTravelController.TravelCount < 7)
        {
            yield return null;
        }
        else
        {
            yield return new WaitForSeconds(1.2f);
            while (!HyperAds.instance.isAdReady)
            {
                yield return new WaitForSeconds(0.5f);
            }
            adsBanner.SetActive(true);
            int randomAdChance = UnityEngine.Random.Range(0, 100);
            if (randomAdChance < 16)
            {
                adType = 1;
                adTxt.SetActive(true);
            }
            else
            {
                if (TapResearchManager.canShowSurveyWall)
                {
                    if (randomAdChance > 84 || (TapResearchManager.isHotSurvey && randomAdChance > 75))
                    {
                        adType = 2;
                        surveySpecial.SetActive(TapResearchManager.isHotSurvey);
                        adTxt.SetActive(false);
                    }
                    else
                    {
                        adType = 0;
                        adTxt.SetActive(true);
                    }
                }
                else
                {
                    adType = 0;
                    adTxt.SetActive(true);
                }
            }
            coinsAd.SetActive(adType == 0);
            bellAd.SetActive(adType == 1);
            surveyAd.SetActive(adType == 2);
        }
    }

    /// <summary>
    /// Also stops ShowAd, so a banner still waiting for an ad to load can't appear after the dog
    /// has returned.
    /// </summary>
    void HideAd()
    {
        if (adsCoroutine != null)
        {
            StopCoroutine(adsCoroutine);
        }
        adsBanner.SetActive(false);
    }
}
