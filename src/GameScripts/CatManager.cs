/*
 * Static registry for dog data per room. GetCat loads CatData assets from Resources once and
 * caches them under roomID*1000+UniqueID. The unlocked, locked and ordered ID lists are rebuilt
 * from ItemManager's per-room unlock state on each read, mostly for RoomController.CurrentRoomID.
 * IsCatUnlocked, UnlockCat, CloudSaveCheck, InitCatLists and GetLockedCatID read and write
 * HyperSave's Cat_ keys instead, and the CatUnlocked event reports changes. Slot contents come
 * from PlayerPrefs keys "Room_{room}_Slot_{node}", with int.MinValue for an empty slot.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Random = UnityEngine.Random;
using PhotoAndGoodies;

public static class CatManager
{
	private static Dictionary<int, CatData> CatItems = new Dictionary<int, CatData>();

	public static List<int> LockedCats = new List<int>();
    public static List<int> _UnlockedCats;
	public static List<int> _LockedDogs;
	/// <summary>
	/// MaxCats bounds the locked, ordered and per-room count loops, while UnlockedCats loops over
	/// totalDogsPerRoom for the current room. Both are 30 here.
	/// </summary>
	public static int MaxCats = 30;

	//dog and room stuff
	public static int[] totalDogsPerRoom = { 30, 30, 30, 30 };
	public static int[] costofDogPerRoom = { 8, 8, 8, 8 };

	public static List<int> UnlockedCats {
		get {
			// A fresh list is built on every read, so items added to a returned list are lost at
			// the next read.
			_UnlockedCats = new List<int>();
			for (int i = 0; i < totalDogsPerRoom[RoomController.CurrentRoomID]; i++)
			{
				if (ItemManager.IsDogUnlocked(i, RoomController.CurrentRoomID))
				{
					_UnlockedCats.Add(i);
				}
			}
			return _UnlockedCats;
		}
	}

	public static List<int> LockedDogs
	{
		get
		{

			_LockedDogs = new List<int>();
			for (int i = 0; i < MaxCats; i++)
			{
				if (!ItemManager.IsDogUnlocked(i, RoomController.CurrentRoomID) )
				{
					_LockedDogs.Add(i);
				}
			}

			return _LockedDogs;

		}
	}


	public static List<List<int>> _idCatsInRoom;

	public static List<List<int>> idCatsInRoom
	{
		get
		{

			// Built once on first read. Later slot changes in PlayerPrefs show up only after
			// _idCatsInRoom is set back to null.
			if (_idCatsInRoom == null)
			{
				_idCatsInRoom = new List<List<int>>();

				for (int i = 0; i < catsPerRoom.Length; i++)
				{
					_idCatsInRoom.Add(new List<int>());
					for (int j = 0; j < catsPerRoom[i]; j++)
					{
						_idCatsInRoom[i].Add(GetCatAtRoom(i, j));
					}
				}
			}

			return _idCatsInRoom;

		}

	}

	private static Sprite _UnkownCat;
	public static Sprite UnknownCat
	{
		get
		{
			if ( _UnkownCat== null)
            {
				_UnkownCat = Resources.Load<Sprite>("AnimationSprites/Dogs/UnknownCatIcon");
			}
			return _UnkownCat;
        }
	}

	public static int[] catsPerRoom
	{
		get
		{
			return RoomController.nodes;
		}
	}

	public delegate void CatEvent(int ID);
	public static event CatEvent CatUnlocked;

	private static List<int> _OrderedCats;
	public static List<int> OrderedCats
	{
		get
		{

			OrderCats();
			return _OrderedCats;
		}
	}


	public static void OrderCats()
	{
		// Example: with IDs 2 and 5 unlocked among 0 to 5, the list becomes 2,5,0,1,3,4. Unlocked
		// IDs come first in ascending order, because each is inserted at lastUnlock, and locked
		// IDs are appended after them.
		int lastUnlock = 0;
		_OrderedCats = new List<int>();

		for (int i = 0; i < MaxCats; i++)
		{

			if (ItemManager.IsDogUnlocked(i, RoomController.CurrentRoomID) )
			{
				_OrderedCats.Insert(lastUnlock, i);
				lastUnlock++;
			}

			else
			{
				_OrderedCats.Add(i);
			}

		}
	}

	public static int CatItt(int value)
    {
		// Returns value's position in the unlocked-first order; with the order 2,5,0,1,3,4, value
		// 5 returns 1. IDs outside 0 to MaxCats-1 return -1.
		if (OrderedCats.Contains(value))
		{
			for (int i = 0; i < OrderedCats.Count; i++)
			{
				if (OrderedCats[i] == value)
				{
					return i;
				}
			}

		}
		return -1;
	}

	public static Sprite GetSprite(int UniqueID)
	{
		return (GetCat(UniqueID,RoomController.CurrentRoomID).GetSprite());
	}


	public static Color GetColor(int UniqueID, eCatPart part)
	{

		switch (part)
		{
			case eCatPart.eyes:
				return GetCat(UniqueID, RoomController.CurrentRoomID).eyesColor;
			case eCatPart.mouth:
				return GetCat(UniqueID,RoomController.CurrentRoomID).faceColor;
		}


		// Any part other than eyes or mouth gets black.
		return Color.black;
	}


	public static CatData GetCat(int UniqueID, int roomID = 0)
	{

		Debug.Log("CatData GetCat, UniqueID: "+ UniqueID + ", roomID: " + roomID);

		// Example key: room 2 and ID 7 are cached under 2007. An ID of 1000 or more would share
		// keys with the next room.
		if (!CatItems.ContainsKey(roomID*1000 + UniqueID))
		{
			Debug.Log("DogsData/Room_" + roomID + "/CatData_" + UniqueID);
		
			var item = Resources.Load<CatData>("DogsData/Room_"+ roomID +"/CatData_" + UniqueID);
			if (item != null)
			{
				CatItems.Add(roomID * 1000 + UniqueID, item);
				return CatItems[roomID * 1000 + UniqueID];
			}
			Debug.LogError("Could not found cat data from Resources, UniqueId: " + UniqueID);
			// A missing asset is not cached, so every later call retries the load and logs the
			// error again.
			return null;

		}

		return CatItems[roomID * 1000 +UniqueID];
	}

	public static bool IsCatUnlocked(int UniqueID)
	{


		// ID 0 counts as unlocked without reading the save.
		if (UniqueID != 0)
		{
			return HyperSave.GetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, UniqueID) != 0;
		}

		return true;
	}

	public static void UnlockCat(int UniqueID)
	{
		HyperSave.SetFixedInt(HyperSaveNames.FixedIntKeys.Cat_, UniqueID, 1);

		if (LockedCats.Contains(UniqueID))
		{
			LockedCats.Remove(UniqueID);
		}

		OrderCats();

        if ( !UnlockedCats.Contains(UniqueID) )
        {
            UnlockedCats.Add(UniqueID);
        }

		if (CatUnlocked != null)
		{
			CatUnlocked(UniqueID);
		}
	}


	public static void CloudSaveCheck()
	{

		int i = 0;
		List<int> unlocked = UnlockedCats;
		// i advances only when nothing was removed, because RemoveAt shifts the next element into
		// index i.
		while (i < unlocked.Count)
		{

			if (!IsCatUnlocked(unlocked[i]))
			{
				LockedCats.Add(unlocked[i]);
				unlocked.RemoveAt(i);

			}
			else
			{
                i++;
			}

		}

        // After the sweep, _UnlockedCats is rebuilt from HyperSave for IDs 0 to MaxCats-1. The
        // event is then raised with ID 0.
        _UnlockedCats.Clear();

        for (int j = 0; j < MaxCats; j++)
		{
			if (IsCatUnlocked(j))
			{
                if ( !_UnlockedCats.Contains(j) )
                {
                    _UnlockedCats.Add(j);
                }
			}
		}

		OrderCats();

		if (CatUnlocked != null)
		{
			CatUnlocked(0);
		}

	}

	public static void InitCatLists()
	{
		for (int i = 0; i < MaxCats; i++)
		{
			if (IsCatUnlocked(i))
			{
				UnlockedCats.Add(i);
			}
			else
			{
				LockedCats.Add(i);
			}
		}
	}

	public static int GetTotalUnlockedCatsForRoom(int value)
	{
		int total = 0;
		for (int i = 0; i < MaxCats; i++)
		{
			if (ItemManager.IsDogUnlocked(i, value))
			{
				total += 1;
			}
		}
		return total;
	}

	public static int GetUnlockedCatID()
	{
		// Integer Random.Range excludes its maximum, so any index from 0 to Count-1 can be picked.
		// An empty list makes the indexing throw.
		return UnlockedCats[Random.Range(0, UnlockedCats.Count)];
	}

	public static int GetTotalCatsInRoom(int roomID)
    {
		return KittyShuffle.GetTotalCats(roomID);
	}

	public static int GetTotalCatsInRoomTwo(int roomID)
	{
		return KittyShuffle.GetTotalCatsTwo(roomID);
	}

	public static int GetLockedCatID()
    {
		if (LockedCats == null)
        {
			LockedCats = new List<int>();
        }


		// When the list runs empty it is refilled from HyperSave. If every ID is unlocked it stays
		// empty, and the indexing below throws.
		if ( LockedCats.Count == 0 )
        {

			LockedCats = new List<int>();

            for (int i = 0; i < MaxCats; i++)
            {

				if (IsCatUnlocked(i) == false)
				{
					LockedCats.Add(i);
				}

            }

		}

		return LockedCats[Random.Range(0, LockedCats.Count)];
    }

	public static int GetCatSkinID(int room, int nodeList)
	{
		// Reads the cached idCatsInRoom, so room and node must lie within RoomController.nodes as
		// they were at the first build.
		return idCatsInRoom[room][nodeList];
	}

	public static int GetCatAtRoom(int Room, int Node)
	{
		if (!HasCatAtNode(Room, Node))
		{
			return int.MinValue;
		}
		return PlayerPrefs.GetInt("Room_" + Room +"_Slot_"+ Node);
	}

	public static bool HasCatAtNode(int Room, int Node)
	{
		return PlayerPrefs.HasKey("Room_" + Room + "_Slot_" + Node);
	}

	public static Dictionary<string, int> GetUnlockedDictionary()
	{

		var _catDict = new Dictionary<string,int>();

		for (int j = 0; j < totalDogsPerRoom.Length; j++)
        {
            for (int i = 0; i < totalDogsPerRoom[j]; i++)
            {
                if (ItemManager.IsDogUnlocked(i,j))
                {
                    // The dog index follows "Room_" and the room follows "DOGID_", so dog 4 in
                    // room 1 is stored as "Room_4DOGID_1".
                    _catDict.Add("Room_" + i + "DOGID_" +j, 1);
                }
            }

		}

		return _catDict;
	}
}
