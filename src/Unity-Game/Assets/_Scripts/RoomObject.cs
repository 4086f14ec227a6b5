/*
 * Root component of a loaded room prefab, holding its data, nodes and puzzle hooks. LoadRoom
 * numbers the child ItemNode and DogNode components by hierarchy order, initializes them and makes
 * this room's navigation info the master. UpdateItem and UpdateDog refresh a single node by that
 * number. UnloadRoom destroys the object and frees the room's atlas, and OnDestroy then calls
 * RoomController.Reload.
 */
using UnityEngine;

public class RoomObject : MonoBehaviour
{
    public RoomData data;
    public GameObject GemDogNode;
    public GameObject ItemNode;
    public GameObject DogNode;
    public RoomPuzzleAction RoomPuzzleObject;
    private ItemNode[] _roomItemNodes;
    private DogNode[] _roomDogNodes;
    public KleptoPolyNavInfo polyNavInfo;
    /// <summary>
    /// Cached on first access, so nodes added later are not included. Array order becomes LocalID:
    /// the third ItemNode child gets 2.
    /// </summary>
    private ItemNode[] roomItemNodes
    {
        get
        {
            if (_roomItemNodes == null)
            {
                _roomItemNodes = ItemNode.GetComponentsInChildren<ItemNode>();
            }
            return _roomItemNodes;
        }
    }

    private DogNode[] roomDogNodes
    {
        get
        {
            if (_roomDogNodes == null)
            {
                _roomDogNodes = DogNode.GetComponentsInChildren<DogNode>();
            }
            return _roomDogNodes;
        }
    }

    public int UniqueId;
    /// <summary>
    /// Read through DateEvents under a key that includes UniqueId.
    /// </summary>
    public System.DateTime roomPoopTimer { get { return DateEvents.GetDate("RoomPoopTimer_" + UniqueId); } }
    public SpecialRoomItem[] SpecialItems;
    public Transform[] SafeNodes;
    public Transform CatBoxNode;

    public GameObject logo;
    public void LoadRoom()
    {
        UpdateRoomItemNodes();
        UpdateRoomDogNodes();
        polyNavInfo.SetAsMaster();
    }

    public void UnloadRoom()
    {
        GameObject.Destroy(this.gameObject);
        ItemManager.UnloadAtlas(data.RoomID);
    }

    public Transform GetRandomSafeNode()
    {
        // The integer upper bound is exclusive, so any safe node can be picked; the array needs at
        // least one entry.
        return SafeNodes[Random.Range(0, SafeNodes.Length)];
    }

    public void UpdateItem(int ID)
    {
        // Only the upper bound is checked; IDs past the node count are ignored.
        if (ID < roomItemNodes.Length)
        {
            roomItemNodes[ID].UpdateItemNode();
        }
    }

    public void UpdateDog(int ID)
    {
        if (ID < roomDogNodes.Length)
        {
            roomDogNodes[ID].UpdateDogNode();
        }
    }
    public void OpenRoomPuzzleUI()
    {
        CanvasManager.instance.OpenRoomPuzzle();
    }

    private void UpdateRoomItemNodes()
    {
        for (int i = 0; i < roomItemNodes.Length; i++)
        {
            // Overwrites any LocalID set on the prefab with the child index.
            roomItemNodes[i].LocalID = i;
            roomItemNodes[i].InitItem();
        }
    }

    private void UpdateRoomDogNodes()
    {
        for (int i = 0; i < roomDogNodes.Length; i++)
        {
            roomDogNodes[i].LocalID = i;
            roomDogNodes[i].InitItem();
        }
    }

    /// <summary>
    /// Logs an error and returns null when the index is past the end.
    /// </summary>
    public SpecialRoomItem GetSpecialItem(int index)
    {
        if (index >= SpecialItems.Length)
        {
            Debug.LogError("Missing index at special items in room object: " + this.UniqueId);
            return null;
        }
        return SpecialItems[index];
    }

    /// <summary>
    /// Runs on every destruction, including the one started by UnloadRoom.
    /// </summary>
    public void OnDestroy()
    {
        Debug.Log("DELETED ROOM!");
        RoomController.Reload();
    }

}
