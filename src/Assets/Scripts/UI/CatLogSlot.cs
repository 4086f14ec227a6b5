/*
 * Shows one catalog cell in one of three states. InjectData shows an unlocked cat with tints and a
 * memento count. ShowAsLocked shows only the placeholder sprite and "???". DisableSlot hides the
 * cell. isLocked gates both click handlers, so locked cells do nothing. OnClick opens cat info
 * through CanvasManager; OnBoutiqueClick passes the cat to BoutiqueWindow and steps back one
 * popup.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CatLogSlot : MonoBehaviour
{
    public Image ItemRenderer;
    public Image EyesRenderer;
    public Image MouthRenderer;
    public TextMeshProUGUI mementoPieces;

    public int catId;

    private bool isLocked;

    public void InjectData(Sprite sprite, Color EyesColor, Color MouthColor, int CatID)
    {
        gameObject.SetActive(true);
        EyesRenderer.enabled = true;
        ItemRenderer.enabled = true;
        MouthRenderer.enabled = true;
        ItemRenderer.sprite = sprite;
        catId = CatID;
        EyesRenderer.color = EyesColor;
        MouthRenderer.color = MouthColor;
        isLocked = false;
        // The memento label is optional; cells without one skip the count.
        if (mementoPieces != null) { mementoPieces.text = "   " + MementoManager.GetUnlockedMementoCount(CatID) + "/" + MementoManager.MementoLimit + " <size=-2><sprite=37></size>"; }
    }

    public void ShowAsLocked(Sprite sprite)
    {
        gameObject.SetActive(true);
        ItemRenderer.enabled = true;
        // Only the placeholder sprite shows; the eye and mouth layers are hidden so no tints
        // reveal the cat.
        EyesRenderer.enabled = false;
        MouthRenderer.enabled = false;
        ItemRenderer.sprite = sprite;
        isLocked = true;
        if (mementoPieces != null) { mementoPieces.text = " ??? "; }
    }

    public void DisableSlot()
    {
        ItemRenderer.enabled = false;
        gameObject.SetActive(false);
    }

    public void OnClick()
    {
        if (isLocked == false)
        {
            CanvasManager.instance.EnableCatInfo(catId);
        }
    }

    public void OnBoutiqueClick()
    {
        if (isLocked == false)
        {
            BoutiqueWindow.instance.SetCat(catId);
            // Back is called only after SetCat, so the boutique already has the cat when this
            // popup closes.
            PopUpManager.instance.Back();
        }
    }
}
