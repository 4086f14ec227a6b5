/*
 * Shows and hides the cat menu's groups and name tag, and sets which interaction buttons can be
 * pressed.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CatMenuOptionsUI : MonoBehaviour
{
    public TextMeshProUGUI NameLabel;
    public GameObject NameTag;
    public GameObject PortalPrice;
    public Image MoodImage;
    public CatMood Mood;

    // Indexed by eCatMenus: Portal, Interactable, Mood
    public GameObject[] Groups;

    // Indexed by eCatInteraction: Normal (unused), Feed, Pet, Wash
    public Button[] InteractionButtons;

    public void SetGroupActive(eCatMenus group, bool active)
    {
        Groups[(int)group].SetActive(active);
    }

    public void ForceInteractionButtons(eCatInteraction interaction, bool interactable)
    {
        InteractionButtons[(int)interaction].interactable = interactable;
    }

    public void UpdateInteractionButtons()
    {
        // Starts at 1, so slot 0 is never changed here. Only the button whose eCatInteraction
        // equals the cat's current mood stays interactable; for example, a Feed mood enables just
        // Feed.
        for (int i = 1; i < InteractionButtons.Length; i++)
        {
            InteractionButtons[i].interactable = Mood.currentMood == (eCatInteraction)i;
        }
    }

    public void SetNameTagActive(bool active)
    {
        NameTag.SetActive(active);
    }

    public void DisableMenuInteraction()
    {
        // Index 0 is skipped here too and keeps whatever state it had.
        for (int i = 1; i < InteractionButtons.Length; i++)
        {
            InteractionButtons[i].interactable = false;
        }
        NameTag.SetActive(false);
    }
}
