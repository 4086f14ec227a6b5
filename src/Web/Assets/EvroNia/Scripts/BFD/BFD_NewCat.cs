/*
 * Drives the new-cat reveal, either paid with gems or free when the static isFree is set. OnEnable
 * lays out the label, price, "not now" button and share button for the current mode and plays the
 * opening sound. CallCatPurchase grants a cat when it is free and the two-second delay has passed,
 * or when TryPurchaseCat succeeds; otherwise it opens the store. A valid id fills the card, places
 * the cat and clears isFree. DisableBFD raises OnClose with the purchased id and closes whichever
 * audio track is playing.
 */
using System;
using Google2u;
using TMPro;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class BFD_NewCat : MonoBehaviour
{

    public CanvasGroup ShareButton;
    public Animator mAnimator;
    public BFDKitty kitty;
    public TextMeshProUGUI NewCatLabel;
    public TextMeshProUGUI PriceLabel;
    public CanvasGroup NotNowButton;
    public static System.Action<int> OnClose;
    int PurchasedCatID;
    public RectTransform OkButton;
    public BFD_Audio bfdAudioPre;
    public BFD_Audio bfdAudioOn;
    bool CatPurchased;
    /// <summary>
    /// Time until which another free purchase is refused; set two seconds past each granted
    /// purchase.
    /// </summary>
    float PurchaseDelay;
    public PopUpManager popMngr;
    public static bool isFree = false;

    int Price
    {
        get
        {
            return CatPurchaser.Price;
        }
    }

    void OnEnable()
    {
        if (!isFree)
        {
            NewCatLabel.UpdateText(LanguageWizard.GetGameText(Game.rowIds.UI_Album_NewCat), 3);
            PriceLabel.UpdateText(Price + Inventory.GetEmojiCode(eCurrencyType.gem));
            NotNowButton.alpha = 1;
            NotNowButton.interactable = true;
            // In paid mode the OK button sits right of "not now"; in free mode it is centred at x
            // 0.
            OkButton.localPosition = new Vector3(262f, -568.99f, 0f);
        }
        else
        {
            NewCatLabel.text = string.Empty;
            NotNowButton.alpha = 0;
            NotNowButton.interactable = false;
            OkButton.localPosition = new Vector3(0, -568.99f, 0f);
        }

        if(!TutorialStep.TutorialFinished)
        {
            ShareButton.alpha = 0f;
            ShareButton.interactable = false;
            ShareButton.blocksRaycasts = false;
        }
        else
        {
            ShareButton.alpha = 1f;
            ShareButton.interactable = true;
            ShareButton.blocksRaycasts = true;
        }
        bfdAudioPre.PlayAudio(eSoundClips.BFD_NEWCAT_BUTTON_OPEN);
        CatPurchased = false;
    }

    public void CallCatPurchase()
    {
        // The free path skips TryPurchaseCat. A free attempt within the two-second delay falls
        // through to TryPurchaseCat.
        if (( PurchaseDelay < UnityEngine.Time.time && isFree) || CatPurchaser.TryPurchaseCat())
        {
            PurchaseDelay = Time.time + 2f;
            PurchasedCatID = CatPurchaser.PurchaseCat();

            // A negative id skips the card and placement, but the sound still plays and
            // CatPurchased is set.
            if (PurchasedCatID >= 0)
            {
                mAnimator.SetTrigger("Open");
                kitty.FillData(CatManager.GetCat(PurchasedCatID));
                isFree = false;
                KittyShuffle.SetCatAtRoom(PurchasedCatID, RoomController.CurrentRoomID, TutorialStep.IsSecondTutorialFinished ? int.MinValue : 0);
                SceneCatController.instance.ResetRoomFill(RoomController.CurrentRoomID);
                Analytics.CustomEvent("NewCat_" + CatManager.UnlockedCats.Count);
            }
            bfdAudioPre.Stop();
            bfdAudioOn.PlayAudio(eSoundClips.BFD_gato_nuevo);
            CatPurchased = true;
        }
        else
        {
            CanvasManager.instance.EnableStore();
        }
    }

    public void MiddleCall()
    {
    }

    public void DisableBFD()
    {
        // Rebind resets the animator so the next opening starts from its first state.
        mAnimator.Rebind();
        gameObject.SetActive(false);
        if(OnClose!=null)
            OnClose.Invoke(PurchasedCatID);

        // Closes the track that is playing: the post-purchase one if a cat was granted, otherwise
        // the opening one.
        if (CatPurchased)
            bfdAudioOn.CloseBFD();
        else
            bfdAudioPre.CloseBFD();
    }

    void OnDisable()
    {
        popMngr.CountPopUpsOpen();
    }

}
