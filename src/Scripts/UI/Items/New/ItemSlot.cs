/*
 * One cell of the item log grid. InjectData fills it using ItemLogWindow's room and selection.
 * Unlocked items show their sprite on the selected or unselected background; locked ones show the
 * unknown sprite on the disabled background. DisableSlot blanks cells beyond the item list, and
 * taps reach the window only for unlocked items.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemSlot : MonoBehaviour 
{
    public int ItemId;
    private Image _BackgroundRenderer;
    /// <summary>
    /// Looks up the Image on this object once and caches it.
    /// </summary>
    public Image BackgroundRenderer {
        get{
            if (_BackgroundRenderer == null) {
                _BackgroundRenderer = GetComponent<Image> ();
            }
            return _BackgroundRenderer;
        }
    }

    public Image ItemRenderer;
    public bool unlocked = false;

    void OnEnable()
    {
    }

    public void InjectData(Sprite sprite, int ItemId)
    {
        ItemRenderer.enabled = true;
        ItemRenderer.sprite = sprite;
        this.ItemId = ItemId;
        if (ItemManager.IsItemUnlocked (ItemId, ItemLogWindow.roomId)) {
            unlocked = true;
            ItemRenderer.color = Color.white;
            // Reselects the slot when its item is the window's remembered selection, so the
            // highlight survives page redraws.
            if (ItemLogWindow.SelectedItemID == ItemId)
            {
                SelectSlot();
            }
            else
            {
                DeselectSlot();
            }
        } else {
            BlockSlot ();
            ItemRenderer.sprite = ItemManager.UnknownSprite;
            unlocked = false;
        }
    }

    public void DisableSlot()
    {
        ItemRenderer.enabled = false;
        // A fully transparent background hides the cell, and clearing unlocked makes taps on it do
        // nothing.
        BackgroundRenderer.color = new Color (0f, 0f, 0f, 0f);
        unlocked = false;
    }
    
    public void OnTap()
    {
        if (unlocked) {
            ItemLogWindow.instance.ItemSlotSelected (this);
        }
    }

    public void SelectSlot()
    {
        BackgroundRenderer.color = ItemLogPage.SelectedColor;
    }

    public void DeselectSlot()
    {
        BackgroundRenderer.color = ItemLogPage.UnSelectedColor;
    }

    public void BlockSlot()
    {
        BackgroundRenderer.color = ItemLogPage.DisabledColor;
    }
}
