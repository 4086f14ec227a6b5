using System;
using UnityEngine;

public static class SocialShareState
{
    // opens the share sheet; once shared, the given group stops taking input and the callback runs
    public static void ShareMedia(string text, Texture2D image, CanvasGroup toDisableAtEnd, Action OnShared)
    {
        ShareSheet.Share(text, image, delegate
        {
            if (toDisableAtEnd != null)
            {
                toDisableAtEnd.interactable = false;
                toDisableAtEnd.blocksRaycasts = false;
            }
            if (OnShared != null)
                OnShared();
        });
    }
}
