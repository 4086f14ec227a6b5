/*
 * Scrolls a RawImage's texture by shifting its uvRect offset every frame by speed times deltaTime;
 * only speed.x and speed.y are read.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RawImageScroller : MonoBehaviour
{
    public RawImage source;
    public Vector3 speed;

    void LateUpdate()
    {
        source.uvRect = new Rect(source.uvRect.x + (speed.x * Time.deltaTime), source.uvRect.y + (speed.y * Time.deltaTime), source.uvRect.width, source.uvRect.height);
    }
}
