/*
 * Shows the reveal screen for an item a cat brought back. TriggerBFD sets the share button for
 * tutorial state and fills the cat display. It then starts a routine that records the origin room
 * and runs EnableBFD. EnableBFD takes the first stolen item, clears the slot's list, and picks a
 * new-item or a repeated-item presentation. Later public calls continue the flow: BFDHalf notifies
 * listeners, GiveGoldReward spawns coins, TriggerRoomBFDRoomLoad may change room, and Disable
 * unlocks the item and raises BFDEnded.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using TMPro;
using Google2u;
using System.Collections.Generic;
using UnityEngine.UI;

public class BFD_Item : MonoBehaviour
{
    public CanvasGroup ShareButton;
    public GameObject TapBlocker;
    public Image ItemPreview;
    bool AnimationRunning = false;

    /// <summary>
    /// Static events shared by all instances, each carrying the stolen item id.
    /// </summary>
    public delegate void BFDItemEvent(int id);
    public static BFDItemEvent BFDEnded;
    public static BFDItemEvent BFDHalfCall;

    /// <summary>
    /// −1 means no item, and Disable then skips unlocking.
    /// </summary>
    int ItemStolenId = -1;

    IEnumerator BFDRoutine;

    public GameObject BFDNode;
    public Animator anim;

    public BFDKitty bfdKitty;

    public TextMeshProUGUI DescriptionLabel;

    public Image BoxCoverRenderer;
    public Image BoxCoverOnCat;
    public Image BoxBodyRenderer;
    public Image BoxBodyOnCat;
    public Sprite BoxNormalItemCover;
    public Sprite BoxNormalItemBody;
    public Sprite BoxRepeatedItemCover;
    public Sprite BoxRepeatedlItemBody;

    public RectTransform PlaceButton;
    public GameObject placeTxt; public GameObject coolTxt;

    /// <summary>
    /// Holds a single row, so the random pick always returns it.
    /// </summary>
    Game.rowIds[] goldShareTxt = new Game.rowIds[] { Game.rowIds.Share_Cat_1 };

    int RoomToLoad;

    public void TriggerBFD(CatSlot slot)
    {
        TapBlocker.SetActive(true);
        // Hidden during the tutorial and shown otherwise. EnableBFD runs later within the same
        // call and hides it again for repeated items.
        if (!TutorialStep.TutorialFinished)
        {
            ShareButton.alpha = 0;
            ShareButton.interactable = false;
            ShareButton.blocksRaycasts = false;

        }
        else
        {
            ShareButton.alpha = 1;
            ShareButton.interactable = true;
            ShareButton.blocksRaycasts = true;

        }
        if (BFDRoutine != null)
        {
            StopCoroutine(BFDRoutine);
        }

        bfdKitty.FillData(CatManager.GetCat(slot.GetCatSkinID()));

        BFDRoutine = BFD_ItemRoutine(slot);
        StartCoroutine(BFDRoutine);
        // StartCoroutine has already run EnableBFD up to its first yield, so this centering
        // overrides the 277 offset during the tutorial.
        if (!TutorialStep.TutorialFinished)
        {
            PlaceButton.localPosition = new Vector3(0, PlaceButton.localPosition.y, PlaceButton.localPosition.z);
        }
    }

    void EnableBFD(CatSlot slot)
    {
        // Only entry 0 is used; an empty list throws.
        List<KeyValuePair<eTheftTypes, int>> itemStealing = slot.GetStealList();


        CanvasManager.instance.DisableHand();

        AnimationRunning = true;


        BFDNode.SetActive(true);
        ItemStolenId = -1;
        ItemStolenId = itemStealing[0].Value;

        ItemPreview.sprite = ItemManager.GetItemSprite(itemStealing[0].Value, slot.GetRoomOrigin());
        slot.ClearStealList();

        // If the item is already unlocked, the repeated path runs: gold text, share hidden, Place
        // centered, repeated box sprites, coin preview, and the cat placed in the current room.
        // Otherwise the item's description, offset Place button and normal box are shown, and the
        // cat is placed in its origin room.
        if (ItemManager.IsItemUnlocked(itemStealing[0].Value, slot.GetRoomOrigin()))
        {
            DescriptionLabel.UpdateText(LanguageWizard.GetGameText(goldShareTxt[UnityEngine.Random.Range(0, goldShareTxt.Length)]), false);
            ShareButton.alpha = 0;
            ShareButton.interactable = false;
            ShareButton.blocksRaycasts = false;
            PlaceButton.localPosition = new Vector3(0, PlaceButton.localPosition.y,0);
            BoxCoverRenderer.sprite = BoxRepeatedItemCover;
            BoxBodyRenderer.sprite = BoxRepeatedlItemBody;
            BoxCoverOnCat.sprite = BoxRepeatedItemCover;
            BoxBodyOnCat.sprite = BoxRepeatedlItemBody;
            ItemPreview.sprite = ParticleManager.instance.ParticleSprites[0];
            Repeated = true;
            placeTxt.SetActive(false);
            coolTxt.SetActive(true);
			KittyShuffle.SetCatAtRoom(slot.GetCatSkinID(), RoomController.CurrentRoomID);
            bfdAudio.PlayAudio(eSoundClips.BFD_GOLD);

        }
        else
        {
            DescriptionLabel.UpdateText(ItemManager.GetItemDescription(itemStealing[0].Value, slot.GetRoomOrigin()), false);
            PlaceButton.localPosition = new Vector3(277, PlaceButton.localPosition.y, 0);
            BoxCoverRenderer.sprite = BoxNormalItemCover;
            BoxBodyRenderer.sprite = BoxNormalItemBody;
            BoxCoverOnCat.sprite = BoxNormalItemCover;
            BoxBodyOnCat.sprite = BoxNormalItemBody;
            Repeated = false;
            placeTxt.SetActive(true);
            coolTxt.SetActive(false);
			KittyShuffle.SetCatAtRoom(slot.GetCatSkinID(), slot.GetRoomOrigin());
            bfdAudio.PlayAudio(eSoundClips.BFD_ITEM);

        }
        CatTravelController.CallCatBackEvent(slot.GetCatSkinID());

        TimerManager.instance.SetTimersLocked(false);


        AnimationRunning = false;
    }

    /// <summary>
    /// Loads the origin room only for new items and only when not already there.
    /// </summary>
    public void TriggerRoomBFDRoomLoad()
    {
        if (RoomToLoad != RoomController.CurrentRoomID && !Repeated)
        {
            RoomController.LoadRoom(RoomToLoad);
        }
    }

    IEnumerator BFD_ItemRoutine(CatSlot slot)
    {
        gameObject.SetActive(false);
        gameObject.SetActive(true);
        // Captured before EnableBFD clears the steal list, and used later by Disable and the room
        // load.
        RoomToLoad = slot.GetRoomOrigin();
        anim.SetBool("TriggerLoad", false);
        EnableBFD(slot);
        yield return null;
    }

    /// <summary>
    /// Resets the current room's fill, then raises BFDHalfCall with the stolen id.
    /// </summary>
    public void BFDHalf()
    {
        SceneCatController.instance.ResetRoomFill(RoomController.CurrentRoomID);
        if (BFDHalfCall != null)
        {
            BFDHalfCall(ItemStolenId);
        }
    }

    public void FinishOpening()
    {
        AnimationRunning = false;
    }

    /// <summary>
    /// Unlocks the item for the origin room, including in the repeated case, and refreshes it in
    /// the current room. BFDNode is hidden only if no animation is flagged as running.
    /// </summary>
    public void Disable()
    {
        TapBlocker.SetActive(false);
        if (ItemStolenId >= 0)
        {
            ItemManager.UnlockItem(ItemStolenId, RoomToLoad);
            RoomController.CurrentRoom.UpdateItem(ItemStolenId);
            if (BFDEnded != null)
            {
                BFDEnded(ItemStolenId);
            }

        }

        if (!AnimationRunning)
        {
            BFDNode.SetActive(false);
        }
        Source.Stop();
        gameObject.SetActive(false);




    }

    public AudioClip IntroLoop;
    public AudioClip GiftLoop;
    public AudioSource Source;

    public BFD_Audio bfdAudio;

    bool Repeated;

    int RewardToGive;

    public void GiveGoldReward()
    {
        BFDHalf();

        // Zero during the tutorial; otherwise 1 to 5, since the integer Random.Range max is
        // exclusive.
        RewardToGive = !TutorialStep.TutorialFinished ? 0 : UnityEngine.Random.Range(1, 6);
        if (RewardToGive > 0)
        {
            ParticleManager.instance.SpawnBunch(RewardToGive, ItemPreview.transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, .1f, LastRewardCallBack, RewardCallback);
        }
        // Repeated items add a second coin bunch sized between the gold min and max, using
        // RewardCallback for both callbacks.
        if (Repeated)
        {
            ParticleManager.instance.SpawnBunch(
                UnityEngine.Random.Range(
                    EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVEL_GOLD_MIN),
                    EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVEL_GOLD_MAX)),
                    ItemPreview.transform.position,
                    ParticleManager.instance.ParticleSprites[0],
                    ParticleManager.eParticleTarget.coins, .1f,
                    RewardCallback, RewardCallback);

        }
    }

    /// <summary>
    /// Adds one coin and plays one of the four coin sounds.
    /// </summary>
    void RewardCallback()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    /// <summary>
    /// Adds a random travel reward minus RewardToGive, the particle count from GiveGoldReward. For
    /// example, a roll of 20 with RewardToGive 3 adds 17.
    /// </summary>
    void LastRewardCallBack()
    {
        Inventory.AddCoins(
            UnityEngine.Random.Range(
                EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVELREWARD_MIN),
                EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVEREWARD_MAX)) - RewardToGive);
    }

    eSoundClips[] allCoins = new eSoundClips[]{ eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3, eSoundClips.Coin_get};
}
