/*
 * Holds one row of a localized text table: an item key plus thirteen translated strings, each
 * trimmed of surrounding whitespace when the row is built. Columns can be read by position through
 * the indexer or by header name through GetStringData, and both return an empty string for a
 * column they don't recognise. ToString renders every column as a readable list of name and value
 * pairs.
 */
using System.Collections.Generic;

namespace Google2u
{
[System.Serializable]
public class Room_1Row : IGoogle2uRow
{
	// ==================== DATA ===============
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


	 static Dictionary<string, int> mToIndexMap;

	// ==================== Constructors ==================
	public Room_1Row(string __ID, string __Item, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
	{


		// The __ID argument is accepted but not stored, so the row keeps only the key and language
		// columns; a null for any other argument throws here because Trim is called on it.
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

    // ================ FUNCTIONAL ====================	
	public int Length 
	{
		// Fixed at 14 to match the positions 0 through 13 that GetStringDataByIndex handles, so a
		// loop from 0 to Length - 1 reaches every column.
		get { return 14; }
	}

	public string this[int i]
	{
		// Delegates to GetStringDataByIndex, so an out-of-range index gives an empty string
		// instead of throwing.
		get { return GetStringDataByIndex(i); }
	}

	public string GetStringDataByIndex(int index)
	{
		// Stays empty when no case matches, for example index 14 or -1; position 0 is the item key
		// and 1 through 13 follow the constructor's language order.
		string columnString = string.Empty;
		switch (index)
		{
			case 0 : columnString = _Item.ToString();
				break;

			case 1 : columnString = _EN.ToString();
				break;

			case 2 : columnString = _SP.ToString();
				break;

			case 3 : columnString = _FR.ToString();
				break;

			case 4 : columnString = _pt_BR.ToString();
				break;

			case 5 : columnString = _RU.ToString();
				break;

			case 6 : columnString = _CN_Simplified.ToString();
				break;

			case 7 : columnString = _CN_Taiwan.ToString();
				break;

			case 8 : columnString = _JPN.ToString();
				break;

			case 9 : columnString = _GER.ToString();
				break;

			case 10 : columnString = _ITA.ToString();
				break;

			case 11 : columnString = _KOR.ToString();
				break;

			case 12 : columnString = _THAI.ToString();
				break;

			case 13 : columnString = _MY.ToString();
				break;
		}
		return columnString;
	}
	
	public string GetStringData(string colID)
	{
		string columnString = string.Empty;
		// Matching is exact and case-sensitive on the header name without the field's leading
		// underscore, so "EN" returns the English text but "en" or "_EN" return an empty string.
		switch (colID)
		{
			case "Item" : columnString = _Item.ToString();
				break;
			
			case "EN" : columnString = _EN.ToString();
				break;
			
			case "SP" : columnString = _SP.ToString();
				break;
			
			case "FR" : columnString = _FR.ToString();
				break;
			
			case "pt_BR" : columnString = _pt_BR.ToString();
				break;
			
			case "RU" : columnString = _RU.ToString();
				break;
			
			case "CN_Simplified" : columnString = _CN_Simplified.ToString();
				break;
			
			case "CN_Taiwan" : columnString = _CN_Taiwan.ToString();
				break;
			
			case "JPN" : columnString = _JPN.ToString();
				break;
			
			case "GER" : columnString = _GER.ToString();
				break;
			
			case "ITA" : columnString = _ITA.ToString();
				break;
			
			case "KOR" : columnString = _KOR.ToString();
				break;
			
			case "THAI" : columnString = _THAI.ToString();
				break;
			
			case "MY" : columnString = _MY.ToString();
				break;
			
							
		}
		return columnString;
	}

	public override string ToString()
	{
		string returnString = string.Empty;
		// Each pair ends with a space, so the finished string carries one trailing space after the
		// last column.
		returnString += "{Item : " + _Item.ToString() + "} ";
		returnString += "{EN : " + _EN.ToString() + "} ";
		returnString += "{SP : " + _SP.ToString() + "} ";
		returnString += "{FR : " + _FR.ToString() + "} ";
		returnString += "{pt_BR : " + _pt_BR.ToString() + "} ";
		returnString += "{RU : " + _RU.ToString() + "} ";
		returnString += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
		returnString += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
		returnString += "{JPN : " + _JPN.ToString() + "} ";
		returnString += "{GER : " + _GER.ToString() + "} ";
		returnString += "{ITA : " + _ITA.ToString() + "} ";
		returnString += "{KOR : " + _KOR.ToString() + "} ";
		returnString += "{THAI : " + _THAI.ToString() + "} ";
		returnString += "{MY : " + _MY.ToString() + "} ";
		return returnString;
	}
}

} // end of namespace
