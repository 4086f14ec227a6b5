/*
 * Shows one boutique item in the grid. InjectData paints the icon and a background coloured by
 * ownership or currency, with a price label, and remembers that colour so DeselectSlot can restore
 * it after SelectSlot highlights. A transparent background marks a slot that cannot be tapped:
 * either disabled or holding an item priced in neither coin nor gem. The shown flag keeps
 * highlight calls from reviving a slot that DisableSlot has emptied.
 */
using UnityEngine.UI;
using UnityEngine;
using Stores.Components;
using TMPro;

public class BoutiqueSlot : MonoBehaviour {
    Image _BackgroundRenderer;

    public Image ItemRenderer;

    public int ItemId; // keep track of the object sub ID

    public TextMeshProUGUI goldCost, gemCost;

    public Color goldColor, gemColor, ownColor, selectedColor;

    private Color bgUnselectedColor;

    /// <summary>
    /// Image on this GameObject, fetched once on first use.
    /// </summary>
    public Image BackgroundRenderer {
        get {
            if (_BackgroundRenderer == null) {
                _BackgroundRenderer = GetComponent<Image>();
            }
            return _BackgroundRenderer;
        }
    }

    private void OnEnable() {

    }

    BoutiqueSObject slotObj;

    public GameObject isNewObj;

    public bool unlocked;

    bool shown;

    Color transparent = new Color(0, 0, 0, 0);

    public BoutiqueSObject GetSlotObj() { return slotObj; }

    public void InjectData(BoutiqueSObject obj) {
        shown = true;
        slotObj = obj;
        ItemRenderer.enabled = true;

        ItemRenderer.sprite = slotObj.GetShopSprite();
        ItemRenderer.color = slotObj.baseColor;


        ItemId = ItemId;

        if (BoutiqueManager.IsWereableUnlocked(obj)) {
            unlocked = true;

            BackgroundRenderer.color = ownColor;

            goldCost.gameObject.SetActive(false);
            gemCost.gameObject.SetActive(false);

            bgUnselectedColor = BackgroundRenderer.color;
            isNewObj.SetActive(false);
        }
        else {
            if (obj.currency == eCurrencyType.coin) {
                BackgroundRenderer.color = goldColor;
                // Price followed by a TextMeshPro inline sprite tag, whose index refers to the
                // text's sprite asset.
                goldCost.text = obj.price + "<sprite=29>";

                goldCost.gameObject.SetActive(true);
                gemCost.gameObject.SetActive(false);
            }
            else if (obj.currency == eCurrencyType.gem) {
                BackgroundRenderer.color = gemColor;
                gemCost.text = obj.price + "<sprite=26>";

                goldCost.gameObject.SetActive(false);
                gemCost.gameObject.SetActive(true);
            }
            else {
                BackgroundRenderer.color = transparent;

                goldCost.gameObject.SetActive(false);
                gemCost.gameObject.SetActive(false);
            }

            if (slotObj.isNew) {
                isNewObj.SetActive(true);
            }
            else {
                isNewObj.SetActive(false);
            }

            bgUnselectedColor = BackgroundRenderer.color;
            unlocked = false;

            // Restores the highlight when this slot is the current selection, since its colour was
            // just overwritten.
            if (BoutiqueWindow.instance.actualSelected == this)
                SelectSlot();
        }
    }

    public void DisableSlot() {
        shown = false;
        ItemRenderer.enabled = false;

        unlocked = false;

        BackgroundRenderer.color = transparent;

        goldCost.gameObject.SetActive(false);
        gemCost.gameObject.SetActive(false);

        isNewObj.SetActive(false);
    }
    public void OnTap() {
        // A transparent background means empty or not for sale, so such taps are ignored.
        if (BackgroundRenderer.color != transparent) {
            BoutiqueWindow.instance.ItemSlotSelected(this);
        }
    }

    public void SelectSlot() {
        BackgroundRenderer.color = selectedColor;
        // A hidden slot drops straight back to its disabled look.
        if (!shown) {
            DisableSlot();
        }
    }

    public void DeselectSlot() {
        BackgroundRenderer.color = bgUnselectedColor;
        if (!shown) {
            DisableSlot();
        }
    }
}
