/*
 * Defines a row of thirteen localized dog names and a table holding thirty such rows, keyed
 * skin000 through skin029, as one shared instance. The table's constructor builds every row once,
 * in rowIds order, so an enum value or its parsed name serves directly as the index into Rows.
 * Each row stores its names trimmed and offers them three ways: by numeric column index (through
 * the indexer or GetStringDataByIndex), by column code string, and all together through ToString.
 * Unknown indexes or codes yield an empty string.
 */
using System;
using System.Collections.Generic;
using Google2u;

namespace Google2u
{
    /// <summary>
    /// Marks the row as serializable so its public string fields can be serialized along with the
    /// object.
    /// </summary>
    [Serializable]
    public class Dog_Names_Room_1Row : IGoogle2uRow
    {
        /// <summary>
        /// Takes the row key as the first parameter and discards it, so a row does not know its own
        /// key. The other thirteen arguments are trimmed of leading and trailing whitespace before
        /// being stored. Every argument must be non-null, because calling Trim on null throws
        /// NullReferenceException.
        /// </summary>
        public Dog_Names_Room_1Row (string __Cats, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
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
        /// Public and writable. The constructor trims values, but later assignments are stored as
        /// given, and a null assigned to any of these fields makes the getters below throw when
        /// they call ToString on it.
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
        /// Fixed at thirteen, the number of name columns, so valid indexes for the indexer are 0
        /// through 12.
        /// </summary>
        public int Length { get { return 13; } }
        /// <summary>
        /// Positional access for callers that loop from 0 to Length - 1; it passes the index to
        /// GetStringDataByIndex.
        /// </summary>
        public string this[int i] {
            get {
                return GetStringDataByIndex(i);
            }
        }
        /// <summary>
        /// Maps a column position to its field in declaration order, from 0 for _EN up to 12 for
        /// _MY; for example, index 4 returns _RU. Any other index, including a negative one,
        /// matches no case and returns string.Empty instead of throwing.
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
        /// Looks a name up by column code, which must match exactly and with the same case, such as
        /// "pt_BR" or "CN_Taiwan"; "en" or an unknown code returns string.Empty. A null code also
        /// matches no case and returns string.Empty.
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
        /// Builds a debug string of every column as {code : value} segments, each followed by a
        /// space, in the same order as the indexes, so the result ends with a trailing space.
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


    /// <summary>
    /// Table of thirty rows shared through one instance. The lookups below find a row by its
    /// position in Rows, not by the discarded key.
    /// </summary>
    public sealed class Dog_Names_Room_1 : IGoogle2uDB
    {
        /// <summary>
        /// Members take the values 0 to 29 in order, matching the order in which the constructor
        /// adds rows; keep both in step when changing either one.
        /// </summary>
        public enum rowIds
        {
            skin000,
            skin001,
            skin002,
            skin003,
            skin004,
            skin005,
            skin006,
            skin007,
            skin008,
            skin009,
            skin010,
            skin011,
            skin012,
            skin013,
            skin014,
            skin015,
            skin016,
            skin017,
            skin018,
            skin019,
            skin020,
            skin021,
            skin022,
            skin023,
            skin024,
            skin025,
            skin026,
            skin027,
            skin028,
            skin029,
        }

        /// <summary>
        /// First access creates the single shared table through Nested; later calls return that
        /// same object.
        /// </summary>
        public static Dog_Names_Room_1 Instance { get { return Nested.instance; } }

        /// <summary>
        /// Same keys as rowIds in the same order, so rowNames[i] names Rows[i].
        /// </summary>
        public string[] rowNames = { "skin000", "skin001", "skin002", "skin003", "skin004", "skin005", "skin006", "skin007", "skin008", "skin009", "skin010", "skin011", "skin012", "skin013", "skin014", "skin015", "skin016", "skin017", "skin018", "skin019", "skin020", "skin021", "skin022", "skin023", "skin024", "skin025", "skin026", "skin027", "skin028", "skin029" };
        /// <summary>
        /// Shared and mutable through Instance; changing its contents or order changes what every
        /// key lookup returns.
        /// </summary>
        public List<Dog_Names_Room_1Row> Rows = new List<Dog_Names_Room_1Row>();
        /// <summary>
        /// Runs once, from Nested, and fills Rows before any lookup can see the table.
        /// </summary>
        private Dog_Names_Room_1()
        {
            // Arguments follow the row constructor's order: key, then EN, SP, FR, pt_BR, RU,
            // CN_Simplified, CN_Taiwan, JPN, GER, ITA, KOR, THAI, MY. This first row lands at
            // index 0, matching rowIds.skin000.
            Rows.Add(new Dog_Names_Room_1Row	("skin000"	,	"Bonnie"	,	"Bonnie"	,	"Bonnie"	,	"Bonnie"	,	"Бонни"	,	"邦妮"	,	"邦妮"	,	"ボニー"	,	"Bonnie"	,	"Bonnie"	,	"보니"	,	"บอนนี่"	,	"Bonnie"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin001"	,	"Hachi"	,	"Hachi"	,	"Hachi"	,	"Hachi"	,	"Хати"	,	"哈希"	,	"哈奇"	,	"ハチ"	,	"Hachi"	,	"Hachi"	,	"하치"	,	"ฮาชิ"	,	"Hachi"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin002"	,	"Beverly"	,	"Beverly"	,	"Beverly"	,	"Beverly"	,	"Беверли"	,	"贝弗莉"	,	"比佛利"	,	"ビバリー"	,	"Beverly"	,	"Beverly"	,	"비벌리"	,	"เบเวอร์ลี"	,	"Beverly"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin003"	,	"Mint"	,	"Mint"	,	"Menthe"	,	"Mentinha"	,	"Мята"	,	"薄荷"	,	"薄荷"	,	"ミント"	,	"Minze"	,	"Menta"	,	"민트"	,	"มินต์"	,	"Mint"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin004"	,	"Cremito"	,	"Cremito"	,	"Crémito"	,	"Creminho"	,	"Кремито"	,	"克莱米托"	,	"奶油球"	,	"クレミート"	,	"Sahnito"	,	"Cremito"	,	"크레미토"	,	"ครีมิโต"	,	"Cremito"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin005"	,	"Lady"	,	"Lady"	,	"Lady"	,	"Dama"	,	"Леди"	,	"淑女"	,	"夫人"	,	"レディ"	,	"Lady"	,	"Lilli"	,	"레이디"	,	"เลดี้"	,	"Lady"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin006"	,	"Bailey"	,	"Bailey"	,	"Bailey"	,	"Bailey"	,	"Бейли"	,	"贝利"	,	"貝利"	,	"ベイリー"	,	"Bailey"	,	"Bailey"	,	"베일리"	,	"เบลีย์"	,	"Bailey"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin007"	,	"Digby"	,	"Digby"	,	"Digby"	,	"Pri"	,	"Дигби"	,	"迪格比"	,	"弟比"	,	"ディグビー"	,	"Digby"	,	"Digby"	,	"디그비"	,	"ดิกบีย์"	,	"Digby"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin008"	,	"Soda"	,	"Soda"	,	"Soda"	,	"Pink"	,	"Сода"	,	"苏打"	,	"蘇打"	,	"ソーダ"	,	"Limo"	,	"Soda"	,	"소다"	,	"โซดา"	,	"Soda"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin009"	,	"Rockaleta"	,	"Rockaleta"	,	"Rockaleta"	,	"Rocha"	,	"Чупа-Чупси"	,	"罗卡莉塔"	,	"洛克雷"	,	"ロッカレタ"	,	"Rockaleta"	,	"Rockalita"	,	"로카레타"	,	"รอกกะลิต้า"	,	"Rockaleta"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin010"	,	"Gracie"	,	"Gracie"	,	"Gracie"	,	"Graça"	,	"Грейси"	,	"格雷西"	,	"葛雷西"	,	"グレイシー"	,	"Grazie"	,	"Gracie"	,	"그레이시"	,	"กราเซีย"	,	"Gracie"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin011"	,	"Pakkun"	,	"Pakkun"	,	"Pakkun"	,	"Pakkun"	,	"Паккун"	,	"帕库恩"	,	"派酷"	,	"パックン"	,	"Pakkun"	,	"Pakkun"	,	"파쿤"	,	"ปักคุง"	,	"Pakkun"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin012"	,	"Tucker"	,	"Tucker"	,	"Tucker"	,	"Totó"	,	"Такер"	,	"塔克"	,	"塔克"	,	"タッカー"	,	"Tucker"	,	"Tucker"	,	"터커"	,	"ทักเกอร์"	,	"Tucker"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin013"	,	"Cliff"	,	"Cliff"	,	"Cliff"	,	"Bola"	,	"Клифф"	,	"克利夫"	,	"克里夫"	,	"クリフ"	,	"Cliff"	,	"Cliff"	,	"클리프"	,	"คลิฟฟ์"	,	"Cliff"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin014"	,	"Choo-Hee"	,	"Choo-Hee"	,	"Choo-Hee"	,	"Roxelle"	,	"Чу Хи"	,	"周依"	,	"礎熙"	,	"チューヒー"	,	"Choo-Hee"	,	"Choo-Hee"	,	"추히"	,	"ชูฮี"	,	"Choo-Hee"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin015"	,	"Wylie"	,	"Wylie"	,	"Wylie"	,	"Sal"	,	"Уайли"	,	"怀利"	,	"懷利"	,	"ワイリー"	,	"Wylie"	,	"Wylie"	,	"윌리"	,	"ไวลีย์"	,	"Wylie"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin016"	,	"Pea"	,	"Pea"	,	"Pois"	,	"Ervilha"	,	"Горошек"	,	"豌豆"	,	"豌豆"	,	"ピー"	,	"Erbse"	,	"Pisellino"	,	"피"	,	"พีย์"	,	"Pea"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin017"	,	"SnoopDog"	,	"SnoopDog"	,	"Snoupie"	,	"Snup"	,	"Снупдог"	,	"史努比"	,	"小努比狗狗"	,	"スヌープドッグ"	,	"Snoophund"	,	"SnoopDog"	,	"스눕독"	,	"สนูปดอก"	,	"SnoopDog"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin018"	,	"Magenta"	,	"Magenta"	,	"Magenta"	,	"Magenta"	,	"Фуксия"	,	"马真塔"	,	"洋紅"	,	"マゼンタ"	,	"Pinki"	,	"Magenta"	,	"마젠타"	,	"มาเจนตา"	,	"Magenta"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin019"	,	"Blue"	,	"Blue"	,	"Bleuet"	,	"Blu"	,	"Блу"	,	"布卢"	,	"小藍"	,	"ブルー"	,	"Blau"	,	"Blu"	,	"블루"	,	"บูล"	,	"Blue"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin020"	,	"Osiris"	,	"Osiris"	,	"Osiris"	,	"Osíris"	,	"Осирис"	,	"奥西里斯"	,	"歐西里斯"	,	"オシリス"	,	"Osiris"	,	"Osiris"	,	"오시리스"	,	"โอซิริส"	,	"Osiris"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin021"	,	"Percy"	,	"Percy"	,	"Percy"	,	"Percy"	,	"Перси"	,	"珀西"	,	"波西"	,	"パーシー"	,	"Percy"	,	"Percy"	,	"퍼시"	,	"เปอร์ซีย์"	,	"Percy"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin022"	,	"Coco"	,	"Coco"	,	"Coco"	,	"Choco"	,	"Коко"	,	"可可"	,	"可可"	,	"ココ"	,	"Koko"	,	"Coco"	,	"코코"	,	"โกโก้"	,	"Coco"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin023"	,	"Goma"	,	"Goma"	,	"Goma"	,	"Goma"	,	"Кола"	,	"戈马"	,	"戈瑪"	,	"ゴマ"	,	"Goma"	,	"Goma"	,	"고마"	,	"โกมา"	,	"Goma"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin024"	,	"Jacinta"	,	"Jacinta"	,	"Jacinta"	,	"Rosinha"	,	"Джасинта"	,	"雅辛塔"	,	"哈辛塔"	,	"ジャシンタ"	,	"Jacinta"	,	"Jacinta"	,	"자신타"	,	"ฮาซินตา"	,	"Jacinta"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin025"	,	"Olynka"	,	"Olynka"	,	"Olynka"	,	"Pirata"	,	"Олинка"	,	"奥林卡"	,	"奧林佳"	,	"オリンカ"	,	"Olynka"	,	"Olynka"	,	"올린카"	,	"โอลินกา"	,	"Olynka"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin026"	,	"Chapa"	,	"Chapa"	,	"Chapa"	,	"Chapa"	,	"Чапа"	,	"查帕"	,	"沙帕"	,	"チャパ"	,	"Chapa"	,	"Chapa"	,	"차파"	,	"ชาปา"	,	"Chapa"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin027"	,	"Atos"	,	"Atos"	,	"Atos"	,	"Atos"	,	"Атос"	,	"阿托斯"	,	"阿托斯"	,	"アトス"	,	"Atos"	,	"Atos"	,	"아토스"	,	"อาโตส"	,	"Atos"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin028"	,	"Sally"	,	"Sally"	,	"Sally"	,	"Sally"	,	"Салли"	,	"萨莉"	,	"莎莉"	,	"サリー"	,	"Sally"	,	"Sally"	,	"샐리"	,	"แซลลี่"	,	"Sally"	));
            Rows.Add(new Dog_Names_Room_1Row	("skin029"	,	"Toxic"	,	"Toxic"	,	"Toxique"	,	"Totóxi"	,	"Токсик"	,	"毒西"	,	"阿毒"	,	"トキシック"	,	"Giftig"	,	"Toxic"	,	"톡식"	,	"ทอกซิค"	,	"Toxic"	));
        }

        /// <summary>
        /// Converts the key name with Enum.Parse, for example "skin001" to 1, and returns Rows[1].
        /// A name that is not an exact, case-sensitive member, a null string, or a numeric string
        /// above 29 each end in an ArgumentException or a derived exception. That exception is
        /// caught and logged, and the method returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow theRowItem = null;
            try
            {
                theRowItem = Rows[((int)Enum.Parse(typeof(rowIds), in_RowString))];
            }
            catch (ArgumentException afe)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return theRowItem;
        }

        /// <summary>
        /// Casts the enum value straight to the list index, so rowIds.skin010 returns Rows[10]; the
        /// result is typed as the shared row interface.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow theRowItem = null;
            try
            {
                theRowItem = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException nfe)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + nfe.Message);
            }
            return theRowItem;
        }

        /// <summary>
        /// Typed counterpart of the enum overload of GetGenRow; it returns the concrete row so its
        /// named fields can be read without a cast.
        /// </summary>
        public Dog_Names_Room_1Row GetRow(rowIds in_RowID)
        {
            Dog_Names_Room_1Row theRowItem = null;
            try
            {
                theRowItem = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException nfe)
            {
                UnityEngine.Debug.LogError(in_RowID + " not found: " + nfe.Message);
            }
            return theRowItem;
        }
        /// <summary>
        /// Typed counterpart of the string overload of GetGenRow, with the same parsing rules and
        /// the same handling: log the error and return null.
        /// </summary>
        public Dog_Names_Room_1Row GetRow(string in_RowString)
        {
            Dog_Names_Room_1Row theRowItem = null;
            try
            {
                theRowItem = Rows[((int)Enum.Parse(typeof(rowIds), in_RowString))];
            }
            catch (ArgumentException afe)
            {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return theRowItem;

        }

        /// <summary>
        /// Holds the only instance; its initializer runs on first access from Instance.
        /// </summary>
        class Nested
        {
            /// <summary>
            /// Declaring a static constructor makes the runtime delay type initialization until
            /// first use, and the runtime runs it only once, so the table is built lazily and only
            /// once.
            /// </summary>
            static Nested () {}
            internal static readonly Dog_Names_Room_1 instance = new Dog_Names_Room_1();
        }
    }
}
