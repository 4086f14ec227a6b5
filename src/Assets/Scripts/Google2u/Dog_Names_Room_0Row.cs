/*
 * Stores one table row as thirteen trimmed text columns named EN through MY, and exposes them by
 * position, by column name and as a combined debug string. Lookup by position and lookup by name
 * share one column order, EN at 0 through MY at 12, and Length reports that count as 13. Either
 * lookup returns an empty string rather than throwing when the position or name is not one of
 * these columns.
 */
namespace Google2u
{
		using System;
		using System.Collections.Generic;
		using UnityEngine;
		using Google2u;
		
    /////////////////////////////////////////////////////////////
    // Database: Dog_Names_Room_0
    /////////////////////////////////////////////////////////////

    // Row type: Dog_Names_Room_0Row
    [System.Serializable]
    public class Dog_Names_Room_0Row : IGoogle2uRow
	{			
        // Get column count
		public int Length {
	        get {
				// Must stay equal to the number of cases in GetStringDataByIndex, so that a loop
				// over i from 0 to Length - 1 through the indexer reads every column exactly once.
				return 13;
			}
		}

        // Indexer to get items within this row using indexer name
		public string this[int i] 
		{
			get
			{
				return this.GetStringDataByIndex(i);
			}
		}

		static Dictionary<string, int> mToIndexMap = null;

		public string GetStringDataByIndex(int index)
		{
			string data = string.Empty;
			// Indices outside 0 to 12, including negative ones, match no case and leave data as
			// the empty string; for example, index 13 returns "".
			switch(index)
			{
				case 0 : data = _EN.ToString(); break; 
				case 1 : data = _SP.ToString(); break; 
				case 2 : data = _FR.ToString(); break; 
				case 3 : data = _pt_BR.ToString(); break; 
				case 4 : data = _RU.ToString(); break; 
				case 5 : data = _CN_Simplified.ToString(); break; 
				case 6 : data = _CN_Taiwan.ToString(); break; 
				case 7 : data = _JPN.ToString(); break; 
				case 8 : data = _GER.ToString(); break; 
				case 9 : data = _ITA.ToString(); break; 
				case 10 : data = _KOR.ToString(); break; 
				case 11 : data = _THAI.ToString(); break; 
				case 12 : data = _MY.ToString(); break; 

			}
            return data;
		}

		public string GetStringData(string colID)
		{
			string data = string.Empty;
			// Names must match exactly and case-sensitively, without the field's leading
			// underscore: JPN returns _JPN, while jpn or _JPN return the empty string.
			switch(colID)
			{
				case "EN" : data = _EN.ToString(); break; 
				case "SP" : data = _SP.ToString(); break; 
				case "FR" : data = _FR.ToString(); break; 
				case "pt_BR" : data = _pt_BR.ToString(); break; 
				case "RU" : data = _RU.ToString(); break; 
				case "CN_Simplified" : data = _CN_Simplified.ToString(); break; 
				case "CN_Taiwan" : data = _CN_Taiwan.ToString(); break; 
				case "JPN" : data = _JPN.ToString(); break; 
				case "GER" : data = _GER.ToString(); break; 
				case "ITA" : data = _ITA.ToString(); break; 
				case "KOR" : data = _KOR.ToString(); break; 
				case "THAI" : data = _THAI.ToString(); break; 
				case "MY" : data = _MY.ToString(); break; 

			}
            return data;
		}


		// properties
		public string _EN; 
		/// <summary>
		/// Each column field follows the declaration order used by both lookups: _SP is index 1,
		/// _FR is 2, and so on through _MY at 12.
		/// </summary>
		public string _SP; 
		public string _FR; 
		public string _pt_BR; 
		public string _RU; 
		public string _CN_Simplified; 
		public string _CN_Taiwan; 
		public string _JPN; 
		public string _GER; 
		public string _ITA; 
		public string _KOR; 
		public string _THAI; 
		public string _MY; 

		// constructor
		public Dog_Names_Room_0Row(string __Cats, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
		{
			// Every argument is trimmed, so each one must be non-null or Trim throws
			// NullReferenceException; leading and trailing whitespace is removed before the value
			// is stored.
			_EN = __EN.Trim(); 
			_SP = __SP.Trim(); 
			_FR = __FR.Trim(); 
			_pt_BR = __pt_BR.Trim(); 
			_RU = __RU.Trim(); 
			_CN_Simplified = __CN_Simplified.Trim(); 
			_CN_Taiwan = __CN_Taiwan.Trim(); 
			_JPN = __JPN.Trim(); 
			_GER = __GER.Trim(); 
			_ITA = __ITA.Trim(); 
			_KOR = __KOR.Trim(); 
			_THAI = __THAI.Trim(); 
			_MY = __MY.Trim(); 
		}

        // toString function
        public override string ToString()
        {
            // Builds one {NAME : value} group per column in index order, each followed by a space,
            // giving for example {EN : a} {SP : b} and so on, with a trailing space at the end.
            string concatAll = string.Empty;
			concatAll = concatAll + "{EN : " + _EN.ToString() + "} "; 
			concatAll = concatAll + "{SP : " + _SP.ToString() + "} "; 
			concatAll = concatAll + "{FR : " + _FR.ToString() + "} "; 
			concatAll = concatAll + "{pt_BR : " + _pt_BR.ToString() + "} "; 
			concatAll = concatAll + "{RU : " + _RU.ToString() + "} "; 
			concatAll = concatAll + "{CN_Simplified : " + _CN_Simplified.ToString() + "} "; 
			concatAll = concatAll + "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} "; 
			concatAll = concatAll + "{JPN : " + _JPN.ToString() + "} "; 
			concatAll = concatAll + "{GER : " + _GER.ToString() + "} "; 
			concatAll = concatAll + "{ITA : " + _ITA.ToString() + "} "; 
			concatAll = concatAll + "{KOR : " + _KOR.ToString() + "} "; 
			concatAll = concatAll + "{THAI : " + _THAI.ToString() + "} "; 
			concatAll = concatAll + "{MY : " + _MY.ToString() + "} "; 
			return concatAll;
        }
    }
}
