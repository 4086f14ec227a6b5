/*
 * Holds two lookup tables of localized dog names, each keyed by the thirty skin ids skin000 to
 * skin029. Each table class fills its Rows list once in a private constructor and exposes one
 * lazily built instance through Instance. A lookup turns a row id into a list index through the
 * rowIds enum, either parsed from a string or passed in directly, and returns the row object or
 * null. The caller then reads a language from the row by column number, by column code, or as a
 * whole through ToString.
 */
#pragma warning disable 109

//Google2u! C# version: 1.4 Path: 
using System.Collections.Generic;
using UnityEngine;

namespace Google2u{
	/// <summary>
	/// Table of thirty rows found by position, so rowNames, rowIds and the Rows.Add calls in the
	/// constructor must stay in the same order. Adding a skin means appending to all three, and
	/// inserting one in the middle shifts every later index.
	/// </summary>
	public sealed class Dog_Names_Room_2 : IGoogle2uDB {
		/// <summary>
		/// Row keys as plain strings, in rowIds order; the lookup methods here parse against the
		/// enum, not this array.
		/// </summary>
		public string[] rowNames = {"skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029"};
		/// <summary>
		/// Filled only by the constructor; index n holds the row whose rowIds value is n.
		/// </summary>
		public List<Dog_Names_Room_2Row> Rows = new List<Dog_Names_Room_2Row>();

		/// <summary>
		/// Values run from 0 to 29 in declaration order, so casting one to int gives its index in
		/// Rows, e.g. skin012 is 12.
		/// </summary>
		public enum rowIds {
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
			skin029
		}

		/// <summary>
		/// Private, so the only instance is the one the nested holder class creates. Each Add
		/// passes the skin id followed by thirteen names.
		/// </summary>
		Dog_Names_Room_2 (){
			// The first argument repeats the row's key, but lookups still find the row by its
			// position in Rows, here index 0.
			Rows.Add(new Dog_Names_Room_2Row("skin000","Benny","Benny","Benny","Benedito","Бенни","本尼","班尼","ベニー","Benny","Benny","베니","เบนนี่","Benny"));
			Rows.Add(new Dog_Names_Room_2Row("skin001","Frida","Frida","Frida","Frida","Фрида","费莉达","弗里達","フリーダ","Frida","Frida","프리다","ไฟร์ดา","Frida"));
			Rows.Add(new Dog_Names_Room_2Row("skin002","Dan","Dan","Dan","Dani","Дэн","丹","丹","ダン","Dan","Dan","댄","แดน","Dan"));
			Rows.Add(new Dog_Names_Room_2Row("skin003","Estrella","Estrella","Estrella","Estrela","Эстрелла","艾丝特拉","埃斯特拉","エストレーラ","Estrella","Estrella","에스트렐라","เอสเตลล่า","Estrella"));
			Rows.Add(new Dog_Names_Room_2Row("skin004","Yanko","Yanko","Yanko","Yanko","Янко","杨科","洋口","ヤンコ","Rucko","Yanko","얀코","แยนโก","Yanko"));
			Rows.Add(new Dog_Names_Room_2Row("skin005","Cyan","Cyan","Cyan","Ciano","Голубой щенок","青青","賽安","シアン","Cyan","Ciano","사이언","ไซอัน","Cyan"));
			Rows.Add(new Dog_Names_Room_2Row("skin006","Tintan","Tintan","Tintan","Latinha","Тинтан","庭丹","提坦","ティンタン","Tintan","Tintan","틴탠","ทินแทน","Tintan"));
			Rows.Add(new Dog_Names_Room_2Row("skin007","Chewie","Chewie","Chewie","Chubi","Чуи","嚼嚼","朱伊","チューイー","Chewie","Chewie","츄이","ชูวีย์","Chewie"));
			Rows.Add(new Dog_Names_Room_2Row("skin008","Leotie","Leotie","Leotie","Leleo","Леоти","龙弟","里奧提","レオティー","Leotie","Leotie","레오티","ลีโอไทย์","Leotie"));
			Rows.Add(new Dog_Names_Room_2Row("skin009","Sua","Sua","Sua","Susu","Суа","苏亚","蘇安","スア","Sua","Sua","슈아","ซูเอ","Sua"));
			Rows.Add(new Dog_Names_Room_2Row("skin010","Splish","Splish","Splish","Splishe","Бульк","水水","思普利許","スプリッシュ","Plitsch","Splish","스플리쉬","สแปลชส์","Splish"));
			Rows.Add(new Dog_Names_Room_2Row("skin011","Jocho","Jocho","Jocho","Jojo","Йохо","周周","喬口","ジョコ","Flato","Jocho","요초","โจโค","Jocho"));
			Rows.Add(new Dog_Names_Room_2Row("skin012","Chief","Jefe","Major","Chefe","Чиф","长官","酋長","チーフ","Waldorf","Chief","치프","เชฟ","Chief"));
			Rows.Add(new Dog_Names_Room_2Row("skin013","Maodou","Maodou","Maodou","Maodou","Маоду","毛豆","毛豆","マオドー","Maodou","Maodou","마오두","เมาดู","Maodou"));
			Rows.Add(new Dog_Names_Room_2Row("skin014","Akira","Akira","Akira","Akira","Акира","亚基拉","阿基拉","アキラ","Akira","Akira","아키라","อาคีรา","Akira"));
			Rows.Add(new Dog_Names_Room_2Row("skin015","Blaze","Blaze","Braise","Foguinho","Огонек","火焰","布列斯","ブレイズ","Blaze","Blaze","블레이즈","เบซ","Blaze"));
			Rows.Add(new Dog_Names_Room_2Row("skin016","Morgan","Morgan","Morgan","Morgan","Морган","摩根","摩根","モーガン","Morgan","Morgan","모건","มอร์แกน","Morgan"));
			Rows.Add(new Dog_Names_Room_2Row("skin017","Samurai","Samurai","Samurai","Samurai","Самурай","武士","武士","サムライ","Samurai","Samurai","사무라이","ซามูไร","Samurai"));
			Rows.Add(new Dog_Names_Room_2Row("skin018","Camila","Camila","Camila","Camila","Камила","卡米拉","卡蜜拉","カミラ","Camila","Camila","카밀라","คามิลา","Camila"));
			Rows.Add(new Dog_Names_Room_2Row("skin019","Choco","Choco","Choco","Choco","Шоко","巧克","崔克","チョコ","Choco","Choco","초코","ชอคโก","Choco"));
			Rows.Add(new Dog_Names_Room_2Row("skin020","Bubbletea","Bubbletea","Bubbletea","Pobá","Чай","珍奶","珍奶","バブルティー","Wasabi","Bubbletea","버블티","บับเบิลที","Bubbletea"));
			Rows.Add(new Dog_Names_Room_2Row("skin021","Africa","Africa","Africa","África","Африка","非洲","非洲狗","アフリカ","Afrika","Africa","아프리카","แอฟริกา","Africa"));
			Rows.Add(new Dog_Names_Room_2Row("skin022","Latte","Latte","Latte","Latte","Латте","拿铁","拉鐵","ラッテ","Cappu","Latte","라떼","ลาเต้","Latte"));
			Rows.Add(new Dog_Names_Room_2Row("skin023","Yoru","Yoru","Yoru","Yoru","Йору","小夜","約魯","ヨル","Yoru","Yoru","요루","โยรู","Yoru"));
			Rows.Add(new Dog_Names_Room_2Row("skin024","Peluchin","Plushie","Peluchin","Pelucinha","Пелучин","贝鲁金","佩如琴","ペルチン","Pantau","Peluchin","펠루친","เปรูชิน","Peluchin"));
			Rows.Add(new Dog_Names_Room_2Row("skin025","Xenon","Xenon","Xénon","Xeno","Ксенон","氙氙","西農","キセノン","Xenon","Xeno","제논","ซีนอน","Xenon"));
			Rows.Add(new Dog_Names_Room_2Row("skin026","Chi-n","Chi-n","Chi-n","Chi-n","Чи-Н","极极","琴恩","チーン","Jein","Chi-n","치인","ชิ-เอ็น","Chi-n"));
			Rows.Add(new Dog_Names_Room_2Row("skin027","Apu","Apu","Apu","Apu","Апу","阿普","安普","アプ","Heinz-Dieter","Apu","아푸","อาปู","Apu"));
			Rows.Add(new Dog_Names_Room_2Row("skin028","Ms Molly","Ms Molly","Miss Molly","Mollinha","Мисс Молли","莫莉小姐","莫莉女士","ミズ・モリー","Fee","Miss Molly","미스 몰리","มิส มอลลี่","Ms Molly"));
			Rows.Add(new Dog_Names_Room_2Row("skin029","Puppo","Puppo","Puppo","Tioro","Песа","普波","普坡","プッポ","Puppo","Pippo","푸포","พัปปู","Puppo"));
		}
		/// <summary>
		/// Returns the single shared table; the first read runs the constructor and fills Rows.
		/// </summary>
		public static Dog_Names_Room_2 Instance {
			get { return NestedDog_Names_Room_2.instance; }
		}

		/// <summary>
		/// Holder for the singleton; its field initializer runs when this nested type is first
		/// used, which is the first read of Instance.
		/// </summary>
		private class NestedDog_Names_Room_2 {
			/// <summary>
			/// An explicit static constructor, even an empty one, stops the runtime from running
			/// the field initializer before this type is first accessed.
			/// </summary>
			static NestedDog_Names_Room_2 () { }
			/// <summary>
			/// The runtime runs type initialization once, so concurrent first reads of Instance
			/// still get one table.
			/// </summary>
			internal static readonly Dog_Names_Room_2 instance = new Dog_Names_Room_2();
		}

		/// <summary>
		/// Resolves a string key through the enum: "skin012" parses to rowIds.skin012, which casts
		/// to 12 and returns Rows[12], the row whose first name is Chief.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString ) {
			IGoogle2uRow r = null;
			try {
				// Enum.Parse is case-sensitive here and also accepts a numeric string, so "12"
				// reaches the same row.
				r = Rows[((int)System.Enum.Parse(typeof(rowIds), in_RowString))];
			} catch(System.ArgumentException) {
				// An unknown name, a null string or a number past the last row all throw
				// ArgumentException or a subclass of it, so each is logged and r stays null.
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			// Callers must handle null for a key that did not resolve.
			return r;
		}

		/// <summary>
		/// Same lookup with the enum already in hand, so no parsing happens; the value's integer is
		/// the index.
		/// </summary>
		public IGoogle2uRow GetGenRow( rowIds in_RowID ) {
			IGoogle2uRow r = null;
			try {
				r = Rows[((int)in_RowID)];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(rowIds), returning the concrete row class so callers can
		/// read its fields without a cast.
		/// </summary>
		public Dog_Names_Room_2Row GetRow( rowIds in_RowID ) {
			Dog_Names_Room_2Row r = null;
			try {
				r = Rows[((int)in_RowID)];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing, logging and null result.
		/// </summary>
		public Dog_Names_Room_2Row GetRow (string in_RowString ){
			Dog_Names_Room_2Row r = null;
			try {
				r = Rows[((int)System.Enum.Parse(typeof(rowIds), in_RowString))];
			} catch(System.ArgumentException) {
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}
	}
}

#pragma warning restore 109

#pragma warning disable 109

namespace Google2u{
	/// <summary>
	/// Serializable so Unity can store the row's public string fields.
	/// </summary>
	[System.Serializable]
	public class Dog_Names_Room_3Row : IGoogle2uRow {
		/// <summary>
		/// One field per language column, each holding the trimmed text passed to the constructor.
		/// </summary>
		public System.String _EN;
		public System.String _SP;
		public System.String _FR;
		public System.String _pt_BR;
		public System.String _RU;
		public System.String _CN_Simplified;
		public System.String _CN_Taiwan;
		public System.String _JPN;
		public System.String _GER;
		public System.String _ITA;
		public System.String _KOR;
		public System.String _THAI;
		public System.String _MY;

		/// <summary>
		/// Takes the skin id and thirteen names in column order. Every name is trimmed, so a null
		/// name throws a NullReferenceException.
		/// </summary>
		public Dog_Names_Room_3Row(System.String __Cats,System.String __EN,System.String __SP,System.String __FR,System.String __pt_BR,System.String __RU,System.String __CN_Simplified,System.String __CN_Taiwan,System.String __JPN,System.String __GER,System.String __ITA,System.String __KOR,System.String __THAI,System.String __MY){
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
		/// Number of readable columns, matching cases 0 to 12 in GetStringDataByIndex; the two must
		/// change together.
		/// </summary>
		public int Length {
			get {
				return 13;
			}
		}

		/// <summary>
		/// Indexer form of GetStringDataByIndex, e.g. row[2] on the skin024 row of the second table
		/// gives Fraise.
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex (i);
			}
		}

		/// <summary>
		/// Maps a column number to its field in constructor order, from 0 for EN to 12 for MY. Any
		/// other number, including a negative one, leaves r as the empty string.
		/// </summary>
		public string GetStringDataByIndex (int index){
			string r = string.Empty;
			switch (index) {
				case 0:
					// ToString on a string returns the same text, so a null field would throw
					// here.
					r = _EN.ToString();
					break;
				case 1:
					r = _SP.ToString();
					break;
				case 2:
					r = _FR.ToString();
					break;
				case 3:
					r = _pt_BR.ToString();
					break;
				case 4:
					r = _RU.ToString();
					break;
				case 5:
					r = _CN_Simplified.ToString();
					break;
				case 6:
					r = _CN_Taiwan.ToString();
					break;
				case 7:
					r = _JPN.ToString();
					break;
				case 8:
					r = _GER.ToString();
					break;
				case 9:
					r = _ITA.ToString();
					break;
				case 10:
					r = _KOR.ToString();
					break;
				case 11:
					r = _THAI.ToString();
					break;
				case 12:
					r = _MY.ToString();
					break;
			}
			return r;
		}

		/*******************ADVANCED FUNCTIONS***********************/
	
		public string GetStringData (string colID){
			// Looks up a column by its code. The switch compares case-sensitively, so "SP" gives
			// the Spanish field while "sp" or an unknown code returns the empty string.
			string r = string.Empty;
			switch (colID) {
				case "EN":
					r = _EN.ToString();
					break;
				case "SP":
					r = _SP.ToString();
					break;
				case "FR":
					r = _FR.ToString();
					break;
				case "pt_BR":
					r = _pt_BR.ToString();
					break;
				case "RU":
					r = _RU.ToString();
					break;
				case "CN_Simplified":
					r = _CN_Simplified.ToString();
					break;
				case "CN_Taiwan":
					r = _CN_Taiwan.ToString();
					break;
				case "JPN":
					r = _JPN.ToString();
					break;
				case "GER":
					r = _GER.ToString();
					break;
				case "ITA":
					r = _ITA.ToString();
					break;
				case "KOR":
					r = _KOR.ToString();
					break;
				case "THAI":
					r = _THAI.ToString();
					break;
				case "MY":
					r = _MY.ToString();
					break;
			}
			return r;
		}
		
		/// <summary>
		/// Joins every column as "{CODE : value} " in column order, so the result ends with a
		/// space, e.g. "{EN : Tombo} {SP : Tombo} ... {MY : Tombo} ".
		/// </summary>
		public override string ToString ()
		{
			string rowString = string.Empty;
			rowString += "{EN : " + _EN.ToString()+"} ";
			rowString += "{SP : " + _SP.ToString()+"} ";
			rowString += "{FR : " + _FR.ToString()+"} ";
			rowString += "{pt_BR : " + _pt_BR.ToString()+"} ";
			rowString += "{RU : " + _RU.ToString()+"} ";
			rowString += "{CN_Simplified : " + _CN_Simplified.ToString()+"} ";
			rowString += "{CN_Taiwan : " + _CN_Taiwan.ToString()+"} ";
			rowString += "{JPN : " + _JPN.ToString()+"} ";
			rowString += "{GER : " + _GER.ToString()+"} ";
			rowString += "{ITA : " + _ITA.ToString()+"} ";
			rowString += "{KOR : " + _KOR.ToString()+"} ";
			rowString += "{THAI : " + _THAI.ToString()+"} ";
			rowString += "{MY : " + _MY.ToString()+"} ";
			return rowString;
		}
	}
}


#pragma warning restore 109

#pragma warning disable 109

namespace Google2u{
	/// <summary>
	/// Second table with the same layout and lookup rules as the first. It pairs the same thirty
	/// skin ids with different names, so one key gives a different row in each table.
	/// </summary>
	public sealed class Dog_Names_Room_3 : IGoogle2uDB {
		public string[] rowNames = {"skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029"};
		/// <summary>
		/// Index n holds the row whose rowIds value is n, so the constructor must add rows in enum
		/// order.
		/// </summary>
		public List<Dog_Names_Room_3Row> Rows = new List<Dog_Names_Room_3Row>();

		public enum rowIds {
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
			skin029
		}

		/// <summary>
		/// Runs once, through the holder class. Each Add gives the skin id and then the names in
		/// the order EN, SP, FR, pt_BR, RU, CN_Simplified, CN_Taiwan, JPN, GER, ITA, KOR, THAI, MY,
		/// which is how Dog_Names_Room_3Row assigns them.
		/// </summary>
		Dog_Names_Room_3 (){
			Rows.Add(new Dog_Names_Room_3Row("skin000","Comodoro","Comodoro","Comodoro","Comodoro","Комодоро","科莫多洛","科莫多羅","コモドーロ","Komodoro","Commodoro","코모도로","โคโมโดโร","Comodoro"));
			Rows.Add(new Dog_Names_Room_3Row("skin001","Bolillo","Bolillo","Bolillo","Bolita","Болило","波利欧","波俐洛","ボリージョ","Bolillo","Bolillo","보릴로","โบลิลโล","Bolillo"));
			Rows.Add(new Dog_Names_Room_3Row("skin002","Mina","Mina","Mina","Mina","Мина","米娜","米娜","ミーナ","Mina","Mina","미나","มินา","Mina"));
			Rows.Add(new Dog_Names_Room_3Row("skin003","Nopo","Nopo","Nopo","Nopo","Нопо","诺卜","諾波","ノポ","Nopo","Nopo","노포","โนโป","Nopo"));
			Rows.Add(new Dog_Names_Room_3Row("skin004","Marley","Marley","Marley","Marley","Марли","马利","瑪里","マーリー","Marley","Marley","말리","มาร์ลีย์","Marley"));
			Rows.Add(new Dog_Names_Room_3Row("skin005","Kamila","Kamila","Kamila","Camila","Камила","凯米拉","卡米拉","カミーラ","Kamila","Kamila","카밀라","คามิลา","Kamila"));
			Rows.Add(new Dog_Names_Room_3Row("skin006","Sony","Sony","Sony","Sony","Сони","索尼","索尼","ソニー","Sony","Sony","소니","โซนี่","Sony"));
			Rows.Add(new Dog_Names_Room_3Row("skin007","Ness","Ness","Ness","Nessi","Несс","内斯","奈斯","ネス","Ness","Ness","네스","เนส","Ness"));
			Rows.Add(new Dog_Names_Room_3Row("skin008","Benito","Benito","Benito","Bentinho","Бенито","贝尼托","貝尼托","ベニート","Benito","Benito","베니토","เบนิโต","Benito"));
			Rows.Add(new Dog_Names_Room_3Row("skin009","Victoria","Victoria","Victoria","Vitória","Виктория","维多利亚","維多利亞","ビクトリア","Viktoria","Victoria","빅토리아","วิคตอเรีย","Victoria"));
			Rows.Add(new Dog_Names_Room_3Row("skin010","Tulio","Tulio","Tulio","Túlio","Тулио","图利奥","圖利奧","トゥリオ","Tulio","Tulio","툴리오","ทูลิโอ","Tulio"));
			Rows.Add(new Dog_Names_Room_3Row("skin011","Corneta","Corneta","Corneta","Corneta","Корнета","科尔内塔","柯尼塔","コルネータ","Korneta","Corneta","코네타","คอร์เนตา","Corneta"));
			Rows.Add(new Dog_Names_Room_3Row("skin012","Niki","Niki","Niki","Niki","Ники","尼基","尼基","ニキ","Niki","Niki","니키","นิกิ","Niki"));
			Rows.Add(new Dog_Names_Room_3Row("skin013","Zoe","Zoe","Zoe","Zoe","Зои","佐伊","佐伊","ゾーイ","Zoe","Zoe","조","โซเอ้","Zoe"));
			Rows.Add(new Dog_Names_Room_3Row("skin014","Cortana","Cortana","Cortana","Cortana","Кортана","柯塔娜","柯塔娜","コルターナ","Kortana","Cortana","코타나","คอร์ทานา","Cortana"));
			Rows.Add(new Dog_Names_Room_3Row("skin015","Balto","Balto","Balto","Balto","Балто","巴尔托","巴爾托","バルト","Balto","Balto","발토","บาลโต","Balto"));
			Rows.Add(new Dog_Names_Room_3Row("skin016","Foxy","Foxy","Foxy","Fox","Фокси","小狐","阿狐","フォクシー","Fuxi","Foxy","폭시","ฟ็อกซี","Foxy"));
			Rows.Add(new Dog_Names_Room_3Row("skin017","Koala","Koala","Koala","Coala","Коала","考拉","無尾熊","コアラ","Koala","Koala","코알라","โคอาลา","Koala"));
			Rows.Add(new Dog_Names_Room_3Row("skin018","Selma","Selma","Selma","Selma","Селма","塞尔玛","塞爾瑪","セルマ","Selma","Selma","셀마","เซลมา","Selma"));
			Rows.Add(new Dog_Names_Room_3Row("skin019","Newton","Newton","Newton","Newton","Ньютон","牛顿","牛頓","ニュートン","Newton","Newton","뉴튼","นิวตัน","Newton"));
			Rows.Add(new Dog_Names_Room_3Row("skin020","Evil","Evil","Diablo","Mau","Эвил","恶魔","小邪","イービル","Bösi","Evil","이블","ปีศาจ","Evil"));
			Rows.Add(new Dog_Names_Room_3Row("skin021","Eco","Eco","Éco","Eco","Эко","艾可","阿省","エコ","Eco","Eco","에코","อีโค","Eco"));
			Rows.Add(new Dog_Names_Room_3Row("skin022","Titan","Titan","Titan","Titã","Титан","泰坦","泰坦","タイタン","Titan","Titan","타이탄","ไททัน","Titan"));
			Rows.Add(new Dog_Names_Room_3Row("skin023","Octavia","Octavia","Octavia","Otávia","Октавия","奥克塔维亚","歐塔維亞","オクタビア","Octavia","Octavia","옥타비아","ออกตาเวีย","Octavia"));
			// Columns can differ from one another: index 0 is Strawbbe and index 2 is Fraise,
			// which shows that callers must pick the column for the active language.
			Rows.Add(new Dog_Names_Room_3Row("skin024","Strawbbe","Strawbbe","Fraise","Moranguete","Ягодка","莓莓","莓莓","ストローブ","Erdb","Frag","스트로브","สตรอว์","Strawb"));
			Rows.Add(new Dog_Names_Room_3Row("skin025","Cosmos","Cosmos","Cosmos","Cosmo","Космос","宇宙君","宇宙","コスモス","Kosmos","Cosmos","코스모스","คอสมอส","Cosmos"));
			Rows.Add(new Dog_Names_Room_3Row("skin026","Erikir","Erikir","Erikir","Erikir","Эрикир","埃里基尔","艾麗克兒","エリキル","Erikir","Erikir","에리커","เอริกี","Erikir"));
			Rows.Add(new Dog_Names_Room_3Row("skin027","Cremina","Cremina","Cremina","Cremina","Кремина","克雷米纳","克雷米娜","クレミーナ","Cremina","Cremina","크레미나","ครีมินา","Cremina"));
			Rows.Add(new Dog_Names_Room_3Row("skin028","Nadine","Nadine","Nadine","Nadine","Надин","纳丁","娜汀","ナディーン","Nadine","Nadine","나딘","นาดีน","Nadine"));
			Rows.Add(new Dog_Names_Room_3Row("skin029","Tombo","Tombo","Tombo","Tombo","Томбо","汤博","湯波","トンボ","Tombo","Tombo","톰보","ทอมโบ","Tombo"));
		}
		/// <summary>
		/// Shared instance, built on the first read through the holder class below.
		/// </summary>
		public static Dog_Names_Room_3 Instance {
			get { return NestedDog_Names_Room_3.instance; }
		}

		private class NestedDog_Names_Room_3 {
			/// <summary>
			/// The empty static constructor keeps the instance from being built before the holder
			/// is first touched.
			/// </summary>
			static NestedDog_Names_Room_3 () { }
			internal static readonly Dog_Names_Room_3 instance = new Dog_Names_Room_3();
		}

		/// <summary>
		/// "skin024" parses to 24, so this returns Rows[24], whose EN column is Strawbbe; a bad key
		/// logs an error and yields null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString ) {
			IGoogle2uRow r = null;
			try {
				r = Rows[((int)System.Enum.Parse(typeof(rowIds), in_RowString))];
			} catch(System.ArgumentException) {
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}

		/// <summary>
		/// Uses the enum's integer directly as the index, which depends on Rows being in enum
		/// order.
		/// </summary>
		public IGoogle2uRow GetGenRow( rowIds in_RowID ) {
			IGoogle2uRow r = null;
			try {
				r = Rows[((int)in_RowID)];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		/// <summary>
		/// Returns the concrete row type for direct field access, found by the same index.
		/// </summary>
		public Dog_Names_Room_3Row GetRow( rowIds in_RowID ) {
			Dog_Names_Room_3Row r = null;
			try {
				r = Rows[((int)in_RowID)];
			} catch(System.Collections.Generic.KeyNotFoundException e) {
				Debug.LogError (in_RowID + " not found: " + e.Message);
			}
			return r;
		}

		/// <summary>
		/// String-key version of the typed lookup; its parsing, error logging and null result match
		/// GetGenRow(string).
		/// </summary>
		public Dog_Names_Room_3Row GetRow (string in_RowString ){
			Dog_Names_Room_3Row r = null;
			try {
				r = Rows[((int)System.Enum.Parse(typeof(rowIds), in_RowString))];
			} catch(System.ArgumentException) {
				Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
			}
			return r;
		}
	}
}

#pragma warning restore 109
