/*
 * Fills one page of the cat catalog grid; two pages linked to each other form a carousel. When a
 * page drifts more than 8.9 units to either side of its grandparent, FixedUpdate jumps it 1000
 * local units beyond its linked page. It then sets its page number one step from the linked page
 * and redraws. Whichever page sits within 1 unit of world x = 0 publishes its number as the static
 * mainPage and through PageChanged. DrawItems shows unlocked cats, a placeholder for locked ones,
 * and hides slots past MaxCats.
 */
using System;
using UnityEngine;

public class CatLogPage : MonoBehaviour
{
    public CatLogPage LinkedPage;
    /// <summary>
    /// PageLimit and CatLogWindow divide by this value, but DrawItems steps by the real child slot
    /// count. Page offsets line up only when SlotsParent holds exactly this many slots.
    /// </summary>
    public static int totalSlots = 9;

    private CatLogSlot[] _slots;

    /// <summary>
    /// Collected once on first use, so slots added to SlotsParent later are not picked up.
    /// </summary>
    private CatLogSlot[] slots { get { if (_slots == null) { _slots = SlotsParent.GetComponentsInChildren<CatLogSlot>(); } return _slots; } }

    [SerializeField]
    private GameObject SlotsParent;

    [SerializeField]
    private int CurrentPage;

    public static int mainPage;
    /// <summary>
    /// Example: MaxCats 20 and 9 slots gives ceil(2.22) = 3 pages.
    /// </summary>
    public static int PageLimit { get { return Mathf.CeilToInt((float)CatManager.MaxCats / (float)totalSlots); } }

    public static System.Action<int> PageChanged;
    public GameObject dogsComplete;

    public Transform newDogBFDUI;

    public void DrawItems()
    {
        // Example: page 2 with 9 slots starts at 18. With MaxCats 20, slots 0 and 1 show cats 18
        // and 19 and the other seven are disabled.
        int start = CurrentPage * slots.Length;
        for (int i = 0; i < slots.Length; i++)
        {
            if (start + i < CatManager.MaxCats)
            {
                if (ItemManager.IsDogUnlocked(CatManager.OrderedCats[start + i], RoomController.CurrentRoomID))
                {
                    slots[i].InjectData(CatManager.GetSprite(CatManager.OrderedCats[start + i])
                    , CatManager.GetColor(CatManager.OrderedCats[start + i], eCatPart.eyes)
                    , CatManager.GetColor(CatManager.OrderedCats[start + i], eCatPart.mouth)
                    , CatManager.OrderedCats[start + i]);

                    // "DogBFDCatalog" names one cat to highlight. It is reset to -1 when drawn, so
                    // the marker appears only once, 0.65 units below the slot. The completion
                    // object appears only if every cat is unlocked.
                    if (CatManager.OrderedCats[start + i] == PlayerPrefs.GetInt("DogBFDCatalog", -1))
                    {
                        PlayerPrefs.SetInt("DogBFDCatalog", -1);
                        newDogBFDUI.position = slots[i].transform.position - Vector3.up * 0.65f;
                        newDogBFDUI.gameObject.SetActive(true);
                        if (CatManager.UnlockedCats.Count == CatManager.MaxCats)
                        {
                            dogsComplete.SetActive(true);
                        }
                    }
                }
                else
                {
                    slots[i].ShowAsLocked(CatManager.UnknownCat);
                }
            }
            else
            {
                slots[i].DisableSlot();
            }
        }
    }

    public void ForceToPage(int Direction)
    {
        // Wraps only one way per call, to 0 or to the last page, not by modulo. Example with 3
        // pages: 2 + 1 goes to 0, and 0 - 1 goes to 2.
        CurrentPage += Direction;
        if (CurrentPage >= PageLimit)
        {
            CurrentPage = 0;
        }
        else if (CurrentPage < 0)
        {
            CurrentPage = PageLimit - 1;
        }
    }

    private void MoveToPage(int Direction)
    {
        if (LinkedPage != null)
        {
            // Counted from the linked page's number, not this page's own, so the two pages stay
            // next to each other. With no LinkedPage the number is left unchanged.
            CurrentPage = LinkedPage.CurrentPage + Direction;
            if (CurrentPage >= PageLimit)
            {
                CurrentPage = 0;
            }
            else if (CurrentPage < 0)
            {
                CurrentPage = PageLimit - 1;
            }
        }
        if (transform.position.x > -1f && transform.position.x < 1f)
        {
            mainPage = CurrentPage;
            if (PageChanged != null)
            {
                Debug.LogWarning("MoveToPage OnPageChanged to : " + mainPage);
                PageChanged.Invoke(mainPage);
            }
        }
        DrawItems();
    }

    private void FixedUpdate()
    {
        // Requires a grandparent and a LinkedPage. The 8.9 threshold is in world units, while the
        // 1000 jump is in local units.
        Vector3 dir = transform.position - transform.parent.parent.position;
        if (dir.x > 8.9f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x - 1000f, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(-1);
        }
        else if (dir.x < -8.9f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x + 1000f, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(1);
        }
        // Publishes again when a page reaches the centre without crossing the jump threshold, such
        // as after ForceToPage.
        if (mainPage != CurrentPage)
        {
            if (transform.position.x > -1f && transform.position.x < 1f)
            {
                mainPage = CurrentPage;
                if (PageChanged != null)
                {
                    Debug.LogWarning("Fixed Update OnPageChanged to : " + mainPage);
                    PageChanged.Invoke(mainPage);
                }
            }
        }
    }
}
