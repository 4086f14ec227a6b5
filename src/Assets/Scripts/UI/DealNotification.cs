/*
 * Shows or hides its own game object on request.
 */
using UnityEngine;

public class DealNotification : MonoBehaviour
{
    public void EnableDeal()
    {
        gameObject.SetActive(true);
    }

    public void DisableDeal()
    {
        gameObject.SetActive(false);
    }
}
