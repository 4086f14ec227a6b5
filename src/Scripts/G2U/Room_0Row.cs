/*
 * Holds one table row made of an Item column plus thirteen more text columns, each trimmed once
 * when the row is built. Callers read a cell either by position, through the indexer and
 * GetStringDataByIndex, or by column name, through GetStringData. Both paths map onto the same
 * fourteen fields in the same order. A lookup that matches no column returns an empty string
 * instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace Google2u{
	[Serializable]
	public class Room_0Row : IGoogle2uRow
    {
		public string _Item;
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
		
		/// <summary>
		/// Every argument other than __ID must be non-null, because Trim is called on each and Trim
		/// on a null reference throws. Values are stored without leading or trailing whitespace, so
		/// " Hello " is kept as "Hello".
		/// </summary>
		public Room_0Row(
			string __ID,
			string __Item,
			string __EN,
			string __SP,
			string __FR,
			string __pt_BR,
			string __RU,
			string __CN_Simplified,
			string __CN_Taiwan,
			string __JPN,
			string __GER,
			string __ITA,
			string __KOR,
			string __THAI,
			string __MY
		)
        {
			_Item = __Item.Trim();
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

		/// <summary>
		/// Reports 14, the number of readable columns, so valid indexes for GetStringDataByIndex
		/// run from 0 to 13.
		/// </summary>
		public int Length {
			get{
				return 14;
			}
		}
		/// <summary>
		/// Forwards to GetStringDataByIndex, so row[1] gives the same text as GetStringData("EN").
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Maps positions to fields in declaration order, from Item at 0 to MY at 13; for example,
		/// index 4 yields the pt_BR value. Any index outside 0 to 13, negatives included, matches
		/// no case and returns string.Empty.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string str = string.Empty;
			switch(index){
				case 0:
					str = _Item.ToString();
					break;
				case 1:
					str = _EN.ToString();
					break;
				case 2:
					str = _SP.ToString();
					break;
				case 3:
					str = _FR.ToString();
					break;
				case 4:
					str = _pt_BR.ToString();
					break;
				case 5:
					str = _RU.ToString();
					break;
				case 6:
					str = _CN_Simplified.ToString();
					break;
				case 7:
					str = _CN_Taiwan.ToString();
					break;
				case 8:
					str = _JPN.ToString();
					break;
				case 9:
					str = _GER.ToString();
					break;
				case 10:
					str = _ITA.ToString();
					break;
				case 11:
					str = _KOR.ToString();
					break;
				case 12:
					str = _THAI.ToString();
					break;
				case 13:
					str = _MY.ToString();
					break;
			}
			return str;
		}
		/// <summary>
		/// Matches the column name exactly and case-sensitively, written without the leading
		/// underscore. Names such as "en" or "_EN" match nothing and return string.Empty.
		/// </summary>
		public string GetStringData(string colID) {
			string str = string.Empty;
			switch(colID){
				case "Item":
					str = _Item.ToString();
					break;
				case "EN":
					str = _EN.ToString();
					break;
				case "SP":
					str = _SP.ToString();
					break;
				case "FR":
					str = _FR.ToString();
					break;
				case "pt_BR":
					str = _pt_BR.ToString();
					break;
				case "RU":
					str = _RU.ToString();
					break;
				case "CN_Simplified":
					str = _CN_Simplified.ToString();
					break;
				case "CN_Taiwan":
					str = _CN_Taiwan.ToString();
					break;
				case "JPN":
					str = _JPN.ToString();
					break;
				case "GER":
					str = _GER.ToString();
					break;
				case "ITA":
					str = _ITA.ToString();
					break;
				case "KOR":
					str = _KOR.ToString();
					break;
				case "THAI":
					str = _THAI.ToString();
					break;
				case "MY":
					str = _MY.ToString();
					break;
			}
			return str;
		}
		/// <summary>
		/// Builds a single string with one "{Name : value} " segment per column in index order, so
		/// the result ends with a trailing space.
		/// </summary>
		public override string ToString()
        {
			string str = string.Empty;
			str += "{Item : " + _Item.ToString() + "} ";
			str += "{EN : " + _EN.ToString() + "} ";
			str += "{SP : " + _SP.ToString() + "} ";
			str += "{FR : " + _FR.ToString() + "} ";
			str += "{pt_BR : " + _pt_BR.ToString() + "} ";
			str += "{RU : " + _RU.ToString() + "} ";
			str += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
			str += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
			str += "{JPN : " + _JPN.ToString() + "} ";
			str += "{GER : " + _GER.ToString() + "} ";
			str += "{ITA : " + _ITA.ToString() + "} ";
			str += "{KOR : " + _KOR.ToString() + "} ";
			str += "{THAI : " + _THAI.ToString() + "} ";
			str += "{MY : " + _MY.ToString() + "} ";
			return str;
		}
		static Dictionary<string, int> mToIndexMap;
	}
}
