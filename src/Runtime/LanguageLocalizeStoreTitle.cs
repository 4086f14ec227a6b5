using UnityEngine;
using TMPro;

/// <summary>
/// Draws only when enabled and does not listen for LanguageChanged, so a language switch shows up
/// the next time the label is enabled.
/// </summary>
public class LanguageLocalizeStoreTitle : MonoBehaviour {

    public TextMeshProUGUI label;
    public string id;
    public string addAtTheEnd;
    public int MaterialId;

    private void OnEnable()
    {
        DrawText();
    }
    //when we call this function we really need to change the  Font style
    private void DrawText()
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontSharedMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        // Reads the Store table instead of the Game table.
        label.UpdateText(LanguageWizard.GetStoreText(id) + addAtTheEnd);
    }
}
