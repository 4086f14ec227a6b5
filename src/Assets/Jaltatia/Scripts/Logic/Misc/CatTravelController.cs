using System;
using UnityEngine;

public static class CatTravelController
{
    public static event Action<int> CatWentToSteal;
    public static event Action<int> CatIsBackFromSteal;
    public static event Action CatSendToSteal;

    const int TotalSlots = 3; // CatSlotsActions.NumberOfSlots
    const int MementoChance = 3; // placeholder: one cat's trip in three brings a memento piece

    public static int TravelCount
    {
        get { return HyperSave.GetInt(HyperSaveNames.IntKeys.TravelTimes); }
    }

    // one trip per room at a time, and a free slot for it
    public static bool CanTravel()
    {
        return PlayerPrefs.GetInt("IsStealingAtRoom_" + RoomController.CurrentRoomID) == 0 && CatSlotsActions.Instance.GetFreeSlot() != null;
    }

    // the current room's trip is over and its loot not opened yet
    public static bool CatIsBack()
    {
        return PlayerPrefs.GetInt("IsStealingAtRoom_" + RoomController.CurrentRoomID) > 0
            && DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) <= UnbiasedTime.Instance.Now();
    }

    public static bool Travel(int skin)
    {
        if (!CanTravel())
            return false;

        int room = RoomController.CurrentRoomID;
        int item = RoomController.GetRandomRoomItem(room);
        // placeholder trip lengths: short while learning, then one minute per trip made, at most four hours
        int seconds = TravelCount < 3 ? 10 : Mathf.Clamp(60 * TravelCount, 60, 4 * 3600);
        DateTime back = UnbiasedTime.Instance.Now().AddSeconds(seconds);

        CatSlot slot = CatSlotsActions.Instance.GetFreeSlot();
        slot.ClearStealList();
        // a cat's trip (not the dog's, skin 0) may bring the first piece of its memento not unlocked yet
        int piece = 0;
        while (piece < MementoManager.MementoLimit && MementoManager.IsMementoUnlocked(skin, piece))
            piece++;
        if (skin != 0 && piece < MementoManager.MementoLimit && UnityEngine.Random.Range(0, MementoChance) == 0)
            slot.AddStealObject(eTheftTypes.Memento, piece);
        else
            slot.AddStealObject(eTheftTypes.GenericItem, item);
        slot.SetCatSkinID(skin);
        slot.SetRoomOrigin(room);

        PlayerPrefs.SetInt("ItemAtRoom_" + room, item);
        PlayerPrefs.SetInt("StealingSecondsInRoom_" + room, seconds);
        PlayerPrefs.SetInt("IsStealingAtRoom_" + room, 1);
        DateEvents.UpdateDatePair("SteallingRoom_" + room, back);
        HyperSave.SetInt(HyperSaveNames.IntKeys.TravelTimes, TravelCount + 1);
        slot.SetDate(back);

        if (CatWentToSteal != null)
            CatWentToSteal(skin);
        if (CatSendToSteal != null)
            CatSendToSteal();
        return true;
    }

    // the loot of the current room is opened: its slot is free again
    public static void CallCatBackEvent()
    {
        for (int i = 0; i < TotalSlots; i++)
        {
            CatSlot slot = CatSlotsActions.Instance.GetSlot(i);
            if (slot.OnTheft() && slot.GetRoomOrigin() == RoomController.CurrentRoomID)
            {
                slot.ClearSlot();
                CallCatBackEvent(slot.GetCatSkinID());
            }
        }
    }

    public static void CallCatBackEvent(int skin)
    {
        if (CatIsBackFromSteal != null)
            CatIsBackFromSteal(skin);
    }
}
