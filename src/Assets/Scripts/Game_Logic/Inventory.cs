/*
 * Keeps coin and gem counts in HyperSave and spends them by currency type. Each purchase checks
 * the balance first; if it is too low, nothing changes and false is returned. Also prices the bell
 * from the time left on the current room's trip, and gives the sprite tag for a currency.
 */
using UnityEngine;

public static class Inventory
{
    public static int GetCoinCount()
    {
        return HyperSave.GetInt(HyperSaveNames.IntKeys.gold);
    }

    public static int GetGemCount()
    {
        return HyperSave.GetInt(HyperSaveNames.IntKeys.gems);
    }

    /// <summary>
    /// Adds without checks, so a negative value can take the count below zero; the Purchase methods
    /// check the balance before calling it.
    /// </summary>
    public static void AddCoins(int value)
    {
        HyperSave.SetInt(HyperSaveNames.IntKeys.gold, GetCoinCount() + value);
    }

    public static void AddGem(int value)
    {
        HyperSave.SetInt(HyperSaveNames.IntKeys.gems, GetGemCount() + value);
    }

    public static bool CanUseCoins(int value)
    {
        return GetCoinCount() >= value;
    }

    public static bool PurchaseWithCoins(int value)
    {
        if (!CanUseCoins(value))
            return false;
        AddCoins(-value);
        return true;
    }

    public static bool PurchaseWithGems(int value)
    {
        if (GetGemCount() < value)
            return false;
        AddGem(-value);
        return true;
    }

    public static bool CanSpend(eCurrencyType type, int value)
    {
        switch (type)
        {
            case eCurrencyType.coin:
                return CanUseCoins(value);
            case eCurrencyType.gem:
                return GetGemCount() >= value;
            default:
                // A type other than coin or gem can be spent only if it is free, which costs
                // nothing.
                return type == eCurrencyType.free;
        }
    }

    public static bool Spend(eCurrencyType type, int value)
    {
        switch (type)
        {
            case eCurrencyType.coin:
                return PurchaseWithCoins(value);
            case eCurrencyType.gem:
                return PurchaseWithGems(value);
            default:
                return type == eCurrencyType.free;
        }
    }

    // one coin per minute the dog still has to be away (trips last four hours at most)
    public static int GetBellPrice(float secondsLeft)
    {
        // Example: 90 seconds gives 1.5, rounded up to 2 coins. Zero or a past date gives 1, and
        // five hours gives 240.
        return Mathf.Clamp(Mathf.CeilToInt(secondsLeft / 60f), 1, 240);
    }

    public static int GetBellPrice()
    {
        return GetBellPrice((float)(DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) - UnbiasedTime.Instance.Now()).TotalSeconds);
    }

    // sprite indices of the TextMeshPro sprite asset, as BoutiqueSlot and ShowDogCost write them
    public static string GetEmojiCode(eCurrencyType type)
    {
        switch (type)
        {
            case eCurrencyType.coin:
                return "<sprite=29>";
            case eCurrencyType.gem:
                return "<sprite=26>";
            default:
                return string.Empty;
        }
    }
}
