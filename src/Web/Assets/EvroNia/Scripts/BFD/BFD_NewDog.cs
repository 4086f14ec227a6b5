/*
 * Buys a random locked dog for the current room's gem price and plays its reveal. The reveal
 * closes the popups, unlocks the dog, shows the banner and puts the dog in the room. It then shows
 * the dog's card and stores its id under DogBFDCatalog. A failed gem purchase closes the popups
 * and opens the store instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class BFD_NewDog : MonoBehaviour
{
    public NewDogText newDogBFD;
    public DogCard dogCard;

    public void BuyDog()
    {
        if (Inventory.PurchaseWithGems(CatManager.costofDogPerRoom[RoomController.CurrentRoomID]))
        {
            // Picks uniformly from LockedDogs, which must not be empty.
            int dogID = CatManager.LockedDogs[UnityEngine.Random.Range(0, CatManager.LockedDogs.Count)];

            StartCoroutine(BuyNewDog(dogID));
            Analytics.CustomEvent("DogCount", new Dictionary<string, object>()
                {
                    {"Room", RoomController.CurrentRoomID},
                    {"Amount", CatManager.UnlockedCats.Count}
                });
            SoundManager.instance.PlaySound(eSoundClips.BFD_gato_nuevo);
        }
        else
        {
            PopUpManager.instance.CloseAll();
            CanvasManager.instance.EnableStore();
            SoundManager.instance.PlaySound(eSoundClips.Enter_Store);
        }
    }

    IEnumerator BuyNewDog(int value)
    {
        PopUpManager.instance.CloseAll();
        newDogBFD.UpdateTexts();
        ItemManager.UnlockDog(value);
        Doggo.instance.dogUI.gameObject.SetActive(false);
        newDogBFD.gameObject.SetActive(true);

        yield return new WaitForSeconds(0.3f);

        // A past stealing date (MinValue when no trip is set) means the dog is home, so it is set
        // directly; otherwise the room's dog is updated.
        if(DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) < UnbiasedTime.Instance.Now())
            Doggo.instance.SetDog(value);
        else
            RoomController.CurrentRoom.UpdateDog(value);

        Doggo.instance.dogUI.gameObject.SetActive(true);

        // The banner stays 1.2 seconds, and the card opens 0.3 seconds after the banner closes.
        yield return new WaitForSeconds(1.2f);

        newDogBFD.gameObject.SetActive(false);

        yield return new WaitForSeconds(0.3f);

        dogCard.gameObject.SetActive(true);
        dogCard.OpenCard(value);

        PlayerPrefs.SetInt("DogBFDCatalog", value);
    }
}
