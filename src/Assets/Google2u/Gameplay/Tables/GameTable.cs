/*
 * Holds one table row as a serializable object with thirteen trimmed string columns, from EN at
 * position 0 to MY at position 12. The constructor copies each argument into its field. The
 * indexer, GetStringDataByIndex and GetStringData then return a cell by position or by exact
 * column name, and fall back to an empty string when neither matches. No column is parsed, so
 * every cell is returned exactly as it was stored after trimming.
 */
using System;
using System.Collections.Generic;
using Google2u;

namespace Google2u
{
	/// <summary>
	/// Game row.
	/// </summary>
	[Serializable]
	public class GameRow : IGoogle2uRow
	{
		/// <summary>
		/// Every column argument is trimmed, so a null one makes Trim throw; __ID is taken but not
		/// kept, and " Hello " is stored as "Hello".
		/// </summary>
		public GameRow(string __ID, string __EN, string __SP, string __FR, string __pt_BR, string __RU, 			string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, 			string __THAI, string __MY)
		{
			this._EN = __EN.Trim ();
			this._SP = __SP.Trim ();
			this._FR = __FR.Trim ();
			this._pt_BR = __pt_BR.Trim ();
			this._RU = __RU.Trim ();
			this._CN_Simplified = __CN_Simplified.Trim ();
			this._CN_Taiwan = __CN_Taiwan.Trim ();
			this._JPN = __JPN.Trim ();
			this._GER = __GER.Trim ();
			this._ITA = __ITA.Trim ();
			this._KOR = __KOR.Trim ();
			this._THAI = __THAI.Trim ();
			this._MY = __MY.Trim ();
		}
		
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
		/// Gives each column name the same position that GetStringDataByIndex and ToString use; its
		/// thirteen entries match Length.
		/// </summary>
		static Dictionary<string, int> _Google2uGameRowKeys = new Dictionary<string, int>() {
			
			
			{ "EN", 0 },
			{ "SP", 1 },
			{ "FR", 2 },
			{ "pt_BR", 3 },
			{ "RU", 4 },
			{ "CN_Simplified", 5 },
			{ "CN_Taiwan", 6 },
			{ "JPN", 7 },
			{ "GER", 8 },
			{ "ITA", 9 },
			{ "KOR", 10 },
			{ "THAI", 11 },
			{ "MY", 12 },
		};
		
		/// <summary>
		/// Valid positions run 0 to 12; larger or negative indices reach no case and yield
		/// string.Empty.
		/// </summary>
		public int Length { get { return 13; } }
		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}
		
		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;
			switch(index)
			{
				case 0: ret = _EN.ToString();break;
				case 1: ret = _SP.ToString();break;
				case 2: ret = _FR.ToString();break;
				case 3: ret = _pt_BR.ToString();break;
				case 4: ret = _RU.ToString();break;
				case 5: ret = _CN_Simplified.ToString();break;
				case 6: ret = _CN_Taiwan.ToString();break;
				case 7: ret = _JPN.ToString();break;
				case 8: ret = _GER.ToString();break;
				case 9: ret = _ITA.ToString();break;
				case 10: ret = _KOR.ToString();break;
				case 11: ret = _THAI.ToString();break;
				case 12: ret = _MY.ToString();break;

			}
			return ret;
		}
		/// <summary>
		/// Name matching is exact and ordinal, so "en" or a name absent from the key table returns
		/// string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string ret = string.Empty;
			switch(colID)
			{
				case "EN": ret = _EN.ToString();break;
				case "SP": ret = _SP.ToString();break;
				case "FR": ret = _FR.ToString();break;
				case "pt_BR": ret = _pt_BR.ToString();break;
				case "RU": ret = _RU.ToString();break;
				case "CN_Simplified": ret = _CN_Simplified.ToString();break;
				case "CN_Taiwan": ret = _CN_Taiwan.ToString();break;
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
		/// Concatenates "{Name : cell} " for all thirteen columns in position order, ending with a
		/// trailing space.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{EN : " + _EN.ToString() + "} ";
			ret += "{SP : " + _SP.ToString() + "} ";
			ret += "{FR : " + _FR.ToString() + "} ";
			ret += "{pt_BR : " + _pt_BR.ToString() + "} ";
			ret += "{RU : " + _RU.ToString() + "} ";
			ret += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
			ret += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
			ret += "{JPN : " + _JPN.ToString() + "} ";
			ret += "{GER : " + _GER.ToString() + "} ";
			ret += "{ITA : " + _ITA.ToString() + "} ";
			ret += "{KOR : " + _KOR.ToString() + "} ";
			ret += "{THAI : " + _THAI.ToString() + "} ";
			ret += "{MY : " + _MY.ToString() + "} ";
			return ret;
		}
		

	} // End of class: GameRow
		
} // End of namespace: Google2u
