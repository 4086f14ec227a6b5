// Auto-generated file. Do not edit!
namespace Google2u
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using UnityEngine;
    
    public sealed class Cat_Names : IGoogle2uDB
    	{
    		public enum rowIds
    		{
                skin000,                skin001,                skin002,                skin003,                skin004,                skin005,                skin006,                skin007,                skin008,                skin009,                skin010,                skin011,                skin012,                skin013,                skin014,                skin015,                skin016,                skin017,                skin018,                skin019,                skin020,                skin021,                skin022,                skin023,                skin024,                skin025,                skin026,                skin027,                skin028,                skin029,                skin030
            }

    		public string[] rowNames = {"skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029","skin030"};
            public List<Cat_NamesRow> Rows = new List<Cat_NamesRow>();
			private Cat_Names()
			{
				Rows.Add( new Cat_NamesRow("skin000", "Guapo", "Guapo", "Guapo", "Guapo", "Гуапо", "瓜波", "瓜普", "瓜寶", "イケメン", "Guapo", "Guapo", "구아포", "ควาโป", "Guapo"));
				Rows.Add( new Cat_NamesRow("skin001", "Sandi", "Sandi", "Sandi", "Melan", "Полосатик", "桑迪", "珊迪", "三弟", "サンディ", "Melonie", "Cocomerina", "산디", "แซนดี้", "Sandi"));
				Rows.Add( new Cat_NamesRow("skin002", "Yin", "Yin", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin003", "Yang", "Yang", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin004", "Tori", "Tori", "Tori", "Tori", "Тори", "托里", "托裡", "多利", "トリ", "Tori", "Tori", "토리", "ทอรี่", "Tori"));
				Rows.Add( new Cat_NamesRow("skin005", "Cleo", "Cleo", "Cléo", "Cléo", "Клео", "克莱奥", "克萊奧", "克莉歐", "クレオ", "Cleo", "Cleo", "클레오", "คลีโอ", "Cleo"));
				Rows.Add( new Cat_NamesRow("skin006", "Neal D.", "Neal D.", "Neal D.", "Astro", "Блестяшка", "尼尔", "尼爾迪", "尼爾德", "ニール・D", "Harald L.", "Neal D.", "닐 D.", "นีล ดี", "Neal D."));
				Rows.Add( new Cat_NamesRow("skin007", "Bowtie", "Bowtie", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin008", "Ghost", "Ghost", "Fantôme", "Fantasma", "Призрак", "幽灵", "幽靈", "小鬼", "ゴースト", "Geisti", "Fantasma", "유령", "โกสต์", "Hantu"));
				Rows.Add( new Cat_NamesRow("skin009", "Matú", "Matú", "Matou", "Siam", "Мату", "马都", "馬圖", "饅頭", "マツ", "Matú", "Matù", "마투", "มาตู", "Matú"));
				Rows.Add( new Cat_NamesRow("skin010", "Tigrito", "Tigrito", "Tigrito", "Tigrinho", "Тигрито", "奇瑞多", "特里戈多", "虎毛", "トラ", "Tigrito", "Tigrotto", "티그리토", "ติกริโต", "Tigrito"));
				Rows.Add( new Cat_NamesRow("skin011", "Cubo", "Cubo", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin012", "Rábano", "Rábano", "Rabano", "Nacrista", "Рабано", "莱巴诺", "若巴諾", "臘八", "ラディッシュ", "Rábano", "Ravanello", "라바노", "ราบาโน", "Rábano"));
				Rows.Add( new Cat_NamesRow("skin013", "Salem", "Salem", "Salem", "Salem", "Салем", "塞勒姆", "賽勒姆", "塞勒姆", "サレム", "Salem", "Salem", "살렘", "ซาเล็ม", "Salem"));
				Rows.Add( new Cat_NamesRow("skin014", "Jacques", "Jacques", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin015", "John", "John", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin016", "Nube", "Nube", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin017", "Almalinda", "Almalinda", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin018", "XIX", "XIX", "XIX", "XIX", "XIX", "十九", "十九", "十九", "XIX", "XIX", "XIX", "XIX", "สิบเก้า", "XIX"));
				Rows.Add( new Cat_NamesRow("skin019", "Sakura", "Sakura", "Sakura", "Cereja", "Сакура", "樱花", "小櫻", "小櫻", "桜", "Sakura", "Sakura", "벚꽃", "ซากุระ", "Sakura"));
				Rows.Add( new Cat_NamesRow("skin020", "Snooze", "Snooze", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin021", "Glue", "Glue", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin022", "Rue", "Rue", "Ruru", "Ruêro", "Ру", "小鲁", "盧爾", "阿路", "ルー", "Streuner", "Ru", "루", "รูว์", "Rue"));
				Rows.Add( new Cat_NamesRow("skin023", "Pixel", "Pixel", "Pixel", "Pixel", "Пиксель", "皮克索", "皮克索", "皮克索", "ピクセル", "Pixel", "Pixel", "픽셀", "พิกเซล", "Piksel"));
				Rows.Add( new Cat_NamesRow("skin024", "Chester", "Chester", "Chester", "Pipoca", "Честер", "贾斯特", "賈斯特", "傑斯特", "チェスター", "Käsli", "Chester", "체스터", "เชสเตอร์", "Chester"));
				Rows.Add( new Cat_NamesRow("skin025", "Nestor", "Nestor", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin026", "Cheto", "Cheto", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin027", "Carbono", "Carbono", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin028", "Papu", "Papu", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin029", "Obsara", "Obsara", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_NamesRow("skin030", "Risotto", "Risotto", "", "", "", "", "", "", "", "", "", "", "", ""));
			}
    		
            public static Cat_Names Instance
            {
                get
                {
                    return NestedCat_Names.instance;
                }
            }
            private class NestedCat_Names {
                static NestedCat_Names() {}
                internal static readonly Cat_Names instance = new Cat_Names();
            }
			
            public IGoogle2uRow GetGenRow(string in_RowString) 
            {
                IGoogle2uRow t_Row = null;
                try
                {
                t_Row = (IGoogle2uRow)Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
                }
                catch (ArgumentException)
                { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
                return t_Row;
             			}
			
			public IGoogle2uRow GetGenRow(rowIds in_RowID) 
            {
                IGoogle2uRow t_Row = null;
                try
                {
                    t_Row = (IGoogle2uRow)Rows[(int)in_RowID];   
                }
                catch (KeyNotFoundException knfe)
                { Debug.LogError(in_RowID + " not found: " + knfe.Message); }
                return t_Row;
            }

			public Cat_NamesRow GetRow(rowIds in_RowID) 
            {
                Cat_NamesRow t_Row = null;
                try
                {
                    t_Row = Rows[(int)in_RowID];   
                }
                catch (KeyNotFoundException knfe)
                { Debug.LogError(in_RowID + " not found: " + knfe.Message); }
                return t_Row;
            }

            public Cat_NamesRow GetRow(string in_RowString) 
            {
                Cat_NamesRow t_Row = null;
                try
                {
                    t_Row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
                }
                catch (ArgumentException)
                { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
                return t_Row;
             			}
            
        	}
}
