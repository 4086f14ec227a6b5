/*
 * Refreshes the catalog window each time it is enabled: it updates the count label, installs
 * UpdatePageCounter as the PageChanged handler and shows one page dot per page. It then resets and
 * redraws both pages. UpdatePageCounter moves the index token into the dot for the reported page.
 */
using TMPro;

using UnityEngine;

public class CatLogWindow : MonoBehaviour
{
    public Transform PageIndexToken;
    public TextMeshProUGUI CatCountLabel;

    public CatLogPage[] pages;
    public Transform[] PageCircles;
    public Transform Selector;

    private int dogITTBFD;
    private bool sceneChanged;

    private void OnEnable()
    {
        if (CatCountLabel != null)
        {
            CatCountLabel.text = CatManager.UnlockedCats.Count + "/" + CatManager.MaxCats;
        }

        dogITTBFD = Mathf.Clamp(PlayerPrefs.GetInt("DogBFDCatalog", -1), 0, 100);
        int goToPage = CatManager.CatItt(dogITTBFD) / CatLogPage.totalSlots;

        // Moves each page back by the last centred page number. Each page goes through
        // ForceToPage's single wrap, so pages end near their start rather than exactly at 0.
        ChangePage(-CatLogPage.mainPage);

        if (PlayerPrefs.HasKey("DogBFDCatalog"))
        {
            Debug.LogWarning("DogPlace :" + (PlayerPrefs.GetInt("DogBFDCatalog", -1)));
        }
        // Plain assignment replaces any earlier PageChanged handler.
        CatLogPage.PageChanged = UpdatePageCounter;

        CleanPageCounters();
        // Adding 99 overflows any valid page once there are at most 99 pages, so pages[0] wraps to
        // page 0. The zero step that follows changes nothing in range, and pages[1] keeps its
        // number from ChangePage.
        pages[0].ForceToPage(99);
        pages[0].ForceToPage(0);
        pages[0].DrawItems();
        pages[1].DrawItems();
    }

    private void CleanPageCounters()
    {
        for (int i = 0; i < PageCircles.Length; i++)
        {
            // Dots past PageLimit are hidden, so PageCircles needs at least PageLimit entries for
            // every page to show.
            if (i < CatLogPage.PageLimit)
            {
                PageCircles[i].gameObject.SetActive(true);
            }
            else
            {
                PageCircles[i].gameObject.SetActive(false);
            }
        }
    }

    public void ChangePage(int PagesToMove)
    {
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].ForceToPage(PagesToMove);
            pages[i].DrawItems();
        }
    }

    private void UpdatePageCounter(int Page)
    {
        Debug.LogWarning("Page :" + Page);
        // Page must index PageCircles. The token is reparented and zeroed to sit centred on that
        // dot.
        PageIndexToken.SetParent(PageCircles[Page]);
        PageIndexToken.localPosition = Vector3.zero;
    }
}
