using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Google2u;


namespace Google2u
{
//* Room_2
/// <summary>
/// Line by line representation of sheet 'Room_2'in gdoc 'Translations_items'. This class has been auto-generated.
/// </summary>
public sealed class Room_2 : IGoogle2uDB
{
    // Enum for every sheet row.
    /// <summary>
    /// Enum representation of the rows within 'Room_2'.
    /// </summary>
    public enum rowIds
    {
        /// <summary>
        /// rowid 'Item_0'.
        /// </summary>
        Item_0,
        /// <summary>
        /// rowid 'Item_1'.
        /// </summary>
        Item_1,
        /// <summary>
        /// rowid 'Item_2'.
        /// </summary>
        Item_2,
        /// <summary>
        /// rowid 'Item_3'.
        /// </summary>
        Item_3,
        /// <summary>
        /// rowid 'Item_4'.
        /// </summary>
        Item_4,
        /// <summary>
        /// rowid 'Item_5'.
        /// </summary>
        Item_5,
        /// <summary>
        /// rowid 'Item_6'.
        /// </summary>
        Item_6,
        /// <summary>
        /// rowid 'Item_7'.
        /// </summary>
        Item_7,
        /// <summary>
        /// rowid 'Item_8'.
        /// </summary>
        Item_8,
        /// <summary>
        /// rowid 'Item_9'.
        /// </summary>
        Item_9,
        /// <summary>
        /// rowid 'Item_10'.
        /// </summary>
        Item_10,
        /// <summary>
        /// rowid 'Item_11'.
        /// </summary>
        Item_11,
        /// <summary>
        /// rowid 'Item_12'.
        /// </summary>
        Item_12,
        /// <summary>
        /// rowid 'Item_13'.
        /// </summary>
        Item_13,
        /// <summary>
        /// rowid 'Item_14'.
        /// </summary>
        Item_14,
        /// <summary>
        /// rowid 'Item_15'.
        /// </summary>
        Item_15,
        /// <summary>
        /// rowid 'Item_16'.
        /// </summary>
        Item_16,
        /// <summary>
        /// rowid 'Item_17'.
        /// </summary>
        Item_17,
        /// <summary>
        /// rowid 'Item_18'.
        /// </summary>
        Item_18,
        /// <summary>
        /// rowid 'Item_19'.
        /// </summary>
        Item_19,
        /// <summary>
        /// rowid 'Item_20'.
        /// </summary>
        Item_20,
        /// <summary>
        /// rowid 'Item_21'.
        /// </summary>
        Item_21,
        /// <summary>
        /// rowid 'Item_22'.
        /// </summary>
        Item_22,
        /// <summary>
        /// rowid 'Item_23'.
        /// </summary>
        Item_23,
        /// <summary>
        /// rowid 'Item_24'.
        /// </summary>
        Item_24,
        /// <summary>
        /// rowid 'Item_25'.
        /// </summary>
        Item_25,
        /// <summary>
        /// rowid 'Item_26'.
        /// </summary>
        Item_26,
        /// <summary>
        /// rowid 'Item_27'.
        /// </summary>
        Item_27,
        /// <summary>
        /// rowid 'Item_28'.
        /// </summary>
        Item_28,
        /// <summary>
        /// rowid 'Item_29'.
        /// </summary>
        Item_29,
        /// <summary>
        /// rowid 'Item_30'.
        /// </summary>
        Item_30,
        /// <summary>
        /// rowid 'Item_31'.
        /// </summary>
        Item_31,
        /// <summary>
        /// rowid 'Item_32'.
        /// </summary>
        Item_32,
        /// <summary>
        /// rowid 'Item_33'.
        /// </summary>
        Item_33,
        /// <summary>
        /// rowid 'Item_34'.
        /// </summary>
        Item_34,
        /// <summary>
        /// rowid 'Item_35'.
        /// </summary>
        Item_35,
        /// <summary>
        /// rowid 'Item_36'.
        /// </summary>
        Item_36,
        /// <summary>
        /// rowid 'Item_37'.
        /// </summary>
        Item_37,
        /// <summary>
        /// rowid 'Item_38'.
        /// </summary>
        Item_38,
        /// <summary>
        /// rowid 'Item_39'.
        /// </summary>
        Item_39,
        /// <summary>
        /// rowid 'Item_40'.
        /// </summary>
        Item_40,
        /// <summary>
        /// rowid 'Item_41'.
        /// </summary>
        Item_41,
        /// <summary>
        /// rowid 'Item_42'.
        /// </summary>
        Item_42,
        /// <summary>
        /// rowid 'Item_43'.
        /// </summary>
        Item_43,
        /// <summary>
        /// rowid 'Item_44'.
        /// </summary>
        Item_44,
        /// <summary>
        /// rowid 'Item_45'.
        /// </summary>
        Item_45,
        /// <summary>
        /// rowid 'Item_46'.
        /// </summary>
        Item_46,
        /// <summary>
        /// rowid 'Item_47'.
        /// </summary>
        Item_47,
        /// <summary>
        /// rowid 'Item_48'.
        /// </summary>
        Item_48,
        /// <summary>
        /// rowid 'Item_49'.
        /// </summary>
        Item_49,
        /// <summary>
        /// rowid 'Item_50'.
        /// </summary>
        Item_50,
        /// <summary>
        /// rowid 'Item_51'.
        /// </summary>
        Item_51,
        /// <summary>
        /// rowid 'Item_52'.
        /// </summary>
        Item_52,
        /// <summary>
        /// rowid 'Item_53'.
        /// </summary>
        Item_53,
        /// <summary>
        /// rowid 'Item_54'.
        /// </summary>
        Item_54,
        /// <summary>
        /// rowid 'Item_55'.
        /// </summary>
        Item_55,
        /// <summary>
        /// rowid 'Item_56'.
        /// </summary>
        Item_56,
        /// <summary>
        /// rowid 'Item_57'.
        /// </summary>
        Item_57,
        /// <summary>
        /// rowid 'Item_58'.
        /// </summary>
        Item_58,
        /// <summary>
        /// rowid 'Item_59'.
        /// </summary>
        Item_59,
        /// <summary>
        /// rowid 'Item_60'.
        /// </summary>
        Item_60,
        /// <summary>
        /// rowid 'Item_61'.
        /// </summary>
        Item_61,
        /// <summary>
        /// rowid 'Item_62'.
        /// </summary>
        Item_62,
        /// <summary>
        /// rowid 'Item_63'.
        /// </summary>
        Item_63,
        /// <summary>
        /// rowid 'Item_64'.
        /// </summary>
        Item_64,
        /// <summary>
        /// rowid 'Item_65'.
        /// </summary>
        Item_65,
        /// <summary>
        /// rowid 'Item_66'.
        /// </summary>
        Item_66,
        /// <summary>
        /// rowid 'Item_67'.
        /// </summary>
        Item_67,
        /// <summary>
        /// rowid 'Item_68'.
        /// </summary>
        Item_68,
        /// <summary>
        /// rowid 'Item_69'.
        /// </summary>
        Item_69,
        /// <summary>
        /// rowid 'Item_70'.
        /// </summary>
        Item_70,
        /// <summary>
        /// rowid 'Item_71'.
        /// </summary>
        Item_71,
        /// <summary>
        /// rowid 'Item_72'.
        /// </summary>
        Item_72,
        /// <summary>
        /// rowid 'Item_73'.
        /// </summary>
        Item_73,
        /// <summary>
        /// rowid 'Item_74'.
        /// </summary>
        Item_74,
        /// <summary>
        /// rowid 'Item_75'.
        /// </summary>
        Item_75,
        /// <summary>
        /// rowid 'Item_76'.
        /// </summary>
        Item_76,
        /// <summary>
        /// rowid 'Item_77'.
        /// </summary>
        Item_77,
        /// <summary>
        /// rowid 'Item_78'.
        /// </summary>
        Item_78,
        /// <summary>
        /// rowid 'Item_79'.
        /// </summary>
        Item_79,
        /// <summary>
        /// rowid 'Item_80'.
        /// </summary>
        Item_80,
        /// <summary>
        /// rowid 'Item_81'.
        /// </summary>
        Item_81,
        /// <summary>
        /// rowid 'Item_82'.
        /// </summary>
        Item_82,
        /// <summary>
        /// rowid 'Item_83'.
        /// </summary>
        Item_83,
        /// <summary>
        /// rowid 'Item_84'.
        /// </summary>
        Item_84,
        /// <summary>
        /// rowid 'Item_85'.
        /// </summary>
        Item_85,
        /// <summary>
        /// rowid 'Item_86'.
        /// </summary>
        Item_86,
        /// <summary>
        /// rowid 'Item_87'.
        /// </summary>
        Item_87,
        /// <summary>
        /// rowid 'Item_88'.
        /// </summary>
        Item_88,
        /// <summary>
        /// rowid 'Item_89'.
        /// </summary>
        Item_89,
        /// <summary>
        /// rowid 'Item_90'.
        /// </summary>
        Item_90,
        /// <summary>
        /// rowid 'Item_91'.
        /// </summary>
        Item_91,
        /// <summary>
        /// rowid 'Item_92'.
        /// </summary>
        Item_92,
        /// <summary>
        /// rowid 'Item_93'.
        /// </summary>
        Item_93,
        /// <summary>
        /// rowid 'Item_94'.
        /// </summary>
        Item_94,
        /// <summary>
        /// rowid 'Item_95'.
        /// </summary>
        Item_95,
        /// <summary>
        /// rowid 'Item_96'.
        /// </summary>
        Item_96,
        /// <summary>
        /// rowid 'Item_97'.
        /// </summary>
        Item_97,
        /// <summary>
        /// rowid 'Item_98'.
        /// </summary>
        Item_98,
        /// <summary>
        /// rowid 'Item_99'.
        /// </summary>
        Item_99,
        /// <summary>
        /// rowid 'Item_100'.
        /// </summary>
        Item_100
    }

    // Names of all rows.
    /// <summary>
    /// Array of all rowIds in the same order as found in the sheet 'Room_2'.
    /// </summary>
    public string[] rowNames = new string[] { "Item_0", "Item_1", "Item_2", "Item_3", "Item_4", "Item_5", "Item_6", "Item_7", "Item_8", "Item_9", "Item_10", "Item_11", "Item_12", "Item_13", "Item_14", "Item_15", "Item_16", "Item_17", "Item_18", "Item_19", "Item_20", "Item_21", "Item_22", "Item_23", "Item_24", "Item_25", "Item_26", "Item_27", "Item_28", "Item_29", "Item_30", "Item_31", "Item_32", "Item_33", "Item_34", "Item_35", "Item_36", "Item_37", "Item_38", "Item_39", "Item_40", "Item_41", "Item_42", "Item_43", "Item_44", "Item_45", "Item_46", "Item_47", "Item_48", "Item_49", "Item_50", "Item_51", "Item_52", "Item_53", "Item_54", "Item_55", "Item_56", "Item_57", "Item_58", "Item_59", "Item_60", "Item_61", "Item_62", "Item_63", "Item_64", "Item_65", "Item_66", "Item_67", "Item_68", "Item_69", "Item_70", "Item_71", "Item_72", "Item_73", "Item_74", "Item_75", "Item_76", "Item_77", "Item_78", "Item_79", "Item_80", "Item_81", "Item_82", "Item_83", "Item_84", "Item_85", "Item_86", "Item_87", "Item_88", "Item_89", "Item_90", "Item_91", "Item_92", "Item_93", "Item_94", "Item_95", "Item_96", "Item_97", "Item_98", "Item_99", "Item_100" };

    // All rows.
    /// <summary>
    /// Internal list containing all the rows found in the sheet 'Room_2'.
    /// </summary>
    public List<Room_2Row> Rows = new List<Room_2Row>();


    // Static Singleton Instance.
	private sealed class NestedRoom_2
    {
        /// <summary>
        /// This constructor is empty on purpose. Its presence alone delays creating the instance
        /// until first use. Removing it can move construction to an earlier, unspecified moment.
        /// </summary>
        static NestedRoom_2() { 
            // Setup... 
        }

		/// <summary>
		/// The explicit static constructor above keeps the runtime from initializing this field
		/// early. The single Room_2 is built the first time Instance is read, and type
		/// initialization runs it only once even if several threads read Instance at the same time.
		/// </summary>
		internal static readonly Room_2 instance = new Room_2();
    }

	/// <summary> Returns a singleton instance of Room_2. </summary>
    public static Room_2 Instance
    {
        // Every call returns the same object. The first call pays for building all 101 rows in the
        // private constructor.
        get { return NestedRoom_2.instance; }
    }


    /// <summary>
    /// Creates a singleton from the sheet 'Room_2' (which can be found in the Gdoc 'Translations_items').
    /// </summary>
    private Room_2()
    {
        // Create all rows.

        // Item_0, King Pudding, True pudding monarchy.
        Room_2Row row_Item_0 = new Room_2Row("Item_0", "King Pudding", "True pudding monarchy.", "La verdadera monarquía del pudín.", "Un pudding royal.", "É realmente um pudimzinho.", "Истинная пудинговая монархия.", "真正的布丁君王。", "真正的布丁君主制。", "プリンの真の王様。", "Wahre Pudding-Monarchie.", "Il re dei crème caramel.", "제대로 말캉말캉한 푸딩입니다.", "เป็นขนมหวานระบอบกษัตริย์อย่างแท้จริง", "Monarki puding sebenar.", string.Empty);
        // Rows are found by casting a rowIds value to an int and using it as a list index. Each
        // Add must therefore run in the same order as the enum members, so Item_N sits at index N.
        // Inserting, removing or reordering a row here without changing rowIds and rowNames the
        // same way makes every later lookup return the wrong row.
        Rows.Add(row_Item_0);

        // Item_1, dream catcher, It catches your thoughts when you sleep.
        Room_2Row row_Item_1 = new Room_2Row("Item_1", "dream catcher", "It catches your thoughts when you sleep.", "Atrapa tus pensamientos mientras duermes.", "Il protège contre les cauchemars.", "É uma arapuca para os seus sonhos.", "Ловит твои мысли, пока ты спишь.", "它会在你睡觉时捕捉你的想法。", "當你睡覺時，它會捕獲你的思緒。", "寝ているときに考えてることを捕まえる。", "Fängt deine Gedanken im Traum ein.", "Acchiappa i tuoi pensieri mentre dormi.", "꿈속에서 나쁜 생각들을 붙잡아줍니다.", "มันจับความคิดของคุณขณะที่คุณนอนหลับ", "Ia menangkap fikiran anda semasa anda sedang tidur.", string.Empty);
        Rows.Add(row_Item_1);

        // Item_2, squeaky chicken, Makes the most annoying sound.
        Room_2Row row_Item_2 = new Room_2Row("Item_2", "squeaky chicken", "Makes the most annoying sound.", "Hace un ruido de lo más molesto.", "Fait le bruit le plus énervant au monde.", "Faz um barulho bem característico.", "Издает невыносимо раздражающий звук.", "发出最讨厌的声音。", "它會發出最惱人的聲音。", "最高にイヤな音を出す。", "Macht Geräusche, bei dem einen die Haare zu Berge stehen.", "Fa un suono fastidiosissimo.", "무지 짜증스러운 소리를 냅니다.", "ทำเสียงที่น่ารำคาญมากที่สุด", "Membuat bunyi yang paling menyakitkan hati.", string.Empty);
        Rows.Add(row_Item_2);

        // Item_3, manteconcha, It's all the rage in bakeries right now.
        Room_2Row row_Item_3 = new Room_2Row("Item_3", "manteconcha", "It's all the rage in bakeries right now.", "Esta de moda en todas las panaderías.", "Tout le monde en demande à la boulangerie.", "É um bolinho de caneca.", "Последний писк кулинарной моды.", "现在面包店里的大热门。", "麵包店現在處於暴動狀態", "今、お菓子屋さんで大流行。", "Der letzte Schrei in den angesagten Bäckereien des Landes.", "Ultimamente è di gran moda nelle pasticcerie.", "성난 듯 잔뜩 부풀어 올랐습니다.", "ความโกรธทั้งหมดของมันตอนนี้อยู่ในเบเกอรี่", "Ini semua kemarahan di kedai roti sekarang.", string.Empty);
        Rows.Add(row_Item_3);

        // Item_4, Clifford's food bowl, It belongs to a big red dog.
        Room_2Row row_Item_4 = new Room_2Row("Item_4", "Clifford's food bowl", "It belongs to a big red dog.", "Le pertenece a un gran perro rojo.", "Appartient à un gros chien rouge.", "Pertence a um cachorro vermelho.", "Принадлежит большой красной собаке.", "属于一只大红狗。", "這是一隻大紅狗所有。", "大きな赤い犬のもの。", "Gehört einem wirklich großen roten Hund.", "Appartiene a un grande cane rosso.", "크고 빨간 강아지의 것입니다.", "มันเป็นของหมาใหญ่สีแดง", "Ia kepunyaan anjing merah yang besar.", string.Empty);
        Rows.Add(row_Item_4);

        // Item_5, mariachi hat, La cucaracha, la cucaracha. Cha cha cha.
        Room_2Row row_Item_5 = new Room_2Row("Item_5", "mariachi hat", "La cucaracha, la cucaracha. Cha cha cha.", "La cucaracha, la cucaracha. Ya no puede caminar.", "La cucaracha, la cucaracha. Cha-cha-cha.", "La cucaracha, la cucaracha... Espero que ainda possa andar.", "Ла кукарача, ла кукарача. Ча-ча-ча.", "啦～酷卡啦恰，啦～酷卡啦恰。恰恰恰。", "蟑螂、蟑螂、庫卡拉恰。", "ラ・クカラチャ、ラ・クカラチャ。チャ・チャ・チャ。", "La Cucaracha, la Cucaracha. Cha cha cha.", "La cucaracha, la cucaracha, è la danza del furor.", "라쿠카라차, 라쿠카라차~", "ลา คูคาราช่า ลา คูคาราช่าช่า ช่า ช่า", "La cucaracha, la cucaracha. Cha cha cha.", string.Empty);
        Rows.Add(row_Item_5);

        // Item_6, Catrina print, What a gorgeous painting.
        Room_2Row row_Item_6 = new Room_2Row("Item_6", "Catrina print", "What a gorgeous painting.", "Que belleza de cuadro.", "Quelle sublime peinture !", "Que linda pintura.", "Какой шикарный рисунок!", "多么美丽的画。", "這幅畫真漂亮。", "とってもゴージャスな絵。", "Was für ein wunderschönes Gemälde.", "Che magnifico dipinto.", "크고 멋진 그림입니다.", "ช่างเป็นภาพวาดที่งดงามมากจริงๆ", "Cantik sungguh lukisan ini.", string.Empty);
        Rows.Add(row_Item_6);

        // Item_7, EVA01 plug capsule, Is there a person inside it?
        Room_2Row row_Item_7 = new Room_2Row("Item_7", "EVA01 plug capsule", "Is there a person inside it?", "¿Habrá alguien adentro?", "Y a-t-il quelqu'un dedans ?", "A pessoa lá dentro, será ela real ou será só a que existe na minha mente?", "Там внутри человек?", "里面有人吗？", "裡面有人嗎？", "中に人が入ってる？", "Ist da etwa ein Mensch drin?", "C’è una persona dentro?", "안에 사람이 들었을까요?", "มีใครอยู่ในนั้นรึเปล่า?", "Ada orang di dalamnya?", string.Empty);
        Rows.Add(row_Item_7);

        // Item_8, Troll lamp, It's a little troll lamp.
        Room_2Row row_Item_8 = new Room_2Row("Item_8", "Troll lamp", "It's a little troll lamp.", "Una pequeña lámpara de troll.", "Une petite lampe de troll.", "A lâmpada é um troll.", "Маленькая лампа в виде тролля.", "这是一盏小精灵灯。", "這是一盞小臺巨魔燈。", "小さいトロールのランプ。", "Leuchte hell, kleine Koboldlampe!", "È una lampada a forma di piccolo troll.", "작은 트롤 램프입니다.", "มันคือตะเกียงหมุน", "Lampu kecil troll.", string.Empty);
        Rows.Add(row_Item_8);

        // Item_9, Frida's (rescue dog) hard hat, Belongs to Frida, the famous rescue dog.
        Room_2Row row_Item_9 = new Room_2Row("Item_9", "Frida's (rescue dog) hard hat", "Belongs to Frida, the famous rescue dog.", "Pertenece a Frida, el famoso perro de rescate.", "Elle appartenait à Frida la chienne de sauvetage.", "Pertence à Frida, famosa pelos seus resgates.", "Это принадлежит Фриде, знаменитой собаке-спасателю.", "这是费莉达的，它是有名的救援犬。", "這是著名的營救犬弗里達所有。", "有名な救助犬フリーダのもの。", "Der gehört Frida, der berühmten Rettungshündin.", "Appartiene a Frida, il famoso cane da salvataggio.", "유명한 구조견, 프리다의 것입니다.", "เป็นของไฟร์ดา หมาถูกเก็บมาเลี้ยงที่โด่งดัง", "Milik Frida, anjing penyelamat yang terkenal.", string.Empty);
        Rows.Add(row_Item_9);

        // Item_10, vinyl disk player, Somehow this produces music. Or so I'm told.
        Room_2Row row_Item_10 = new Room_2Row("Item_10", "vinyl disk player", "Somehow this produces music. Or so I'm told.", "De alguna manera hace música. O eso me dijeron.", "Il parait qu'on peut jouer de la musique avec.", "Me disseram que essa bolacha não é de comer, e sim de ouvir.", "Он как-то может играть музыку. Ну, так говорят.", "这个东西会播放音乐。我听说的。", "不知何故，這會產生音樂。或者我有聽到。", "なぜか音楽を演奏するらしい。っていうか、そう聞いた。", "Irgendwie soll da Musik herauskommen. So lautet zumindest das Gerücht.", "Dovrebbe produrre musica, in qualche modo. O così mi hanno detto.", "원리는 모르지만 음악을 틀 수 있습니다. 그렇다고 합니다.", "ด้วยเหตุผลหนึ่งมันผลิตเพลงได้หรืออะไรแบบนั้น ตามที่ได้ยินมา", "Benda ini menghasilkan muzik. Itu apa yang saya dengar.", string.Empty);
        Rows.Add(row_Item_10);

        // Item_11, really old phone, Brrrrinnnggg brrrringgg. Operator?
        Room_2Row row_Item_11 = new Room_2Row("Item_11", "really old phone", "Brrrrinnnggg brrrringgg. Operator?", "¡Rrrringgg rrrringgg! ¿Operador?", "Drrrring drrrrring. Opératrice ?", "Trriiiing! Trriiiing! Alô, operadora?", "Дз-з-зынь-дз-з-зынь. Алло-алло?", "铃铃，铃铃。接线生？", "鈴鈴鈴。接線員在嗎？", "ジリリリ、ジリリリ。交換手は？", "Tuuuuuut, tuuuuuuut. Vermittlung?", "Rrrrinnnggg rrrrringgg. Centralino?", "따르릉 따르릉~ 교환원?", "เอามาาาาาาาาาา เอามาาาาาาาาาา โอเปอร์เรเตอร์?", "Brrrrinnnggg brrrringgg. Operator?", string.Empty);
        Rows.Add(row_Item_11);

        // Item_12, sock puppet, It comes alive when you put your hand inside.
        Room_2Row row_Item_12 = new Room_2Row("Item_12", "sock puppet", "It comes alive when you put your hand inside.", "Cobra vida en cuando metes la mano.", "Elle prend vie si on lui donne un coup de main.", "Sua vida está nas suas mãos.", "Оживает, если в него сунуть руку.", "当你把手放进去，它就会活起来。", "當你把手放進去的時候，它就會活過來。", "中に手を入れると動き出す。", "Stecke deine Hand hinein und erwecke sie zum Leben.", "Si anima quando ci infili una mano dentro.", "안에 손을 넣으면 살아 움직입니다.", "มันฟื้นชีพเมื่อคุณใส่มือของคุณเข้าไปข้างใน", "Ia menjadi hidup apabila anda meletakkan tangan di dalamnya.", string.Empty);
        Rows.Add(row_Item_12);

        // Item_13, cactus with glasses , Stay cool in the sun kids.
        Room_2Row row_Item_13 = new Room_2Row("Item_13", "cactus with glasses ", "Stay cool in the sun kids.", "Manténgase frescos en el sol chicos.", "Ce cactus est cool et protégé du soleil.", "Não se esqueçam do protetor solar, chicos y chicas.", "Палящее солнце ему не страшно.", "阳光下也要保持冷酷。", "在陽光下保持涼爽的孩子。", "太陽の下でもいつもクール。", "Immer schön cool bleiben, auch in der Sonne!", "È importante proteggersi dal sole.", "핫한 태양 아래에서 쿨한 모습을 보여줍니다.", "รักษาความดูดีท่ามกลางแสงแดดไว้", "Kekal sejuk di bawah matahari budak.", string.Empty);
        Rows.Add(row_Item_13);

        // Item_14, haikyuu crow, Can't tell if it is ashamed or angry.
        Room_2Row row_Item_14 = new Room_2Row("Item_14", "haikyuu crow", "Can't tell if it is ashamed or angry.", "No distingo si está apenado o enojado.", "Je ne sais pas s'il a honte ou s'il est énervé.", "Não sei se está corado de vergonha ou raiva.", "Непонятно, злой он или смущенный.", "看不出来是感到羞耻还是生气。", "不知道它是羞愧還是憤怒。", "恥ずかしがってるのか怒ってるのかわからない。", "Ich weiß nicht, ob es sich schämt oder wütend ist.", "Non si capisce se è imbarazzato o arrabbiato.", "화가 난 건지 부끄러운 건지 모르겠네요.", "บอกไม่ถูกว่ามันอายหรือโกรธ", "Tidak dapat bezakan sama ada malu atau marah.", string.Empty);
        Rows.Add(row_Item_14);

        // Item_15, lilo&stitch flower collar, Belongs to a young Hawaiian girl.
        Room_2Row row_Item_15 = new Room_2Row("Item_15", "lilo&stitch flower collar", "Belongs to a young Hawaiian girl.", "Le pertenece a una joven Hawaiiana.", "Appartient à une petite Hawaïenne.", "Faz parte de uma família, e famílias não deixam ninguém para trás.", "Это принадлежит гавайской девочке.", "属于一个年轻的夏威夷女孩。", "這是年輕的夏威夷女孩所有。", "ハワイの女の子のもの。", "Gehört einer jungen Hawaiianerin.", "Appartiene a una bambina hawaiana.", "어린 하와이 소녀의 것입니다.", "เป็นของสาวน้อยชาวฮาวาย", "Milik gadis Hawaii.", string.Empty);
        Rows.Add(row_Item_15);

        // Item_16, how many dogs do you have? meme, How many dogs do you have?
        Room_2Row row_Item_16 = new Room_2Row("Item_16", "how many dogs do you have? meme", "How many dogs do you have?", "¿Cuantos perros tienes?", "Combien de chiens as-tu ?", "Nossa, você deve ter um monte de cachorros.", "Сколько у тебя собак?", "你有几只狗？", "你有幾隻狗？", "犬は何匹持ってる？", "Wie viele Hunde hast du denn bitte?", "Ma quanti cani hai?", "집에 개가 몇 마리인가요?", "คุณมีหมากี่ตัว?", "Berapa ekor anjing anda ada?", string.Empty);
        Rows.Add(row_Item_16);

        // Item_17, plant, What sort of plant will come from this?
        Room_2Row row_Item_17 = new Room_2Row("Item_17", "plant", "What sort of plant will come from this?", "Que tipo de planta vendrá por esto?", "Quelle plante obtiendra-t-on ?", "Que planta será?", "Что за растение из этого вырастет?", "这会长出什么样的植物？", "這是什麼植物的起源？", "これはどんな植物になるんだろう？", "Was für eine Art Pflanze wird das, wenn es groß ist?", "Che tipo di pianta nascerà?", "어떤 식물이 자라날까요?", "ต้นไม้แบบไหนที่มาจากเจ้านี่?", "Apa rancangan yang akan terhasil daripada ini?", string.Empty);
        Rows.Add(row_Item_17);

        // Item_18, cotton candy, Candy made of cotton?! How absurd.
        Room_2Row row_Item_18 = new Room_2Row("Item_18", "cotton candy", "Candy made of cotton?! How absurd.", "¡¿Dulce hecho de algodón?! ¡Absurdo!", "Manger la barbe de papa ? Mais pourquoi ?", "Como assim tem algodão que é doce?!", "Десерт из ваты? Бред какой-то.", "棉花做的糖果？！真荒谬。", "棉花製成的糖果？！真荒謬。", "綿でできたアメ？変だよ。", "Watte aus Zucker?! Total verrückt.", "Come si fa a filare lo zucchero?! Che assurdità.", "솜으로 만든 사탕이라니, 그게 말이 되나?!", "ขนมทำจากสำลี?! ไร้เหตุผลสิ้นดี", "Gula-gula daripada kapas?! Mengarut.", string.Empty);
        Rows.Add(row_Item_18);

        // Item_19, huckleberry hound hat, Oh my darling Clementine.
        Room_2Row row_Item_19 = new Room_2Row("Item_19", "huckleberry hound hat", "Oh my darling Clementine.", "¡Oh mi amor Clementina!", "Oh, ma chère Clémentine.", "Ai, minha cara Clementina.", "Дорогая моя Клементина.", "哦，亲爱的克莱门汀。", "哦，我親愛的小柑橘。", "オー・マイ・ダーリン、クレメンタイン。", "Mein Hut, der hat drei Ecken.", "Oh mia cara Clementina.", "오, 내 사랑 클레멘타인...", "โอ้คลีเมนไทน์ที่รักของฉัน", "Oh sayangku Clementine.", string.Empty);
        Rows.Add(row_Item_19);

        // Item_20, Addams family Thing, This hand is alive!
        Room_2Row row_Item_20 = new Room_2Row("Item_20", "Addams family Thing", "This hand is alive!", "¡La mano esta viva!", "Cette main est en vie !", "Essa mão é uma coisa muito estranha mesmo.", "Эта рука живая!", "这只手还活着！", "這隻手居然是活的！", "この手、生きてる！", "Dieses eiskalte Händchen lebt!", "Questa mano è viva!", "이 손은 살아있어요!", "มือนี้มีชีวิต!", "Tangan ini hidup!", string.Empty);
        Rows.Add(row_Item_20);

        // Item_21, Rocky Horror Picture Show gun, It's an antimatter ray gun!
        Room_2Row row_Item_21 = new Room_2Row("Item_21", "Rocky Horror Picture Show gun", "It's an antimatter ray gun!", "¡Es un rayo antimateria!", "C'est un pisto-laser à antimatière !", "É uma arma de laser antimatéria!", "Это пушка антиматерии!", "这是一把反物质射线枪！", "這是反物質光線槍！", "反物質熱線銃だ！", "Ein Laser, der eine Antimaterie ausstrahlt!", "È un fucile che emette un raggio di antimateria!", "반물질 광선총입니다!", "มันคือปืนรังสีปฏิสสาร!", "Ini ialah pistol sinaran antijirim!", string.Empty);
        Rows.Add(row_Item_21);

        // Item_22, dinosaur teeth, This came straight from a dinosaur's mouth.
        Room_2Row row_Item_22 = new Room_2Row("Item_22", "dinosaur teeth", "This came straight from a dinosaur's mouth.", "Viene directo de las fauces de un dinosaurio.", "Ça vient de la gueule d'un dinosaure.", "Direto da boca de um dinossauro.", "Это выпало изо рта динозавра.", "直接来自恐龙的嘴巴。", "這來自恐龍的嘴裡。", "本当に恐竜の口にあったものなんだ。", "Direkt aus dem Maul eines Dinosauriers auf den Tisch.", "Arriva direttamente dalle fauci di un dinosauro.", "공룡 입에서 뽑아낸 것입니다.", "มันออกมาจากปากไดโนเสาร์โดยตรง", "Ini datang dari mulut dinosaur.", string.Empty);
        Rows.Add(row_Item_22);

        // Item_23, venom symbiote, It's looking for Tom Hardy.
        Room_2Row row_Item_23 = new Room_2Row("Item_23", "venom symbiote", "It's looking for Tom Hardy.", "Está en busca de Tom Hardy", "Ça cherche Tom Hardy.", "Superfã do Tom Hardy.", "Он ищет Тома Харди.", "它正在寻找汤姆哈迪。", "他在找湯姆·哈迪。", "トム・ハーディを探してる。", "Ach du dicke Monsterbacke.", "Sta cercando Tom Hardy.", "톰 하디를 찾는 중입니다.", "มันกำลังตามหาทอม ฮาร์ดี", "Ia mencari Tom Hardy.", string.Empty);
        Rows.Add(row_Item_23);

        // Item_24, googly eyes, Great for putting faces on random items.
        Room_2Row row_Item_24 = new Room_2Row("Item_24", "googly eyes", "Great for putting faces on random items.", "¡Perfecto para ponerle cara a lo que sea!", "Fantastique pour donner un visage aux objets.", "São ótimos para dar uma vida a objetos inanimados.", "С их помощью у любого предмета может появиться лицо.", "很适合在任何东西上变一张脸出来。", "很適合在隨機物品上佈置臉孔。", "適当なアイテムに顔を作るのにぴったり。", "Damit kann man super Statuen verschönern.", "Ottimi per dare una faccia a degli oggetti a caso.", "아무 데나 붙이면 얼굴이 됩니다.", "ดีมากสำหรับการสุ่มวางใบหน้าบนไอเทม", "Sesuai untuk meletakkan wajah pada item rawak.", string.Empty);
        Rows.Add(row_Item_24);

        // Item_25, demon tail, This appears to be a tail.
        Room_2Row row_Item_25 = new Room_2Row("Item_25", "demon tail", "This appears to be a tail.", "Parece ser una cola.", "On dirait une queue.", "Hum... Parece um rabo.", "Кажется, это хвост.", "似乎是一条尾巴。", "這似乎是一條尾巴。", "尻尾みたいだ。", "Das scheint eine Art Schwanz zu sein.", "Sembrerebbe una coda.", "꼬리인 모양이네요.", "สิ่งนี้ดูเหมือนจะเป็นหาง", "Ini nampaknya ekor.", string.Empty);
        Rows.Add(row_Item_25);

        // Item_26, daisy the donkey (gumball), She's famous enough that she has her own cereal!
        Room_2Row row_Item_26 = new Room_2Row("Item_26", "daisy the donkey (gumball)", "She's famous enough that she has her own cereal!", "¡Lo suficientemente famosa para tener su marca de cereal!", "Elle est célèbre au point d'avoir une marque de céréales !", "É tão famosa que até tem uma marca de cereal!", "Она так знаменита, что у нее есть собственные хлопья!", "她有名到有自己的麦片！", "她夠出名、甚至有了自己的麥片！", "自分の名前のシリアルを持ってるぐらい有名なんだ！", "Sie ist so berühmt, dass sie sogar ihr eigenes Müsli hat!", "È così famosa da avere dei cereali col suo nome!", "너무 유명해서 자기 이름으로 된 시리얼도 있습니다!", "เธอมีชื่อเสียงมากพอที่จะมีอาหารเช้าธัญพืชเป็นของของตนเอง!", "Dia sungguh terkenal hinggakan ada bijirin sendiri!", string.Empty);
        Rows.Add(row_Item_26);

        // Item_27, banana peel monkeynauts, This banana peel comes from space.
        Room_2Row row_Item_27 = new Room_2Row("Item_27", "banana peel monkeynauts", "This banana peel comes from space.", "Esta cáscara proviene del espacio exterior.", "Cette peau de banane vient de l'espace.", "Uma casca de banana extraterrestre.", "Эта банановая кожура прилетела из космоса.", "这个香蕉皮来自太空。", "這個香蕉皮來自外太空。", "このバナナの皮は宇宙からやって来た。", "Die Bananenschale, die aus dem All kam.", "Questa buccia di banana viene dallo spazio.", "우주에서 날아온 바나나 껍질입니다.", "เปลือกกล้วยชิ้นนี้มาจากอวกาศ", "Kulit pisang ini datang dari angkasa.", string.Empty);
        Rows.Add(row_Item_27);

        // Item_28, puppycat helmet, This helmet belongs to a cute creature.
        Room_2Row row_Item_28 = new Room_2Row("Item_28", "puppycat helmet", "This helmet belongs to a cute creature.", "Este casco pertenece a una linda criatura.", "Ce casque appartient à une créature mignonne.", "Este elmo pertence a uma criatura muito fofa.", "Этот шлем принадлежит кому-то очень милому.", "这顶头盔属于一个可爱的生物。", "這個頭盔是可愛的生物所有。", "このヘルメットは可愛い生き物のものだ。", "Dieser Helm gehört einem superniedlichen Wesen.", "Questo casco appartiene a una tenera creatura.", "어떤 귀여운 생물의 헬멧입니다.", "หมวกกันน็อคนี้เป็นของสัตว์ประหลาดน่ารัก", "Topi keledar ini milik makhluk yang comel.", string.Empty);
        Rows.Add(row_Item_28);

        // Item_29, icecream, I scream for ice cream.
        Room_2Row row_Item_29 = new Room_2Row("Item_29", "icecream", "I scream for ice cream.", "El lado malo del helado.", "La glace c'est la vie.", "Caiu da testa de alguém.", "Это мороженое не очень-то замороженное.", "我要吃冰淇淋！", "我為了冰淇淋尖叫著。", "アイ・スクリーム、ユー・スクリーム。", "Eis, Eis, Baby.", "Un gelato scongelato.", "아이... 스크림!!!!!!", "ฉันกรีดร้องเพื่อไอศกรีม", "Saya menjerit meminta aiskrim.", string.Empty);
        Rows.Add(row_Item_29);

        // Item_30, georgie boat, This paper boat appears to never get wet.
        Room_2Row row_Item_30 = new Room_2Row("Item_30", "georgie boat", "This paper boat appears to never get wet.", "Este barquito de papel nunca se moja.", "Ce bateau en papier n'est jamais mouillé.", "É um barquinho de papel que não parece ficar molhado.", "Этот бумажный кораблик не промокает.", "这艘纸船似乎永远不会湿。", "這艘紙船似乎從來不會濕。", "この紙のボート、全然濡れないみたい。", "Dieses Papierschiffchen scheint über dem Wasser zu schweben.", "Questa barchetta di carta sembra non bagnarsi mai.", "절대 안 젖을 것 같은 종이배입니다.", "เรือกระดาษลำนี้ไม่เคยเปียกน้ำ", "Bot kertas ini nampaknya tidak pernah basah.", string.Empty);
        Rows.Add(row_Item_30);

        // Item_31, Dino flintstone, A plushie from the stone age.
        Room_2Row row_Item_31 = new Room_2Row("Item_31", "Dino flintstone", "A plushie from the stone age.", "Un peluche de la edad de piedra.", "Une peluche datant de l'âge de pierre.", "É um bichinho de pelúcia da Idade da Pedra.", "Плюшевая игрушка из каменного века.", "来自石器时代的毛绒玩具。", "石器時代的可愛玩偶。", "石器時代のぬいぐるみ。", "Ein Stofftier aus der Steinzeit.", "Un peluche preistorico.", "석기시대의 봉제인형입니다.", "ตุ๊กตาจากยุคหิน", "Plushie dari zaman batu.", string.Empty);
        Rows.Add(row_Item_31);

        // Item_32, spongebob caveman club , Wielded by a square-shaped caveman, who might also be a sponge.
        Room_2Row row_Item_32 = new Room_2Row("Item_32", "spongebob caveman club ", "Wielded by a square-shaped caveman, who might also be a sponge.", "Usado por un cavernícola en forma de cuadro, que también podría ser una esponja.", "Arme d'un homme des cavernes carré, qui est aussi une éponge.", "Pertenceu a um cavernícola quadrado que talvez tenha sido uma esponja.", "Принадлежит квадратному пещерному обитателю, который также может быть губкой.", "是一个方形穴居人在用的，那个人也可能是海绵。", "由方形穴居人所裝備，這個人也有可能是海綿寶寶。", "四角い穴居人が持っている。その人もスポンジなのかも。", "Gehörte einem quadratischen Höhlenmenschen, der vielleicht auch ein Schwamm ist.", "Brandita da un cavernicolo di forma quadrata, presumibilmente una spugna.", "네모난 원시인이 쓰던 것입니다. 어쩌면 그는 스폰지였을지도 모릅니다.", "ถูกกวัดแกว่งโดยมนุษย์ถ้ำทรงเหลี่ยม ที่อาจจะเป็นฟองน้ำ", "Digunakan oleh orang zaman batu berbadan petak, yang mungkin span.", string.Empty);
        Rows.Add(row_Item_32);

        // Item_33, marshmallow weights, Working out can be delicious.
        Room_2Row row_Item_33 = new Room_2Row("Item_33", "marshmallow weights", "Working out can be delicious.", "Ejercitarse puede ser delicioso!", "Faire du sport peut être délicieux.", "A academia não precisa ser sofrimento.", "Тренировки бывают вкусными.", "健身也可以很美味。", "鍛煉本身也可以很鮮美。", "美味しいエクササイズもある。", "Sport war noch nie so süß.", "Allenarsi può essere delizioso.", "운동도 달콤할 수 있죠.", "การออกกำลังกายก็มีความอร่อยได้", "Bersenam memang bagus.", string.Empty);
        Rows.Add(row_Item_33);

        // Item_34, skate, Fairly useless by itself.
        Room_2Row row_Item_34 = new Room_2Row("Item_34", "skate", "Fairly useless by itself.", "Es inútil por sí sola.", "Sert à rien tout seul.", "Só falta a piscina vazia agora.", "Сам по себе довольно бесполезен.", "本身相当无用。", "這沒什麼用。", "これだけではたいして役に立たない。", "Allein ziemlich nutzlos.", "Piuttosto inutile da solo.", "달랑 이것만으론 무쓸모입니다.", "ตัวของมันเองนั้นไร้ประโยชน์", "Tidak berguna jika bersendiri.", string.Empty);
        Rows.Add(row_Item_34);

        // Item_35, magic eye, It sees all.
        Room_2Row row_Item_35 = new Room_2Row("Item_35", "magic eye", "It sees all.", "Lo ve todo.", "Voit tout.", "Ele vê tudo. Só falta uma torre na Montanha da Perdição.", "Видит все.", "什么都逃不过它的目光。", "它能看見所有的東西。", "全てを見通す。", "Das alles sehende Auge.", "Vede tutto.", "모든 걸 꿰뚫어봅니다.", "มันเห็นทุกอย่างมาหมดแล้ว", "Ia nampak semua.", string.Empty);
        Rows.Add(row_Item_35);

        // Item_36, disco ball (bee gees), Whether you're a brother or whether you're a mother.
        Room_2Row row_Item_36 = new Room_2Row("Item_36", "disco ball (bee gees)", "Whether you're a brother or whether you're a mother.", "Whether you're a brother or whether you're a mother.", "Indispensable pour une soirée disco.", "É dos irmãos mais descolados que a sua mãe adora.", "Дискотека в стиле ретро.", "你可以是兄弟也可以是妈妈。", "兄弟也好母親也罷。", "ディスコでフィーバー。", "Auf der Tanzfläche sind wir alle gleich.", "Ah, ha, ha, ha, stayin' alive, stayin' alive.", "오빠든 엄마든 상관이 없습니다.", "คุณต้องเป็นพี่ชาย หรือไม่ก็ต้องเป็นแม่", "Sama ada anda abang atau emak.", string.Empty);
        Rows.Add(row_Item_36);

        // Item_37, syaoran magic scroll, I hope this scroll helps to protect us.
        Room_2Row row_Item_37 = new Room_2Row("Item_37", "syaoran magic scroll", "I hope this scroll helps to protect us.", "Espero que este pergamino ayude a protegernos.", "J'espère que ce parchemin nous protégera.", "Ai, ai, ai, espero que ele nos proteja.", "Надеюсь, этот свиток поможет нас защитить.", "希望这张卷轴会保护我们。", "我希望這卷軸能保護我們。", "この巻物が守ってくれるといいんだけど。", "Möge diese Schriftrolle uns schützen.", "Spero che questa pergamena ci protegga.", "이 두루마리가 우릴 지켜주길...", "ฉันหวังว่าเจ้าม้วนกระดาษนี้จะช่วยปกป้องเรา", "Saya harap skrol ini membantu melindungi kita.", string.Empty);
        Rows.Add(row_Item_37);

        // Item_38, skull (hamlet), Alas, poor Yorick!
        Room_2Row row_Item_38 = new Room_2Row("Item_38", "skull (hamlet)", "Alas, poor Yorick!", "¡Uy, pobre Yorick!", "Être ou ne pas être...", "Ser ou não ser?", "Бедный Йорик!", "唉，可怜的约里克！", "唉，可憐的約利克！", "ああ、かわいそうなヨリック！", "Treffen sich zwei Jäger, beide tot.", "Ahimè, povero Yorick!", "아아, 슬프도다... 가엾은 요릭!", "อนิจจา ยอริคผู้ยากจน!", "Alas, kesian Yorick!", string.Empty);
        Rows.Add(row_Item_38);

        // Item_39, worm dog spongebob, I shall name it, Rex.
        Room_2Row row_Item_39 = new Room_2Row("Item_39", "worm dog spongebob", "I shall name it, Rex.", "¡Le llamare Rex!", "Je vais l'appeler, Rex.", "O nome dele não é caracol.", "Я назову его Рексом.", "我要叫它雷克斯。", "我會命名它，雷克斯。", "レックスという名前を付けよう。", "Hiermit taufe ich dich auf den Namen Rex.", "Lo chiamerò Rex.", "렉스라고 이름 짓겠어요.", "ฉันขอตั้งชื่อมันว่าเร็ค", "Saya namakannya Rex.", string.Empty);
        Rows.Add(row_Item_39);

        // Item_40, voodoo doll, I don't have high hopes for this person.
        Room_2Row row_Item_40 = new Room_2Row("Item_40", "voodoo doll", "I don't have high hopes for this person.", "No tengo muchas esperanzas para esta persona.", "Je n'aimerais pas être à sa place.", "Eu não esperaria muito dessa pessoa.", "На этого человека не стоит особо рассчитывать.", "这个人大概没救了。", "我對這個人沒有太大期盼。", "この人にはあんまり期待してない。", "Ich möchte nicht in der Haut dieser Person stecken.", "Non la vedo bene per questo tizio.", "딱히 대단한 소원은 없는데...", "ฉันไม่หวังอะไรมากสำหรับคนคนนี้", "Harapan saya tidak tinggi untuk orang ini.", string.Empty);
        Rows.Add(row_Item_40);

        // Item_41, Bolt carrot, Belongs to a wonder dog.
        Room_2Row row_Item_41 = new Room_2Row("Item_41", "Bolt carrot", "Belongs to a wonder dog.", "Le pertenece a un perro maravilla.", "Appartient à un super chien.", "Pertence a um cachorro incrível.", "Принадлежит суперпсу.", "属于一只超能狗。", "這是一條神奇的狗所有。", "名犬のもの。", "Die gehört einem Hund für alle Fälle.", "Appartiene a un eroico cane.", "원더독의 것입니다.", "เป็นของหมาอัศจรรย์", "Milik anjing hebat.", string.Empty);
        Rows.Add(row_Item_41);

        // Item_42, butterfly in bubble, This butterfly seems forever stuck.
        Room_2Row row_Item_42 = new Room_2Row("Item_42", "butterfly in bubble", "This butterfly seems forever stuck.", "Esta mariposa estará por siempre atrapada.", "Ce papillon semble être pris au piège pour toujours.", "A borboleta parece estar presa.", "Кажется, бабочке отсюда не выбраться.", "这只蝴蝶大概永远被卡住了。", "這隻蝴蝶似乎永遠卡在裡面。", "このちょうちょ、どこにも行けないみたい。", "Dieser Schmetterling scheint ausgeflattert zu haben.", "Questa farfalla sembra intrappolata per sempre.", "영원히 갇혀버린 듯한 나비입니다.", "ผีเสื้อตัวนี้เหมือนจะติดอยู่ตรงนี้ตลอดไป", "Rama-rama ini nampaknya tersekat.", string.Empty);
        Rows.Add(row_Item_42);

        // Item_43, slinky (Toy Story), Don't be surprised if a cowboy and space ranger come looking for this.
        Room_2Row row_Item_43 = new Room_2Row("Item_43", "slinky (Toy Story)", "Don't be surprised if a cowboy and space ranger come looking for this.", "No te sorprendas si un guardián galáctico y un vaquero lo están buscando.", "Ne t'étonne pas si un cow-boy et un ranger de l'espace le rejoignent.", "Não se surpreenda se um caubói em um astronauta aparecerem em busca disto.", "Не удивляйся, если за ним придут ковбой и космический рейнджер.", "如果有一个牛仔和一个太空游侠来找这个，不要感到惊讶。", "如果牛仔和太空遊俠來找這個，別太驚訝。", "カウボーイと宇宙ヒーローが探しに来ても驚かないで。", "Wundere dich nicht, wenn ein Cowboy-Sheriff und ein Space-Ranger danach suchen.", "Non stupirti se un cowboy e un ranger spaziale vengono a cercarlo.", "카우보이와 우주 레인저가 찾으러 오더라도 놀라지 마세요.", "อย่าแปลกใจถ้าคาวบอยกับตำรวจอวกาศมาตามหาสิ่งนี้", "Jangan terkejut kalau koboi atau renjer angkasa mencari benda ini.", string.Empty);
        Rows.Add(row_Item_43);

        // Item_44, rowlf the dog (muppets), Its breed is indeterminate.
        Room_2Row row_Item_44 = new Room_2Row("Item_44", "rowlf the dog (muppets)", "Its breed is indeterminate.", "Su raza es intermedia.", "On ne connaît pas sa race.", "É SRD, mas tem muito talento.", "Неизвестная порода.", "品种不明。", "它的品種不明。", "種類がよくわからない。", "Eine bis dato unbekannte Rasse ... Aber sehr lustig.", "È di razza indeterminata.", "무슨 종인지 알 수가 없습니다.", "สายพันธุ์ของมันไม่แน่ไม่นอน", "Bakanya tidak dapat ditentukan.", string.Empty);
        Rows.Add(row_Item_44);

        // Item_45, witch cauldron, Bubble bubble toil and trouble.
        Room_2Row row_Item_45 = new Room_2Row("Item_45", "witch cauldron", "Bubble bubble toil and trouble.", "Burbuja doble, trabajo y problemas.", "Indispensable pour les filtres et les potions.", "O fogo dança e borbulha o caldeirão.", "Взвейся ввысь, язык огня! Закипай, варись, стряпня!", "不惮辛劳不惮烦，釜中沸沫已成澜。", "辛苦和麻煩的泡泡。", "苦労も苦悩もぶくぶくするぞ。", "Direkt aus Goethes Hexenküche.", "Bollire ali di pipistrello, zampe di rospo e coda di topo.", "보글보글 잘 끓거라...", "บับเบิล บับเบิล งานหนักและปัญหา", "Buih buih dan masalah.", string.Empty);
        Rows.Add(row_Item_45);

        // Item_46, Scraps (corpse bride dog), This dog is bone skinny. Someone should feed it some Scraps.
        Room_2Row row_Item_46 = new Room_2Row("Item_46", "Scraps (corpse bride dog)", "This dog is bone skinny. Someone should feed it some Scraps.", "Alguien dele de comer algo. ¡Este perro está en los huesos!", "Ce chien est un vrai sac d'os, il faudrait le nourrir.", "É melhor alguém alimentar este catiorríneo antes que ele termine como o Zero.", "Какой тощий песик. Дайте ему хоть какой-нибудь Огрызок.", "这只狗骨瘦如柴。应该有人给它喂一些废料。", "這條狗瘦骨嶙峋。應該要有人給他餵些剩飯。", "この犬はガリガリだ。誰か、スクラップをあげた方がいい。", "Dieser Hund ist ja nur noch ein Skelett. Schnell, gib ihm einen Knochen.", "A questo cane si vedono tutte le ossa. Non gli è rimasto neanche un Briciolo di carne.", "뼈만 남을 만큼 마른 강아지입니다. 뭐라도 좀 먹여야 해요.", "หมาตัวนี้ผอมเหลือแต่กระดูก ใครก็ได้เอาเศษอาหารให้มันหน่อย", "Anjing ini sangat kurus. Patut berikannya makan Skrap.", string.Empty);
        Rows.Add(row_Item_46);

        // Item_47, appa plush toy (avatar), The real you is like 100 times bigger.
        Room_2Row row_Item_47 = new Room_2Row("Item_47", "appa plush toy (avatar)", "The real you is like 100 times bigger.", "El verdadero es 100 veces más grande.", "Le modèle est 100 fois plus gros.", "A sua verdadeira forma é 100 vezes maior.", "На самом деле он примерно в 100 раз больше.", "真的你大概有100倍大。", "真實的你比這大 100 倍。", "本物のキミは100倍大きい。", "Dein wahres Ich ist 100-mal größer.", "Quello vero è 100 volte più grande.", "실물은 100배는 더 큽니다.", "ตัวจริงของคุณใหญ่กว่านี้ 100 เท่า", "Diri sebenar anda seperti 100 kali lebih besar.", string.Empty);
        Rows.Add(row_Item_47);

        // Item_48, red rose from phantom of the opera, It bears the thorn of rejection.
        Room_2Row row_Item_48 = new Room_2Row("Item_48", "red rose from phantom of the opera", "It bears the thorn of rejection.", "Posee la espina del rechazo.", "Elle porte les épines du rejet.", "Protegida e amaldiçoada com os espinhos da rejeição.", "Символ неразделенной любви.", "上面有拒人于千里之外的刺。", "它帶有拒絕荊棘。", "これには拒絶のトゲがある。", "Die Liebe sieht die Rosen ohne Dornen.", "Reca la dolorosa spina del rifiuto.", "모든 장미엔 거부하는 가시가 있죠.", "มันอดทนต่อเสี้ยนหนามแห่งการปฏิเสธ", "Ia ada duri penolakan.", string.Empty);
        Rows.Add(row_Item_48);

        // Item_49, bear paw slipper, For making large footprints.
        Room_2Row row_Item_49 = new Room_2Row("Item_49", "bear paw slipper", "For making large footprints.", "Para hacer grandes huellas.", "Pour faire de grosses empreintes de pas.", "Para deixar pegadas enormes.", "Чтобы оставлять большие следы.", "用来制作大脚印。", "用來製作大腳印。", "大きな足跡を付ける。", "In die Fußstapfen will jeder treten.", "Per lasciare grandi impronte.", "큰 발자국을 찍기 좋습니다.", "สำหรับการสร้างรอยเท้าขนาดใหญ่", "Untuk membuat kesan tapak kaki yang besar.", string.Empty);
        Rows.Add(row_Item_49);

        // Item_50, regular show cassette, The song of the summer!
        Room_2Row row_Item_50 = new Room_2Row("Item_50", "regular show cassette", "The song of the summer!", "La canción del verano.", "La chanson de l'été !", "É a batida do verão!", "Песня лета!", "夏天的歌曲！", "夏日之歌！", "夏の歌！", "Der Hit des Sommers!", "La canzone dell’estate!", "여름날의 노래를 위하여!", "เพลงของฤดูร้อน!", "Lagu musim panas!", string.Empty);
        Rows.Add(row_Item_50);

        // Item_51, kleptocat sock, Is this actually in stores? In fact it is.
        Room_2Row row_Item_51 = new Room_2Row("Item_51", "kleptocat sock", "Is this actually in stores? In fact it is.", "¡¿Esto está en las tiendas?! ¡De hecho sí!", "On peut en trouver en magasins ? Vraiment ?!", "É sério que dá pra comprar uma dessas?!", "Продаются ли они в магазинах? Продаются.", "这在商店有卖吗？的确有。", "這有庫存嗎？有的。", "ホントにこんなの売ってるの？売ってる。", "Kann man die wirklich kaufen? Ja!", "Davvero lo vendono nei negozi? In effetti, sì.", "진짜로 가게에서 파냐고요? 놀랍게도 그렇습니다.", "นี่อยู่ในร้านค้าแล้วใช่ไหม? จริงๆ แล้วคือใช่", "Ini benar-benar ada di kedai? Ya, ada.", string.Empty);
        Rows.Add(row_Item_51);

        // Item_52, Sakura Cardcaptor teddy bear, A great gift!
        Room_2Row row_Item_52 = new Room_2Row("Item_52", "Sakura Cardcaptor teddy bear", "A great gift!", "¡Un grán regalo!", "Un super cadeau !", "Que presente mais lindo! Eu quero!", "Прекрасный подарок!", "很棒的礼物！", "一個偉大的禮物！", "素敵なプレゼント！", "Ein megatolles Geschenk!", "Un regalo fantastico!", "멋진 선물입니다!", "เป็นของขวัญที่สุดยอดมาก!", "Hadiah menarik!", string.Empty);
        Rows.Add(row_Item_52);

        // Item_53, bojack horseman balloon, A sad horse floating away.
        Room_2Row row_Item_53 = new Room_2Row("Item_53", "bojack horseman balloon", "A sad horse floating away.", "Un triste caballo flotando hacia la nada.", "Un cheval bien triste qui s'envole au loin.", "Pobre cavalo tristonho...", "Грустный улетающий конь.", "一匹悲伤的马飘走了。", "一匹憂傷的馬飄走了。", "悲しい馬がふわふわ飛んでった。", "Ein trauriges Pferd schwebt hinfort.", "Un cavallo triste che fluttua via.", "둥둥 떠다니는 슬픈 말입니다.", "ม้าแสนเศร้ากำลังลอยจากไป", "Kuda sedih terapung pergi.", string.Empty);
        Rows.Add(row_Item_53);

        // Item_54, ukulele, Somewhere over the rainbow.
        Room_2Row row_Item_54 = new Room_2Row("Item_54", "ukulele", "Somewhere over the rainbow.", "Somewhere over the rainbow.", "Au-delà de l'arc-en-ciel.", "É para se sentir no Havaí.", "На Гавайях таких много.", "在彩虹之上。", "彩虹之上的某處。", "どこか虹の向こう。", "Jenseits des Regenbogens.", "Sooomewhere over the rainbow...", "무지개 저 너머 어딘가...", "ตรงไหนสักแห่งที่ปลายสายรุ้ง", "Ada di atas pelangi.", string.Empty);
        Rows.Add(row_Item_54);

        // Item_55, bolillo (bread), The best piece of bread.
        Room_2Row row_Item_55 = new Room_2Row("Item_55", "bolillo (bread)", "The best piece of bread.", "La mejor pieza de pan.", "Le meilleur morceau de pain.", "É macio, mas se precisar, serve como um pequeno cassetete.", "Очень вкусный хлеб.", "最好的一块面包。", "麵包中最好的一塊。", "最高のパン。", "Der beste Teil des Brots.", "È un bolillo, una piccola baguette messicana.", "무척 맛있는 빵입니다.", "เป็นส่วนที่ดีที่สุดของขนมปัง", "Kepingan roti terbaik.", string.Empty);
        Rows.Add(row_Item_55);

        // Item_56, spiked choker, Don't wear it inside out.
        Room_2Row row_Item_56 = new Room_2Row("Item_56", "spiked choker", "Don't wear it inside out.", "No lo uses de afuera hacia adentro.", "À ne pas porter à l'envers.", "Cuidado para não vestir do avesso.", "Главное — случайно не надеть наизнанку.", "不要反着穿。", "千萬別反著穿。", "裏返しに付けちゃダメ。", "Das sollte man besser nicht auf links tragen.", "Non indossarlo a rovescio.", "뒤집어 걸치면 큰일납니다.", "อย่าใส่มันกลับตะเข็บ", "Jangan pakai terbalik.", string.Empty);
        Rows.Add(row_Item_56);

        // Item_57, Laika's space ship, We miss you Laika.
        Room_2Row row_Item_57 = new Room_2Row("Item_57", "Laika's space ship", "We miss you Laika.", "¡Te extrañamos Laika!", "Tu nous manques, Laïka.", "Sdds de você, Laika. :~", "Мы скучаем по тебе, Лайка.", "莱卡，我们很想你。", "萊卡，我們懷念你。", "ライカ、かわいそうに。", "Du fehlst uns, Laika.", "Ci manchi, Laika.", "당신이 그리워요, 라이카.", "เราคิดถึงคุณ ไลก้า", "Kami merindui awak Laika.", string.Empty);
        Rows.Add(row_Item_57);

        // Item_58, Catbug planter, Half-cat, half-ladybug, half-plant.
        Room_2Row row_Item_58 = new Room_2Row("Item_58", "Catbug planter", "Half-cat, half-ladybug, half-plant.", "¡Mitad gato, mitad catrina, mitad planta!", "En partie chat, coccinelle et plante.", "Meio gato, meio joaninha, meio planta.", "Наполовину кот, наполовину божья коровка, наполовину растение.", "半猫、半瓢虫、半植物。", "半貓、半瓢蟲、半植物。", "半分はネコ、半分はテントウムシ、半分は植物。", "Alles in einem: Katze, Marienkäfer, Pflanze.", "Metà gatto, metà coccinella, metà pianta.", "고양이와 무당벌레, 식물의 혼종입니다.", "ครึ่งแมว ครึ่งเต่าทอง ครึ่งต้นไม้", "Separuh kucing, separuh kumbang, separuh pokok.", string.Empty);
        Rows.Add(row_Item_58);

        // Item_59, little Shrek, This will grow into a heroic ogre.
        Room_2Row row_Item_59 = new Room_2Row("Item_59", "little Shrek", "This will grow into a heroic ogre.", "Crecera en un heroico ogro.", "Ça deviendra un ogre sacrément héroïque.", "Quando crescer, vai ser um ogro heróico.", "Он вырастет и станет огром-героем.", "这会长成英勇的食人魔。", "這會長成英勇的食人魔。", "大きくなるとオーガの英雄になる。", "Wenn er groß ist, wird das bestimmt ein heldenhafter Oger.", "Crescerà fino a diventare un eroico orco.", "이 아이는 자라서 오우거 영웅이 됩니다.", "เมื่อโตขึ้นเขาจะกลายเป็นยักษ์ผู้กล้าหาญ", "Ini akan membesar menjadi wira ogre.", string.Empty);
        Rows.Add(row_Item_59);

        // Item_60, Peepoodo, It preaches tolerance.
        Room_2Row row_Item_60 = new Room_2Row("Item_60", "Peepoodo", "It preaches tolerance.", "Fomenta la tolerancia.", "Il prône la tolérance.", "Prega tolerância a todos.", "Призывает быть терпимее.", "它提倡大家要包容。", "寬容是他的佈道主旨。", "寛容の心を説いている。", "Es lehrt uns Toleranz.", "Predica la tolleranza.", "관용을 설파하고 다닙니다.", "มันทนต่อการเทศนาได้", "Ia mengajar toleransi.", string.Empty);
        Rows.Add(row_Item_60);

        // Item_61, Steven Universe ice cream sandwich, A soft chocolate cookie stuffed with vanilla and strawberry ice cream!
        Room_2Row row_Item_61 = new Room_2Row("Item_61", "Steven Universe ice cream sandwich", "A soft chocolate cookie stuffed with vanilla and strawberry ice cream!", "¡Una suave galleta rellena de vainilla y nieve de fresa!", "Un biscuit au chocolat fourré à la glace à la vanille et à la fraise !", "Biscoito feito de duas bolachas de chocolate com recheio de sorvete de baunilha e chocolate.", "Нежное шоколадное печенье с ванильным и клубничным мороженым!", "软软的巧克力饼干，里面是香草和草莓冰淇淋夹心！", "柔軟的巧克力餅乾，裡面塞滿了香草和草莓冰淇淋！", "バニラとイチゴのアイスが入ったソフトなチョコクッキー！", "Ein weicher Schokokeks, gefüllt mit Vanille- und Erdbeereiscreme!", "Un morbido biscotto al cioccolato ripieno di gelato vaniglia e fragola!", "바닐라와 딸기 아이스크림을 채운 부드러운 초콜릿 쿠키입니다.", "คุกกี้ช็อคโกแลตนุ่มนิ่มยัดไส้ด้วยไอศกรีมวนิลาและสตรอเบอร์รี่!", "Biskut coklat lembut dengan aiskrim vanila dan strawberi!", string.Empty);
        Rows.Add(row_Item_61);

        // Item_62, Adventure Time unicorn, She speaks korean.
        Room_2Row row_Item_62 = new Room_2Row("Item_62", "Adventure Time unicorn", "She speaks korean.", "Habla coreano.", "Elle parle coréen.", "A unicórnio coreana que você respeita.", "Она говорит по-корейски.", "她说韩语。", "她說韓語。", "韓国語をしゃべる。", "Sie spricht Koreanisch.", "Parla coreano.", "한국어로 말합니다.", "เธอพูดเกาหลีได้", "Dia boleh cakap bahasa Korea.", string.Empty);
        Rows.Add(row_Item_62);

        // Item_63, Peach's crown, Just don't wear it, please.
        Room_2Row row_Item_63 = new Room_2Row("Item_63", "Peach's crown", "Just don't wear it, please.", "Sólo no la uses, por favor.", "Pitié, ne la porte pas.", "Não vista sem pensar, por favor.", "Только не надевай это.", "拜托不要戴上它。", "拜託不要戴上它。", "お願い、かぶらないで。", "Bitte, es steht dir nicht zu, sie zu tragen.", "Non indossarla, per favore.", "머리에 쓰지 마세요. 제발...", "อย่าใส่มัน ได้โปรดเถิด", "Tolong jangan pakai.", string.Empty);
        Rows.Add(row_Item_63);

        // Item_64, snake, Cats love snakes.
        Room_2Row row_Item_64 = new Room_2Row("Item_64", "snake", "Cats love snakes.", "Los gatos aman a las serpientes.", "Les chats adorent les serpents.", "Gatos adoram cobras.", "Котики любят змей.", "猫喜欢蛇。", "貓喜歡蛇。", "ネコはヘビが好き。", "Katzen lieben Schlangen.", "I gatti adorano i serpenti.", "고양이들은 뱀을 좋아합니다.", "แมวชอบงู", "Kucing suka ular.", string.Empty);
        Rows.Add(row_Item_64);

        // Item_65, Princess Mononoke´s mask, The mask of a great warrior.
        Room_2Row row_Item_65 = new Room_2Row("Item_65", "Princess Mononoke´s mask", "The mask of a great warrior.", "La máscara de un gran guerrero.", "Le masque d'une grande guerrière.", "É a máscara de uma grande princesa guerreira.", "Маска великой воительницы.", "伟大战士的面具。", "偉大戰士的面具。", "偉大なる戦士の仮面。", "Die Maske einer großen Kriegerin.", "La maschera di una grande guerriera.", "위대한 전사의 가면입니다.", "หน้ากากของนักรบผู้เกรียงไกร", "Topeng pahlawan yang hebat.", string.Empty);
        Rows.Add(row_Item_65);

        // Item_66, rainbow umbrella, When you want to stay dry and fabulous.
        Room_2Row row_Item_66 = new Room_2Row("Item_66", "rainbow umbrella", "When you want to stay dry and fabulous.", "Cuando quieres estar seco y fabulantastico!", "Quand tu veux rester au sec, mais avec panache.", "Pra não se molhar e não perder o estilo.", "Сухость и великолепие.", "想保持干爽整洁时就要用。", "當你想保持乾燥與美妙時使用它吧。", "濡れたりせず、素敵なままでいたかったら。", "So bleibt man trocken und sieht auch noch fabelhaft dabei aus.", "Quando vuoi restare asciutto e impeccabile.", "비에 젖지 않고 화려한 멋도 부릴 수 있습니다.", "เมื่อคุณไม่ต้องการให้ตัวเปียกและคงความเริดหรูไว้", "Bila anda ingin kekal kering dan cantik.", string.Empty);
        Rows.Add(row_Item_66);

        // Item_67, Unicorn head from Star vs. the Forces of Evil, She's so bossy.
        Room_2Row row_Item_67 = new Room_2Row("Item_67", "Unicorn head from Star vs. the Forces of Evil", "She's so bossy.", "Es tan mandona.", "Elle est super occupée.", "Nossa, como é mandona.", "Она любит командовать.", "她太专横了。", "她太蠻橫了。", "とってもいばってる。", "Sie glaubt echt, die Königin der Welt zu sein.", "È così prepotente.", "보스 기질이 다분합니다.", "เธอชอบออกคำสั่งจัง", "Dia suka mengarah.", string.Empty);
        Rows.Add(row_Item_67);

        // Item_68, Joe cool's sweater, Joe is cool, alright?
        Room_2Row row_Item_68 = new Room_2Row("Item_68", "Joe cool's sweater", "Joe is cool, alright?", "¿Joe es muy cool, Ok?", "Joe est cool, compris ?", "Joe é legal, simples.", "Джо невозмутим.", "乔伊很酷，好吗？", "喬很酷，好嗎？", "ジョーはクールだよね？", "Joe ist cool, okay?", "Joe è cool, vero?", "조는 멋집니다. 안 그런가요?", "โจเป็นคนดี เข้าใจแล้วนะ?", "Joe hebat, ok?", string.Empty);
        Rows.Add(row_Item_68);

        // Item_69, Kiki's bow (Kiki´s delivery service), It smells like a witch.
        Room_2Row row_Item_69 = new Room_2Row("Item_69", "Kiki's bow (Kiki´s delivery service)", "It smells like a witch.", "Huele a bruja.", "Ça a l'odeur d'une sorcière.", "Pertence a uma bruxinha e seu gatinho.", "Пахнет ведьмой.", "闻起来像女巫。", "聞起來像是女巫的味道。", "魔女の匂いがする。", "Riecht nach einer Hexe.", "Odora di strega.", "마녀의 냄새가 납니다.", "กลิ่นมันเหมือนแม่มด", "Bau macam ahli sihir.", string.Empty);
        Rows.Add(row_Item_69);

        // Item_70, weird unicorn blob thing, What even is this?
        Room_2Row row_Item_70 = new Room_2Row("Item_70", "weird unicorn blob thing", "What even is this?", "¡¿Esto que rayos es?!", "Qu'est-ce que c'est que ça ?", "É fofo pelo menos.", "Что это вообще такое?", "这到底是什么？", "這是什麼？", "これは何なの？", "Was soll das überhaupt sein?", "E questo cosa sarebbe?", "이게 도대체 뭘까요?", "มันคืออะไรกัน?", "Acara apa ini?", string.Empty);
        Rows.Add(row_Item_70);

        // Item_71, Jake's favorite mug (Adventure Time), Jake's favorite mug.
        Room_2Row row_Item_71 = new Room_2Row("Item_71", "Jake's favorite mug (Adventure Time)", "Jake's favorite mug.", "La taza favorita de Jake", "La tasse préférée de Jake.", "É a caneca favorita do Jake.", "Любимая кружка Джейка.", "杰克最喜欢的杯子。", "傑克最喜歡的馬克杯。", "ジェイクのお気に入りのマグカップ。", "Das ist Jakes Lieblingstasse.", "La tazza preferita di Jake.", "제이크가 제일 좋아하는 머그입니다.", "ถ้วยใบโปรดของเจค", "Kole kegemaran Jake.", string.Empty);
        Rows.Add(row_Item_71);

        // Item_72, Okami's paintbrush, Can be used to smear ink over a demon's face.
        Room_2Row row_Item_72 = new Room_2Row("Item_72", "Okami's paintbrush", "Can be used to smear ink over a demon's face.", "Usado para pintar la cara de algún demonio.", "Peut servir à étaler de l'encre sur le visage d'un démon.", "Você usa para pintar a cara de um demônio.", "Поможет закрасить лицо демона чернилами.", "可以用来在恶魔脸上涂墨水。", "可以用來在魔鬼臉上塗墨水。", "妖怪に墨を塗るのに使える。", "Damit kann man Tinte über das Gesicht eines Dämons verteilen.", "Si può usare per spalmare l’inchiostro sulla faccia di un demone.", "악마의 얼굴에 먹칠을 할 수 있습니다.", "สามารถใช้เพื่อละเลงหมึกบนใบหน้าปีศาจได้", "Boleh digunakan untuk mengotorkan muka syaitan dengan dakwat.", string.Empty);
        Rows.Add(row_Item_72);

        // Item_73, Moomin, Cute little troll.
        Room_2Row row_Item_73 = new Room_2Row("Item_73", "Moomin", "Cute little troll.", "Un pequeño y lindo troll.", "Un petit troll adorable.", "É só um trollzinho fofo.", "Миленький маленький тролль.", "可爱的小精灵。", "可愛的小巨魔。", "小さな可愛いトロール。", "Niedlicher kleiner Kobold.", "Piccolo tenero troll.", "작고 귀여운 트롤입니다. 하마 아니거든요?", "ตะเกียงหมุนที่น่ารัก", "Troll yang comel.", string.Empty);
        Rows.Add(row_Item_73);

        // Item_74, peanut butter scented candle, This broken candle is peanut butter scented.
        Room_2Row row_Item_74 = new Room_2Row("Item_74", "peanut butter scented candle", "This broken candle is peanut butter scented.", "Esta vela rota tiene olor a crema de maní.", "Cette bougie cassée sent le beurre de cacahuète.", "É uma vela quebrada, mas com cheirinho de amendoim.", "Эта сломанная свеча пахнет арахисовым маслом.", "这个破掉的蜡烛是花生酱香味。", "有花生奶油香味的破蠟燭。", "この折れたロウソクはピーナツバターの匂いがする。", "Diese zerbrochene Kerze duftet nach Erdnussbutter.", "Questa candela rotta è al profumo di burro d’arachidi.", "땅콩버터 향이 나는 부러진 양초입니다.", "เทียนหักแท่งนี้คือเทียนกลิ่นเนยถั่ว", "Lilin patah ini berbau mentega kacang.", string.Empty);
        Rows.Add(row_Item_74);

        // Item_75, Eustace Bagge's mask, Particularly good to scare small dogs.
        Room_2Row row_Item_75 = new Room_2Row("Item_75", "Eustace Bagge's mask", "Particularly good to scare small dogs.", "Particularmente bueno para ahuyentar perros pequeños.", "Parfait pour effrayer les petits chiens.", "Coragem! É só uma máscara.", "Ей хорошо пугать маленьких собачек.", "特别适合吓唬小狗。", "用來嚇小狗特別不錯。", "小さい犬を脅かすのに効果的。", "Besonders gut, um kleine Hunde zu erschrecken.", "Ottima per spaventare i cagnolini.", "작은 개들에게 겁을 주는 데 특효약입니다.", "ดีมากในการทำให้หมาตัวเล็กๆ กลัว", "Bagus untuk menakutkan anjing kecil.", string.Empty);
        Rows.Add(row_Item_75);

        // Item_76, a tootsie roll, It's not just at the center of a tootsie pop.
        Room_2Row row_Item_76 = new Room_2Row("Item_76", "a tootsie roll", "It's not just at the center of a tootsie pop.", "No está solo en el centro de una paleta.", "Ce n'est pas uniquement au centre de certains bonbons.", "É uma balinha, tipo bala de caramelo.", "Для любителей сладкого.", "这不只是巧克力糖的夹心。", "這並非巧克力的中間部分。", "トッツィーポップの真ん中にあるっていうだけじゃない。", "Ich weiß noch ganz genau, als ich das erste Bonbon von meinem Opa bekam ...", "Una caramella morbida al cioccolato.", "그나마 귀퉁이만 잘라먹었군요.", "ไม่ได้มีอยู่แค่ใจกลางของอมยิ้มทูทซี่ป๊อปเท่านั้น", "Bukan di tengah-tengah lolipop.", string.Empty);
        Rows.Add(row_Item_76);

        // Item_77, Animal Crossing peach, A delicious peach from a far away land.
        Room_2Row row_Item_77 = new Room_2Row("Item_77", "Animal Crossing peach", "A delicious peach from a far away land.", "Un durazno delicioso e una tierra muy lejana.", "Une pêche délicieuse d'un pays lointain.", "É um pêssego de muito, muito longe.", "Вкуснейший персик из дальних стран.", "来自远方的美味桃子。", "來自遠方土地的美味桃子。", "はるかな国の美味しい桃。", "Ein köstlicher Pfirsich aus einem weit entfernten Land.", "Una pesca deliziosa di una terra lontana.", "머나먼 나라의 맛있는 복숭아입니다.", "ลูกพีชแสนอร่อยจากดินแดนไกลโพ้น", "Pic yang lazat dari tempat yang jauh.", string.Empty);
        Rows.Add(row_Item_77);

        // Item_78, Luigi's Mansion ghost dog golden bone, Favorite snack of ghost pup.
        Room_2Row row_Item_78 = new Room_2Row("Item_78", "Luigi's Mansion ghost dog golden bone", "Favorite snack of ghost pup.", "El refrigerio favorito de un perro fantasma.", "La friandise préférée d'un chien fantôme.", "É o lanchinho favorito de um cachorríneo fantasma.", "Любимое лакомство пса-призрака.", "幽灵小狗最喜欢的点心。", "幽靈狗最喜歡的零食。", "幽霊犬のお気に入りのおやつ。", "Lieblingssnack des Geisterhunds.", "Lo snack preferito di un cucciolo fantasma.", "유령 강아지가 좋아하는 간식입니다.", "ของว่างสุดโปรดของลูกหมาผี", "Snek kegemaran hantu anak anjing.", string.Empty);
        Rows.Add(row_Item_78);

        // Item_79, space jam, Come on and slam, and welcome to the jam.
        Room_2Row row_Item_79 = new Room_2Row("Item_79", "space jam", "Come on and slam, and welcome to the jam.", string.Empty, "Donne envie de faire un match de basket contre des extraterrestres.", "Basquete com desenhos e o Michael Jordan? Estou dentro.", "Джем прямо из космоса.", "来吧，啪，欢迎吃果酱。", "來吧，來個太空果醬。", "こっちにおいで。蓋を閉めればジャムになっちゃう。", "Wir essen auf jeder Reise Marmelade eimerweise.", "Marmellata spaziale.", "환영합니다, 와서 한판 놀아보죠.", "มาเลยแล้วปิดประตูแรงๆ และขอต้อนรับสู่การติดขัด", "Mari menari dan selamat datang ke pesta.", string.Empty);
        Rows.Add(row_Item_79);

        // Item_80, Mr. Potato (Consome Panchi), Oh, it's Mr. Potato!
        Room_2Row row_Item_80 = new Room_2Row("Item_80", "Mr. Potato (Consome Panchi)", "Oh, it's Mr. Potato!", "¡Oh, es el señor papa!", "Oh, c'est un M. Patate !", "O Sr. Batata é o menos estranho de tudo isso!", "Это же мистер Картошка!", "哦，是土豆先生！", "哦，是馬鈴薯先生！", "あっ、ポテト君だ！", "Oh, es ist Mr. Potato!", "Oh, è Mr. Potato!", "우와, 포테이토 씨다!", "โอ้ นั่นคือมิสเตอร์มันฝรั่ง!", "Oh, itu Mr. Potato!", string.Empty);
        Rows.Add(row_Item_80);

        // Item_81, Isabelle's scooter (Animal Crossing), Thank DOG it´s not a water cooler!
        Room_2Row row_Item_81 = new Room_2Row("Item_81", "Isabelle's scooter (Animal Crossing)", "Thank DOG it´s not a water cooler!", "¡Que bueno que no es una hielera!", "Un scooter trop mignon pour rendre visite à tes voisins.", "É uma motinho fofa para visitar todo mundo na sua cidade.", "Милый скутер. Пригодится, если хочешь навестить всех жителей города.", "可爱的滑板车，如果想拜访镇上所有人就超级有用。", "如果你想拜訪城鎮的每個人，這可愛的滑板車超級實用。", "町のみんなを訪ねたいときにとっても便利な、可愛いスクーター。", "Ein süßer Roller, genau richtig, wenn du alle im Dorf besuchen willst.", "Un simpatico scooter, utilissimo per far visita agli abitanti della città.", "귀여운 스쿠터입니다. 마을의 모든 사람을 만나러 다니고 싶다면 무척 유용합니다.", "รถจักรยานน่ารัก มีประโยชน์มากถ้าคุณต้องการไปเยี่ยมทุกคนในเมืองของคุณ", "Skuter comel, amat berguna jika anda ingin melawat orang di bandar.", string.Empty);
        Rows.Add(row_Item_81);

        // Item_82, military plan to get a bone, We strike at dawn!
        Room_2Row row_Item_82 = new Room_2Row("Item_82", "military plan to get a bone", "We strike at dawn!", "Atacamos al anochecer!", "Nous agirons à l'aube !", "Partimos ao amanhecer!", "Мы нанесем удар на рассвете!", "黎明时出击！", "我們將在黎明時分出擊！", "夜明けに出撃だ！", "Wir greifen im Morgengrauen an!", "Colpiremo all’alba!", "새벽에 기습한다!", "เราจะออกโจมตีตอนรุ่งสาง!", "Kita serang waktu subuh!", string.Empty);
        Rows.Add(row_Item_82);

        // Item_83, Axolochi egg ball, It's a mystical axolochi egg.
        Room_2Row row_Item_83 = new Room_2Row("Item_83", "Axolochi egg ball", "It's a mystical axolochi egg.", "Es un ancestral huevo de axolochi", "C'est un œuf mystique d'axolochi.", "É um ovo de axolotchi místico.", "Это загадочное яйцо аксолочи.", "神秘的萌宠蝾螈蛋。", "這是神秘的電子美西螈蛋。", "謎のうーぱっちの卵。", "Es ist ein geheimnisvolles Axolochi-Ei.", "Un mistico uovo di axolochi.", "신비로운 아홀로치의 알입니다.", "นี่คือไข่แอคโซโลจิลึกลับ", "Ini telur axolochi yang mistik.", string.Empty);
        Rows.Add(row_Item_83);

        // Item_84, Airbud's basketball, This is Buddy's ball.
        Room_2Row row_Item_84 = new Room_2Row("Item_84", "Airbud's basketball", "This is Buddy's ball.", "Es la pelota de Buddy.", "C'est la balle de Bud.", "É uma bola de basquete.", "Это мяч Бадди.", "这是巴迪的球。", "這是巴迪的球。", "バディのボール。", "Das ist der Ball von Buddy.", "È il pallone di Buddy.", "버디의 공입니다.", "นี่คือลูกบอลของบัดดี้", "Ini bola Buddy.", string.Empty);
        Rows.Add(row_Item_84);

        // Item_85, squeaky toy ball, A squeaky toy.
        Room_2Row row_Item_85 = new Room_2Row("Item_85", "squeaky toy ball", "A squeaky toy.", "Un juguete que rechina.", "Un jouet qui fait du bruit.", "Não tenha medo. É de apertar mesmo.", "Пищащая игрушка.", "吱吱作响的玩具。", "會發出刺耳聲的玩具。", "チューチュー鳴くおもちゃ。", "Ein Quietschspielzeug, wie es im Buche steht.", "Un giocattolo sonoro.", "삑삑 소리가 나는 장난감입니다.", "ของเล่นมีเสียง", "Mainan bersuara.", string.Empty);
        Rows.Add(row_Item_85);

        // Item_86, little treasure box, I wonder what treasures are inside.
        Room_2Row row_Item_86 = new Room_2Row("Item_86", "little treasure box", "I wonder what treasures are inside.", "Me pregunto que tesoros contiene.", "Je me demande quels trésors se trouvent dedans.", "Quais serão os seus tesouros.", "Интересно, какие сокровища внутри.", "不知道里面有什么宝藏。", "我想知道裡面有什麼寶藏。", "中にどんな宝物が入っているんだろう。", "Ich frage mich, welche Schätze da drin sind.", "Chissà che tesori ci sono all’interno.", "안에 어떤 보물이 들었을까요?", "สงสัยจังว่ามีสมบัติอะไรอยู่ในนั้น", "Harta apa agaknya yang ada di dalam.", string.Empty);
        Rows.Add(row_Item_86);

        // Item_87, Guapo Tsum-tsum, It's not the real Guapo. Just a toy.
        Room_2Row row_Item_87 = new Room_2Row("Item_87", "Guapo Tsum-tsum", "It's not the real Guapo. Just a toy.", "En realidad no es Guapo el gato, es solo un juguete.", "Ce n'est pas vraiment Guapo, ce n'est qu'un jouet.", "Não é o Guapo de verdade. É de brinquedo.", "Это не настоящий Гуапо, а просто игрушка.", "这不是真的瓜波。只是一个玩具。", "這不是真瓜普。它只是個玩具。", "本物のグアポじゃないよ。ただのおもちゃ。", "Es ist nicht der echt Guapo, sondern nur ein Spielzeug.", "Non è il vero Guapo. È solo un giocattolo.", "진짜 구아포가 아니라 장난감입니다.", "มันไม่ใช่คนหน้าตาดีของจริง เป็นแค่ของเล่น", "Ini bukan Guapo sebenar. Cuma mainan.", string.Empty);
        Rows.Add(row_Item_87);

        // Item_88, Rocky (Spongebob), It probably won't win a race. It's a rock
        Room_2Row row_Item_88 = new Room_2Row("Item_88", "Rocky (Spongebob)", "It probably won't win a race. It's a rock", "Probablemente no gane una carrera de perros, es una piedra.", "Je doute qu'il gagne une course, c'est un caillou.", "Acho que não vai vencer nenhuma corrida.", "Гонку он вряд ли выиграет. Это же камень.", "它可能不会赢得比赛。这只是一块石头。", "它大概無法贏得比賽。只是一塊石頭而已。", "レースには勝てないだろうな。岩だから。", "Damit gewinnt man kein Rennen. Das ist ein Stein, Patrick.", "Probabilmente non vincerà mai una gara. È una roccia.", "경주에 이길 순 없을 겁니다. 돌이니까요.", "มันคงจะไม่ชนะการวิ่งแข่งแน่ เพราะมันคือก้อนหิน", "Ia mungkin tidak akan menang perlumbaan. Ia batu", string.Empty);
        Rows.Add(row_Item_88);

        // Item_89, Penny's shell (The Amazing World of Gumball), A peanut shell. 
        Room_2Row row_Item_89 = new Room_2Row("Item_89", "Penny's shell (The Amazing World of Gumball)", "A peanut shell. ", "Una cáscara de maní.", "Une coquille de cacahuète.", "É uma casca de amendoim.", "Арахисовая скорлупа.", "花生壳。", "這是花生殼。", "ピーナツのから。", "Eine Erdnussschale – nicht mehr, nicht weniger.", "Il guscio di un’arachide.", "땅콩 껍질입니다.", "เปลือกถั่ว", "Kulit kacang.", string.Empty);
        Rows.Add(row_Item_89);

        // Item_90, Scoobysnacks, Belongs to the world's greatest canine detective.
        Room_2Row row_Item_90 = new Room_2Row("Item_90", "Scoobysnacks", "Belongs to the world's greatest canine detective.", "Le pertenece al mejor detective canino del mundo.", "Appartient au plus grand détective canin.", "É o favorito do maior detetive canino de todos os tempos.", "Принадлежит величайшему псу-детективу.", "属于世界上最伟大的狗侦探。", "這是世上最偉大的警犬偵探所有。", "世界一の探偵犬のもの。", "Gehört dem besten Hundedetektiv der Welt.", "Appartiene al più grande detective canino del mondo.", "세계 최고 멍멍이 탐정의 것입니다.", "เป็นของหมานักสืบที่มีชื่อเสียงมากที่สุดในโลก", "Milik detektif kanin terhebat di dunia.", string.Empty);
        Rows.Add(row_Item_90);

        // Item_91, little beverage umbrella, In case it rains on your drink.
        Room_2Row row_Item_91 = new Room_2Row("Item_91", "little beverage umbrella", "In case it rains on your drink.", "En caso que llueva en tu bebida.", "Au cas où il pleuve sur ta boisson.", "Pra quando a sua bebida pega uma chuva.", "Защищает твой напиток от дождя.", "帮你的饮料挡雨。", "它能預防你的飲料進雨。", "ドリンクの中に雨が降り込まないように。", "Damit schützt du dein Getränk vor plötzlichen Regengüssen.", "In caso piova sul tuo drink.", "음료에 비가 떨어질 경우를 대비해서...", "เผื่อว่าเกิดฝนตกที่แก้วเครื่องดื่มของคุณ", "Seandainya ia hujan pada minuman anda.", string.Empty);
        Rows.Add(row_Item_91);

        // Item_92, mushrooms, This will either make you grow 2x or have food poisoning.
        Room_2Row row_Item_92 = new Room_2Row("Item_92", "mushrooms", "This will either make you grow 2x or have food poisoning.", "Puede que te haga crecer 2x o te intoxiques.", "Soit tu doubleras en taille, soit tu auras une intoxication alimentaire.", "Ou ele te faz dobrar de tamanho, ou ele te envenena.", "Либо вырастешь в два раза, либо отравишься.", "可以让你长大2倍或食物中毒。", "這會讓你長高 2倍，或食物中毒。", "食べたら2倍に成長するか、食中毒になるか、どっちか。", "50/50: Du wirst doppelt so groß oder bekommst eine Lebensmittelvergiftung.", "Raddoppierà la tua statura o ti avvelenerà.", "두 배로 몸집을 키워주거나 중독되게 만듭니다.", "มันอาจทำให้คุณตัวโตเป็น 2x หรืออาหารเป็นพิษก็ได้", "Ini sama ada akan menjadikan anda membesar 2x atau mendapat keracunan makanan.", string.Empty);
        Rows.Add(row_Item_92);

        // Item_93, King Gemdog's portrait, GemDog has high aspirations.
        Room_2Row row_Item_93 = new Room_2Row("Item_93", "King Gemdog's portrait", "GemDog has high aspirations.", "GemDog aspira a grandes cosas.", "Chien-gemme est très ambitieux.", "O Joinha tem grandes ambições.", "Собачка с самоцветами весьма честолюбива.", "宝石杰有很高的期望。", "擁有雄心壯志的寶石狗。", "宝石犬には大いなる野望がある。", "Der Edelsteinhund hat sich hohe Ziele gesteckt.", "CaneGemma ha grandi ambizioni.", "보석멍멍이에겐 원대한 꿈이 있습니다.", "หมาเพชรพลอยมีแรงบันดาลใจสูง", "GemDog mempunyai aspirasi yang tinggi.", string.Empty);
        Rows.Add(row_Item_93);

        // Item_94, frayed Reptar toy , Forget about the Dummi Bears.
        Room_2Row row_Item_94 = new Room_2Row("Item_94", "frayed Reptar toy ", "Forget about the Dummi Bears.", "¡Mitad gato, mitad catarina, mitad planta!", "Les ours en peluche sont surfaits.", "Que ursinhos de pelúcia que nada.", "Ох уж этот Рептар!", "别管呆呆熊了。", "忘了玩偶熊吧。", "ダミーベアーのことは忘れろ。", "Der wahre Star der Show.", "Altro che Dummi Bears.", "더미베어는 잊으세요.", "ลืมเรื่องหมีปลอมไปได้เลย", "Lupakan Beruang Dummi.", string.Empty);
        Rows.Add(row_Item_94);

        // Item_95, Comodoro Norrington's (the dog) bone, This bone belongs to Comodoro, don't touch it.
        Room_2Row row_Item_95 = new Room_2Row("Item_95", "Comodoro Norrington's (the dog) bone", "This bone belongs to Comodoro, don't touch it.", "¡Este hueso es de Comodoro, no lo toques!", "C'est à Comodoro, n'y touche pas.", "Pertence a Comodoro. Não toque.", "Это кость командора, не трогай.", "这个骨头是将军狗的，请勿触摸。", "這根骨頭是科莫多的，別碰它。", "コモドーロの骨だ。さわるな。", "Dieser Knochen gehört Comodoro, Finger weg!", "Quest’osso appartiene a Commodoro, non toccarlo.", "이 뼈는 코모도로의 것입니다. 건드리지 마세요.", "กระดูกชิ้นนี้เป็นของโคโมโดโร อย่าแตะต้องเป็นอันขาด", "Tulang ini kepunyaan Comodoro, jangan usik.", string.Empty);
        Rows.Add(row_Item_95);

        // Item_96, wishbone, One side grants a wish but the other is worthless.
        Room_2Row row_Item_96 = new Room_2Row("Item_96", "wishbone", "One side grants a wish but the other is worthless.", "Un lado te concede un deseo, el otro no sirve de nada.", "Un côté exauce les vœux l'autre, ne sert à rien.", "Um lado concede desejos, mas o outro não faz nada mesmo.", "Одна сторона исполняет желание, а другая бесполезна.", "一端可以许愿，另一端毫无价值。", "一邊能許願，另一邊則無用。", "片方は願いを叶えてくれるが、もう片方は無価値。", "Der eine Teil erfüllt einen Wunsch, der andere ist nutzlos.", "Un pezzo esaudisce un desiderio, ma l’altro è inutile.", "한 쪽은 소원을 들어주지만 다른 한 쪽은 아무 쓸모도 없습니다.", "ด้านหนึ่งทำให้ความปรารถนาเป็นจริง แต่อีกด้านหนึ่งไร้ประโยชน์", "Satu bahagian menunaikan permintaan tetapi bahagian yang lain tidak berguna.", string.Empty);
        Rows.Add(row_Item_96);

        // Item_97, mexican themed fairy lights, Just regular lights used as decorations.
        Room_2Row row_Item_97 = new Room_2Row("Item_97", "mexican themed fairy lights", "Just regular lights used as decorations.", "Luces normales usadas de decoración.", "Des décorations tout ce qu'il y a de plus normal.", "São apenas luzes decorativas mesmo.", "Обычная гирлянда.", "只是用来装饰的普通灯泡。", "用作裝飾的普通燈。", "デコレーションに使う普通のライト。", "Eine Lichterkette aus dem Baumarkt für den Partykeller.", "Normali luci usate come decorazioni.", "장식으로 쓰이는 평범한 전구입니다.", "ก็แค่ไฟธรรมดาๆ ที่ใช้ตกแต่ง", "Cuma lampu biasa yang digunakan sebagai hiasan.", string.Empty);
        Rows.Add(row_Item_97);

        // Item_98, window, You brought a window? Ok...
        Room_2Row row_Item_98 = new Room_2Row("Item_98", "window", "You brought a window? Ok...", "Compraste una ventana? Ok...", "Tu as rapporté une fenêtre ? O.K...", "Ah, tá. Você comprou uma janela. Ok.", "Как тебе удалось притащить окно? Ну ладно...", "你带了一扇窗户来？嗯好……", "你帶了窗戶過來？好吧……", "窓を持ってきたって？まあいいけど...", "Du hast ein Fenster mitgebracht? Warum auch nicht!", "Hai portato una finestra? Ok...", "창문을 가져왔네? 그래...", "คุณเอาหน้าต่างมาใช่ไหม? ตกลงนะ...", "Awak bawa tingkap? Ok...", string.Empty);
        Rows.Add(row_Item_98);

        // Item_99, Don't Hug Me I'm Scared hat, Don't touch my hat, I'm scared.
        Room_2Row row_Item_99 = new Room_2Row("Item_99", "Don't Hug Me I'm Scared hat", "Don't touch my hat, I'm scared.", "No toques mi sombrero, estoy asustado.", "Ne touche pas à ma casquette, j'ai peur.", "Não rela no meu chapéu irado.", "Не трогай мою шапку, мне страшно.", "不要碰我的帽子，我很害怕。", "別碰我的帽子，我很害怕。", "帽子にさわるな。怖いから。", "Fass ja nicht meine Mütze an, ich habe Angst.", "Non toccare il mio cappello, ho paura.", "모자 건드리지 말아주렴. 무서우니까.", "อย่าแตะต้องหมวกของฉัน ฉันกลัว", "Jangan usik topi saya, saya takut.", string.Empty);
        Rows.Add(row_Item_99);

        // Item_100, Nemesis Plush (Resident Evil) S.T.A.R.S. = reference, Nemmy wants S.T.A.R.S.!
        Room_2Row row_Item_100 = new Room_2Row("Item_100", "Nemesis Plush (Resident Evil) S.T.A.R.S. = reference", "Nemmy wants S.T.A.R.S.!", "¡Neme quiere S.T.A.R.S!", "Nemmy veut des S.T.A.R.S. !", "O Nenê quer ESTRELAS!", "Немми вам устроит!", "追追要S.T.A.R.S.！", "涅米想要星星！", "ネミーはS.T.A.R.S.が欲しいんだ！", "Nemmy will S.T.A.R.S.!", "Nemmy vuole S.T.A.R.S.!", "네미는 S.T.A.R.S. 죽인다!", "แนมมี่ต้องการ S.T.A.R.S.!", "Nemmy mahukan B.I.N.T.A.N.G.!", string.Empty);
        // This is the 101st and final Add. It leaves Rows with indices 0 to 100, matching the 101
        // rowIds members and the 101 entries in rowNames.
        Rows.Add(row_Item_100);
    }

    /// <summary>
    /// Returns a generic interface of <c>IGoogle2uRow</c> matching the 'rowString'
    /// </summary>
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
        // Stays null when the lookup fails, so callers must be ready for a null result rather than
        // an exception.
        IGoogle2uRow retRow = null;

        try
        {
            // Enum.Parse is case-sensitive, so "item_3" fails. It also accepts a numeric string,
            // so "3" gives Item_3. A null, empty or unknown name throws an ArgumentException (or
            // ArgumentNullException, which derives from it). A number past the last member, such
            // as "150", parses to an undefined value. The list indexer then throws
            // ArgumentOutOfRangeException, which also derives from ArgumentException. All of these
            // land in the catch below.
            retRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (ArgumentException)
        {
            // With null input, string concatenation treats the null as empty text, so the message
            // starts with " is not a member".
            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            // Logs and returns null instead of rethrowing, so a bad name never stops the caller.
            // The failure shows up only in the log.
            return retRow;
        }
        // Reached only on success, holding the row at the parsed enum's index.
        return retRow;
    }

    /// <summary>
    /// Returns a generic interface of <c>IGoogle2uRow</c> matching the 'rowID'
    /// </summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
        // Returned unchanged if the indexing below does not assign it.
        IGoogle2uRow retRow = null;

        try {
            // The enum value is used directly as a list position. This holds only while Rows has
            // one entry per rowIds member, added in declaration order: Item_0 at 0 through
            // Item_100 at 100.
            retRow = Rows[(int)in_RowID];
        }
        catch (KeyNotFoundException e)
        {
            // Logs the enum value's name together with the exception text.
            Debug.LogError(in_RowID + " not found: " + e.Message);
        }

        // Holds the row at the given index, or null if nothing was assigned.
        return retRow;
    }

    /// <summary>
    /// Returns a specific implementation of <c>IGoogle2uRow</c> matching the 'rowID'
    /// </summary>
    public Room_2Row GetRow(rowIds in_RowID)
    {
        // Remains null unless the index lookup below succeeds.
        Room_2Row retRow = null;

        try
        {
            // Same index mapping as the generic lookup. A rowIds value is its position in Rows, so
            // (int)rowIds.Item_42 reads Rows[42].
            retRow = Rows[(int)in_RowID];
        }
        catch (KeyNotFoundException e)
        {
            // Logs the enum value's name together with the exception text.
            Debug.LogError(in_RowID + " not found: " + e.Message);
        }

        // Holds the row at the enum's position, or null if nothing was assigned.
        return retRow;
    }

    /// <summary>
    /// Returns a specific implementation of <c>IGoogle2uRow</c> matching the 'rowString'
    /// </summary>
    public Room_2Row GetRow(string in_RowString)
    {
        // Returned as null when the name cannot be parsed or is out of range. Callers get the
        // concrete row type, so no cast is needed on success.
        Room_2Row retRow = null;

        try
        {
            // Same parsing rules as the generic string lookup. Case-sensitive names and numeric
            // strings are accepted, and null, empty, unknown or out-of-range input is caught below
            // as an ArgumentException.
            retRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
        }
        catch (ArgumentException)
        {
            // With null input the message starts with " is not a member", because concatenation
            // turns null into empty text.
            Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            // Returns null after logging. The caller sees no exception for an unknown or malformed
            // name.
            return retRow;
        }
        // Reached only when parsing and indexing both succeeded.
        return retRow;
    }
}

}
