/*
 * Tracks which cat occupies each slot node in the unlocked rooms and moves cats between nodes. The
 * node views are built lazily: all nodes first, then free nodes (catID == int.MinValue) and taken
 * nodes, then each of these grouped by roomID. UpdateData rebuilds all six caches, and the
 * mutating paths call it so the views follow node state. Shuffle clears everything and scatters
 * the unlocked cats at random; SetCatAtRoom moves one cat into a room, swapping with or displacing
 * the occupant. int.MinValue marks both an empty node and a "no cat" result.
 */
using System.Collections.Generic;
using UnityEngine;

public static class KittyShuffle
{
    /// <summary>
    /// Each rebuild constructs new CatDataNodes. Until the next rebuild, the other caches refer to
    /// these same objects, so SetCatID is seen through all of them, although a node's free or taken
    /// membership changes only on a rebuild.
    /// </summary>
    public static List<CatDataNodes> _allNodes;
    static List<CatDataNodes> _freeNodes;
    static List<CatDataNodes> _takenNodes;
    static Dictionary<int, List<CatDataNodes>> _freeNodesPerRoom;
    static Dictionary<int, List<CatDataNodes>> _takenNodesPerRoom;
    static Dictionary<int, List<CatDataNodes>> _allNodesPerRoom;

    #region Get Lists
    public static List<CatDataNodes> allNodes
    {
        get
        {
            if (_allNodes == null)
            {
                GetAllNodes();
            }
            return _allNodes;
        }
    }
    /// <summary>
    /// One node per cat slot, with room i and index j below catsPerRoom[i]; locked rooms add none.
    /// Example: rooms 0 and 1 unlocked with 3 and 2 slots give 5 nodes.
    /// </summary>
    private static void GetAllNodes()
    {
        _allNodes = new List<CatDataNodes>();
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            if (RoomController.IsRoomUnlocked(i))
            {
                for (int j = 0; j < CatManager.catsPerRoom[i]; j++)
                {
                    _allNodes.Add(new CatDataNodes(i, j));
                }
            }
        }
    }

    public static List<CatDataNodes> freeNodes
    {
        get
        {
            if (_freeNodes == null)
            {
                GetFreeNodes();
            }
            return _freeNodes;
        }
    }
    /// <summary>
    /// Filters allNodes for nodes whose catID is int.MinValue.
    /// </summary>
    private static void GetFreeNodes()
    {
        _freeNodes = new List<CatDataNodes>();
        for (int i = 0; i < allNodes.Count; i++)
        {
            if (allNodes[i].catID == int.MinValue)
            {
                _freeNodes.Add(allNodes[i]);
            }
        }
    }
    public static List<CatDataNodes> takenNodes
    {
        get
        {
            if (_takenNodes == null)
            {
                GetTakenNodes();
            }
            return _takenNodes;
        }
    }
    /// <summary>
    /// Complement of the free list: nodes with any real catID.
    /// </summary>
    private static void GetTakenNodes()
    {
        _takenNodes = new List<CatDataNodes>();
        for (int i = 0; i < allNodes.Count; i++)
        {
            if (allNodes[i].catID != int.MinValue)
            {
                _takenNodes.Add(allNodes[i]);
            }
        }
    }

    public static Dictionary<int, List<CatDataNodes>> freeNodesPerRoom
    {
        get
        {
            if (_freeNodesPerRoom == null)
            {
                GetFreeNodesPerRoom();
            }
            return _freeNodesPerRoom;
        }
    }
    /// <summary>
    /// Only rooms that have at least one free node get a key, which is why callers test
    /// ContainsKey.
    /// </summary>
    private static void GetFreeNodesPerRoom()
    {
        _freeNodesPerRoom = new Dictionary<int, List<CatDataNodes>>();
        for (int i = 0; i < freeNodes.Count; i++)
        {
            if (!_freeNodesPerRoom.ContainsKey(freeNodes[i].roomID))
            {
                _freeNodesPerRoom.Add(freeNodes[i].roomID, new List<CatDataNodes>());
            }
            _freeNodesPerRoom[freeNodes[i].roomID].Add(freeNodes[i]);
        }
    }
    static Dictionary<int, List<CatDataNodes>> takenNodesPerRoom
    {
        get
        {
            if (_takenNodesPerRoom == null)
            {
                GetTakenNodesPerRoom();
            }
            return _takenNodesPerRoom;
        }
    }

    /// <summary>
    /// A missing room is added as an empty list into the cached dictionary, so the list returned is
    /// dropped at the next rebuild.
    /// </summary>
    public static List<CatDataNodes> GetTakenNodesAtRoom(int RoomID)
    {
        if(!takenNodesPerRoom.ContainsKey(RoomID))
        {
            takenNodesPerRoom.Add(RoomID, new List<CatDataNodes>());
        }
        return takenNodesPerRoom[RoomID];
    }

    static void GetTakenNodesPerRoom()
    {
        _takenNodesPerRoom = new Dictionary<int, List<CatDataNodes>>();
        for (int i = 0; i < takenNodes.Count; i++)
        {
            if (!_takenNodesPerRoom.ContainsKey(takenNodes[i].roomID))
            {
                _takenNodesPerRoom.Add(takenNodes[i].roomID, new List<CatDataNodes>());
            }
            _takenNodesPerRoom[takenNodes[i].roomID].Add(takenNodes[i]);
        }
    }
    public static Dictionary<int, List<CatDataNodes>> allNodesPerRoom
    {
        get
        {
            if (_allNodesPerRoom == null)
            {
                GetAllNodesPerRoom();
            }
            return _allNodesPerRoom;
        }
    }
    static void GetAllNodesPerRoom()
    {
        _allNodesPerRoom = new Dictionary<int, List<CatDataNodes>>();
        for (int i = 0; i < allNodes.Count; i++)
        {
            if (!_allNodesPerRoom.ContainsKey(allNodes[i].roomID))
            {
                _allNodesPerRoom.Add(allNodes[i].roomID, new List<CatDataNodes>());
            }
            _allNodesPerRoom[allNodes[i].roomID].Add(allNodes[i]);
        }
    }

    /// <summary>
    /// All nodes must come first because every other builder reads allNodes. The flat free and
    /// taken lists come before the groupings, which iterate them; in any other order the groupings
    /// would use stale lists.
    /// </summary>
    public static void UpdateData()
    {
        GetAllNodes();
        GetFreeNodes();
        GetTakenNodes();

        GetFreeNodesPerRoom();
        GetTakenNodesPerRoom();
        GetAllNodesPerRoom();
    }
    #endregion

    public static void Shuffle()
    {
        SetAllNodesFree();
        RandomKittyShuffle();
    }
    /// <summary>
    /// Works on a shuffled copy of UnlockedCats. Each placed cat takes a random free node, and the
    /// free list is then rebuilt so the next pick skips that node. The loop stops when no free node
    /// is left, so with 5 cats and 3 nodes, only the first 3 in shuffled order are placed.
    /// </summary>
    static void RandomKittyShuffle()
    {
        List<int> Cats = new List<int>(CatManager.UnlockedCats);
        Cats.Shuffle();
        for (int i = 0; i < CatManager.UnlockedCats.Count && freeNodes.Count > 0; i++)
        {
            if (CatManager.IsCatUnlocked(Cats[i]))
            {
                int CatNodeID = UnityEngine.Random.Range(0, freeNodes.Count);
                freeNodes[CatNodeID].SetCatID(Cats[i]);
                GetFreeNodes();
            }
        }
        UpdateData();
    }

    /// <summary>
    /// Without an explicit node, a cat already in the room stays where it is; only the saved
    /// waypoint key for its position in the room's node list is deleted.
    /// </summary>
    public static void SetCatAtRoom(int catID, int roomID, int nodeValue = int.MinValue)
    {
        UpdateData();
        if (nodeValue == int.MinValue && allNodesPerRoom.ContainsKey(roomID))
        {
            if (allNodesPerRoom[roomID].Count > 0)
            {
                for (int i = 0; i < allNodesPerRoom[roomID].Count; i++)
                {
                    if (allNodesPerRoom[roomID][i].catID == catID)
                    {
                        PlayerPrefs.DeleteKey("CurrentWPoint_" + roomID + "-" + i);
                        return;
                    }
                }
            }
        }

        // A random free node is preferred. If there is none, a random taken node is chosen, which
        // leads to a swap. A room with no nodes logs an error and nothing moves.
        if (nodeValue == int.MinValue)
        {
            if (freeNodesPerRoom.ContainsKey(roomID) && freeNodesPerRoom[roomID].Count > 0)
            {
                nodeValue = freeNodesPerRoom[roomID][UnityEngine.Random.Range(0, freeNodesPerRoom[roomID].Count)].nodeID;
            }
            else if (takenNodesPerRoom.ContainsKey(roomID) && takenNodesPerRoom[roomID].Count > 0)
            {
                nodeValue = takenNodesPerRoom[roomID][UnityEngine.Random.Range(0, takenNodesPerRoom[roomID].Count)].nodeID;
            }
            else
            {
                Debug.LogError("KittyShuffle::SetCatAtRoom.- There is no room: " + roomID);
                return;
            }
        }
        if (CheckIfNodeIsTaken(catID, roomID, nodeValue))
        {
            SwapCats(catID, roomID, nodeValue);
        }
        else
        {
            PlaceCat(catID, roomID, nodeValue);
        }
    }
    /// <summary>
    /// The cat's current node must be found before the target is overwritten; otherwise the search
    /// could match the target node, which now holds catID. Example: cat 7 at room 0 node 1 moving
    /// to room 2 node 0, which holds cat 4, ends with 7 at room 2 and 4 at room 0 node 1.
    /// </summary>
    static void SwapCats(int catID, int roomID, int nodeValue)
    {
        CatDataNodes nodeTorFind = null;
        for (int i = 0; i < allNodes.Count; i++)
        {
            if (allNodes[i].catID == catID)
            {
                nodeTorFind = allNodes[i];
                break;
            }
        }
        int secondCatID = int.MinValue;
        if (allNodesPerRoom.ContainsKey(roomID))
        {
            for (int i = 0; i < allNodesPerRoom[roomID].Count; i++)
            {
                if (allNodesPerRoom[roomID][i].nodeID == nodeValue)
                {
                    secondCatID = allNodesPerRoom[roomID][i].catID;
                    allNodesPerRoom[roomID][i].SetCatID(catID);
                    break;
                }
            }
        }
        else
        {
            Debug.LogError("KittyShuffle::SwapCats.- Couldn't find a cat at Room: " + roomID + " Node: " + nodeValue);
        }
        if (nodeTorFind != null && secondCatID != int.MinValue)
        {
            nodeTorFind.SetCatID(secondCatID);
        }
        else if (secondCatID != int.MinValue && freeNodes.Count > 0)
        {
            freeNodes[UnityEngine.Random.Range(0, freeNodes.Count)].SetCatID(secondCatID);
        }
        else
        {
            Debug.Log("Can't handle more cats");
        }
        UpdateData();
    }
    /// <summary>
    /// Returns the room of the first taken node holding the cat, or -1 if there is none; the
    /// sentinel here differs from int.MinValue.
    /// </summary>
    public static int GetRoomForCat(int value)
    {
        for (int i = 0; i < takenNodes.Count; i++)
        {
            if (takenNodes[i].catID == value)
            {
                return takenNodes[i].roomID;
            }
        }
        return -1;
    }
    /// <summary>
    /// Every node holding the cat is freed first. If the room has no nodes, the cat ends up freed
    /// and not placed. A previous occupant, or int.MinValue for an empty node, is passed on for
    /// random placement.
    /// </summary>
    static void PlaceCat(int catID, int roomID, int nodeValue)
    {
        FreeCat(catID);
        int secondCatID = int.MinValue;
        if (allNodesPerRoom.ContainsKey(roomID))
        {
            for (int i = 0; i < allNodesPerRoom[roomID].Count; i++)
            {
                if (allNodesPerRoom[roomID][i].nodeID == nodeValue)
                {
                    secondCatID = allNodesPerRoom[roomID][i].catID;
                    allNodesPerRoom[roomID][i].SetCatID(catID);
                    break;
                }
            }
        }
        else
        {
            Debug.LogError("KittyShuffle::PlaceCat.- Couldn't find a cat at Room: " + roomID + " Node: " + nodeValue);
        }
        PlaceCatAtRandom(secondCatID);
    }
    /// <summary>
    /// A cat ID of int.MinValue is not placed; the caches are rebuilt either way.
    /// </summary>
    static void PlaceCatAtRandom(int catID)
    {
        if (catID != int.MinValue && freeNodes.Count > 0)
        {
            freeNodes[UnityEngine.Random.Range(0, freeNodes.Count)].SetCatID(catID);
        }
        UpdateData();
    }

    /// <summary>
    /// Returns int.MinValue both when the room has no taken nodes and when the node is empty.
    /// </summary>
    public static int GetCatAt(int roomID, int nodeID)
    {
        if(takenNodesPerRoom.ContainsKey(roomID))
        {
            for (int i = 0; i < takenNodesPerRoom[roomID].Count; i++)
            {
                if(takenNodesPerRoom[roomID][i].nodeID == nodeID)
                {
                    return takenNodesPerRoom[roomID][i].catID;
                }
            }
            return int.MinValue;
        }
        return int.MinValue;
    }
    public static int GetTotalCats(int roomID)
    {
        return takenNodesPerRoom.ContainsKey(roomID) ? takenNodesPerRoom[roomID].Count : 0;
    }

    /// <summary>
    /// Counts the taken nodes in the room minus the cats CatSlotsActions reports as outside; for
    /// example, 4 taken with 1 outside gives 3.
    /// </summary>
    public static int GetTotalCatsTwo(int roomID)
    {
        if (takenNodesPerRoom.ContainsKey(roomID))
        {
            int OutsideCatCount = 0;
            for (int i = 0; i < takenNodesPerRoom[roomID].Count; i++)
            {
                if(CatSlotsActions.Instance.IsCatOutside(takenNodesPerRoom[roomID][i].catID))
                {
                    OutsideCatCount++;
                }
            }
            return takenNodesPerRoom[roomID].Count - OutsideCatCount;
        }
        return 0;
    }
    /// <summary>
    /// True when any taken node in the room has this nodeID.
    /// </summary>
    static bool CheckIfNodeIsTaken(int catID, int roomID, int nodeValue)
    {
        if (takenNodesPerRoom.ContainsKey(roomID))
        {
            for (int i = 0; i < takenNodesPerRoom[roomID].Count; i++)
            {
                if (takenNodesPerRoom[roomID][i].nodeID == nodeValue)
                {
                    return true;
                }
            }
            return false;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// takenNodes is not rebuilt inside the first loop, so every entry is visited. The waypoint and
    /// action keys are deleted for every room index up to TotalRooms, locked or not, using
    /// RoomController.nodes for the counts.
    /// </summary>
    static void SetAllNodesFree()
    {
        for (int i = 0; i < takenNodes.Count; i++)
        {
            takenNodes[i].SetFree();
        }
        for (int i = 0; i < RoomController.TotalRooms; i++)
        {
            for (int j = 0; j < RoomController.nodes[i]; j++)
            {
                PlayerPrefs.DeleteKey("CurrentWPoint_" + i + "-" + j);
                PlayerPrefs.DeleteKey("ActualAction_" + i + "-" + j);
            }
        }
        UpdateData();
    }
    /// <summary>
    /// Frees every node that holds the cat, not just the first. The caches are not rebuilt here.
    /// </summary>
    static void FreeCat(int catID)
    {
        for (int i = 0; i < allNodes.Count; i++)
        {
            if (allNodes[i].catID == catID)
            {
                allNodes[i].SetFree();
            }
        }
    }
}
