/*
 * Works like the single-id label, but picks one of several text ids at random on every redraw, so
 * each enable or language change may show a different line. The id array must not be empty.
 */
using UnityEngine;
using TMPro;

public class LanguageLocalizeRandom : MonoBehaviour {

    public TextMeshProUGUI label;
    public string[] id;
    public string addAtTheEnd;
    public int MaterialId;

    private void OnEnable()
    {
        LanguageWizard.LanguageChanged += DrawText;
        DrawText();
    }

    //when we call this function we really need to change the  Font style
    private void DrawText()
    {
        label.font = LanguageWizard.CurrentFont;
        label.fontSharedMaterial = LanguageWizard.MaterialPack.GetMaterial(MaterialId);
        label.UpdateText(LanguageWizard.GetGameText(id[Random.Range(0, id.Length)]) + addAtTheEnd);
    }

    private void OnDisable()
    {
        LanguageWizard.LanguageChanged -= DrawText;
    }

}
