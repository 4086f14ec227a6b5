/*
 * Gathers the game's shared enums and two serializable data structs. TravelMessage bundles a step
 * number, a text row reference and display options, including when to show the text (onShowText)
 * and which arrow to draw (showArrow). languageFlag pairs a SystemLanguage with a flag sprite. The
 * remaining enums name sounds, emitters, menus, currencies, teams, languages and other categories.
 * Most members take implicit sequential values, so their integers depend on declaration order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public struct TravelMessage
{
    public int step;
    public Google2u.Game.rowIds text;
    public string rowID;
    [Tooltip("NOT NEEDED")]
    public GameObject windowToShow;
    /// <summary>
    /// Unity stores enum fields as integers, so reordering the members of onShowText or showArrow
    /// would change which option a saved TravelMessage refers to.
    /// </summary>
    public onShowText when;
    public bool tapAnywhereDismiss;
    public bool canDismiss;
    public bool callMessageAfter;
    public showArrow arrow;
}

public enum eAnimalEvents
{
    GemDog,
}

[System.Serializable]

public enum eBoutiqueTypes
{
    Hat,
    Mask,
    Neck,
    Shirt
}

public enum eCatInteraction
{
    Normal,
    Feed,
    Pet,
    Wash
}
public enum eCatMenus
{
    Portal, Interactable, Mood
}
public enum eCatPart
{
    eyes,
    mouth
}

public enum eCurrencyType
{
    coin,
    gem,
    fiat,
    free
}

public enum eEmitterType
{
    Bubbles,
    Dirt,
    Heart,
    Poof,
    TapDust,
    PoofGemdog
}

public enum eGameChats
{
    main = 0,
    uppper = 1
}

public enum eItemTypes
{
    grounded,
    hangeable
}

public enum eMementoTypes
{
    universal,
    grounded,
    hangeable
}

public enum eMenuCategories
{
    Catalogue,
    Items,
    Shop,
    Rooms,
    NewCat,
    Boutique,
    DailyReward,
    Safe,
    Share,
    Settings
}

public enum eProductType
{
    none,
    cat
}

public enum eSoundClips
{
    Bell,
    Cabin_Ambience,
    Chomp,
    Coin_1,
    Coin_2,
    Coin_3,
    Coin_get,
    Enter_Store,
    GemDog_Close,
    GemDog_Open,
    Kleptocats_2_c,
    KleptoCats_2_Itro,
    KleptoCats_2_Loop,
    Logo_HB_Melodia,
    Meow_1,
    Meow_2,
    ITEM_POOF,
    Pop_Close,
    Pop_Open,
    Portal_Close,
    Portal_Loop,
    Potal_Open,
    Puff_1,
    Puff_2,
    Purchase_Success,
    Purr,
    Share,
    BFD_background_loop,
    BFD_caja_de_gato,
    BFD_caja_de_gato_2,
    BFD_caja_de_gato_3,
    BFD_close,
    BFD_close_2,
    BFD_gato_nuevo,
    BFD_loop_regalo_abierto,
    BFD_open,
    BFD_open_2,
    BFD_puzzle_destapado,
    BFD_puzzle_pad,
    BFD_puzzle_piece,
    BFD_regalo_abierto,
    BFD_regalo_abierto_2,
    BFD_regalo_entra,
    /// <summary>
    /// Later members keep counting on from here, so BFD_ITEM is one more than this_is_not_real;
    /// inserting or removing any member above shifts every later value.
    /// </summary>
    this_is_not_real,


    BFD_ITEM,
    BFD_MEMENTO,
BFD_GOLD,
BFD_LOOP_END,
BFD_LOOP,

    TAP_DUST_RR1_POST,
    TAP_DUST_RR2_POST,
    TAP_DUST_RR3_POST,
    TAP_HARD_RR1_POST,
    TAP_HARD_RR2_POST,
    TAP_HARD_RR3_POST,
    TAP_METAL_LOUD_RR1_POST,
    TAP_METAL_LOUD_RR2_POST,
    TAP_METAL_LOUD_RR3_POST,
    TAP_METAL_SOFT_RR1_POST,
    TAP_METAL_SOFT_RR2_POST,
    TAP_METAL_SOFT_RR3_POST,
    TAP_POOP_RR1_POST,
    TAP_POOP_RR2_POST,
    TAP_POOP_RR3_POST,
    TAP_POP_RR1_POST,
    TAP_POP_RR2_POST,
    TAP_SOFT_RR1_POST,
    TAP_SOFT_RR2_POST,
    TAP_SOFT_RR3_POST,
    TAP_SQUISHY_RR1_POST,
    TAP_SQUISHY_RR2_POST,
    TAP_SQUISHY_RR3_POST,
    BFD_NEWCAT_BUTTON_END,
    BFD_NEWCAT_LOOP_A,
    BFD_NEWCAT_BUTTON_OPEN,
    BFD_NEWCAT_LOOP_B,
    Bark_1,
    Bark_2,
    Bark_3,
    Bark_4,
    Bark_5,
    Bark_6,
    Bark_7,
    Bark_8,
    Double_Bark,
    Growl_1,
    P_CRYSTAL_TAP_RR4,
    P_PUZZLE_SOLVE,
    P_ALCHADEMY_PUZZLE,
    P_AlchademyClick_01,
    P_AlchademyClick_02,
    P_AlchademyClick_03,
    P_CATBERRIES_Shark,
    P_PUZZLE_FAIL,
    ITEM_SPAWN1, ITEM_SPAWN2
}



public enum eSwipeDirection
{
    /// <summary>
    /// Values run clockwise from Up, 0 through 7, so Down is 4 and LeftUp is 7.
    /// </summary>
    Up, UpRight, Right, RightDown, Down, DownLeft, Left, LeftUp
}

public enum eTeams
{
    red, yellow, blue, rensavia
}

[SerializeField]
public enum eTheftTypes
{
    /// <summary>
    /// Item = GenericItem makes Item an alias with value 0, so the two compare equal and ToString
    /// on 0 may return either name.
    /// </summary>
    GenericItem, Memento, Gold, Other, Selfie, Boutique, NewDog, Item = GenericItem
}

[SerializeField]
public enum e_TypeOfReward
{
    none,
    give50Coins,
    getCatBack,
    getotherReward,
    premiumChest
}

public enum e_languageNmbr
{
    English,
    Spanish,
    French,
    Portuguese,
    Russian,
    /// <summary>
    /// Chinese and Faroese alias ChineseSimplified at 5. ChineseTraditional continues from the last
    /// value, so it is 6, and Catalan ends at 12.
    /// </summary>
    ChineseSimplified, Chinese = 5, Faroese = 5,
    ChineseTraditional,
    Japanese,
    German,
    Italian,
    Korean,
    Thai,
    Catalan
}
[System.Serializable]
public struct languageFlag
{
    public SystemLanguage language;
   public Sprite flag;
}

public enum onShowText
{
    catSent,
    catBack,
    objectplaced,
    onCall
}

public enum showArrow
{
    /// <summary>
    /// Explicit values pin each arrow to a fixed integer, 0 through 4, whatever order the members
    /// are listed in.
    /// </summary>
    none = 0,
    top = 1,
    bottomRight = 2,
    bottomLeft = 3,
    other = 4
}
