/*
 * Builds a fixed table of 100 rows once and returns rows from it by key. Each row pairs an Item_N
 * key and a short label with thirteen lines of text in different languages. The private
 * constructor fills Rows in key order, and callers reach the single object through the static
 * Instance property. Each lookup takes a rowIds value or its name as a string, turns it into an
 * integer and indexes Rows at that position, so the enum order and the list order must stay in
 * step. A failed string lookup writes an error to the Unity console and returns null instead of
 * throwing.
 */
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// The class is sealed and its constructor is private, so no outside code can create or derive
	/// a second table, and every caller shares the object returned by Instance. The data is written
	/// into the constructor rather than read at run time. Changing any text means editing the
	/// Rows.Add calls below. Adding a row means adding a rowIds member and a rowNames entry at the
	/// same position.
	/// </summary>
	public sealed class Room_3 : IGoogle2uDB
	{
		/// <summary>
		/// Names the 100 rows. The members have no explicit values, so C# numbers them from 0 in
		/// declaration order: Item_0 is 0, Item_1 is 1, and so on. The lookup methods cast these
		/// values straight to list indexes, so the Nth member must match the Nth Rows.Add call in
		/// the constructor. Renaming a member changes which strings the string overloads accept.
		/// Reordering members, or inserting one in the middle, moves every later lookup onto a
		/// different row without any error.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// First member, value 0. It indexes Rows[0], the christmas tree row, which the
			/// constructor adds first.
			/// </summary>
			Item_0,
			Item_1,
			Item_2,
			Item_3,
			Item_4,
			Item_5,
			Item_6,
			Item_7,
			Item_8,
			Item_9,
			Item_10,
			Item_11,
			Item_12,
			Item_13,
			Item_14,
			Item_15,
			Item_16,
			Item_17,
			Item_18,
			Item_19,
			Item_20,
			Item_21,
			Item_22,
			Item_23,
			Item_24,
			Item_25,
			Item_26,
			Item_27,
			Item_28,
			Item_29,
			Item_30,
			Item_31,
			Item_32,
			Item_33,
			Item_34,
			Item_35,
			Item_36,
			Item_37,
			Item_38,
			Item_39,
			Item_40,
			Item_41,
			Item_42,
			Item_43,
			Item_44,
			Item_45,
			Item_46,
			Item_47,
			Item_48,
			Item_49,
			Item_50,
			Item_51,
			Item_52,
			Item_53,
			Item_54,
			Item_55,
			Item_56,
			Item_57,
			Item_58,
			Item_59,
			Item_60,
			Item_61,
			Item_62,
			Item_63,
			Item_64,
			Item_65,
			Item_66,
			Item_67,
			Item_68,
			Item_69,
			Item_70,
			Item_71,
			Item_72,
			Item_73,
			Item_74,
			Item_75,
			Item_76,
			Item_77,
			Item_78,
			Item_79,
			Item_80,
			Item_81,
			Item_82,
			Item_83,
			Item_84,
			Item_85,
			Item_86,
			Item_87,
			Item_88,
			Item_89,
			Item_90,
			Item_91,
			Item_92,
			Item_93,
			Item_94,
			Item_95,
			Item_96,
			Item_97,
			Item_98,
			/// <summary>
			/// Last member, value 99. With 100 members, the valid integer range for lookups is 0 to
			/// 99, which matches a Rows.Count of 100 after construction.
			/// </summary>
			Item_99
		}
		/// <summary>
		/// Holds the same 100 names as rowIds, in the same order, so rowNames[i] is the text of the
		/// enum member whose value is i. For example, rowNames[42] is "Item_42". The lookup methods
		/// below parse names with Enum.Parse rather than reading this array. Keeping the array in
		/// step with rowIds is therefore a manual job whenever members are added or renamed.
		/// </summary>
		public string[] rowNames = { "Item_0", "Item_1", "Item_2", "Item_3", "Item_4", "Item_5", "Item_6", "Item_7", "Item_8", "Item_9", "Item_10", "Item_11", "Item_12", "Item_13", "Item_14", "Item_15", "Item_16", "Item_17", "Item_18", "Item_19", "Item_20", "Item_21", "Item_22", "Item_23", "Item_24", "Item_25", "Item_26", "Item_27", "Item_28", "Item_29", "Item_30", "Item_31", "Item_32", "Item_33", "Item_34", "Item_35", "Item_36", "Item_37", "Item_38", "Item_39", "Item_40", "Item_41", "Item_42", "Item_43", "Item_44", "Item_45", "Item_46", "Item_47", "Item_48", "Item_49", "Item_50", "Item_51", "Item_52", "Item_53", "Item_54", "Item_55", "Item_56", "Item_57", "Item_58", "Item_59", "Item_60", "Item_61", "Item_62", "Item_63", "Item_64", "Item_65", "Item_66", "Item_67", "Item_68", "Item_69", "Item_70", "Item_71", "Item_72", "Item_73", "Item_74", "Item_75", "Item_76", "Item_77", "Item_78", "Item_79", "Item_80", "Item_81", "Item_82", "Item_83", "Item_84", "Item_85", "Item_86", "Item_87", "Item_88", "Item_89", "Item_90", "Item_91", "Item_92", "Item_93", "Item_94", "Item_95", "Item_96", "Item_97", "Item_98", "Item_99" };
		/// <summary>
		/// Row storage, filled by the constructor from Item_0 to Item_99. Position is the only key:
		/// the lookups never compare a row's own id string, they index by the enum's integer value.
		/// The field initializer runs before the constructor body, so the list exists and is empty
		/// when the first Rows.Add executes. Because the list is public, its order at lookup time
		/// is whatever it holds then, and the lookups assume that order still matches rowIds.
		/// </summary>
		public List<Room_3Row> Rows = new List<Room_3Row>();

		/// <summary>
		/// Static accessor for the table. Reading it uses NestedRoom_3.instance, which the runtime
		/// builds by running the nested type's static field initializer. The runtime runs type
		/// initialization once and makes other threads wait until it finishes, so concurrent first
		/// calls still get one fully populated object rather than two half-built ones.
		/// </summary>
		public static Room_3 Instance { get { return NestedRoom_3.instance; } }
		/// <summary>
		/// Holder type for the instance. Construction of the table is tied to this holder's type
		/// initialization, not to Room_3's. Because the field is static readonly, the reference is
		/// set once during that initialization and cannot be replaced afterwards. The constructor
		/// call inside it compiles only because a nested class may call its enclosing class's
		/// private constructor.
		/// </summary>
		private class NestedRoom_3 { internal static readonly Room_3 instance = new Room_3(); }
		/// <summary>
		/// Private, so the only call to it is the one in NestedRoom_3. It appends one row per
		/// rowIds member, in member order, leaving Rows.Count at 100. Each call passes fifteen
		/// strings to Room_3Row in this order: the id, which repeats the enum name; a short label
		/// for the object; then one line each in English, Spanish, French, Portuguese, Russian,
		/// Simplified Chinese, Traditional Chinese, Japanese, German, Italian, Korean, Thai and
		/// Malay. Keep that order when editing, because the arguments are positional.
		/// </summary>
		private Room_3()
		{
			// Row index 0. Its id "Item_0" matches rowIds.Item_0 and rowNames[0]. The same
			// three-way match holds for every row below: the number after Item_ equals the row's
			// position in Rows.
			Rows.Add(new Room_3Row("Item_0", "christmas tree", "Christmas is a state of mind.", "La navidad es un estado de la mente.", "Noël est un art de vivre.", "O Natal é psicológico.", "Праздник к нам приходит.", "圣诞节讲究的是心态。", "聖誕節是一種心態。", "クリスマスは気持ちの問題。", "Weihnachten findet im Kopf statt.", "Il Natale è uno stato d'animo.", "크리스마스는 마음 속에 있어요.", "คริสต์มาสอยู่ที่ใจ", "Krismas hanyalah keadaan minda."));
			Rows.Add(new Room_3Row("Item_1", "chicken balloon", "Let's blow up this balloon!", "¡Hay que inflar este globo!", "Faisons exploser ce ballon\u00A0!", "Vamos estourar esse balão!", "Лопни шарик!", "让我们戳爆这个气球吧！", "我們來炸掉這顆氣球吧！", "この風船を割っちゃおう！", "Wir sollten diesen Ballon aufblasen!", "Gonfiamo questo palloncino!", "이 풍선을 터뜨려 봐요!", "มาเป่าลูกโป่งกัน!", "Mari tiup belon ini!"));
			Rows.Add(new Room_3Row("Item_2", "interdimensional portal", "I hope nothing weird comes out of here.", "Espero que nada extraño salga de aquí.", "J'espère que rien de bizarre n'en sortira.", "Espero que nada estranho saia dali.", "Надеюсь, оттуда не вылезет монстр.", "我希望这里面不会跑出什么怪物。", "希望沒什麼奇怪的東西跑出來。", "ここから変なものが出てこないといいけど。", "Ich hoffe, da kommt nichts Unheimliches raus.", "Spero che non esca niente di strano da lì.", "이상한 게 튀어나오지 않았음 좋겠네요.", "หวังว่าจะไม่มีอะไรแปลก ๆ ออกมาจากที่นี่นะ", "Saya berharap tiada apa yang pelik yang muncul di sini."));
			Rows.Add(new Room_3Row("Item_3", "solo cup", "If you get a bunch of these you could probably play some kind of game.", "Si logras conseguir varios de estos probablemente puedas jugar algún tipo de juego.", "En en trouvant plusieurs, il serait sans doute possible de jouer à un jeu.", "Se tiver um montão destes, talvez possa dar uma festinha.", "Кручу-верчу, запутать хочу.", "如果你有一堆这些东西，也许可以玩某种游戏。", "如果收集到一堆的話或許可以玩個遊戲。", "たくさん集めたら、何かゲームができるかも。", "Wenn du da noch mehr findest, könnte man damit vielleicht etwas spielen.", "Avendone qualche altra si potrebbe fare un gioco.", "이런 게 몇 개 있으면 게임 같은 걸 할 수도 있어요.", "ถ้าคุณเก็บได้เยอะ ก็คงจะเอาไปใช้เล่นเกมได้บ้าง", "Jika awak banyak mendapat ini, awak mungkin boleh bermain sejenis permainan."));
			Rows.Add(new Room_3Row("Item_4", "pop tart", "Good, but tastes better toasted.", "Es delicioso, pero sabe mejor tostado.", "C'est bon, mais c'est encore meilleur réchauffé.", "Hum, delícia. Mas sabe como é melhor? Torrada.", "Неплохо, но жареные они еще вкуснее.", "味道不错，但烤制的味道更好。", "不錯，但烤過味道會更好。", "トーストするともっとおいしい。", "Schmeckt gut, getoastet aber noch besser.", "Buono, ma è meglio tostato.", "나쁘지 않지만 구우면 더 맛있죠.", "ก็ดี แต่จะอร่อยขึ้นถ้าเอาไปปิ้ง", "Sedap, tetapi lebih sedap jika dibakar."));
			// Each argument is a separate string literal passed by value into its row. A line that
			// reads the same in several rows is held separately by each row, so correcting one
			// copy leaves the others unchanged.
			Rows.Add(new Room_3Row("Item_5", "taiyaki", "Quick! Eat it before it melts!", "¡Rápido! ¡Cómetelo antes de que se derrita!", "Vite\u00A0! Mange la glace avant qu'elle ne fonde\u00A0!", "Rápido! Não deixe esfriar!", "Скорее! Ешь, пока не растаяло!", "快！在它融化之前吃掉它！", "快！在融化前快吃掉！", "急いで食べて！溶けちゃうよ！", "Schnell, iss auf, bevor es schmilzt!", "Presto! Mangialo prima che si sciolga!", "녹기 전에 빨리 먹어야 해요!", "เร็วเข้า! กินก่อนที่มันจะละลาย!", "Cepat! Makan cepat sebelum cair!"));
			Rows.Add(new Room_3Row("Item_6", "sushi squishy toy", "I love to squish these things.", "Me encantar apachurrar estas cosas.", "J'adore presser ces trucs.", "Adoro apertar esses brinquedinhos.", "Люблю мять эти штуки.", "我喜欢挤扁这些东西。", "我喜歡把這些東西壓扁扁。", "これをムニってするのが好き。", "Ich drücke diese Teile so gerne.", "Mi piace schiacciare questi affari.", "이거 찌부러트리는 거, 꽤 재미있어요.", "ฉันชอบบีบอะไรแบบนี้จริง ๆ", "Saya suka picit benda ni."));
			Rows.Add(new Room_3Row("Item_7", "Guapo coffee mug", "This cat shaped mug seems familiar...", "Esta taza en forma de gato se ve familiar...", "Cette tasse en forme de chat me rappelle quelque chose...", "Esta xícara de gatinho parece tão familiar...", "Знакомая котокружка...", "这个猫形马克杯看起来很眼熟……", "這個貓形杯很眼熟……", "このネコの形のマグカップには見覚えが...", "Diese katzenförmige Tasse kommt mir bekannt vor\u00A0...", "Questa tazza a forma di gatto mi sembra familiare...", "어디서 많이 보던 고양이 머그인데...", "แก้วทรงรูปแมวนี้ดูคุ้นตาจัง...", "Koleh berbentuk kucing ini macam pernah nampak..."));
			Rows.Add(new Room_3Row("Item_8", "bird scissors (Over the Garden Wall)", "Did you make a deal with a witch?", "¿Hiciste un trato con una bruja?", "As-tu fait un pacte avec une sorcière\u00A0?", "Você fez um pacto com uma bruxa?", "Хочешь заключить сделку с ведьмой?", "你和女巫做交易了吗？", "你和女巫有交易嗎？", "魔女と取引したの？", "Hast du einen Handel mit einer Hexe abgeschlossen?", "Hai fatto un patto con una strega?", "마녀랑 거래라도 하셨나요?", "คุณไปต่อรองกับแม่มดมาหรือเปล่า?", "Awak buat perjanjian dengan ahli sihir?"));
			Rows.Add(new Room_3Row("Item_9", "rainbow alpaca", "D'aw, that's adorable.", "Awww, que lindo.", "Oh, c'est trop chou\u00A0!", "Nhaaa! Que fofura!", "Боже, как мило!", "噢，真可爱。", "噢，太可愛了。", "きゃー、可愛い。", "Oh, wie niedlich!", "Ooh, è adorabile.", "와, 예뻐라.", "โอ้ ช่างน่ารักจัง", "Cantiknya."));
			Rows.Add(new Room_3Row("Item_10", "snow yam (Stardew Valley)", "You can only grow these during the winter.", "Solo puedes hacerlos crecer durante el invierno.", "On peut les faire pousser qu'en hiver.", "Só crescem no inverno.", "Растет только зимой.", "你只能在冬天播种。", "只能在冬天種植。", "冬にしか育たない。", "Die wachsen nur im Winter.", "Si possono coltivare solo in inverno.", "겨울에만 재배할 수 있습니다.", "จะปลูกมันได้ในช่วงหน้าหนาวเท่านั้น", "Awak boleh tanam ini semasa musim sejuk."));
			Rows.Add(new Room_3Row("Item_11", "Cupid", "Careful with that thing!", "¡Cuidado con esa cosa!", "Fais attention avec ça\u00A0!", "Cuidado com isso aí!", "Берегись, у него лук!", "小心那家伙！", "小心不要亂射！", "そいつに気をつけろ！", "Pass auf damit!", "Fai attenzione con quell'affare!", "조심해서 다루세요!", "ถือระวัง ๆ หน่อย!", "Berhati-hati!"));
			Rows.Add(new Room_3Row("Item_12", "pilgrim's hat", "I guess I'm thankful for this hat?", "¿Supongo que debo estar agradecido por este sombrero?", "J'imagine que je dois être reconnaissant d'avoir ce chapeau.", "É o chapéu da gratidão para uns.", "Во славу Творца.", "我想我要感谢这顶帽子？", "我想我該說謝謝你給我這頂帽子？", "もらったらありがとうって言うべき？", "Hmmm\u00A0... danke dafür?", "Dovrei ringraziare per questo cappello, immagino.", "고마워해야 하나...?", "ฉันคิดว่าฉันขอบใจที่ได้หมวกใบนี้นะ?", "Saya patut berterima kasih untuk topi ini?"));
			Rows.Add(new Room_3Row("Item_13", "witch's flower (Mary and the Witch's Flower)", "It will grant you magical powers for one night.", "Te otorgará poderes mágicos por una noche.", "Octroie des pouvoirs magiques pendant une nuit.", "Dá poderes mágicos por uma noite.", "На одну ночь он даст тебе магическую силу.", "它会赐予你一晚上的魔力。", "它會給你一晚的神奇力量。", "一晩だけ、魔法の力を授けてくれる。", "Das verleiht dir eine Nacht lang magische Kräfte.", "Ti conferirà poteri magici per una notte.", "하룻밤 동안 마법의 힘을 주도록 하죠.", "มันจะมอบพลังเวทมนตร์ให้คุณเป็นเวลาหนึ่งคืน", "Ia akan berikan awak kuasa ajaib untuk satu malam."));
			Rows.Add(new Room_3Row("Item_14", "gingerbread man", "He lives in Drury Lane. Or was that the Muffin Man?", "El vive en Dury Lane ¿O era el hombre Muffin?", "A une peur panique qu'on lui enlève ses boutons en boule de gomme.", "Mora na Rua do Glacê, em uma casa de pão-de-ló.", "Наверное, он живет в пряничном домике.", "他住在德鲁里巷。还是说这就是松饼师？", "他住在德魯里巷。還是鬆餅人住那裡？", "ドルリー・レーンに住んでいる。いやそれはマフィン売りだったかな？", "Er lebt in der Drury Lane. Oder war das der Muffin-Man?", "Creato e sfornato dall'Uomo Focaccina.", "드루어리 레인에 살고 있습니다. 아니, 그건 머핀 맨이었나?", "เขาอยู่ในดรูรีเลน หรือว่าเขาเป็นมัฟฟินแมน?", "Dia tinggal di Drury Lane. Atau adakah itu Muffin Man?"));
			Rows.Add(new Room_3Row("Item_15", "pirate flag", "You could've brought me a treasure chest instead!", "¡Podrias haber traido mejor un cofre de tesoro!", "J'aurais préféré un coffre au trésor\u00A0!", "Poderia ter me trazido um baú de tesouro, né?", "Лучше бы это был сундук с сокровищами!", "你本可以给我带来一个宝箱的！", "你怎麼不把藏寶箱拿回來！", "宝箱を持ってきてくれれば良かったのに！", "Du hättest mir stattdessen auch eine Schatzkiste bringen können!", "Avresti potuto portarmi un forziere del tesoro, piuttosto!", "차라리 보물상자 같은 거나 가져올 것이지!", "น่าจะเอาหีบสมบัติมาให้ฉันมากกว่า!", "Awak boleh bawakan peti harta karun untuk saya!"));
			Rows.Add(new Room_3Row("Item_16", "banjo", "I've always wanted to learn how to play this.", "Siempre he querido aprender como tocar esto.", "J'ai toujours voulu apprendre à en jouer.", "Sempre quis aprender a tocar.", "Мне всегда хотелось научиться на нем играть.", "我一直想学习如何演奏这个乐器。", "我一直想學怎麼彈。", "弾けるようになりたいってずっと思ってたんだ。", "Ich wollte schon immer lernen darauf zu spielen.", "Ho sempre voluto imparare a suonarlo.", "이거 연주하는 법을 늘 배우고 싶었죠.", "ฉันอยากเรียนวิธีการเล่นมานานแล้ว", "Saya selalu ingin belajar bermain ini."));
			Rows.Add(new Room_3Row("Item_17", "Comodoro's bow", "Someone keeps losing their bows...", "Alguien sigue perdiendo sus moñitos...", "Quelqu'un perd sans arrêt ses nœuds...", "Alguém vive perdendo seus laços...", "Кто-то все время теряет бабочки...", "有人总是弄丢蝴蝶结……", "有人的領結一直不見……", "蝶ネクタイをすぐなくす人がいるみたい...", "Jemand verliert hier ständig seine Fliegen\u00A0...", "Qualcuno continua a perdere i suoi papillon...", "누가 자꾸 잃어버리는 거지...?", "มีบางคนทำโบว์หายอยู่เสมอ", "Ada yang sentiasa kehilangan bow..."));
			Rows.Add(new Room_3Row("Item_18", "laser light ball", "It's time to par-tay!", "¡Tu y yo a la fiesta!", "Que la fête commence\u00A0!", "É hora da festinha!", "Время веселиться!", "是时候开狂野派对了！", "開！趴！了！", "パーテーの時間だ！", "Partyzeiiit!!!", "È l'ora della festa!", "파뤼타임!", "ได้เวลาปาร์ตี้กันแล้ว!", "Masa untuk berpesta!"));
			Rows.Add(new Room_3Row("Item_19", "non alcoholic margarita", "Can I have a lemonade?", "¿Puedo pedir una limonada?", "Pourrais-je avoir de la limonade\u00A0?", "Hum, limonada, por favor.", "Можно мне лимонада?", "能给我一杯柠檬水吗？", "我可以要檸檬水嗎？", "レモネードをお願い。", "Kann ich eine Limonade haben?", "Posso avere una limonata?", "레모네이드 한잔 될까요?", "ขอน้ำมะนาวได้ไหม?", "Boleh saya dapatkan lemonad?"));
			Rows.Add(new Room_3Row("Item_20", "disco boot", "Those are some serious platforms.", "Guau que tacooones...", "Ça, c'est de la semelle.", "Essas plataformas são tudo.", "На высокой платформе.", "这些厚底鞋非常危险。", "非常厲害的厚底鞋。", "本気のステージだね。", "Die Sohlen können sich sehen lassen.", "Quelle sì che sono zeppe.", "무척 별나게 생긴 신발이군요.", "ส้นหนาใช่ย่อย", "Platform itu benar-benar serius."));
			Rows.Add(new Room_3Row("Item_21", "Takis fuego", "Help! HOT!!!", "¡AYUDA! ¡PICAN MUCHO!", "Au secours\u00A0! C'est CHAUD\u00A0!!", "Socorro! TÁ QUENTE!", "Ой! ЖЖЕТСЯ!!!", "救命啊！辣死了！！！", "救命！好熱！！！", "助けて！熱い！！！", "Hilfe! HEISS!!!", "Aiuto! BRUCIA!!!", "사람 살려! 앗 뜨거!", "ช่วยด้วย! ร้อนจัง!!!", "Tolong! PANAS!!!"));
			Rows.Add(new Room_3Row("Item_22", "goldfish in a bag", "It might grant you a wish.", "Te puede conceder un deseo.", "Pourrait exaucer un de tes souhaits.", "Posso realizar um pedido.", "Исполнит любое твое желание.", "它可能会满足你一个愿望。", "可能可以許願。", "願いを叶えてくれるかもしれない。", "Vielleicht erfülle ich dir einen Wunsch.", "Potrebbe esaudire un tuo desiderio.", "소원을 이뤄줄지도 모릅니다.", "อาจจะทำให้คำอธิษฐานของคุณเป็นจริงได้", "Ia boleh berikan permintaan awak."));
			Rows.Add(new Room_3Row("Item_23", "puerconejo/bunnypig", "It loves to code games in its free time.", "Le encanta programar juegos en sus ratos libres.", "Adore programmer des jeux pour passer le temps.", "Adora desvendar enigmas com códigos.", "В свободное время делает игры.", "它喜欢在闲暇时间编写游戏代码。", "牠喜歡在空閒時編寫遊戲。", "お気に入りの余暇の過ごし方はゲームのプログラミング。", "Programmiert in seiner Freizeit gerne Spiele.", "Nel tempo libero ama programmare giochi.", "한가한 시간에 게임 코드 짜는 걸 좋아합니다.", "ชอบเขียนโปรแกรมเกมในยามว่าง", "Ia suka mengekod permainan apabila anda masa terluang."));
			// The label ends with a space. It is stored exactly as written, because nothing in
			// this constructor trims or normalises the arguments.
			Rows.Add(new Room_3Row("Item_24", "game controller ", "Now if only we had a console...", "Si tan sólo tuvieramos una consola...", "Si seulement nous avions une console...", "Agora só me falta o videogame.", "Жаль, что у нас нет приставки...", "要是我们现在有个游戏机就好了……", "如果有主機就好了……", "ゲーム機本体があればなぁ...", "Wenn wir jetzt noch eine Konsole hätten\u00A0...", "Se solo avessimo una console...", "이제 본체만 있으면 딱인데.", "ถ้าเพียงแค่เรามีเครื่องเล่นเกมนะ...", "Kalaulah kita ada konsol..."));
			Rows.Add(new Room_3Row("Item_25", "art dummy", "This will help you learn how to draw.", "Esto te ayudará a aprender como dibujar.", "Cela t'aidera à dessiner.", "Serve para ajudar a aprender a desenhar.", "Поможет тебе научиться рисовать.", "这个将帮助你学习如何画画。", "可以學怎麼畫畫。", "絵の描き方が学べる。", "Damit kannst du Zeichnen lernen.", "Ti aiuterà a imparare a disegnare.", "그림 그리기를 도와줍니다.", "มันจะช่วยให้เราเรียนวาดภาพได้", "Ini akan membantu awak belajar melukis."));
			Rows.Add(new Room_3Row("Item_26", "scuba helmet", "Looks kinda rusty.", "Se ve algo oxidado.", "À l'air un peu rouillé.", "Hum, estou vendo uma ferrugemzinha ali.", "Немного заржавел.", "看起来锈迹斑斑。", "看起來有點生鏽。", "なんか錆びてるみたい。", "Der sieht schon ziemlich alt aus.", "Sembra piuttosto arrugginito.", "녹이 꽤 슬어 보입니다.", "ดูเป็นสนิมนิด ๆ", "Nampak agak berkarat."));
			// Rows 27, 28 and 33 share the "BunnyBuns treat" label with different numbers. Labels
			// take no part in any lookup here; only the rowIds position does. Labels can therefore
			// repeat or change freely without affecting which row a key returns.
			Rows.Add(new Room_3Row("Item_27", "BunnyBuns treat 1", "This came from a very special bakery.", "Esto vino en una panadería muy especial.", "A été trouvé dans une pâtisserie très spéciale.", "Vem de uma padaria muito especial.", "Приготовлено в особой кондитерской.", "它来自一家非常特别的面包店。", "這來自一家非常特別的麵包店。", "とっても特別なパン屋さんで作ってる。", "Das stammt aus einer ganz besonderen Bäckerei.", "Viene da una panetteria molto speciale.", "아주 특별한 빵집의 제품입니다.", "มาจากร้านเบเกอรี่สุดพิเศษ", "Ini datang daripada kedai roti yang amat istimewa."));
			Rows.Add(new Room_3Row("Item_28", "BunnyBuns treat 2", "I think a bunny baked this.", "Creo que un conejo preparó esto.", "Je pense qu'un lapin a préparé cela.", "Acho que foi um coelhinho quem fez.", "Видимо, это готовил кролик.", "我想是一只兔子烤制了这个。", "我想這一隻小兔子烤的。", "きっとウサギが焼いたんだな。", "Ich glaube, ein Häschen hatte da seine Pfoten im Spiel.", "Credo l'abbia sfornato un coniglio.", "토끼가 구운 것 같네요.", "ฉันคิดว่ากระต่ายเป็นคนอบนะ", "Saya rasa arnab yang bakarnya."));
			// Two spaces separate the label's name from its parenthesis. Like every other
			// argument, the string goes to Room_3Row unchanged.
			Rows.Add(new Room_3Row("Item_29", "Carmela's hat  (BunnyBuns)", "Berets are very \"in\" this season.", "Las boinas están de moda esta temporada.", "Les bérets sont à la mode cette saison.", "Este tipo de chapéu está muito na moda.", "Береты снова в моде.", "贝雷帽在这个季节非常“流行”。", "貝雷帽正是本季的時尚趨勢。", "今シーズン、ベレーはすごくアリ。", "Barette sind derzeit total in Mode.", "I berretti vanno molto di moda quest'anno.", "이번 시즌에는 베레모가 아주 핫합니다.", "หมวกกลม \"อินเทรนด์\" สุด ๆ ในฤดูกาลนี้", "Beret sedang \"trend\" musim ini."));
			Rows.Add(new Room_3Row("Item_30", "ship in a bottle", "This must have been really hard to assemble.", "Esto debió ser muy difícil de armar.", "Ça n'a pas dû être facile à fabriquer.", "Deve ter sido muito difícil botar o barquinho lá dentro.", "Должно быть, собрать его было непросто.", "这个一定很难组装。", "這一定很難組裝。", "これを組み立てるのはとっても大変だったと思う。", "Um das zusammenzusetzen, muss man schon ziemlich geschickt sein.", "Dev'essere stato difficilissimo montarla.", "이걸 대체 어떻게 집어넣었을까요?", "ต้องประกอบยากมาก ๆ แน่เลย", "Ini mesti susah hendak dipasang."));
			Rows.Add(new Room_3Row("Item_31", "Bury Pinku", "This is nice room.", "Ésta es una habitación agradable.", "Quelle jolie pièce\u00A0!", "Que lugar legal.", "Славная комната.", "这是个不错的房间。", "這間房間真不錯。", "いい部屋だね。", "Ist Raum hübsch.", "Questa è bella stanza.", "예쁜 방이네요.", "ช่างเป็นห้องที่ดี", "Bilik ini menarik."));
			Rows.Add(new Room_3Row("Item_32", "parsnip", "You can cook this into soup.", "Puedes cocinar esto en una sopa.", "On peut en faire de la soupe.", "Fica uma delícia na sopa.", "Подходит для супа.", "你可以用这个煮汤。", "你可以用它煮湯。", "スープに入れるといいよ。", "Perfekt für eine Suppe.", "Puoi metterla nella zuppa.", "수프 재료로 쓸 수 있습니다.", "เอาไปทำซุปได้", "Awak boleh memasaknya menjadikan sup."));
			Rows.Add(new Room_3Row("Item_33", "BunnyBuns treat 3", "Oh, that looks great, thanks!", "¡Oh esto se ve muy bien, gracias!", "Oh, ça a l'air bon, merci\u00A0!", "Nossa, que maravilha. Valeu!", "Просто здорово! Спасибо!", "哦，看起来真棒，谢谢！", "哦，看起來很棒，謝謝！", "いいね、ありがとう！", "Oh, wie toll, danke!", "Oh, è fantastico, grazie!", "와, 맛있겠다!", "โอ้โห ดูดีจัง ขอบคุณนะ!", "Oh cantiknya, terima kasih!"));
			Rows.Add(new Room_3Row("Item_34", "BunnyBuns mask", "Is there a face behind this mask??", "¿¿Hay una cara detrás de esta máscara??", "Y a-t-il un visage derrière ce masque\u00A0?", "Quem estará por trás da máscara?", "Есть ли за этой маской лицо?", "面具后面是不是藏着一张脸？？", "面具背後有一張臉嗎？", "このマスクの中に顔があるの？？", "Versteckt sich hinter dieser Maske ein Gesicht???", "C'è un volto dietro la maschera?", "가면 뒤에 얼굴 있는 거 아닌가요??", "มีใบหน้าอยู่เบื้องหลังหน้ากากนี้จริง ๆ หรือนี่??", "Siapa yang memakai topeng ini??"));
			Rows.Add(new Room_3Row("Item_35", "the loops", "Share them, brother.", "Compártelos, hermano.", "Il faut savoir partager.", "Divida, por favor.", "Братан, поделись, а?", "分给大家吃，兄弟。", "好東西要和好朋友分享。", "分けてよ、お兄ちゃん。", "Teilen macht Freude, Bruder.", "Devi condividerli, eh.", "나눠먹으면 맛있죠.", "แบ่งปัน พี่น้อง", "Kongsikannya kawan."));
			Rows.Add(new Room_3Row("Item_36", "cat pillow", "It looks so soft!", "¡Se ve tan suavecito!", "Ça a l'air tout doux\u00A0!", "Parece ser tão macio!", "На вид очень мягкая!", "它看起来真柔软！", "看起來很柔軟！", "フワフワっぽい！", "Es sieht so weich aus!", "Sembra così morbido!", "무척 말랑말랑해 보입니다!", "ดูนุ่มจัง!", "Nampak sungguh lembut!"));
			Rows.Add(new Room_3Row("Item_37", "Gib (Mary and the Witch's Flower)", "What on Earth happened to you?", "¡Oh cielos! ¿Que rayos te pasó?", "Mais qu'est-ce qu'il t'est arrivé\u00A0?", "Mas o que foi que aconteceu?", "Да что с тобой такое?", "你到底是怎么了？", "你到底發生了什麼事？", "いったいどうしたの？", "Du meine Güte, was ist mit dir los?", "Cosa diavolo ti è successo?", "대체 뭔 일을 당한 거니?", "เกิดอะไรกับคุณน่ะ?", "Apa yang berlaku kepada awak?"));
			Rows.Add(new Room_3Row("Item_38", "weird plant thing", "It looks like some kind of seed.", "Parece un tipo extraño de semilla.", "On dirait un genre de graine.", "Parece ser uma semente?", "Что-то растительного происхождения.", "它看起来像是某种种子。", "看起來好像是種子。", "なんかの種みたい。", "Sieht aus wie eine Art Samen.", "Sembra una specie di seme.", "뭔가의 씨앗 같네요.", "ดูเหมือนเมล็ดอะไรบางอย่าง", "Nampak macam sejenis benih."));
			Rows.Add(new Room_3Row("Item_39", "blobby axolotls", "Is this an axolotl?", "¿Es un ajolote?", "Est-ce que c'est un axolotl\u00A0?", "Axolote?", "Это аксолотль?", "这是美西螈吗？", "這是美西螈嗎？", "これってうーぱっち？", "Ist das ein Axolotl?", "È un axolotl?", "이건 혹시 아홀로틀?", "คือแอกโซลอเติลเหรอ?", "Adakah ini axolotl?"));
			Rows.Add(new Room_3Row("Item_40", "unicorn essence", "This came from a unicorn. Just don't ask from what part.", "Proviene de un unicornio. Solo no preguntes de que parte es.", "Ça provient d'une licorne, mais tu ne veux pas savoir d'où ça sort.", "É de unicórnio. Só não pergunte de onde veio.", "Добыто из единорога. И лучше тебе не знать, как именно.", "这个取自独角兽。不要问是哪个部位。", "這來自一隻獨角獸。別問是哪個部分。", "ユニコーンから採れたんだ。どの部分から採れたかは訊かないで。", "Das stammt von einem Einhorn. Frag mich lieber nicht mehr.", "È stato prodotto da un unicorno. Ma non chiedere come.", "유니콘 신체의 일부입니다. 어느 부위인지는 묻지 마세요.", "มาจากยูนิคอร์น แต่อย่าถามว่ามาจากส่วนไหน", "Ia datang daripada unikorn. Jangan tanya bahagian mana."));
			Rows.Add(new Room_3Row("Item_41", "hot dog", "I wanted extra mustard!", "¡Quiero mostaza adicional!", "Je voulais plus de moutarde\u00A0!", "Eu queria mais mostarda!", "Больше горчицы!", "我要再加一点芥末！", "我要雙倍芥末！", "マスタード増量して欲しかった！", "Ich wollte mehr Senf!", "Volevo altra senape!", "머스타드 좀 더 줘요!", "ฉันอยากได้มัสตาร์ดเพิ่ม!", "Saya mahu lebih mustard!"));
			Rows.Add(new Room_3Row("Item_42", "leek man", "Some kind of weird leek man.", "Parece un hombrecito puerro, no puerco.", "Un genre de bonhomme poireau.", "É um homem-alho-poró?", "Странный луковый человечек.", "某种奇怪的韭菜人。", "某種奇怪的韭蔥人。", "なんか変なネギ男みたいな。", "Eine irgendwie komische Figur aus Lauch.", "È una specie di strano uomo-porro.", "사람처럼 생긴 채소입니다.", "มนุษย์หัวหอมสุดประหลาด", "Sejenis lelaki lik yang pelik."));
			Rows.Add(new Room_3Row("Item_43", "magic potion", "Ooh, I wonder what this potion does.", "Ooh, me pregunto que hará esta poción.", "Je me demande quel est l'effet de cette potion.", "Uh! O que será que ela faz?", "Интересно, какой эффект у этого зелья?", "噢，我想知道这种药有什么功效。", "哦，不知道這藥水有什麼作用。", "うーん、これって何のポーションなんだろう？", "Oh, ich frage mich, was dieser Trank bewirkt.", "Ooh, mi chiedo cosa faccia questa pozione.", "오, 이 물약은 과연 어떤 효과가...", "คือว่า สงสัยจังว่ายานี้มีผลยังไง", "Apa agaknya posyen ini boleh lakukan."));
			Rows.Add(new Room_3Row("Item_44", "bonsai tree", "Growing these is an art form.", "Hacerlos crecer es una forma de arte.", "En faire pousser est une forme d'art.", "São obras de arte, né?", "Произведение искусства.", "种植这些是一门艺术。", "養這種植物是一種藝術。", "これを育てるのは一つの芸術。", "Die zu züchten ist eine Kunstform.", "Coltivarli è una forma d'arte.", "이것은 키우는 것 자체가 예술 행위입니다.", "การปลูกต้นนี้คือศิลปะอย่างหนึ่ง", "Menjaganya adalah merupakan seni."));
			// Item_45 has the same English line as Item_11, but it is a separate row at index 45
			// with its own Spanish and Russian lines. Rows are never shared or merged, so editing
			// one leaves the other as it is.
			Rows.Add(new Room_3Row("Item_45", "space blaster", "Careful with that thing!", "¡Cuidado con esta cosa!", "Fais attention avec ça\u00A0!", "Cuidado com isso aí!", "Осторожнее с этой штукой!", "小心那家伙！", "小心不要亂射！", "そいつに気をつけろ！", "Pass auf damit!", "Fai attenzione con quell'affare!", "조심해서 다루세요!", "ถือระวัง ๆ หน่อย!", "Berhati-hati!"));
			Rows.Add(new Room_3Row("Item_46", "void essence (Stardew Valley)", "This came from the depths of the Earth.", "Proviene desde lo más profundo de la Tierra.", "Cela provient des profondeurs de la terre.", "Veio das profundezas da Terra.", "Добыта из недр земли.", "这个来自地球深处。", "這來自地球的深處。", "地中深くからやって来た。", "Das stammt aus den Tiefen der Erde.", "Viene dalle profondità della Terra.", "땅속 깊숙한 곳에서 온 것입니다.", "มาจากส่วนลึกของโลก", "Ini datang dari perut Bumi."));
			Rows.Add(new Room_3Row("Item_47", "eye spell", "It's always watching.", "Siempre esta observando.", "Il observe en permanence.", "Está sempre de olho.", "Смотрит. Все время смотрит.", "它一直在盯着你。", "它會一直看著你。", "いつも見ている。", "Sieht immer alles.", "È sempre vigile.", "언제나 지켜보고 있습니다.", "มันคอยจับตาดูอยู่เสมอ", "Ia sentiasa memerhati."));
			Rows.Add(new Room_3Row("Item_48", "purple mushrooms", "I don't recommend putting this in a soup.", "No recomiendo poner esto en una sopa.", "Il ne vaut mieux pas en mettre dans une soupe.", "Não recomendo comer estes.", "Не советую класть их в суп.", "我不建议在汤里放这个。", "不建議把這個放到湯裡。", "スープに入れるのはお勧めしない。", "Wohl nicht als Suppenzutat geeignet.", "Non è consigliabile metterlo in una zuppa.", "수프에는 넣지 않는 것이 좋겠어요.", "ไม่แนะนำให้เอาไปใส่ในซุปนะ", "Saya cadangkan supaya jangan isi dalam sup."));
			Rows.Add(new Room_3Row("Item_49", "rainbow lizard", "Its colors are mesmerizing.", "Sus colores son fascinantes.", "Ses couleurs sont somptueuses.", "Que cores hipnotizantes.", "Эти цвета гипнотизируют.", "它的颜色令人着迷。", "顏色真令人著迷。", "うっとりしちゃう色。", "Die Farben sind faszinierend.", "I suoi colori sono ipnotici.", "색이 굉장히 현란합니다.", "สีสันสวยสะกดใจมาก", "Warnanya sungguh menarik."));
			Rows.Add(new Room_3Row("Item_50", "pot", "It used to cut the flowers from its head until it learned to appreciate them.", "Solía cortar las flores de su cabeza hasta que aprendío a apreciarlas.", "Avant il coupait les fleurs qui sont sur sa tête, maintenant il les aime.", "Antes cortava as flores da sua cabeça, mas aprendeu a apreciar a sua beleza.", "Срезал у себя с головы цветы, пока не привык к ним.", "它过去常把它头上的花剪掉，直到它学会了赏花。", "它以前會把花朵從頭部切開，後來才學會如何欣賞。", "花がきれいだと思えるようになるまでは、花が付いたら切り落としてた。", "Er hat sich die Blumen immer abgeschnitten, bis er sie zu schätzen gelernt hat.", "Si tagliava i fiori dalla testa finché non ha imparato ad apprezzarli.", "오만한 꽃의 머리를 잘라내는 데 사용되었습니다.", "มันเคยตัดดอกไม้จนโกร๋น จนมันรู้จักชื่นชมความงามของดอกไม้", "Ia sering memotong bunga daripada kepalanya sehingga ia belajar menghargainya."));
			Rows.Add(new Room_3Row("Item_51", "Hover Board", "Nobody calls me chicken.", "Nadie me llama gallina.", "Personne ne me traite de mauviette.", "Ninguém me chama de frangote.", "Никто не смеет называть меня трусом!", "没人叫我胆小鬼。", "沒有人敢叫我膽小鬼。", "誰にもチキンと呼ばせない。", "Niemand nennt mich ne feige Sau.", "Nessuno può chiamarmi fifone.", "아무도 날 겁쟁이라고 부를 수 없어.", "ไม่มีใครเรียกฉันว่าไอ้ขี้ขลาด", "Tiada siapa panggil saya ayam."));
			// The English line of this row ends with a space, which is stored as part of the text.
			Rows.Add(new Room_3Row("Item_52", "Xena's weapon", "Ay ayy ayyy ayyyyy!!!! ", "Propiedad de una princesa guerrera.", "Ya ya ya yaaaa\u00A0!!", "Aiaiaiaiaiaiaiaia!", "Королева воинов!", "哎啊啊啊啊！！！！", "唉啊呀啊呀呀！！！！", "アイアイアイーーィ！！！！", "Ay ayy ayyy ayyyyy!!!!", "Ay ayy ayyy ayyyyy!!!", "아이 아이 아이 아이이이!!!", "ลุยเลย!!!!", "Ay ayy ayyy ayyyyy!!!!"));
			Rows.Add(new Room_3Row("Item_53", "Burn Book", "Raise your hand if you've felt victimized by this room.", "Levanta tu mano si te has sentido victimizado por este cuarto.", "Levez la main si vous vous êtes sentis agressés par cette pièce.", "Levante a mão se você for uma vítima desta sala.", "Подними руку, если эта комната на тебя давит.", "如果你觉得这个房间伤害了你，请举手。", "如果你覺得受到這個房間的傷害，請舉手。", "この部屋のせいで酷い目に遭ったと思う人は手を上げて。", "Hand hoch, wenn du denkst, ein Opfer dieses Raums zu sein.", "Alzi la mano chi si è sentito bullizzato da questa stanza.", "이 방에서 피해를 보고 있다고 생각한다면 손을 드세요.", "ยกมือขึ้นถ้าคุณรู้สึกเป็นเหยื่อในห้องนี้", "Angkat tangan jika awak rasa seperti menjadi mangsa bilik ini."));
			Rows.Add(new Room_3Row("Item_54", "Slime", "Prefers sunny days.", "Prefiere los días soleados.", "Préfère quand il fait soleil.", "Prefere dias ensolarados.", "Предпочитает солнечную погоду.", "喜欢晴朗的日子。", "比較喜歡陽光燦爛的日子。", "晴れた日が好き。", "Mag sonnige Tage lieber.", "Preferisce i giorni di sole.", "맑은 날을 좋아합니다.", "ชอบวันที่แดดออกมากกว่า", "Saya suka hari panas."));
			Rows.Add(new Room_3Row("Item_55", "Persona Card", "Who's your Persona?", "¿Quién es tu Persona?", "Qui as-tu pioché\u00A0?", "Qual é a sua?", "Кто твоя Персона?", "你的角色是谁？", "你的角色是誰？", "あなたのペルソナは？", "Wer ist deine Persona?", "Chi è il tuo Persona?", "당신의 페르소나는 누구일까요?", "ใครมีบุคลิกเหมือนคุณ?", "Siapa Persona awak?"));
			Rows.Add(new Room_3Row("Item_56", "Plasma Ball", "Turn the light down.", "Apaga las luces.", "Baisse la luminosité.", "Desligue a luz.", "Выключай свет.", "关灯。", "把燈關掉。", "もうちょっと暗くして。", "Dimm das Licht.", "Abbassa le luci.", "밝기 좀 낮춰주세요.", "หรี่ไฟลงหน่อย", "Malapkan cahaya."));
			Rows.Add(new Room_3Row("Item_57", "pop corn", "Smells buttery and delicious.", "Huele a mantequilla, ¡Delicioso!", "Ça sent bon le beurre.", "Que cheiro delicioso de manteiga.", "Как вкусно пахнет!", "闻起来有黄油味，美味可口。", "聞到奶油的香氣。", "電池の匂いがしておいしい。", "Riecht lecker und nach Butter.", "Ha un delizioso odore di burro.", "맛있는 버터 냄새가 납니다.", "กลิ่นหอมเหมือนเนยและน่าอร่อย", "Berbau mentega dan lazat."));
			Rows.Add(new Room_3Row("Item_58", "Kuzco Ballon", "Hey! I used to know how to make these!", "¡Oye! ¡Yo solía como hacer estos!", "Hé\u00A0! Je savais en faire avant\u00A0!", "Ei! Eu sabia fazer isso!", "Эй! Так хитро скрутить шарик может не каждый!", "嘿！我以前知道怎么做这些！", "嘿！我以前會做這個！", "前はこれの作り方を知ってたんだけど！", "Hey! Ich wusste mal, wie man die macht!", "Ehi! Una volta li sapevo fare!", "앗, 전에는 만드는 법 알고 있었는데!", "นี่! ฉันเคยรู้วิธีการทำนะ!", "Hei! Dulu saya tahu cara membuatnya!"));
			Rows.Add(new Room_3Row("Item_59", "Nepenonoyka", "Has a nostalgic eerie sound.", "Tiene sonido nostálgico y misterioso.", "Produit un son étrange et nostalgique.", "Que som nostálgico.", "Издает жутковатые звуки.", "发出引人怀旧的诡异声音。", "會發出一種懷舊的怪聲。", "懐かしいような、変な音がする。", "Ein nostalgischer, leicht unheimlicher Klang.", "Ha un suono malinconico e inquietante.", "으스스하면서도 향수 어린 소리를 냅니다.", "มีเสียงน่าขนลุกที่ทำให้คิดถึงบ้าน", "Ada kenangan bunyi yang menyeramkan."));
			Rows.Add(new Room_3Row("Item_60", "xilophone ramrod", "Now if I only knew how to use this.", "Si tan sólo supiera como usar esto.", "Si seulement je savais comment m'en servir.", "Ah, quem me dera saber usar isso.", "Кто бы еще знал, как этим пользоваться.", "要是我知道怎么用这个就好了。", "如果我知道怎麼用就好了。", "これの使い方さえ知っていれば。", "Wenn ich doch nur damit umgehen könnte.", "Se solo sapessi usarlo.", "이제 이거 쓰는 법만 알면 좋을 텐데.", "ถ้ารู้วิธีใช้ก็ดีสิ", "Kalaulah saya tahu cara menggunakannya."));
			Rows.Add(new Room_3Row("Item_61", "mini keyboard", "I know how to play Twinkle Twinkle Little Star!", "¡Yo sé como tocar Estrellita!", "Je sais jouer \"Ah\u00A0! Vous dirais-je, Maman\"\u00A0!", "Eu sei tocar \"Brilha, Brilha, Estrelinha\"!", "Я могу сыграть пару детских песенок!", "我知道怎么弹《一闪一闪亮晶晶》！", "我知道怎麼彈小星星！", "キラキラ星なら弾けるよ！", "Ich weiß, wie man „Alle meine Entlein“ spielt!", "So suonare \"Fra' Martino campanaro\"!", "반짝반짝 작은 별 정도는 연주할 수 있어요!", "ฉันเล่นเพลง Twinkle Twinkle Little Star เป็นนะ!", "Saya tahu bermain Twinkle Twinkle Little Star!"));
			Rows.Add(new Room_3Row("Item_62", "Katamari's Ball", "Watch Out with the Eiffel Tower!", "¡Cuidado con la Torre Eiffel!", "Attention à la tour Eiffel\u00A0!", "Cuidado com a Torre Eiffel!", "Осторожнее с Эйфелевой башней!", "密切留意埃菲尔铁塔！", "小心巴黎鐵塔！", "エッフェル塔に気をつけて！", "Pass mit dem Eiffelturm auf!", "Fai attenzione con la Torre Eiffel!", "에펠탑을 조심해요!", "ระวังหอไอเฟล!", "Perhatikan Menara Eiffel!"));
			Rows.Add(new Room_3Row("Item_63", "She-Ra Sword", "For the honor of Grayskull!!!", "¡¡¡Por el honor de Grayskull!!!", "Par le pouvoir du crâne ancestral\u00A0!", "Pelos poderes de \"Greiscou\"!", "Призови силу меча!", "赐予我力量吧！！！", "為了灰古堡的榮耀！！！", "グレイスカルの名誉のために！！！", "Bei der Macht von Grayskull!", "Per l'onore di Grayskull!!!", "그레이스컬의 명예를 위해!", "เพื่อเกียรติของเกรย์สกัล!!!", "Sebagai penghormatan kepada Grayskull!!!"));
			Rows.Add(new Room_3Row("Item_64", "Metroid Larva", "Follow the Queen.", "Sigue a la Reina.", "Suis la reine.", "Siga a Rainha.", "За королеву!", "听候女王吩咐。", "跟隨女王。", "女王に従え。", "Folge der Königin.", "Segui la Sovrana.", "여왕을 따르세요.", "ตามราชินีไป", "Ikut Permaisuri."));
			Rows.Add(new Room_3Row("Item_65", "Selena album", "Bidi bidi bom bom!", "¡Bidi bidi bom bom!", "Bidi bidi bom bom\u00A0!", "Bidi bidi bom bom!", "Биди! Биди! Бом! Бом!", "怦然心动！", "嗶滴，嗶滴，嘣嘣！", "ビディビディバンバン！", "Bidi bidi bom bom!", "Bidi bidi bom bom!", "비디비디 붐붐!", "บีดี บีดี บอม บอม!", "Bidi bidi bom bom!"));
			// The two cushion rows at 66 and 67 differ only in their label suffix and their text.
			// Each is reached only through its own Item_ key.
			Rows.Add(new Room_3Row("Item_66", "cushion 1", "Looks soft and cozy.", "Se ve suavecito y acogedor.", "A l'air moelleux et confortable.", "Macia e confortável.", "Кажется, она очень удобная.", "看起来柔软又舒适。", "看起來柔軟舒適。", "柔らかくて気持ちよさそう。", "Sieht weich und bequem aus.", "Sembra morbido e comodo.", "부드럽고 편안해 보입니다.", "ดูนุ่มและน่าสบาย", "Nampak lembut dan selesa."));
			Rows.Add(new Room_3Row("Item_67", "cushion 2", "I could go for a nap right now.", "Podría tomar una siesta en este momento.", "Je ferai bien une petite sieste là.", "Uma soneca até que viria bem, né?", "Сейчас бы поспать.", "我现在就能打个盹儿。", "我可以現在就打個盹。", "今すぐ昼寝したくなる。", "Ich könnte sofort ein Nickerchen vertragen.", "Mi farei un bel sonnellino adesso.", "당장이라도 잘 수 있을 것 같아요.", "อยากไปหลับแล้วตอนนี้", "Saya boleh terlelap sekarang."));
			Rows.Add(new Room_3Row("Item_68", "fan", "It's a tremendous tool of communication.", "Es un medio de comunicación impresionante.", "C'est un moyen de communication formidable.", "É uma bela ferramenta para comunicação.", "Позволяет передавать тайные сигналы.", "这是很好的交流工具。", "非常強大的溝通工具。", "すごいコミュニケーションツールなんだ。", "Eignet sich hervorragend zum Kommunizieren.", "È un eccezionale mezzo di comunicazione.", "굉장한 소통의 도구입니다.", "ช่างเป็นอุปกรณ์การสื่อสารชิ้นใหญ่", "Ia alat komunikasi yang betul-betul hebat."));
			Rows.Add(new Room_3Row("Item_69", "bowling pin", "Now we only need 9 more of these.", "Necesitamos nueve más.", "Il nous en faudrait 9 de plus.", "Agora só precisamos de mais 9.", "Осталось найти еще 9.", "现在我们只需要再弄到9个。", "現在我們只需要再 9 個。", "あと9本あれば完成。", "Jetzt brauchen wir nur noch 9 weitere.", "Ora ce ne servono solo altri 9.", "이제 9개만 더 있으면 되겠군요.", "ตอนนี้ก็ต้องการเพิ่มอีก 9 ชิ้น", "Kita cuma perlukan 9 lagi."));
			Rows.Add(new Room_3Row("Item_70", "Jiggy piece", "You need more pieces to open a new world.", "Necesitas más piezas para abrir un nuevo mundo.", "Il faut plus de pièces pour accéder à un nouveau monde.", "Você precisa de mais peças para abrir um mundo novo.", "Для полной картины нужно куда больше деталей.", "你需要更多碎片才能打开一个新世界。", "需要更多片才能開啟新的世界。", "新しい世界を開くには、ピースがもっと必要。", "Du brauchst mehr davon, um eine neue Welt freizuschalten.", "Servono altri pezzi per aprire un nuovo mondo.", "새로운 세상을 열려면 조각이 더 필요합니다.", "ต้องหาชิ้นอื่น ๆ มาอีกถึงจะเปิดโลกใหม่ได้", "Awak perlukan lebih banyak untuk membuka dunia baru."));
			Rows.Add(new Room_3Row("Item_71", "Star Ballon", "I wonder what will be?", "Brilla, brilla como una estrella.", "Je me demande ce qu'il va se passer.", "O que será?", "Если звезды надувают, значит, это кому-нибудь нужно.", "我想知道将会怎样？", "不知道是什麼？", "これって何なの？", "Ich frage mich, was passieren wird.", "Mi chiedo cosa sarà...", "과연 무엇일까요?", "สงสัยจังว่าจะเป็นอะไร?", "Macam manakah agaknya nanti?"));
			Rows.Add(new Room_3Row("Item_72", "Viewtiful Joe Helmet", "A Helmet carved by rose petals.", "Un casco pulido por pétalos de rosa.", "Un casque sculpté par des pétales de rose.", "Um capacete feito de pétalas de rosa.", "Этот шлем вырезан из розовых лепестков.", "由玫瑰花瓣雕刻而成的头盔。", "玫瑰花瓣雕刻的頭盔。", "バラの花びらで彫られたヘルメット。", "Auch Superhelden können sich den Kopf anstoßen.", "Un casco intagliato con petali di rosa.", "장미 꽃잎으로 깎은 헬멧입니다.", "หมวกที่สลักโดยกลีบกุหลาบ", "Topi Keledar yang diukir oleh kelopak ros."));
			Rows.Add(new Room_3Row("Item_73", "Cuphead", "If you drink from the straw, does it die?", "Si bebes del popote, ¿Morirá?", "Est-ce qu'il meurt si on boit par sa paille\u00A0?", "Se beber o que ele tem dentro, será que ele morre?", "Интересно, не опасно ли пить через соломинку?", "如果你用吸管吸，它会死吗？", "如果你用吸管喝，它會死嗎？", "ストローで飲んだら死ぬの？", "Stirbt er, wenn man den Strohhalm zum Trinken nutzt?", "Se bevi dalla cannuccia, muore?", "만약 빨대로 빨아 마시면... 이 아이는 죽게 될까요?", "ถ้าคุณใช้หลอดดูด มันจะตายไหม?", "Jika awak minum daripada straw, adakah ia akan mati?"));
			Rows.Add(new Room_3Row("Item_74", "Jamiroquai Hat", "She's just a cosmic girl, from another galaxy.", "Ella es una chica cósmica, de otra galaxia.", "Ce chapeau a fait un tabac dans les années 90.", "Aquela garota cósmica vem de outra galáxia.", "Пригодится для исполнения фанк-композиций.", "她只是来自另一个星系的宇宙女孩。", "她只是一個來自另一個星系的宇宙女孩。", "別の銀河系からやって来た普通の宇宙少女。", "*träller* „She’s just a cosmic girl, from another galaxy.“", "Appartiene a un noto cantante appassionato di cappelli.", "다른 은하계에서 온 소녀입니다.", "เธอก็แค่แม่สาวอวกาศจากอีกกาแล็กซี", "Dia hanya gadis kosmos, dari galaksi lain."));
			Rows.Add(new Room_3Row("Item_75", "Dropped Item", "It would be great to equip more of these.", "Sería genial si pudieras equiparte más de estos.", "Ça serait bien d'en équiper davantage.", "Seria ótimo poder equipar mais.", "Нам бы такое пригодилось.", "如果能装备更多这样的物品就太好了。", "多一點這些東西會很棒。", "こういうのをもっと装備できたら最高。", "Wäre toll, wenn man mehr davon ausrüsten könnte.", "Sarebbe fantastico poterne equipaggiare di più.", "더 많이 장비하는 게 좋을 거예요.", "คงจะดีถ้ามีสิ่งนี้มากขึ้น", "Memang bagus kalau dapat pasang lebih banyak."));
			Rows.Add(new Room_3Row("Item_76", "Bjork's Volta costume", "We live on a mountain right at the top.", "Vivimos en una montaña justo en la cima.", "Les années 90 étaient vraiment une époque à part.", "Shh! Shh! Tudo é tão silencioso! Shh!", "Танцующая в темноте.", "我们就住在最顶上的山上。", "我們住在上面的山上。", "私たちは山のてっぺんに住んでいる。", "*träller* „We live on a mountain right at the top.“", "Viviamo proprio in cima a una montagna.", "우리는 꼭대기의 산에서 살죠.", "เราอยู่ที่ภูเขาด้านบน", "Kami tinggal di puncak gunung."));
			Rows.Add(new Room_3Row("Item_77", "Kairi's Wayfinder", "It's made of thalassa shells and is used to provide luck to travelers.", "Está hecho con conchas de Thalassa y es usado para darle suerte a los viajeros. ", "Est fait à partir de coquillages et porte bonheur aux voyageurs.", "É feito de carapaças e dá sorte aos viajantes.", "Волшебный амулет, который приносит удачу в пути.", "由塔拉萨贝壳制成，用于给旅行者带来好运。", "以塔拉沙貝殼製成，可以為旅人帶來好運。", "タラサの貝殻から作られ、旅人に幸運をもたらす。", "Wurde aus Thalassa-Muscheln gefertigt und sollte Reisenden Glück bringen.", "È fatto di conchiglie di Thalassa e serve come portafortuna per i viaggiatori.", "탈라사의 껍질로 만들어져 있으며, 여행자들에게 행운을 안겨줍니다.", "ทำมาจากเปลือกทาลาซซาและใช้เพื่ออวยพรให้นักท่องเที่ยวโชคดี", "Ia diperbuat daripada cangkerang laut dan digunakan sebagai pembawa tuah kepada pelancong."));
			Rows.Add(new Room_3Row("Item_78", "Raccoon pelt hat", "Don't worry it's synthetic.", "No te preocupes, es sintético.", "Ne t'en fait pas, c'est du synthétique.", "Não se preocupe, não é de pele de verdade.", "Не волнуйся, это искусственный мех.", "别担心，这是人造的。", "別擔心，是人造纖維。", "人工毛皮だから大丈夫。", "Keine Sorge, der ist nicht echt.", "Non temere, è sintetico.", "모조품이니까 걱정 마세요.", "ไม่ต้องกลัว เป็นหนังเทียม", "Jangan bimbang, ia sintetik."));
			Rows.Add(new Room_3Row("Item_79", "chameleon", "Slower than a Sloth.", "Más lento que un perezoso.", "Plus lent qu'un paresseux.", "É mais lento do que uma preguiça.", "Никуда не торопится.", "比树懒还慢。", "比樹懶更慢。", "ナマケモノよりのろい。", "Langsamer als ein Faultier.", "Più lento di un bradipo.", "나무늘보보다 느립니다.", "ช้ายิ่งกว่าสลอธเสียอีก", "Lebih perlahan daripada Sloth."));
			Rows.Add(new Room_3Row("Item_80", "sticky hand toy", "As sticky as a booger.", "Pegajoso como un moco.", "Aussi collante qu'une crotte de nez.", "Gruda feito meleca.", "Липкая, будто сопли.", "像鼻屎一样黏。", "像鼻屎一樣黏。", "鼻くそみたいにベタベタしてる。", "Klebrig wie Popel.", "Appiccicoso come una caccola.", "코딱지만큼이나 끈적끈적합니다.", "เหนียวหนึบอย่างกับขี้มูก", "Melekit seperti lendir."));
			Rows.Add(new Room_3Row("Item_81", "glow in the dark stars", "Shines little star.", "Brila, estrellita, brilla.", "Des petites étoiles lumineuses.", "Brilha, brilha, estrelinha.", "Гори, сияй моя звезда.", "照亮小星星。", "閃耀小星星。", "光る小さな星。", "Leuchtender kleiner Stern.", "Stella stellina, la notte si avvicina.", "빛나는 작은 별입니다.", "ส่องสว่างเหมือนดวงดาว", "Bersinar wahai bintang."));
			Rows.Add(new Room_3Row("Item_82", "TriForce chart (LoZ: Wind Waker)", "An old chart with a big secret.", "Un viejo mapa con un gran secreto.", "Une vieille carte qui renferme un gros secret.", "É um mapa antigo, com um segredo importante.", "Сила трифорса.", "蕴藏重大秘密的旧航海图。", "一張有大秘密的舊圖。", "大きな秘密を隠した古い海図。", "Eine alte Karte mit einem großen Geheimnis.", "Una vecchia mappa con un grande segreto.", "큰 비밀을 품은 옛 지도입니다.", "แผนภูมิในอดีตที่เก็บความลับชิ้นโตเอาไว้", "Carta lama yang mengandungi rahsia."));
			Rows.Add(new Room_3Row("Item_83", "Pinguin", "He escaped from a store.", "Escapó de una tienda.", "Il s'est échappé d'une boutique.", "Ele fugiu de uma loja.", "Сбежал из магазина.", "他从一家商店里逃了出来。", "他從一家商店逃走了。", "店から逃げてきた。", "Er ist aus einem Geschäft entkommen.", "È fuggito da un negozio.", "상점에서 도망쳤습니다.", "เขาหนีออกมาจากร้าน", "Dia melarikan diri daripada stor."));
			Rows.Add(new Room_3Row("Item_84", "disco ball", "Oh no, not I, I will survive.", "¡Oh no! yo no, Yo sobreviviré.", "Indispensable aux soirées disco.", "Eu, não. Eu vou sobreviver!", "Зажигательные ритмы диско.", "天啊，不是吧，我会活下来的。", "哦不，不是我，我會活下來的。", "いいえ、私は死なない。", "*träller* „Dann singe ich ein Lied für dich\u00A0...“", "Tutti a ballare \"I will survive\"!", "어... 안 돼... 난 도망칠 거야...", "ไม่นะ ไม่ใช่ฉัน ฉันจะต้องรอด", "Oh tidak, bukan saya, saya pasti selamat."));
			Rows.Add(new Room_3Row("Item_85", "Pink Sunglasses", "I thought I had lost them.", "Y pensé que los había perdido.", "Je pensais les avoir perdues.", "Achei que tivesse perdido!", "А мне казалось, они потерялись.", "我以为我把它们弄丢了。", "我以為我把它弄丟了。", "この前なくしたと思ってたのに。", "Ich dachte, die hätte ich verloren.", "Credevo di averli persi.", "잃어버린 줄 알았네요.", "ฉันคิดว่าฉันทำหายไปแล้ว", "Saya ingat mereka telah hilang."));
			Rows.Add(new Room_3Row("Item_86", "Katamari head", "We love Katamari.", "Amamos Katamari.", "On adore les Katamari.", "A gente adora Katamari.", "Мы любим катамари.", "我们喜欢块魂。", "我們喜歡塊魂。", "カタマリ大好き。", "Wir lieben Katamari.", "Adoriamo Katamari.", "우리는 카타마리를 좋아합니다.", "เรารักคาตามาริ", "Kami sayangkan Katamari."));
			Rows.Add(new Room_3Row("Item_87", "Scrump (Lilo and Stitch)", "She recovers from surgery.", "Se está recuperando de la cirugía.", "Elle est en convalescence.", "Está se recuperando da cirurgia.", "Восстанавливается после операции.", "她术后康复了。", "她從手術中恢復過來了。", "手術から回復した。", "Sie erholt sich von der Operation.", "Si sta riprendendo dall'operazione.", "수술을 받고 회복 중입니다.", "เธอหายดีหลังจากการผ่าตัด", "Dia baru pulih daripada pembedahan."));
			Rows.Add(new Room_3Row("Item_88", "Mr. Drippy", "Never let you down.", "Nunca te decepciona.", "Ne t'abandonne jamais.", "Não decepciona.", "Никогда не подведет.", "永远不会让你失望。", "永遠不會讓你失望。", "任せて。", "Ich werde dich nicht enttäuschen.", "Non delude mai.", "실망시키는 법이 없죠.", "ไม่เคยทำให้คุณผิดหวัง", "Tidak pernah menghampakan kita."));
			Rows.Add(new Room_3Row("Item_89", "Kuzco´s headdress (Emperor's New Groove)", "It's brightness is beautiful.", "Su brillo es hermoso.", "Brille de mille feux.", "Seu brilho é maravilhoso.", "Сияющая красота.", "它闪闪发光，很漂亮。", "明亮美麗。", "このキラキラ、とてもきれい。", "Was für ein wunderschöner Glanz.", "È splendidamente scintillante.", "밝은 모습이 무척 아름답네요.", "ช่างสว่างอย่างงดงาม", "Kecerahannya cantik."));
			Rows.Add(new Room_3Row("Item_90", "Stitch's Weapon", "Plasma Blaster.", "Rayos de Plasma.", "Pistolet à plasma.", "Arma de plasma.", "Плазменный бластер.", "等离子冲击枪。", "電漿衝擊波。", "プラズマブラスター。", "Plasmakanone", "Pistola al plasma.", "플라즈마 블래스터입니다.", "ปืนพลาสมาบลาสเตอร์", "Penembak Plasma."));
			Rows.Add(new Room_3Row("Item_91", "Maria's Hat", "A mucha honra!", "¡A mucha honra!", "A mucha honra\u00A0!", "É lá do bairro!", "Мария из предместья.", "引以为傲！", "很榮幸！", "ムーチャ・オンラ！", "A mucha honra!", "Un copricapo particolare.", "정말 영광이에요!", "ภูมิใจเหลือเกิน!", "A mucha honra\u00A0!"));
			Rows.Add(new Room_3Row("Item_92", "Wolf Mask", "I saw you there at night.", "Te vi aquí en la noche.", "J'ai vu que tu y étais, une nuit.", "Eu vi você à noite.", "Ночной охотник.", "我晚上看到你了。", "我晚上在那裡見到你。", "夜、そこにいるのを見たよ。", "Ich hab dich da in der Nacht gesehen.", "Ti ho visto lì di notte.", "당신... 밤에 거기서 봤어요.", "เห็นคุณที่นั่นในตอนกลางคืน", "Saya nampak awak di sana pada malam hari."));
			Rows.Add(new Room_3Row("Item_93", "Zeus pot (Hercules)", "Hey! Get off my cloud.", "¡Hey! ¡Salté de mi nube!", "Hé\u00A0! Pars de mon nuage.", "Ei! Desce da minha nuvem.", "Эй! Прочь с моего облака!", "嘿！你少管闲事。", "嘿！別靠近我的雲。", "おい、雲から降りろ！", "*träller* „Hey! Get off my cloud.“", "Ehi! Scendi dalla mia nuvola.", "어이, 내 구름에서 내려!", "แก! ออกไปจากเมฆของฉัน", "Hei! Pergi daripada awan saya."));
			Rows.Add(new Room_3Row("Item_94", "Calcetín-con-rombosman (31 Minutos)", "Ta ra rara raram.", "Ta ra rara raram", "Ta ra rara raram.", "É o Homem-Meia-Xadrez!", "Та-ра-рара-рарам.", "塔拉拉拉姆。", "搭拉，拉拉，拉拉姆。", "タラララ・ララン。", "Ta ra rara raram.", "Un calzino parlante.", "따라라란 따라란...", "เพลงจังหวะสนุก", "Ta ra rara raram."));
			Rows.Add(new Room_3Row("Item_95", "Chinese doll (Mulan)", "The little one will miss her doll.", "La pequeñita extrañará su muñeca.", "La petite risque de chercher sa poupée.", "A pequena vai sentir falta de sua boneca.", "Хозяйка этой куклы тоскует по ней.", "这个小家伙会想念她的洋娃娃。", "小傢伙會想念她的洋娃娃的。", "子供は人形をなくして悲しんでるよね。", "Die Kleine wird ihre Puppe vermissen.", "Alla piccola mancherà la sua bambola.", "누군가는 이 인형을 그리워하겠군요.", "เจ้าตัวน้อยคงคิดถึงตุ๊กตา", "Si kecil ini pasti merindui patungnya."));
			Rows.Add(new Room_3Row("Item_96", "Holy Water (Dragon Quest)", "Heal your soul.", "Cura tu alma.", "Soigne ton âme.", "Cura até a alma.", "Исцеляет душу.", "治愈你的灵魂。", "治癒你的靈魂。", "魂を癒やせ。", "Heile deine Seele.", "Cura la tua anima.", "영혼의 소리를 들어봐요.", "รักษาจิตวิญญาณของคุณ", "Pulihkan jiwa anda."));
			Rows.Add(new Room_3Row("Item_97", "Picto Box (Wind Waker)", "What a great shot.", "Qué buena foto.", "Idéal pour les belles photos.", "Que beleza.", "Отличный кадр.", "拍得真好。", "拍得真棒。", "素晴らしい腕だ。", "Was für eine tolle Aufnahme.", "Gran bella foto.", "굉장한 사진이군요.", "ยิงได้ดี", "Tembakan yang hebat."));
			Rows.Add(new Room_3Row("Item_98", "Locket", "Designed to store pieces of peoples' hearts.", "Diseñado para guardar piezas de corazones de la gente.", "Conçu pour enfermer des bouts de cœur.", "Serve para guardar pedaços do seu coração.", "Хранит частичку сердца.", "专门用于存放人心碎片。", "用來儲藏破碎的人心。", "人の心のかけらを入れるために作られてる。", "Enthält Teile der Herzen von Menschen.", "Progettato per contenere pezzi di cuori.", "사람의 마음 조각을 담기 위한 물건입니다.", "ได้รับการออกแบบมาเพื่อเก็บชิ้นส่วนหัวใจมนุษย์", "Direka untuk menyimpan hati manusia."));
			// Row index 99, the hundredth and last Add. After this line Rows.Count is 100,
			// matching the number of rowIds members. A new row would go after it as Item_100,
			// together with a rowIds.Item_100 member and an "Item_100" entry at the end of
			// rowNames.
			Rows.Add(new Room_3Row("Item_99", "Strawberry pot", "They say it's to attract a mandrake.", "Parecen deliciosas, pero son de plástico.", "Il paraît que ça attire les mandragores.", "Dizem que atrai uma mandrágora.", "Клубничное волшебство.", "他们说这是用于吸引曼德拉草。", "他們說這是為了吸引茄參。", "マンドレイクをおびき寄せるんだって。", "Es heißt, man kann damit eine Alraune anlocken.", "Dicono che serva ad attrarre le mandragole.", "만드라고라를 꼬실 수 있다고 합니다.", "ว่ากันว่ามันใช้ดึงดูดแมนเดรก", "Mereka kata ia untuk menarik mandrake."));
		}

		/// <summary>
		/// Looks up a row by the text of a rowIds member name and returns it as IGoogle2uRow; the
		/// assignment below shows that Room_3Row converts to that interface implicitly. Enum.Parse
		/// turns the string into a rowIds value, the cast gives its integer, and that integer
		/// indexes Rows. Parsing is case-sensitive, so "item_3" fails while "Item_3" succeeds. Any
		/// failure on that line that surfaces as an ArgumentException is logged and becomes a null
		/// result instead of reaching the caller.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Starts as null, so every failed path falls through to return null. It is replaced
			// only when parsing and indexing both succeed.
			IGoogle2uRow returnRow = null;
			try {
				// Example: "Item_7" parses to rowIds.Item_7, casts to 7, and returns Rows[7], the
				// Guapo coffee mug row. Enum.Parse also accepts a numeric string, so "7" gives the
				// same row. "150" parses to an undeclared value 150 and fails only at the indexer.
				// A comma list such as "Item_1,Item_2" parses as the bitwise OR of the members, 1
				// | 2 = 3, which returns the Item_3 row.
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch ( ArgumentException ) {
				// Catches ArgumentException and its subclasses, which covers each way the line
				// above can fail for a string input. These are: an unknown or wrongly cased name,
				// or an empty string, from Enum.Parse; a null string, through
				// ArgumentNullException; and a numeric string outside 0 to 99, such as "150" or
				// "-1", through the ArgumentOutOfRangeException thrown by the List indexer.
				// Exceptions of any other type are not caught here.
				UnityEngine.Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			// Returns the row on success, or null after a logged failure. Callers must check for
			// null rather than wait for an exception.
			return returnRow;
		}

		/// <summary>
		/// Typed lookup that returns the interface. The enum value is cast to int and used directly
		/// as the Rows index, with no parsing or string comparison. For the 100 declared members
		/// this is a constant-time list access. Because it skips Enum.Parse, it is cheaper than the
		/// string overload when the caller already holds a rowIds value.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow returnRow = null;
			try {
				// Example: rowIds.Item_99 casts to 99 and returns Rows[99], the Strawberry pot
				// row; rowIds.Item_0 returns Rows[0]. This relies on the constructor having added
				// one row per member in enum order.
				returnRow = Rows[(int)in_RowID];
			} catch( System.Collections.Generic.KeyNotFoundException ex ) {
				// Formats the enum value by its member name, for example Item_5, followed by the
				// exception's own message.
				UnityEngine.Debug.LogError( in_RowID + " not found: " + ex.Message );
			}
			return returnRow;
		}

		/// <summary>
		/// The same lookup as the rowIds overload of GetGenRow, but typed as Room_3Row, so callers
		/// get the concrete row without casting from IGoogle2uRow. Both methods read the same list
		/// entry for a given value, so GetRow(x) and GetGenRow(x) return the same object.
		/// </summary>
		public Room_3Row GetRow(rowIds in_RowID)
		{
			Room_3Row returnRow = null;
			try {
				// The integer value of in_RowID is the position in Rows. For example,
				// rowIds.Item_21 gives 21, which is the Takis fuego row.
				returnRow = Rows[(int)in_RowID];
			} catch( System.Collections.Generic.KeyNotFoundException ex ) {
				UnityEngine.Debug.LogError( in_RowID + " not found: " + ex.Message );
			}
			// Returns the concrete row, keeping the null convention used by the other lookups when
			// the try block does not complete.
			return returnRow;
		}

		/// <summary>
		/// String form of GetRow. It parses the same way, catches the same failures and returns
		/// null in the same cases as the string overload of GetGenRow, but it is typed as
		/// Room_3Row.
		/// </summary>
		public Room_3Row GetRow(string in_RowString)
		{
			Room_3Row returnRow = null;
			try {
				// Example: "Item_50" parses to rowIds.Item_50, value 50, and returns Rows[50], the
				// pot row. A name the enum lacks, such as "Item_100", is rejected by Enum.Parse
				// before any indexing happens.
				returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			} catch ( ArgumentException ) {
				// Logs at error level to the Unity console, naming the input, then carries on to
				// return null. A null input concatenates as an empty string, so in that case the
				// message starts with " is not a member".
				UnityEngine.Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			// Either the matched row or null; nothing is thrown for input that fails as an
			// ArgumentException.
			return returnRow;
		}
	}
}
