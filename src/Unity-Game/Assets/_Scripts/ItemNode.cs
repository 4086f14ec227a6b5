/*
 * Displays one item slot in a room. InitItem shows unlocked items when the room loads.
 * UpdateItemNode reveals a newly unlocked item by focusing the camera with TriggerEnable as the
 * callback. The reveal plays sounds and particles, raises OnItemSpawned, and shows a full-room
 * popup once the room reaches its item limit. MainDisabled keeps the renderer off while the object
 * itself still activates.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemNode : MonoBehaviour
{
    [SerializeField]
    private SpriteRenderer lRenderer;
    [SerializeField]
    public int LocalID;

    public delegate void SceneItemEvent(ItemNode node);
    /// <summary>
    /// Public static delegate that is invoked with the node on every reveal; any code can assign or
    /// invoke it.
    /// </summary>
    public static SceneItemEvent OnItemSpawned;

    public bool MainDisabled = false;

    public void InitItem()
    {
        if (ItemManager.IsItemUnlocked(LocalID, RoomController.CurrentRoom.data.RoomID))
        {
            if (!MainDisabled) {
                lRenderer.enabled = true;
                if (lRenderer != null)
                {
                    lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomController.CurrentRoom.data.RoomID);
                }
            }
            gameObject.SetActive(true);
        }
        else
        {
            lRenderer.sprite = null;
            lRenderer.enabled = false;
            gameObject.SetActive(false);
        }
    }

    public void UpdateItemNode()
    {
        if (ItemManager.IsItemUnlocked(LocalID, RoomController.CurrentRoomID))
        {
            // Only hidden nodes run the reveal; the sprite is assigned first so it is ready when
            // the renderer turns on.
            if (!gameObject.activeInHierarchy)
            {   
                if (!MainDisabled)             
                {
                    lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomController.CurrentRoom.data.RoomID);
                }
                // The camera focus receives TriggerEnable as a callback, so the reveal does not
                // happen in this method.
                CanvasManager.instance.focus.CallTarget(this.transform, TriggerEnable);
            }
        }
        else
        {
            lRenderer.sprite = null;
            lRenderer.enabled = false;
            gameObject.SetActive(false);
        }
    }


    private void TriggerEnable()
    {
        if (!MainDisabled) {
            lRenderer.enabled = true;
        }

        if (OnItemSpawned != null)
        {
            OnItemSpawned.Invoke(this);
        }

        gameObject.SetActive(true);
        // Integer Random.Range gives 0 to 9; values 6 to 9 pick ITEM_SPAWN1, a 40% chance.
        SoundManager.instance.PlaySound((Random.Range(0, 10) > 5 ? eSoundClips.ITEM_SPAWN1 : eSoundClips.ITEM_SPAWN2));
        SoundManager.instance.PlaySound(eSoundClips.ITEM_POOF);
        // The integer upper bound is exclusive, so this always passes 6.
        GameEmmiterController.instance.EmmitAtPosition(eEmitterType.Poof, this.transform.position, Random.Range(6, 7));
        if (ItemManager.GetTotalUnlockedItemsOnRoom(RoomController.CurrentRoomID) == ItemManager.RoomItemLimit[RoomController.CurrentRoomID])
        {
            StartCoroutine(ShowFullItemsPopUp(RoomController.CurrentRoomID));
        }

		// Placing item 49 in room 2 places the gem dog.
		if (RoomController.CurrentRoomID == 2 && LocalID == 49) {
			GemDogManager.instance.OnGemDogPlaced (49);
		}
    }

    /// <summary>
    /// Checks the count again after half a second. It then closes popups and waits a frame before
    /// opening the room UI.
    /// </summary>
    private IEnumerator ShowFullItemsPopUp(int roomID)
    {
        yield return new WaitForSeconds(0.5f);

        if (ItemManager.GetTotalUnlockedItemsOnRoom(roomID) == ItemManager.RoomItemLimit[roomID])
        {
            PopUpManager.instance.CloseAll();
            yield return null;
            PopUpManager.instance.roomUI.gameObject.SetActive(true);
            PopUpManager.instance.roomUI.TotalItemsBFD(roomID);
            UnityEngine.Analytics.Analytics.CustomEvent("AllItems_Room_" + roomID);

        }
    }

    /// <summary>
    /// Shows the item sprite for a given room without activating the object.
    /// </summary>
    public void ShowItem(int RoomID)
    {
        lRenderer.enabled = true;
        lRenderer.sprite = ItemManager.GetItemSprite(LocalID, RoomID);
    }

    public void HideItem()
    {
        lRenderer.sprite = null;
    }
}
