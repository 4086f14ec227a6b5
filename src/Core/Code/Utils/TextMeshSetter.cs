/*
 * Sets the label text, switching font and material to LanguageWizard's current ones only when the
 * font differs.
 */
using TMPro;
using UnityEngine;

public class TextMeshSetter : MonoBehaviour
{
    public TextMeshProUGUI label;
    public int MaterialId;

    public void SetText(string text)
    {
        if (label.font != LanguageWizard.CurrentFont)
        {
            label.font = LanguageWizard.CurrentFont;
            label.fontMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        }
        label.text = text;
    }
}
