/*
 * Holds one table row as a serializable object. The constructor parses the Value column into an
 * int and trims the other fourteen strings into public fields. Callers read a cell back as a
 * string either by position, through the indexer or GetStringDataByIndex, or by column name
 * through GetStringData. Both paths share one column order, with Value first and MY last, and
 * ToString joins every column into one line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Google2u;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Economy row.
	/// </summary>
	[Serializable]
	public class EconomyRow : IGoogle2uRow
	{
		/// <summary>
		/// Every argument from __Currency onward is trimmed, so none of them may be null or Trim
		/// throws; __ID is accepted but not kept in any field.
		/// </summary>
		public EconomyRow(string __ID, string __Value, string __Currency, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __CN_HongKong, string __JPN, string 			__GER, string __ITA, string __KOR, string __THAI, string __MY)
		{
			int result;
			// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a sign
			// and group separators, so "1,500" becomes 1500 while "abc" fails.
			if (Int32.TryParse(__Value, NumberStyles.Any, CultureInfo.InvariantCulture, out result)) 
			{
				this._Value = result;
			} 
			else 
			{
				// On failure only an error is logged; construction goes on and _Value keeps its
				// default of 0.
				Debug.LogError ("Failed To Convert _Value string: " + __Value + " to int");
			}
			this._Currency = __Currency.Trim ();
			this._SP = __SP.Trim ();
			this._FR = __FR.Trim ();
			this._pt_BR = __pt_BR.Trim ();
			this._RU = __RU.Trim ();
			this._CN_Simplified = __CN_Simplified.Trim ();
			this._CN_Taiwan = __CN_Taiwan.Trim ();
			this._CN_HongKong = __CN_HongKong.Trim ();
			this._JPN = __JPN.Trim ();
			this._GER = __GER.Trim ();
			this._ITA = __ITA.Trim ();
			this._KOR = __KOR.Trim ();
			this._THAI = __THAI.Trim ();
			this._MY = __MY.Trim ();
		}
		
		public int _Value;
		public string _Currency;
		public string _SP;
		public string _FR;
		public string _pt_BR;
		public string _RU;
		public string _CN_Simplified;
		public string _CN_Taiwan;
		public string _CN_HongKong;
		public string _JPN;
		public string _GER;
		public string _ITA;
		public string _KOR;
		public string _THAI;
		public string _MY;
		
		
		/// <summary>
		/// Maps each column name to the position GetStringDataByIndex uses for it; the fifteen
		/// entries agree with Length.
		/// </summary>
		static Dictionary<string, int> _Google2uEconomyRowKeys = new Dictionary<string, int>() {
			
			
			{ "Value", 0 },
			{ "Currency", 1 },
			{ "SP", 2 },
			{ "FR", 3 },
			{ "pt_BR", 4 },
			{ "RU", 5 },
			{ "CN_Simplified", 6 },
			{ "CN_Taiwan", 7 },
			{ "CN_HongKong", 8 },
			{ "JPN", 9 },
			{ "GER", 10 },
			{ "ITA", 11 },
			{ "KOR", 12 },
			{ "THAI", 13 },
			{ "MY", 14 },
		};
		
		/// <summary>
		/// One per column, from Value at 0 to MY at 14.
		/// </summary>
		public int Length { get { return 15; } }
		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}
		
		/// <summary>
		/// An index outside 0..14 matches no case and returns string.Empty rather than throwing;
		/// index 0 formats the parsed int, so a row built from "1,500" returns "1500".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch(index)
			{
				case 0: ret = _Value.ToString();break;
				case 1: ret = _Currency.ToString();break;
				case 2: ret = _SP.ToString();break;
				case 3: ret = _FR.ToString();break;
				case 4: ret = _pt_BR.ToString();break;
				case 5: ret = _RU.ToString();break;
				case 6: ret = _CN_Simplified.ToString();break;
				case 7: ret = _CN_Taiwan.ToString();break;
				case 8: ret = _CN_HongKong.ToString();break;
				case 9: ret = _JPN.ToString();break;
				case 10: ret = _GER.ToString();break;
				case 11: ret = _ITA.ToString();break;
				case 12: ret = _KOR.ToString();break;
				case 13: ret = _THAI.ToString();break;
				case 14: ret = _MY.ToString();break;

			}
			return ret;
		}
		/// <summary>
		/// Names are matched exactly and case-sensitively, so an unknown name such as "value"
		/// returns string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch(colID)
			{
				case "Value": ret = _Value.ToString();break;
				case "Currency": ret = _Currency.ToString();break;
				case "SP": ret = _SP.ToString();break;
				case "FR": ret = _FR.ToString();break;
				case "pt_BR": ret = _pt_BR.ToString();break;
				case "RU": ret = _RU.ToString();break;
				case "CN_Simplified": ret = _CN_Simplified.ToString();break;
				case "CN_Taiwan": ret = _CN_Taiwan.ToString();break;
				case "CN_HongKong": ret = _CN_HongKong.ToString();break;
				case "JPN": ret = _JPN.ToString();break;
				case "GER": ret = _GER.ToString();break;
				case "ITA": ret = _ITA.ToString();break;
				case "KOR": ret = _KOR.ToString();break;
				case "THAI": ret = _THAI.ToString();break;
				case "MY": ret = _MY.ToString();break;

			}
			return ret;
		}
		/// <summary>
		/// Builds "{Name : cell} " for every column in index order, leaving a trailing space; a row
		/// with Value 1500 begins "{Value : 1500} ".
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{Value : " + _Value.ToString() + "} ";
			ret += "{Currency : " + _Currency.ToString() + "} ";
			ret += "{SP : " + _SP.ToString() + "} ";
			ret += "{FR : " + _FR.ToString() + "} ";
			ret += "{pt_BR : " + _pt_BR.ToString() + "} ";
			ret += "{RU : " + _RU.ToString() + "} ";
			ret += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
			ret += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
			ret += "{CN_HongKong : " + _CN_HongKong.ToString() + "} ";
			ret += "{JPN : " + _JPN.ToString() + "} ";
			ret += "{GER : " + _GER.ToString() + "} ";
			ret += "{ITA : " + _ITA.ToString() + "} ";
			ret += "{KOR : " + _KOR.ToString() + "} ";
			ret += "{THAI : " + _THAI.ToString() + "} ";
			ret += "{MY : " + _MY.ToString() + "} ";
			return ret;
		}
		

	} // End of class: EconomyRow
		
} // End of namespace: Google2u
