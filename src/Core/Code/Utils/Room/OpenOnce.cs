/*
 * Shows the listed objects the first time this is enabled; a PlayerPrefs flag under
 * playerPrefString then blocks later showings, even across sessions.
 */
using UnityEngine;

public class OpenOnce : MonoBehaviour {

    public GameObject[] gameobjectsToShow;
    public string playerPrefString = "X";

    private void OnEnable()
    {
        if (PlayerPrefs.GetInt(playerPrefString, 0) == 0)
        {
            PlayerPrefs.SetInt(playerPrefString, 1);

            for (int i = 0; i < gameobjectsToShow.Length; i++)
            {
                gameobjectsToShow[i].SetActive(true);
            }
        }
    }

}
