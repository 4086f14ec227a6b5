/*
 * Keeps a TextMeshPro label showing the localized text for id plus a suffix. While enabled, it
 * redraws with the current font and material whenever the language changes, then raises
 * TextChanged.
 */
using UnityEngine;
using TMPro;

public class LanguageLocalize : MonoBehaviour {

    public delegate void LanguageLocalizer(LanguageLocalize LabelLocalizer);
    public event LanguageLocalizer TextChanged;

    public TextMeshProUGUI label;
    public string id;
    public string addAtTheEnd;
    public int MaterialId;

    private void OnEnable()
    {
        LanguageWizard.LanguageChanged += DrawText;
        // Draws at once, because a language change made while disabled was never heard.
        DrawText();
    }

    //when we call this function we really need to change the  Font style
    private void DrawText()
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontSharedMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        label.UpdateText(LanguageWizard.GetGameText(id) + addAtTheEnd);
        if (TextChanged != null) TextChanged(this);
    }

    private void OnDisable()
    {
        LanguageWizard.LanguageChanged -= DrawText;
    }

}
