/*
 * Grants all items, coins, gems and cats when GetItemsAndCurrency is called, and decides whether
 * its own object is shown.
 */
using UnityEngine;

public class GetAllItems : MonoBehaviour
{
    public bool show;
    private CanvasGroup canvasG;
    private bool checkForUpdate = false;
    
    void Start()
    {   
        // Disables itself when show is off or room 0 already has all its items unlocked.
        if (!show || ItemManager.GetTotalUnlockedItemsOnRoom(0) == ItemManager.RoomItemLimit[0])
        {
            this.gameObject.SetActive(false);
            return;
        }

        // With three or fewer travels, it stays invisible and non-interactable, and Update polls
        // until the count exceeds three.
        if (CatTravelController.TravelCount <= 3)
        {
            canvasG = GetComponent<CanvasGroup>();
            canvasG.alpha = 0;
            canvasG.interactable = false;

            checkForUpdate = true;
            return;
        }

        
    }

    public void GetItemsAndCurrency()
    {
        ItemManager.UnlockAllItems(0);
        ItemManager.UnlockAllItems(1);
        ItemManager.UnlockAllItems(2);
        Inventory.AddCoins(100000);
        Inventory.AddGem(10000);

        for (int i = 0; i < CatManager.MaxCats; i++)
        {
            // Sets the stored flag to 1 for every cat index from 0 to MaxCats - 1.
            HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, i, 1);
        }


        CatManager.CloudSaveCheck();
        KittyShuffle.Shuffle();
        CanvasManager.instance.ReloadRoom();
        this.gameObject.SetActive(false);
    }

    public void Update()
    {
        if (!checkForUpdate)
        {
            return;
        }

        if (CatTravelController.TravelCount > 3)
        {
            canvasG.alpha = 1f;
            canvasG.interactable = true;
            checkForUpdate = false;
        }
    }
}
