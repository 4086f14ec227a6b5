// Stand-in for the native share sheet behind SocialShareState: the user shares at once.
using System;
using UnityEngine;

public static class ShareSheet
{
    public static void Share(string text, Texture2D image, Action onShared)
    {
        Engine.Record("share: " + text + (image != null ? " [image " + image.width + "x" + image.height + "]" : ""));
        if (onShared != null)
            onShared();
    }
}
