/*
 * Holds one row of localized text: an item key plus fourteen language strings, each trimmed of
 * surrounding whitespace when the row is built. Callers can read a value by position through the
 * indexer or GetStringDataByIndex, or by column name through GetStringData. Both lookups use one
 * fixed column order, from Item at 0 to MY at 14, and Length reports that count of 15. Any
 * position or name outside that set yields an empty string instead of an exception.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;

namespace Google2u
{
    /// <summary>
    /// Lets Unity serialize the public string fields along with the object that holds the row.
    /// </summary>
    [Serializable]
    public class Room_2Row : IGoogle2uRow
    {
        /// <summary>
        /// Column 0 under both lookups, reached by index 0 or the name "Item"; the language fields
        /// below follow in index order 1 through 14.
        /// </summary>
        public string _Item;
        public string _EN; // English
        public string _SP; // Spanish
        public string _FR; // French
        public string _pt_BR; // Portuguese
        public string _RU; // Russian
        public string _CN_Simplified; // Chinese (Simplified)
        public string _CN_Taiwan; // Chinese (Traditional)
        public string _CN_HongKong; // Chinese (Hong Kong)
        public string _JPN; // Japanese
        public string _GER; // German
        public string _ITA; // Italian
        public string _KOR; // Korean
        public string _THAI; // Thai
        public string _MY;

        private static Dictionary<string,int> mToIndexMap;
        
        /// <summary>
        /// Every argument after __ID must be non-null, since Trim is called on each one; so after
        /// construction all fifteen fields hold non-null trimmed strings, e.g. " Hello " is stored
        /// as "Hello".
        /// </summary>
        public Room_2Row(string __ID
            , string __Item
            , string __EN
            , string __SP
            , string __FR
            , string __pt_BR
            , string __RU
            , string __CN_Simplified
            , string __CN_Taiwan
            , string __CN_HongKong
            , string __JPN
            , string __GER
            , string __ITA
            , string __KOR
            , string __THAI
            , string __MY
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
            _CN_HongKong = __CN_HongKong.Trim();
            _JPN = __JPN.Trim();
            _GER = __GER.Trim();
            _ITA = __ITA.Trim();
            _KOR = __KOR.Trim();
            _THAI = __THAI.Trim();
            _MY = __MY.Trim();
        }

        /// <summary>
        /// Equals the number of cases in GetStringDataByIndex, so looping i from 0 to Length - 1
        /// visits every column exactly once.
        /// </summary>
        public int Length
        {
            get
            {
                return 15;
            }
        }

        /// <summary>
        /// Read-only; an index outside 0–14 returns an empty string rather than throwing.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        public string GetStringDataByIndex(int index)
        {
            string ret = string.Empty;
            // The case numbers fix the column order; adding a column means extending this switch,
            // GetStringData and ToString, and raising Length to match.
            switch(index)
            {
                case 0: ret = _Item.ToString(); break;
                case 1: ret = _EN.ToString(); break;
                case 2: ret = _SP.ToString(); break;
                case 3: ret = _FR.ToString(); break;
                case 4: ret = _pt_BR.ToString(); break;
                case 5: ret = _RU.ToString(); break;
                case 6: ret = _CN_Simplified.ToString(); break;
                case 7: ret = _CN_Taiwan.ToString(); break;
                case 8: ret = _CN_HongKong.ToString(); break;
                case 9: ret = _JPN.ToString(); break;
                case 10: ret = _GER.ToString(); break;
                case 11: ret = _ITA.ToString(); break;
                case 12: ret = _KOR.ToString(); break;
                case 13: ret = _THAI.ToString(); break;
                case 14: ret = _MY.ToString(); break;
            }
            return ret;
        }

        /// <summary>
        /// colID is each field name without its leading underscore, matched exactly and
        /// case-sensitively, so "EN" returns _EN while "en" or "_EN" fall through to the empty
        /// string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string ret = string.Empty;
            switch(colID)
            {
                case "Item": ret = _Item.ToString(); break;
                case "EN": ret = _EN.ToString(); break;
                case "SP": ret = _SP.ToString(); break;
                case "FR": ret = _FR.ToString(); break;
                case "pt_BR": ret = _pt_BR.ToString(); break;
                case "RU": ret = _RU.ToString(); break;
                case "CN_Simplified": ret = _CN_Simplified.ToString(); break;
                case "CN_Taiwan": ret = _CN_Taiwan.ToString(); break;
                case "CN_HongKong": ret = _CN_HongKong.ToString(); break;
                case "JPN": ret = _JPN.ToString(); break;
                case "GER": ret = _GER.ToString(); break;
                case "ITA": ret = _ITA.ToString(); break;
                case "KOR": ret = _KOR.ToString(); break;
                case "THAI": ret = _THAI.ToString(); break;
                case "MY": ret = _MY.ToString(); break;
            }
            return ret;
        }

        public override string ToString()
        {
            // Builds "{Name : value} " for each of the fifteen columns in index order, so the
            // result ends with a trailing space.
            string str = string.Empty;
            str += "{Item : " + _Item.ToString() + "} ";
            str += "{EN : " + _EN.ToString() + "} ";
            str += "{SP : " + _SP.ToString() + "} ";
            str += "{FR : " + _FR.ToString() + "} ";
            str += "{pt_BR : " + _pt_BR.ToString() + "} ";
            str += "{RU : " + _RU.ToString() + "} ";
            str += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
            str += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
            str += "{CN_HongKong : " + _CN_HongKong.ToString() + "} ";
            str += "{JPN : " + _JPN.ToString() + "} ";
            str += "{GER : " + _GER.ToString() + "} ";
            str += "{ITA : " + _ITA.ToString() + "} ";
            str += "{KOR : " + _KOR.ToString() + "} ";
            str += "{THAI : " + _THAI.ToString() + "} ";
            str += "{MY : " + _MY.ToString() + "} ";
            return str;
        }

    } // end class
} // Namespace
