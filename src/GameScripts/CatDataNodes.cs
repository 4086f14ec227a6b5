/*
 * Binds a room and slot to a cat ID saved in PlayerPrefs under "Room_{room}_Slot_{node}".
 * int.MinValue marks an empty slot, both in catID and in GetCat's result. SetCatID and SetFree
 * keep the field and the stored key in step.
 */
using UnityEngine;
using PhotoAndGoodies;

public class CatDataNodes 
{
	public int roomID;
	public int nodeID;
	public int catID;

	public CatDataNodes(int room, int node, int cat)
	{
		this.roomID = room;
		this.nodeID = node;
		this.catID = cat;
	}

	public CatDataNodes(int room, int node)
	{
		this.roomID = room;
		this.nodeID = node;
		this.catID = GetCat();
	}

	public int GetCat()
	{
		if (!HasCatAtNode())
		{
			return int.MinValue;
		}
		return PlayerPrefs.GetInt("Room_" + roomID +"_Slot_"+ nodeID);
	}

	public bool HasCatAtNode()
	{
		return PlayerPrefs.HasKey("Room_" + roomID + "_Slot_" + nodeID);
	}

	public void SetFree()
	{
		this.catID = int.MinValue;
		PlayerPrefs.DeleteKey("Room_" + roomID + "_Slot_" + nodeID);
	}
	public void SetCatID(int value)
	{
		this.catID = value;
		PlayerPrefs.SetInt("Room_" + roomID + "_Slot_" + nodeID, catID);
	}

}
