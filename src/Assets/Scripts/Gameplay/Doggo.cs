/*
 * Runs the one dog shown in a room. On each room load it reads which dog was chosen for that room
 * from PlayerPrefs, paints its sprites and colours from CatManager's CatData, and dresses it with
 * BoutiqueManager wear keyed per room and dog. Taps go through OnTap, which, depending on tutorial
 * state and trip count, either barks or growls, opens the interaction menu, or sends the dog out
 * through SendToSteal. A per-room "SteallingRoom_" date from DateEvents gates taps and is moved to
 * now by the bell methods. CatIsBack shows the fetched item when DoggoTimmer or UISlot report a
 * return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class Doggo : MonoBehaviour, IPointerClickHandler
{
    [SerializeField]
    public UnityEvent OnCatTap;
    [SerializeField]
    private UnityEvent OnCatDeselected;
    [SerializeField]
    private UnityEvent OnCatSwap;
    [SerializeField]
    public UnityEvent OnCatPortalEnabled;
    /// <summary>
    /// Filled by SetRenderers and read by FillData, which picks each renderer's colour or sprite by
    /// its GameObject name.
    /// </summary>
    public List<SpriteRenderer> catRenderers = new List<SpriteRenderer>();
    public CatMenuOptionsUI CatOptionCanvas;
    public delegate void KittyEvent(Doggo caller);
    public KittyEvent KittyPet;
    /// <summary>
    /// While true, pointer clicks are ignored and OnCatUnselected returns at once; UnselectCat sets
    /// it back to false.
    /// </summary>
    public bool Locked;
    public GameObject dogInHouse;
    public GameObject dogOutside;
    public CatMood Mood;
    /// <summary>
    /// Index of the shown dog within its room, set in FillData. DressUp combines it with the room
    /// id to key boutique wear.
    /// </summary>
    public int SkinID;
    /// <summary>
    /// The five lists below are the renderers that SetClothes overwrites with a wearable's sprite
    /// and tint, or resets to no sprite and white when nothing is worn.
    /// </summary>
    public List<SpriteRenderer> bHat;
    public List<SpriteRenderer> bMask;
    public List<SpriteRenderer> bNeck;
    public List<SpriteRenderer> bShirt;
    public List<SpriteRenderer> bSleeve;
    /// <summary>
    /// Static, so when set it blocks OnTap on every Doggo, not just one.
    /// </summary>
    public static bool SelectionLocked = false;
    public TMPro.TextMeshProUGUI descriptionLabel;
    public UnityEngine.UI.Image itemRenderer;
    public GameObject itemTextGO;
    public GameObject itemShareBtn;
    public GameObject repeatedItemShareBtn;
    public Transform coinPosition;
    public Animator dogAnimator;
    /// <summary>
    /// Set in Awake, so the component that awoke last is the one stored here. DoggoTimmer reaches
    /// the dog through this field.
    /// </summary>
    public static Doggo instance;

    public GameObject minigames;

    public Animator dogTransitions;

    public Transform dogUI;

    /// <summary>
    /// Lets the pre-tutorial branch of OnTap send the dog out only once in this component's
    /// lifetime.
    /// </summary>
    private bool tutorialfirstTap = true;

    /// <summary>
    /// The int overload of Random.Range excludes its upper bound, so each index from 0 to
    /// barks.Length - 1 can be picked and none can go past the end.
    /// </summary>
    public static eSoundClips RandomBark()
    {
        return barks[UnityEngine.Random.Range(0, barks.Length)];
    }

    private static eSoundClips[] barks = new eSoundClips[]
{
        eSoundClips.GemDog_Open,
        eSoundClips.Bark_1, eSoundClips.Bark_2, eSoundClips.Bark_3, eSoundClips.Bark_4,
    eSoundClips.Bark_5, eSoundClips.Bark_6, eSoundClips.Bark_7, eSoundClips.Bark_8
};

    float startingTime = 0;
    /// <summary>
    /// Id of the dog shown in the current room. It mirrors the "ActiveDogAtRoom_&lt;roomId&gt;"
    /// PlayerPrefs key, which defaults to 0.
    /// </summary>
    int obsaraID = 0;
    public delegate void CatSentEvent();
    /// <summary>
    /// Raised by SendToSteal only when CatTravelController.Travel(0) returns true.
    /// </summary>
    public static CatSentEvent onCatSent;

    /// <summary>
    /// Subscribes to room loads and hides the coin marker until CatIsBack shows it.
    /// </summary>
    private void Awake()
    {
        RoomController.OnRoomLoaded += SetDog;
        instance = this;
        coinPosition.gameObject.SetActive(false);
        startingTime = Time.time;
    }


    /// <summary>
    /// Overload resolution binds each event to the CatIsBack overload that matches its delegate.
    /// DoggoTimmer.onCatBack passes an int, so it reaches CatIsBack(int).
    /// </summary>
    private void Start()
    {
        CatInfoWindow.NameChanged += NameChanged;
        UISlot.onCatBack += CatIsBack;
        DoggoTimmer.onCatBack += CatIsBack;
    }

    /// <summary>
    /// Runs on every room load. It writes 1 under the DogRoom paired key for this room, restores
    /// the room's saved dog (0 if none), repaints it, and then asks DogHappyness to check again.
    /// </summary>
    private void SetDog(RoomObject LoadedRoom)
    {
        Debug.Log("By LoadedRoom: " + LoadedRoom.UniqueId);
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.DogRoom, 0, LoadedRoom.UniqueId, 1);
        obsaraID = PlayerPrefs.GetInt("ActiveDogAtRoom_" + LoadedRoom.UniqueId, 0);
        FillData(CatManager.GetCat(
            obsaraID, LoadedRoom.UniqueId), obsaraID);
        DogHappyness.instance.CheckHappyness();
    }

    /// <summary>
    /// Saves value as the room's chosen dog. UpdateDog is called first with the previous id and
    /// then with the new one, so the room hears about both before FillData repaints.
    /// </summary>
    public void SetDog(int value)
    {
        Debug.Log("By ID: " + RoomController.CurrentRoomID);
        PlayerPrefs.SetInt("ActiveDogAtRoom_" + RoomController.CurrentRoomID, value);
        RoomController.CurrentRoom.UpdateDog(obsaraID);
        obsaraID = value;
        RoomController.CurrentRoom.UpdateDog(obsaraID);
        FillData(CatManager.GetCat(value, RoomController.CurrentRoomID), value);
    }

    public int GetDog()
    {
        return obsaraID;
    }

    /// <summary>
    /// Reacts only while this component is active and the edited window's ID equals SkinID, so
    /// renaming other dogs leaves the label alone. Assigning name renames this GameObject too,
    /// because it is UnityEngine.Object.name.
    /// </summary>
    private void NameChanged(CatInfoWindow InfoWindow)
    {
        if (isActiveAndEnabled && InfoWindow.ID == SkinID)
        {
            name = LanguageWizard.GetDogName(InfoWindow.ID, RoomController.CurrentRoomID);
            CatOptionCanvas.NameLabel.UpdateText(name + "<sprite=51>");
        }
    }

    /// <summary>
    /// Clicks are dropped while Locked or while CatInteractionUI reports an interaction in
    /// progress.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        if (!Locked)
        {
            if (!CatInteractionUI.OnInteraction)
            {
                OnTap();
            }
        }
    }
    /// <summary>
    /// Time of the last growl. Starting at -100 means the 1.25 s growl cooldown never blocks the
    /// first tap.
    /// </summary>
    float lastAngryTap = -100;
    /// <summary>
    /// Time of the last bark or send. In the CatIsBack branch, a value of 0 skips the wait check.
    /// </summary>
    float waitALittle = 0;

    #region TAP LOGIC

    /// <summary>
    /// Returns before doing anything if selection is locked, if AnimatedGameText blocks taps, if
    /// the room's SteallingRoom date is still in the future, or if minigames is open. Only taps
    /// that pass all four guards fire OnCatTap.
    /// </summary>
    public void OnTap()
    {
        if (SelectionLocked)
            return;
        if (AnimatedGameText.noTap)
            return;
        if (DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) > UnbiasedTime.Instance.Now())
            return;

        if (minigames.activeSelf)
            return;

        if (OnCatTap != null)
            OnCatTap.Invoke();
        // Wait after the last bark is 9 s for the first two trips and 1 s after that. For example,
        // with TravelCount 2 and a bark at t=10, a tap at t=15 returns early because 10+9 > 15.
        if (CatTravelController.CatIsBack())
        {
            Debug.Log("SEND" + waitALittle + " __ " + Time.time);
            if (waitALittle != 0)
                if (waitALittle + ((CatTravelController.TravelCount <= 2) ? 9 : 1) > Time.time)
                {
                    Debug.Log("TOLD YOU TO WAIT!!!" + Time.time);
                    return;
                }
            // After a growl, taps do nothing for 1.25 s. With more than 15 trips, Range(0,20)
            // yields 0–19, so == 5 growls one time in 20. Otherwise it calls CallBfd, barks and
            // restarts the wait.
            if (lastAngryTap + 1.25f < Time.time)
            {
                if (CatTravelController.TravelCount > 15 && UnityEngine.Random.Range(0, 20) == 5)
                {
                    dogAnimator.SetTrigger("Angry");
                    SoundManager.instance.PlaySound(eSoundClips.Growl_1);
                    lastAngryTap = Time.time;
                }
                else
                {
                    BFDManager.instance.CallBfd(null);
                    SoundManager.instance.PlaySound(RandomBark());
                    waitALittle = Time.time;
                }
            }
        }
        else
        {
            // Once the first tutorial is done, the first two trips are sent directly, with a 1 s
            // debounce. From the third trip on, a tap instead opens the feed, wash and pet menu.
            if (TutorialStep.IsFirstTutorialFinished)
            {
                if (CatTravelController.TravelCount < 2)
                {
                    if (waitALittle + 1 > Time.time)
                        return;
                    waitALittle = Time.time;
                    SendToSteal();
                }
                else
                {
                    PopUpManager.instance.CloseAll();


                    CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
                    CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Feed, true);
                    CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Wash, true);
                    CatOptionCanvas.ForceInteractionButtons(eCatInteraction.Pet, true);
                    CatOptionCanvas.SetNameTagActive(true);
                    SoundManager.instance.PlaySound(RandomBark());
                }
            }
            else
            {
                // Before the tutorial is done, only the first tap with zero trips sends the dog.
                // Later taps fall through to RunStandAnimation only.
                if (CatTravelController.TravelCount == 0 && tutorialfirstTap)
                {
                    tutorialfirstTap = false;
                    SendToSteal();
                    waitALittle = Time.time;
                }
            }
        }
        RunStandAnimation();
    }

    /// <summary>
    /// Collects every child SpriteRenderer, including inactive ones, then drops any whose name
    /// contains "tounge" so FillData leaves them alone. The i-- after RemoveAt makes the loop
    /// recheck slot i, which now holds the next element, so none is skipped.
    /// </summary>
    public void SetRenderers()
    {
        catRenderers.Clear();
        transform.GetComponentsInChildren(true, catRenderers);
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i].name.Contains("tounge"))
            {
                catRenderers.RemoveAt(i); ;
                i--;
            }
        }
    }

    float lastPortalCall = 0;
    /// <summary>
    /// All callers share a 2 s debounce, and lastPortalCall 0 lets the first call through. The
    /// timer restart and onCatSent happen only when Travel(0) succeeds. The cloud comparison and
    /// store deals below run either way, using the count as it stands after the attempt.
    /// </summary>
    public void SendToSteal()
    {
        if ((lastPortalCall + 2 > Time.time) && lastPortalCall != 0)
            return;
        lastPortalCall = Time.time;
        if (CatTravelController.Travel(0))
        {
            DoggoTimmer.instance.CheckTimers();
            if (onCatSent != null)
                onCatSent();
        }
        if( CatTravelController.TravelCount > 3)
        CloudSaveManager.instance.CompareStuff();
        // The ultimate deal fires at trip 15 and at each multiple of 75 above 50 (75, 150, 225…).
        // The more-games deal fires at every multiple of 25 from 25 on, so trip 75 sets both.
        if (CatTravelController.TravelCount == 15 || ((CatTravelController.TravelCount % 75 == 0) && CatTravelController.TravelCount > 50))
        {
            StoreUI.SetUltimateDeal();
        }
        if (CatTravelController.TravelCount >= 25 && CatTravelController.TravelCount % 25 == 0)
        {
            StoreUI.SetMoreGamesDeal();
        }
    }
    #endregion

    #region BELL LOGIC
    /// <summary>
    /// Paid bell: charges the bell price, then sets the room's SteallingRoom date to now. That ends
    /// the wait that OnTap checks and that DoggoTimmer's loop polls.
    /// </summary>
    public void TriggerBell()
    {
        Inventory.PurchaseWithCoins(Inventory.GetBellPrice());
        DateEvents.UpdateDatePair("SteallingRoom_" + RoomController.CurrentRoomID, UnbiasedTime.Instance.Now());
        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    /// <summary>
    /// Same as TriggerBell but with no charge. DoggoTimmer also uses it as the rewarded-video
    /// payout.
    /// </summary>
    public void FreeBell()
    {
        DateEvents.UpdateDatePair("SteallingRoom_" + RoomController.CurrentRoomID, UnbiasedTime.Instance.Now());

        SoundManager.instance.PlaySound(eSoundClips.Bell);
    }

    /// <summary>
    /// The first use ever, tracked by the BellUsed PlayerPrefs flag, is free. Later uses ask for
    /// confirmation when coins suffice and run TriggerBell on yes; otherwise the store opens.
    /// Pop_Open plays on every path.
    /// </summary>
    public void BellCall()
    {
        if (PlayerPrefs.GetInt("BellUsed", 0) == 0)
        {
            FreeBell();
            PlayerPrefs.SetInt("BellUsed", 1);
        }
        else
        {
            if (Inventory.CanUseCoins(Inventory.GetBellPrice()))
            {
                CanvasManager.instance.confirmation.Ask("Are you sure you want to use the bell?", TriggerBell);
            }
            else
            {
                CanvasManager.instance.EnableStore();
            }
        }
        SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
    }

    /// <summary>
    /// Sets the room's return date to three seconds from now, so DoggoTimmer's loop ends shortly
    /// after.
    /// </summary>
    public void HackThreeSeconds()
    {
        DateEvents.UpdateDatePair("SteallingRoom_" + RoomController.CurrentRoomID, UnbiasedTime.Instance.Now().AddSeconds(3));
    }
    #endregion

    #region VISUAL LOGIC
    /// <summary>
    /// Works only after at least one trip. The sprite and description come from the first steal
    /// entry of timer slot 0. Which share button shows depends on whether the item saved under
    /// ItemAtRoom_ for this room is already unlocked. Unlike the int overload, this one leaves
    /// HasItem untouched.
    /// </summary>
    public void CatIsBack()
    {
        if(CatTravelController.TravelCount > 0)
        {
            SoundManager.instance.PlaySound(RandomBark());
            itemRenderer.gameObject.SetActive(true);

            itemRenderer.sprite = ItemManager.GetMouthSprite(TimerManager.instance.timerSlots[0].LinkedCatSlot.GetStealList()[0].Value, RoomController.CurrentRoomID);

            itemTextGO.SetActive(true);
            if (!ItemManager.IsItemUnlocked(PlayerPrefs.GetInt("ItemAtRoom_" + RoomController.CurrentRoomID), RoomController.CurrentRoomID))
            {
                itemShareBtn.SetActive(true);
                repeatedItemShareBtn.SetActive(false);
            }
            else
            {
                itemShareBtn.SetActive(false);
                repeatedItemShareBtn.SetActive(true);
            }
            descriptionLabel.UpdateText(ItemManager.GetItemDescription(TimerManager.instance.timerSlots[0].LinkedCatSlot.GetStealList()[0].Value, RoomController.CurrentRoomID));

            coinPosition.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Handler for DoggoTimmer.onCatBack, which passes a room id; returns for other rooms are
    /// ignored. The mouth sprite, HasItem and coin marker appear whenever
    /// CatTravelController.CatIsBack() is true. The caption and share buttons need at least one
    /// trip. If CatIsBack() is false, the item is hidden.
    /// </summary>
    public void CatIsBack(int value)
    {
        if (CatTravelController.CatIsBack())
        {
            if (value == RoomController.CurrentRoomID)
            {
                SoundManager.instance.PlaySound(RandomBark());
                dogAnimator.SetBool("HasItem", true);
                itemRenderer.gameObject.SetActive(true);
                itemRenderer.sprite = ItemManager.GetMouthSprite(PlayerPrefs.GetInt("ItemAtRoom_" + RoomController.CurrentRoomID), RoomController.CurrentRoomID);
                if (CatTravelController.TravelCount > 0)
                {
                    itemTextGO.SetActive(true);
                    if (!ItemManager.IsItemUnlocked(PlayerPrefs.GetInt("ItemAtRoom_" + RoomController.CurrentRoomID), RoomController.CurrentRoomID))
                    {
                        itemShareBtn.SetActive(true);
                        repeatedItemShareBtn.SetActive(false);
                    }
                    else
                    {
                        itemShareBtn.SetActive(false);
                        repeatedItemShareBtn.SetActive(true);
                    }
                    descriptionLabel.UpdateText(ItemManager.GetItemDescription(PlayerPrefs.GetInt("ItemAtRoom_" + RoomController.CurrentRoomID), RoomController.CurrentRoomID));
                }
                coinPosition.gameObject.SetActive(true);
            }
        }
        else
        {
            HideItem();
        }
    }

    /// <summary>
    /// Undoes what CatIsBack(int) shows, including clearing the HasItem animator flag.
    /// </summary>
    public void HideItem()
    {
        itemRenderer.gameObject.SetActive(false);
        coinPosition.gameObject.SetActive(false);
        itemTextGO.SetActive(false);
        dogAnimator.SetBool("HasItem", false);
    }

    #endregion

    /// <summary>
    /// Needs catRenderers filled by SetRenderers first. Null entries are skipped. Names with
    /// "Mouth" get the face colour, and "Eye" the eye colour; Mouth is tested first. Other
    /// renderers look up their lowercase name in textureDict, then fall back to the shared "paw" or
    /// "ear" sprite (the Paw/Ear tests are case-sensitive). A renderer with no match keeps its
    /// sprite. Finally it scales dogUI and dresses the dog.
    /// </summary>
    public void FillData(CatData data, int value)
    {
        name = LanguageWizard.GetDogName(data.UniqueID, RoomController.CurrentRoomID);
        CatOptionCanvas.NameLabel.UpdateText(name + "<sprite=51>");
        SkinID = value;
        for (int i = 0; i < catRenderers.Count; i++)
        {
            if (catRenderers[i] != null)
            {
                if (catRenderers[i].name.Contains("Mouth"))
                {
                    catRenderers[i].color = data.faceColor;
                }
                else if (catRenderers[i].name.Contains("Eye"))
                {
                    catRenderers[i].color = data.eyesColor;
                }
                else
                {
                    // This local shadows the component's name property only inside this block.
                    string name = catRenderers[i].name.ToLower();
                    if (data.textureDict.ContainsKey(name))
                    {
                        catRenderers[i].sprite = data.textureDict[name];
                    }
                    else if (catRenderers[i].name.Contains("Paw") && data.textureDict.ContainsKey("paw"))
                    {
                        catRenderers[i].sprite = data.textureDict["paw"];
                    }
                    else if (catRenderers[i].name.Contains("Ear") && data.textureDict.ContainsKey("ear"))
                    {
                        catRenderers[i].sprite = data.textureDict["ear"];
                    }
                }
            }
        }
        dogUI.localScale = Vector3.one * data.finalScale;
        DressUp();
    }

    /// <summary>
    /// Wear is keyed as room * 1000 + SkinID; room 3, skin 7 gives 3007. Keys stay distinct per
    /// room only while SkinID is 0–999.
    /// </summary>
    public void DressUp()
    {
        SetHat(BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, RoomController.CurrentRoomID * 1000 + SkinID));
        SetMask(BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, RoomController.CurrentRoomID * 1000 + SkinID));
        SetNeck(BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, RoomController.CurrentRoomID * 1000 + SkinID));
        SetShoes(BoutiqueManager.GetCatWear(eBoutiqueTypes.Shirt, RoomController.CurrentRoomID * 1000 +SkinID));
    }

    /// <summary>
    /// SetHat, SetMask and SetNeck share one pattern: a wearable found for the id applies its front
    /// sprite and base colour, and none resets the slot to no sprite and white.
    /// </summary>
    public void SetHat(int hatID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Hat, hatID);
        if (wearable != null)
        {
            SetClothes(bHat, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bHat, null, Color.white);
        }
    }

    public void SetMask(int maskID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Mask, maskID);
        if (wearable != null)
        {
            SetClothes(bMask, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bMask, null, Color.white);
        }
    }

    public void SetNeck(int neckID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Neck, neckID);
        if (wearable != null)
        {
            SetClothes(bNeck, wearable.GetFrontSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bNeck, null, Color.white);
        }
    }

    /// <summary>
    /// Serves the Shirt slot: the side sprite goes on the body renderers and the paws sprite on the
    /// sleeves, and both are reset together when nothing is worn.
    /// </summary>
    public void SetShoes(int shoesID)
    {
        BoutiqueSObject wearable = BoutiqueManager.GetWereable(eBoutiqueTypes.Shirt, shoesID);
        if (wearable != null)
        {
            SetClothes(bShirt, wearable.GetSideSprite(), wearable.baseColor);
            SetClothes(bSleeve, wearable.GetPawsSprite(), wearable.baseColor);
        }
        else
        {
            SetClothes(bShirt, null, Color.white);
            SetClothes(bSleeve, null, Color.white);
        }
    }

    /// <summary>
    /// Gives every renderer in the list the same sprite and tint. A null sprite leaves them drawing
    /// nothing.
    /// </summary>
    private void SetClothes(List<SpriteRenderer> spriteList, Sprite cloth, Color baseColor)
    {
        for (int i = 0; i < spriteList.Count; i++)
        {
            spriteList[i].sprite = cloth;
            spriteList[i].color = baseColor;
        }
    }

    /// <summary>
    /// Does nothing until the tutorial is finished. It clears Locked and closes the interaction UI
    /// unless an interaction is running. Popups are restored in both cases.
    /// </summary>
    public void UnselectCat()
    {
        if (!TutorialStep.TutorialFinished)
            return;
        Locked = false;
        if (CanvasManager.instance != null && !Locked && !CatInteractionUI.OnInteraction)
        {
            CanvasManager.instance.catInteraction.DisableUI();
        }
        PopUpManager.instance.ShowAll();
    }

    /// <summary>
    /// Ignored while Locked. Otherwise it hides the portal price and the interactable and portal
    /// menus, disables menu input, then fires OnCatDeselected.
    /// </summary>
    public void OnCatUnselected()
    {
        if (Locked)
            return;

        CatOptionCanvas.PortalPrice.SetActive(false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, false);
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
        CatOptionCanvas.DisableMenuInteraction();
        if (OnCatDeselected != null)
            OnCatDeselected.Invoke();
    }

    public bool CanCatTravel()
    {
        return CanvasManager.instance.catInteraction.CanCatTravel();
    }

    void SendCatToSteal()
    {
        PopUpManager.instance.ShowAll();
        CanvasManager.instance.catInteraction.CallCatTravel();
    }

    /// <summary>
    /// interactionID is cast straight to eCatInteraction, so callers such as UI buttons must pass
    /// that enum's numeric values.
    /// </summary>
    public void CallMoodAction(int interactionID)
    {
        CatOptionCanvas.SetGroupActive(eCatMenus.Mood, false);
        CatInteraction.instance.CallCatInteraction(this, (eCatInteraction)interactionID);
    }

    public void DisablePortal()
    {
        CatOptionCanvas.SetGroupActive(eCatMenus.Portal, false);
    }


    /// <summary>
    /// Maps the mood's current need to a standing action: Pet → mad, Feed → hungry, Wash → dirty,
    /// and any other value → stand.
    /// </summary>
    public KActions GetStandAction()
    {
        switch (Mood.currentMood)
        {
            case eCatInteraction.Pet:
                return KActions.mad;
            case eCatInteraction.Feed:
                return KActions.hungry;
            case eCatInteraction.Wash:
                return KActions.dirty;
            default:
                return KActions.stand;
        }
    }

    public void RunStandAnimation()
    {
    }

    /// <summary>
    /// Exactly one of the two menu roots is active after this call.
    /// </summary>
    public void SetDogMenusInside(bool value)
    {
        dogInHouse.SetActive(value);
        dogOutside.SetActive(!value);
    }

    public void ReloadRoom()
    {
        StartCoroutine(CheckAndReload());
    }

    /// <summary>
    /// Waits three frames, then reloads the last room only if no room is current (id -1) and no
    /// minigame is running.
    /// </summary>
    IEnumerator CheckAndReload()
    {
        yield return null;
        yield return null;
        yield return null;
        if (RoomController.CurrentRoomID == -1 && !MiniGameController.OnMiniGame)
        {
            RoomController.LoadRoom(RoomController.LastRoom);
        }
    }
}
