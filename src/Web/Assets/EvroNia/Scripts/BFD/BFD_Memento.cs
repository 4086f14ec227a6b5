/*
 * Shows the memento reveal for a returning cat. TriggerBFD reads the memento index from the slot
 * and unlocks it. It tints the pieces with the cat's memento color, places the cat in the current
 * room, clears the slot's steal list and fills the texts. CallUnlockPiece, reached midway, plays
 * the piece animation and raises OnBFDMiddle; after the tutorial it also pays coins. Disable
 * raises OnBFDClose with the same index, resets the room fill and destroys the puzzle.
 */
using System;
using Google2u;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class BFD_Memento : MonoBehaviour
{
    public CanvasGroup ShareButton;
    public TextMeshProUGUI PuzzleLabel;
    public TextMeshProUGUI MementoRandomWordLabel;
    public MementoPuzzleDrawer puzzle;
    public Image puzzleImage;
    /// <summary>
    /// Set by TriggerBFD and read by CallUnlockPiece and Disable, so TriggerBFD has to run first.
    /// </summary>
    private int mementoToUnlock;
    public Color ShineColor;
    public BFDKitty bfdKitty;
    public static UnityEvent<int> OnBFDClose;
    public static UnityEvent<int> OnBFDMiddle;
    public BFD_Audio bfdAudio;
    int RewardToGive;

    public Image[] mementoPieces;

    public void TriggerBFD(CatSlot slot)
    {
        // Until the tutorial is finished, the share button is invisible and neither clickable nor
        // raycast-blocking.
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

        gameObject.SetActive(true);
        // The memento index is read before ClearStealList is called on the slot further down.
        mementoToUnlock = slot.GetStealValue(0);
        Debug.Log("MEMENTO: " + mementoToUnlock);
        puzzle.UpdatePuzzle(slot.GetCatSkinID());
        // UpdatePuzzle runs first so the pieces belong to this cat; the index must fall within
        // Pieces.
        puzzleImage.sprite = puzzle.Pieces[mementoToUnlock].mRenderer.sprite;
        MementoManager.UnlockMemento(slot.GetCatSkinID(), mementoToUnlock);
        CatTravelController.CallCatBackEvent(slot.GetCatSkinID());
        bfdKitty.FillData(CatManager.GetCat(slot.GetCatSkinID()));
        slot.ClearStealList();
        var col = CatManager.GetCat(slot.GetCatSkinID()).mementoColor;

        for(int i = 0; i < mementoPieces.Length;i++)
        {
            mementoPieces[i].color = col;
        }

        KittyShuffle.SetCatAtRoom(slot.GetCatSkinID(), RoomController.CurrentRoomID);
        PuzzleLabel.UpdateText(LanguageWizard.GetMementoDescription(slot.GetCatSkinID()));
        // The final message pool is used once the cat's whole memento is finished, counting the
        // piece unlocked above.
        if (!MementoManager.IsMementoFinished(slot.GetCatSkinID()))
            MementoRandomWordLabel.UpdateText(LanguageWizard.GetRandomMementoMessage());
        else
            MementoRandomWordLabel.UpdateText(LanguageWizard.GetRandomFinalMementoMessage());
        bfdAudio.PlayAudio(eSoundClips.BFD_MEMENTO);

    }

    public void CallUnlockPiece()
    {
        puzzle.DisableAnimation(mementoToUnlock, ShineColor);
        if(OnBFDMiddle!=null)
            OnBFDMiddle.Invoke(mementoToUnlock);
        GiveGoldReward();
        if (!PlayerPrefs.HasKey("TutorialMementos"))
        {
            RunMementoTutorial();
        }
        TimerManager.instance.SetTimersLocked(false);
    }
    void RunMementoTutorial()
    {
    }

    void GiveGoldReward()
    {
        // During the tutorial no particles spawn and no coins are paid; otherwise 1 to 5 particles
        // spawn.
        RewardToGive = !TutorialStep.TutorialFinished ? 0 : UnityEngine.Random.Range(1, 6);
        if(RewardToGive > 0)
            ParticleManager.instance.SpawnBunch(RewardToGive, puzzleImage.transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, LastRewardCallBack, RewardCallback);
    }
    void RewardCallback()
    {
        Inventory.AddCoins(1);
    }
    void LastRewardCallBack()
    {
        // Adds an economy-range roll with the max excluded, minus the particles already paid: min
        // 10, max 20, roll 14 and 3 particles add 11.
        Inventory.AddCoins(UnityEngine.Random.Range(EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVELREWARD_MIN), EconomyValues.GetPrice(Economy.rowIds.CAT_TRAVEREWARD_MAX)) - RewardToGive);
    }

    public void Disable()
    {
        SceneCatController.instance.ResetRoomFill(RoomController.CurrentRoomID);
        if(OnBFDClose!=null)
            OnBFDClose.Invoke(mementoToUnlock);
        gameObject.SetActive(false);
        puzzle.DestroyMemento();
    }
}
