/*
 * Justifies the attached TextMeshPro text when the current language is Korean and centres it
 * otherwise, checking each time the object is enabled. The component is looked up on first use and
 * cached.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class KoreanJustified : MonoBehaviour 
{
    private TextMeshProUGUI text;

    void OnEnable()
    {
		if (text == null) 
		{
			text = GetComponent<TextMeshProUGUI>();
		}
        if (LanguageWizard.GetCurrentLanguageID() == LanguageWizard.GetLanguageID(SystemLanguage.Korean))
        {
			text.alignment = TextAlignmentOptions.Justified;
        }
        else
        {
			text.alignment =  TextAlignmentOptions.Center;
        }
    }
}
