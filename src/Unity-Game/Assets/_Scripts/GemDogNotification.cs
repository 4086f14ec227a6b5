/*
 * Tapping the notification barks and focuses the gem dog. When another room is showing, it first
 * loads the spawn room, and a one-shot OnRoomLoaded handler opens the store once that room has
 * loaded.
 */
using UnityEngine;

public class GemDogNotification : MonoBehaviour
{ 
    public void OnTap ()
    {
        SoundManager.instance.PlaySound (Doggo.RandomBark ());

        if (RoomController.CurrentRoomID != GemDogManager.SpawnRoom) {
            RoomController.OnRoomLoaded += FocusGemDog;
            CanvasManager.instance.CallCanvasLoadRoom (GemDogManager.SpawnRoom);
        } else {
            GemDogManager.instance.FocusGemDog ();
        }
    }

	void FocusGemDog (RoomObject LoadedRoom)
    {    
        RoomController.OnRoomLoaded -= FocusGemDog;
        GemDogManager.instance.FocusGemDog ();    
	}

	public void OpenGemStore ()
	{
		PopUpManager.instance.CloseAllAndOpen (GemDogManager.instance.DogUI.gameObject);
		this.gameObject.SetActive (false);
	}


}
