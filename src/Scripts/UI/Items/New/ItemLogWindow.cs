/*
 * Controls the item log screen. It picks the room, builds a static ordering of that room's items
 * with unlocked ones first, and drives the ItemLogPage carousel and the page-indicator dots. It
 * also shows the selected item's sprite and description. The first enabled instance becomes the
 * static instance, copies its colours into ItemLogPage and subscribes to item unlocks and page
 * changes; OnDestroy removes those subscriptions only for that instance. Pages and slots read
 * roomId and OrderedItems statically.
 */
using UnityEngine;
using System.Collections.Generic;
using TMPro;
using UnityEngine.UI;

public class ItemLogWindow : MonoBehaviour 
{
    public Color SelectedColor;
    public Color UnSelectedColor;
    public Transform PageIndexToken;
    public Transform[] PageCircles;
    public Transform Selector;
    public static int SelectedItemID = -1;

    /// <summary>
    /// -1 means no room is chosen yet; the getter then takes the room controller's current room and
    /// keeps it.
    /// </summary>
    private static int _roomId = -1;
    public static int roomId
    {
        get
        {
            if (_roomId < 0)
            {
                _roomId = RoomController.CurrentRoomID;
            }
            return _roomId;
        }
    }
    public ItemLogPage[] pages;
    public static ItemLogWindow instance;

    public Image SelectedItemImage;
    public TextMeshProUGUI DescriptionLabel;
    public TextMeshProUGUI ItemCountLabel;

    public static ItemSlot SelectedSlot;
    public Color DisabledColor;
    public static List<int> _OrderedItems;

    public static List<int> OrderedItems
    {
        get
        {
            // Rebuilds when the cached list is missing or its length no longer matches the room's
            // item count.
            if (_OrderedItems == null || (_OrderedItems.Count != ItemManager.GetTotalItemsOnRoom(roomId)))
            {
                OrderItems();
            }
            return _OrderedItems;
        }
    }

    public UIDragger dragger;

    #region EventKeeper
    private static ItemManager.ItemEvent eventKeeper;
    #endregion

    /// <summary>
    /// Unlocked items are inserted at a growing front index and locked ones are appended. Unlocked
    /// items therefore come first, and each group keeps ascending id order: with items 0–4 where 1
    /// and 3 are unlocked, the result is 1, 3, 0, 2, 4. The int parameter lets the method be
    /// subscribed to ItemUnlocked; its value is not read.
    /// </summary>
    static void OrderItems(int UnlockedItem = 0)
    {
        int orderindex = 0;
        _OrderedItems = new List<int>();
        for (int i = 0; i < ItemManager.GetTotalItemsOnRoom(roomId); i++)
        {
            if (ItemManager.IsItemUnlocked(i, roomId))
            {
                _OrderedItems.Insert(orderindex, i);
                orderindex++;
            }
            else
            {
                _OrderedItems.Add(i);
            }
        }
    }
    #region Paginator

    public void ChangePage(int PagesToMove)
    {
        for (int i = 0; i < pages.Length; i++) {
            pages [i].ForceToPage (PagesToMove);
            pages [i].DrawItems ();
        }
    }
    #endregion

    #region MenuCallbacks
    /// <summary>
    /// Resets to the first page for the new room. pages[0] shows page 0, and its partner is set to
    /// the neighbour on whichever side it sits: 1 if the partner is to the right, otherwise -1,
    /// which the setter wraps to the last page. All pages then redraw and the dots are rebuilt for
    /// the new page count.
    /// </summary>
    void NewRoomSelected(int id)
    {
        _roomId = id;
        OrderItems();
        dragger.ResetContent();
        pages [0].CurrentPage = 0;
        if (pages[0].transform.position.x < pages[0].LinkedPage.transform.position.x)
        {
            pages[0].LinkedPage.CurrentPage = 1;
        }
        else
        {
            pages[0].LinkedPage.CurrentPage = -1;
        }
        ItemLogPage.mainPage = 0;

        for (int i = 0; i < pages.Length; i++) {
            pages [i].DrawItems ();
        }
        CleanPageCounters();
        UpdatePageCounter(0);
    }


    public ItemSlot deselectingSlot;
    /// <summary>
    /// NewRoomSelected runs on every enable, so reopening the window starts at page 0 of the
    /// current room, even though the subscriptions happen only once.
    /// </summary>
    void OnEnable()
    {
        if (instance == null)
        {
            instance = this;

            ItemLogPage.UnSelectedColor = UnSelectedColor;
            ItemLogPage.SelectedColor = SelectedColor;
            ItemLogPage.DisabledColor = DisabledColor;

            ItemManager.ItemUnlocked += OrderItems;

            ItemLogPage.PageChanged += UpdatePageCounter;
        }
        NewRoomSelected(RoomController.CurrentRoomID);
    }

    #endregion

    #region Buttons

    /// <summary>
    /// Shows one dot per page and hides the rest; if there are more pages than dots, the extra
    /// pages get none.
    /// </summary>
    void CleanPageCounters()
    {
        for (int i = 0; i < PageCircles.Length; i++)
        {
            if (i < ItemLogPage.PageLimit)
            {
                PageCircles[i].gameObject.SetActive(true);
            }
            else
            {
                PageCircles[i].gameObject.SetActive(false);
            }
        }
    }

    void UpdatePageCounter(int Page)
    {
        Debug.Log(Page);
        // The token is reparented onto the dot for Page and centred on it, so Page must be below
        // PageCircles.Length. Unused assets are unloaded only on odd page numbers, that is, every
        // other page.
        PageIndexToken.SetParent(PageCircles[Page]);
        PageIndexToken.localPosition = Vector3.zero;
        ItemCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(roomId) + "/" + ItemManager.GetTotalItemsOnRoom(roomId);
        if (Page % 2 == 1)
        {
            Resources.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// The previous slot is deselected first, so only one slot shows the selected colour.
    /// SelectedItemID lets slots drawn later reselect the item in InjectData.
    /// </summary>
    public void ItemSlotSelected(ItemSlot slot)
    {
        if (SelectedSlot != null)
        {
            SelectedSlot.DeselectSlot();
        }
        slot.SelectSlot();
        SelectedItemID = slot.ItemId;
        SelectedSlot = slot;
        SelectedItemImage.sprite = slot.ItemRenderer.sprite;
        DescriptionLabel.UpdateText(ItemManager.GetItemDescription(slot.ItemId, roomId));
    }
    /// <summary>
    /// Selecting deselectingSlot moves the highlight off the real slot before the id is cleared, so
    /// the next opening shows nothing selected.
    /// </summary>
    void OnDisable()
    {
        ItemSlotSelected (deselectingSlot);
        SelectedItemID = -1;
        DescriptionLabel.UpdateText ("");
        Resources.UnloadUnusedAssets();
    }
    void OnDestroy()
    {
        if (instance == this)
        {
            ItemManager.ItemUnlocked -= OrderItems;
            ItemLogPage.PageChanged -= UpdatePageCounter;
            instance = null;
        }
    }
    #endregion
}
