/*
 * Shows the flag sprite matching LanguageWizard.currentLanguage on this Image, falling back to
 * englishFlag, on enable and on each language change.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetLanguageFlag : MonoBehaviour
{
    public languageFlag[] allFlags;
    public Sprite englishFlag;

    private Image flag;

    private void Start()
    {
        LanguageWizard.LanguageChanged += SetFlag;
    }

    private void OnDestroy()
    {
        LanguageWizard.LanguageChanged -= SetFlag;
    }

    private void OnEnable()
    {
        SetFlag();
    }

    private void SetFlag()
    {
        // OnEnable runs before Start, so the Image is fetched here on first use.
        if (flag == null)
        {
            flag = GetComponent<Image>();
        }
        for (int i = 0; i < allFlags.Length; i++)
        {
            if (allFlags[i].language == LanguageWizard.currentLanguage)
            {
                flag.sprite = allFlags[i].flag;
                return;
            }
        }
        flag.sprite = englishFlag;
    }
}
