/*
 * Persists one cat's outing per slot index through HyperSave and DateEvents: a return date, the
 * total trip length, the cat's skin, its room of origin and a list of stolen items.
 * DateTime.MinValue as the return date marks an empty slot, so OnTheft, IsReady and the time-left
 * helpers all read from that one stored date. The steal list is two parallel paired-int arrays
 * indexed by position, plus a count that AddStealObject appends after and ClearStealList resets.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
public class CatSlot {
    int iD;

    string SlotKey;

    public delegate void CatSlotAction();
    /// <summary>
    /// Invoked by SetDate whenever a real, non-MinValue date is stored.
    /// </summary>
    public CatSlotAction CatSendToSteal;
    public CatSlot(int ID) {
        iD = ID;
        // Awake is an ordinary method here and builds the key before any date is read; for
        // example, id 2 gives "CatTimer_2".
        Awake();
    }
    void Awake() {
        SlotKey = HyperSaveNames.FixedStringKeys.CatTimer_.ToString() + iD;
    }
    public TimeSpan GetSpan() {
        // Time remaining until the return date, negative once the date has passed.
        return GetDate() - UnbiasedTime.Instance.Now();
    }
    public DateTime GetDate() {
        return DateEvents.GetDate(SlotKey);
    }
    public void SetDate(DateTime dateTime) {
        DateEvents.UpdateDatePair(SlotKey, dateTime);
        // Trip length is measured from now to the new date; clearing with MinValue stores a large
        // negative number.
        HyperSave.SetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, iD, GetSpanInSeconds(UnbiasedTime.Instance.Now(), dateTime));
        if (dateTime != DateTime.MinValue && CatSendToSteal != null) {
            CatSendToSteal();
        }

    }
    public float GetSpanInSeconds(DateTime originTime, DateTime endTime) {
        return (float)(endTime - originTime).TotalSeconds;
    }
    public float GetTotalSpanSeconds() {
        return HyperSave.GetFixedFloat(HyperSaveNames.FixedFloatKeys.CatSlotTotalSeconds_, iD);
    }

    public bool OnTheft() {
        return GetDate() != DateTime.MinValue;

    }
    public bool IsReady() {
        // Also true for an empty slot, since MinValue is earlier than any current time.
        return GetDate() < UnbiasedTime.Instance.Now();
    }

    public string GetTimeLeft() {
        TimeSpan span = GetSpan();

        if (span.TotalSeconds > 0) {
            // Rounded whole seconds with group separators, e.g. 3725.4 gives "3,725" under a
            // culture that groups with commas.
            return span.TotalSeconds.ToString("###,###");
        }
        return "0";
    }
    public float GetRawTimeLeft() {
        TimeSpan span = GetSpan();
        if (span.TotalSeconds > 0) {
            return (float)span.TotalSeconds;
        }
        return 0;
    }

    public int GetTimeLeftInt() {
        TimeSpan span = GetSpan();
        if (span.TotalSeconds > 0) {
            // Truncates, so 0.9 seconds left gives 0.
            return (int)span.TotalSeconds;
        }
        return 0;
    }

    public bool IsReturing() {
        // True when under ten minutes remain, which includes trips already over and empty slots.
        return GetSpan().TotalMinutes < 10;
    }

    public bool IsUnlocked() {
        return true;
    }

    public void Unlock() {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotUnlock_, iD, 1);
    }
    public void ClearSlot() {
        SetDate(DateTime.MinValue);
    }
    public int GetCatSkinID() {
        return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotSkinID_, iD);
    }
    public void SetCatSkinID(int value) {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotSkinID_, iD, value);
    }
    public void AddStealObject(eTheftTypes ItemToAdd, int value) {
        // The new entry goes at index count, so both arrays are written before the count is
        // raised.
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.CatSlotItemList, iD, GetStealListCount(), (int)ItemToAdd);
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.CatSlotItemValue, iD, GetStealListCount(), value);
        SetStealListCount(GetStealListCount() + 1);
    }
    public int GetStealObject(int index) {
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.CatSlotItemList, iD, index);
    }

    public int GetStealValue(int index) {
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.CatSlotItemValue, iD, index);
    }
    public List<KeyValuePair<eTheftTypes, int>> GetStealList() {
        List<KeyValuePair<eTheftTypes, int>> list = new List<KeyValuePair<eTheftTypes, int>>();

        for (int i = 0; i < GetStealListCount(); i++) {
            list.Add(new KeyValuePair<eTheftTypes, int>((eTheftTypes)GetStealObject(i), GetStealValue(i)));
            Debug.Log("ITEM ID::: " + GetStealValue(i));
        }


        return list;

    }
    int GetStealListCount() {
        return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotListCount_, iD);
    }
    void SetStealListCount(int value) {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotListCount_, iD, value);
    }
    public void ClearStealList() {
        // Only the count is reset; old entries stay stored until later adds overwrite them.
        SetStealListCount(0);
    }
    public void SetRoomOrigin(int value) {
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotRoomOrigin_, iD, value);
    }
    public int GetRoomOrigin() {
        return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.CatSlotRoomOrigin_, iD);
    }

    public string GetCatName() {
        return LanguageWizard.GetCatName(GetCatSkinID());
    }
}
