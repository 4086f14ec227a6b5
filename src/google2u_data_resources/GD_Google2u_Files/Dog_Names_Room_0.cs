/*
 * Holds a fixed table of thirty localized dog names as one lazily created shared instance, keyed
 * by the identifiers skin000 through skin029. The constructor fills Rows in enum order, so each
 * rowIds value is also the list index of its row. The four lookup methods rely on that match: each
 * turns either an enum value or its name into an int and indexes Rows. Lookups that fail in the
 * handled ways write an error to Unity's debug log and return null rather than throwing.
 */
using System;
using System.Collections.Generic;

namespace Google2u
{
    public sealed class Dog_Names_Room_0 : IGoogle2uDB
    {
        /// <summary>
        /// Members take the default values 0 to 29 in declaration order, which is exactly the
        /// position of each row in Rows. Adding, removing or reordering a member without making the
        /// same change in the constructor makes lookups return the wrong row.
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
        /// Reading this property creates the single shared table on first use through Nested; every
        /// caller gets the same instance and the same Rows list.
        /// </summary>
        public static Dog_Names_Room_0 Instance { get { return Nested.instance; } }

        /// <summary>
        /// Lists the same thirty keys as rowIds, in the same order, so rowNames[i] is the name of
        /// enum value i and of Rows[i].
        /// </summary>
        public string[] rowNames = { "skin000", "skin001", "skin002", "skin003", "skin004", "skin005", "skin006", "skin007", "skin008", "skin009", "skin010", "skin011", "skin012", "skin013", "skin014", "skin015", "skin016", "skin017", "skin018", "skin019", "skin020", "skin021", "skin022", "skin023", "skin024", "skin025", "skin026", "skin027", "skin028", "skin029" };
        /// <summary>
        /// Public and mutable. Lookups index it by position, so inserting or removing entries at
        /// runtime shifts which row each key returns for every caller of the shared instance.
        /// </summary>
        public List<Dog_Names_Room_0Row> Rows = new List<Dog_Names_Room_0Row>();
        /// <summary>
        /// Private, so the only instance is the one Nested creates; it runs once and builds all
        /// rows before Instance returns.
        /// </summary>
        private Dog_Names_Room_0()
        {
            // Each call passes the row key first, followed by the thirteen localized names. Rows
            // must be added in rowIds order because position, not the key string, decides what a
            // lookup returns.
            Rows.Add(new Dog_Names_Room_0Row	("skin000"	,	"GemDog"	,	"GemDog"	,	"Chien-gemme"	,	"Joinha"	,	"Песик-самоцветик"	,	"宝石杰"	,	"寶石狗"	,	"宝石犬"	,	"Edelsteinhund"	,	"CaneGemma"	,	"보석멍멍이"	,	"หมาเพชรพลอย"	,	"GemDog"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin001"	,	"Woofs"	,	"Woofs"	,	"Ouaf"	,	"Trinca"	,	"Гавс"	,	"旺福"	,	"汪汪汪"	,	"わんわん"	,	"Wuffi"	,	"Bauie"	,	"왈왈이"	,	"โฮ่ง"	,	"Woofs"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin002"	,	"VonPoodle"	,	"VonPoodle"	,	"VonCaniche"	,	"VanPoodle"	,	"Фон Пудель"	,	"贵宾汪"	,	"范特汪"	,	"フォンプードル"	,	"VanPudel"	,	"VonBarbon"	,	"본푸들"	,	"พุดเดิล 007"	,	"VonPoodle"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin003"	,	"Dots"	,	"Dots"	,	"P'tits Pois"	,	"Machinha"	,	"Пятнышко"	,	"斑点汪"	,	"點點"	,	"ぶち"	,	"Sprenkel"	,	"Macchia"	,	"얼룩이"	,	"จุด"	,	"Dots"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin004"	,	"Albahaca"	,	"Albahaca"	,	"Albahaca"	,	"Alpacão"	,	"Базилик"	,	"阿尔巴哈卡"	,	"阿巴哈"	,	"アルバーカ"	,	"Albahaca"	,	"Basil"	,	"알바하카"	,	"อัลบาชาช่า"	,	"Albahaca"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin005"	,	"Corgs"	,	"Corgs"	,	"Corgs"	,	"Corgs"	,	"Коргс"	,	"柯基"	,	"小柯基"	,	"コーグ"	,	"Möpschen"	,	"Corg"	,	"코그"	,	"คอร์กส"	,	"Corgs"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin006"	,	"Luna II"	,	"Luna II"	,	"Luna II"	,	"Luna II"	,	"Луна II"	,	"卢娜 2 号"	,	"月神 II"	,	"ルナII"	,	"Luna II"	,	"Luna II"	,	"루나 II"	,	"ลูน่า II"	,	"Luna II"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin007"	,	"Cotton"	,	"Cotton"	,	"Barba"	,	"Algodão"	,	"Сладкая вата"	,	"棉花"	,	"棉花糖"	,	"コットン"	,	"Baumwöllchen"	,	"Zuccherino"	,	"코튼"	,	"สำลี"	,	"Cotton"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin008"	,	"Wolf"	,	"Wolf"	,	"Loup"	,	"Lobo"	,	"Волк"	,	"狼狗"	,	"小狼"	,	"ウルフ"	,	"Wolf"	,	"Lupo"	,	"울프"	,	"หมาป่า"	,	"Wolf"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin009"	,	"Tequila"	,	"Tequila"	,	"Tequila"	,	"Tequila"	,	"Текила"	,	"特基拉"	,	"龍舌蘭"	,	"テキーラ"	,	"Tequila"	,	"Tequila"	,	"테킬라"	,	"เตกีล่า"	,	"Tequila"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin010"	,	"Suby"	,	"Suby"	,	"Franck"	,	"Pugo"	,	"Суби"	,	"苏比"	,	"蘇比"	,	"スビー"	,	"Suby"	,	"Metro"	,	"수비"	,	"ชูบี้"	,	"Suby"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin011"	,	"Coneja"	,	"Coneja"	,	"Coneja"	,	"Coelha"	,	"Крольчиха"	,	"科内亚"	,	"康佳"	,	"コネハ"	,	"Coneja"	,	"Bunny"	,	"코네야"	,	"คอนเนชา"	,	"Coneja"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin012"	,	"Bika"	,	"Bika"	,	"Bika"	,	"Pinchi"	,	"Бика"	,	"比卡"	,	"碧卡"	,	"ビカ"	,	"Bika"	,	"Bika"	,	"비카"	,	"ไบก้า"	,	"Bika"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin013"	,	"Ferno"	,	"Ferno"	,	"Ferno"	,	"Ferno"	,	"Ферно"	,	"费诺"	,	"法諾"	,	"フェルノ"	,	"Ferno"	,	"Ferno"	,	"페르노"	,	"เฟอร์โน"	,	"Ferno"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin014"	,	"Snowball"	,	"Snowball"	,	"Boule de neige"	,	"Branco"	,	"Снежок"	,	"雪球"	,	"雪球"	,	"スノーボール"	,	"Schneeball"	,	"Palla di neve"	,	"스노볼"	,	"สโนว์บอล"	,	"Snowball"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin015"	,	"Tita"	,	"Tita"	,	"Tita"	,	"Tita"	,	"Синичка"	,	"蒂塔"	,	"蒂塔"	,	"ティタ"	,	"Tita"	,	"Tita"	,	"티타"	,	"ตีตา"	,	"Tita"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin016"	,	"Flip"	,	"Flip"	,	"Clip"	,	"Canhoto"	,	"Флип"	,	"菲丽普"	,	"翻翻"	,	"フリップ"	,	"Flip"	,	"Flip"	,	"플립"	,	"ฟลิป"	,	"Flip"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin017"	,	"Bella"	,	"Bella"	,	"Bella"	,	"Bella"	,	"Белла"	,	"贝拉"	,	"貝拉"	,	"ベラ"	,	"Bella"	,	"Bella"	,	"벨라"	,	"เบลลา"	,	"Bella"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin018"	,	"Lucy"	,	"Lucy"	,	"Lucie"	,	"Lucy"	,	"Люси"	,	"露西"	,	"露西"	,	"ルーシー"	,	"Lucy"	,	"Lucy"	,	"루시"	,	"ลูซี่"	,	"Lucy"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin019"	,	"Flop"	,	"Flop"	,	"Clap"	,	"Balé"	,	"Флоп"	,	"菲洛普"	,	"芙洛"	,	"フロップ"	,	"Flop"	,	"Flop"	,	"플롭"	,	"ฟอล์ป"	,	"Flop"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin020"	,	"Nena"	,	"Nena"	,	"Nena"	,	"Nena"	,	"Нена"	,	"妮娜"	,	"妮娜"	,	"ネーナ"	,	"Nena"	,	"Nena"	,	"니나"	,	"นีนา"	,	"Nena"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin021"	,	"Clementina"	,	"Clementina"	,	"Clementina"	,	"Clementina"	,	"Клементина"	,	"克莱门蒂娜"	,	"克莉婷娜"	,	"クレメンティーナ"	,	"Klementinchen"	,	"Clementina"	,	"클레멘티나"	,	"ส้มเขียวหวาน"	,	"Clementina"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin022"	,	"Watson"	,	"Watson"	,	"Watson"	,	"Watson"	,	"Ватсон"	,	"沃森"	,	"沃森"	,	"ワトソン"	,	"Watson"	,	"Watson"	,	"왓슨"	,	"วัตสัน"	,	"Watson"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin023"	,	"Tootie"	,	"Tootie"	,	"Prouti"	,	"Tota"	,	"Свист"	,	"托蒂"	,	"嘟嘟"	,	"トゥーティー"	,	"Hupi"	,	"Trombetta"	,	"투티"	,	"ทุตตี้"	,	"Tootie"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin024"	,	"Angel"	,	"Angel"	,	"Ange"	,	"Anjo"	,	"Ангел"	,	"安琪儿"	,	"天使"	,	"エンジェル"	,	"Engel"	,	"Angel"	,	"앤젤"	,	"นางฟ้า"	,	"Angel"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin025"	,	"Carmela"	,	"Carmela"	,	"Carmela"	,	"Carmela"	,	"Кармела"	,	"卡梅拉"	,	"卡美拉"	,	"カルメラ"	,	"Carmela"	,	"Carmela"	,	"카멜라"	,	"คาเมลา"	,	"Carmela"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin026"	,	"Max"	,	"Max"	,	"Max"	,	"Máx"	,	"Макс"	,	"马克斯"	,	"瑪希"	,	"マックス"	,	"Max"	,	"Max"	,	"맥스"	,	"แม็กซ์"	,	"Max"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin027"	,	"Cody"	,	"Cody"	,	"Cody"	,	"Pinta"	,	"Коди"	,	"寇迪"	,	"科迪"	,	"コーディ"	,	"Cody"	,	"Cody"	,	"코디"	,	"โคดี้"	,	"Cody"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin028"	,	"Kyunae"	,	"Kyunae"	,	"Kyunae"	,	"Kyunae"	,	"Кунаи"	,	"均纳埃"	,	"奇納"	,	"キューナエ"	,	"Kyunae"	,	"Kyunae"	,	"큐네"	,	"คิวเนย์"	,	"Kyunae"	));
            Rows.Add(new Dog_Names_Room_0Row	("skin029"	,	"Miki"	,	"Miki"	,	"Miki"	,	"Miki"	,	"Мики"	,	"米琪"	,	"密奇"	,	"ミキ"	,	"Miki"	,	"Miki"	,	"미키"	,	"ไมกี้"	,	"Miki"	));
        }

        /// <summary>
        /// Looks a row up by key name: Enum.Parse turns, for example, "skin003" into 3, which
        /// selects Rows[3], the row added with key skin003. The match is case-sensitive, so
        /// "Skin003" fails. An unknown name, a null string, or a numeric string outside 0 to 29
        /// (which parses but then runs past the end of the list) all raise exceptions derived from
        /// ArgumentException, so the error is logged and null is returned.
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
        /// Looks a row up directly by enum value by casting it to the list index; a defined member
        /// such as rowIds.skin029 maps to 29 and returns the last row, typed as the shared row
        /// interface.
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
        /// Same lookup as the enum overload of GetGenRow, but returns the concrete row type so
        /// callers can read its members without a cast.
        /// </summary>
        public Dog_Names_Room_0Row GetRow(rowIds in_RowID)
        {
            Dog_Names_Room_0Row theRowItem = null;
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
        /// String-keyed counterpart of GetRow, with the same parsing and error handling as the
        /// string overload of GetGenRow: the name must exactly match a rowIds member, and a failure
        /// is logged and yields null.
        /// </summary>
        public Dog_Names_Room_0Row GetRow(string in_RowString)
        {
            Dog_Names_Room_0Row theRowItem = null;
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
        /// Holds the lazily created shared instance; its field initializer runs only when Nested is
        /// first touched, which happens inside Instance.
        /// </summary>
        class Nested
        {
            /// <summary>
            /// An explicit static constructor stops the runtime from initializing this type early,
            /// so the table is built on first access to Instance rather than at some earlier point.
            /// The runtime runs type initialization only once, even when several threads reach it
            /// at the same time.
            /// </summary>
            static Nested () {}
            internal static readonly Dog_Names_Room_0 instance = new Dog_Names_Room_0();
        }
    }
}
