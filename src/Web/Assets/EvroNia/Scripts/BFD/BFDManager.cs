/*
 * Runs the reveal sequences that follow a theft trip. When a cat slot opens, it clears that room's
 * stealing state and, after half a second, starts the memento or item reveal, chosen by the type
 * of the slot's first stolen entry. Called without a slot, it plays the dog's item-return
 * sequence. For an item not yet unlocked, that sequence unlocks it and waits for it to spawn. For
 * an item already unlocked, it pays coins instead. Both paths then reset the room's stealing state
 * and the dog's happiness. Coin amounts come from GetRewardGold, a weighted roll that happiness
 * can raise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BFDManager : MonoBehaviour
{
    public BFD_Item bfdItem;
    public BFD_Memento bfdMemento;
    public BFD_NewCat bfdNewCat;
    public CameraFocus focus;
    public static BFDManager instance;
    public delegate void SceneItemEvent(ItemNode node);
    /// <summary>
    /// Raised with null when the returned item was already unlocked.
    /// </summary>
    public static SceneItemEvent OnItemRepeated;
    private eSoundClips[] allCoins =
    {
        eSoundClips.Coin_1,
        eSoundClips.Coin_2,
        eSoundClips.Coin_3,
        eSoundClips.Coin_get
    };
    /// <summary>
    /// Number of coin particles spawned for a new item; LastRewardCallBack subtracts it from its
    /// own roll.
    /// </summary>
    private int RewardToGive;
    /// <summary>
    /// True while ShowNewItem waits for the unlocked item to spawn; ChangeBFDStarted clears it.
    /// </summary>
    private bool bfdStarted;

    void Awake()
    {
        instance = this;
        UISlot.SlotOpened += CallBfd;
        // Seeds the key with -1 when absent; BFD_NewDog later stores the bought dog's id there.
        if (!PlayerPrefs.HasKey("DogBFDCatalog"))
            PlayerPrefs.SetInt("DogBFDCatalog", -1);
    }

    public void CallBfd(CatSlot slot = null)
    {
        if (slot != null) // a cat's slot was opened: its reveal, and the trip of its room is over
        {
            // Clears the origin room's trip date and stealing flag before the reveal starts.
            DateEvents.UpdateDatePair("SteallingRoom_" + slot.GetRoomOrigin(), DateTime.MinValue);
            PlayerPrefs.SetInt("IsStealingAtRoom_" + slot.GetRoomOrigin(), 0);
            StartCoroutine(CallBFDCoRoutine(slot, 0.5f));
            return;
        }
        StartCoroutine(ShowNewItem());
    }

    IEnumerator ShowNewItem()
    {
        Doggo.instance.dogTransitions.SetTrigger("PlaceObject");
        yield return new WaitForSeconds(0.1f);
        // Id of the item stolen from the current room; a missing key reads 0.
        int ItemStolenId = PlayerPrefs.GetInt("ItemAtRoom_" + RoomController.CurrentRoomID);
        CatTravelController.CallCatBackEvent();
        if (!ItemManager.IsItemUnlocked(ItemStolenId, RoomController.CurrentRoomID))
        {
            PopUpManager.instance.mainCanvas.interactable = false;
            bfdStarted = true;
            // Subscribed before the unlock and update so a spawn during the next steps clears
            // bfdStarted.
            ItemNode.OnItemSpawned += ChangeBFDStarted;
            yield return PopUpManager.instance.TransitionMainCanvasInvisible(true, 0.25f);
            ItemManager.UnlockItem(ItemStolenId, RoomController.CurrentRoomID);

            RoomController.CurrentRoom.UpdateItem(ItemStolenId);

            // Waits frame by frame until an ItemNode spawn is reported.
            while (bfdStarted)
                yield return null;

            yield return new WaitForSeconds(1f);
            Doggo.instance.HideItem();

            yield return PopUpManager.instance.TransitionMainCanvasInvisible(false, 0.25f);
            // Between 1 and 5 coin particles.
            RewardToGive = UnityEngine.Random.Range(1, 6);
            ParticleManager.instance.SpawnBunch(RewardToGive, Doggo.instance.coinPosition.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, LastRewardCallBack, RewardCallback);
            ItemNode.OnItemSpawned -= ChangeBFDStarted;
        }
        else
        {
            Doggo.instance.HideItem();

            // Keeps the higher of two rolls, e.g. rolls of 7 and 15 pay 15.
            int RewardCoins = GetRewardGold();
            int RewardCoins2 = GetRewardGold();

            if (RewardCoins < RewardCoins2)
                RewardCoins = RewardCoins2;

            ParticleManager.instance.SpawnBunch(RewardCoins, Doggo.instance.coinPosition.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, 0.1f, FinalRewardCallback, RewardCallback);
            if (OnItemRepeated != null)
                OnItemRepeated(null);
        }

        PopUpManager.instance.mainCanvas.interactable = true;
        Doggo.instance.dogTransitions.SetTrigger("ObjectPlaced");
        DateEvents.UpdateDatePair("SteallingRoom_" + RoomController.CurrentRoomID, DateTime.MinValue);
        PlayerPrefs.SetInt("IsStealingAtRoom_" + RoomController.CurrentRoomID, 0);
        DogHappyness.instance.SetHappyness(0);

        // Sets dontCheckError when TravelCount is exactly 3 and a cloud save manager exists.
        if (CatTravelController.TravelCount == 3 && CloudSaveManager.instance != null)
        { 
            CloudSaveManager.instance.dontCheckError = true;
        }
        // Every travel count divisible by 5, including 0, waits two seconds and then unloads
        // unused assets.
        if (CatTravelController.TravelCount % 5 == 0)
        {
            yield return new WaitForSeconds(2f);
            Resources.UnloadUnusedAssets();
        }
    }

    void RewardCallback()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    void FinalRewardCallback()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);

        Doggo.instance.coinPosition.gameObject.SetActive(false);
    }

    void LastRewardCallBack()
    {
        // Adds a fresh GetRewardGold roll minus the particles already paid. A roll of 12 with 3
        // particles adds 9, and a roll of 1 with 5 particles passes -4.
        int RewardCoins = GetRewardGold();
        Inventory.AddCoins(RewardCoins - RewardToGive);
        Doggo.instance.coinPosition.gameObject.SetActive(false);
    }

    int GetRewardGold()
    {
        // Rolls 0 to 100. The bands are: 0–4 pays 1; 5–39 pays 1–4; 40–64 pays 6–9; 65–84 pays
        // 11–19; 85–94 pays 21–44; 95–100 pays 1–49.
        int RandomNumber = UnityEngine.Random.Range(0, 101);
        int Value = 1;
        if (RandomNumber < 5)
        {
            Value = 1;
        }
        else
        if (RandomNumber < 40)
        {
            Value = UnityEngine.Random.Range(1, 5);
        }
        else
        if (RandomNumber < 65)
        {
            Value = UnityEngine.Random.Range(6, 10);
        }
        else
        if (RandomNumber < 85)
        {
            Value = UnityEngine.Random.Range(11, 20);
        }
        else
        if (RandomNumber < 95)
        {
            Value = UnityEngine.Random.Range(21, 45);
        }
        else
        {
            Value = UnityEngine.Random.Range(1, 50);

        }

        int HappynessValue = DogHappyness.instance.GetHappyness();

        // Range(1, 100) gives 1 to 99, so happiness 30 adds 5 to 24 coins with a 30 in 99 chance.
        if (HappynessValue >= 1)
            if (UnityEngine.Random.Range(1, 100) <= HappynessValue)
                Value += UnityEngine.Random.Range(5, 25);

        return Value;
    }

    void ChangeBFDStarted(ItemNode value)
    {
        bfdStarted = false;
    }

    IEnumerator CallBFDCoRoutine(CatSlot slot, float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        // Only the first stolen entry picks the reveal; Gold starts none.
        switch (slot.GetStealList()[0].Key)
        {
            case eTheftTypes.Memento:
                bfdMemento.TriggerBFD(slot);
                break;
            case eTheftTypes.GenericItem:
                bfdItem.gameObject.SetActive(true);
                bfdItem.TriggerBFD(slot);
                break;
            case eTheftTypes.Gold:
                break;
        }
    }

    public void ExitBfd()
    {
        bfdItem.gameObject.SetActive(true);
    }
}
