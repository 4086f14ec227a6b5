/*
 * HyperSaveNames holds the enums that name every saved value, plus the table giving each MixedKeys
 * its two FixedIntKeys name parts. HyperSaveRaw is a serializable snapshot of all values stored
 * under those names. FillUsingCurrentData reads plain values in enum order and scans ids 0 to 99
 * for fixed, date and paired entries, storing each entry it finds as a flat run.
 * LoadUsingFilledData replays those runs through HyperSave's setters. Plain lists are positional:
 * element i restores to the member whose value is i.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public static class HyperSaveNames
{
	#region names
	/// <summary>
	/// Member names are the PlayerPrefs key names, so renaming one leaves earlier values under the
	/// old name unread; member order sets snapshot positions.
	/// </summary>
	public enum IntKeys
	{
		gold,
		gems,
		fish,
		TravelTimes
	}

	public enum FixedIntKeys
	{
		/// <summary>
		/// Trailing underscores separate each name from the id appended after it in keys.
		/// </summary>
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

	/// <summary>
	/// Each entry gives the first and second name parts of a paired key: RoomItem uses Room_ and
	/// Item_, so room 1, item 5 is stored as "Room_1Item_5".
	/// </summary>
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

// The whole HyperSave state, for HyperSave.SerializeCurrentData and LoadSerializedData
[System.Serializable]
public class HyperSaveRaw
{
	// ids tried for the fixed and paired keys
	const int MaxId = 100;

	public List<int> Ints = new List<int>();
	public List<float> Floats = new List<float>();
	public List<string> Strings = new List<string>();
	// flattened: key, id, value
	public List<int> FixedInts = new List<int>();
	/// <summary>
	/// Runs of three floats: key, id, value. Key and id are small integers, so casting back to int
	/// restores them exactly.
	/// </summary>
	public List<float> FixedFloats = new List<float>();
	/// <summary>
	/// Runs of three strings: key number, id and date text.
	/// </summary>
	public List<string> Dates = new List<string>();
	// flattened: key, first id, second id, value
	public List<int> PairedInts = new List<int>();

	public void FillUsingCurrentData()
	{
		Ints.Clear();
		Floats.Clear();
		Strings.Clear();
		FixedInts.Clear();
		FixedFloats.Clear();
		Dates.Clear();
		PairedInts.Clear();
		foreach (HyperSaveNames.IntKeys key in System.Enum.GetValues(typeof(HyperSaveNames.IntKeys)))
			Ints.Add(HyperSave.GetInt(key));
		foreach (HyperSaveNames.FloatKeys key in System.Enum.GetValues(typeof(HyperSaveNames.FloatKeys)))
			Floats.Add(HyperSave.GetFloat(key));
		foreach (HyperSaveNames.StringKeys key in System.Enum.GetValues(typeof(HyperSaveNames.StringKeys)))
			Strings.Add(HyperSave.GetString(key));
		// Ids from 100 up are not captured. Paired keys are scanned over 100 × 100 id pairs per
		// MixedKeys member, which is 60,000 lookups for the six members.
		for (int id = 0; id < MaxId; id++)
		{
			foreach (HyperSaveNames.FixedIntKeys key in System.Enum.GetValues(typeof(HyperSaveNames.FixedIntKeys)))
				if (HyperSave.HasFixedInt(key, id))
					FixedInts.AddRange(new int[] { (int)key, id, HyperSave.GetFixedInt(key, id) });
			// Fixed floats have no existence check, so an entry is taken only when its value is
			// non-zero; a stored 0 is left out.
			foreach (HyperSaveNames.FixedFloatKeys key in System.Enum.GetValues(typeof(HyperSaveNames.FixedFloatKeys)))
				if (HyperSave.GetFixedFloat(key, id) != 0)
					FixedFloats.AddRange(new float[] { (int)key, id, HyperSave.GetFixedFloat(key, id) });
			// Dates are taken only when their text is non-empty.
			foreach (HyperSaveNames.FixedStringKeys key in System.Enum.GetValues(typeof(HyperSaveNames.FixedStringKeys)))
				if (!string.IsNullOrEmpty(HyperSave.GetDate(key, id)))
					Dates.AddRange(new string[] { ((int)key).ToString(), id.ToString(), HyperSave.GetDate(key, id) });
			foreach (HyperSaveNames.MixedKeys key in System.Enum.GetValues(typeof(HyperSaveNames.MixedKeys)))
				for (int second = 0; second < MaxId; second++)
					if (HyperSave.HasPairedIntValue(key, id, second))
						PairedInts.AddRange(new int[] { (int)key, id, second, HyperSave.GetPairedIntValue(key, id, second) });
		}
	}

	public void LoadUsingFilledData()
	{
		// Casting the position back to the enum relies on members being numbered 0, 1, 2 in
		// declaration order, which is the default.
		for (int i = 0; i < Ints.Count; i++)
			HyperSave.SetInt((HyperSaveNames.IntKeys)i, Ints[i]);
		for (int i = 0; i < Floats.Count; i++)
			HyperSave.SetFloat((HyperSaveNames.FloatKeys)i, Floats[i]);
		for (int i = 0; i < Strings.Count; i++)
			HyperSave.SetString((HyperSaveNames.StringKeys)i, Strings[i]);
		// Steps by three: the run 1, 4, 250 sets Cat_ (value 1) with id 4 to 250.
		for (int i = 0; i < FixedInts.Count; i += 3)
			HyperSave.SetFixedInt((HyperSaveNames.FixedIntKeys)FixedInts[i], FixedInts[i + 1], FixedInts[i + 2]);
		for (int i = 0; i < FixedFloats.Count; i += 3)
			HyperSave.SetFixedFloat((HyperSaveNames.FixedFloatKeys)(int)FixedFloats[i], (int)FixedFloats[i + 1], FixedFloats[i + 2]);
		for (int i = 0; i < Dates.Count; i += 3)
			HyperSave.SetDate((HyperSaveNames.FixedStringKeys)int.Parse(Dates[i]), int.Parse(Dates[i + 1]), Dates[i + 2]);
		// Steps by four: key, first id, second id, value.
		for (int i = 0; i < PairedInts.Count; i += 4)
			HyperSave.SetPairedIntValue((HyperSaveNames.MixedKeys)PairedInts[i], PairedInts[i + 1], PairedInts[i + 2], PairedInts[i + 3]);
	}
}
