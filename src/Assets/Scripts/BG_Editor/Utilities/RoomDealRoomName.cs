/*
 * On enable, shows the quoted name of the room stored under RoomDealRoom.
 */
using TMPro;
using UnityEngine;

public class RoomDealRoomName : MonoBehaviour
{
	public TextMeshProUGUI roomText;

	void OnEnable()
	{
		this.roomText.UpdateText("\"" + LanguageWizard.GetGameRoomName(PlayerPrefs.GetInt("RoomDealRoom", 0)) + "\"", 1);
	}
}
