/*
 * Declares the storage contract behind HyperSave. It has typed reads and writes for plain enum
 * keys, for fixed keys that add an integer id, for date strings under a key and id, for paired
 * ints addressed by a MixedKeys entry and two ids, and for one blob of serialized state. HyperSave
 * builds a HyperSavebridge_PlayerPref, so its calls end up in that implementation.
 */
using UnityEngine;

public abstract class HyperSaveBridge  
{
    #region Ints
    public abstract void SetInt(HyperSaveNames.IntKeys key, int value);
	public abstract int GetInt ( HyperSaveNames.IntKeys key );
	public abstract void SetFixedInt ( HyperSaveNames.FixedIntKeys key , int id ,  int value );
	public abstract int GetFixedInt ( HyperSaveNames.FixedIntKeys key , int id );
	public abstract bool HasFixedInt(HyperSaveNames.FixedIntKeys key, int id);
	#endregion

	#region Floats
	public abstract float GetFixedFloat ( HyperSaveNames.FixedFloatKeys key , int id );
    public abstract void SetFixedFloat(HyperSaveNames.FixedFloatKeys key, int id, float value);
    public abstract void SetFloat(HyperSaveNames.FloatKeys key, float value);
    public abstract float GetFloat ( HyperSaveNames.FloatKeys key );
	#endregion

	#region Strings
	public abstract void SetString ( HyperSaveNames.StringKeys key , string value );
	public abstract string GetString ( HyperSaveNames.StringKeys key );
	#endregion

	#region Dates
	public abstract void SetDate ( HyperSaveNames.FixedStringKeys key , int id, string value);
	public abstract string GetDate ( HyperSaveNames.FixedStringKeys key , int id );
	#endregion

	#region Paired Int Sets
	//used Sets of keys with 2 values
	public abstract void SetPairedIntValue ( HyperSaveNames.MixedKeys KeyType , int FirstID, int SecondID, int Value );
	public abstract int GetPairedIntValue ( HyperSaveNames.MixedKeys KeyType , int FirstID , int SecondID );
	public abstract bool HasPairedIntValue ( HyperSaveNames.MixedKeys KeyType ,  int FirstID , int SecondID );
	#endregion

	#region General serialization
	//One key each
    public abstract void SetSerializedData(string SerializedData);
	/// <summary>
	/// Returns the text last passed to SetSerializedData; HyperSave.LoadSerializedData treats an
	/// empty result as no saved state.
	/// </summary>
	public abstract string GetSerializedData();
	#endregion
}
