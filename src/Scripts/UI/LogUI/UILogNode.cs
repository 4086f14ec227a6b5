/*
 * A single entry in a scrolling log list. It shows a sprite and a name, can be shown or hidden,
 * and on a tap passes itself to whatever is subscribed to tap. UILogScroll assigns ChildId and
 * listens to tap to turn the tap into an index.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UILogNode : MonoBehaviour 
{
    [SerializeField] private Image ItemRenderer;
    [SerializeField] private Button Interactable;

    public int ChildId;

    [SerializeField] private TextMeshProUGUI nameLabel;

    public UILogNodeEvent tap;
    public delegate void UILogNodeEvent(UILogNode id);

    public void SetSprite(Sprite iSprite)
    {
        ItemRenderer.sprite = iSprite;
    }

    public void SetName(string ItemName)
    {
        nameLabel.text = ItemName;
    }

    public void SetActive(bool IsEnabled)
    {
        this.gameObject.SetActive(IsEnabled);
    }

    /// <summary>
    /// Nothing happens when no handler is attached.
    /// </summary>
    public void OnTap()
    {
        if (tap != null)
        {
            tap(this);
        }
    }
}
