/*
 * Switches the assigned toOpen object on whenever OpenObj is called; nothing here turns it back
 * off.
 */
using UnityEngine;

public class OpenOnCall : MonoBehaviour {

    public GameObject toOpen;

    public void OpenObj()
    {
        toOpen.SetActive(true);
    }

}
