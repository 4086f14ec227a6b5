/*
 * Holds localized text tables, with warning 1591 (missing XML doc comments) switched off until the
 * restore at the end. Each row class keeps one trimmed string per language in fourteen fields and
 * serves it by column position, by column code, or inside one debug string. Cat_Mementos is a
 * single lazily created instance. Its constructor fills Rows with thirty-one entries in the same
 * order as its rowIds enum and rowNames array, so a row's enum value is its list position. Its
 * lookups turn an enum value or its name into that position and return the row, logging and
 * returning null when a name fails to parse.
 */
#pragma warning disable 1591
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
// -----------------------------------------
// Cat_Mementos
// -----------------------------------------
[System.Serializable]
public class Cat_MementosRow : IGoogle2uRow
{
	/// <summary>
	/// The fourteen language columns, in the order GetStringDataByIndex numbers them, from 0 (_EN)
	/// to 13 (_MY). Each starts null, and the constructor then assigns all of them.
	/// </summary>
	public string _EN = null;
	public string _SP = null;
	public string _FR = null;
	public string _pt_BR = null;
	public string _RU = null;
	public string _CN_Simplified = null;
	public string _CN_Taiwan = null;
	public string _CN_HongKong = null;
	public string _JPN = null;
	public string _GER = null;
	public string _ITA = null;
	public string _KOR = null;
	public string _THAI = null;
	public string _MY = null;

	/// <summary>
	/// Strips surrounding whitespace from every language argument, so "  Feel the wind. " is stored
	/// as "Feel the wind.". Any null language argument throws a NullReferenceException from Trim,
	/// so untranslated cells must be passed as "", as the blank rows in Cat_Mementos do.
	/// </summary>
	public Cat_MementosRow(string __Mementos, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __CN_HongKong, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
	{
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
	/// Column count for index-based access. It must stay equal to the number of cases in
	/// GetStringDataByIndex so that a loop from 0 to Length - 1 reaches every language and nothing
	/// beyond it.
	/// </summary>
	public int Length
	{
		get
		{
			return 14;
		}
	}

	/// <summary>
	/// Forwards to GetStringDataByIndex. For example, row[8] returns the _JPN text, and row[14]
	/// returns an empty string instead of throwing.
	/// </summary>
	public string this[int i] { get { return (GetStringDataByIndex(i)); } }

	public string GetStringDataByIndex( int index ) {

		// Starts as string.Empty and the switch has no default case, so an index outside 0–13,
		// such as -1 or 14, returns "". Callers can't tell that apart from a blank translation.
		string data = string.Empty;
		switch( index ) {

			case 0: 
				data = _EN.ToString();
				break;
			case 1: 
				data = _SP.ToString();
				break;
			case 2: 
				data = _FR.ToString();
				break;
			case 3: 
				data = _pt_BR.ToString();
				break;
			case 4: 
				data = _RU.ToString();
				break;
			case 5: 
				data = _CN_Simplified.ToString();
				break;
			case 6: 
				data = _CN_Taiwan.ToString();
				break;
			case 7: 
				data = _CN_HongKong.ToString();
				break;
			case 8: 
				data = _JPN.ToString();
				break;
			case 9: 
				data = _GER.ToString();
				break;
			case 10: 
				data = _ITA.ToString();
				break;
			case 11: 
				data = _KOR.ToString();
				break;
			case 12: 
				data = _THAI.ToString();
				break;
			case 13: 
				data = _MY.ToString();
				break;
		};
		return data;
	}

	/// <summary>
	/// Compares colID exactly and case-sensitively against the column codes. "EN" returns _EN,
	/// while "en" or "EN " matches no case and returns string.Empty, the same value a blank cell
	/// gives.
	/// </summary>
	public string GetStringData(string colID) {
		string data = string.Empty;
		switch( colID ) {
			case "EN": 
				data = _EN.ToString();
				break;
			case "SP": 
				data = _SP.ToString();
				break;
			case "FR": 
				data = _FR.ToString();
				break;
			case "pt_BR": 
				data = _pt_BR.ToString();
				break;
			case "RU": 
				data = _RU.ToString();
				break;
			case "CN_Simplified": 
				data = _CN_Simplified.ToString();
				break;
			case "CN_Taiwan": 
				data = _CN_Taiwan.ToString();
				break;
			case "CN_HongKong": 
				data = _CN_HongKong.ToString();
				break;
			case "JPN": 
				data = _JPN.ToString();
				break;
			case "GER": 
				data = _GER.ToString();
				break;
			case "ITA": 
				data = _ITA.ToString();
				break;
			case "KOR": 
				data = _KOR.ToString();
				break;
			case "THAI": 
				data = _THAI.ToString();
				break;
			case "MY": 
				data = _MY.ToString();
				break;
		};
		return data;
	}

	/// <summary>
	/// Builds "{code : value} " pairs for all fourteen columns in index order, with a trailing
	/// space after the last pair. For skin010 the result begins "{EN : A true hunter.} {SP : Un
	/// verdadero cazador.} ".
	/// </summary>
	public override string ToString() {
		string returnString = string.Empty;
		returnString = returnString + "{EN : " + _EN.ToString() + "} ";
		returnString = returnString + "{SP : " + _SP.ToString() + "} ";
		returnString = returnString + "{FR : " + _FR.ToString() + "} ";
		returnString = returnString + "{pt_BR : " + _pt_BR.ToString() + "} ";
		returnString = returnString + "{RU : " + _RU.ToString() + "} ";
		returnString = returnString + "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
		returnString = returnString + "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
		returnString = returnString + "{CN_HongKong : " + _CN_HongKong.ToString() + "} ";
		returnString = returnString + "{JPN : " + _JPN.ToString() + "} ";
		returnString = returnString + "{GER : " + _GER.ToString() + "} ";
		returnString = returnString + "{ITA : " + _ITA.ToString() + "} ";
		returnString = returnString + "{KOR : " + _KOR.ToString() + "} ";
		returnString = returnString + "{THAI : " + _THAI.ToString() + "} ";
		returnString = returnString + "{MY : " + _MY.ToString() + "} ";
		return returnString;
	}

}

/// <summary>
/// The row table. It has a private constructor, so Instance is the only way in, and it answers
/// lookups by enum value or by enum name.
/// </summary>
public sealed class Cat_Mementos : IGoogle2uDB
{
	/// <summary>
	/// Names in row order: rowNames[i] names Rows[i] and rowIds value i. Adding a row means
	/// extending this array, the constructor and the enum at the same position.
	/// </summary>
	public string [] rowNames = new string[]{"skin000",  "skin001",  "skin002",  "skin003",  "skin004",  "skin005",  "skin006",  "skin007",  "skin008",  "skin009",  "skin010",  "skin011",  "skin012",  "skin013",  "skin014",  "skin015",  "skin016",  "skin017",  "skin018",  "skin019",  "skin020",  "skin021",  "skin022",  "skin023",  "skin024",  "skin025",  "skin026",  "skin027",  "skin028",  "skin029",  "skin030"};
	/// <summary>
	/// Holder with an explicit static constructor. The runtime runs its initializer once, when
	/// instance is first touched, so the table and its 31 rows are built only on the first read of
	/// Instance.
	/// </summary>
	private class NestedCat_Mementos { 
		static NestedCat_Mementos() {}
		internal static readonly Cat_Mementos instance = new Cat_Mementos();
	}
	public static Cat_Mementos Instance
	{
		get
		{
			return NestedCat_Mementos.instance;
		}
	}

	/// <summary>
	/// Filled only by the private constructor, where each list position equals a rowIds value. The
	/// list is public and mutable, so inserting or removing an entry shifts every later row away
	/// from its enum value.
	/// </summary>
	public List<Cat_MementosRow> Rows = new List<Cat_MementosRow>();

	/// <summary>
	/// Enum.Parse turns the case-sensitive name into its rowIds value, which then indexes Rows. For
	/// example, "skin013" gives position 13, the "Feel the wind." row. Numeric strings also parse,
	/// so "5" returns skin005.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString)
	{
		IGoogle2uRow rowData = null;
		try
		{
			rowData = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (System.ArgumentException )
		{
			// Several failures land here and return null after logging. An unknown name throws
			// ArgumentException. A null name throws ArgumentNullException. A number past 30, such
			// as "40", parses but makes Rows throw ArgumentOutOfRangeException. The last two
			// derive from ArgumentException, so this catch takes all three.
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return rowData;
	}

	/// <summary>
	/// Casts the enum directly to a list position, with no parsing. A value outside 0–30, such as
	/// (rowIds)31, makes the List indexer throw ArgumentOutOfRangeException, which is not the
	/// caught type and so reaches the caller.
	/// </summary>
	public IGoogle2uRow GetGenRow(rowIds in_RowID)
	{
		IGoogle2uRow rowData = null;
		try
		{
			rowData = Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException e)
		{
			Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return rowData;
	}

	/// <summary>
	/// Same lookup as GetGenRow(rowIds), but typed as Cat_MementosRow so callers can read the
	/// language fields without a cast. An out-of-range value behaves the same way.
	/// </summary>
	public Cat_MementosRow GetRow(rowIds in_RowID)
	{
		Cat_MementosRow rowData = null;
		try
		{
			rowData = Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException e)
		{
			Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return rowData;
	}

	/// <summary>
	/// Typed counterpart of GetGenRow(string), with the same parsing rules. A bad name, null or
	/// too-large number is logged and gives null.
	/// </summary>
	public Cat_MementosRow GetRow(string in_RowString)
	{
		Cat_MementosRow rowData = null;
		try
		{
			rowData = Rows[(int) System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (System.ArgumentException )
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return rowData;
	}

	/// <summary>
	/// Rows are added strictly in rowIds order, and the Add order alone decides which row each enum
	/// value finds. Reordering or dropping a line misaligns every later lookup.
	/// </summary>
	private Cat_Mementos()
	{
		
		Rows.Add(new Cat_MementosRow("skin000", "The moment everything started.", "El momento cuando todo comenzó.", "Là où tout a commencé.", "O momento em que tudo começou.", "Момент, когда все началось.", "万物起始时刻。", "一切事情開始之時。", "一切從這裡開始。", "すべてが始まる瞬間。", "Der Augenblick, in dem alles begann.", "Quando tutto ha avuto inizio.", "모든 게 시작되는 순간이죠.", "ห้วงเวลาที่ทุกอย่างเริ่มต้นขึ้น", "Detik segala-galanya bermula."));
		Rows.Add(new Cat_MementosRow("skin001", "Find your happy place.", "Encuentra tu lugar feliz.", "Trouve ton endroit idéal.", "Descubra onde mora a sua felicidade.", "Найди свое счастливое место.", "找到你的快乐老家。", "找到你的快樂地方。", "找到讓你快樂的地方。", "幸せな場所を見つけよう。", "Finde deinen Wohlfühlort.", "Trova il tuo angolo di paradiso.", "당신의 행복 장소를 찾으세요.", "ค้นหาที่ที่คุณมีความสุข", "Carilah tempat damai anda."));
		// An all-blank row still takes its slot so that later positions keep matching their enum
		// values. Every accessor returns "" for its columns.
		Rows.Add(new Cat_MementosRow("skin002", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin003", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin004", "What a sweet CATastrophe!", "¡Qué dulce gatástrofe!", "Quelle mignonne CHATastrophe !", "Uma doce catástrofe felina!", "Какая прелестная КОТОстрофа!", "多么甜蜜的灾难！", "多麼甜蜜的災難！", "真是個甜蜜的貓災難！", "なんてステキな大ニャンジ！", "Was für eine süße KATZastrophe!", "Che dolce GATTastrofe!", "야옹야옹, 달달한 분위기예요!", "ช่างน่ารักน่ากลัวมากเลย!", "Bencana CATastrophe yang indah !"));
		Rows.Add(new Cat_MementosRow("skin005", "Egypt, almost 1000 years ago.", "Egipto, hace casi 1000 años.", "Égypte, il y a presque 1 000 ans.", "Egito, há quase 1.000 anos.", "Египет, 1000 лет тому назад.", "约 1000 年前的埃及。", "埃及，約 1000 年前。", "埃及，近一千年前。", "エジプト。約1000年前。", "Ägypten, vor fast 1000 Jahren.", "Egitto, quasi 1000 anni fa.", "이집트, 거의 1000년 전 모습이죠.", "อียิปต์เกือบ 1000 ปีมาแล้ว", "Mesir, lebih 1000 tahun yang lalu."));
		Rows.Add(new Cat_MementosRow("skin006", "We are made of starstuff.", "Estamos hechos de polvo de estrellas.", "Symbiose avec les étoiles.", "Mantenha o olhar nas estrelas.", "Знай наших.", "我们是由恒星材料制成的。", "我們是由星星物質組成。", "我們都是星塵變成的。", "星の材料でできている。", "Wir sind Sternenstaub.", "Siamo fatti di stelle.", "반짝반짝 별로 만들었어요.", "พวกเราเกิดมาจากธุลีดาว", "Kami hasil ciptaan adunan dari bintang-bintang."));
		Rows.Add(new Cat_MementosRow("skin007", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin008", "I swear that I am up to no good.", "Juro que mis intenciones no son buenas.", "Je jure que mes intentions sont mauvaises.", "Minhas intenções não são nada boas.", "Клянусь, от меня одни неприятности.", "我承认我不怀好意。", "我發誓我不懷好意。", "我發誓我可不是好惹的。", "悪いことを企んでるよ。", "Ich schwöre, dass ich nichts Gutes im Sinn habe.", "Giuro che sto tramando qualcosa.", "저한테 나쁜 계획이 있어요.", "ฉันสาบานว่าฉันจะเป็นคนไม่ดี", "Sumpah aku memang berniat jahat."));
		Rows.Add(new Cat_MementosRow("skin009", "Taken from Tamra Maew.", "Tomado del Tamra Maew.", "Pris dans le Livre des chats.", "Roubado de Tamra Miau.", "Прямо из «Книги поэм о кошках».", "取自《猫之诗》。", "取自《貓之詩》。", "《貓之詩》裡的記載。", "タムラ・ニャンから取ってきた。", "Aus den Tamra-Maew-Katzengedichten.", "Direttamente dal Tamra Maew.", "태국의 시암야옹 고서에서 나왔군요.", "นำมาจากเหมียวทามร่า", "Dipetik daripada Tamra Maew."));
		Rows.Add(new Cat_MementosRow("skin010", "A true hunter.", "Un verdadero cazador.", "Un vrai chasseur.", "Um verdadeiro caçador.", "Настоящий охотник.", "一名真正的猎人。", "一位真正的獵人。", "真正的獵人。", "本物のハンター。", "Ein wahrer Jäger.", "Un vero cacciatore.", "진정한 사냥꾼이죠.", "นักล่าที่แท้จริง", "Pemburu yang tulen."));
		Rows.Add(new Cat_MementosRow("skin011", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin012", "The best surfer is the one having the most fun.", "El mejor surfista es que el que se divierte más.", "Le meilleur surfeur est celui qui s'amuse le plus.", "Quem mais se diverte surfa melhor.", "Лучший серфер — тот, кому веселее всех.", "最佳冲浪者就是最会享受乐趣的那一个。", "最棒的衝浪者就是最會享受樂趣的那一個。", "最好的衝浪者就是最開心的那個。", "最高のサーファー", "Der beste surfer ist der, der am meisten Spaß hat.", "Il surfista migliore è quello che si diverte di più.", "제대로 즐길 수 있어야 최고의 서퍼죠.", "นักท่องที่ดีที่สุด", "Peluncur terhebat yang paling ceria bergembira."));
		Rows.Add(new Cat_MementosRow("skin013", "Feel the wind.", "Siente el viento.", "La caresse du vent.", "Sinta o vento.", "Почувствуй ветер.", "感受风动。", "感受風。", "感受風吹在臉上。", "風を感じろ。", "Spüre den Wind.", "Senti il vento.", "바람을 느끼세요.", "มาสัมผัสกับสายลม", "Rasai tiupan angin."));
		// Only the EN and SP cells are filled. The other twelve columns return "" from every
		// accessor, so a caller showing French text here shows nothing.
		Rows.Add(new Cat_MementosRow("skin014", "Almost got it!", "Casi lo alcanzo.", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin015", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin016", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin017", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin018", "Test subject XIX (Nineteen)", "Sujeto de pruebas XIX (Diecinueve)", "Sujet de test XIX (dix-neuf)", "Cobaia de teste XIX (dezenove)", "Объект исследования XIX (девятнадцать)", "测试对象第十九号", "測試對象第十九號", "測試對象第十九號", "被験体 XIX（19）号", "Testsubjekt XIX (Neunzehn)", "Cavia XIX (diciannove)", "실험 대상 XIX(19)", "ตัวอย่างทดลอง XIX (สิบเก้า)", "Subjek ujian XIX (Sembilan belas)"));
		Rows.Add(new Cat_MementosRow("skin019", "CATch me if you can!", "¡Atrápame si puedes!", "Attrape-moi si tu peux !", "Tente me pegar!", "ПойМЯУ меня, если сможешь!", "尽所能来抓我吧！", "如果你可以就來抓我吧！", "來抓我呀！", "捕まえてみにゃさい！", "Fang mich doch!", "Prendimiao se ci riesci!", "뽑을 수 있으면 뽑아 보세요!", "จับให้ได้ถ้านายแน่จริง!", "Kalau boleh TANGKAPlah saya!"));
		Rows.Add(new Cat_MementosRow("skin020", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin021", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin022", "Been all over the place in all kinds of living situations.", "Ha estado en todos lados y vivido de todas formas.", "J'ai tout vu et tout fait.", "Já passei por tudo nessa vida.", "Удалось побывать везде и в любых ситуациях.", "在各种各种的生存条件下遍历各处。", "在各種生活環境隨處可見。", "在各種地方過著各種生活。", "あらゆる生活環境のあらゆる場所にいたことがある。", "War schon überall und habe viel erlebt.", "Sono stato dappertutto e ho vissuto in tanti modi.", "온갖 장소에서 온갖 환경을 거쳐 왔어요.", "ไปมาแล้วทุกที่ ผ่านมาแล้วทุกสถานการณ์", "Saya sudah ke serata tempat dalam pelbagai keadaan kehidupan."));
		Rows.Add(new Cat_MementosRow("skin023", "Destined to save Earth from the forces of evil.", "Destinado a salvar la Tierra de las fuerzas del mal.", "Mon destin est de sauver la Terre des forces du mal.", "Meu destino é salvar o mundo das forças do mal.", "Предназначение — спасти Землю от сил зла.", "注定要战胜恶势力，拯救地球。", "註定要從邪惡力量手中拯救地球。", "注定從邪惡力量的手中拯救地球。", "悪の勢力から地球を救う運命だ。", "Auserwählt, die Erde vor dem Bösen zu retten.", "Destinato a salvare la Terra dalle forze del male.", "악의 세력으로부터 지구를 구할 운명이에요.", "เกิดมาเพื่อช่วยโลกจากสิ่งชั่วร้าย", "Ditakdirkan untuk menyelamatkan Bumi daripada tenaga yang jahat."));
		Rows.Add(new Cat_MementosRow("skin024", "The Moon. A peaceful moment.", "La Luna. Un momento de paz.", "La Lune. Un moment calme.", "Curtindo a paz sob a luz do luar.", "Луна. Безмятежность.", "月亮。和平时刻。", "月亮。寧靜的時刻。", "月亮。寧靜的時刻。", "月。穏やかな時。", "Der Mond. Ein friedlicher Moment.", "La Luna: un momento di pace.", "달. 평화로운 순간이에요.", "ดวงจันทร์. ช่วงเวลาที่เงียบสงบ", "Rembulan. Detik yang damai."));
		Rows.Add(new Cat_MementosRow("skin025", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin026", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin027", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin028", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin029", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
		Rows.Add(new Cat_MementosRow("skin030", "", "", "", "", "", "", "", "", "", "", "", "", "", ""));
	}

	/// <summary>
	/// Values 0–30 equal positions in Rows and indexes in rowNames. The member names are also the
	/// strings that GetRow(string) and GetGenRow(string) accept.
	/// </summary>
	public enum rowIds
	{
		skin000 = 0,
		skin001 = 1,
		skin002 = 2,
		skin003 = 3,
		skin004 = 4,
		skin005 = 5,
		skin006 = 6,
		skin007 = 7,
		skin008 = 8,
		skin009 = 9,
		skin010 = 10,
		skin011 = 11,
		skin012 = 12,
		skin013 = 13,
		skin014 = 14,
		skin015 = 15,
		skin016 = 16,
		skin017 = 17,
		skin018 = 18,
		skin019 = 19,
		skin020 = 20,
		skin021 = 21,
		skin022 = 22,
		skin023 = 23,
		skin024 = 24,
		skin025 = 25,
		skin026 = 26,
		skin027 = 27,
		skin028 = 28,
		skin029 = 29,
		skin030 = 30,
	}
}
// -----------------------------------------
// Cat_Names
// -----------------------------------------
[System.Serializable]
public class Cat_NamesRow : IGoogle2uRow
{
	/// <summary>
	/// Same fourteen language columns and index order as Cat_MementosRow, from 0 (_EN) to 13 (_MY).
	/// </summary>
	public string _EN = null;
	public string _SP = null;
	public string _FR = null;
	public string _pt_BR = null;
	public string _RU = null;
	public string _CN_Simplified = null;
	public string _CN_Taiwan = null;
	public string _CN_HongKong = null;
	public string _JPN = null;
	public string _GER = null;
	public string _ITA = null;
	public string _KOR = null;
	public string _THAI = null;
	public string _MY = null;

	/// <summary>
	/// Trims each language argument, so stored text has no leading or trailing whitespace. A null
	/// language argument throws from Trim, so blank cells must arrive as "".
	/// </summary>
	public Cat_NamesRow(string __Cats, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __CN_HongKong, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
	{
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
	/// Fixed at 14 to match the cases 0–13 in GetStringDataByIndex. It must change together with
	/// that switch.
	/// </summary>
	public int Length
	{
		get
		{
			return 14;
		}
	}

	/// <summary>
	/// Forwards to GetStringDataByIndex, so row[0] is the _EN text and an out-of-range index gives
	/// "".
	/// </summary>
	public string this[int i] { get { return (GetStringDataByIndex(i)); } }

	public string GetStringDataByIndex( int index ) {

		// Stays string.Empty when no case matches, so an index such as 14 returns "" instead of
		// throwing.
		string data = string.Empty;
		switch( index ) {

			case 0: 
				data = _EN.ToString();
				break;
			case 1: 
				data = _SP.ToString();
				break;
			case 2: 
				data = _FR.ToString();
				break;
			case 3: 
				data = _pt_BR.ToString();
				break;
			case 4: 
				data = _RU.ToString();
				break;
			case 5: 
				data = _CN_Simplified.ToString();
				break;
			case 6: 
				data = _CN_Taiwan.ToString();
				break;
			case 7: 
				data = _CN_HongKong.ToString();
				break;
			case 8: 
				data = _JPN.ToString();
				break;
			case 9: 
				data = _GER.ToString();
				break;
			case 10: 
				data = _ITA.ToString();
				break;
			case 11: 
				data = _KOR.ToString();
				break;
			case 12: 
				data = _THAI.ToString();
				break;
			case 13: 
				data = _MY.ToString();
				break;
		};
		return data;
	}

	/// <summary>
	/// Exact, case-sensitive match on the column code. An unrecognized code such as "JP" returns
	/// "", the same value as an empty translation.
	/// </summary>
	public string GetStringData(string colID) {
		string data = string.Empty;
		switch( colID ) {
			case "EN": 
				data = _EN.ToString();
				break;
			case "SP": 
				data = _SP.ToString();
				break;
			case "FR": 
				data = _FR.ToString();
				break;
			case "pt_BR": 
				data = _pt_BR.ToString();
				break;
			case "RU": 
				data = _RU.ToString();
				break;
			case "CN_Simplified": 
				data = _CN_Simplified.ToString();
				break;
			case "CN_Taiwan": 
				data = _CN_Taiwan.ToString();
				break;
			case "CN_HongKong": 
				data = _CN_HongKong.ToString();
				break;
			case "JPN": 
				data = _JPN.ToString();
				break;
			case "GER": 
				data = _GER.ToString();
				break;
			case "ITA": 
				data = _ITA.ToString();
				break;
			case "KOR": 
				data = _KOR.ToString();
				break;
			case "THAI": 
				data = _THAI.ToString();
				break;
			case "MY": 
				data = _MY.ToString();
				break;
		};
		return data;
	}

	/// <summary>
	/// Produces the same "{code : value} " format as Cat_MementosRow.ToString, covering all
	/// fourteen columns in index order and ending with a trailing space.
	/// </summary>
	public override string ToString() {
		string returnString = string.Empty;
		returnString = returnString + "{EN : " + _EN.ToString() + "} ";
		returnString = returnString + "{SP : " + _SP.ToString() + "} ";
		returnString = returnString + "{FR : " + _FR.ToString() + "} ";
		returnString = returnString + "{pt_BR : " + _pt_BR.ToString() + "} ";
		returnString = returnString + "{RU : " + _RU.ToString() + "} ";
		returnString = returnString + "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
		returnString = returnString + "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
		returnString = returnString + "{CN_HongKong : " + _CN_HongKong.ToString() + "} ";
		returnString = returnString + "{JPN : " + _JPN.ToString() + "} ";
		returnString = returnString + "{GER : " + _GER.ToString() + "} ";
		returnString = returnString + "{ITA : " + _ITA.ToString() + "} ";
		returnString = returnString + "{KOR : " + _KOR.ToString() + "} ";
		returnString = returnString + "{THAI : " + _THAI.ToString() + "} ";
		returnString = returnString + "{MY : " + _MY.ToString() + "} ";
		return returnString;
	}
}
}
#pragma warning restore 1591
