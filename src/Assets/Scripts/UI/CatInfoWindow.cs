/*
 * Shows the details window for one cat. CallInfo, reached through CanvasManager.EnableCatInfo,
 * fills the name, description and DoggoUI preview for the current room and decides whether the
 * choose button works. ChangeDog steps through unlocked cats with wrap-around. SetName stores a
 * custom name per cat and room and raises NameChanged. ChoseDog passes the ID to Doggo.
 */
using GARRANIX;


using TMPro;

using UnityEngine;
using UnityEngine.UI;

public class CatInfoWindow : MonoBehaviour
{
    [SerializeField]
    private Image CatProfileImage;

    [SerializeField]
    private TMP_InputField nameLabel;
    public int ID;

    [SerializeField]
    private TextMeshProUGUI MementoMessage;

    public Button choseDogBTN;
    public DoggoUI dogUI;

    public delegate void CatInfoEvent(CatInfoWindow CatInfoWindow);

    public static event CatInfoEvent NameChanged;

    public void CallInfo(int CatId)
    {
        gameObject.SetActive(true);
        ExtensionMethods.UpdateText(nameLabel, LanguageWizard.GetDogName(CatId, RoomController.CurrentRoomID), 0);
        ID = CatId;
        dogUI.SetDog(ID, -1);
        ExtensionMethods.UpdateText(MementoMessage, LanguageWizard.GetDogDescription(CatId, RoomController.CurrentRoomID), 0);

        // Choosing is blocked when this cat is already the chosen dog, or while this room's
        // "SteallingRoom_" end time is still in the future.
        if (ID == Doggo.instance.GetDog() || DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) > UnbiasedTime.Instance.Now())
        {
            choseDogBTN.interactable = false;
        }
        else
        {
            choseDogBTN.interactable = true;
        }
    }

    public void ChangeDog(int value = 0)
    {
        int unlockedIndex = CatManager.UnlockedCats.IndexOf(ID);
        // Adding Count before the modulo keeps a backward step non-negative. Example: Count 5,
        // index 0, value -1 gives (5 + 0 - 1) % 5 = 4, the last unlocked cat. An ID not in the
        // list gives IndexOf -1, so value 1 lands on index 0.
        int newIndex = (CatManager.UnlockedCats.Count + unlockedIndex + value) % CatManager.UnlockedCats.Count;
        int newID = CatManager.UnlockedCats[newIndex];
        CallInfo(newID);
    }

    public void Close()
    {
    }

    public void CallTarget()
    {
        PopUpManager.instance.CloseAll();
        if (CatInteractionUI.lastKitty != null)
        {
            CatInteractionUI.lastKitty.UnselectCat();
        }
        SceneCatController.instance.FindMyKitty(ID);
    }

    public void SetName(string NewName)
    {
        Debug.Log(nameLabel.text);
        bool emptyname = true;
        // Emptiness is judged on the input field's text, not on NewName; text made only of spaces
        // counts as empty.
        for (int i = 0; i < nameLabel.text.Length; i++)
        {
            if (nameLabel.text[i] != ' ')
            {
                emptyname = false;
                break;
            }
        }

        if (NewName != string.Empty && emptyname == false)
        {
            PlayerPrefs.SetString("DOGCUSTOMNAME_" + ID + "Room_" + RoomController.CurrentRoomID, nameLabel.text);
        }
        else
        {
            ExtensionMethods.UpdateText(nameLabel, LanguageWizard.GetDogName(ID, RoomController.CurrentRoomID), 0);
            PlayerPrefs.SetString("DOGCUSTOMNAME_" + ID + "Room_" + RoomController.CurrentRoomID, nameLabel.text);
        }
        if (NameChanged != null)
        {
            NameChanged.Invoke(this);
        }
    }

    public void ChoseDog()
    {
        PopUpManager.instance.CloseAll();
        Doggo.instance.SetDog(ID);
    }
}
