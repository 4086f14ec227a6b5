/*
 * Calls NotificationMngr.CancelNotifications whenever the app resumes from pause; TestShare shares
 * an image with a fixed caption.
 */
using UnityEngine;

public class TestNotifications : MonoBehaviour
{
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
        }
        else
        {
            NotificationMngr.CancelNotifications();
        }

       
    }

    public void TestShare(Texture2D image)
    {
           SocialShareState.ShareMedia("hellooooo", image, null, null);
    }
}
