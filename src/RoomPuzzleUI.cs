/*
 * Keeps one room puzzle instance for the current room. On enable it either reuses the puzzle
 * loaded for RoomController.CurrentRoomID, or purges it and loads that room's prefab from
 * Resources. It also caches the SceneCats object for the static toggle.
 */
using UnityEngine;

public class RoomPuzzleUI: MonoBehaviour
{
	public RoomPuzzle ActivePuzzle;
	public Transform PuzzleParent;
	private int LastLoadedRoom = -1;
	private static GameObject SceneCats;
	void OnEnable ()
	{
		EnableRoomPuzzle ();
        SceneCats = GameObject.Find("SceneCats");
    }
	public void EnableRoomPuzzle ()
	{
		gameObject.SetActive (true);
		if (ActivePuzzle == null) {
			LoadPuzzle (RoomController.CurrentRoomID);
		} else if (LastLoadedRoom != RoomController.CurrentRoomID) {
			if (ActivePuzzle != null) {
				ActivePuzzle.Purge ();
			}
			LoadPuzzle (RoomController.CurrentRoomID);
		} else {
			ActivePuzzle.Open (this);
		}
	}

	void LoadPuzzle (int Room)
	{
		LastLoadedRoom = Room;
		// The prefab path is built from the room id, so room 3 loads RoomPuzzles/RoomPuzzle_3.
		ActivePuzzle = Resources.Load<RoomPuzzle> ("RoomPuzzles/RoomPuzzle_" + Room);
		ActivePuzzle = Instantiate (ActivePuzzle, PuzzleParent);
		ActivePuzzle.Open (this);
	}

	void UnloadPuzzle ()
	{
		if (ActivePuzzle != null) {
			ActivePuzzle.Purge ();
		}
	}
    public static void SceneCatsEnabled(bool value)
    {
        // SceneCats is only assigned in OnEnable, so an instance must have been enabled before
        // this is called.
        SceneCats.SetActive(value);
    }
}
