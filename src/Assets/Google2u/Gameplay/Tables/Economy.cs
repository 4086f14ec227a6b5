/*
 * Holds a fixed table of six economy rows behind one lazily built instance. Lookups by rowIds
 * value or by row name index straight into Rows, so the enum values and the order in which the
 * constructor adds rows must match position for position. A failed name lookup is logged and
 * returns null.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using System;
	
	public sealed class Economy : IGoogle2uDB
	{
		public string[] rowNames = new string[]
		{
			"COINS_TO_GEMS","GEM_TO_COIN","CAT_TRAVELREWARD_MIN","CAT_TRAVEREWARD_MAX","CAT_TRAVEL_GOLD_MIN","CAT_TRAVEL_GOLD_MAX"
		};
		
		public List<EconomyRow> Rows = new List<EconomyRow>();
		
		/// <summary>
		/// Each value is the index of its row in Rows: CAT_TRAVEL_GOLD_MIN=4 reads the fifth row
		/// the constructor adds.
		/// </summary>
		public enum rowIds
		{
			COINS_TO_GEMS=0,GEM_TO_COIN=1,CAT_TRAVELREWARD_MIN=2,CAT_TRAVEREWARD_MAX=3,CAT_TRAVEL_GOLD_MIN=4,CAT_TRAVEL_GOLD_MAX=5
		}
		/// <summary>
		/// The empty static constructor keeps the field from being set early, so the single Economy
		/// is built on the first read of Instance.
		/// </summary>
		private class NestedEconomy
		{
		
			static NestedEconomy()
			{
			}
			
			internal static readonly Economy instance = new Economy();
		}
		
		Economy()
		{
			#region Data
			// placeholder values: the sheet's data is not in the project
			Rows.Add(new EconomyRow("COINS_TO_GEMS", "100", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			Rows.Add(new EconomyRow("GEM_TO_COIN", "50", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			Rows.Add(new EconomyRow("CAT_TRAVELREWARD_MIN", "10", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			Rows.Add(new EconomyRow("CAT_TRAVEREWARD_MAX", "20", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			Rows.Add(new EconomyRow("CAT_TRAVEL_GOLD_MIN", "5", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			Rows.Add(new EconomyRow("CAT_TRAVEL_GOLD_MAX", "15", "coin", "", "", "", "", "", "", "", "", "", "", "", "", ""));
			#endregion
		}

		
		public static Economy Instance
		{
			get
			{
				return NestedEconomy.instance;
			}
		}
		
		/// <summary>
		/// Enum.Parse turns a row name into its index. An unknown name, a null, or a numeric string
		/// past the last row all throw an ArgumentException kind (the list's out-of-range error
		/// derives from it), which is logged and leaves null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow r = null;
			try {
				r = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}

		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow r = null;
			try {
				r = Rows[(int) in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return r;
		}
		
		public EconomyRow GetRow(rowIds in_RowID)
		{
			EconomyRow r = null;
			try {
				r = Rows[(int) in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		public EconomyRow GetRow(string in_RowString)
		{
			EconomyRow r = null;
			try {
				r = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}
	}
}
