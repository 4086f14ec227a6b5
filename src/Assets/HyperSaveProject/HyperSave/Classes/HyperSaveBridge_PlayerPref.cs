/*
 * Implements HyperSaveBridge on PlayerPrefs by turning each enum key into a string key name. Plain
 * keys use the member name, fixed keys append the id, and paired keys join two names and two ids.
 * Names are cached per enum type, so ToString runs once per member. Absent keys read back as the
 * PlayerPrefs defaults: 0, 0f or an empty string.
 */
using System.Collections.Generic;
using UnityEngine;

public class HyperSavebridge_PlayerPref : HyperSaveBridge 
{	
    /// <summary>
    /// Cache of enum member names, one dictionary per key enum, filled on first use by the matching
    /// GetFixedKey overload.
    /// </summary>
    Dictionary< HyperSaveNames.IntKeys , string > IntKeys = new Dictionary< HyperSaveNames.IntKeys , string >();
    Dictionary< HyperSaveNames.FloatKeys , string > FloatKeys = new Dictionary< HyperSaveNames.FloatKeys , string >();
    Dictionary< HyperSaveNames.StringKeys , string > StringKeys = new Dictionary< HyperSaveNames.StringKeys , string >();

    Dictionary< HyperSaveNames.FixedIntKeys , string > FixedIntKeys = new Dictionary< HyperSaveNames.FixedIntKeys , string >();
    Dictionary< HyperSaveNames.FixedFloatKeys , string > FixedFloatKeys = new Dictionary< HyperSaveNames.FixedFloatKeys , string >();
    Dictionary< HyperSaveNames.FixedStringKeys , string > DateKeys = new Dictionary< HyperSaveNames.FixedStringKeys , string >();

	#region implemented abstract members of HyperSaveBridge
	public override void SetInt (HyperSaveNames.IntKeys key, int value)
	{
		PlayerPrefs.SetInt ( GetFixedKey ( key ) , value );
	}
	public override int GetInt (HyperSaveNames.IntKeys key)
	{
		return PlayerPrefs.GetInt ( GetFixedKey ( key ) );
	}
	public override void SetFloat (HyperSaveNames.FloatKeys key, float value)
	{
		PlayerPrefs.SetFloat ( GetFixedKey ( key ) , value );
	}
	public override float GetFloat (HyperSaveNames.FloatKeys key)
	{
		return PlayerPrefs.GetFloat( GetFixedKey ( key ) );
	}
	public override void SetString (HyperSaveNames.StringKeys key, string value)
	{
        PlayerPrefs.SetString(GetFixedKey(key), value);
	}
	public override string GetString (HyperSaveNames.StringKeys key)
	{
		return PlayerPrefs.GetString( GetFixedKey ( key ) );
	}
	public override void SetFixedInt (HyperSaveNames.FixedIntKeys key, int id, int value)
	{
		// The key is the member name with the id appended: Cat_ with id 3 is stored as "Cat_3".
		PlayerPrefs.SetInt ( GetFixedKey ( key ) + id , value );
	}
	/// <summary>
	/// GetFixedInt returns 0 for an absent key, so this check is how callers tell a stored zero
	/// from nothing stored.
	/// </summary>
	public override bool HasFixedInt (HyperSaveNames.FixedIntKeys key, int id)
	{
		return PlayerPrefs.HasKey ( GetFixedKey ( key ) + id);
	}
	public override int GetFixedInt (HyperSaveNames.FixedIntKeys key, int id)
	{
		return PlayerPrefs.GetInt ( GetFixedKey ( key ) + id );
	}
	public override void SetFixedFloat (HyperSaveNames.FixedFloatKeys key, int id, float value)
	{
		PlayerPrefs.SetFloat ( GetFixedKey ( key ) + id  , value );
	}
	public override float GetFixedFloat (HyperSaveNames.FixedFloatKeys key, int id)
	{
		return PlayerPrefs.GetFloat ( GetFixedKey ( key ) + id );
	}
	public override void SetPairedIntValue (HyperSaveNames.MixedKeys KeyType, int FirstID, int SecondID, int Value)
	{
		// The key joins the first name part, the first id, the second name part and the second id
		// from MixedFixedIntKeys: CatMemento with ids 2 and 7 becomes "Cat_2Mementos_7". RoomItem
		// and DogRoom share Room_ as their first part, and the second part keeps them apart.
		PlayerPrefs.SetInt ( HyperSaveNames.MixedFixedIntKeys[KeyType].Key.ToString() 
			+ FirstID
			+ HyperSaveNames.MixedFixedIntKeys[KeyType].Value.ToString()
			+ SecondID , Value );
	}
	public override int GetPairedIntValue (HyperSaveNames.MixedKeys KeyType, int FirstID , int SecondID)
	{
		return PlayerPrefs.GetInt ( HyperSaveNames.MixedFixedIntKeys[KeyType].Key.ToString() 
			+ FirstID
			+ HyperSaveNames.MixedFixedIntKeys[KeyType].Value.ToString()
			+ SecondID  );
	}
	public override bool HasPairedIntValue (HyperSaveNames.MixedKeys KeyType, int FirstID , int SecondID)
	{
		return PlayerPrefs.HasKey ( HyperSaveNames.MixedFixedIntKeys[KeyType].Key.ToString() 
			+ FirstID
			+ HyperSaveNames.MixedFixedIntKeys[KeyType].Value.ToString()
			+ SecondID );
	}
	public override string GetDate (HyperSaveNames.FixedStringKeys key, int id)
	{
        // Returns an empty string when nothing is stored, which HyperSaveRaw uses to skip ids.
        return PlayerPrefs.GetString( GetFixedKey ( key ) + id );
	}
	public override void SetDate (HyperSaveNames.FixedStringKeys key, int id, string value)
	{
        PlayerPrefs.SetString(GetFixedKey(key) + id, value);
	}
    public override void SetSerializedData(string SerializedData)
    {
        // The whole snapshot lives under the single key "SD".
        PlayerPrefs.SetString("SD", SerializedData);
    }
    public override string GetSerializedData()
    {
        return PlayerPrefs.GetString("SD");
    }
	#endregion

	#region Fixed Key Parsers
	/// <summary>
	/// The first call for a member stores its name; later calls return the cached string.
	/// </summary>
	public string GetFixedKey ( HyperSaveNames.IntKeys key )
	{
		if ( !IntKeys.ContainsKey ( key ) ) IntKeys.Add ( key , key.ToString() );
		return IntKeys[key];
	}
	public string GetFixedKey ( HyperSaveNames.FloatKeys key )
	{
		if ( !FloatKeys.ContainsKey ( key ) ) FloatKeys.Add ( key , key.ToString() );
		return FloatKeys[key];
	}
	public string GetFixedKey ( HyperSaveNames.StringKeys key )
	{
		if ( !StringKeys.ContainsKey ( key ) ) StringKeys.Add ( key , key.ToString() );
		return StringKeys[key];
	}
	public string GetFixedKey ( HyperSaveNames.FixedIntKeys key )
	{
		if ( !FixedIntKeys.ContainsKey ( key ) ) FixedIntKeys.Add ( key , key.ToString() );
		return FixedIntKeys[key];
	}
	public string GetFixedKey ( HyperSaveNames.FixedStringKeys key )
	{
        if (!DateKeys.ContainsKey(key)) DateKeys.Add(key, key.ToString());
        return DateKeys[key];
	}
	public string GetFixedKey ( HyperSaveNames.FixedFloatKeys key )
	{
		if ( !FixedFloatKeys.ContainsKey ( key ) ) FixedFloatKeys.Add ( key , key.ToString() );
		return FixedFloatKeys[key];
	}
	#endregion
}
