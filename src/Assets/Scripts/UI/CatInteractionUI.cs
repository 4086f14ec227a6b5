/*
 * Keeps the single selected cat in the static lastKitty and drives its interaction window.
 * EnableUIAtPosition selects a cat: it locks camera drag, can zoom, places the window and raises
 * CatSelected; DisableUI reverses this. The pet, wash and feed methods start their interaction
 * components with InteractionFinished as the callback. Only the Kitty overloads also set
 * lastKitty. FixedUpdate clears the static OnInteraction once the interaction has ended and the
 * mouse is released.
 */
using UnityEngine;

public class CatInteractionUI : MonoBehaviour
{
    public Transform InteractionWindow;

    public delegate void CatInteracetionEvent(int ID);

    public static CatInteracetionEvent CatUnselected;
    public static CatInteracetionEvent CatSelected;

    public CatPetinteraction catPetInteraction;
    public CatFeedInteraction catFeedInteraction;
    public CatWashInteraction catWashInteraction;

    public CameraFocus cameraFocus;

    public static bool OnInteraction;
    /// <summary>
    /// Cleared by every InteractionFinished overload; FixedUpdate needs it false before it can
    /// clear OnInteraction.
    /// </summary>
    public static bool checkMouseDown;

    public static Kitty lastKitty = null;

    public void EnableUIAtPosition(Kitty CatCaller, bool ZoomForced = true)
    {
        // Selecting the cat that is already selected does nothing. Swapping to another cat calls
        // OnCatSwaped on the old one without DisableUI, so camera drag stays locked.
        if (lastKitty != CatCaller)
        {
            CameraDrag.Locked = true;
            if (lastKitty != null)
            {
                lastKitty.OnCatSwaped();
            }

            if (ZoomForced)
            {
                cameraFocus.CallTargetAndZoom(CatCaller.transform, null, 0.7f);
            }

            InteractionWindow.position = CatCaller.transform.position;
            InteractionWindow.gameObject.SetActive(true);
            lastKitty = CatCaller;
            if (CatSelected != null)
            {
                CatSelected.Invoke(CatCaller.SkinID);
            }
        }
    }

    public void TriggerMenuInteraction()
    {
        if (lastKitty != null)
        {
            lastKitty.CatOptionCanvas.SetGroupActive(eCatMenus.Interactable, true);
        }
    }

    public void DisableUI()
    {
        // Does nothing when no cat is selected; otherwise it unlocks drag, hides the window,
        // unfocuses the camera and tells the cat it was unselected.
        if (lastKitty != null)
        {
            CameraDrag.Locked = false;
            InteractionWindow.gameObject.SetActive(false);
            cameraFocus.CallUnfocus(null);
            lastKitty.OnCatUnselected();
            lastKitty = null;
        }
    }

    public bool CanCatTravel()
    {
        return lastKitty != null && CatTravelController.CanTravel();
    }

    public bool CallCatTravel()
    {
        // Travel needs a selected cat and CatTravelController's permission. A sent cat is
        // deselected, and true reports the send.
        if (lastKitty != null && CatTravelController.CanTravel())
        {
            CatTravelController.Travel(lastKitty.SkinID);
            DisableUI();
            return true;
        }
        return false;
    }

    public void TrySendCatTravel()
    {
        // The reference is kept first because CallCatTravel, through DisableUI, sets lastKitty to
        // null.
        Kitty sentKitty = lastKitty;
        if (CallCatTravel())
        {
            sentKitty.CatOptionCanvas.gameObject.SetActive(false);
            Debug.Log("Cat Send");
        }
    }

    public void EnablePetUI(Kitty caller)
    {
        lastKitty = caller;
        catPetInteraction.StartPetting(caller, InteractionFinished);
    }

    public void EnablePetUI(Doggo caller)
    {
        catPetInteraction.StartPetting(caller, InteractionFinished);
    }

    public void InteractionFinished(Kitty caller)
    {
        // Resets the cat's thought sprite, stand animation, buttons and portal after a pet, wash
        // or feed interaction.
        checkMouseDown = false;
        caller.Mood.UpdateThinkSprite();
        caller.RunStandAnimation();
        caller.CatOptionCanvas.UpdateInteractionButtons();
        caller.TryEnablePortal();
    }

    public void InteractionFinished(Doggo caller)
    {
        checkMouseDown = false;
    }

    public void EnableWashUI(Kitty caller)
    {
        lastKitty = caller;
        catWashInteraction.StartWashing(caller, InteractionFinished);
    }

    public void EnableWashUI(Doggo caller)
    {
        catWashInteraction.StartWashing(caller, InteractionFinished);
    }

    public void EnableFeedUI(Kitty caller)
    {
        lastKitty = caller;
        catFeedInteraction.StartFeeding(caller, InteractionFinished);
    }

    public void EnableFeedUI(Doggo caller)
    {
        catFeedInteraction.StartFeeding(caller, InteractionFinished);
    }

    public void CallCatInfo()
    {
        if (lastKitty != null)
        {
            CanvasManager.instance.EnableCatInfo(lastKitty.SkinID);
        }
    }

    private void FixedUpdate()
    {
        // OnInteraction ends only after InteractionFinished has cleared checkMouseDown and the
        // left mouse button is up.
        if (OnInteraction && checkMouseDown == false && Input.GetMouseButton(0) == false)
        {
            OnInteraction = false;
        }
    }
}
