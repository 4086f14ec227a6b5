/*
 * The saved or device language decides both which table column text is read from and which TMP
 * font and material pack are loaded from Resources. The font and material pack are loaded lazily
 * and cached in static fields. SetLanguage saves a new language, drops those caches and raises
 * LanguageChanged, so subscribed labels redraw and reload the font on first access. Text lookups
 * either switch on the language to a named column or turn it into a column index for
 * GetStringDataByIndex. Unlisted languages fall back to English text and the default font.
 */
using System;
using UnityEngine;
using Google2u;

#region Wizard Lables
public static class LanguageWizard
{
    #region Properties
    /// <summary>
    /// These back the lazy properties below; a null field means the asset is loaded again on next
    /// access, which SetLanguage relies on.
    /// </summary>
    public static FontMaterialPack _MaterialPack;
    public static TMPro.TMP_FontAsset _MainFont;
    public static TMPro.TMP_FontAsset _CurrentFont;
    #endregion
    #region Fonts
    //get a material pack by this, every font has it's own material pack, a material pack its composed of 16 materials
    public static FontMaterialPack MaterialPack
    {
        get
        {
            // Loaded for whatever language is current at first access; a later language change
            // only reaches here after SetLanguage replaces this field.
            if (_MaterialPack == null)
                _MaterialPack = Resources.Load<FontMaterialPack>(GetResourcesFontPackPath());
            return _MaterialPack;
        }
    }
    //main font
    public static TMPro.TMP_FontAsset MainFont
    {
        get
        {
            // Always the default font, whatever the language.
            if (_MainFont == null)
                _MainFont = Resources.Load<TMPro.TMP_FontAsset>("TmProFonts/MainFont/Relay-Bold SDF");
            return _MainFont;
        }
    }
    //get the current font based on the localization
    public static TMPro.TMP_FontAsset CurrentFont
    {
        get
        {
            // Null after SetLanguage, so the first label redraw after a change loads the new
            // language's font here.
            if (_CurrentFont == null)
                _CurrentFont = Resources.Load<TMPro.TMP_FontAsset>(GetResourcesFontPath());
            return _CurrentFont;
        }
    }
    //get the location of the material pack
    public static string GetResourcesFontPackPath()
    {
        // Keep these cases in step with GetResourcesFontPath so each font is paired with its own
        // pack. Faroese shares the Chinese pack, and unlisted languages get the default pack.
        switch (currentLanguage)
        {

            case SystemLanguage.Japanese:
                return "TmProFonts/Japan/MaterialPack";
            case SystemLanguage.Thai:
                return "TmProFonts/Thai/MaterialPack";
            case SystemLanguage.Korean:
                return "TmProFonts/Korean/MaterialPack";
            case SystemLanguage.Chinese:
            case SystemLanguage.ChineseSimplified:
            case SystemLanguage.ChineseTraditional:
            case SystemLanguage.Faroese:
                return "TmProFonts/Chinesse/MaterialPack";
            case SystemLanguage.Russian:
                return "TmProFonts/Russian/MaterialPack";
            default:
                return "TmProFonts/MainFont/MaterialPack";
        }
    }
    //get the location of the current font
    public static string GetResourcesFontPath()
    {
        // Languages not listed here, such as English or Spanish, use the default Relay-Bold font,
        // whose asset name SetLanguage checks before unloading anything.
        switch (currentLanguage)
        {

            case SystemLanguage.Japanese:
                return "TmProFonts/Japan/Boku2-Bold SDF";
            case SystemLanguage.Thai:
                return "TmProFonts/Thai/TH-Kodchasal-Regular SDF";
            case SystemLanguage.Korean:
                return "TmProFonts/Korean/Typo_DodamM SDF";
            case SystemLanguage.Chinese:
            case SystemLanguage.ChineseSimplified:
            case SystemLanguage.ChineseTraditional:
            case SystemLanguage.Faroese:
                return "TmProFonts/Chinesse/DroidSansFallback SDF";
            case SystemLanguage.Russian:
                return "TmProFonts/Russian/Bitter-Bold SDF";
            default:
                return "TmProFonts/MainFont/Relay-Bold SDF";
        }
    }
    #endregion

    #region Language Manipulations
    /// <summary>
    /// Only IsSystemLanguageSupported reads this list, and only for the device language. The
    /// commented numbers are positions in this array, not the column indices from GetLanguageID:
    /// Japanese is 02 here but 7 there.
    /// </summary>
    public static SystemLanguage[] supportedLanguages = new SystemLanguage[]{
         SystemLanguage.English //00
        ,SystemLanguage.Spanish //01
        ,SystemLanguage.Japanese //02
        ,SystemLanguage.Korean //03
        ,SystemLanguage.French //04
        ,SystemLanguage.German //05
        ,SystemLanguage.Italian //06
        ,SystemLanguage.Russian //07
        ,SystemLanguage.Portuguese //08
        ,SystemLanguage.Thai
    };
    /// <summary>
    /// The same Chinese-variant-plus-Faroese grouping used for the Chinese font, with Japanese
    /// added.
    /// </summary>
    public static SystemLanguage[] nonSpaces = new SystemLanguage[]{
         SystemLanguage.Chinese
        ,SystemLanguage.Japanese
        ,SystemLanguage.ChineseSimplified
        ,SystemLanguage.ChineseTraditional
        ,SystemLanguage.Faroese
    };
    //Player preferences, saved language
    public static SystemLanguage currentLanguage
    {
        get
        {
            // The saved choice wins; without one the device language is returned, and it is not
            // saved until something sets this property.
            if (PlayerPrefs.HasKey("SAVED_LANGUAGE"))
                return (SystemLanguage)PlayerPrefs.GetInt("SAVED_LANGUAGE");
            return Application.systemLanguage;
        }
        // Only writes the pref: cached fonts stay and no event fires, so switch languages at
        // runtime through SetLanguage.
        set { PlayerPrefs.SetInt("SAVED_LANGUAGE", (int)value); }
    }

    /// <summary>
    /// This is a static event, so subscribers must remove themselves, as the label components do in
    /// OnDisable, or they stay referenced after they are gone.
    /// </summary>
    public static event LanguageEvent LanguageChanged;
    public delegate void LanguageEvent();
    #endregion

    #region Databases
    /// <summary>
    /// Maps the current language to a column of the Game row. Chinese and ChineseSimplified share
    /// the simplified column, Catalan reads _MY, and anything unlisted, Faroese included, gets
    /// English.
    /// </summary>
    public static string GetGameText(Game.rowIds id)
    {
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Game.Instance.GetRow(id)._EN;
            case SystemLanguage.Spanish:
                return Game.Instance.GetRow(id)._SP;
            case SystemLanguage.French:
                return Game.Instance.GetRow(id)._FR;
            case SystemLanguage.Portuguese:
                return Game.Instance.GetRow(id)._pt_BR;
            case SystemLanguage.Russian:
                return Game.Instance.GetRow(id)._RU;
            case SystemLanguage.German:
                return Game.Instance.GetRow(id)._GER;
            case SystemLanguage.Chinese:
                return Game.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return Game.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseTraditional:
                return Game.Instance.GetRow(id)._CN_Taiwan;
            case SystemLanguage.Japanese:
                return Game.Instance.GetRow(id)._JPN;
            case SystemLanguage.Italian:
                return Game.Instance.GetRow(id)._ITA;
            case SystemLanguage.Korean:
                return Game.Instance.GetRow(id)._KOR;
            case SystemLanguage.Thai:
                return Game.Instance.GetRow(id)._THAI;
            case SystemLanguage.Catalan:
                return Game.Instance.GetRow(id)._MY;
            default:
                return Game.Instance.GetRow(id)._EN;
        }
    }
    /// <summary>
    /// This string-keyed overload uses the same language-to-column mapping; the row lookup itself
    /// is left to Game.GetRow.
    /// </summary>
    public static string GetGameText(string id)
    {
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Game.Instance.GetRow(id)._EN;
            case SystemLanguage.Spanish:
                return Game.Instance.GetRow(id)._SP;
            case SystemLanguage.French:
                return Game.Instance.GetRow(id)._FR;
            case SystemLanguage.Portuguese:
                return Game.Instance.GetRow(id)._pt_BR;
            case SystemLanguage.Russian:
                return Game.Instance.GetRow(id)._RU;
            case SystemLanguage.Chinese:
                return Game.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return Game.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseTraditional:
                return Game.Instance.GetRow(id)._CN_Taiwan;
            case SystemLanguage.Japanese:
                return Game.Instance.GetRow(id)._JPN;
            case SystemLanguage.Italian:
                return Game.Instance.GetRow(id)._ITA;
            case SystemLanguage.Korean:
                return Game.Instance.GetRow(id)._KOR;
            case SystemLanguage.German:
                return Game.Instance.GetRow(id)._GER;
            case SystemLanguage.Thai:
                return Game.Instance.GetRow(id)._THAI;
            case SystemLanguage.Catalan:
                return Game.Instance.GetRow(id)._MY;
            default:
                return Game.Instance.GetRow(id)._EN;
        }
    }
    /// <summary>
    /// Applies the same language-to-column mapping to the Store table instead of the Game table.
    /// </summary>
    public static string GetStoreText(string id)
    {
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Store.Instance.GetRow(id)._EN;
            case SystemLanguage.Spanish:
                return Store.Instance.GetRow(id)._SP;
            case SystemLanguage.French:
                return Store.Instance.GetRow(id)._FR;
            case SystemLanguage.Portuguese:
                return Store.Instance.GetRow(id)._pt_BR;
            case SystemLanguage.Russian:
                return Store.Instance.GetRow(id)._RU;
            case SystemLanguage.Chinese:
                return Store.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return Store.Instance.GetRow(id)._CN_Simplified;
            case SystemLanguage.ChineseTraditional:
                return Store.Instance.GetRow(id)._CN_Taiwan;
            case SystemLanguage.Japanese:
                return Store.Instance.GetRow(id)._JPN;
            case SystemLanguage.Italian:
                return Store.Instance.GetRow(id)._ITA;
            case SystemLanguage.Korean:
                return Store.Instance.GetRow(id)._KOR;
            case SystemLanguage.German:
                return Store.Instance.GetRow(id)._GER;
            case SystemLanguage.Thai:
                return Store.Instance.GetRow(id)._THAI;
            case SystemLanguage.Catalan:
                return Store.Instance.GetRow(id)._MY;
            default:
                return Store.Instance.GetRow(id)._EN;
        }
    }

    /// <summary>
    /// The id equal to LevelPage.PageLimit shows as "???" without touching the table. Any other id
    /// indexes RoomNames.Rows directly, so it must be within the table.
    /// </summary>
    public static string GetGameRoomName(int id)
    {
        if (id == LevelPage.PageLimit)
            return "???";
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return RoomNames.Instance.Rows[id]._EN;
            case SystemLanguage.Spanish:
                return RoomNames.Instance.Rows[id]._SP;
            case SystemLanguage.French:
                return RoomNames.Instance.Rows[id]._FR;
            case SystemLanguage.Portuguese:
                return RoomNames.Instance.Rows[id]._pt_BR;
            case SystemLanguage.Russian:
                return RoomNames.Instance.Rows[id]._RU;
            case SystemLanguage.German:
                return RoomNames.Instance.Rows[id]._GER;
            case SystemLanguage.Chinese:
                return RoomNames.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return RoomNames.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.ChineseTraditional:
                return RoomNames.Instance.Rows[id]._CN_Taiwan;
            case SystemLanguage.Japanese:
                return RoomNames.Instance.Rows[id]._JPN;
            case SystemLanguage.Italian:
                return RoomNames.Instance.Rows[id]._ITA;
            case SystemLanguage.Korean:
                return RoomNames.Instance.Rows[id]._KOR;
            case SystemLanguage.Thai:
                return RoomNames.Instance.Rows[id]._THAI;
            case SystemLanguage.Catalan:
                return RoomNames.Instance.Rows[id]._MY;
            default:
                return RoomNames.Instance.Rows[id]._EN;
        }
    }

    /// <summary>
    /// Converts the language by its enum name to the same-named member of e_languageNmbr, so it
    /// depends on matching names. A language with no match makes Enum.Parse throw, and the result
    /// falls back to index 0.
    /// </summary>
    public static int GetLanguageITT(SystemLanguage value)
    {
        try
        {
            return (int)Enum.Parse(typeof(e_languageNmbr), value.ToString());
        }
        catch
        {
            return 0; //English!!
        }

    }

    //this is been changed, not now
    public static string GetDogName(int id, int room)
    {
        // A custom name stored under a key built from both numbers overrides the table: dog 3 in
        // room 1 uses DOGCUSTOMNAME_3Room_1.
        if (PlayerPrefs.HasKey("DOGCUSTOMNAME_" + id + "Room_" + room))
            return PlayerPrefs.GetString("DOGCUSTOMNAME_" + id + "Room_" + room);

        // Each room has its own name table, and an unknown room logs a warning and reads room 0's
        // table. Unlike the descriptions, the column index here comes from e_languageNmbr, not
        // GetLanguageID.
        switch (room)
        {
            case 0:
                return Dog_Names_Room_0.Instance.Rows[id].GetStringDataByIndex(GetLanguageITT(currentLanguage));
            case 1:
                return Dog_Names_Room_1.Instance.Rows[id].GetStringDataByIndex(GetLanguageITT(currentLanguage));
            case 2:
                return Dog_Names_Room_2.Instance.Rows[id].GetStringDataByIndex(GetLanguageITT(currentLanguage));
            case 3:
                return Dog_Names_Room_3.Instance.Rows[id].GetStringDataByIndex(GetLanguageITT(currentLanguage));
            default:
                Debug.LogWarning("YOU SHOULD ADD THE NAMES AT THE LANGUAGE WIZARD!!");
                return Dog_Names_Room_0.Instance.Rows[id].GetStringDataByIndex(GetLanguageITT(currentLanguage));
        }
    }

    public static string GetDogDescription(int id, int room)
    {
        // Rows and columns are both shifted by one here: dog 2 in Japanese reads row 3 at column 7
        // + 1 = 8.
        switch (room)
        {
            case 0:
                return Dog_Description_Room_0.Instance.Rows[id + 1].GetStringDataByIndex(GetCurrentLanguageID() + 1);
            case 1:
                return Dog_Description_Room_1.Instance.Rows[id + 1].GetStringDataByIndex(GetCurrentLanguageID() + 1);
            case 2:
                return Dog_Description_Room_2.Instance.Rows[id + 1].GetStringDataByIndex(GetCurrentLanguageID() + 1);
            case 3:
                return Dog_Description_Room_3.Instance.Rows[id + 1].GetStringDataByIndex(GetCurrentLanguageID() + 1);
            default:
                Debug.LogWarning("YOU SHOULD ADD THE NAMES AT THE LANGUAGE WIZARD!!");
                return Dog_Description_Room_0.Instance.Rows[id + 1].GetStringDataByIndex(GetCurrentLanguageID() + 1);
        }
    }

    public static string GetCatName(int id)
    {
        // A custom name stored under CATCUSTOMNAME_ plus the id takes precedence over every
        // language.
        if (PlayerPrefs.HasKey("CATCUSTOMNAME_" + id))
            return PlayerPrefs.GetString("CATCUSTOMNAME_" + id);
        // Unlike the game and store lookups, Faroese here reads the _CN_HongKong column rather
        // than falling back to English.
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Cat_Names.Instance.Rows[id]._EN;
            case SystemLanguage.Spanish:
                return Cat_Names.Instance.Rows[id]._SP;
            case SystemLanguage.French:
                return Cat_Names.Instance.Rows[id]._FR;
            case SystemLanguage.Portuguese:
                return Cat_Names.Instance.Rows[id]._pt_BR;
            case SystemLanguage.Russian:
                return Cat_Names.Instance.Rows[id]._RU;
            case SystemLanguage.Chinese:
                return Cat_Names.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return Cat_Names.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.German:
                return Cat_Names.Instance.Rows[id]._GER;
            case SystemLanguage.ChineseTraditional:
                return Cat_Names.Instance.Rows[id]._CN_Taiwan;
            case SystemLanguage.Japanese:
                return Cat_Names.Instance.Rows[id]._JPN;
            case SystemLanguage.Italian:
                return Cat_Names.Instance.Rows[id]._ITA;
            case SystemLanguage.Korean:
                return Cat_Names.Instance.Rows[id]._KOR;
            case SystemLanguage.Thai:
                return Cat_Names.Instance.Rows[id]._THAI;
            case SystemLanguage.Catalan:
                return Cat_Names.Instance.Rows[id]._MY;
            case SystemLanguage.Faroese:
                return Cat_Names.Instance.Rows[id]._CN_HongKong;
            default:
                return Cat_Names.Instance.Rows[id]._EN;
        }
    }

    #region the cat mementos to win win!! 
    //this is for landscape
    public static string GetMementoDescription(int id)
    {
        // Uses the same mapping as cat names, including Faroese to _CN_HongKong.
        switch (currentLanguage)
        {
            case SystemLanguage.English:
                return Cat_Mementos.Instance.Rows[id]._EN;
            case SystemLanguage.Spanish:
                return Cat_Mementos.Instance.Rows[id]._SP;
            case SystemLanguage.French:
                return Cat_Mementos.Instance.Rows[id]._FR;
            case SystemLanguage.Portuguese:
                return Cat_Mementos.Instance.Rows[id]._pt_BR;
            case SystemLanguage.German:
                return Cat_Mementos.Instance.Rows[id]._GER;
            case SystemLanguage.Russian:
                return Cat_Mementos.Instance.Rows[id]._RU;
            case SystemLanguage.Chinese:
                return Cat_Mementos.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.ChineseSimplified:
                return Cat_Mementos.Instance.Rows[id]._CN_Simplified;
            case SystemLanguage.ChineseTraditional:
                return Cat_Mementos.Instance.Rows[id]._CN_Taiwan;
            case SystemLanguage.Japanese:
                return Cat_Mementos.Instance.Rows[id]._JPN;
            case SystemLanguage.Italian:
                return Cat_Mementos.Instance.Rows[id]._ITA;
            case SystemLanguage.Korean:
                return Cat_Mementos.Instance.Rows[id]._KOR;
            case SystemLanguage.Thai:
                return Cat_Mementos.Instance.Rows[id]._THAI;
            case SystemLanguage.Catalan:
                return Cat_Mementos.Instance.Rows[id]._MY;
            case SystemLanguage.Faroese:
                return Cat_Mementos.Instance.Rows[id]._CN_HongKong;
            default:
                return Cat_Mementos.Instance.Rows[id]._EN;
        }
    }

    public static string GetRandomMementoMessage()
    {
        return "NO MEMENTO MESSAGE";
    }

    //Final message
    public static string GetRandomFinalMementoMessage()
    {
        return "NO MEMENTO MESSAGE 2!!";
    }
    #endregion

    //get description from the collection rooms
    public static string GetItemDescription(int id, int room)
    {
        // Rows are indexed by id without the +1 used for dog descriptions, but columns are still
        // shifted: item 4 in Spanish reads row 4 at column 1 + 1 = 2. An id at or past the row
        // count returns a placeholder naming the id instead of indexing.
        switch (room)
        {
            case 0:
                if (id < Room_0.Instance.Rows.Count)
                    return Room_0.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
                return "Missing id description: " + id;
            case 1:
                if (id < Room_1.Instance.Rows.Count)
                    return Room_1.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
                return "Missing id description: " + id;
            case 2:
                if (id < Room_2.Instance.Rows.Count)
                    return Room_2.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
                return "Missing id description: " + id;
            case 3:
                if (id < Room_3.Instance.Rows.Count)
                    return Room_3.Instance.Rows[id].GetStringDataByIndex(GetCurrentLanguageID() + 1);
                return "Missing id description: " + id;
            // Rooms other than 0 to 3 get a fixed English string whatever the language.
            default:
                return "Cute cats am I right?";
        }
    }
    //get the share hash for twitter or etx
    public static string GetShareHash()
    {
        // Ends with #Android on Android and #iOS on every other platform, the editor included.
        return " #Chichens @GameStudio www.gamestudio.example/game/chichens/install " + (Application.platform == RuntimePlatform.Android ? "#Android" : "#iOS");
    }
    //on this case this is a lage switch/case the real useful is down and the real code is "LanguageWizard.currentLanguage=x" set the language
    #endregion

    #region fonts
    public static void SetLanguage(SystemLanguage LanguageID)
    {
        // Saves first so that the path lookups below and the redraws fired at the end all see the
        // new language.
        currentLanguage = LanguageID;
        Debug.Log(_CurrentFont != null ? _CurrentFont.name : "null");
        // The default font is only dereferenced, not unloaded, since MainFont loads that same
        // asset path. Any other font is unloaded together with the cached material pack.
        if (_CurrentFont == null || _CurrentFont.name == "Relay-Bold SDF")
            _CurrentFont = null;
        else
        {
            Resources.UnloadAsset(_CurrentFont);
            _CurrentFont = null;
            if (_MaterialPack != null)
                Resources.UnloadAsset(_MaterialPack);
        }
        // The pack is reloaded at once, while the font stays null until CurrentFont loads it when
        // the first listener redraws.
        _MaterialPack = Resources.Load<FontMaterialPack>(GetResourcesFontPackPath());
        // Subscribed labels run their DrawText here, reading CurrentFont and MaterialPack for the
        // new language.
        if (LanguageChanged != null)
            LanguageChanged();
    }
    #endregion

    #region get the names
    /// <summary>
    /// These are column indices for GetStringDataByIndex callers, which add 1. Chinese,
    /// ChineseSimplified and Faroese all map to 5, and unlisted languages map to 0, English.
    /// </summary>
    public static int GetLanguageID(SystemLanguage language)
    {
        switch (language)
        {
            case SystemLanguage.English: return 0;
            case SystemLanguage.Spanish: return 1;
            case SystemLanguage.French: return 2;
            case SystemLanguage.Portuguese: return 3;
            case SystemLanguage.Russian: return 4;
            case SystemLanguage.ChineseSimplified: return 5;
            case SystemLanguage.ChineseTraditional: return 6;
            case SystemLanguage.Chinese: return 5;
            case SystemLanguage.Faroese: return 5;
            case SystemLanguage.Japanese: return 7;
            case SystemLanguage.German: return 8;
            case SystemLanguage.Italian: return 9;
            case SystemLanguage.Korean: return 10;
            case SystemLanguage.Thai: return 11;
            case SystemLanguage.Catalan: return 12;
            default: return 0;
        }
    }
    public static int GetCurrentLanguageID()
    {
        return GetLanguageID(currentLanguage);
    }


    #endregion
    ////the languages sends in ingles what an IDIOT, HOW would I know the supported language!!
    public static bool IsSystemLanguageSupported()
    {
        // Checks the device language, not the saved choice. Chinese variants are absent from
        // supportedLanguages, so a Chinese device returns false even though text and fonts exist
        // for it.
        for (int a = 0; a < supportedLanguages.Length; a++)
        {
            if (Application.systemLanguage == supportedLanguages[a])
                return true;
        }
        return false;
    }
}
#endregion
