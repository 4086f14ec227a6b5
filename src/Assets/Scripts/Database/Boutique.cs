/*
 * Pages a shop grid of boutique items and maps clothing categories to stored data. BoutiqueLogPage
 * objects work in linked pairs: as the strip scrolls, a page that drifts past an edge jumps to the
 * far side of its partner, takes the page number next to the partner's and redraws. The page
 * nearest the centre reports itself through the static mainPage and PageChanged. Item lists and
 * the shop/owned switch come from BoutiqueWindow.instance. BoutiqueManager lazily loads one
 * BoutiqueType asset per category and keeps unlock flags and each cat's worn item per category in
 * HyperSave.
 */
using UnityEngine;
using UnityEngine.UI;
using Stores.Components;
using Stores;
using TMPro;
using System;

public class BoutiqueLogPage : MonoBehaviour {
    public BoutiqueLogPage LinkedPage;

    BoutiqueSlot[] _slots;
    /// <summary>
    /// Collected once from SlotsParent's children in hierarchy order, which fixes the order in
    /// which items are laid out.
    /// </summary>
    BoutiqueSlot[] slots {
        get {
            if (_slots == null) {
                _slots = SlotsParent.GetComponentsInChildren<BoutiqueSlot>();
            }
            return _slots;
        }
    }

    [SerializeField] GameObject SlotsParent;

    int _CurrentPage;
    public int CurrentPage {
        get {
            return _CurrentPage;
        }
        set {
            // Wraps around: with 3 pages, setting 3 gives 0 and setting -1 gives 2.
            if (value >= PageLimit) {
                _CurrentPage = 0;
            }
            else if (value < 0) {
                _CurrentPage = PageLimit - 1;
            }
            else {
                _CurrentPage = value;
            }
        }
    }

    public static int totalSlots = 12;
    /// <summary>
    /// Shared by every page; holds the page last reported as centred.
    /// </summary>
    public static int mainPage = 0; //the page the camera is looking

    /// <summary>
    /// Ceiling of items over twelve, e.g. 25 items give 3 pages.
    /// </summary>
    public static int PageLimit { get { return Mathf.CeilToInt((float)totalItems / (float)totalSlots); } }
    public static int totalItems {
        get {
            if (BoutiqueWindow.instance.isShop) {
                return BoutiqueWindow.instance.shopBoutiqueObjects.Count;
            }
            else {
                return BoutiqueWindow.instance.ownBoutiqueObjects.Count;
            }
        }
    }

    public static Action<int> PageChanged;


    public Color DisabledColor;

    public void DrawItems() {
        // The first item index uses the actual slot count, so page 2 with 12 slots starts at item
        // 24. Slots past the end of the list are disabled.
        int realIndex = CurrentPage * slots.Length;

        for (int i = 0; i < slots.Length; i++) {
            if (realIndex + i < totalItems) {
                if (BoutiqueWindow.instance.isShop) {
                    slots[i].InjectData(BoutiqueWindow.instance.shopBoutiqueObjects[realIndex + i]);
                    // Re-highlights the slot holding the already selected item, so the selection
                    // survives a redraw.
                    if (BoutiqueWindow.instance.isCurrentlySelected(BoutiqueWindow.instance.shopBoutiqueObjects[realIndex + i]))
                        BoutiqueWindow.instance.ItemSlotSelected(slots[i]);
                }
                else {
                    slots[i].InjectData(BoutiqueWindow.instance.ownBoutiqueObjects[realIndex + i]);
                    if (BoutiqueWindow.instance.isCurrentlySelected(BoutiqueWindow.instance.ownBoutiqueObjects[realIndex + i]))
                        BoutiqueWindow.instance.ItemSlotSelected(slots[i]);
                }
            }
            else {
                slots[i].DisableSlot();
            }
        }
    }

    public void ForceToPage(int Direction) {
        // Steps by Direction with wrap-around, e.g. page 2 of 3 plus 1 gives 0.
        CurrentPage += Direction;
        if (CurrentPage >= PageLimit) {
            CurrentPage = 0;
        }
        else if (CurrentPage < 0) {
            CurrentPage = PageLimit - 1;
        }
    }

    public void MoveToPage(int Direction) {
        if (LinkedPage != null) {
            // The page number is taken relative to the linked partner, so a page that has jumped
            // to the partner's left shows the page before it.
            CurrentPage = LinkedPage.CurrentPage + Direction;
        }
        DrawItems();
    }
    public void SetPage(int Page) {
        CurrentPage += Page;
        if (CurrentPage >= PageLimit) {
            CurrentPage = 0;
        }
        else if (CurrentPage < 0) {
            CurrentPage = PageLimit - 1;
        }
    }

    private void FixedUpdate() {
        // Offset from the grandparent, the point the strip is measured around.
        Vector3 Pos = transform.position - transform.parent.parent.position;
        if (Pos.x > 7.88f) {
            // Past 7.88 units to the right, the page moves 1000 local units left of its partner
            // and shows the previous page; the next branch mirrors this for the left side.
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x - 1000, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(-1);
        }
        else if (Pos.x < -7.88f) {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x + 1000, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(1);
        }

        // Within one unit of the centre the page counts as the one in view, and the event fires
        // only when that page number changes.
        if (mainPage != CurrentPage && Mathf.Abs(Pos.x) < 1f) {
            mainPage = CurrentPage;
            if (PageChanged != null) {
                PageChanged(mainPage);
            }
        }
    }
}
public static class BoutiqueManager {
    /// <summary>
    /// Each is loaded from Resources on first use and cached afterwards.
    /// </summary>
    static BoutiqueType _Hats, _Masks, _Necks, _Shoes;

    public static BoutiqueType Hats {
        get {
            if (_Hats == null) {
                _Hats = Resources.Load<BoutiqueType>("Boutique/Scriptable/Types/Hats");
            }
            return _Hats;
        }
    }

    public static BoutiqueType Masks {
        get {
            if (_Masks == null) {
                _Masks = Resources.Load<BoutiqueType>("Boutique/Scriptable/Types/Masks");
            }
            return _Masks;
        }
    }

    public static BoutiqueType Necks {
        get {
            if (_Necks == null) {
                _Necks = Resources.Load<BoutiqueType>("Boutique/Scriptable/Types/Necks");
            }
            return _Necks;
        }
    }

    public static BoutiqueType Shoes {
        get {
            if (_Shoes == null) {
                _Shoes = Resources.Load<BoutiqueType>("Boutique/Scriptable/Types/Shoes");
            }
            return _Shoes;
        }
    }

    /// <summary>
    /// Shirt requests are served from the Shoes asset; unknown types give null.
    /// </summary>
    public static BoutiqueSObject GetWereable(eBoutiqueTypes type, int id) {
        switch (type) {
            case eBoutiqueTypes.Hat:
                return Hats.GetWereable(id);
            case eBoutiqueTypes.Mask:
                return Masks.GetWereable(id);
            case eBoutiqueTypes.Neck:
                return Necks.GetWereable(id);
            case eBoutiqueTypes.Shirt:
                return Shoes.GetWereable(id);
            default:
                return null;
        }
    }

    public static bool IsWereableUnlocked(eBoutiqueTypes type, int id) {
        // A stored value of 1 for the (type, id) pair means unlocked; anything else counts as
        // locked.
        return HyperSave.GetPairedIntValue(HyperSaveNames.MixedKeys.Wereables, (int)type, id) == 1;
    }
    public static bool IsWereableUnlocked(BoutiqueSObject sObj) {
        return IsWereableUnlocked(sObj.type, GetSObjectID(sObj));
    }
    /// <summary>
    /// The ID is the object's position in its category list, not its id field; it is -1 when the
    /// object is absent or the type is unknown.
    /// </summary>
    public static int GetSObjectID(BoutiqueSObject sObj) {
        switch (sObj.type) {
            case eBoutiqueTypes.Hat:
                return Hats.Clothes.IndexOf(sObj);
            case eBoutiqueTypes.Mask:
                return Masks.Clothes.IndexOf(sObj);
            case eBoutiqueTypes.Neck:
                return Necks.Clothes.IndexOf(sObj);
            case eBoutiqueTypes.Shirt:
                return Shoes.Clothes.IndexOf(sObj);
            default:
                return -1;
        }
    }

    public static void UnlockWereable(eBoutiqueTypes type, int id) {
        HyperSave.SetPairedIntValue(HyperSaveNames.MixedKeys.Wereables, (int)type, id, 1);
    }

    /// <summary>
    /// Returns -1 when no item is stored for this cat or the type is unknown; Shirt uses the
    /// CatShoes_ key.
    /// </summary>
    public static int GetCatWear(eBoutiqueTypes type, int CatID) {
        switch (type) {
            case eBoutiqueTypes.Hat:
                return GetCatWearID(HyperSaveNames.FixedIntKeys.CatHat_, CatID);
            case eBoutiqueTypes.Mask:
                return GetCatWearID(HyperSaveNames.FixedIntKeys.CatMask_, CatID);
            case eBoutiqueTypes.Neck:
                return GetCatWearID(HyperSaveNames.FixedIntKeys.CatNeck_, CatID);
            case eBoutiqueTypes.Shirt:
                return GetCatWearID(HyperSaveNames.FixedIntKeys.CatShoes_, CatID);
            default:
                return -1;
        }
    }
    public static void SetCatWear(eBoutiqueTypes type, int CatId, int WearId) {
        // Unknown types are ignored and nothing is saved.
        switch (type) {
            case eBoutiqueTypes.Hat:
                SaveCatWear(HyperSaveNames.FixedIntKeys.CatHat_, CatId, WearId);
                break;
            case eBoutiqueTypes.Mask:
                SaveCatWear(HyperSaveNames.FixedIntKeys.CatMask_, CatId, WearId);
                break;
            case eBoutiqueTypes.Neck:
                SaveCatWear(HyperSaveNames.FixedIntKeys.CatNeck_, CatId, WearId);
                break;
            case eBoutiqueTypes.Shirt:
                SaveCatWear(HyperSaveNames.FixedIntKeys.CatShoes_, CatId, WearId);
                break;
            default:
                break;
        }
    }

    static void SaveCatWear(HyperSaveNames.FixedIntKeys FixedKey, int CatId, int WearId) {
        HyperSave.SetFixedInt(FixedKey, CatId, WearId);
    }

    static int GetCatWearID(HyperSaveNames.FixedIntKeys FixedKey, int CatId) {
        // Checked first so that a cat without a stored item reports -1.
        if (HyperSave.HasFixedInt(FixedKey, CatId)) {
            return HyperSave.GetFixedInt(FixedKey, CatId);
        }
        return -1;
    }
}
