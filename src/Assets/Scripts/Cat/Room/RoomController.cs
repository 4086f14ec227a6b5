/*
 * Static registry of rooms: it tracks the one loaded RoomObject, reads and writes unlock flags
 * through HyperSave, and loads room prefabs and splash art from Resources by a fixed path pattern.
 * LoadRoom and UnloadRoom raise events that other scripts, such as the golden cat, listen to. It
 * also weights random room and item choices for cat travel, with fixed item sequences during the
 * tutorial. The ordered room list is cached and rebuilt whenever a room is unlocked.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;

public static class RoomController
{
    public static int TotalRooms = 4;
    public static RoomObject CurrentRoom;
    public static List<int> _OrderedRooms;


    public static int CurrentRoomID
    {
        get
        {
            // Returns -1 when no room is loaded.
            if (CurrentRoom == null)
                return -1;
            return CurrentRoom.UniqueId;
        }
    }

    public static List<int> OrderedRooms
    {
        get
        {
            // Built lazily on first access and afterwards only rebuilt by UnlockRoom.
            if(_OrderedRooms == null)
            {
                OrderRooms();
            }
            return _OrderedRooms;
        }
    }

    /// <summary>
    /// Unlocked rooms come first in ascending order, followed by locked ones. For example, with
    /// rooms 0 and 2 unlocked out of 4, the steps are [0], [0,1], [0,2,1] and then [0,2,1,3].
    /// </summary>
    private static void OrderRooms()
    {
        int InsertPosition = 0;
        _OrderedRooms = new List<int>();
        for (int i = 0; i < TotalRooms; i++)
        {
            if(IsRoomUnlocked(i))
            {
                _OrderedRooms.Insert(InsertPosition, i);
                InsertPosition++;
            }
            else
            {
                _OrderedRooms.Add(i);
            }
        }
    }

    public static int LastRoom
    {
        get
        {
            if (PlayerPrefs.HasKey("LastRoom"))
                return PlayerPrefs.GetInt("LastRoom");
           
            // With no saved value, room 2 is the default.
            return 2;
        }
        set
        {
            PlayerPrefs.SetInt("LastRoom", value);
        }
    }

    #region roomNodesValues
    public static int[] prices = { 0, 26, 40, 50, 50, 50, 50 }; // Price of the rooms when u are upgrading it
    public static int[] nodes = { 1, 4, 5, 5, 0, 0, 0, 0, 0, 0 };
    #endregion

    public delegate void RoomControllerEvent(RoomObject LoadedRoom);
    public static event RoomControllerEvent OnRoomLoaded;

    public delegate void RoomControllerEventID(int LoadedRoom);
    public static event RoomControllerEventID OnRoomUnlocked;
    public static event RoomControllerEventID OnRoomUnloaded;





    public static List<int> GetUnlockedRooms() // Return the array of unlocked room for room selection
    {
        List<int> ReturnList = new List<int>();
        for (int i = 0; i < TotalRooms; i++)
        {
            if (IsRoomUnlocked(i))
                ReturnList.Add(i);
        }
        return ReturnList;
    } 

    /// <summary>
    /// Room ID maps to item limit index ID-1. For example, with a limit of 10 and 6 unlocked items,
    /// 6 &gt;= 5 gives half price, and room 1 costs 26/2 = 13. With 10 or more items, the room is
    /// free.
    /// </summary>
    public static int GetRoomPrice(int ID) // Gets the price based on the remaining items in room
    {
        Debug.Log("ITEMS: " + ItemManager.GetTotalUnlockedItemsOnRoom(ID - 1) + " >= " +ItemManager.RoomItemLimit[ID - 1]);
        if (ItemManager.GetTotalUnlockedItemsOnRoom(ID - 1) >= ItemManager.RoomItemLimit[ID - 1])
        {
            return 0;
        }
        else if (ItemManager.GetTotalUnlockedItemsOnRoom(ID -1) >= ItemManager.RoomItemLimit[ID - 1]/2)
        {
            return prices[ID] / 2;
        }
        return prices[ID];
    }

    /// <summary>
    /// Builds cumulative weights from each unlocked room's locked item count. Rooms [1,2] with 3
    /// and 5 locked items give [(1,3),(2,8)]. Random.Range(0,8) yields 0 to 7: 0 to 2 picks room 1
    /// and 3 to 7 picks room 2.
    /// </summary>
    public static int GetRandomFixedUnlockedRoom(int[] RoomsToRandomize) // Picks an unlocked room weighted by its locked items
    {
        List<KeyValuePair<int, int>> TempWeightedList = new List<KeyValuePair<int, int>>();
        for (int i = 0; i < RoomsToRandomize.Length; i++)
        {
            if (IsRoomUnlocked(RoomsToRandomize[i]))
            {
                if (TempWeightedList.Count > 0)
                {
                    TempWeightedList.Add(new KeyValuePair<int, int>(RoomsToRandomize[i], TempWeightedList[TempWeightedList.Count - 1].Value + ItemManager.GetLockedItems(RoomsToRandomize[i]).Count));
                }
                else
                {
                    TempWeightedList.Add(new KeyValuePair<int, int>(RoomsToRandomize[i], ItemManager.GetLockedItems(RoomsToRandomize[i]).Count));
                }
            }
        }

        int RandomIndex = Random.Range(0, TempWeightedList[TempWeightedList.Count - 1].Value);

        for (int i = 0; i < TempWeightedList.Count; i++)
        {
            if (RandomIndex < TempWeightedList[i].Value)
            {
                return TempWeightedList[i].Key;
            }
        }
        // Reached when no bucket matches, as when every weight is zero and the random index is 0.
        return 2;
    }

    public static int GetRandomUnlockedRoom() // Returns a random room , only consider unlocked rooms
    {
        List<int> UnlockedRooms = new List<int>();
        for (int i = 0; i < TotalRooms; i++)
        {
            if (IsRoomUnlocked(i))
            {
                UnlockedRooms.Add(i);
            }
        }
        return UnlockedRooms[Random.Range(0, UnlockedRooms.Count)];
    }

    /// <summary>
    /// Room 0 follows the shed sequence indexed by TravelCount and falls back to its first entry
    /// once the count runs past it. Other rooms before the third tutorial continue with the garden
    /// sequence, offset by the shed length.
    /// </summary>
    public static int GetRandomRoomItem(int Room) // Picks a random item from the room to launch 
    {
        if(Room == 0)
        {
            if(CatTravelController.TravelCount >= ItemManager.ForcedTutorialShed.Length)
            {
                return ItemManager.ForcedTutorialShed[0];
            }
            return ItemManager.ForcedTutorialShed[CatTravelController.TravelCount];
        }

        if(!TutorialStep.IsThirdTutorialFinsihed)
        {
            if (CatTravelController.TravelCount >= ItemManager.ForcedTutorialGraden.Length + ItemManager.ForcedTutorialShed.Length)
            {
                return ItemManager.ForcedTutorialGraden[0];
            }
            return ItemManager.ForcedTutorialGraden[CatTravelController.TravelCount - ItemManager.ForcedTutorialShed.Length];
        }
            

        // Outside the tutorial, this is a uniform item index from 0 to the room's limit minus 1.
        return Random.Range(0, ItemManager.RoomItemLimit[Room]);
    }

    public static void UnlockRoom(int RoomID) // just change the value so its unlocked
    {
        // The flag is saved first so OrderRooms and the event listeners already see the room as
        // unlocked.
        HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.Room_, RoomID, 1);
        OrderRooms();
        if(OnRoomUnlocked != null)
        {
            OnRoomUnlocked.Invoke(RoomID);
        }

    }

    public static void UnloadRoom() // Unload the current room
    {
        int UnloadRoomId = -1;
        if(CurrentRoom != null)
        {
            UnloadRoomId = CurrentRoom.UniqueId;
            CurrentRoom.UnloadRoom();
        }
        if(OnRoomUnloaded != null)
        {
            OnRoomUnloaded.Invoke(UnloadRoomId);
        }
    }

    public static bool IsRoomUnlocked(int RoomID) // Check if the room is unlocked
    {
        // Room 0 is always unlocked and never read from the save.
        if (RoomID == 0)
            return true;
        
        return (HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.Room_, RoomID) != 0);
    }

    /// <summary>
    /// The previous room is unloaded here without raising OnRoomUnloaded. The new prefab is then
    /// instantiated, activated and loaded before OnRoomLoaded fires. The camera is reset to the
    /// room's max zoom and centred on x and y 0, keeping its z.
    /// </summary>
    public static void LoadRoom(int RoomToLoad, Transform parent = null) // instatiate the prefab on the instacne and keep it in memory 
    {
        if (CurrentRoom != null)
        {
            CurrentRoom.UnloadRoom();
        }

        RoomObject roomPrefab = Resources.Load<RoomObject>("Rooms/Room_" +RoomToLoad  +"/Prefab/" + "Room_" + RoomToLoad);


        CurrentRoom = GameObject.Instantiate<RoomObject>(roomPrefab);
        CurrentRoom.gameObject.SetActive(true);

        CurrentRoom.LoadRoom();

        if (OnRoomLoaded != null)
        {
            OnRoomLoaded.Invoke(CurrentRoom);
        }   

        Camera.main.orthographicSize = CurrentRoom.data.maxZoomValue;
        Camera.main.transform.position = Vector3.zero + Vector3.forward * Camera.main.transform.position.z;
        LastRoom = RoomToLoad;

        Resources.UnloadUnusedAssets(); // Lets clean some ram
    }

    public static Sprite GetSplash(int RoomID) // get a rooms splash art
    {
        string splashPath = string.Empty;
        if (IsRoomUnlocked(RoomID))
        {
            
            splashPath = "Rooms/Room_" + RoomID +"/Splash/" + "room" + RoomID;
        }
        else
        {
            splashPath = "Rooms/Room_" + RoomID + "/Splash/" + "blueprint" + RoomID;
        }

        return Resources.Load<Sprite>(splashPath);

    }

    #region Hypersave
    /// <summary>
    /// Only unlocked rooms are added, each under the enum name plus its index with value 1; room 0
    /// is always included.
    /// </summary>
    public static Dictionary<string, int> GetUnlockedDictionary() // Used for cloud and fixed saves
    {
        Dictionary<string, int> ReturnValue = new Dictionary<string, int>();
        string HyperSaveKey = HyperSaveNames.FixedIntKeys.Room_.ToString();
        for (int i = 0; i < TotalRooms; i++)
        {
            if (IsRoomUnlocked(i))
                ReturnValue.Add(HyperSaveKey + i, 1);
        }
        return ReturnValue;
    }
    #endregion

    public static void Reload()
    {
        if(Doggo.instance != null)
        {
            Doggo.instance.ReloadRoom();
        }
    }
}
