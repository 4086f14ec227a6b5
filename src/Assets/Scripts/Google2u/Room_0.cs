/*
 * A fixed table of three rows of item text, one column per language, reached through one lazily
 * built instance. Rows are found by rowIds value or by name, and each enum value is the position
 * of its row in Rows.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using System;
	
	public sealed class Room_0 : IGoogle2uDB
	{
		public string[] rowNames = new string[]
		{
			"Item_0","Item_1","Item_2"
		};
		
		public List<Room_0Row> Rows = new List<Room_0Row>();
		
		public enum rowIds
		{
			Item_0=0,Item_1=1,Item_2=2
		}
		/// <summary>
		/// Its empty static constructor lets the instance be created on first use of Instance
		/// rather than earlier.
		/// </summary>
		private class NestedRoom_0
		{
		
			static NestedRoom_0()
			{
			}
			
			internal static readonly Room_0 instance = new Room_0();
		}
		
		Room_0()
		{
			#region Data
			// placeholder values: the sheet's data is not in the project
			Rows.Add(new Room_0Row("Item_0", "Item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0", "Backyard item 0"));
			Rows.Add(new Room_0Row("Item_1", "Item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1", "Backyard item 1"));
			Rows.Add(new Room_0Row("Item_2", "Item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2", "Backyard item 2"));
			#endregion
		}

		
		public static Room_0 Instance
		{
			get
			{
				return NestedRoom_0.instance;
			}
		}
		
		/// <summary>
		/// Parses the name into rowIds, case included, and uses its number as the index. An unknown
		/// or null name throws an ArgumentException, and so does a numeric string such as "5" past
		/// the last row, since the list's out-of-range error derives from it. All are logged and
		/// null is returned.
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
		
		/// <summary>
		/// Casts the id straight to a list index, so rowIds and the constructor's add order must
		/// stay in step.
		/// </summary>
		public Room_0Row GetRow(rowIds in_RowID)
		{
			Room_0Row r = null;
			try {
				r = Rows[(int) in_RowID];
			} catch (System.Collections.Generic.KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		public Room_0Row GetRow(string in_RowString)
		{
			Room_0Row r = null;
			try {
				r = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
			} catch (System.ArgumentException) {
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}
	}
}
