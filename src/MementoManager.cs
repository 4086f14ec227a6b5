/*
 * Keeps unlock flags for each cat's memento pieces in HyperSave, keyed by cat ID then piece, and
 * loads a cat's memento prefab from Resources. A memento is finished once pieces 0 to
 * MementoLimit−1 are all unlocked.
 */
using UnityEngine;

public static class MementoManager
{
    public static int MementoLimit = 4; // placeholder: pieces of each memento puzzle

    static GameObject mementoPrefab;

    public static void UnlockMemento(int CatID, int Piece)
    {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.CatMemento, CatID, Piece, 1);
    }

    public static bool IsMementoUnlocked(int CatID, int Piece)
    {
        // Any nonzero stored value counts as unlocked.
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.CatMemento, CatID, Piece) != 0;
    }

    public static int GetUnlockedMementoCount(int CatID)
    {
        int count = 0;
        for (int i = 0; i < MementoLimit; i++)
        {
            if (IsMementoUnlocked(CatID, i))
                count++;
        }
        return count;
    }

    public static bool IsMementoFinished(int CatID)
    {
        return GetUnlockedMementoCount(CatID) >= MementoLimit;
    }

    public static GameObject GetMementoPrefab(int CatID)
    {
        // Cat 2 loads "Mementos/Memento_2"; a missing asset gives null.
        mementoPrefab = Resources.Load<GameObject>("Mementos/Memento_" + CatID);
        return mementoPrefab;
    }

    // lets Resources.UnloadUnusedAssets free the prefab
    public static void ClearMementoPrefab()
    {
        mementoPrefab = null;
    }
}
