/*
 * Holds one localized description table for dog skins as a singleton in memory. It implements
 * IGoogle2uDB and offers lookups by a typed enum or by the row's name as a string. The private
 * constructor fills Rows in exactly the same order as rowIds and rowNames, so each enum value's
 * integer is also its row's position in the list. Every lookup relies on that positional match
 * rather than on a dictionary. Failed string lookups are reported through Unity's Debug.LogError
 * and return null rather than throwing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;
namespace Google2u
{
    /// <summary>
    /// Sealed, with a private constructor, so the only way to get an instance is the static
    /// Instance property.
    /// </summary>
    public sealed class Dog_Description_Room_0 : IGoogle2uDB
    {
        /// <summary>
        /// Lists the 31 names in the same order as the rowIds members and the rows added in the
        /// constructor. Inserting, removing or reordering an entry here, in rowIds or in the
        /// constructor without doing the same to the other two breaks the name-to-row
        /// correspondence.
        /// </summary>
        public string[] rowNames = new string[]{ "TYPE","skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029" };

        /// <summary>
        /// Position in this list is the lookup key: Rows[(int)rowIds.skin000] is Rows[1], the
        /// "GemDog" row. All four lookup methods read it by index.
        /// </summary>
        public List<Dog_Description_Room_0Row> Rows  = new List<Dog_Description_Room_0Row>();

        /// <summary>
        /// Runs only once, when the nested holder class first initializes, so all 31 rows are built
        /// in a single pass and shared by every caller of Instance.
        /// </summary>
        private Dog_Description_Room_0()
        {
            // Index 0 is a metadata row rather than a dog. It records "REFERENCE" and "string"
            // type markers for the columns, and it is what a lookup for TYPE returns.
            Rows.Add(new Dog_Description_Room_0Row( "TYPE", "REFERENCE", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string", "string"));
            // Each dog row passes 15 strings: the row name, a key, then the same description in 13
            // languages, in the column order EN, SP, FR, pt_BR, RU, CN_Simplified, CN_Taiwan, JPN,
            // GER, ITA, KOR, THAI, MY.
            Rows.Add(new Dog_Description_Room_0Row( "skin000", "GemDog", "It learned from the best and now it's ready to lead.", "Aprendió del mejor y ahora está listo para ser el líder.", "A été formé par les meilleurs, maintenant c'est à lui de mener la danse.", "Aprendeu com os melhores e está pronto para liderar.", "Она училась у лучших и готова стать лидером.", "它师出名门，现在已经准备好带领大家。", "曾經跟著最厲害的老師學習，現在已經準備好帶領大家了。", "最高の先生から学んだ。次は指導者になることだ。", "Hat von den Besten gelernt und ist jetzt zum Anführen bereit.", "Ha imparato dai migliori e ora è pronto a prendere il comando.", "최고의 실력자들에게 교육을 받아, 이제 대장 노릇을 할 준비를 마쳤습니다.", "มันเรียนรู้จากครูที่ดีที่สุดและตอนนี้ก็พร้อมเป็นผู้นำแล้ว", "Ia belajar daripada yang terbaik dan sekarang sudah sedia untuk menjadi ketua."));
            Rows.Add(new Dog_Description_Room_0Row( "skin001", "Woofs", "It barks in multiples of three.", "Ladra en multiplos de tres.", "Il aboie par multiples de trois.", "Late apenas em múltiplos de três.", "Число его гавканий всегда кратно трем.", "它的吠叫声数是三的倍数。", "每次都會連叫三聲。", "3の倍数の数だけ吠える。", "Bellt immer dreimal.", "Abbaia in multipli di tre.", "3의 배수에 해당되는 횟수만큼 짖습니다.", "มันเห่าชุดละสามครั้ง", "Ia menyalak tiga kali."));
            Rows.Add(new Dog_Description_Room_0Row( "skin002", "VonPoodle", "Secret agent, Lucky VonPoodle.", "Agente secreto, Lucky VonPoodle.", "VonCaniche, Rex VonCaniche, agent secret.", "Agente Secreto VanPoodle.", "Секретный агент Лаки фон Пудель.", "特务——幸运的贵宾汪。", "秘密特工，來福范特汪。", "シークレットエージェント、ラッキ・フォンプードル。", "Geheimagent Lucky VanPudel.", "Agente segreto Lucky VonBarbon.", "운 좋은 비밀 요원입니다.", "สายลับ พุดเดิล 007 ที่โชคดี", "Ajen rahsia, Lucky VonPoodle."));
            Rows.Add(new Dog_Description_Room_0Row( "skin003", "Dots", "Prefers ice cream in non-traditional ways.", "Prefiere el helado en formas no tradicionales.", "Préfère manger de la glace de façon originale.", "Gosta de sorvete, mas de maneiras diferentes.", "Ест мороженое нестандартным способом.", "喜欢冰淇淋的方式有别于传统。", "喜歡以不尋常的方式吃冰淇淋。", "斬新なアイスクリームが好き。", "Bevorzugt außergewöhnliche Eiscreme.", "Preferisce il gelato in modi non tradizionali.", "조금 색다른 아이스크림을 좋아합니다.", "ไอศกรีมสมบรูณ์แบบรูปแบบใหม่", "Suka ais krim gaya baru."));
            Rows.Add(new Dog_Description_Room_0Row( "skin004", "Albahaca", "Allergic to various spices and accoutrements.", "Alérgico a una gran cantidad de especias.", "Est allergique à certaines épices et à certains attirails.", "Tem alergia a temperos de vários tipos.", "У него аллергия на приправы и некоторую одежду.", "对各种香料和配饰过敏。", "對各種香料和裝備過敏。", "いろんなスパイスやアクセサリーにアレルギーがある。", "Ist allergisch auf verschiedenste Kräuter und Gewürze.", "Soffre di allergia a varie erbe e spezie.", "다양한 향신료와 옷에 알레르기가 있습니다.", "แพ้เครื่องเทศและเครื่องปรุงรสหลายอย่าง", "Alahan kepada pelbagai rempah dan peralatan."));
            Rows.Add(new Dog_Description_Room_0Row( "skin005", "Corgs", "It literally means dwarf dog.", "Literalmente significa, perro pequeño.", "Corgi veut littéralement dire \"chien nain\".", "É um catioro anão.", "Это означает «карликовая собачка».", "字面意思是短腿犬。", "字面意思就是小矮狗。", "「小さい犬」というのが文字通りの意味。", "Bedeutet eigentlich „Zwergenhund“.", "Letteralmente significa \"cane nano\".", "말 그대로 난쟁이 같은 강아지입니다.", "แปลตรงตัวว่าหมาแคระ", "Ia anjing kerdil."));
            Rows.Add(new Dog_Description_Room_0Row( "skin006", "Luna II", "Its mother was a cat.", "Su mamá fue un gato.", "Sa mère était un chat.", "A mãe dela era uma gata.", "Ее мама была кошкой.", "它的妈妈是一只猫。", "牠的媽媽是一隻貓。", "母親は猫だった。", "Seine Mutter war eine Katze.", "Sua madre era un gatto.", "엄마가 고양이였다고 합니다.", "แม่ของมันคือแมว", "Ibunya seekor kucing."));
            Rows.Add(new Dog_Description_Room_0Row( "skin007", "Cotton", "It looks delicious, but don't lick it.", "Se ve delicioso, pero no lo lamas.", "Ce chien à l'air délicieux, mais ne le lèche pas.", "É um doce, mas não do tipo comestível.", "Выглядит вкусно, но лизать ее не стоит.", "看起来很诱人，但别舔它。", "看起來很好吃，但是不要去舔牠。", "おいしそうだけど、なめちゃダメ。", "Sieht köstlich aus, ist aber keine Nascherei.", "Sembra delizioso, ma non leccarlo.", "맛있어 보이지만 핥거나 하진 마세요.", "มันดูน่าอร่อย แต่อย่าเลียมันเชียว", "Nampak lazat tapi jangan jilat."));
            Rows.Add(new Dog_Description_Room_0Row( "skin008", "Wolf", "Howls at the moon. ", "Le aulla a la luna.", "Hurle à la lune.", "Gosta de uivar para a Lua.", "Воет на луну.", "对着月亮嚎叫。", "會對著月亮嚎叫。", "月に吠える。", "Heult den Mond an.", "Ulula alla luna.", "달을 보고 울부짖습니다.", "หอนใส่พระจันทร์", "Melolong pada bulan."));
            Rows.Add(new Dog_Description_Room_0Row( "skin009", "Tequila", "Deeply insulted by your pre-mixed margarita.", "Profundamente insultado por tu margarita pre mezclada.", "Tes mélanges tout prêts pour margarita ont profondément blessé ce chien.", "Faz uma caipirinha com gostinho mexicano.", "Вопреки ожиданиям, лимоны не любит.", "深受你的预调玛格丽塔鸡尾酒所害。", "對超市賣的預先調好的瑪格麗特非常不以為然。", "出来合いのマルガリータを出されると無礼だと思う。", "Ist wegen deinem Fertig-Margarita richtig beleidigt.", "Si offende moltissimo se bevi un margarita pre-miscelato.", "미리 섞어둔 마가리타 때문에 곤욕을 치른 적이 있습니다.", "ถูกสบประมาทอย่างแรงโดยมาการิต้าสูตรสำเร็จ", "Rasa terhina dengan bancuhan margarita awak."));
            Rows.Add(new Dog_Description_Room_0Row( "skin010", "Suby", "Was lost in the city so it called a taxi.", "Se perdió en la ciudad, así que pidió un taxi.", "Était perdu dans la ville et a donc appelé un taxi.", "Um dia, se perdeu na cidade e resolveu voltar de táxi.", "Потерялась в городе и вызвала такси.", "在城市里迷路了，所以它叫了一辆出租车。", "在市區迷了路，所以叫了一輛計程車。", "街の中で道に迷ったからタクシーを呼んだ。", "Hat sich in der Stadt verirrt und deshalb ein Taxi gerufen.", "Ha perso la strada in città, così ha chiamato un taxi.", "도시에서 길을 잃어 택시를 부른 적이 있습니다.", "เคยหลงทางในเมืองแล้วก็เรียกแท็กซี่กลับ", "Hilang di kota, jadi dia memanggil teksi."));
            Rows.Add(new Dog_Description_Room_0Row( "skin011", "Coneja", "When it jumps its ears flop up and down like a bunny.", "Cuando salta, sus orejas se ven como las de un conejo.", "Quand il saute, ses oreilles rebondissent comme celles d'un lapin.", "Quando ela salta, suas orelhas parecem as de um coelho.", "Когда она прыгает, ее ушки тоже прыгают, как у кролика.", "跳跃时，它的耳朵会像兔子的耳朵一样上下翻腾。", "跳的時候耳朵會像兔子一樣上下翻來翻去。", "ジャンプすると、耳がウサギみたいにぴょんぴょんする。", "Wenn es hüpft, schlackern die Ohren wie bei einem Kaninchen.", "Quando salta le sue orecchie vanno su e giù come conigli.", "뜀박질을 하면 귀가 토끼처럼 파닥거립니다.", "ตอนที่มันกระโดดหูของมันพลิกขึ้นลงเหมือนกระต่าย", "Apabila ia melompat, telinganya bergerak seperti arnab."));
            Rows.Add(new Dog_Description_Room_0Row( "skin012", "Bika", "It can and has fit inside every purse imaginable.", "Cabe perfectamente en cada bolsa imaginable.", "Il peut tenir dans n'importe quel type de sac et ne s'en prive pas.", "Cabe em todas as bolsas que você possa imaginar.", "Может поместиться в любую сумочку, даже самую маленькую.", "能放进各种可以想象得到的手提袋里。", "牠可以裝進任何想像得到的包包裡。", "あらゆるハンドバッグの中に入ることができる。", "Es kann und wird in jede erdenkliche Art Handtasche passen.", "Riesce a infilarsi in qualunque tipo di borsa.", "상상할 수 있는 모든 지갑에 딱 들어맞습니다.", "มันอาจและมีขนาดพอดีสำหรับใส่ในกระเป๋าทั้งหมดที่เคยเห็น", "Ia boleh dan pernah masuk ke dalam setiap dompet."));
            Rows.Add(new Dog_Description_Room_0Row( "skin013", "Ferno", "Likes to sunbathe for hours on end.", "Le gusta tomar el sol por horas.", "Aime passer des heures au soleil à se dorer la pilule.", "Gosta de passar horas e horas ao Sol.", "Любит загорать целыми днями.", "喜欢一连几个小时享受日光浴。", "喜歡享受連續好幾個小時的日光浴。", "何時間でも日光浴するのが好き。", "Liegt am liebsten stundenlang in der Sonne.", "Ama prendere il sole per molte ore di fila.", "몇 시간이고 계속 일광욕하는 걸 좋아합니다.", "ชอบอาบแดดหลายๆ ชั่วโมง", "Suka berjemur berjam-jam."));
            Rows.Add(new Dog_Description_Room_0Row( "skin014", "Snowball", "It loves to roll around in the snow.", "Ama rodar en la nieve.", "Ce chien adore se rouler dans la neige.", "Adora rolar na neve.", "Любит валяться в снегу.", "喜欢在雪地里打滚。", "牠喜歡在雪地裡打滾。", "雪の中で転げ回るのが大好き。", "Wälzt sich total gerne im Schnee herum.", "Adora rotolarsi nella neve.", "눈밭에서 뒹굴기를 좋아합니다.", "มันชอบนอนกลิ้งบนหิมะ", "Suka bergolek di dalam salji."));
            Rows.Add(new Dog_Description_Room_0Row( "skin015", "Tita", "Still planning its great escape.", "Sigue planeando su gran escape.", "Élabore toujours un plan pour s'évader.", "Ainda está planejando uma grande fuga.", "Все еще планирует свой великий побег.", "一直在策划它的出逃大计。", "還在計畫牠的大逃亡。", "今でも大脱走を企んでいる。", "Plant noch immer seine legendäre Flucht.", "Sta ancora pianificando la sua grande fuga.", "언제나 가출할 생각을 하고 있습니다.", "ยังคงวางแผนการหลบหนีสำคัญอยู่", "Masih merancang untuk melepaskan diri."));
            Rows.Add(new Dog_Description_Room_0Row( "skin016", "Flip", "It can only turn to the right.", "Sólo puede girar a la derecha.", "N'est pas ambitourneur.", "Só consegue virar para o lado direito.", "Он умеет поворачиваться только вправо.", "只会向右转。", "牠只能向右轉。", "右にだけ曲がる。", "Kann sich nur nach rechts drehen.", "Sa girare solo a destra.", "오른쪽으로만 돌 수 있습니다.", "มันเลี้ยวขวาได้อย่างเดียวเท่านั้น", "Ia hanya boleh pusing ke kanan."));
            Rows.Add(new Dog_Description_Room_0Row( "skin017", "Bella", "It has won exactly six doggy pageants.", "Ha ganado exactamente seis concursos de perros.", "A remporté six concours canins.", "Já venceu seis concursos de beleza.", "Она выиграла шесть собачьих шоу.", "赢得了六项狗狗选美大奖。", "牠贏了正好六次的狗狗選美比賽。", "正確に6匹だけの犬パレードで優勝した。", "Hat genau sechs Schönheitswettbewerbe für Hunde gewonnen.", "Ha vinto esattamente sei concorsi di bellezza canina.", "여섯 번의 애견대회에서 우승했습니다.", "มันชนะการประกวดหมาสวยงามรวมทั้งสิ้นหกครั้ง", "Ia pernah menang enam pertandingan anjing."));
            Rows.Add(new Dog_Description_Room_0Row( "skin018", "Lucy", "Like belly rubs more than usual.", "Le gustan las caricias en la panza más de lo normal.", "Aime les grattouilles sur le ventre plus que la normale.", "Gosta de mimo na pancinha mais do que os demais.", "Любит, когда ее гладят по животу.", "比平常更喜欢揉肚子。", "比一般的狗更喜歡揉肚子。", "普通以上にお腹を撫でられるのが好き。", "Hat eine außergewöhnliche Vorliebe fürs Bauchkraulen.", "Ama le grattatine alla pancia più del normale.", "배 만져주는 걸 평소보다 더 좋아합니다.", "ชอบการเกาท้องมากกว่าปกติ", "Suka digosok perut banyak kali."));
            Rows.Add(new Dog_Description_Room_0Row( "skin019", "Flop", "It has two left feet.", "Tiene dos pies izquierdos.", "A deux pieds gauches.", "Não sabe dançar nadinha.", "У него две левые ноги.", "有两只左脚。", "牠有兩隻左腳。", "左足が2本ある。", "Hat vier linke Pfoten.", "È una schiappa a ballare.", "왼발만 두 개입니다.", "มีเท้าซ้ายสองข้าง", "Ia ada dua kaki kiri."));
            Rows.Add(new Dog_Description_Room_0Row( "skin020", "Nena", "Likes to blend in with the sheep.", "Le gusta mezclarse con ovejas.", "Aime se faire passer pour un mouton.", "Gosta de brincar com as ovelhas.", "Любит прикидываться овечкой.", "喜欢和羊打成一片。", "喜歡藏在羊群裡。", "ヒツジに混じるのが好き。", "Mischt sich gerne unter die Schafe.", "Ama confondersi con le pecore.", "양들 틈에 섞여 다니길 좋아합니다.", "ชอบพรางตัวเป็นแกะ", "Suka bergaul dengan biri-biri."));
            Rows.Add(new Dog_Description_Room_0Row( "skin021", "Clementina", "It's hard to see at night.", "Es difícil verlo en la noche.", "On ne voit pas bien ce chien la nuit.", "É difícil de encontrar à noite.", "Ночью ее невозможно увидеть.", "晚上很难看到它。", "晚上很難看到。", "夜は見えにくい。", "Ist in der Nacht schwer zu entdecken.", "Di notte è quasi invisibile.", "밤이 되면 잘 안 보입니다.", "มองแทบไม่เห็นในตอนกลางคืน", "Ia sukar melihat pada waktu malam."));
            Rows.Add(new Dog_Description_Room_0Row( "skin022", "Watson", "Believes it can solve great mysteries.", "Cree que puede resolver grandes misterios.", "Pense pouvoir résoudre des mystères.", "Acredita ser capaz de resolver grandes mistérios.", "Верит, что умеет разгадывать великие тайны.", "相信它能解开谜团。", "相信自己可以解開巨大的謎團。", "大いなる謎を解けると信じている。", "Glaubt, dass es die schwierigsten Fälle lösen kann.", "Crede di poter risolvere grandi misteri.", "위대한 비밀을 밝혀낼 수 있다고 자부하고 있습니다.", "เชื่อว่ามันสามารถแก้ปริศนาสำคัญได้", "Percaya ia boleh menyelesaikan misteri yang sukar."));
            Rows.Add(new Dog_Description_Room_0Row( "skin023", "Tootie", "Makes the cutest toots.", "Se echa los pedos más lindos.", "Fait des petits prouts tous mignons.", "É um dos totós mais fofos.", "Очаровательно посвистывает.", "能发出最可爱的嘟嘟声。", "會發出可愛的嘟嘟聲。", "最高に可愛いおならをする。", "Tutet allerliebst.", "Fa delle simpatiche puzzette.", "무척 귀여운 소리를 냅니다.", "เป็นเด็กที่น่ารักสุดสุด", "Berbunyi seperti hon yang comel."));
            Rows.Add(new Dog_Description_Room_0Row( "skin024", "Angel", "Just the sweetest dog ever.", "Sólo el perro más dulce de la historia.", "Le plus adorable des chiens.", "Não há cachorrinho mais querido.", "Просто самый прелестный песик в мире.", "有史以来最可爱的狗狗。", "簡直是有史以來最可愛的狗。", "史上最高に優しい犬。", "Das ist einfach das netteste Hündchen überhaupt.", "Il cane più dolce del mondo.", "사상 최고로 사랑스러운 강아지입니다.", "เป็นหมาที่อ่อนหวานที่สุด", "Anjing yang paling baik."));
            Rows.Add(new Dog_Description_Room_0Row( "skin025", "Carmela", "Has a freckle for every year of its life.", "Tiene una peca por cada año de su vida.", "Le nombre de ses taches correspond à son âge.", "Tem uma manchinha para cada aninho de vida.", "У нее по одной веснушке за каждый год жизни.", "每年长一颗雀斑。", "每長大一歲就會有一顆雀斑。", "そばかすが1年に1個増えていく。", "Hat für jedes Jahr seines Lebens eine Sommersprosse.", "Ha una lentiggine per ogni anno di vita.", "평생 주근깨를 달고 살았습니다.", "ตกกระทุกปีตลอดชีวิตของมัน", "Ada jagat untuk setiap tahun dalam hidupnya."));
            Rows.Add(new Dog_Description_Room_0Row( "skin026", "Max", "Loves to play fetch with very specific sticks.", "Le encanta jugar a encontrar palos muy específicos. ", "Adore rapporter des bâtons, mais par n'importe lesquels.", "Gosta de brincar com gravetos muito específicos.", "Любит приносить очень необычные палочки.", "喜欢用很特殊的棍子玩抓取游戏。", "喜歡用特定的棍子玩你丟我撿。", "決まった棒で「取ってこい」をするのが好き。", "Apportiert gerne ganz besondere Stöckchen.", "Ama giocare al riporto con bastoni molto specifici.", "특정 막대기를 물어오는 놀이를 좋아합니다.", "ชอบเล่นคาบท่อนไม้แต่เฉพาะท่อนไม้พิเศษบางอันเท่านั้นนะ", "Suka bermain tangkap dengan kayu khas."));
            Rows.Add(new Dog_Description_Room_0Row( "skin027", "Cody", "It may be responsible for a paint spill or two.", "Puede ser el responsable, o no, de un par de derrames de pintura.", "Il se peut qu'il ait renversé quelques pots de peinture.", "É responsável por alguns acidentes com tinta.", "Раз или два проливал краску.", "它可能是造成油漆溢漏的原因。", "可能在哪裡翻倒了一兩桶油漆。", "ペンキがこぼれたのはこの子のせいかも。", "Hat sich vielleicht an dem einen oder anderen Farbtopf zu schaffen gemacht.", "Potrebbe aver rovesciato uno o due barattoli di vernice.", "약간 물감을 흘린 듯한 느낌입니다.", "อาจมีความผิดฐานทำสีกระเด็นหนึ่งหรือสองครั้ง", "Ia mungkin pernah tumpahkan cat."));
            Rows.Add(new Dog_Description_Room_0Row( "skin028", "Kyunae", "It's a really big fan of speedy hedgehogs.", "Es muy fan de los erizos veloces. ", "Adore les hérissons qui vont vite.", "É muito fã de ouriços corredores.", "Она большая поклонница скоростных ежиков.", "它是迅捷刺猬的忠实粉丝。", "牠是超級音速小子迷。", "すばやいヤマアラシの大ファン。", "Ist echt ein Fan von schnellen Igeln.", "Adora alla follia i ricci veloci.", "날쌘 고슴도치를 무척 좋아합니다.", "เป็นแฟนพันธุ์แท้ของเจ้าเม่นสายฟ้า", "Ia meminati landak."));
            // This is the last row, at index 30, which makes 31 rows in all, one for each rowIds
            // member.
            Rows.Add(new Dog_Description_Room_0Row( "skin029", "Miki", "Enjoys knitting in the middle of the night.", "Disfruta tejer en medio de la noche.", "Adore tricoter au beau milieu de la nuit.", "Gosta de fazer tricô de madrugada.", "Любит вязать среди ночи.", "喜欢在半夜织毛衣。", "喜歡在半夜織毛衣。", "真夜中に編み物をするのが好き。", "Strickt gerne mitten in der Nacht.", "Ama lavorare a maglia nel cuore della notte.", "오밤중에 니트 짜기를 좋아합니다.", "ชอบการถักไหมพรมตอนกลางคืน", "Suka mengait pada tengah malam."));
        }
        /// <summary>
        /// Returns the one shared table. Reading this property is what first triggers the nested
        /// class's initialization, and so the construction of the table.
        /// </summary>
        public static Dog_Description_Room_0 Instance { get { return NestedDog_Description_Room_0.instance; } }
        /// <summary>
        /// Members take the default values 0 through 30 in declaration order. For example, skin029
        /// is 30, which is the index of the "Miki" row.
        /// </summary>
        public enum rowIds
        {
            TYPE, skin000, skin001, skin002, skin003, skin004, skin005, skin006, skin007, skin008, skin009, skin010, skin011, skin012, skin013, skin014, skin015, skin016, skin017, skin018, skin019, skin020, skin021, skin022, skin023, skin024, skin025, skin026, skin027, skin028, skin029
        }

        /// <summary>
        /// Holder class for the lazy singleton. Its static field is initialized the first time
        /// Instance reads it, not when the outer class is first touched.
        /// </summary>
        private class NestedDog_Description_Room_0
        {
            /// <summary>
            /// An explicit static constructor stops the runtime from marking the type
            /// beforefieldinit, so instance is created on first access rather than at some earlier,
            /// unspecified point.
            /// </summary>
            static NestedDog_Description_Room_0() {  }
            /// <summary>
            /// The runtime runs the type initializer once, so this single readonly instance is what
            /// every Instance call returns.
            /// </summary>
            internal static readonly Dog_Description_Room_0 instance = new Dog_Description_Room_0();
        }

        //GetGenRow returns the same data as GetRow, without the specific return type
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // Starts as null so that a failed lookup returns null to the caller instead of
            // throwing.
            IGoogle2uRow rowData = null;
            // Enum.Parse throws ArgumentException for a name that isn't a member.
            // ArgumentNullException and the list's ArgumentOutOfRangeException both derive from
            // ArgumentException, so the catch below covers null input and out-of-range positions
            // too.
            try
            {
                // The name is matched case-sensitively against rowIds and its integer value is
                // used as the list index. For example, "skin003" parses to 4, and Rows[4] is the
                // "Dots" row. Enum.Parse also accepts numeric text, so "5" yields Rows[5], the
                // skin004 row.
                rowData = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
            }
            catch (ArgumentException)
            {
                // Logs the rejected string and leaves rowData as null. Callers must check for
                // null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // Returns the row typed only as IGoogle2uRow, so callers that don't know the concrete
            // row class can still read columns through the interface.
            return rowData;
        }
        /// <summary>
        /// Typed-enum version of the lookup above. It skips string parsing and indexes Rows
        /// directly with the enum's integer value.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            // Null is the result if the try block does not assign a row.
            IGoogle2uRow rowData = null;
            try
            {
                // Valid members map to indices 0 through 30, so rowIds.TYPE gives the metadata row
                // and rowIds.skin010 gives Rows[11], "Suby".
                rowData = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            // Returns the row under the interface type. The underlying object is the same
            // Dog_Description_Room_0Row that GetRow returns.
            return rowData;
        }
        /// <summary>
        /// Same lookup as GetGenRow(rowIds), but it returns the concrete row type so callers can
        /// read its fields without a cast.
        /// </summary>
        public Dog_Description_Room_0Row GetRow(rowIds in_RowID)
        {
            // Null is the result if the try block does not assign a row.
            Dog_Description_Room_0Row rowData = null;
            try
            {
                // The enum value is the list position because the constructor adds rows in rowIds
                // order.
                rowData = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                // Logs the enum value together with the exception message.
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            // Returns the concrete row, or null if the lookup failed and was logged.
            return rowData;
        }
        /// <summary>
        /// String lookup with the concrete return type. It accepts the same inputs as
        /// GetGenRow(string): case-sensitive names such as "skin012", or numeric text.
        /// </summary>
        public Dog_Description_Room_0Row GetRow(string in_RowString)
        {
            // Stays null for an unknown name, an empty string, or null input.
            Dog_Description_Room_0Row rowData = null;
            try
            {
                // Parses the name to its rowIds value and uses that integer as the index. For
                // example, "TYPE" gives 0, and so the metadata row rather than a dog.
                rowData = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
            }
            catch (ArgumentException)
            {
                // The error names the string that failed, so typos in calling code show up in the
                // Unity console.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // Null is returned after any caught failure, so callers should check it before reading
            // fields.
            return rowData;
        }
    }
}
