/*
 * Shows the secret object on every trigger. Only the first trigger for the current room and
 * SecretID stores a PlayerPrefs flag, plays the reveal sound and opens the room selector to
 * announce the new secret gem.
 */
using UnityEngine;

// On the room prefab (RoomObject.RoomPuzzleObject): a solved puzzle reveals the room's secret.
public class RoomPuzzleAction : MonoBehaviour
{
    public int SecretID;
    public GameObject SecretObject;

    public void Trigger()
    {
        string key = "SecretGems_R" + RoomController.CurrentRoomID + "_S" + SecretID;
        SecretObject.SetActive(true);
        if (PlayerPrefs.GetInt(key) == 1)
        {
            return;
        }
        PlayerPrefs.SetInt(key, 1);
        SoundManager.instance.PlaySound(eSoundClips.BFD_puzzle_destapado);
        CanvasManager.instance.EnableRoomSelector();
        CanvasManager.instance.RoomSelector.GetComponent<RoomSelectorUI>().NewSecretGemBFD(RoomController.CurrentRoomID, SecretID);
    }
}
