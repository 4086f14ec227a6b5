/*
 * Static front for saved values: each typed call forwards to a PlayerPrefs bridge created on first
 * use. SerializeCurrentData copies every stored value into a HyperSaveRaw, turns it into base-64
 * text and stores it through the bridge. LoadSerializedData decodes that text and writes each
 * value back through the same setters, or starts an empty snapshot when nothing was saved.
 */
using UnityEngine;

public static class HyperSave 
{
	#region Encription
	static HyperSaveBridge _bridge = null;
	static HyperSaveBridge bridge
	{
		get
		{
			// Created on first access and shared by all later calls.
			if ( _bridge == null ) _bridge = new HyperSavebridge_PlayerPref();
			return _bridge;
		}
	}
    #endregion

    #region General Values
    /// <summary>
    /// Snapshot kept between calls; FillUsingCurrentData clears its lists before refilling them.
    /// </summary>
    static HyperSaveRaw rawData;

	public static void SetInt ( HyperSaveNames.IntKeys key , int value )
	{
		bridge.SetInt ( key  , value );
	}
	public static int GetInt ( HyperSaveNames.IntKeys key )
	{
		return bridge.GetInt ( key );
	}
	public static void SetFixedInt ( HyperSaveNames.FixedIntKeys key , int id , int value )
	{
		bridge.SetFixedInt(key, id , value );
	}
	public static void SetFixedFloat ( HyperSaveNames.FixedFloatKeys key , int id , float value )
	{
		bridge.SetFixedFloat ( key , id , value );
	}

	public static float GetFixedFloat ( HyperSaveNames.FixedFloatKeys key , int id)
	{
		return bridge.GetFixedFloat ( key , id );
	}
	public static int GetFixedInt ( HyperSaveNames.FixedIntKeys key , int id )
	{
		return bridge.GetFixedInt ( key , id );
	}
	public static bool HasFixedInt(HyperSaveNames.FixedIntKeys key, int id)
	{
		return bridge.HasFixedInt ( key , id );
	}
    public static void SetDate(HyperSaveNames.FixedStringKeys key , int id, string value)
    {
        bridge.SetDate(key, id, value);
    }
    public static string GetDate(HyperSaveNames.FixedStringKeys key, int id)
    {
        return bridge.GetDate(key, id);
    }
	public static void SetFloat ( HyperSaveNames.FloatKeys key , float value )
	{
		bridge.SetFloat ( key  , value );
	}
	public static float GetFloat ( HyperSaveNames.FloatKeys key )
	{
		return bridge.GetFloat ( key );
	}

	public static void SetString ( HyperSaveNames.StringKeys key , string value )
	{
		bridge.SetString ( key  , value );
	}
	public static string GetString ( HyperSaveNames.StringKeys key )
	{
		return bridge.GetString ( key );
	}
    public static void SerializeCurrentData()
    {
        if ( rawData == null ) rawData = new HyperSaveRaw();
        // Reads back through HyperSave's own getters, so the snapshot matches PlayerPrefs at this
        // moment.
        rawData.FillUsingCurrentData ();
        bridge.SetSerializedData(ByteUtilities.ObjectToByteString<HyperSaveRaw>(rawData));
    }
    #endregion

    #region Paired Int Sets
    public static void SetPairedIntValue ( HyperSaveNames.MixedKeys KeyType , int FirstID, int SecondID, int Value )
	{
		bridge.SetPairedIntValue ( KeyType , FirstID , SecondID , Value );
	}
	public static int GetPairedIntValue ( HyperSaveNames.MixedKeys KeyType , int FirstID , int SecondID )
	{
		return bridge.GetPairedIntValue ( KeyType , FirstID , SecondID );
	}
	public static bool HasPairedIntValue ( HyperSaveNames.MixedKeys KeyType ,  int FirstID , int SecondID )
	{
		return bridge.HasPairedIntValue ( KeyType , FirstID , SecondID );
	}
	#endregion
	
	#region Data Creations
	public static void LoadSerializedData()
	{
		string Temp = bridge.GetSerializedData ();
		// PlayerPrefs returns an empty string for a missing key, so a run with no saved snapshot
		// takes the else branch.
		if ( !string.IsNullOrEmpty ( Temp ) )
        {
			rawData = ByteUtilities.StringByteToObject< HyperSaveRaw > ( Temp );
			// Writes the snapshot's values into PlayerPrefs, replacing values under the same keys;
			// keys the snapshot lacks stay as they are.
			rawData.LoadUsingFilledData ();
		}
		else
        {
			rawData = new HyperSaveRaw ();
		}
	}
	#endregion
}
