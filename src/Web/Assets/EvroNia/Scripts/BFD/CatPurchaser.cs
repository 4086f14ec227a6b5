public static class CatPurchaser
{
    public static int Price = 15; // placeholder gem price of a new cat (LocalizedCounter's default MaxCount)

    static bool HasLockedCat()
    {
        for (int i = 0; i < CatManager.MaxCats; i++)
        {
            if (!CatManager.IsCatUnlocked(i))
                return true;
        }
        return false;
    }

    public static bool TryPurchaseCat()
    {
        return HasLockedCat() && Inventory.PurchaseWithGems(Price);
    }

    // unlocks a random locked cat and returns it, -1 when all are unlocked
    public static int PurchaseCat()
    {
        if (!HasLockedCat())
            return -1;
        int CatID = CatManager.GetLockedCatID();
        CatManager.UnlockCat(CatID);
        return CatID;
    }
}
