/*
 * Defines a serializable row holding thirteen localized dog names, one per language column, each
 * trimmed when the row is constructed. Callers read a name by column position through the indexer
 * or GetStringDataByIndex, or by column code through GetStringData, and ToString shows all of
 * them. Positions and codes that match no column return an empty string.
 */
using System;
using Google2u;

namespace Google2u
{
    [Serializable]
    public class Dog_Names_Room_2Row : IGoogle2uRow
    {
        /// <summary>
        /// The first argument, the row key, is ignored; the rest are trimmed and stored. A null
        /// argument makes Trim throw NullReferenceException.
        /// </summary>
        public Dog_Names_Room_2Row (string __Cats, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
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


        /// <summary>
        /// These fields can be written after construction, and new values are not trimmed; a null
        /// stored here makes the accessors below throw.
        /// </summary>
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
        /// Always thirteen, so the indexer accepts 0 through 12.
        /// </summary>
        public int Length { get { return 13; } }
        public string this[int i] {
            get {
                return GetStringDataByIndex(i);
            }
        }
        /// <summary>
        /// Column positions follow field order, from 0 for _EN through 12 for _MY, so 7 yields
        /// _JPN; any other value returns string.Empty.
        /// </summary>
        public string GetStringDataByIndex(int index) {
            string result = string.Empty;
            switch (index) {
                case 0:
                    result = _EN.ToString();
                    break;
                case 1:
                    result = _SP.ToString();
                    break;
                case 2:
                    result = _FR.ToString();
                    break;
                case 3:
                    result = _pt_BR.ToString();
                    break;
                case 4:
                    result = _RU.ToString();
                    break;
                case 5:
                    result = _CN_Simplified.ToString();
                    break;
                case 6:
                    result = _CN_Taiwan.ToString();
                    break;
                case 7:
                    result = _JPN.ToString();
                    break;
                case 8:
                    result = _GER.ToString();
                    break;
                case 9:
                    result = _ITA.ToString();
                    break;
                case 10:
                    result = _KOR.ToString();
                    break;
                case 11:
                    result = _THAI.ToString();
                    break;
                case 12:
                    result = _MY.ToString();
                    break;
            }
            return result;
        }
        /// <summary>
        /// Matches the column code exactly and with the same case, for example "THAI" but not
        /// "Thai"; an unmatched or null code returns string.Empty.
        /// </summary>
        public string GetStringData(string colID) {
            string result = string.Empty;
            switch (colID) {
                case "EN":
                    result = _EN.ToString();
                    break;
                case "SP":
                    result = _SP.ToString();
                    break;
                case "FR":
                    result = _FR.ToString();
                    break;
                case "pt_BR":
                    result = _pt_BR.ToString();
                    break;
                case "RU":
                    result = _RU.ToString();
                    break;
                case "CN_Simplified":
                    result = _CN_Simplified.ToString();
                    break;
                case "CN_Taiwan":
                    result = _CN_Taiwan.ToString();
                    break;
                case "JPN":
                    result = _JPN.ToString();
                    break;
                case "GER":
                    result = _GER.ToString();
                    break;
                case "ITA":
                    result = _ITA.ToString();
                    break;
                case "KOR":
                    result = _KOR.ToString();
                    break;
                case "THAI":
                    result = _THAI.ToString();
                    break;
                case "MY":
                    result = _MY.ToString();
                    break;
            }
            return result;
        }
        /// <summary>
        /// Lists every column as {code : value} followed by a space, in index order, which leaves a
        /// trailing space at the end.
        /// </summary>
        public override string ToString() {
            string result = string.Empty;
            result += "{EN : " + _EN.ToString() + "} ";
            result += "{SP : " + _SP.ToString() + "} ";
            result += "{FR : " + _FR.ToString() + "} ";
            result += "{pt_BR : " + _pt_BR.ToString() + "} ";
            result += "{RU : " + _RU.ToString() + "} ";
            result += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
            result += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
            result += "{JPN : " + _JPN.ToString() + "} ";
            result += "{GER : " + _GER.ToString() + "} ";
            result += "{ITA : " + _ITA.ToString() + "} ";
            result += "{KOR : " + _KOR.ToString() + "} ";
            result += "{THAI : " + _THAI.ToString() + "} ";
            result += "{MY : " + _MY.ToString() + "} ";
            return result;
        }
    }
}
