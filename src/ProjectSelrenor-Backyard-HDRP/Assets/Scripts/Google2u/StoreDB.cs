/*
 * Defines StoreRow, one row of localized store text with the same thirteen language columns as the
 * room-name rows. Each value is trimmed on construction and read back by column position, by exact
 * column name, or all at once through ToString.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class StoreRow : IGoogle2uRow
	{
		public string _EN;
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
		
		static Dictionary<string, int> mToIndexMap;
		
		/// <summary>
		/// __ID is ignored; a null text makes Trim throw, so blank cells must arrive as empty
		/// strings.
		/// </summary>
		public StoreRow (string __ID, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
		{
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
		
		public string this[int i]
		{
			get{ return GetStringDataByIndex(i); }
		}
		
		/// <summary>
		/// Indexes 0 to 12 follow field order (0 is _EN, 12 is _MY); anything else returns an empty
		/// string. The int indexer forwards here.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string str = string.Empty;
			switch(index)
			{
				case 0: str = _EN; break;
				case 1: str = _SP; break;
				case 2: str = _FR; break;
				case 3: str = _pt_BR; break;
				case 4: str = _RU; break;
				case 5: str = _CN_Simplified; break;
				case 6: str = _CN_Taiwan; break;
				case 7: str = _JPN; break;
				case 8: str = _GER; break;
				case 9: str = _ITA; break;
				case 10: str = _KOR; break;
				case 11: str = _THAI; break;
				case 12: str = _MY; break;
			}
			return str;
		}
		
		/// <summary>
		/// Column names must match exactly, including case and the underscore in pt_BR; an
		/// unmatched name yields an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string str = string.Empty;
			switch(colID)
			{
				case "EN": str = _EN; break;
				case "SP": str = _SP; break;
				case "FR": str = _FR; break;
				case "pt_BR": str = _pt_BR; break;
				case "RU": str = _RU; break;
				case "CN_Simplified": str = _CN_Simplified; break;
				case "CN_Taiwan": str = _CN_Taiwan; break;
				case "JPN": str = _JPN; break;
				case "GER": str = _GER; break;
				case "ITA": str = _ITA; break;
				case "KOR": str = _KOR; break;
				case "THAI": str = _THAI; break;
				case "MY": str = _MY; break;
			}
			return str;
		}

		/// <summary>
		/// Must stay equal to the number of cases in GetStringDataByIndex if a language is added.
		/// </summary>
		public int Length{
			get { return 13; }
		}
		/// <summary>
		/// Emits "{EN : value} " pairs in column order, so the result ends with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string str = string.Empty;
			str += "{EN : " + _EN + "} ";
			str += "{SP : " + _SP + "} ";
			str += "{FR : " + _FR + "} ";
			str += "{pt_BR : " + _pt_BR + "} ";
			str += "{RU : " + _RU + "} ";
			str += "{CN_Simplified : " + _CN_Simplified + "} ";
			str += "{CN_Taiwan : " + _CN_Taiwan + "} ";
			str += "{JPN : " + _JPN + "} ";
			str += "{GER : " + _GER + "} ";
			str += "{ITA : " + _ITA + "} ";
			str += "{KOR : " + _KOR + "} ";
			str += "{THAI : " + _THAI + "} ";
			str += "{MY : " + _MY + "} ";
			return str;
		}
	}
	
}
