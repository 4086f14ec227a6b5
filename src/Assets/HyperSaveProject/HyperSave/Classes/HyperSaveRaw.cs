using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public static class HyperSaveNames
{
	#region names
	public enum IntKeys
	{
		gold,
		gems,
		fish,
		TravelTimes
	}

	public enum FixedIntKeys
	{
		Item_ ,
		Cat_ ,
		Mementos_ ,
		Room_ ,
		CatSlotFilled_ ,
		CatSlotStealValue_ ,
		CatSlotSkinID_ ,
		CatSlotStealType_ , 
		CatSlotUnlock_ , 
		CatSlotRoomOrigin_ , 
		CatSlotListCount_ , 
		Wereable_ ,
		ID_ ,
		CatHat_,
		CatMask_,
		CatNeck_,
		CatShoes_,
		DOGID_
	}

	public enum FixedFloatKeys
	{
		CatSlotTotalSeconds_
	}

	public enum FloatKeys
	{
		NonsenseFloat
	}

	public enum StringKeys
	{
		UserName
	}

	public enum FixedStringKeys 
	{
		CatTimer_
	}

	public enum MixedKeys
	{
		CatMemento,
		CatSlotItemList,
        CatSlotItemValue,
        RoomItem,
        Wereables,
        DogRoom
	}

	public static int[] DIntKeysLength = new int[] 
	{
		4
	};

	public static Dictionary < MixedKeys , KeyValuePair < FixedIntKeys , FixedIntKeys > > MixedFixedIntKeys = new Dictionary< MixedKeys , KeyValuePair < FixedIntKeys , FixedIntKeys > > () 
	{
		{ MixedKeys.CatMemento, new KeyValuePair < FixedIntKeys , FixedIntKeys > ( FixedIntKeys.Cat_ , FixedIntKeys.Mementos_ ) },
		{ MixedKeys.CatSlotItemList , new KeyValuePair < FixedIntKeys , FixedIntKeys > ( FixedIntKeys.Cat_ , FixedIntKeys.CatSlotStealType_ ) },
        {MixedKeys.CatSlotItemValue , new KeyValuePair < FixedIntKeys , FixedIntKeys > ( FixedIntKeys.Cat_ , FixedIntKeys.CatSlotStealValue_ ) },
        {MixedKeys.RoomItem , new KeyValuePair < FixedIntKeys , FixedIntKeys > ( FixedIntKeys.Room_ , FixedIntKeys.Item_ ) },
        {MixedKeys.Wereables , new KeyValuePair < FixedIntKeys , FixedIntKeys > (FixedIntKeys.Wereable_, FixedIntKeys.ID_ ) },
        {MixedKeys.DogRoom , new KeyValuePair < FixedIntKeys , FixedIntKeys > (FixedIntKeys.Room_, FixedIntKeys.DOGID_ ) }
    };
	#endregion
}
