/*
 * Shows the localized text for id in label, reapplying the font and material from LanguageWizard
 * each time the language changes.
 */
using static Google2u.Game;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GameTextLabel : MonoBehaviour
{
    public rowIds id;
    public TextMeshProUGUI label;

    public int MaterialId;
    
    void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy, so the label also updates while disabled.
        LanguageWizard.LanguageChanged += UpdateText;
        UpdateText();
    }

    void OnEnable()
    {
        label.SetAllDirty();
    }

    void OnDestroy()
    {
        LanguageWizard.LanguageChanged -= UpdateText;
    }

    void UpdateText()
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        label.UpdateText(LanguageWizard.GetGameText(id));
    }
}
