using UnityEngine;
using LifeCycler = SpecialRoomItemLifeCycler;


/// <summary>
/// Add a component like this one to anything you want to animate at the specialRoom UI.
/// </summary>

public class SpecialRoomItem : MonoBehaviour
{

    /// <summary>
    /// trigger if you want to activate the trigger event.
    /// </summary>
    public virtual void TriggerItem()
    {

    }
    /// <summary>
    /// called from AddItemOnSpecialRoom after the cat walks and finish playing idle or default animation. 
    /// We suggest to use this function to do whatever you want to do with your object on the room.
    /// </summary>
    public virtual void EnableItem()
    {
        // The base version only shows the object; overrides that skip base must activate it
        // themselves.
        this.gameObject.SetActive(true);
    }
    /// <summary>
    /// called from LifeCycler to deactivate an active item when a new item is called to AddItemOnSpecialRoom.
    /// if you need to do something when you deactivate your object (Like sending the cat home) please attach any 
    /// additional component (Like KittyTravelToContainer) to your object in stead of overwritting this.
    /// </summary>
    public virtual void DisableItem()
    {
        // Deactivating also stops any coroutines running on this object's components.
        this.gameObject.SetActive(false);
    }

}
