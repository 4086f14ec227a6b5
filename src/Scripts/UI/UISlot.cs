/*
 * Shows the state of one cat travel slot, linked by ID to a CatSlot, and lets the player collect
 * the cat or speed up its return. FixedUpdate redraws every quarter second, choosing a locked,
 * empty, travelling or ready look from the CatSlot. The ready and empty looks start animations and
 * coroutines guarded by flags, so each runs once per change. CatSendToSteal, raised through
 * CatTravelController, wakes the slot for a new trip and chooses between a coin bell and an ad
 * bell. Static events tell other UI about taps, readiness, departures and opened slots.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;

public class UISlot : MonoBehaviour
{
    #region SlotEvents
    public delegate void CatSentEvent();
    /// <summary>
    /// Raised once each time a returning cat is first shown as back.
    /// </summary>
    public static CatSentEvent onCatBack;

    public delegate void CatSlotEvent(CatSlot slot);
    public delegate void SlotEvent(UISlot slot);
    
    public static SlotEvent LockedTap;
    public static SlotEvent NotReadyTap;
    public static SlotEvent OnSlotReady;
    public static SlotEvent SlotSendToSteal;
    public static CatSlotEvent SlotOpened;

    #endregion

    [SerializeField] private TextMeshProUGUI TimerLabel;
    /// <summary>
    /// Index used to fetch the CatSlot and its saved trip length.
    /// </summary>
    [SerializeField] int ID;
    [SerializeField] private ImageSwaper CatPreview;
    [SerializeField] public BFDKitty catAnimation;
    [SerializeField] private Animator UIAnimation;
    [SerializeField] private Image PortraitImage;
    [SerializeField] private RawImageScroller BgScroll;
    [SerializeField] GameObject Alert;
    [SerializeField] BellUI BellObject;
    public GameObject ADBellUI;

    public CatSlot LinkedCatSlot;
    public bool isReady = false;

    Sprite[] scrollingSprites;

    /// <summary>
    /// UpdateSlotUI returns early until LinkedCatSlot is set here. On the first call skinOn is
    /// still false, so CatSendToSteal runs at once and gives the slot its cat sprite, background
    /// and bell.
    /// </summary>
    public void InitSlotData(ref Sprite[] ScrollingSprites)
    {
        scrollingSprites = ScrollingSprites;
        LinkedCatSlot = CatSlotsActions.Instance.GetSlot(ID);
        CatTravelController.CatSendToSteal += CatSendToSteal;
        UpdateSlotUI();
        if (!skinOn)
        {
            CatSendToSteal();
        }
    }
    /// <summary>
    /// Seconds since the last redraw.
    /// </summary>
    float nextCatUIUpdate = 0;

    bool showCat;
    bool skinOn;
    void FixedUpdate()
    {
        // Accumulates frame time and redraws once it passes 0.25 s, then starts again from zero,
        // so the slot updates about four times a second.
        nextCatUIUpdate += Time.deltaTime;
        if(nextCatUIUpdate > 0.25f)
        {
            UpdateSlotUI();
            nextCatUIUpdate = 0;
        }
    }
    void OnDisable()
    {
        // Clearing showCat lets the cat-back animation play again the next time the slot is shown
        // ready.
        showCat = false;         
    }
    void OnDestroy()
    {
        CatTravelController.CatSendToSteal -= CatSendToSteal;
    }
    public bool locked = false;
    /// <summary>
    /// Every initialised slot runs this each time the event is raised. It clears showCat, marks
    /// skinOn, shows the slot with its travelling sprite, picks a random background texture, and
    /// resets timeToReturn so the next not-ready draw starts a fresh outbound leg.
    /// </summary>
    private void CatSendToSteal()
    {
        showCat = false;
        skinOn = true;
        UpdateSlotUI();
        gameObject.SetActive(true);
        CatPreview.TriggerAnimation(CatManager.GetCat(LinkedCatSlot.GetCatSkinID()).GetSpriteTravel(), 0.3f);
        catAnimation.FillData(CatManager.GetCat(LinkedCatSlot.GetCatSkinID()));

        if (TutorialStep.TutorialFinished)
        {
            // After the tutorial, the ad bell replaces the coin bell when three conditions hold:
            // the roll is over 50 (49 of the 100 values, 51–99), a rewarded video is ready, and
            // the time stored under LastAdBell has passed. The stored time is then pushed one hour
            // ahead. Otherwise the coin bell shows, priced from the time left.
            if (UnityEngine.Random.Range(0, 100) > 50 && HyperAds.instance.IsRewardedVideoReady() && UnbiasedTime.Instance.Now() > DateEvents.GetDate("LastAdBell"))
            {
                ADBellUI.SetActive(true);
                BellObject.EnableBell(false);
                DateEvents.UpdateDatePair("LastAdBell", UnbiasedTime.Instance.Now().AddHours(1));
            }
            else
            {
                BellObject.UpdatePrice(LinkedCatSlot.GetRawTimeLeft());
                BellObject.EnableBell(true);
                ADBellUI.SetActive(false);
            }
        }
        // Picks a random entry from scrollingSprites; an empty array throws here.
        BgScroll.source.texture = scrollingSprites[UnityEngine.Random.Range(0, scrollingSprites.Length)].texture;
        if (SlotSendToSteal != null)
        {
            SlotSendToSteal(this);
        }
        timeToReturn = -1;
    }

    /// <summary>
    /// Chooses one of four looks: locked, empty (unlocked with no trip), travelling, or ready.
    /// OnSlotReady fires only on the change into ready, because isReady stays true until the slot
    /// is cleared or drawn as not ready again.
    /// </summary>
    public void UpdateSlotUI()
    {
        if (LinkedCatSlot == null)
        {
            return;
        }
        if (LinkedCatSlot.IsUnlocked())
        {
            if (LinkedCatSlot.OnTheft())
            {
                if (!LinkedCatSlot.IsReady())
                {
                    DrawNotReadySlot();
                    isReady = false;
                }
                else
                {
                    DrawReadySlot();
                    
                    if (OnSlotReady != null && !isReady)
                    {
                        isReady = true;
                        OnSlotReady(this);
                        
                    }
                }
            }
            else
            {
                DrawEmptySlot();
            }
        }
        else
        {
            DrawLockedSlot();
        }
    }
    /// <summary>
    /// Trip time remaining at which the cat turns round; -1 means it is not yet set for this trip.
    /// </summary>
    float timeToReturn = -1;
    bool comingBack;
    private void DrawNotReadySlot()

    {

        // On the first not-ready draw of a trip, the turning point is half the saved total trip
        // seconds: a 600-second trip turns at 300 seconds left.
        if(timeToReturn < 0)
        {
            timeToReturn = HyperSave.GetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, ID) / 2;
            PortraitImage.transform.localScale = Vector3.one;
            BgScroll.GetComponent<RawImageScroller>().speed = Vector3.right * 0.1f;
            comingBack = false;
        }
        else
        {
            // Once the time left drops below the turning point, the portrait is mirrored and the
            // background scroll reversed; comingBack stops this from repeating.
            if (!comingBack && LinkedCatSlot.GetTimeLeftInt() < timeToReturn)
            {
                comingBack = true;
                PortraitImage.transform.localScale = new Vector3(-1,1,1);
                BgScroll.GetComponent<RawImageScroller>().speed = Vector3.left * 0.1f;
            }
        }
        catAnimation.gameObject.SetActive(false);
        TimerLabel.text = LinkedCatSlot.GetTimeLeft();
        // During the tutorial the coin bell is refreshed on every draw, because CatSendToSteal
        // only sets it up once the tutorial is finished.
        if (!TutorialStep.TutorialFinished)
        {
            BellObject.UpdatePrice(LinkedCatSlot.GetRawTimeLeft());
            BellObject.EnableBell(true);
        }
        Alert.gameObject.SetActive(false);
        BgScroll.enabled = true;
        PortraitImage.enabled = true;
    }

    private void DrawReadySlot()
    {
        // The hierarchy check makes this run once per arrival: later redraws while ready find the
        // animation already active and do nothing.
        if (!catAnimation.gameObject.activeInHierarchy)
        {
            catAnimation.gameObject.SetActive(true);                       
            PortraitImage.enabled = false;
            CatPreview.isEnabled = false;
            BgScroll.enabled = false;
            TimerLabel.text = "";
            BellObject.EnableBell(false);
            ADBellUI.SetActive(false);
            StartCoroutine(EnableReadySprites());
            timeToReturn = -1;
        }
    }

    /// <summary>
    /// Completes its work in the same frame before its only yield. showCat stops the trigger and
    /// the box choice from repeating until OnDisable or a new trip clears it.
    /// </summary>
    IEnumerator EnableReadySprites()
    {
        if (!showCat)
        {
            UIAnimation.SetTrigger("CatIsBack");
            showCat = true;
            if (onCatBack != null)
            {
                onCatBack();
            }
            
            // The box is chosen from the first stolen entry. A memento gets the memento box; an
            // item gets the gold box if it is already unlocked in its home room and the item box
            // otherwise; anything else gets the gold box. GetStealList must not be empty here.
            if (LinkedCatSlot.GetStealList()[0].Key == eTheftTypes.Memento)
            {
                boxSprite.sprite = mementoBox;
            }
            else if (LinkedCatSlot.GetStealList()[0].Key == eTheftTypes.Item)
            {
                Debug.Log("Item or Gold, CAT SHOWS!" + LinkedCatSlot.GetStealList()[0].Value + "// " + CatSlotsActions.Instance.GetSlot(0).GetStealList()[0].Value + " ... " + LinkedCatSlot.GetRoomOrigin());
                if (ItemManager.IsItemUnlocked(LinkedCatSlot.GetStealList()[0].Value, LinkedCatSlot.GetRoomOrigin()))
                {
                    Debug.Log("Gold box 1");
                    boxSprite.sprite = goldBox;
                }
                else
                {
                    Debug.Log("Item box 1");
                    boxSprite.sprite = itemBox;
                }
            }
            else
            {
                Debug.Log("Gold box 2");
                boxSprite.sprite = goldBox;
            }

        }
        yield return null;
    }

    private void DrawEmptySlot()
    {
        TimerLabel.text = "Empty";
        PortraitImage.enabled = false;
        BgScroll.enabled = false;
        Alert.gameObject.SetActive(false);
        BellObject.EnableBell(false);
        ADBellUI.SetActive(false);
        // In the first second after startup, the slot hides after one frame without the exit
        // animation. runningBFD is set first, so the branch below is skipped.
        if(Time.time < 1)
        {
            runningBFD = true;
            StartCoroutine(EndInOneFrame());
        }
        // Otherwise the exit animation plays once and the slot hides after half a second;
        // runningBFD blocks repeats from the quarter-second redraws in the meantime.
        if (!runningBFD)
        {
            runningBFD = true;
            UIAnimation.SetTrigger("EnterBFD");
            StartCoroutine(EndCatAnimation());
        }
    }
    bool runningBFD;
    IEnumerator EndInOneFrame()
    {
        yield return null;
        runningBFD = false;
        this.gameObject.SetActive(false);
    }
    IEnumerator EndCatAnimation()
    {
        yield return new WaitForSeconds(0.5f);
        runningBFD = false;
        this.gameObject.SetActive(false);
    }
    private void DrawLockedSlot()
    {
        TimerLabel.text = "Locked";
        Alert.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the slot without raising SlotOpened, unlike ForceOpenSocket.
    /// </summary>
    public void CleanSlot()
    {
        LinkedCatSlot.ClearSlot();
        isReady = false;
        TimerManager.instance.SetTimersLocked(true);
    }

    /// <summary>
    /// Empties the CatSlot and resets readiness, then passes the cleared slot to SlotOpened. It
    /// also locks the timers and unselects the last selected cat.
    /// </summary>
    private void ForceOpenSocket()
    {
        LinkedCatSlot.ClearSlot();
        isReady = false;
        if (SlotOpened != null)
        {
            SlotOpened(LinkedCatSlot);
        }
        TimerManager.instance.SetTimersLocked(true);
        if (CatInteractionUI.lastKitty != null)
        {
            CatInteractionUI.lastKitty.UnselectCat();
        }
    }

    /// <summary>
    /// When locked, nothing happens, not even the sound. On a trip after the tutorial, a player who
    /// cannot afford the bell is sent to the store and no sound plays; otherwise a confirmation
    /// runs TriggerBell. During the tutorial the bell triggers straight away, with no price check
    /// or confirmation.
    /// </summary>
    public void BellCall()
    {
        if (locked)
        {
            return;
        }
        if (LinkedCatSlot.OnTheft())
        {
            if (TutorialStep.TutorialFinished)
            {
                if (!Inventory.CanUseCoins(Inventory.GetBellPrice(LinkedCatSlot.GetRawTimeLeft())))
                {
                    CanvasManager.instance.EnableStore();
                    return;
                }
                CanvasManager.instance.confirmation.Ask("Are you sure you want to use the bell?", TriggerBell);
            }
            else
            {
                TriggerBell();
            }
        }
        SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
    }

    /// <summary>
    /// The ad path opens the slot without any coin charge.
    /// </summary>
    public void BellCalledByAd()
    {
        ForceOpenSocket();
        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    /// <summary>
    /// The price is computed from the time left at the moment the bell is confirmed, and then the
    /// slot is opened.
    /// </summary>
    void TriggerBell()
    {
        Inventory.PurchaseWithCoins(Inventory.GetBellPrice(LinkedCatSlot.GetRawTimeLeft()));
        ForceOpenSocket();
        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    public bool upgradeReady = false;

    /// <summary>
    /// Collects only a ready cat; a tap on a travelling cat does nothing. NotReadyTap is raised for
    /// an unlocked slot with no trip, and LockedTap for a locked slot.
    /// </summary>
    public void TryOpenSocket()
    {
		if (locked) 
		{
			return;
		}
        if (LinkedCatSlot.IsUnlocked())
        {
            if (LinkedCatSlot.OnTheft())
            {
                if (LinkedCatSlot.IsReady())
                {
                    ForceOpenSocket();
                    SoundManager.instance.PlaySound(eSoundClips.Meow_2);
                }
            }
            else
            {
                if (NotReadyTap != null)
                {
                    NotReadyTap(this);
                }
            }
        }
        else
        {
            if (LockedTap != null)
            {
                LockedTap(this);
            }
        }
    }

    /// <summary>
    /// Set by EnableReadySprites to show what the returning cat brought back.
    /// </summary>
    public UnityEngine.SpriteRenderer boxSprite;
    public Sprite itemBox;
    public Sprite mementoBox;
    public Sprite goldBox;
    public SoundClip bellSound;
}
