/*
 * Drags Content sideways by the pointer's movement, then snaps it to the nearest whole page from
 * the position it had in Awake.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIDragger : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public Transform Content;
    public float PageWidth = 700f;
    private Vector3 startPosition;
    private float lastPointerX;

    void Awake()
    {
        startPosition = Content.localPosition;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        lastPointerX = eventData.position.x;
    }

    public void OnDrag(PointerEventData eventData)
    {
        Content.localPosition += Vector3.right * (eventData.position.x - lastPointerX);
        lastPointerX = eventData.position.x;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        float offset = Content.localPosition.x - startPosition.x;
        // Example with PageWidth 700: an offset of -1100 gives -1.57, rounded to -2, so Content
        // rests 1400 left of the start. An offset of exactly 350 gives 0.5, which rounds to 0.
        Content.localPosition = startPosition + Vector3.right * Mathf.Round(offset / PageWidth) * PageWidth;
    }

    public void ResetContent()
    {
        Content.localPosition = startPosition;
    }
}
