/*
 * Displays one page of a paged grid of item slots for the room chosen in ItemLogWindow, reading
 * that window's ordered item list. Pages are paired through LinkedPage. In FixedUpdate, a page
 * that drifts too far from its grandparent's centre jumps to the far side of its partner and
 * redraws itself as the partner's neighbouring page, giving an endless carousel. The page nearest
 * the centre becomes the static mainPage and raises PageChanged. The static colours are filled in
 * by ItemLogWindow before slots use them.
 */
using UnityEngine;

public class ItemLogPage : MonoBehaviour
{
    public static int totalSlots = 9;
    public static Color SelectedColor;
    public static Color UnSelectedColor;

    public ItemLogPage LinkedPage;
    private ItemSlot[] _slots;
    /// <summary>
    /// Slots are fetched from SlotsParent on first use and cached, so SlotsParent must be assigned
    /// before the first draw, and slots added later are not picked up.
    /// </summary>
    private ItemSlot[] slots {
        get{
            if (_slots == null) {
                _slots = SlotsParent.GetComponentsInChildren<ItemSlot> ();
            }
            return _slots;
        }
    }
    [SerializeField] private GameObject SlotsParent;

    private int _CurrentPage;
    public int CurrentPage {
        get {
            return _CurrentPage;
        }
        // Wraps out-of-range values: with PageLimit 3, setting 3 gives 0 and setting -1 gives 2.
        set {
            if (value >= PageLimit) {
                _CurrentPage = 0;
            } else {
                if (value < 0) {
                    _CurrentPage = PageLimit - 1;
                } else {
                    _CurrentPage = value;
                }
            }
        }
    }

    public static int PageLimit {
        get {
            // Rounds up so a partial last page counts: 10 items over 9 slots gives 2 pages.
            return Mathf.CeilToInt ((float)totalItems / (float)totalSlots);
        }
    }

    public static System.Action<int> PageChanged;

    public static int totalItems
    {
        get
        {
            return (ItemManager.GetTotalItemsOnRoom (ItemLogWindow.roomId));
        }
    }
    public static int mainPage = 0;
    public void DrawItems()
    {
        // The first item index is the page number times the slot count. Slots past the end of
        // OrderedItems are blanked so they do not keep data from an earlier draw.
        int i = CurrentPage * slots.Length;

        for (int j = 0; j < slots.Length; j++) {
            if (i + j >= ItemLogWindow.OrderedItems.Count) {
                slots [j].DisableSlot ();
                continue;
            }
            slots[j].InjectData (ItemManager.GetInventorySprite (ItemLogWindow.OrderedItems[i+j],ItemLogWindow.roomId), ItemLogWindow.OrderedItems[i+j]);
        }
    }
    public static Color DisabledColor;
    /// <summary>
    /// Shifts by Direction, with the wraparound done by the setter; for example, page 0 moved by -1
    /// with 3 pages lands on 2.
    /// </summary>
    public void ForceToPage(int Direction)
    {
        CurrentPage += Direction;
        if (CurrentPage >= PageLimit) {
            CurrentPage = 0;
            return;
        }
        if (CurrentPage < 0) {
            CurrentPage = PageLimit - 1;
            return;
        }
    }

    /// <summary>
    /// Takes its page from the partner rather than from its own value, so the two stay adjacent: a
    /// partner on page 4 with Direction 1 puts this page on 5, wrapped as the setter does.
    /// </summary>
    public void MoveToPage(int Direction)
    {
        if (LinkedPage != null) {
            CurrentPage = LinkedPage.CurrentPage + Direction;
        }

        DrawItems();
    }

    void FixedUpdate()
    {
        // Measured in world units against the grandparent transform. Past 5.3 on either side, the
        // page moves 1000 local units to the other side of its partner and shows the page before
        // or after the partner's.
        Vector3 distance =  transform.position - transform.parent.parent.position;
        if (distance.x > 5.3f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x - 1000f, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(-1);
        }
        else if (distance.x < -5.3f)
        {
            transform.localPosition = new Vector3(LinkedPage.transform.localPosition.x + 1000f, transform.localPosition.y, transform.localPosition.z);
            MoveToPage(1);
        }

        if (ItemLogPage.mainPage != CurrentPage)
        {
            // Within 1 world unit of the centre, the page counts as the one in view. mainPage is
            // only updated when it differs, so PageChanged fires once per change of visible page.
            if (Vector2.Distance(transform.position, transform.parent.parent.position) < 1f)
            {
                ItemLogPage.mainPage = CurrentPage;

                if (PageChanged != null)
                {
                    PageChanged(ItemLogPage.mainPage);
                }
            }
        }
    }
}
