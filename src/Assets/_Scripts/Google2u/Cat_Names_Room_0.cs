// Auto-generated file. Do not edit!
namespace Google2u
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using UnityEngine;
    
    [Serializable]
    public class Cat_Names_Room_0Row : IGoogle2uRow
    	{
			public string _EN;
			public string _SP;
			public string _FR;
			public string _pt_BR;
			public string _RU;
			public string _CN_Simplified;
			public string _CN_Taiwan;
			public string _CN_HongKong;
			public string _JPN;
			public string _GER;
			public string _ITA;
			public string _KOR;
			public string _THAI;
			public string _MY;
			//--- Methods ---//
            public Cat_Names_Room_0Row(string __Cats, string __EN, string __SP, string __FR, string __pt_BR, string __RU, string __CN_Simplified, string __CN_Taiwan, string __CN_HongKong, string __JPN, string __GER, string __ITA, string __KOR, string __THAI, string __MY)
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

		     	public int Length
            { get { return 14 ; } }
	
		    public string this[int i_Index]
		    {
		        get { return GetStringDataByIndex(i_Index); }
		    }

			public string GetStringDataByIndex(int index)
        	{
				string t_strData = string.Empty;
				
				switch (index)
				{
                    case 0:
    						t_strData = _EN.ToString();
    						break;
	                case 1:
    						t_strData = _SP.ToString();
    						break;
	                case 2:
    						t_strData = _FR.ToString();
    						break;
	                case 3:
    						t_strData = _pt_BR.ToString();
    						break;
	                case 4:
    						t_strData = _RU.ToString();
    						break;
	                case 5:
    						t_strData = _CN_Simplified.ToString();
    						break;
	                case 6:
    						t_strData = _CN_Taiwan.ToString();
    						break;
	                case 7:
    						t_strData = _CN_HongKong.ToString();
    						break;
	                case 8:
    						t_strData = _JPN.ToString();
    						break;
	                case 9:
    						t_strData = _GER.ToString();
    						break;
	                case 10:
    						t_strData = _ITA.ToString();
    						break;
	                case 11:
    						t_strData = _KOR.ToString();
    						break;
	                case 12:
    						t_strData = _THAI.ToString();
    						break;
	                case 13:
    						t_strData = _MY.ToString();
    						break;
                    default:
                        break;
                }
				return t_strData;
	    	    }
			
	
			public string GetStringData(string colID)
        	{
				string t_strData = string.Empty;

				switch (colID)
				{
					case "EN":
    						t_strData = _EN.ToString();
    						break;
    					case "SP":
    						t_strData = _SP.ToString();
    						break;
    					case "FR":
    						t_strData = _FR.ToString();
    						break;
    					case "pt_BR":
    						t_strData = _pt_BR.ToString();
    						break;
    					case "RU":
    						t_strData = _RU.ToString();
    						break;
    					case "CN_Simplified":
    						t_strData = _CN_Simplified.ToString();
    						break;
    					case "CN_Taiwan":
    						t_strData = _CN_Taiwan.ToString();
    						break;
    					case "CN_HongKong":
    						t_strData = _CN_HongKong.ToString();
    						break;
    					case "JPN":
    						t_strData = _JPN.ToString();
    						break;
    					case "GER":
    						t_strData = _GER.ToString();
    						break;
    					case "ITA":
    						t_strData = _ITA.ToString();
    						break;
    					case "KOR":
    						t_strData = _KOR.ToString();
    						break;
    					case "THAI":
    						t_strData = _THAI.ToString();
    						break;
    					case "MY":
    						t_strData = _MY.ToString();
    						break;
					default:
						break;
				}


				return t_strData;
			}
			
			public override string ToString()
            {
                string t_strRetVal = string.Empty;
				
				t_strRetVal += "{EN : " + _EN.ToString() + "} ";
				t_strRetVal += "{SP : " + _SP.ToString() + "} ";
				t_strRetVal += "{FR : " + _FR.ToString() + "} ";
				t_strRetVal += "{pt_BR : " + _pt_BR.ToString() + "} ";
				t_strRetVal += "{RU : " + _RU.ToString() + "} ";
				t_strRetVal += "{CN_Simplified : " + _CN_Simplified.ToString() + "} ";
				t_strRetVal += "{CN_Taiwan : " + _CN_Taiwan.ToString() + "} ";
				t_strRetVal += "{CN_HongKong : " + _CN_HongKong.ToString() + "} ";
				t_strRetVal += "{JPN : " + _JPN.ToString() + "} ";
				t_strRetVal += "{GER : " + _GER.ToString() + "} ";
				t_strRetVal += "{ITA : " + _ITA.ToString() + "} ";
				t_strRetVal += "{KOR : " + _KOR.ToString() + "} ";
				t_strRetVal += "{THAI : " + _THAI.ToString() + "} ";
				t_strRetVal += "{MY : " + _MY.ToString() + "} ";

                return t_strRetVal;
            }

			}
	
    public sealed class Cat_Names_Room_0 : IGoogle2uDB
    	{
    		public enum rowIds
    		{
                skin000,                skin001,                skin002,                skin003,                skin004,                skin005,                skin006,                skin007,                skin008,                skin009,                skin010,                skin011,                skin012,                skin013,                skin014,                skin015,                skin016,                skin017,                skin018,                skin019,                skin020,                skin021,                skin022,                skin023,                skin024,                skin025,                skin026,                skin027,                skin028,                skin029,                skin030
            }

    		public string[] rowNames = {"skin000","skin001","skin002","skin003","skin004","skin005","skin006","skin007","skin008","skin009","skin010","skin011","skin012","skin013","skin014","skin015","skin016","skin017","skin018","skin019","skin020","skin021","skin022","skin023","skin024","skin025","skin026","skin027","skin028","skin029","skin030"};
            public List<Cat_Names_Room_0Row> Rows = new List<Cat_Names_Room_0Row>();
			private Cat_Names_Room_0()
			{
				Rows.Add( new Cat_Names_Room_0Row("skin000", "Guapo", "Guapo", "Guapo", "Guapo", "Гуапо", "瓜波", "瓜普", "瓜寶", "イケメン", "Guapo", "Guapo", "구아포", "ควาโป", "Guapo"));
				Rows.Add( new Cat_Names_Room_0Row("skin001", "Sandi", "Sandi", "Sandi", "Melan", "Полосатик", "桑迪", "珊迪", "三弟", "サンディ", "Melonie", "Cocomerina", "산디", "แซนดี้", "Sandi"));
				Rows.Add( new Cat_Names_Room_0Row("skin002", "Yin", "Yin", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin003", "Yang", "Yang", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin004", "Tori", "Tori", "Tori", "Tori", "Тори", "托里", "托裡", "多利", "トリ", "Tori", "Tori", "토리", "ทอรี่", "Tori"));
				Rows.Add( new Cat_Names_Room_0Row("skin005", "Cleo", "Cleo", "Cléo", "Cléo", "Клео", "克莱奥", "克萊奧", "克莉歐", "クレオ", "Cleo", "Cleo", "클레오", "คลีโอ", "Cleo"));
				Rows.Add( new Cat_Names_Room_0Row("skin006", "Neal D.", "Neal D.", "Neal D.", "Astro", "Блестяшка", "尼尔", "尼爾迪", "尼爾德", "ニール・D", "Harald L.", "Neal D.", "닐 D.", "นีล ดี", "Neal D."));
				Rows.Add( new Cat_Names_Room_0Row("skin007", "Bowtie", "Bowtie", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin008", "Ghost", "Ghost", "Fantôme", "Fantasma", "Призрак", "幽灵", "幽靈", "小鬼", "ゴースト", "Geisti", "Fantasma", "유령", "โกสต์", "Hantu"));
				Rows.Add( new Cat_Names_Room_0Row("skin009", "Matú", "Matú", "Matou", "Siam", "Мату", "马都", "馬圖", "饅頭", "マツ", "Matú", "Matù", "마투", "มาตู", "Matú"));
				Rows.Add( new Cat_Names_Room_0Row("skin010", "Tigrito", "Tigrito", "Tigrito", "Tigrinho", "Тигрито", "奇瑞多", "特里戈多", "虎毛", "トラ", "Tigrito", "Tigrotto", "티그리토", "ติกริโต", "Tigrito"));
				Rows.Add( new Cat_Names_Room_0Row("skin011", "Cubo", "Cubo", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin012", "Rábano", "Rábano", "Rabano", "Nacrista", "Рабано", "莱巴诺", "若巴諾", "臘八", "ラディッシュ", "Rábano", "Ravanello", "라바노", "ราบาโน", "Rábano"));
				Rows.Add( new Cat_Names_Room_0Row("skin013", "Salem", "Salem", "Salem", "Salem", "Салем", "塞勒姆", "賽勒姆", "塞勒姆", "サレム", "Salem", "Salem", "살렘", "ซาเล็ม", "Salem"));
				Rows.Add( new Cat_Names_Room_0Row("skin014", "Jacques", "Jacques", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin015", "John", "John", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin016", "Nube", "Nube", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin017", "Almalinda", "Almalinda", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin018", "XIX", "XIX", "XIX", "XIX", "XIX", "十九", "十九", "十九", "XIX", "XIX", "XIX", "XIX", "สิบเก้า", "XIX"));
				Rows.Add( new Cat_Names_Room_0Row("skin019", "Sakura", "Sakura", "Sakura", "Cereja", "Сакура", "樱花", "小櫻", "小櫻", "桜", "Sakura", "Sakura", "벚꽃", "ซากุระ", "Sakura"));
				Rows.Add( new Cat_Names_Room_0Row("skin020", "Snooze", "Snooze", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin021", "Glue", "Glue", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin022", "Rue", "Rue", "Ruru", "Ruêro", "Ру", "小鲁", "盧爾", "阿路", "ルー", "Streuner", "Ru", "루", "รูว์", "Rue"));
				Rows.Add( new Cat_Names_Room_0Row("skin023", "Pixel", "Pixel", "Pixel", "Pixel", "Пиксель", "皮克索", "皮克索", "皮克索", "ピクセル", "Pixel", "Pixel", "픽셀", "พิกเซล", "Piksel"));
				Rows.Add( new Cat_Names_Room_0Row("skin024", "Chester", "Chester", "Chester", "Pipoca", "Честер", "贾斯特", "賈斯特", "傑斯特", "チェスター", "Käsli", "Chester", "체스터", "เชสเตอร์", "Chester"));
				Rows.Add( new Cat_Names_Room_0Row("skin025", "Nestor", "Nestor", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin026", "Cheto", "Cheto", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin027", "Carbono", "Carbono", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin028", "Papu", "Papu", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin029", "Obsara", "Obsara", "", "", "", "", "", "", "", "", "", "", "", ""));
				Rows.Add( new Cat_Names_Room_0Row("skin030", "Risotto", "Risotto", "", "", "", "", "", "", "", "", "", "", "", ""));
			}
    		
            public static Cat_Names_Room_0 Instance
            {
                get
                {
                    return NestedCat_Names_Room_0.instance;
                }
            }
            private class NestedCat_Names_Room_0 {
                static NestedCat_Names_Room_0() {}
                internal static readonly Cat_Names_Room_0 instance = new Cat_Names_Room_0();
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

			public Cat_Names_Room_0Row GetRow(rowIds in_RowID) 
            {
                Cat_Names_Room_0Row t_Row = null;
                try
                {
                    t_Row = Rows[(int)in_RowID];   
                }
                catch (KeyNotFoundException knfe)
                { Debug.LogError(in_RowID + " not found: " + knfe.Message); }
                return t_Row;
            }

            public Cat_Names_Room_0Row GetRow(string in_RowString) 
            {
                Cat_Names_Room_0Row t_Row = null;
                try
                {
                    t_Row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
                }
                catch (ArgumentException)
                { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
                return t_Row;
             			}
            
        	}
} // end namespace
