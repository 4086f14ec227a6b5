/*
 * Runs scene-wide UI: Awake stores the component in the static instance, which CatInteractionUI
 * and CatLogSlot use to call into it. Start hides the top and currency bars while any of three
 * tutorials is unfinished. It then sets each of four deal badges from PlayerPrefs flags, and for
 * three of them also from stored end times checked against UnbiasedTime. A room change starts in
 * CallCanvasLoadRoom, which keeps the room and an optional callback in fields. The
 * TransitionManager fade-in then calls CallFadeOutAndLoad, which loads the room and fades out.
 * Album alerts are kept as "Alert_" plus index flags in PlayerPrefs and mirrored onto their alert
 * objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GARRANIX;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class CanvasManager : MonoBehaviour
{
    #region properties

    public CatInteractionUI catInteraction;

    public CameraDrag cameraDragger;

    public GameObject Store;
    public GameObject ItemsLog;

    public GameObject CatInfo;
    public GameObject RoomSelector;
    public CatLogWindow CatLog;

    public CanvasGroup FadeScreen;
    public IEnumerator FadeNum;
    public CatInfoWindow catInfo;
    public BFDKitty standingCat;

    public CameraFocus focus;

    public CanvasGroup mainGroup, UpperGroup, CurrencyGroup;

    /// <summary>
    /// Assigned in Awake; if several CanvasManagers wake, the last one is the one referenced.
    /// </summary>
    public static CanvasManager instance;

    public GenericConfirmation confirmation;

    public Transform Hand;
    public Transform WorldHand;

    public RoomPuzzleUI RoomPuzzleUI;

    public TransitionManager Transition;

    public GameObject[] albumAlerts;

    public GameObject alertRoom, alertAlbum;

    public DealNotification ultimateDeal;
    public DealNotification roomDeal;
    public DealNotification newDeals;
    public DealNotification moreGames;
    public GameObject specialDealPopUp;

    public GameObject NotificationsArea, ShareCatWindow;

    public GameObject SafeWindow;

    public UnityEngine.UI.VerticalLayoutGroup[] notificationGroups;

    #endregion properties

    /// <summary>
    /// Holds the pending request from CallCanvasLoadRoom until the fade-in completes; a second call
    /// before then overwrites both this and HalfLoadCall.
    /// </summary>
    private int roomToLoad;
    private Action HalfLoadCall;

    #region MonoBehaviour callbacks

    private void Awake()
    {
        instance = this;
    }

    private void Start()
    {
        // One unfinished tutorial is enough to hide both groups. Alpha zero alone would still take
        // clicks, so interactable and blocksRaycasts are cleared too. The bars return through
        // EnableUpperGroup, which CallFadeOutAndLoad runs once TutorialStep.TutorialFinished is
        // true.
        if (TutorialStep.IsFirstTutorialFinished == false || TutorialStep.IsSecondTutorialFinished == false || TutorialStep.IsThirdTutorialFinsihed == false)
        {
            UpperGroup.alpha = 0;
            CurrencyGroup.alpha = UpperGroup.alpha;
            CurrencyGroup.interactable = false;
            CurrencyGroup.blocksRaycasts = false;
            UpperGroup.interactable = false;
            UpperGroup.blocksRaycasts = false;
        }
        ShowRoomDeal();
        ShowUltimateDeal();
        ShowNewDeals();
        ShowMoreGamesDeal();
    }

    #endregion MonoBehaviour callbacks

    #region public methods

    /// <summary>
    /// Turning every layout group off and then on again makes each one rebuild its layout, so
    /// badges that were just shown or hidden get repositioned.
    /// </summary>
    public void UpdateDealPosition()
    {
        for (int i = 0; i < notificationGroups.Length; i++)
        {
            notificationGroups[i].enabled = false;
        }
        for (int i = 0; i < notificationGroups.Length; i++)
        {
            notificationGroups[i].enabled = true;
        }
    }

    public void ShowMoreGamesDeal()
    {
        // Shows only when the flag is 1 and the stored end time is still in the future. An expired
        // deal is hidden even while its flag stays 1. ShowRoomDeal and ShowUltimateDeal follow the
        // same pattern with their own keys.
        if (PlayerPrefs.GetInt("ShowMoreGamesNotificationBadge", 0) == 1 && DateEvents.GetDate("MoreGames_DealTime") > UnbiasedTime.Instance.Now())
        {
            moreGames.EnableDeal();
        }
        else
        {
            moreGames.DisableDeal();
        }
    }

    public void ShowRoomDeal()
    {
        if (PlayerPrefs.GetInt("ShowRoomDealNotificationBadge", 0) == 1 && DateEvents.GetDate("NewRoom_DealTime") > UnbiasedTime.Instance.Now())
        {
            roomDeal.EnableDeal();
        }
        else
        {
            roomDeal.DisableDeal();
        }
    }

    public void ShowUltimateDeal()
    {
        if (PlayerPrefs.GetInt("ShowUltimateDealNotificationBadge", 0) == 1 && DateEvents.GetDate("UltimateDeal_DealTime") > UnbiasedTime.Instance.Now())
        {
            ultimateDeal.EnableDeal();
        }
        else
        {
            ultimateDeal.DisableDeal();
        }
    }

    public void ShowNewDeals()
    {
        // No end time here: the badge shows while its flag is 1 and "GemDogSpecialDeal" is 0. A
        // missing flag key reads as 0, so the badge starts hidden.
        if (PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge") == 1 && PlayerPrefs.GetInt("GemDogSpecialDeal", 0) == 0)
        {
            newDeals.EnableDeal();
        }
        else
        {
            newDeals.DisableDeal();
        }
    }

    public void NoMoreNewDeal()
    {
        // Clearing the flag and re-evaluating hides the badge immediately.
        PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 0);
        ShowNewDeals();
    }

    /// <summary>
    /// value must index albumAlerts. Index 0 also lights alertRoom; every other index lights the
    /// shared alertAlbum.
    /// </summary>
    public void ActivateAlert(int value)
    {
        PlayerPrefs.SetInt("Alert_" + value, 1);
        albumAlerts[value].SetActive(true);
        if (value == 0)
        {
            alertRoom.SetActive(true);
        }
        else
        {
            alertAlbum.SetActive(true);
        }
    }

    public void DeactivateAlert(int value)
    {
        // Acts only when the stored flag is 1, so repeated calls do nothing.
        if (PlayerPrefs.GetInt("Alert_" + value) == 1)
        {
            PlayerPrefs.SetInt("Alert_" + value, 0);
            albumAlerts[value].SetActive(false);
            if (value == 0)
            {
                alertRoom.SetActive(false);
            }
            else
            {
                // alertAlbum stays on while any other album index is still flagged. Example: with
                // 1 and 3 set, clearing 1 returns here at i = 3 and leaves alertAlbum visible.
                for (int i = 1; i < albumAlerts.Length; i++)
                {
                    if (PlayerPrefs.GetInt("Alert_" + i) == 1)
                    {
                        return;
                    }
                }
                alertAlbum.SetActive(false);
            }
        }
    }

    public void OpenRoomPuzzle()
    {
        RoomPuzzleUI.EnableRoomPuzzle();
    }

    public void EnableUpperGroup()
    {
        UpperGroup.alpha = 1;
        CurrencyGroup.alpha = UpperGroup.alpha;
        UpperGroup.interactable = true;
        CurrencyGroup.interactable = true;
        UpperGroup.blocksRaycasts = true;
        CurrencyGroup.blocksRaycasts = true;
        NotificationsArea.gameObject.SetActive(true);
    }

    public void EnableCatInfo(int ID)
    {
        catInfo.CallInfo(ID);
    }

    public void SetCameraDrag(bool isActive)
    {
        // Camera dragging is switched by enabling or disabling the CameraDrag collider.
        cameraDragger.mCollider.enabled = isActive;
    }

    public void EnableStore()
    {
        Store.SetActive(true);
    }

    public void EnableCatalogue()
    {
        CatLog.gameObject.SetActive(true);
    }

    public void EnableItemsLog()
    {
        ItemsLog.SetActive(true);
    }

    public void EnableCatInfo()
    {
        CatInfo.SetActive(true);
    }

    public void EnableRoomSelector()
    {
        RoomSelector.SetActive(true);
    }

    public void ToggleSelector(GameObject ObjectToToggle)
    {
        // Uses activeInHierarchy, so an object under an inactive parent counts as off and is set
        // active even though it stays invisible.
        ObjectToToggle.SetActive(!ObjectToToggle.activeInHierarchy);
    }

    /// <summary>
    /// HalfCall runs inside CallFadeOutAndLoad, after the room is loaded and the fade-out has been
    /// started.
    /// </summary>
    public void CallCanvasLoadRoom(int RoomToLoad, Action HalfCall = null)
    {
        HalfLoadCall = HalfCall;
        roomToLoad = RoomToLoad;
        Transition.gameObject.SetActive(true);
        Transition.FadeIn(CallFadeOutAndLoad);
    }

    /// <summary>
    /// Steps run in order: close popups, restore the top bars if the tutorial is done, load the
    /// room, start the fade-out, then run the stored callback. A negative room ID loads room 0
    /// instead and sends a "Loading_Negative_Room" analytics event; for example, -1 loads room 0.
    /// </summary>
    private void CallFadeOutAndLoad()
    {
        PopUpManager.instance.CloseAll();
        if (TutorialStep.TutorialFinished)
        {
            EnableUpperGroup();
        }
        if (roomToLoad >= 0)
        {
            RoomController.LoadRoom(roomToLoad);
        }
        else
        {
            RoomController.LoadRoom(0);
            Analytics.CustomEvent("Loading_Negative_Room");
        }

        Transition.Fadeout();
        if (HalfLoadCall != null)
        {
            HalfLoadCall.Invoke();
        }
    }

    public void ReloadRoom()
    {
        // Passes no callback, so any HalfLoadCall stored earlier is replaced with null.
        CallCanvasLoadRoom(RoomController.CurrentRoomID);
    }

    public void EnableShareCatUI()
    {
        PopUpManager.instance.OpenPopUp(ShareCatWindow.gameObject);
    }

    public void EnableHand(Vector3 Position, float angle = 0)
    {
        Hand.gameObject.SetActive(true);
        Hand.position = Position;
        // The angle rotates only about Z, in the screen plane.
        Hand.rotation = Quaternion.Euler(0, 0, angle);
    }

    public void EnableWorldHand(Vector3 Position, float angle = 0)
    {
        WorldHand.gameObject.SetActive(true);
        WorldHand.position = Position;
        WorldHand.rotation = Quaternion.Euler(0, 0, angle);
    }

    public void DisableHand()
    {
        Hand.gameObject.SetActive(false);
    }

    public void DisableWorldHand()
    {
        WorldHand.gameObject.SetActive(false);
    }

    public void SetSpecialDealBadgeActive()
    {
        // Raising the flag, opening the popup and re-evaluating makes the badge appear unless
        // "GemDogSpecialDeal" is already 1.
        PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
        PopUpManager.instance.OpenPopUp(specialDealPopUp);
        ShowNewDeals();
    }

    #endregion public methods
}
