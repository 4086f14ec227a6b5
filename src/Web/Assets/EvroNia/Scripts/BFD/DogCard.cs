/*
 * Shows a dog's card with one random background and the dog's name and description for the current
 * room. Disabling the card closes all popups and opens the dog log.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DogCard : MonoBehaviour
{
    public GameObject DogLog;
    public GameObject[] backgrounds;
    public GameObject shareBTN;
    public TextMeshProUGUI dogName;
    public TextMeshProUGUI dogText;
    public DoggoUI uiDOG;
    

    public void OpenCard(int id)
    {
        // Exactly one background ends up active, e.g. with 3 backgrounds the index is 0 to 2.
        int v = UnityEngine.Random.Range(0, backgrounds.Length);

        for (int i = 0; i < backgrounds.Length; i++)
        {
            backgrounds[i].SetActive(i == v);
        }

        uiDOG.SetDog(id);
        dogName.UpdateText(LanguageWizard.GetDogName(id, RoomController.CurrentRoomID));
        dogText.UpdateText(LanguageWizard.GetDogDescription(id, RoomController.CurrentRoomID));
        shareBTN.SetActive(true);
    }

    public void OnDisable()
    {
        CloseCard(DogLog);
    }

    public void CloseCard(GameObject catALog)
    {
        PopUpManager.instance.CloseAllAndOpen(catALog);
    }
}
