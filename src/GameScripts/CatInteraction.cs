/*
 * Routes a care action for a Kitty or a Doggo to the matching canvas panel. For Pet, Feed and Wash
 * it first sets the static CatInteractionUI flags OnInteraction and checkMouseDown, then opens
 * that panel through CanvasManager. Normal does nothing. Only the Kitty overload also shows the
 * tap UI at the cat. instance is assigned in Start, so callers must wait until Start has run.
 */
using System;
using UnityEngine;

public class CatInteraction : MonoBehaviour
{

	[SerializeField]
	private CatInteractionUI catInteractionUI;

	public static CatInteraction instance;
	private void Start()
	{
		instance = this;
	}

	public void CallCatInteraction(Kitty Caller, eCatInteraction interaction, Action EndCallBack = null)
	{

		// Runs before the switch, so the tap UI appears for every interaction, Normal included.
		TapInteraction(Caller);

		switch (interaction)
		{
			case eCatInteraction.Normal:
				break;
			case eCatInteraction.Pet:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
				CanvasManager.instance.catInteraction.EnablePetUI(Caller);
				break;
			case eCatInteraction.Feed:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
                CanvasManager.instance.catInteraction.EnableFeedUI(Caller);
                break;
			case eCatInteraction.Wash:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
				CanvasManager.instance.catInteraction.EnableWashUI(Caller);
				break;
		}

	}


	public void CallCatInteraction(Doggo Caller, eCatInteraction interaction, Action EndCallBack = null)
	{

		switch (interaction)
		{
			case eCatInteraction.Normal:
				break;
			case eCatInteraction.Pet:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
				CanvasManager.instance.catInteraction.EnablePetUI(Caller);
			break;
			case eCatInteraction.Feed:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
				CanvasManager.instance.catInteraction.EnableFeedUI(Caller);
				break;
			case eCatInteraction.Wash:
				CatInteractionUI.OnInteraction = true;
				CatInteractionUI.checkMouseDown = true;
				CanvasManager.instance.catInteraction.EnableWashUI(Caller);
				break;
		}

	}

	private void TapInteraction(Kitty Caller)
    {
		catInteractionUI.EnableUIAtPosition(Caller, true);
    }

}
