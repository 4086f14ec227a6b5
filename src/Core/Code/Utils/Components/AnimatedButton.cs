/*
 * A UI Button that scales to PressedScale times its Awake scale while pressed, if interactable,
 * and returns to that scale on any release.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class AnimatedButton : Button, IPointerDownHandler, IPointerUpHandler
{
    public float PressedScale = 0.9f;
    private Vector3 releasedScale;

    void Awake()
    {
        releasedScale = transform.localScale;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (IsInteractable())
        {
            transform.localScale = releasedScale * PressedScale;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        transform.localScale = releasedScale;
    }
}
