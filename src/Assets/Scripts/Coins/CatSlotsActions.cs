/*
 * Owns a fixed set of three CatSlot objects, created lazily on first access, and answers occupancy
 * questions over them. Instance is set in Awake, so callers rely on the component having awoken
 * first.
 */
using UnityEngine;
public class CatSlotsActions : MonoBehaviour
{
    public static CatSlotsActions Instance;
    const int NumberOfSlots = 3;

    CatSlot[] _slots;
    CatSlot[] slots {
        get {
            if (_slots == null) {
                _slots = new CatSlot[NumberOfSlots];
                for(int i = 0; i < slots.Length; i++) {
                    _slots[i] = new CatSlot(i);
                }
            }
            return _slots;
        }
    }

    void Awake() {
        Instance = this;
    }

    public bool AreSlotsFull() {

        // Full when no slot is both empty and unlocked.
        for(int i = 0; i < slots.Length; i++) 
            if (!slots[i].OnTheft() && slots[i].IsUnlocked())
                return false;

        return true;
    }
    public int GetTotalFreeSlots() {

        int free = NumberOfSlots;

        // Counts empty slots without checking their unlock state.
        for (int i = 0; i < slots.Length; i++)
            if (slots[i].OnTheft())
                free--;

        return free;
    }

    public bool IsCatOutside(int UniqueID) {

        for (int i = 0; i < slots.Length; i++)
            if (slots[i].OnTheft() && slots[i].GetCatSkinID() == UniqueID )
                return true;

        return false;
    }

    public CatSlot GetFreeSlot() {
        // Returns the first empty, unlocked slot in index order, or null when none qualifies.
        for (int i = 0; i < slots.Length; i++)
            if (!slots[i].OnTheft() && slots[i].IsUnlocked())
                return slots[i];
        return null;
    }
    public CatSlot GetSlot(int index) {
        // Index must be 0 to 2, or the array access throws.
        return slots[index];
    }
}
