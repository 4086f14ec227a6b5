/*
 * Stores a table of localized dog descriptions as string literals: one row per skin, each with a
 * KEY cell (in the data, the dog's name) and text in thirteen language columns.
 * Dog_Description_Room_2Row keeps one row's trimmed cells and returns them by column position or
 * by column name. The singleton Dog_Description_Room_2 builds all 31 rows once, in its private
 * constructor, and serves them through GetRow and GetGenRow. Lookup works only by position, so the
 * order of the rowIds members, the rowNames entries and the Rows.Add calls must match, because an
 * enum value is used as the list index. Dog_Description_Room_3Row repeats the same row layout and
 * accessors.
 */
using Google2u;
using System;
using System.Collections.Generic;

/* ************** ACCESSING DATA OUTSIDE UNITY ********************
Embedded namespaces are to keep your dev environment organized so you don't 
have to worry about filename clashing. In Unity, to access the gen'd code 
from a script outside of this gen'd directory, you will need to add the following at the top of your script:
    using Google2u;
***************************************************************/
namespace Google2u {     // ignore this namespace declaration, its just for tidy development

/* Generated Code for Intermediate Row Data */
 [Serializable]
public class Dog_Description_Room_2Row : IGoogle2uRow
{
    /// <summary>
    /// The fourteen cell fields, one per column in index order 0 to 13: KEY first, then the
    /// thirteen language columns. The constructor, GetStringDataByIndex, GetStringData and ToString
    /// all list them in this same order, so adding a column means updating those four members and
    /// Length together.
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

    /// <summary>
    /// The first parameter, __Descriptions, is accepted but not stored. In the table's calls it
    /// receives the row name, such as "skin005", so a row object does not know its own row ID and
    /// can be found only by its position in Rows. The other fourteen arguments map in order onto
    /// the fields, each trimmed of leading and trailing whitespace. A null argument would throw
    /// NullReferenceException from Trim, so a blank cell must be passed as an empty string.
    /// </summary>
    public Dog_Description_Room_2Row (string __Descriptions, string __KEY, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
    { 
	    // special notation for arbitrary Google2u cell format recognition:  
	    // string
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
    
    /// <summary>
    /// Fixed at 14 to match the number of stored cells, not counting the discarded __Descriptions
    /// value. Valid positions for the indexer and GetStringDataByIndex are therefore 0 to 13.
    /// </summary>
    public int Length { get { return 14; } }
    /// <summary>
    /// Positional access goes through GetStringDataByIndex, so an index outside 0 to 13 yields an
    /// empty string rather than an exception.
    /// </summary>
    public string this[int i] { get { return GetStringDataByIndex(i); } }

    /// <summary>
    /// Maps a column position to its cell; for example, index 4 returns _pt_BR and index 13 returns
    /// _MY.
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
        // Starts as empty, so any index with no matching case (negative, or 14 and above) falls
        // through the switch and returns "".
        var result = string.Empty;
        switch (index) { 
            case 0 : {result = _KEY.ToString(); break;}
            case 1 : {result = _EN.ToString(); break;}
            case 2 : {result = _SP.ToString(); break;}
            case 3 : {result = _FR.ToString(); break;}
            case 4 : {result = _pt_BR.ToString(); break;}
            case 5 : {result = _RU.ToString(); break;}
            case 6 : {result = _CN_Simplified.ToString(); break;}
            case 7 : {result = _CN_Taiwan.ToString(); break;}
            case 8 : {result = _JPN.ToString(); break;}
            case 9 : {result = _GER.ToString(); break;}
            case 10 : {result = _ITA.ToString(); break;}
            case 11 : {result = _KOR.ToString(); break;}
            case 12 : {result = _THAI.ToString(); break;}
            case 13 : {result = _MY.ToString(); break;}
        }
        return result;
    }
    
    /// <summary>
    /// Looks up a cell by its column header, which is the field name without the leading
    /// underscore. The match is an exact, case-sensitive string switch: "EN" returns _EN, but "en"
    /// or "English" return "". A null colID matches no case and also returns "".
    /// </summary>
    public string GetStringData(string colID)
    {
        var result = string.Empty;
        // For example, "CN_Taiwan" selects _CN_Taiwan. There is no "Descriptions" column, because
        // the constructor never stored that value.
        switch (colID) { 
            case "KEY" : {result = _KEY.ToString(); break;}
            case "EN" : {result = _EN.ToString(); break;}
            case "SP" : {result = _SP.ToString(); break;}
            case "FR" : {result = _FR.ToString(); break;}
            case "pt_BR" : {result = _pt_BR.ToString(); break;}
            case "RU" : {result = _RU.ToString(); break;}
            case "CN_Simplified" : {result = _CN_Simplified.ToString(); break;}
            case "CN_Taiwan" : {result = _CN_Taiwan.ToString(); break;}
            case "JPN" : {result = _JPN.ToString(); break;}
            case "GER" : {result = _GER.ToString(); break;}
            case "ITA" : {result = _ITA.ToString(); break;}
            case "KOR" : {result = _KOR.ToString(); break;}
            case "THAI" : {result = _THAI.ToString(); break;}
            case "MY" : {result = _MY.ToString(); break;}
        }
        return result;
    }

    /// <summary>
    /// Builds a debug string of every column as "{NAME : value} " pairs in column order, each
    /// followed by a space, so the result ends with a trailing space. A row whose cells were all
    /// "x" would begin "{KEY : x} {EN : x} ".
    /// </summary>
    public override string ToString()
    {
        string result = string.Empty;
        result += "{KEY : " + _KEY.ToString() + "} ";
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

/* Generated Code for Database Table */
public sealed class Dog_Description_Room_2 : IGoogle2uDB {

	/// <summary>
	/// Row names in the same order as rowIds and the Rows.Add calls: 31 entries, "TYPE" followed by
	/// skin000 through skin029. The name lookups below parse names against the enum, not against
	/// this array.
	/// </summary>
	public string[] rowNames = new string[]{
        "TYPE",
        "skin000",
        "skin001",
        "skin002",
        "skin003",
        "skin004",
        "skin005",
        "skin006",
        "skin007",
        "skin008",
        "skin009",
        "skin010",
        "skin011",
        "skin012",
        "skin013",
        "skin014",
        "skin015",
        "skin016",
        "skin017",
        "skin018",
        "skin019",
        "skin020",
        "skin021",
        "skin022",
        "skin023",
        "skin024",
        "skin025",
        "skin026",
        "skin027",
        "skin028",
        "skin029",
   };

	/// <summary>
	/// Each member's integer value is used directly as the index into Rows: TYPE is 0 and skinNNN
	/// is NNN + 1. For example, skin005 has value 6 and selects the seventh row added. Inserting or
	/// reordering members without reordering the Rows.Add calls to match would make every later
	/// lookup return the wrong row.
	/// </summary>
	public enum rowIds {
		TYPE,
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
	/// Filled by the private constructor with 31 rows whose positions line up with rowIds.
	/// Inserting or removing entries at run time would shift every later row relative to its enum
	/// value.
	/// </summary>
	public List<Dog_Description_Room_2Row> Rows = new List<Dog_Description_Room_2Row>();

	/// <summary>
	/// Private, so the only instance comes from the nested holder through Instance. It runs once,
	/// on the first read of Instance, and adds the rows in rowIds order.
	/// </summary>
	private Dog_Description_Room_2() {
		
		// The TYPE row comes first so that index 0 matches rowIds.TYPE. It holds the sheet's
		// column-type row: "REFERENCE" in KEY and "string" in every language column.
		// GetRow("TYPE") returns it like any other row, so callers listing skins should start at
		// index 1.
		Rows.Add(new Dog_Description_Room_2Row("TYPE","REFERENCE","string","string","string","string","string","string","string","string","string","string","string","string","string")); 
		// From here each call adds one skin. The first argument is the row name, which the row
		// constructor drops; the second becomes KEY, and the rest fill EN through MY in
		// constructor order.
		Rows.Add(new Dog_Description_Room_2Row("skin000","Benny","Its full name is Benedict Dogboy Cumberbatch.","Su nombre completo es Benedicto \"El Perro\" Cumberbatch.","Son nom complet est Benedict Toutou Cumberbatch.","Seu nome completo é Benedito Catioro Cumberbatch.","Его полное имя — Бенедикт Хороший Мальчик Камбербэтч.","它的全名是本尼迪克特·狗狗·康伯巴奇","他的全名是班尼道格波爾康博貝奇。","フルネームはベネディクト・ドッグボーイ・カンバーバッチ。","Sein kompletter Name lautet Benedict Hundejunge Cumberbatch.","Il suo nome completo è Benedict Dogboy Cumberbatch.","본명은 베네딕트 도그보이 컴버배치입니다.","ชื่อเต็มของมันคือ เบเนดิกต์ ด๊อกบอย คัมเบอร์แบตช์","Nama penuhnya ialah Benedict Dogboy Cumberbatch.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin001","Frida","It is hope.","Ella es la esperanza.","L'espoir incarné.","É pura esperança.","Это надежда.","是希望。","他是希望。","希望だ。","Die Hoffnung in Reinkultur.","Non ha il monociglio.","이 녀석은 희망입니다.","ยังมีความหวัง","Ini harapan.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin002","Dan","Silly and cute.","¡Lindo y torpe!","Foufou et mignon.","Uma fofura que só.","Милый глупыш.","傻傻又可爱。","愚蠢又可愛。","おバカで可愛い。","Niedlich und süß, was will man mehr?","Tenero e stupidino.","귀엽고 우스꽝스럽습니다.","บ๊องแบ๊วและน่ารัก","Bodoh dan comel.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin003","Estrella","Sleep is its favorite hobby","Su hobbie favorito es dormir.","Adore dormir.","Adora tirar uma soneca.","Сон — ее любимое занятие.","最喜欢的嗜好是睡觉。","他最愛睡覺","寝るのが趣味。","Schlafen ist sein Lieblingshobby.","Dormire è il suo hobby preferito.","잠 자기가 취미생활입니다.","การนอนคืองานอดิเรกที่ชอบมากที่สุด","Tidur ialah hobi kegemarannya")); 
		Rows.Add(new Dog_Description_Room_2Row("skin004","Yanko","Likes chocolate milkshakes.","Le gustan las malteadas de chocolate.","Aime les milkshakes au chocolat.","Gosta de milk-shake de chocolate.","Любит шоколадный молочный коктейль.","喜欢巧克力奶昔。","喜歡巧克力奶昔。","チョコシェイクが好き。","Mag Schoko-Milchshakes.","Adora i frappè al cioccolato.","초콜릿 밀크쉐이크를 좋아합니다.","ชอบมิลเชคช็อกโกแลต","Suka susu kocak coklat.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin005","Cyan","Enjoys a particular toner cartridge.","¡Le gusta un cartucho de tóner en particular!","Adore une certaine cartouche d'imprimante.","Tem um toner de impressora favorito.","Любит картридж определенного цвета.","喜欢特定品牌的碳粉盒。","喜歡特別的碳粉匣。","決まったトナーカートリッジが好き。","Ist Fan einer ganz bestimmten Toner-Farbkassette.","Ama una specifica cartuccia della stampante.","특정 토너 카트리지를 좋아합니다.","ชื่นชอบหมึกเครื่องพิมพ์บางอันเป็นพิเศษ","Suka katrij dakwat tertentu.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin006","Tintan","Plays at the playground until the police arrive.","Está en los juegos del parque hasta que aparece la policía.","Joue jusqu'à l'arrivée de la police.","Fica no pátio brincando até a polícia chegar.","Играет на площадке, пока не приедет полиция.","在操场上玩到警察来。","在警察來之前他一直在玩。","警察が来るまで公園で遊んでる。","Bleibt auf dem Spielplatz, bis die Polizei auftaucht.","Si diverte al parco giochi finché non arriva la polizia.","경찰이 올 때까지 운동장에서 뛰놉니다.","เล่นที่สนามเด็กเล่นจนกว่าตำรวจจะมาถึง","Main di taman sehingga polis datang.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin007","Chewie","Is in love with its ball.","Está enamorado de su juguete.","Impossible de le séparer de sa balle.","Ama a sua bolinha.","Обожает свой мячик.","很爱它的球。","他愛上了球球。","ボールを愛してる。","Liebt nichts mehr als seinen Ball.","Adora la sua palla.","구슬을 좋아합니다.","ตกหลุมรักลูกบอลของมัน","Sangat sukakan bolanya.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin008","Leotie","Likes fancy stuff.","Tiene gustos finos.","Aime les choses chics.","Gosta de coisas chiques.","Любит все шикарное.","喜欢名贵的东西。","喜歡花哨的東西。","きれいなものが好き。","Mag gern edle Dinge.","Ama il lusso e l’eleganza.","예쁜 물건을 좋아합니다.","ชอบของหรู","Menyukai benda-benda mewah.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin009","Sua","Breaks toys in record time.","Rompe juguetes en tiempo record.","Casse les jouets en un rien de temps.","Ninguém quebra brinquedos mais rápido.","Ломает игрушки в рекордные сроки.","破坏玩具最快记录保持者。","以破紀錄的時間弄破玩具。","記録破りの速さでおもちゃを壊す。","Zerstört alle Arten von Spielzeug in Rekordzeit.","Rompe i giocattoli in tempo record.","기록적인 속도로 장난감을 부숩니다.","ครองตำแหน่งผู้ทำของเล่นพังเร็วที่สุด","Memecahkan mainan dalam masa rekod.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin010","Splish","Deathly afraid of water.","La da un infarto si toca agua.","A horriblement peur de l'eau.","Tem pavor de água.","Страшно боится воды.","超级怕水。","極其害怕水。","水が死ぬほど怖い。","Hasst nichts mehr als Wasser.","Ha una tremenda paura dell’acqua.","물을 끔찍하게 싫어합니다.","กลัวน้ำราวกับจะต้องตาย","Takut gila dengan air.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin011","Jocho","It really really stinks.","¡De verdad apesta MUCHO!","Sent vraiment très mauvais.","Nossa, como fede.","Пахнет просто ужасно.","真的很臭。","真的很臭。","マジですごい悪臭。","Selbst toter Fisch riecht besser.","Puzza tantissimo.","냄새가 무지막지합니다.","มันเหม็นมากจริงๆ","Baunya benar-benar busuk.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin012","Chief","It's nothing without Cortana.","No es nadie sin Cortana.","Serait perdu sans Cortana.","Não é nada sem a ajuda da Cortana.","Жить не может без Кортаны.","没有虚拟助理就成不了事。","沒有Cortana，他什麼也不是。","コルタナとは何の関係もない。","Ist ohne Statler nur die Hälfte wert.","Non sarebbe niente senza Cortana.","코타나와는 아무 상관이 없습니다.","ไร้ประโยชน์ถ้าไม่มีคอร์ทานา","Tiada apa-apa tanpa Cortana.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin013","Maodou","Never wants to return from walks.","Nunca quiere regresar cuando va a la estación.","Ne veut jamais rentrer de promenade.","Nunca quer voltar dos passeios.","Его не утащишь домой с прогулки.","去散步就不想回家。","永遠不想從散步中回家。","散歩から帰ってくるのが嫌い。","Will nach dem Gassi gehen nie nach Hause.","Non vuole mai tornare dalla passeggiata.","산책만 갔다 하면 집에 가기 싫어 합니다.","ไม่อยากกลับจากการเดิน","Tidak mahu pulang dari berjalan.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin014","Akira","Is a puppy full of energy.","Es un cachorro con energía a nivel atómico.","Est un chiot plein d'énergie.","É um catioro muito energético.","Очень энергичный щенок.","充满活力的小狗。","是隻充滿活力的小狗。","エネルギーたっぷりの子犬。","Ein absolutes Energiebündel.","È un cucciolo pieno di energia.","에너지로 가득한 강아지입니다.","เป็นลูกหมาน้อยพลังงานสูง","Anak anjing yang penuh dengan tenaga.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin015","Blaze","It has terrible heartburn.","Le encanta la salsa de habanero.","A de grosses brûlures d'estomac.","Sofre muito com queimação.","Страдает от изжоги.","胃灼热有点严重。","他的胃灼熱很嚴重。","ひどい胸焼けに悩まされてる。","Hat schreckliches Sodbrennen.","Ha dei terribili bruciori di stomaco.","속쓰림이 심합니다.","ขี้อิจฉาริษยามาก","Ia menghidap pedih ulu hati yang teruk.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin016","Morgan","Its best friend is a ferret.","Su mejor amigo es un huron.","Son meilleur ami est un furet.","Seu melhor amigo é uma fuinha.","Его лучший друг — хорек.","最好的朋友是一只雪貂。","他最好的朋友是隻雪貂。","親友はフェレット。","Sein bester Freund ist ein Frettchen.","Il suo migliore amico è un furetto.","족제비와 무척 친합니다.","เพื่อนรักของมันคือเฟอเรท","Rakan karibnya seekor feret.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin017","Samurai","It trusts only a few.","Confía solo en pocos.","Ne fait pas confiance à beaucoup de monde.","Confia em poucos.","У него очень узкий круг доверия.","只信任少数人。","他信任的人不多。","信頼する相手は少しだけ。","Vertraut nur ganz wenigen Zeitgenossen.","Sono pochi quelli di cui si fida.","남을 잘 믿지 않습니다.","มันไว้ใจคนแค่ไม่กี่คน","Tidak banyak yang dipercayainya.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin018","Camila","It is afraid of feet.","Le tiene miedo a los pies.","A peur des pieds.","Tem medo de pés.","Боится ног.","它会怕脚。","他害怕跳舞。","足が怖い。","Hat eine Fußphobie.","Ha paura dei piedi.","발을 무서워합니다.","มีนกลัวเท้า","Takut dengan kaki.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin019","Choco","The grumpy sibling of Latte.","El hermano enojón de Latte","Le frère ronchon de Latte.","É o irmãozinho mal-humorado de Latte.","Угрюмый брат Латте.","拿铁脾气暴躁的哥哥。","拉鐵脾氣暴躁的同胞。","ラッテの気難しい兄弟。","Der mürrische Bruder von Cappu.","L’irritabile fratello di Latte.","라떼의 성격 나쁜 피붙이입니다.","เป็นพี่น้องขี้บ่นของลาเต้","Adik-beradik Latte yang pemarah.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin020","Bubbletea","In love with Asian cuisine.","Le encanta la cocina oriental.","Adore la cuisine asiatique.","Ama as comidas do Leste Asiático.","Обожает азиатскую кухню.","喜爱亚洲美食。","喜歡亞洲美食。","アジア料理が大好き。","Verrückt nach der asiatischen Küche.","Adora la cucina asiatica.","아시아 요리와 사랑에 빠졌습니다.","ตกหลุมรักอาหารเอเชีย","Amat suka makanan Asia.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin021","Africa","It is bossy and likes to be in charge.","Es mandón y le gusta estar a cargo.","Est autoritaire et aime être le chef.","Gosta de dar ordens e estar no comando.","Любит командовать и отличается самостоятельностью.","很霸道，喜欢掌管一切。","他蠻橫喜歡掌控一切。","いばっていて、みんなに命令するのが好き。","Ist herrisch und hat gern das Sagen.","È prepotente e ama comandare.","대장 노릇 하기를 좋아합니다.","ชอบออกคำสั่งและควบคุม","Suka mengarah dan suka menjadi ketua.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin022","Latte","The loving sibling of Choco.","El dulce hermano de Choco.","L'adorable frère de Choco.","É o irmãozinho fofo de Choco.","Веселый брат Шоко.","巧克可爱的弟弟。","崔克可愛的同胞。","チョコの愛すべき兄弟。","Der liebevolle Bruder von Choco.","L’affettuoso fratello di Choco.","초코의 사랑스러운 피붙이입니다.","เป็นพี่น้องที่รักกันมากของชอคโก","Adik-beradik Choco yang penyayang.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin023","Yoru","Likes carrots and plushies.","Le gustan las zanahorias y los peluches.","Aime les carottes et les peluches.","Gosta de bichinhos de pelúcia e cenouras.","Любит морковь и плюшевые игрушки.","喜欢胡萝卜和毛绒玩具。","喜歡胡蘿蔔和玩偶。","ニンジンとぬいぐるみが好き。","Liebt Möhren und Plüschtiere.","Ama le carote e i peluche.","당근과 봉제인형을 좋아합니다.","ชอบแครอทและตุ๊กตา","Suka lobak dan plushies.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin024","Peluchin","Wears hats and ties and smells like cookies.","¡Usa sombreros, corbatas y huele a galletas!","Porte des chapeaux et sent les biscuits.","Gosta de chapéus e gravatas e tem cheirinho de biscoito.","Носит шляпу и галстук. Пахнет печеньем.","戴着帽子和领带，闻起来像饼干。","戴著帽子和領帶，聞起來像餅乾。","帽子をかぶってネクタイを締め、クッキーの匂いがする。","Trägt Hut und Schlips und duftet nach Keksen.","Indossa cappelli e cravatte e odora di biscotti.","모자와 넥타이를 착용했으며 쿠키 냄새가 납니다.","ใส่หมวกและเนคไทและกลิ่นเหมือนคุกกี้","Pakai topi dan tali leher dan bau seperti biskut.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin025","Xenon","Has noble farts.","Siempre se dan cuenta de sus gases, nobles...","Ses gaz sont nobles.","Seus gases são nobres.","Его газы — благородные.","放屁都很高贵。","他的屁很高尚。","高貴なおならをする。","Lässt vornehme Winde.","Emette gas nobili.","방귀를 희한하게 뀝니다.","มีรูปแบบการตดชั้นสูง","Kentut dengan bersopan.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin026","Chi-n","It is bipolar.","Su nombre fue lo único planeado.","Est bipolaire.","É bipolar.","Он биполярный.","它是两极的。","他有雙極性。","躁うつの傾向がある。","Ist bipolar.","È bipolare.","조울증이 있습니다.","มันเป็นโรคไบโพล่าร์","Ia bipolar.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin027","Apu","Likes attention, is hyperactive and rude.","Le encanta la atención, es hiperactivo y grosero.","Aime qu'on s'occupe de lui, et hyperactif et vulgaire.","Gosta de atenção, é hiperativo e rude.","Любит внимание. Гиперактивный и нахальный.","喜欢大家注意它，过动而且有些粗鲁。","他喜歡關心、活動過度和粗暴。","人にかまってもらうのが好き。超アクティブで乱暴。","Sucht Aufmerksamkeit, ist hyperaktiv und grob.","È iperattivo e sgarbato e ama ricevere attenzioni.","주목 받기를 좋아하며, 활동적이고 버릇 없습니다.","ชอบให้เอาใจ สมาธิสั้นและหยาบคาย","Suka perhatian, hiperaktif dan biadap.")); 
		Rows.Add(new Dog_Description_Room_2Row("skin028","Ms Molly","It is a cute corgi.","¡¡Un corgi!!","Un adorable corgi.","É uma corgi muito fofa.","Милашка-корги.","可爱的柯基。","這是可愛的柯基。","キュートなコーギー。","Was für ein süßer Corgi.","È un tenero corgi.","귀여운 코기입니다.","มันคือคอร์กี้แสนน่ารัก","Ia corgi yang comel.")); 
		// The last row, skin029, lands at index 30, so the list now holds 31 rows, one per rowIds
		// member.
		Rows.Add(new Dog_Description_Room_2Row("skin029","Puppo","Eats bait from fishermen.","Come señuelos de pescador.","Mange les appâts des pêcheurs.","Gosta de comer as iscas dos pescadores.","Таскает наживку у рыбаков.","爱吃渔夫的诱饵。","他會吃漁夫的魚餌。","釣りの餌を食べる。","Frisst Köder von Anglern.","Mangia le esche dei pescatori.","어부들의 미끼를 빼앗아 먹습니다.","กินเหยื่อของคนจับปลา","Memakan umpan daripada nelayan.")); 
	} 

	/// <summary>
	/// Returns the one shared table. The first read triggers the nested holder's static field
	/// initialization, so the rows are built lazily rather than when the outer class is first
	/// touched.
	/// </summary>
	public static Dog_Description_Room_2 Instance { 
		get { return NestedDog_Description_Room_2.instance; } 
	}

	/// <summary>
	/// Resolves a row by its name through the enum and returns it as the interface type. It logs an
	/// error and returns null when the name does not resolve.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString) {
        IGoogle2uRow result = null;
        try {
			// Enum.Parse is case-sensitive here: "skin005" gives 6 and Rows[6], while "Skin005"
			// throws ArgumentException. A numeric string also parses, so "3" selects Rows[3]. A
			// number past 30 parses, but then the list indexer throws ArgumentOutOfRangeException,
			// which derives from ArgumentException and is caught. Null input raises
			// ArgumentNullException, which is caught the same way.
			result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
		} catch (ArgumentException) {
			// On any ArgumentException, the log names the input string and result stays null, so
			// callers must check for null before using the row.
			UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}

		return result;
	}

	/// <summary>
	/// Overload for a typed enum: there is no parsing, and the enum value is the list index
	/// directly, so each defined rowIds member maps to exactly one of the 31 rows.
	/// </summary>
	public IGoogle2uRow GetGenRow(rowIds in_RowID) {
        IGoogle2uRow result = null;
        try {
 			// For example, rowIds.TYPE reads Rows[0] and rowIds.skin029 reads Rows[30], the last
 			// valid index.
 			result = Rows[(int)in_RowID];
		} catch (KeyNotFoundException e) {
			UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return result;
	}

	/// <summary>
	/// Same lookup as the rowIds overload of GetGenRow, but it returns the concrete row type, so
	/// callers can read fields such as _EN without casting.
	/// </summary>
	public Dog_Description_Room_2Row GetRow(rowIds in_RowID) {
        Dog_Description_Room_2Row result = null;
        try {
 			result = Rows[(int)in_RowID];
		} catch (KeyNotFoundException e) {
			UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return result;
	}

	/// <summary>
	/// Name-based counterpart that returns the concrete row type. It behaves like
	/// GetGenRow(string), including the logged error and the null result for a name that does not
	/// resolve.
	/// </summary>
	public Dog_Description_Room_2Row GetRow(string in_RowString) {
        Dog_Description_Room_2Row result = null;
        try {
			// Parsing follows the same rules as GetGenRow(string): case-sensitive names, numeric
			// strings taken as indices, and out-of-range or null input ending in the
			// ArgumentException handler.
			result = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
		} catch (ArgumentException) {
			UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}

		return result;
	}

    /// <summary>
    /// Holder for the lazily created singleton. Nested types default to private, so only code
    /// inside Dog_Description_Room_2, through Instance, can reach it.
    /// </summary>
    class NestedDog_Description_Room_2 {
        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static NestedDog_Description_Room_2() { }

        /// <summary>
        /// Set by this class's type initializer the first time the class is accessed. The runtime
        /// runs a type initializer only once per application domain, so every read of Instance
        /// returns this same object with the same Rows list.
        /// </summary>
        internal static readonly Dog_Description_Room_2 instance = new Dog_Description_Room_2();
    }
} // class Dog_Description_Room_2 
 
/* Generated Code for Intermediate Row Data */
 [Serializable]
public class Dog_Description_Room_3Row : IGoogle2uRow
{
    /// <summary>
    /// The same fourteen columns, in the same order, as Dog_Description_Room_2Row; they are filled
    /// and read the same way.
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

    /// <summary>
    /// As in the Room 2 row, __Descriptions is not stored, and the other fourteen arguments are
    /// trimmed into the fields in order. A null argument throws NullReferenceException from Trim.
    /// </summary>
    public Dog_Description_Room_3Row (string __Descriptions, string __KEY, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
    { 
	    // special notation for arbitrary Google2u cell format recognition:  
	    // string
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
    
    /// <summary>
    /// Matches the fourteen stored cells, so valid positions are 0 to 13; any other index yields an
    /// empty string through the indexer.
    /// </summary>
    public int Length { get { return 14; } }
    public string this[int i] { get { return GetStringDataByIndex(i); } }

    /// <summary>
    /// Index 0 is KEY and 1 to 13 are EN through MY; for example, 9 returns _GER. Any other index
    /// falls through the switch and returns "".
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
        var result = string.Empty;
        switch (index) { 
            case 0 : {result = _KEY.ToString(); break;}
            case 1 : {result = _EN.ToString(); break;}
            case 2 : {result = _SP.ToString(); break;}
            case 3 : {result = _FR.ToString(); break;}
            case 4 : {result = _pt_BR.ToString(); break;}
            case 5 : {result = _RU.ToString(); break;}
            case 6 : {result = _CN_Simplified.ToString(); break;}
            case 7 : {result = _CN_Taiwan.ToString(); break;}
            case 8 : {result = _JPN.ToString(); break;}
            case 9 : {result = _GER.ToString(); break;}
            case 10 : {result = _ITA.ToString(); break;}
            case 11 : {result = _KOR.ToString(); break;}
            case 12 : {result = _THAI.ToString(); break;}
            case 13 : {result = _MY.ToString(); break;}
        }
        return result;
    }
    
    /// <summary>
    /// Exact, case-sensitive match on the column header without its underscore, such as "THAI" for
    /// _THAI. Unknown names and null return "".
    /// </summary>
    public string GetStringData(string colID)
    {
        var result = string.Empty;
        switch (colID) { 
            case "KEY" : {result = _KEY.ToString(); break;}
            case "EN" : {result = _EN.ToString(); break;}
            case "SP" : {result = _SP.ToString(); break;}
            case "FR" : {result = _FR.ToString(); break;}
            case "pt_BR" : {result = _pt_BR.ToString(); break;}
            case "RU" : {result = _RU.ToString(); break;}
            case "CN_Simplified" : {result = _CN_Simplified.ToString(); break;}
            case "CN_Taiwan" : {result = _CN_Taiwan.ToString(); break;}
            case "JPN" : {result = _JPN.ToString(); break;}
            case "GER" : {result = _GER.ToString(); break;}
            case "ITA" : {result = _ITA.ToString(); break;}
            case "KOR" : {result = _KOR.ToString(); break;}
            case "THAI" : {result = _THAI.ToString(); break;}
            case "MY" : {result = _MY.ToString(); break;}
        }
        return result;
    }

    /// <summary>
    /// Uses the same "{NAME : value} " format as the Room 2 row, in column order, with a trailing
    /// space after the last pair.
    /// </summary>
    public override string ToString()
    {
        string result = string.Empty;
        result += "{KEY : " + _KEY.ToString() + "} ";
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

} //namespace Google2u
