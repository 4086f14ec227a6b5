/*
 * Opens CanvasManager's SafeWindow popup and plays a soft metal tap sound.
 */
using UnityEngine;

public class OpenCanvas : MonoBehaviour
{
    public void OpenSafeBox()
    {
        PopUpManager.instance.OpenPopUp(CanvasManager.instance.SafeWindow);
        SoundManager.instance.PlaySound(eSoundClips.TAP_METAL_SOFT_RR2_POST);
    }
}
