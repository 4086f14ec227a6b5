/*
 * Draws one score slot: Fill shows an icon on a colored background, Clean hides the icon and
 * recolors, and Show and Hide toggle the slot's object.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiniGameNode : MonoBehaviour
{
    public Image Renderer;
    public Image Background;

    public void Fill(Sprite Icon, Color FillColor)
    {
        Renderer.sprite = Icon;
        // A null icon leaves the slot colored but with no picture.
        Renderer.enabled = (Icon != null);

        Background.color = FillColor;
    }

    public void Clean(Color CleanColor)
    {
        Renderer.enabled = false;

        Background.color = CleanColor;
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
