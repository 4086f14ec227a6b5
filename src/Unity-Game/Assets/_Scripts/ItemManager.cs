/*
 * Tracks item unlocks per room and dog unlocks per room as HyperSave flags, gives item counts per
 * room from RoomItemLimit, and loads item sprites from Resources through a cache keyed by path.
 * Unlocking an item raises ItemUnlocked with the item ID only, not the room. A room ID outside
 * RoomItemLimit throws in every method that goes through GetTotalItemsOnRoom. UnloadAtlas forgets
 * one room's cached sprites, then asks Unity to free unused assets.
 */
using System.Collections.Generic;
using UnityEngine;

public static class ItemManager
{
    public delegate void ItemEvent(int ItemID);
    public static event ItemEvent ItemUnlocked;

    // placeholder values: items per room (Room_0 holds the tutorial items), secret gems per room and the items of the tutorial trips
    public static int[] RoomItemLimit = { 3, 100, 100, 100 };
    public static int[] RoomTotalSecrets = { 1, 1, 1, 1 };
    public static int[] ForcedTutorialShed = { 0, 1, 2 };
    public static int[] ForcedTutorialGraden = { 0, 1 };

    static Dictionary<string, Sprite> loadedSprites = new Dictionary<string, Sprite>();
    static Sprite _UnknownSprite;

    public static Sprite UnknownSprite
    {
        get
        {
            // Loaded on first use and kept afterwards.
            if (_UnknownSprite == null)
            {
                _UnknownSprite = Resources.Load<Sprite>("Items/UnknownItemIcon");
            }
            return _UnknownSprite;
        }
    }

    public static bool IsItemUnlocked(int ItemID, int RoomID)
    {
        // Items are keyed room first, then item; any nonzero value means unlocked.
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, ItemID) != 0;
    }

    public static void UnlockItem(int ItemID, int RoomID)
    {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.RoomItem, RoomID, ItemID, 1);
        if (ItemUnlocked != null)
        {
            ItemUnlocked(ItemID);
        }
    }

    public static void UnlockAllItems(int RoomID)
    {
        // Raises ItemUnlocked once per item, including items that were already unlocked.
        for (int i = 0; i < GetTotalItemsOnRoom(RoomID); i++)
        {
            UnlockItem(i, RoomID);
        }
    }

    public static bool IsDogUnlocked(int DogID, int RoomID)
    {
        // Unlike items, dogs are keyed dog first, then room.
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.DogRoom, DogID, RoomID) != 0;
    }

    public static void UnlockDog(int DogID)
    {
        // Records the dog for whichever room RoomController reports as current.
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.DogRoom, DogID, RoomController.CurrentRoomID, 1);
    }

    public static int GetTotalItemsOnRoom(int RoomID)
    {
        return RoomItemLimit[RoomID];
    }

    public static int GetTotalUnlockedItemsOnRoom(int RoomID)
    {
        // Example: a limit of 3 with items 0 and 2 unlocked gives locked [1], so 3 − 1 = 2.
        return GetTotalItemsOnRoom(RoomID) - GetLockedItems(RoomID).Count;
    }

    public static List<int> GetLockedItems(int RoomID)
    {
        List<int> locked = new List<int>();
        for (int i = 0; i < GetTotalItemsOnRoom(RoomID); i++)
        {
            if (!IsItemUnlocked(i, RoomID))
            {
                locked.Add(i);
            }
        }
        return locked;
    }

    public static string GetItemDescription(int ItemID, int RoomID)
    {
        return LanguageWizard.GetItemDescription(ItemID, RoomID);
    }

    public static Sprite GetItemSprite(int ItemID, int RoomID)
    {
        return LoadSprite("Items/Room_" + RoomID + "/Item_" + ItemID);
    }

    public static Sprite GetMouthSprite(int ItemID, int RoomID)
    {
        return LoadSprite("Items/Room_" + RoomID + "/Mouth/Item_" + ItemID);
    }

    public static Sprite GetInventorySprite(int ItemID, int RoomID)
    {
        return LoadSprite("Items/Room_" + RoomID + "/Inventory/Item_" + ItemID);
    }

    // the two frames a dog node plays
    public static List<Sprite> GetDogSprite(int DogID, int RoomID)
    {
        // D3 pads to three digits: room 1 and dog 7 give "Room_001/Dog_007_", followed by frames 0
        // and 1; these loads bypass the sprite cache.
        string path = "AnimationSprites/DogNodes/Room_" + RoomID.ToString("D3") + "/Dog_" + DogID.ToString("D3") + "_";
        return new List<Sprite> { Resources.Load<Sprite>(path + 0), Resources.Load<Sprite>(path + 1) };
    }

    // drops the room's item sprites kept since the room was loaded
    public static void UnloadAtlas(int RoomID)
    {
        string prefix = "Items/Room_" + RoomID + "/";
        // Keys are copied first because removing from a Dictionary while enumerating it throws.
        foreach (string path in new List<string>(loadedSprites.Keys))
        {
            // The trailing slash keeps room 1 from also matching Room_10/ paths.
            if (path.StartsWith(prefix))
            {
                loadedSprites.Remove(path);
            }
        }
        Resources.UnloadUnusedAssets();
    }

    static Sprite LoadSprite(string path)
    {
        if (!loadedSprites.ContainsKey(path))
        {
            // A missing resource is cached as null and not looked up again.
            loadedSprites.Add(path, Resources.Load<Sprite>(path));
        }
        return loadedSprites[path];
    }
}
