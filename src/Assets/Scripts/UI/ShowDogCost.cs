/*
 * Shows the current room's dog price from CatManager.costofDogPerRoom, followed by an inline
 * sprite tag, each time the object is enabled.
 */
using UnityEngine;
using TMPro;

public class ShowDogCost : MonoBehaviour {

    public TextMeshProUGUI cost;

    private void OnEnable()
    {
        if (cost == null)
        {
            cost = GetComponent<TextMeshProUGUI>();
        }

        cost.text = CatManager.costofDogPerRoom[RoomController.CurrentRoomID] + "<sprite=26>";
    }
}
