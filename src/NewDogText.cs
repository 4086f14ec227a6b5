/*
 * Refreshes the heading with the localized "new_cat" text, switching the object off and back on
 * around the update.
 */
using UnityEngine;
using TMPro;
using TMPro.Examples;

public class NewDogText : MonoBehaviour {

	public TextMeshProUGUI topTxt;
	public SkewTextExample skew;
	
	public void UpdateTexts()
    {
      topTxt.gameObject.SetActive(false);

      topTxt.UpdateText(LanguageWizard.GetGameText("new_cat"), 8);
      topTxt.gameObject.SetActive(true);
    }
}
