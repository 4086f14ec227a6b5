/*
 * Holds a fixed table of thirty-one rows that a private constructor builds once, shared through a
 * lazily created singleton. Each row is keyed by a string that is also the name of a rowIds
 * member. The first row is a header whose cells give a kind for each later column. Every other row
 * pairs a key with one name and the same short description in several languages. Lookups turn a
 * key into a rowIds value, cast it to int and use that as an index into Rows, so the order of the
 * Add calls, the rowIds members and the rowNames entries must stay the same. Failed string lookups
 * log through Unity's Debug.LogError and return null instead of throwing.
 */
namespace Google2u
{
		using System;
		using System.Collections.Generic;
		using UnityEngine;
		using Google2u;
		
	/////////////////////////////////////////////////////////////
	// Database: Dog_Description_Room_3
	/////////////////////////////////////////////////////////////
	public sealed class Dog_Description_Room_3 : IGoogle2uDB
	{	
		/// <summary>
		/// Keys of every row in the same order as the Add calls and the rowIds members, so
		/// rowNames[i], rowIds value i and Rows[i] all refer to the same entry; for example
		/// rowNames[1] is skin000, the second row added, and rowNames[30] is skin029, the last.
		/// </summary>
		public string[] rowNames = { "TYPE", "skin000", "skin001", "skin002", "skin003", "skin004", "skin005", "skin006", "skin007", "skin008", "skin009", "skin010", "skin011", "skin012", "skin013", "skin014", "skin015", "skin016", "skin017", "skin018", "skin019", "skin020", "skin021", "skin022", "skin023", "skin024", "skin025", "skin026", "skin027", "skin028", "skin029" };
		
		// Construct the list of items		
		public List<Dog_Description_Room_3Row> Rows = new List<Dog_Description_Room_3Row>();

		// constructor
		private Dog_Description_Room_3()
		{
			// The header row is added first so it takes index 0, matching rowIds.TYPE. Its cells
			// record the kind of each column: REFERENCE for the value after the key and string for
			// the thirteen after that. Every later row passes the same fifteen values in the same
			// order: its key, a name, then thirteen description strings, so a column position
			// means the same thing in every row.
			Rows.Add(new Dog_Description_Room_3Row("TYPE","REFERENCE","string","string","string","string","string","string","string","string","string","string","string","string","string")); 
			// Rows from here on are added in key order skin000 to skin029 and take indices 1 to
			// 30, always one more than the number in the key. Adding, removing or reordering a
			// line shifts every index after it and breaks every lookup through rowIds unless the
			// enumeration and rowNames are changed in exactly the same way.
			Rows.Add(new Dog_Description_Room_3Row("skin000","Comodoro","Has vacant staring eyes","Tiene una mirada vacía pero intensa.","A un regard niais, perdu dans le vide.","Seus olhos estão fixados no nada.","Подолгу таращится в пустоту.","双眼茫然地凝视着","空洞盯人的眼神","うつろな目で見つめてくる","Starrt mit leerem Blick.","Ha uno sguardo fisso e vuoto.","멍한 눈을 하고 있습니다.","สายตาเหม่อลอย","Mempunyai mata merenung kosong")); 
			Rows.Add(new Dog_Description_Room_3Row("skin001","Bolillo","Never let it borrow your socks.","Nunca dejes que agarre tus calcetines.","Ne lui prête jamais de chaussettes.","Não empreste as suas meias.","Держи свои носки при себе.","永远不要把你的袜子借给它。","千萬別把你的襪子借牠。","決してソックスを貸してはいけない。","Leih ihm nie deine Socken.","Non prestargli mai i tuoi calzini.","절대 양말을 빌려주지 마세요.","อย่าให้มันยืมถุงเท้าคุณไปล่ะ","Jangan sekali-kali benarkannya meminjam stoking awak.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin002","Mina","Has chronic itchy-butt disorder.","Tiene un síndrome de trasero con comezón crónica.","A tout le temps les fesses qui grattent.","Tem um problema crônico de coceira no bumbum.","Страдает от хронической чесотки.","患有慢性屁股发痒症。","有慢性癢癢屁症。","慢性お尻かゆい症候群を患っている。","Muss sich ständig den Hintern kratzen.","Ha un prurito cronico al sederino.","만성적인 엉덩이 가려움증을 앓고 있습니다.","เป็นโรคคันก้นแบบเรื้อรัง","Mempunyai penyakit gatal punggung yang kronik.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin003","Nopo","Loves to accesorize its outfits.","Ama agregarle accesorios a sus prendas.","Adore porter des accessoires.","Adora encher-se de acessórios.","Любит модные аксессуары.","喜欢装饰它的服装。","喜歡戴很多飾品。","服にアクセサリーを付けるのが好き。","Peppt sein Outfit gerne mit Accessoires auf.","Ama abbinare accessori ai suoi abiti.","옷 꾸미기를 좋아합니다.","ชอบใส่เครื่องประดับให้กับชุดของตัวเอง","Suka memakai aksesori.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin004","Marley","Gives the best hugs.","Da los mejores abrazos.","Fait de super câlins.","Dá o melhor abraço.","Отлично обнимается.","给你最好的拥抱。","會給最棒的抱抱。","最高のハグをしてくれる。","Seine Umarmungen sind die besten.","Dà gli abbracci migliori.","껴안아주기를 잘합니다.","กอดเก่งมาก ๆ","Memberikan pelukan terbaik.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin005","Kamila","Possesses a mysterious ancient power.","Posee un misterioso poder antiguo.","Possède un mystérieux pouvoir antique.","Tem um poder antigo e misterioso.","Обладает загадочной древней силой.","拥有神秘的远古力量。","擁有神秘的古代力量。","神秘的な古代のパワーを持っている。","Verfügt über eine geheimnisvolle uralte Kraft.","Possiede un antico potere misterioso.","신비로운 고대의 힘을 가지고 있습니다.","มีพลังลึกลับโบราณอยู่มากมาย","Memiliki kuasa kuno yang misteri.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin006","Sony","Can hold its breath for a very long time.","Puede sostener su respiración por un largo tiempo.","Peut retenir son souffle très longtemps.","Consegue segurar o fôlego por muito tempo.","Может надолго задерживать дыхание.","能长时间屏住呼吸。","可以暫停呼吸很長一段時間。","すごく長い時間、息を止められる。","Kann unheimlich lange den Atem anhalten.","Può trattenere il respiro per moltissimo tempo.","아주 오랫동안 숨을 참을 수 있습니다.","กลั้นหายใจได้นานมาก","Boleh menahan nafas dengan sangat lama.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin007","Ness","Has a very refined taste for shoes.","Tiene un gusto muy refinado por los zapatos.","A très bon goût en matière de chaussures.","Tem um gosto muito refinado para sapatos.","Отлично разбирается в обуви.","对鞋子有高雅的品味。","對鞋子有非常精緻的品味。","靴の趣味がすごくいい。","Steht auf ganz exquisite Schuhe.","Ha gusti molto raffinati in fatto di scarpe.","신발 취향이 무척 세련되었습니다.","มีรสนิยมด้านรองเท้าที่ดีมาก","Mempunyai cita rasa yang hebat terhadap kasut.")); 
			// The escaped \" marks put literal double quotes inside the Spanish and Italian texts
			// without ending the string.
			Rows.Add(new Dog_Description_Room_3Row("skin008","Benito","Punk's not dead' is its personal motto.","Su frase personal es un \"El punk no ha muerto\".","Un vrai petit rebelle.","Acha que o punk não morreu.","Живет по принципу «Панки еще живы».","“朋克不死”是它的个人座右铭。","龐克不死是牠的座右銘。","座右の銘は「パンクは死なず」。","„Punk ist nicht tot“ ist sein persönliches Motto.","Il suo motto è: \"Il punk non è morto\".","펑크는 죽지 않았다가 좌우명입니다.","คติประจำใจคือ พังก์ไม่มีวันตาย","Motonya ialah Punk's not dead'.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin009","Victoria","Does car commercials in Japan.","Hace comerciales para autos en Japón.","Joue dans des pubs pour voitures au Japon.","Faz comerciais de carros no Japão.","Снимается в японской рекламе автомобилей.","在日本拍过汽车广告。","在日本拍汽車廣告。","日本で車のCMを作ってる。","Macht Autowerbungen in Japan.","Gira spot di automobili in Giappone.","일본에서 차 광고에 나왔습니다.","เคยถ่ายโฆษณารถยนต์ในญี่ปุ่น","Berlakon dalam iklan kereta di Jepun.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin010","Tulio","Is a very famous news show anchor.","Es un presentador de noticias muy famoso.","Est un présentateur de JT très connu.","Apresenta um programa de TV muito famoso.","Славится участием в новостных шоу.","一个非常著名的新闻节目主播。","是知名新聞主播。","とっても有名なニュース番組のキャスター。","Ist ein äußerst bekannter Nachrichtensprecher.","È un presentatore di notiziari molto noto.","무척 유명한 뉴스쇼 앵커입니다.","เป็นพิธีกรรายการข่าวชื่อดัง","Peneraju berita yang amat terkenal.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin011","Corneta","Has some pretty sick dance moves.","Tiene unos pasos de baile geniales.","Est une reine de la danse.","Sabe botar pra quebrar.","Шикарно танцует.","它的舞步棒极了。","會非常厲害的舞蹈動作。","素敵なシックダンスを踊れる。","Ist auf der Tanzfläche nicht zu schlagen.","Conosce dei passi di danza pazzeschi.","춤을 꽤 잘 춥니다.","มีท่าเต้นประจำตัว","Gerak tariannya akan teruk.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin012","Niki","Though it be but little, it is fierce.","Aunque sea chiquitito, es muy feroz.","Ne te fie pas à sa taille.","Pode ter um tamanho diminuto, mas é feroz.","Маленький рост, но отважное сердце.","虽然它很小，但它内心凶悍。","年紀雖小志氣高。","小さいけど獰猛。","Klein, aber oho!","Sarà piccola, ma è feroce.","작지만 사납습니다.","ถึงตัวเล็กแต่ก็ร้าย","Walaupun kecil, ia garang.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin013","Zoe","Pees when it gets excited.","Se orina cuando se emociona.","Fait pipi quand elle a un trop-plein d'émotions.","Se empolga tanto que faz xixi.","Писается от волнения.","它会在兴奋时小便。","興奮時就會小便。","興奮するとおしっこする。","Pinkelt bei Aufregung.","Quando si emoziona le scappa la pipì.","흥분하면 소변을 눕니다.","เวลาตื่นเต้นจะกลั้นฉี่ไม่ได้","Kencing apabila teruja.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin014","Cortana","Will always be the OG doxie.","Siempre será mejor perrito salchicha","Il n'y a pas plus adorable.","É o catioro das antigas.","Такса в законе.","永远将是大佬级腊肠犬。","永遠的臘腸犬。","いつまでもオリジナルギャングなダックス。","Wird immer der O.G.-Dackel sein.","Sarà sempre la più tosta tra i bassotti.","닥스훈트 혈통이 섞여 있습니다.","ทั้งตัวมีสีเดียว","Akan sentiasa menjadi OG doxie.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin015","Balto","It was very famous during the nineties.","Fue muy famoso durante los 90's","A fait carrière dans les années 90.","Era famoso pra caramba nos anos 90.","Икона девяностых.","它在九十年代非常有名。","在九十年代非常有名。","90年代にはとっても有名だった。","War in den 90ern ziemlich berühmt.","Era molto famoso negli anni '90.","90년대에는 매우 유명했습니다.","เป็นที่นิยมมากในยุคเก้าศูนย์","Ia sungguh terkenal pada era 90-an.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin016","Foxy","Is it a dog or a fox?","¿Es un perro o un zorro?","C'est un chien ou un renard\u00A0?","Será um cão ou uma raposa?","Это собака или лиса?","是狗还是狐狸？","是狗還是狐狸？","これって犬？それともキツネ？","Ist das ein Hund oder ein Fuchs?","È un cane o una volpe?","이건 개인가요, 여우인가요?","เป็นสุนัขหรือสุนัขจิ้งจอกกันแน่?","Ia anjing atau musang?")); 
			Rows.Add(new Dog_Description_Room_3Row("skin017","Koala","Needs its beauty sleep or it gets cranky.","Necesita su siestecita o se malhumora.","A besoin de bien dormir pour être de bonne humeur.","Precisa do seu sono de beleza para não ficar ranzinza.","Нуждается в обязательном дневном сне.","需要睡个美容觉，否则会抓狂。","需要睡美容覺不然就會脾氣暴躁。","十分な睡眠が必要。でないとキレちゃう。","Braucht seinen Schönheitsschlaf, sonst wird gegrummelt.","Se non fa il suo sonnellino diventa irritabile.","잠을 못 자면 피부가 상할까 봐 짜증을 냅니다.","ต้องหลับให้เพียงพอ ไม่อย่างนั้นจะขี้วีนมาก","Perlukan tidurnya atau ia akan meragam.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin018","Selma","Has been the muse of many classical painters.","Ha sido la musa de muchos pintores clásicos.","A été la muse de nombreux peintres classiques.","Foi a musa de muitos pintores.","Вдохновляет многих выдающихся художников.","一直是许多古典画家的缪斯。","一直是許多古典畫家的繆思。","たくさんの古典画家のミューズだった。","War die Muse vieler klassischer Maler.","È stata la musa di molti pittori classici.","많은 고전 화가들에게 영감을 주었습니다.","เป็นที่รักของจิตรกรภาพคลาสสิกหลายราย","Pernah menjadi Dewi Kesenian untuk ramai pelukis klasik.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin019","Newton","It's a national hero.","Es un héroe nacional.","Est un héros national.","É um herói.","Национальный герой.","它是民族英雄。","一位民族英雄。","国民的英雄。","Ist ein Nationalheld.","È un eroe nazionale.","국가의 영웅입니다.","เป็นฮีโร่ประจำชาติ","Hero negara.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin020","Evil","Has a flair for danger.","Tiene una adicción al peligro.","A le goût du danger.","Flerta com o perigo.","Любит опасности.","拥有带来危险的天赋。","有危險的天賦。","危険をかぎ分ける才能がある。","Steht auf Gefahr.","Ha talento per il pericolo.","위험을 감지하는 재주가 있습니다.","มีพรสวรรค์ในด้านอันตราย","Dia ada bakat untuk situasi bahaya.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin021","Eco","Once lifted an entire building using just its nose.","Una vez levantó un edificio entero usando sólo su nariz.","A déjà soulevé un immeuble entier avec son nez.","Já levantou um prédio inteiro usando só o focinho.","Может поднять носом целое здание.","曾用它的鼻子抬起了整栋建筑。","曾經只用鼻子抬起整棟建築物。","鼻だけで、ビルを一つ持ち上げたことがある。","Hat einmal nur mit der Schnauze ein ganzes Gebäude hochgehoben.","Una volta ha sollevato un intero edificio usando solo il naso.","코만 사용해서 건물을 들어올린 적이 있습니다.","เคยใช้จมูกยกตึกได้ทั้งหลัง","Pernah mengangkat satu bangunan dengan hidungnya.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin022","Titan","Came from the bottom of the ocean.","Vino desde el fondo del oceáno.","Provient des profondeurs de l'océan.","Veio do fundo do mar.","Родом с океанского дна.","来自海洋底部。","來自海洋底端。","海の底からやって来た。","Kommt aus den Tiefen des Meeres.","Viene dal fondale dell'oceano.","해저에서 왔습니다.","มาจากก้นมหาสมุทร","Datang dari lautan dalam.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin023","Octavia","Has auditioned three times for The Voice.","Ha audicionado tres veces para La Academia.","A auditionné trois fois pour The Voice.","Já tentou participar do The Voice três vezes.","Трехкратный участник шоу «Голос».","三次参加《美国之声》海选。","曾經參加美國好聲音試鏡三次。","「ザ・ヴォイス」のオーディションを3回受けた。","Hat sich dreimal bei „The Voice“ beworben.","Ha fatto tre volte il provino per The Voice.","경연 프로그램 오디션을 세 번 봤습니다.","เคยออดิชันรายการ The Voice มาสามครั้ง","Pernah menguji bakat tiga kali untuk The Voice.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin024","Strawbbe","Smells like wild berries!","¡Huele a fresitas salvajes!","Sent les fraises sauvages\u00A0!","Tem cheirinho de frutinhas silvestres!","Пахнет лесной ягодой.","闻起来像野生浆果！","聞起來像野莓果！","野生のベリーの匂いがする！","Riecht wie wilde Beeren.","Odora di frutti di bosco!","야생 딸기 냄새가 납니다!","กลิ่นเหมือนลูกเบอร์รีป่า!","Bau seperti beri liar!")); 
			Rows.Add(new Dog_Description_Room_3Row("skin025","Cosmos","Came from a distant star.","Nació en un estrella lejana.","Provient d'une étoile lointaine.","Veio de uma estrela muito, muito distante.","Родом с далекой звезды.","来自一颗遥远的恒星。","來自遙遠的恆星。","遠い星からやって来た。","Kommt von einem fernen Stern.","Viene da una stella lontana.","머나먼 별에서 왔습니다.","มาจากดาวอันไกลโพ้น","Datang dari bintang yang jauh.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin026","Erikir","Is very sure of itself.","Es muy seguro de sí mismx.","Est très sûr de lui.","Tem muita autoconfiança.","Мастер уверенности в себе.","非常自信。","對自己非常有信心。","自分にとっても自信がある。","Hält sehr viel von sich.","È molto sicuro di sé.","자신감이 넘칩니다.","มั่นใจในตัวเองสุด ๆ","Amat yakin dengan diri sendiri.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin027","Cremina","Is working on its self-esteem issues.","Está trabajando en arreglar sus problemas de autoestima.","Fais un gros travail sur son estime de soi.","Tem alguns probleminhas de autoestima.","Работает над проблемами самооценки.","正在努力解决它的自尊问题。","正在努力解決自尊問題。","自信を高めようと努力している。","Arbeitet gerade an seiner Selbstachtung.","Sta lavorando sui suoi problemi di autostima.","지나친 자부심을 억누르기 위해 노력 중입니다.","กำลังแก้ปัญหาเรื่องความมั่นใจในตัวเองอยู่","Sedang berusaha menyelesaikan masalah keyakinan dirinya.")); 
			Rows.Add(new Dog_Description_Room_3Row("skin028","Nadine","Loves K-pop","Ama el K-pop.","Adore la K-pop.","Não dispensa uma boa dose de K-Pop.","Обожает корейскую попсу.","喜欢韩国流行乐。","喜歡韓國流行音樂。","K-POPが大好き。","Steht auf K-Pop.","Adora il k-pop.","K 팝을 좋아합니다.","ชอบฟังเคป็อป","Menyukai K-pop")); 
			Rows.Add(new Dog_Description_Room_3Row("skin029","Tombo","Wants to pitch a show to a big TV network.","Quiere presentar un nuevo show a una gran cadena de televisión.","Voudrait proposer une série télé à une grosse chaine.","Quer tentar vender um programa de TV para um canal grande.","Мечтает о своем шоу на крупном телеканале.","想要向大型电视网络推荐节目。","想要在大型電視頻道上製作節目。","全国放送に番組を売り込みたい。","Will einem großen Sender eine Show andrehen.","Vuole lanciare uno show su una grossa rete televisiva.","대형 TV 네트워크 쇼를 띄우고 싶어 합니다.","อยากจะเสนอรายการทีวีให้กับเครือข่ายช่องใหญ่","Ingin memulakan rancangan di rangkaian TV yang besar."));
		}

        // singleton
        public static Dog_Description_Room_3 Instance { get { return NestedDog_Description_Room_3.instance; } }
        /// <summary>
        /// Nested holder for the single instance. The empty static constructor stops the runtime
        /// from initializing this type early, so the private constructor runs on the first read of
        /// Instance and not before. The runtime's type initialization runs it once, even when
        /// several threads read Instance at the same time, and every caller then shares that one
        /// Rows list.
        /// </summary>
        private class NestedDog_Description_Room_3 { static NestedDog_Description_Room_3() { } internal static readonly Dog_Description_Room_3 instance = new Dog_Description_Room_3(); }

        /// <summary>
        /// Member values run from 0 to 30 in declaration order and double as indices into Rows.
        /// Each member name equals the key passed to the matching Add call, which is what lets
        /// Enum.Parse turn a key string straight into a row index.
        /// </summary>
        public enum rowIds
        {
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
			skin029

        }

		/// <summary>
		/// Resolves a key by parsing it as a rowIds name and indexing Rows with the result,
		/// returning the row through the IGoogle2uRow interface; GetRow(string) does the same but
		/// returns the concrete row type. Parsing is case-sensitive, so skin005 gives value 6 and
		/// the Kamila row, while SKIN005 fails and is logged.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try {
				// Enum.Parse also accepts a numeric string, so 5 yields value 5 and returns the
				// skin004 row. A number above 30 parses without error, and the List indexer then
				// throws ArgumentOutOfRangeException, which derives from ArgumentException and so
				// is handled by the same catch.
				row = Rows[((int)((Dog_Description_Room_3.rowIds)System.Enum.Parse(typeof(Dog_Description_Room_3.rowIds), in_RowString)))];
			} catch (System.ArgumentException)
			{
				// Reached for a null, empty or unknown key, because ArgumentNullException is also
				// an ArgumentException; row keeps its null default and the method still returns
				// normally.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			// A null result means the key did not resolve and the error has already been logged,
			// so callers must check for null before reading columns.
			return row;
	   }
	   // a function that gets back the row
       public IGoogle2uRow GetGenRow(Dog_Description_Room_3.rowIds in_RowID)
       {
			// Typed-key overload with no parsing step: the enum value is used directly as the list
			// index, which avoids the string work of the other overload.
			IGoogle2uRow row = null;
			try
			{
				// The cast gives the row's position, so rowIds.TYPE returns the header row at
				// index 0 and rowIds.skin029 returns the last row at index 30.
				row = Rows[((int)in_RowID)];
			}
			catch(KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
            return row;
       }

	   /// <summary>
	   /// Same index lookup as GetGenRow(rowIds), but returns the concrete
	   /// Dog_Description_Room_3Row so callers can read its column fields without a cast.
	   /// </summary>
	   public Dog_Description_Room_3Row GetRow(Dog_Description_Room_3.rowIds in_RowID)
       {
			Dog_Description_Room_3Row row = null;
			try
			{
				// Relies on the same invariant as every lookup here: the enum value, cast to int,
				// is the position the constructor gave that key.
				row = Rows[((int)in_RowID)];
			}
			catch(KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
            return row;
       }
	   /// <summary>
	   /// String-keyed counterpart of GetRow(rowIds). It parses the key exactly as
	   /// GetGenRow(string) does, with the same case-sensitive and numeric-string behaviour, and an
	   /// unresolved key is logged and yields null.
	   /// </summary>
	   public Dog_Description_Room_3Row GetRow(string in_RowString)
		{
			Dog_Description_Room_3Row row = null;
			try {
				row = Rows[((int)((Dog_Description_Room_3.rowIds)System.Enum.Parse(typeof(Dog_Description_Room_3.rowIds), in_RowString)))];
			} catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
	   }
	}
	
}
