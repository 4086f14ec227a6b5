/*
 * Holds one row of a localized dog-description table: a key plus the same text in 13 languages,
 * each stored in its own public string field. Values are read either by column position, through
 * the indexer or GetStringDataByIndex, or by column name, through GetStringData. Both read paths
 * return an empty string for a position or name they don't recognize. ToString concatenates every
 * column for debugging.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;
namespace Google2u
{
    /// <summary>
    /// Marked Serializable so that Unity's serializer can store the public string fields of rows
    /// held in serialized fields or lists.
    /// </summary>
    [Serializable]
    public class Dog_Description_Room_1Row : IGoogle2uRow
    {
        /// <summary>
        /// Column 0 for index lookups and "KEY" for name lookups. The fields below follow in index
        /// order 1 through 13.
        /// </summary>
        public string _KEY;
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
        static Dictionary<string,int> mToIndexMap;
        //This Row's contructor
        public Dog_Description_Room_1Row( string __Descriptions,  string __KEY,  string __EN,  string __SP,  string __FR,  string __pt_BR,  string __RU,  string __CN_Simplified,  string __CN_Taiwan,  string __JPN,  string __GER,  string __ITA,  string __KOR,  string __THAI,  string __MY)
        {
            // The first constructor argument, __Descriptions, is never stored. Each stored value
            // is trimmed of surrounding whitespace, and a null argument throws a
            // NullReferenceException at its Trim call.
            _KEY = __KEY.Trim();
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
        //From the IGoogle2uRow Interface, used to get the number of data items this row contains
        public int Length { get{return 14;}}

        //From the IGoogle2uRow Interface, used to get particular column values of this row by index
        public string this[int i]
        {
            // Delegates to GetStringDataByIndex, so row[i] and GetStringDataByIndex(i) always give
            // the same result.
            get { return GetStringDataByIndex(i); }
        }

        //Used to get particular column values of this row by index
        public string GetStringDataByIndex(int index)
        {
            // Returned unchanged for any index outside 0–13, for example 14 or -1, so index reads
            // never throw on range.
            String stringData = string.Empty;

            // Positions follow field declaration order. The count of cases, 14, matches the value
            // that Length reports.
            switch (index)
            {
                case 0:
                    // Index 0 is the key. The language columns start at index 1.
                    stringData = _KEY.ToString();
                    break;
                case 1:
                    stringData = _EN.ToString();
                    break;
                case 2:
                    stringData = _SP.ToString();
                    break;
                case 3:
                    stringData = _FR.ToString();
                    break;
                case 4:
                    stringData = _pt_BR.ToString();
                    break;
                case 5:
                    stringData = _RU.ToString();
                    break;
                case 6:
                    stringData = _CN_Simplified.ToString();
                    break;
                case 7:
                    stringData = _CN_Taiwan.ToString();
                    break;
                case 8:
                    stringData = _JPN.ToString();
                    break;
                case 9:
                    stringData = _GER.ToString();
                    break;
                case 10:
                    stringData = _ITA.ToString();
                    break;
                case 11:
                    stringData = _KOR.ToString();
                    break;
                case 12:
                    stringData = _THAI.ToString();
                    break;
                case 13:
                    // Index 13, the last valid position, is the MY column.
                    stringData = _MY.ToString();
                    break;
            }

            // Returns either the field's text or the empty string from above.
            return stringData;
        }

        //Used to get data in the row for a specified column ID
        public string GetStringData(string colID)
        {
            // Returned for any unrecognized column name. Matching is exact and case-sensitive, so
            // "en" or "Key" give an empty string.
            String stringData = string.Empty;
            // Names are the field names without their leading underscore. For example, "pt_BR"
            // returns _pt_BR.
            switch (colID)
            {
                case "KEY":
                    stringData = _KEY.ToString();
                    break;
                case "EN":
                    stringData = _EN.ToString();
                    break;
                case "SP":
                    stringData = _SP.ToString();
                    break;
                case "FR":
                    stringData = _FR.ToString();
                    break;
                case "pt_BR":
                    stringData = _pt_BR.ToString();
                    break;
                case "RU":
                    stringData = _RU.ToString();
                    break;
                case "CN_Simplified":
                    stringData = _CN_Simplified.ToString();
                    break;
                case "CN_Taiwan":
                    stringData = _CN_Taiwan.ToString();
                    break;
                case "JPN":
                    stringData = _JPN.ToString();
                    break;
                case "GER":
                    stringData = _GER.ToString();
                    break;
                case "ITA":
                    stringData = _ITA.ToString();
                    break;
                case "KOR":
                    stringData = _KOR.ToString();
                    break;
                case "THAI":
                    stringData = _THAI.ToString();
                    break;
                case "MY":
                    stringData = _MY.ToString();
                    break;
            }

            return stringData;
        }

        //Used to display human readable text of this row for debugging
        public override string ToString()
        {
            // Builds the result one column at a time in declaration order.
            String stringData = string.Empty;

            // Each column appears as "{NAME : value} ", so a row prints as "{KEY : k} {EN : e} …".
            // There is a trailing space after the last brace.
            stringData += "{KEY : " + _KEY.ToString() + "} ";

            stringData += "{EN : " + _EN.ToString() + "} ";

            stringData += "{SP : " + _SP.ToString() + "} ";

            stringData += "{FR : " + _FR.ToString() + "} ";

            stringData += "{pt_BR : " + _pt_BR.ToString() + "} ";

            stringData += "{RU : " + _RU.ToString() + "} ";

            stringData += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";

            stringData += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";

            stringData += "{JPN : " + _JPN.ToString() + "} ";

            stringData += "{GER : " + _GER.ToString() + "} ";

            stringData += "{ITA : " + _ITA.ToString() + "} ";

            stringData += "{KOR : " + _KOR.ToString() + "} ";

            stringData += "{THAI : " + _THAI.ToString() + "} ";

            stringData += "{MY : " + _MY.ToString() + "} ";

            // Includes all 14 stored columns. The discarded __Descriptions argument is not part of
            // the output.
            return stringData;
        }
    }
} // namespace Google2u
