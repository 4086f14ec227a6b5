/*
 * Holds a fixed table of thirty dog skins and serves its rows by id. Each skin has a display name
 * and the same short description in thirteen languages, and a header row that records column types
 * comes first. A lazily created singleton builds every row once in its private constructor, in the
 * same order as the rowIds enum, so an id's numeric value is its position in Rows. Lookups either
 * take the enum directly or parse a string name into it, then index the list. The typed GetRow
 * methods and the interface-typed GetGenRow methods read the same list, and string lookups that
 * fail log through Unity's Debug.LogError and return null.
 */
namespace Google2u {
using System;
using System.Collections.Generic;
using UnityEngine;
public sealed class Dog_Description_Room_1 : IGoogle2uDB {
	/// <summary>
	/// Lists the 31 row ids in the same order as the rowIds values and the constructor's Add calls,
	/// so rowNames[i] names Rows[i]. For example, rowNames[4] is "skin003", which is the row named
	/// "Mint". Renaming or reordering an entry here without changing the enum and the constructor
	/// breaks that correspondence.
	/// </summary>
	public string[] rowNames = new string[]{"TYPE","skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029"};
	/// <summary>
	/// The list order is the only link between an id and its row, because every lookup below uses
	/// the enum value as a list position. Inserting, removing or reordering items after
	/// construction would make lookups return the wrong row or fail, even though the list is
	/// public.
	/// </summary>
	public List<Dog_Description_Room_1Row> Rows = new List<Dog_Description_Room_1Row>();
	/// <summary>
	/// Each value is the zero-based position of its row in Rows: TYPE is the header at 0, and
	/// skinNNN sits at NNN + 1. A new skin must be appended here, in rowNames and in the
	/// constructor with the next number, or string and enum lookups will point at the wrong row.
	/// </summary>
	public enum rowIds {
		TYPE = 0,
		skin000 = 1,
		skin001 = 2,
		skin002 = 3,
		skin003 = 4,
		skin004 = 5,
		skin005 = 6,
		skin006 = 7,
		skin007 = 8,
		skin008 = 9,
		skin009 = 10,
		skin010 = 11,
		skin011 = 12,
		skin012 = 13,
		skin013 = 14,
		skin014 = 15,
		skin015 = 16,
		skin016 = 17,
		skin017 = 18,
		skin018 = 19,
		skin019 = 20,
		skin020 = 21,
		skin021 = 22,
		skin022 = 23,
		skin023 = 24,
		skin024 = 25,
		skin025 = 26,
		skin026 = 27,
		skin027 = 28,
		skin028 = 29,
		skin029 = 30,
	}
	/// <summary>
	/// Private, so the only instance is the one created through Instance. It runs once and fills
	/// Rows with all 31 rows in enum order.
	/// </summary>
	private Dog_Description_Room_1() {
		// The header row at index 0 gives the type of each column: the first value column is
		// marked REFERENCE and the thirteen description columns are marked string. Because it
		// takes position 0, the data rows begin at index 1, which is why skin000 is 1 in the enum.
		this.Rows.Add(new Dog_Description_Room_1Row("TYPE","REFERENCE","string","string","string","string","string","string","string","string","string","string","string","string","string"));
		// First data row, at index 1. Every data row passes its id, then the skin's display name,
		// then the same description in thirteen languages, for fourteen values after the id,
		// matching the header row.
		this.Rows.Add(new Dog_Description_Room_1Row("skin000","Bonnie","Likes to rub up against your leg like a cat.","Le gusta frotarse contra tu pierna como un gato.","Aime se frotter contre ta jambe comme un chat.","Gosta de se esfregar na sua perna como um gato.","Любит тереться о твою ногу, как кошка.","喜欢像猫一样蹭你的腿。","喜歡像貓一樣摩擦你的腿。","猫みたいに、人の脚に身体をこすりつけるのが好き。","Streicht gerne um deine Beine wie eine Katze.","Ama strusciarsi contro le tue gambe come un gatto.","고양이처럼 다리에 비비기를 좋아합니다.","ชอบเคล้าเคลียขาคุณเหมือนแมว","Suka menggesel pada kaki anda seperti kucing."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin001","Hachi","Loves to help out with school art projects.","Le gusta ayudar con proyectos escolares de arte.","Adore donner un coup de main pour les projets artistiques.","Sempre ajuda nos projetos artísticos da escola.","Любит помогать со школьными проектами по рисованию.","热衷于为学校艺术项目出力。","喜歡幫忙做學校美勞作業。","学校の美術の課題を手伝うのが好き。","Hilft gerne bei Kunstprojekten für die Schule mit.","Adora dare una zampa con i progetti d'arte scolastici.","학교 미술 숙제를 잘 도와줍니다.","ชอบช่วยทำการบ้านวิชาศิลปะ","Suka membantu membuat projek seni lukis sekolah."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin002","Beverly","It's from the nice part of town.","Es de la parte agradable del pueblo.","Vient des beaux quartiers.","Ela é muito chique.","Живет в хорошем районе.","来自城里的好地方。","是從城裡的好區來的。","街のお金持ちの地区の出身。","Kommt aus dem hübschen Teil der Stadt.","Viene dalla zona migliore della città.","마을의 좋은 구역에서 왔습니다.","มันมาจากพื้นที่ส่วนที่ดีของเมือง","Ia berasal dari bandar yang cantik."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin003","Mint","Likes to freshen up before every meal.","Le agrada refrescarse antes de cada comida.","Aime bien se laver avant chaque repas.","Tem um cheirinho sempre refrescante.","Любит освежиться перед едой.","每顿饭之前都喜欢梳洗一番。","喜歡每頓飯前梳洗乾淨。","食事の前に身体を洗うのが好き。","Erfrischt sich gerne vor jeder Mahlzeit.","Ama darsi una rinfrescata dopo ogni pasto.","식사하기 전에 몸단장하는 걸 좋아합니다.","ชอบเติมความสดชื่นก่อนอาหารทุกมื้อ","Suka bersiap sebelum setiap kali makan."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin004","Cremito","Enjoys a bowl of milk every evening before bedtime.","Disfruta de un tazón de leche cada noche, antes de dormir.","Boit un bol de lait tous les soirs avant d'aller se coucher.","Adora tomar leitinho antes de dormir.","Любит пить молоко каждый день перед сном.","每晚入睡前都要喝一碗牛奶。","喜歡每天晚上睡覺前喝一碗牛奶。","毎晩、寝る前にミルクをボウル一杯飲む。","Mag jeden Abend vor dem Bettgehen eine Schüssel Milch schlabbern.","Beve una ciotola di latte ogni sera prima della nanna.","매일 잠자기 전에 우유 한 잔을 즐깁니다.","ชอบดื่มนมหนึ่งถ้วยก่อนนอนทุกคืน","Menyukai semangkuk susu setiap petang sebelum tidur."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin005","Lady","Doesn't need a tramp to know its own worth.","No necesita a un vagabundo para reconocer su propio valor.","N'a pas besoin d'un Clochard pour savoir qu'on l'aime.","Não precisa de nenhum vagabundo para ser feliz.","Ей бродяга не нужен, она и так хорошо справляется.","不需要通过流浪来知道自己的价值。","不需要到處流浪就知道自己的價值。","自分の価値を知るのに家は必要ない。","Braucht keinen Strauchdieb, um zu wissen, was es wert ist.","Non le serve un vagabondo per sapere quanto vale.","발소리를 듣지 않아도 자신의 가치를 잘 압니다.","ไม่จำเป็นต้องมีหมาจรจัดก็รู้คุณค่าของตัวเองได้","Tidak perlukan gelandangan untuk menilai dirinya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin006","Bailey","Always listens to commands. No matter how silly.","Siempre escucha las instrucciones, no importa que sean tontas.","Exécute tous les ordres, même les plus stupides.","Sempre obedece, não importa a ordem.","Всегда слушается команд. Даже если они глупые.","始终服从命令。无论是多愚蠢的。","總是會聽命令，無論命令有多麼好笑。","いつも命令を聞く。どんなに馬鹿な命令でも。","Hört auf jeden Befehl, egal, wie dumm er auch sein mag.","Esegue sempre gli ordini. Non importa quanto siano stupidi.","아무리 바보 같은 명령이라도 잘 듣습니다.","เชื่อฟังคำสั่งเสมอ ไม่ว่าจะโง่เขลาเพียงใด","Sentiasa mendengar arahan. Walaupun arahan yang bodoh."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin007","Digby","How does it see with all that hair?!","¿Cómo ve con todo ese pelo?","Comment fait-il pour voir quoi que ce soit avec tous ces poils ?!","É um amigo bom pra cachorro.","Как он видит за такой шерстью?!","这么多毛发怎么看得见？！","這麼多毛要怎麼看東西？","こんなに毛だらけで目は見えるの?!","Wie kann es bei all dem Fell noch etwas sehen?!","Come fa a vedere con tutto quel pelo?!","털이 저렇게 가려서야 어떻게 앞을 볼까요?","มันมองเห็นได้ยังไงในเมื่อขนเยอะขนาดนั้น?!","Bagaimana dia melihat dengan rambutnya itu?"));
		this.Rows.Add(new Dog_Description_Room_1Row("skin008","Soda","Enjoys an unhealthy dose of sugar on a regular basis.","Disfruta de una poco saludable dosis de azúcar de forma constante.","Aime un peu trop le sucre pour que ça soit sain...","Gosta de doces com o gosto da sua cor.","Постоянно употребляет сахар, хоть он и вреден.","经常大口吃糖。","常常喜歡吃超過健康份量的糖。","しょっちゅう、大量の砂糖を食べている。","Genießt regelmäßig eine ungesunde Menge Zucker.","Assume regolarmente una dose eccessiva di zuccheri.","종종 단것을 지나치게 먹곤 합니다.","ชื่นชอบการกินน้ำตาลที่ไม่ดีต่อสุขภาพเป็นประจำ","Menyukai gula yang tidak sihat setiap hari."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin009","Rockaleta","Likes to sleep with only its upper half under the covers.","Le gusta dormir con la mitad del cuerpo cubierta por las sábanas.","Aime dormir uniquement avec sa moitié supérieure sous les couvertures.","Quer virar uma linda estátua um dia.","Когда она спит, то накрывает одеялом только верхнюю часть.","喜欢睡觉时只遮住上半身。","睡覺時只喜歡下半身蓋被子。","掛け布団の上半分だけ掛けて寝るのが好き。","Ist beim Schlafen gerne nur oben zugedeckt.","Dorme con solo la metà superiore sotto le coperte.","상체만 덮고 자는 것을 좋아합니다.","ชอบนอนซุกท่อนบนในผ้าห่ม","Suka tidur dengan menyelimut bahagian atas badannya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin010","Gracie","Loves to snuggle up on the center-left couch cushion.","Le gusta acurrucarse en la parte central izquierda del sillón.","Adore se lover à gauche du coussin central du canapé.","É ou não é mesmo uma graça?","Любит прикорнуть на левой средней подушечке.","喜欢依偎在中间偏左的沙发垫上。","喜歡偎在中間偏左的沙發墊上。","ソファの中央左のクッションで丸くなるのが大好き。","Kuschelt sich gerne auf dem linken mittleren Sofakissen zusammen.","Ama raggomitolarsi sul cuscino centrale a sinistra sul divano.","소파 왼쪽에서 웅크리고 있는 것을 좋아합니다.","ชอบอิงแอบบนหมอนอิงกลางฝั่งซ้ายของโซฟา","Suka bersantai pada sofa di sebelah kiri."));
		// Index 12 (skin011). Column positions must stay aligned across rows, because a row with a
		// missing or extra argument would shift every later language column for that skin.
		this.Rows.Add(new Dog_Description_Room_1Row("skin011","Pakkun","Thought it could star in its own mobile game and be successful.","Pensó que podría protagonizar un videojuego móvil y tener éxito.","Pensait pouvoir être le héros de son propre jeu vidéo à succès.","Tem um amigo poderoso na Vila da Folha.","Думал, что сможет стать героем собственной игры для мобильного и иметь успех.","相信自己能在自己的手机游戏中担任主角并取得成功。","以為可以有自己當主角的手機遊戲然後成名。","いつも自分のモバイルゲームの主役になりたいと思っていた夢が叶った。","Obwohl es sogar mit einem eigenen Handyspiel Erfolg haben würde.","Pensa di poter essere la star del suo gioco per mobile e avere successo.","자신을 소재로 한 모바일 게임에 등장해 스타가 될 수 있을 거라고 믿습니다.","คิดว่ามันอาจเป็นดาวเด่นในเกมมือถือของตัวเองและประสบความสำเร็จ","Berpendapat dia boleh menjadi bintang dalam permainan mudah alihnya sendiri dan berjaya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin012","Tucker","Set the record for most butts sniffed in one day.","Tiene el récord de más traseros olfateados en un día.","A établi le record du nombre de derrières reniflés en une journée.","Quebrou o recorde de bundas cheiradas.","Он установил рекорд по числу понюханных поп за день.","创下了一天闻屁屁最多的记录。","創下一天之內嗅最多狗屁屁的紀錄。","1日にお尻の匂いをかがれる数の新記録を達成。","Hält den Rekord dafür, dass es an einem Tag an den meisten Hintern geschnüffelt hat.","Detiene il record del maggior numero di sederi annusati in un giorno.","하루에 엉덩이 냄새 맡기 신기록을 세웠습니다.","เป็นแชมป์การดมก้นบ่อยที่สุดในหนึ่งวัน","Mencipta rekod dalam menghidu punggung terbanyak dalam sehari."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin013","Cliff","It's average-sized.","Es de tamaño regular.","A une taille tout à fait normale.","Bola é só um nome, não um formato.","Среднего размера.","中等体型。","牠的身形是一般大小。","サイズは平均的。","Ist von durchschnittlicher Größe.","È di taglia media.","크기가 평범합니다.","มันมีขนาดเฉลี่ยทั่วไป","Bersaiz sederhana."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin014","Choo-Hee","Believes in ghosts and other spooky things.","Cree en fantasmas y otras cosas similares.","Croit aux fantômes et à un tas d'autres trucs effrayants.","Acredita em fantasmas e coisas assustadoras.","Верит в привидения и другие страшные штуки.","相信幽灵和其他鬼怪之类的东西。","相信鬼和其他怪力亂神的東西。","幽霊や、ほかのオカルトを信じている。","Glaubt an Geister und andere gruselige Dinge.","Crede nei fantasmi e in altre cose inquietanti.","유령 같은 무서운 것들을 믿습니다.","เชื่อเรื่องผีและเรื่องขวัญผวาทั้งหลาย","Percayakan hantu dan benda seram."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin015","Wylie","Love to guard pretty much anything.","Es muy protector.","Adore monter la garde pour tout et n'importe quoi.","O verdadeiro cão de guarda. Ele guarda qualquer coisa.","Любит охранять что бы то ни было.","喜欢保护任何东西。","幾乎什麼東西都喜歡守著。","どんなものでも守るのが好き。","Bewacht praktisch alles gerne.","Ama fare la guardia praticamente a tutto.","뭐든 지키기를 좋아합니다.","ชอบปกป้องทุกสิ่งทุกอย่าง","Suka menjaga hampir apa sahaja."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin016","Pea","Totally vegan.","Totalmente vegano.","Complètement végétalien.","Não é vegetariano por motivos óbvios.","Совершенный веган.","完全严格的素食主义者。","完全的素食主義者。","完全なベジタリアン。","Absolut vegan.","Totalmente vegano.","완전한 비건입니다.","มังสวิรัติตัวจริง","Vegetarian."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin017","SnoopDog","Its best friend is a bird.","Su mejor amigo es un pájaro.","Son meilleur ami est un oiseau.","Seu melhor amigo é um canarinho.","Его лучший друг — птица.","最好的朋友是一只鸟。","牠最好的朋友是一隻鳥。","親友は鳥。","Sein bester Freund ist ein Vogel.","Il suo migliore amico è un uccellino.","새의 가장 좋은 친구입니다.","เพื่อนรักของมันคือนก","Rakan karibnya seekor burung."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin018","Magenta","It's very proud of its fur color.","Está muy orgulloso de su color.","Ce chien est très fier de la couleur de son pelage.","Tem muito orgulho da sua cor.","Очень гордится своим цветом.","对自己皮毛的颜色深感自豪。","牠對自己的毛色非常自豪。","毛皮の色をとっても自慢にしている。","Ist total stolz auf die Farbe seines Fells.","Il colore del suo pelo è il suo più grande vanto.","자기 털 색깔을 무척 자랑스러워합니다.","มันภูมิใจในสีขนของมันมาก","Amat berbangga dengan warna bulunya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin019","Blue","Likes finding clues.","Le gusta encontrar pistas.","Aime trouver des indices.","Adora um mistério.","Любит находить подсказки.","喜欢寻找线索。","喜歡尋找線索。","ヒントを見つけるのが好き。","Findet gerne Hinweise.","Ama trovare indizi.","단서 찾기를 좋아합니다.","ชอบไขปริศนา","Suka mencari pembayang."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin020","Osiris","Big fan of ancient Egyptian things.","Gran fan de las cosas del antiguo Egipto.","Adore tout ce qui est en rapport avec l'Égypte ancienne.","Adora o Egito Antigo.","Большой поклонник всяких египетских штук.","古埃及事物的忠实粉丝。","對古埃及的事情非常著迷。","古代エジプトの大ファン。","Ist ein Riesenfan von ägyptischen Sachen.","Adora tutto ciò che ha a che fare con l'antico Egitto.","고대 이집트 물건의 광팬입니다.","แฟนพันธุ์แท้ของวัตถุอียิปต์โบราณ","Peminat barangan Mesir kuno."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin021","Percy","It can see in the dark, sorta like having night vision goggles.","Puede ver en la oscuridad, como si tuviera lentes de visión nocturna.","Peut voir dans le noir, comme s'il avait des lunettes de vision nocturne.","Enxerga no escuro, como se tivesse óculos especiais.","Он видит в темноте, вроде как в очках ночного видения.","能在黑暗中看见东西，就像有夜视镜一样。","牠可以在黑暗中看見東西，有點像戴著夜視鏡。","暗闇でも目が良く見える。暗視ゴーグルを付けているようだ。","Ich kann im Dunkeln sehen, als ob ich eine Nachtsichtbrille hätte.","Può vedere al buio come se avesse gli occhiali per la visione notturna.","야간투시경을 쓴 것처럼 어둠 속에서도 잘 볼 수 있습니다.","มันสามารถมองเห็นในที่มืด เหมือนกับมีกล้องมองกลางคืน","Boleh melihat dalam gelap, seperti memiliki gogal penglihatan malam."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin022","Coco","Love to finish of its master's hot chocolate.","Le encanta terminarse el chocolate caliente de su amo.","Adore terminer le chocolat chaud de son maître.","Está sempre de olho no seu achocolatado.","Любит допивать горячий шоколад хозяина.","喜欢吃完主人的热巧克力。","很愛喝主人的熱巧克力。","ご主人さまのココアを最後にきれいに舐めるのが好き。","Schlabbert gerne die Heiße Schokolade seines Frauchens auf.","Ama finire la cioccolata calda del suo padrone.","주인의 핫초코를 잘 빼앗아 먹습니다.","ชอบจัดการช็อกโกแลตร้อนที่เหลือของเจ้านาย","Suka menghabiskan air coklat panas tuannya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin023","Goma","Resembles a bear of the Australian variety.","Se asemeja a un oso australiano.","Ressemble à un koala.","Parece um daqueles ursinhos australianos.","Напоминает австралийскую разновидность медведя.","像一只澳大利亚品种的熊。","酷似某種澳洲的熊。","オーストラリアに住むクマに似ている。","Sieht einem australischen Bären recht ähnlich.","Somiglia a un koala.","코알라처럼 생겼습니다.","คล้ายกับหมีต่างๆ ของออสเตรเลีย","Menyerupai beruang Australia."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin024","Jacinta","It always stops to smell the roses.. and pee on them.","Siempre se detiene a oler las rosas... y luego hace pipí en ellas.","Prend toujours le temps de sentir le parfum des roses... puis fait pipi dessus.","Adora cheirar todas as flores... e fazer pipi nelas.","Всегда останавливается, чтобы понюхать розы... и пописать на них.","总是停下来闻闻玫瑰花，然后在上面撒尿。","牠總是會停下來聞聞玫瑰……然後在上面尿尿。","いつも、バラの匂いを嗅ぐために立ち止まって...おしっこをかける。","Bleibt immer stehen, um an Rosen zu schnuppern ... und dann darauf zu pinkeln.","Mentre annusa le rose si ferma... e ci fa pipì sopra.","언제나 멈춰 서서 장미향을 맡고... 거기다 오줌을 갈깁니다.","มันต้องหยุดดมกุหลาบ... แล้วก็ฉี่รดเสมอ","Sering berhenti untuk mencium bunga ros... dan kencing di atasnya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin025","Olynka","Got into a fight recently.","Se peleó recientemente.","Ce chien s'est battu il n'y a pas longtemps.","Sabe exatamente onde enterrou o tesouro.","Недавно ввязался в драку.","最近打架了。","最近跟人吵架。","最近、喧嘩した。","Hat vor Kurzem gekämpft.","Di recente ha partecipato a una rissa.","최근에 싸움을 한 모양입니다.","เพิ่งถูกต่อยตีมาเมื่อไม่นาน","Bergaduh baru-baru ini."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin026","Chapa","It refuses to go on walks. Walks are for chumps.","No le gusta salir a caminar. Las caminatas son para tontos.","Ce chien refuse de partir en promenade, les promenades c'est pour les nases.","Passeios são para o resto, não para o meu Chapa.","Отказывается гулять. Прогулки для дураков.","拒绝散步。散步是傻子干的事情。","牠拒絕去散步。散步是傻瓜在做的事。","散歩に行くのが嫌い。歩くなんて馬鹿のやること。","Weigert sich, Gassi zu gehen. Das ist was für Dummköpfe.","Si rifiuta di fare passeggiate. Passeggiare è da sciocchi.","최근에 산책 가기를 거부했습니다. 산책은 바보들이나 하는 거니까요.","มันปฏิเสธการออกไปเดิน การเดินเป็นเรื่องของหมาโง่","Ia tidak mahu pergi berjalan. Berjalan hanya untuk anjing bodoh."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin027","Atos","It once ate an entire shoe. Laces and everything.","Una vez se comió un zapato. Con cordones y todo.","A déjà mangé une chaussure entière, avec les lacés et tout le reste.","Devorador de sapatos e cadarços.","Однажды слопал ботинок. Целиком, вместе со шнурками.","曾经吃了一整只鞋。包括鞋带都吃得干干净净。","牠曾經吃了一整隻鞋。鞋帶什麼的都吃了。","靴を片方、丸ごと食べたことがある。紐も、全部。","Hat einmal einen ganzen Schuh gefressen. Mitsamt dem Schnürsenkel.","Una volta ha mangiato una scarpa intera. Lacci compresi.","신발을 통째로 먹어 치운 적이 있습니다. 신발끈까지 몽땅요.","ครั้งหนึ่งมันกินรองเท้าทั้งข้าง เชือกผูกและส่วนอื่นทั้งหมดจนหมด","Pernah memakan kasut. Tali kasut dan semuanya."));
		this.Rows.Add(new Dog_Description_Room_1Row("skin028","Sally","It's older than most but still lovable as ever.","Es más viejo que la mayoría, pero sigue siendo amable.","Ce chien est un peu plus vieux que les autres, mais toujours aussi adorable.","É mais velha do que parece, mas é um doce.","Она старше большинства, но все равно очень милая.","比大多数狗狗都年长，但还是那么可爱。","牠比大部分的狗都老，但還是一樣可愛。","ほとんどの犬より年上だけど、変わらず人なつっこい。","Ist älter als die meisten, aber trotzdem genauso liebenswert.","È più anziana di molti altri, ma è sempre adorabile.","다른 강아지들보다 나이가 많지만 그래도 여전히 사랑스럽습니다.","มันแก่กว่าตัวอื่นเกือบทุกตัว แต่ยังคงเป็นที่รักเสมอ","Ia lebih tua daripada semua tetapi tetap disayangi."));
		// Last row, at index 30 and matching skin029 = 30, so Rows.Count ends at 31, the same as
		// the rowNames length.
		this.Rows.Add(new Dog_Description_Room_1Row("skin029","Toxic","Like to roll around in things it probably shouldn't.","Le gusta roda en cosas en las que probablemente no debería.","Aime se rouler dans des choses peu recommandées.","Gosta de rolar no tipo de lama errado.","Любит валяться в таких вещах, в которых валяться не стоит.","喜欢在不允许的东西上打滚。","喜歡在不該去的地方打滾。","転がっちゃいけない場所でゴロゴロ転がるのが好き。","Wälzt sich gerne in Sachen, die es vielleicht lieber vermeiden sollte.","Ama rotolarsi in posti dove non dovrebbe stare.","들어가면 안 되는 데 들어가서 뒹굴기를 좋아합니다.","ชอบนอนกลิ้งบนสิ่งที่ไม่ควรจะนอนกลิ้ง","Suka bergolek di tempat yang tidak sepatutnya."));
	}
	/// <summary>
	/// Returns the single shared table. The first read triggers construction of all rows, and every
	/// later read returns the same object.
	/// </summary>
	public static Dog_Description_Room_1 Instance {
		get {
			return NestedDog_Description_Room_1.instance;
		}
	}
	/// <summary>
	/// Holder class for the singleton. The runtime initializes it on first use, and that happens
	/// only when Instance is read, so building the table is deferred until then and happens exactly
	/// once, even with concurrent callers.
	/// </summary>
	private class NestedDog_Description_Room_1 {
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the runtime from marking the
		/// holder beforefieldinit. Without it, the instance could be built earlier than the first
		/// Instance access.
		/// </summary>
		static NestedDog_Description_Room_1(){
		}
		/// <summary>
		/// Created by the holder's type initializer, which the runtime runs once and in a
		/// thread-safe way.
		/// </summary>
		internal static readonly Dog_Description_Room_1 instance = new Dog_Description_Room_1(); }
	/// <summary>
	/// Resolves a row from its id text for callers that only know the table through its interface.
	/// Enum.Parse is case-sensitive, so "SKIN003" fails while "skin003" succeeds.
	/// </summary>
	public IGoogle2uRow GetGenRow (string in_RowString) {
		IGoogle2uRow tempRow = null;
		try {
			// The parsed enum value becomes the list position: "skin003" parses to 4 and returns
			// Rows[4], the row named "Mint". Enum.Parse also accepts numeric text, so "4" returns
			// the same row.
			tempRow = Rows[(int)Enum.Parse (typeof(rowIds), in_RowString)];
		} catch (ArgumentException) {
			// Reached for names not in the enum, an empty string, or null, since
			// ArgumentNullException derives from ArgumentException. It is also reached for numeric
			// text outside 0 to 30, such as "99", because the list indexer's
			// ArgumentOutOfRangeException derives from ArgumentException too. In each of these
			// cases tempRow stays null.
			Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
		}
		// Null means the lookup failed and an error has already been logged, so callers must check
		// for it before use.
		return tempRow;
	}
	/// <summary>
	/// Interface-typed lookup by enum value, with no string parsing. The value is cast straight to
	/// a list position.
	/// </summary>
	public IGoogle2uRow GetGenRow (rowIds in_RowID) {
		IGoogle2uRow tempRow = null;
		try {
			// For example, rowIds.skin000 is 1 and yields the Bonnie row, while rowIds.TYPE yields
			// the header row of column types rather than a skin.
			tempRow = Rows[(int)in_RowID];
		} catch (KeyNotFoundException ex) {
			Debug.LogError(in_RowID + " not found: " + ex.Message);
		}
		return tempRow;
	}
	/// <summary>
	/// Same enum-to-position lookup as the rowIds overload of GetGenRow, but it returns the
	/// concrete row type, so callers can read its columns without casting.
	/// </summary>
	public Dog_Description_Room_1Row GetRow (rowIds in_RowID) {
		Dog_Description_Room_1Row tempRow = null;
		try {
			// Works only because the constructor added rows in enum order. For example,
			// rowIds.skin029 is 30 and returns the Toxic row.
			tempRow = Rows[(int)in_RowID];
		} catch (KeyNotFoundException ex) {
			Debug.LogError(in_RowID + " not found: " + ex.Message);
		}
		return tempRow;
	}
	/// <summary>
	/// Typed counterpart of the string overload of GetGenRow, with the same parsing rules.
	/// Case-sensitive names and numeric text are accepted, and any failure that raises an
	/// ArgumentException, including null and out-of-range numbers, is logged and turned into a null
	/// return.
	/// </summary>
	public Dog_Description_Room_1Row GetRow (string in_RowString) {
		Dog_Description_Room_1Row tempRow = null;
		try {
			// For example, "skin028" parses to 29 and returns the Sally row, and "0" parses to
			// TYPE and returns the header row.
			tempRow = Rows[(int)Enum.Parse (typeof(rowIds), in_RowString)];
		} catch (ArgumentException) {
			Debug.LogError (in_RowString + " is not a member of the rowIds enumeration.");
		}
		return tempRow;
	}
}
}
