/*
 * Copies the whole screen, or the screen area covered by a RectTransform, into a new Texture2D
 * handed to a callback. Capture waits for the end of the frame so ReadPixels sees the finished
 * image.
 */
using System;
using System.Collections;
using UnityEngine;

public class ScreenTaker : MonoBehaviour
{
    public static ScreenTaker instance;

    void Awake()
    {
        instance = this;
    }

    public void CaptureScreen(Action<Texture2D> OnCaptured, TextureFormat format)
    {
        StartCoroutine(Capture(new Rect(0, 0, Screen.width, Screen.height), OnCaptured, format));
    }

    // the area's screen rectangle as seen by the camera that draws it
    public void CaptureRect(RectTransform area, Action<Texture2D> OnCaptured, TextureFormat format, Camera camera)
    {
        Vector3[] corners = new Vector3[4];
        area.GetWorldCorners(corners);
        // GetWorldCorners lists bottom-left first and top-right third, so min and max span the
        // area.
        Vector3 min = camera.WorldToScreenPoint(corners[0]);
        Vector3 max = camera.WorldToScreenPoint(corners[2]);
        StartCoroutine(Capture(new Rect(min.x, min.y, max.x - min.x, max.y - min.y), OnCaptured, format));
    }

    IEnumerator Capture(Rect rect, Action<Texture2D> OnCaptured, TextureFormat format)
    {
        yield return new WaitForEndOfFrame();
        // Sizes are truncated: an area 200.6 pixels wide gives a 200-pixel texture.
        Texture2D shot = new Texture2D((int)rect.width, (int)rect.height, format, false);
        shot.ReadPixels(rect, 0, 0);
        shot.Apply();
        OnCaptured(shot);
    }
}
