/*
 * Drives the dressing screen that previews an unlocked dog with a hat, a mask, a neck item and a
 * shirt slot. In shop mode it lists the locked catalogue items for the chosen tab and totals their
 * coin and gem price. In house mode it lists owned items and loads the dog's saved wear. Pending
 * choices live in the four selected fields, which CheckPrice, DressForShop, Buy and EquipItem all
 * read, so any change to them should be followed by CheckPrice. Saved wear goes through
 * BoutiqueManager, keyed by room and dog.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class BoutiqueWindow : MonoBehaviour
{
  /// <summary>
  /// Set only by the first window to be enabled; later instances leave it pointing at that first
  /// one.
  /// </summary>
  public static BoutiqueWindow instance;

  public Color redColor, purpleColor, yellowColor;

  [Header("Dressing")]
  public TextMeshProUGUI catName;
  public DoggoUI dogObj;
  public Image dresserIcon;
  public Sprite shop, house;
  public Color orangeCol, blueCol;
  public Image[] colorChangeOBJs;

  [Header("Item and selection")]
  public BoutiqueUISelected hatSlot;
  public BoutiqueUISelected faceSlot, neckSlot, shoesSlot;
  public Color selectedTypeColor, selectedObjectColor;
  [HideInInspector]
  public List<BoutiqueSObject> shopBoutiqueObjects = new List<BoutiqueSObject>();
  [HideInInspector]
  public List<BoutiqueSObject> ownBoutiqueObjects = new List<BoutiqueSObject>();

  [Header("Page Stuff")]
  public BoutiqueLogPage[] pagesShop;
  public UIDragger shopDragger;
  public GameObject noItemsShop, noItemsOwn;
  public Transform PageIndexToken;
  public Transform[] PageCircles;

  [Header("Buy Values")]
  public Image goldBtn;
  public Image plusBtn, gemsBtn, buyBtn, readyBtn;
  public TextMeshProUGUI goldTxt, gemsTxt;

  /// <summary>
  /// Index into CatManager.UnlockedCats, not a dog id; the dog id is UnlockedCats[catID].
  /// </summary>
  private int catID;
  [HideInInspector]
  public bool isShop;
  /// <summary>
  /// Current tab, read by SetShop, CreateLists, ItemSlotSelected, isCurrentlySelected and
  /// UnEquipObj.
  /// </summary>
  private eBoutiqueTypes actualShop;
  private BoutiqueSObject hatSObj, faceSObj, neckSObj, shoesSObj;
  [HideInInspector]
  public BoutiqueSObject selectedHat, selectedFace, selectedNeck, selectedShoes;
  [HideInInspector]
  public BoutiqueSlot actualSelected;
  private int premiumCost, goldCost;
  [HideInInspector]
  public List<BoutiqueSObject> allBoutiqueObjects;

  public GameObject shareNewLook;

  /// <summary>
  /// Set by Buy and EquipItem, and checked on disable to decide whether to offer sharing the new
  /// look.
  /// </summary>
  private bool changed;

  private void OnEnable()
  {
    if (instance == null)
    {
      instance = this;
    }
    // Paired with the removal in OnDisable; removing a fresh delegate still works because delegate
    // equality compares target and method.
    BoutiqueLogPage.PageChanged += new System.Action<int>(UpdatePageCounter);
    // Starts on the dog that is active in the current room, turning its stored id into its index
    // in the unlocked list.
    catID = CatManager.UnlockedCats.IndexOf(PlayerPrefs.GetInt("ActiveDogAtRoom_" + RoomController.CurrentRoomID, 0));
    // SetCat already dresses the dog and builds a tab; the calls after it reset to shop mode on
    // the Hat tab and clear every selection, so each opening starts with nothing pending.
    SetCat();
    isShop = true;
    actualShop = eBoutiqueTypes.Hat;
    SetShop(actualShop);
    DressForShop();
    UnequipAll();
    changed = false;
  }

  private void OnDisable()
  {
    BoutiqueLogPage.PageChanged -= new System.Action<int>(UpdatePageCounter);
    // The new-look prompt appears only if something was bought or equipped and the room's date
    // stored under this key is already in the past.
    if (changed && DateEvents.GetDate("SteallingRoom_" + RoomController.CurrentRoomID) < UnbiasedTime.Instance.Now())
    {
      shareNewLook.SetActive(true);
    }
  }

  /// <summary>
  /// Works from actualShop rather than bType, so callers set actualShop first.
  /// </summary>
  private void SetShop(eBoutiqueTypes bType)
  {
    SetColors(isShop);
    CreateLists(actualShop);
    ChangePage(0);
    noItemsShop.SetActive(false);
    noItemsOwn.SetActive(false);

    // && binds tighter than ||, so this reads as "the list for the current mode is empty".
    if (isShop && shopBoutiqueObjects.Count <= 0 || !isShop && ownBoutiqueObjects.Count <= 0)
    {
      shopDragger.gameObject.SetActive(false);
      if (isShop)
      {
        noItemsShop.SetActive(true);
      }
      else
      {
        noItemsOwn.SetActive(true);
      }
    }
    else
    {
      shopDragger.gameObject.SetActive(true);
    }
    // Refreshes the price labels and buttons for the current selections.
    CheckPrice();
  }

  /// <summary>
  /// Entry point for UI buttons; the int is cast straight to eBoutiqueTypes, so it has to be a
  /// valid tab value.
  /// </summary>
  public void SetShop(int value)
  {
    actualShop = (eBoutiqueTypes)value;
    SetShop(actualShop);
  }

  /// <summary>
  /// Besides OnEnable and ToggleShop, this is the only place isShop is assigned.
  /// </summary>
  private void SetColors(bool value)
  {
    isShop = value;
    for (int i = 0; i < colorChangeOBJs.Length; i++)
    {
      if (colorChangeOBJs[i] != null)
      {
        colorChangeOBJs[i].color = isShop ? orangeCol : blueCol;
      }
    }
    if (isShop)
    {
      dresserIcon.sprite = shop;
    }
    else
    {
      dresserIcon.sprite = house;
    }
  }
  private void SetCat()
  {
    // All four preview slots are cleared before redressing, because DressForShop only sets slots
    // that hold an item.
    dogObj.SetDog(CatManager.UnlockedCats[catID % CatManager.UnlockedCats.Count], -1);
    ExtensionMethods.UpdateText(catName, LanguageWizard.GetDogName(CatManager.UnlockedCats[catID], RoomController.CurrentRoomID), 7);

    dogObj.SetHat(-1);
    dogObj.SetMask(-1);
    dogObj.SetNeck(-1);
    dogObj.SetShoes(-1);

    SetColors(isShop);

    DressForShop();
    SetShop(actualShop);
  }

  /// <summary>
  /// value is a dog id; an id that is not among the unlocked dogs falls back to the first one.
  /// </summary>
  public void SetCat(int value)
  {
    if (CatManager.UnlockedCats.Contains(value))
    {
      catID = CatManager.UnlockedCats.IndexOf(value);
    }
    else
    {
      catID = 0;
    }
    SetCat();
  }

  public void NextCat()
  {
    catID = (catID + 1) % CatManager.UnlockedCats.Count;
    SetCat();
  }

  public void PreviousCat()
  {
    // Adding Count keeps the left side non-negative, since C# % keeps the sign of the dividend;
    // with 3 dogs and catID 0 this gives (3 + 0 - 1) % 3 = 2.
    catID = (CatManager.UnlockedCats.Count + catID - 1) % CatManager.UnlockedCats.Count;
    SetCat();
  }

  /// <summary>
  /// If Shop close this Inventory, if Inventory close Shop
  /// </summary>
  public void ToggleShop()
  {
    isShop = !isShop;
    // Selections are cleared before DressForShop, so shop mode opens empty while house mode
    // refills them from saved wear.
    UnequipAll();
    SetShop(actualShop);
    DressForShop();
  }

  /// <summary>
  /// Recomputes prices first so the check uses the current selections, and nothing is spent unless
  /// both currencies suffice. Only locked items are unlocked and worn; then the view switches mode
  /// and the scene dog redresses. Otherwise the popup closes and the currency store opens.
  /// </summary>
  public void Buy()
  {
    CheckPrice();
    if (goldCost <= Inventory.GetCoinCount() && premiumCost <= Inventory.GetGemCount())
    {
      Inventory.PurchaseWithCoins(goldCost);
      Inventory.PurchaseWithGems(premiumCost);
      BuyAndEquip(selectedHat);
      BuyAndEquip(selectedFace);
      BuyAndEquip(selectedNeck);
      BuyAndEquip(selectedShoes);
      // Now both totals are zero, since every bought item is unlocked.
      CheckPrice();
      ToggleShop();
      Doggo.instance.DressUp();
      changed = true;
      SoundManager.instance.PlaySound(eSoundClips.Coin_1);
      DogHappyness.instance.AddHappyness(100);
    }
    else
    {
      PopUpManager.instance.Back();
      CanvasManager.instance.EnableStore();
      SoundManager.instance.PlaySound(eSoundClips.Enter_Store);
    }
  }

  /// <summary>
  /// Totals only locked selections. A locked 50-coin hat, a locked 10-gem mask and an owned neck
  /// item give goldCost 50 and premiumCost 10, which shows both labels, the plus sign, and Buy
  /// instead of Ready.
  /// </summary>
  private void CheckPrice()
  {
    premiumCost = 0;
    goldCost = 0;

    AddPrice(selectedHat);
    AddPrice(selectedFace);
    AddPrice(selectedNeck);
    AddPrice(selectedShoes);

    if (premiumCost > 0)
    {
      // The TextMeshPro sprite tag appends an inline icon from the sprite asset.
      gemsTxt.text = premiumCost + "<sprite=26>";
      gemsBtn.gameObject.SetActive(true);
    }
    else
    {
      gemsBtn.gameObject.SetActive(false);
    }
    if (goldCost > 0)
    {
      goldTxt.text = goldCost + "<sprite=29>";
      goldBtn.gameObject.SetActive(true);
    }
    else
    {
      goldBtn.gameObject.SetActive(false);
    }
    if (premiumCost > 0 && goldCost > 0)
    {
      plusBtn.gameObject.SetActive(true);
    }
    else
    {
      plusBtn.gameObject.SetActive(false);
    }
    if (premiumCost <= 0 && goldCost <= 0)
    {
      readyBtn.gameObject.SetActive(true);
      buyBtn.gameObject.SetActive(false);
    }
    else
    {
      readyBtn.gameObject.SetActive(false);
      buyBtn.gameObject.SetActive(true);
    }
    // Buy turns red if either currency is short; the gem check can only add red, never undo the
    // coin check.
    buyBtn.color = selectedTypeColor;
    if (!Inventory.CanSpend(eCurrencyType.coin, goldCost))
    {
      goldBtn.color = redColor;
      buyBtn.color = redColor;
    }
    else
    {
      goldBtn.color = yellowColor;
    }

    if (!Inventory.CanSpend(eCurrencyType.gem, premiumCost))
    {
      gemsBtn.color = redColor;
      buyBtn.color = redColor;
    }
    else
    {
      gemsBtn.color = purpleColor;
    }
  }

  /// <summary>
  /// Owned items, and items priced in any other currency, add nothing.
  /// </summary>
  private void AddPrice(BoutiqueSObject bSlot)
  {
    if (bSlot != null && !BoutiqueManager.IsWereableUnlocked(bSlot))
    {
      if (bSlot.currency == eCurrencyType.gem)
      {
        premiumCost += bSlot.price;
      }
      else if (bSlot.currency == eCurrencyType.coin)
      {
        goldCost += bSlot.price;
      }
    }
  }

  /// <summary>
  /// Saves one slot: an owned item is stored by its catalogue index, null clears the slot with -1,
  /// and a locked item leaves the saved value as it was.
  /// </summary>
  private void Equip(BoutiqueSObject bSlot, eBoutiqueTypes bType)
  {
    if (bSlot != null)
    {
      if (BoutiqueManager.IsWereableUnlocked(bSlot))
      {
        // The wear key packs room and dog id together: room 2 and dog 7 give 2007.
        BoutiqueManager.SetCatWear(bSlot.type, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID], BoutiqueID(bSlot));
      }
    }
    else
    {
      BoutiqueManager.SetCatWear(bType, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID], -1);
    }
  }

  /// <summary>
  /// Unlocks and wears only items not yet owned; owned selections are skipped, so their saved wear
  /// is not rewritten here.
  /// </summary>
  private void BuyAndEquip(BoutiqueSObject bSlot)
  {
    if (bSlot != null)
    {
      if (!BoutiqueManager.IsWereableUnlocked(bSlot))
      {
        BoutiqueManager.UnlockWereable(bSlot.type, BoutiqueID(bSlot));
        BoutiqueManager.SetCatWear(bSlot.type, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID], BoutiqueID(bSlot));
      }
    }
  }

  /// <summary>
  /// Shows the tapped item on the preview dog for the current tab, moves the highlight from the
  /// previous slot to this one, and reprices.
  /// </summary>
  public void ItemSlotSelected(BoutiqueSlot value)
  {
    switch (actualShop)
    {
      case eBoutiqueTypes.Hat:
        selectedHat = value.GetSlotObj();
        hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
        dogObj.SetHat(BoutiqueID(selectedHat));
        break;

      case eBoutiqueTypes.Mask:
        selectedFace = value.GetSlotObj();
        faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
        dogObj.SetMask(BoutiqueID(selectedFace));
        break;

      case eBoutiqueTypes.Neck:
        selectedNeck = value.GetSlotObj();
        neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
        dogObj.SetNeck(BoutiqueID(selectedNeck));
        break;

      case eBoutiqueTypes.Shirt:
        selectedShoes = value.GetSlotObj();
        shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
        dogObj.SetShoes(BoutiqueID(selectedShoes));
        break;
    }
    if (actualSelected != null)
    {
      actualSelected.DeselectSlot();
    }
    actualSelected = value;
    actualSelected.SelectSlot();
    CheckPrice();
  }

  /// <summary>
  /// Compares by reference against the pending item of the current tab only, so items of other tabs
  /// give false.
  /// </summary>
  public bool isCurrentlySelected(BoutiqueSObject sObj)
  {
    switch (actualShop)
    {
      case eBoutiqueTypes.Hat:
        if (selectedHat == sObj)
        {
          return true;
        }
        break;
      case eBoutiqueTypes.Mask:
        if (selectedFace == sObj)
        {
          return true;
        }
        break;
      case eBoutiqueTypes.Neck:
        if (selectedNeck == sObj)
        {
          return true;
        }
        break;
      case eBoutiqueTypes.Shirt:
        if (selectedShoes == sObj)
        {
          return true;
        }
        break;
    }
    return false;
  }

  /// <summary>
  /// Shop mode shows the pending selections, while house mode first replaces them with the dog's
  /// saved wear. An empty slot is only cleared in the slot UI and not on the preview dog, so SetCat
  /// and ToggleShop clear the preview beforehand.
  /// </summary>
  private void DressForShop()
  {
    if (isShop)
    {
      dresserIcon.sprite = shop;
      if (selectedHat != null)
      {
        hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
        dogObj.SetHat(BoutiqueID(selectedHat));
      }
      else
      {
        hatSlot.Equip(null);
      }

      if (selectedFace != null)
      {
        faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
        dogObj.SetMask(BoutiqueID(selectedFace));
      }
      else
      {
        faceSlot.Equip(null);
      }

      if (selectedNeck != null)
      {
        neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
        dogObj.SetNeck(BoutiqueID(selectedNeck));
      }
      else
      {
        neckSlot.Equip(null);
      }

      if (selectedShoes != null)
      {
        shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
        dogObj.SetShoes(BoutiqueID(selectedShoes));
      }
      else
      {
        shoesSlot.Equip(null);
      }
    }
    else
    {
      dresserIcon.sprite = house;
      // Keeps catID in range if the unlocked list has shrunk.
      catID = catID % CatManager.UnlockedCats.Count;
      // A saved -1, or an index past the end of the catalogue, yields null.
      selectedHat = BoutiqueByID(eBoutiqueTypes.Hat, BoutiqueManager.GetCatWear(eBoutiqueTypes.Hat, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID]));
      selectedFace = BoutiqueByID(eBoutiqueTypes.Mask, BoutiqueManager.GetCatWear(eBoutiqueTypes.Mask, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID]));
      selectedNeck = BoutiqueByID(eBoutiqueTypes.Neck, BoutiqueManager.GetCatWear(eBoutiqueTypes.Neck, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID]));
      selectedShoes = BoutiqueByID(eBoutiqueTypes.Shirt, BoutiqueManager.GetCatWear(eBoutiqueTypes.Shirt, (RoomController.CurrentRoomID * 1000) + CatManager.UnlockedCats[catID]));

      if (selectedHat != null)
      {
        hatSlot.Equip(selectedHat.GetShopSprite(), selectedHat.baseColor);
        dogObj.SetHat(BoutiqueID(selectedHat));
      }
      else
      {
        hatSlot.Equip(null);
      }

      if (selectedFace != null)
      {
        faceSlot.Equip(selectedFace.GetShopSprite(), selectedFace.baseColor);
        dogObj.SetMask(BoutiqueID(selectedFace));
      }
      else
      {
        faceSlot.Equip(null);
      }

      if (selectedNeck != null)
      {
        neckSlot.Equip(selectedNeck.GetShopSprite(), selectedNeck.baseColor);
        dogObj.SetNeck(BoutiqueID(selectedNeck));
      }
      else
      {
        neckSlot.Equip(null);
      }

      if (selectedShoes != null)
      {
        shoesSlot.Equip(selectedShoes.GetShopSprite(), selectedShoes.baseColor);
        dogObj.SetShoes(BoutiqueID(selectedShoes));
      }
      else
      {
        shoesSlot.Equip(null);
      }
    }
  }

  /// <summary>
  /// Saves all four slots for the current room and dog; Equip skips locked selections.
  /// </summary>
  public void EquipItem()
  {
    Equip(selectedHat, eBoutiqueTypes.Hat);
    Equip(selectedFace, eBoutiqueTypes.Mask);
    Equip(selectedNeck, eBoutiqueTypes.Neck);
    Equip(selectedShoes, eBoutiqueTypes.Shirt);
    Doggo.instance.DressUp();
    changed = true;
  }

  private void UnequipAll()
  {

    // UnEquipObj casts 0 to 3 to eBoutiqueTypes.
    UnEquipObj(0);
    UnEquipObj(1);
    UnEquipObj(2);
    UnEquipObj(3);

    // Clears the preview again, whichever cases UnEquipObj matched.
    dogObj.SetHat(-1);
    dogObj.SetMask(-1);
    dogObj.SetNeck(-1);
    dogObj.SetShoes(-1);
  }

  public void UnEquipObj(int objID)
  {
    eBoutiqueTypes bType = (eBoutiqueTypes)objID;
    switch (bType)
    {
      case eBoutiqueTypes.Hat:
        selectedHat = null;
        hatSlot.Unequip();
        dogObj.SetHat(-1);
        break;

      case eBoutiqueTypes.Mask:
        selectedFace = null;
        faceSlot.Unequip();
        dogObj.SetMask(-1);
        break;

      case eBoutiqueTypes.Neck:
        selectedNeck = null;
        neckSlot.Unequip();
        dogObj.SetNeck(-1);
        break;

      case eBoutiqueTypes.Shirt:
        selectedShoes = null;
        shoesSlot.Unequip();
        dogObj.SetShoes(-1);
        break;
    }
    // The highlighted slot belongs to the current tab, so it is deselected only when that tab is
    // cleared; actualSelected itself stays set.
    if (bType == actualShop && actualSelected != null)
    {
      actualSelected.DeselectSlot();
    }
    CheckPrice();
  }

  /// <summary>
  /// Sends every page to the same page index and redraws it; the argument is a target page, so 0
  /// returns to the first page.
  /// </summary>
  public void ChangePage(int PagesToMove)
  {
    for (int i = 0; i < pagesShop.Length; i++)
    {
      pagesShop[i].ForceToPage((PagesToMove));
      pagesShop[i].DrawItems();
    }
  }

  private void UpdatePageCounter(int Page)
  {
    // Reparenting onto the circle and zeroing the local position puts the token at the circle's
    // origin.
    PageIndexToken.SetParent(PageCircles[Page]);
    PageIndexToken.localPosition = Vector3.zero;
  }

  private void SetCircles()
  {
    // Uses integer division, and every circle up to and including count stays on. For example, 12
    // items at 6 per page give count 2, so circles 0 to 2 are shown.
    int count = isShop ? shopBoutiqueObjects.Count / BoutiqueLogPage.totalSlots : ownBoutiqueObjects.Count / BoutiqueLogPage.totalSlots;
    for (int i = 0; i < PageCircles.Length; i++)
    {
      if (i > count)
      {
        PageCircles[i].gameObject.SetActive(false);
      }
      else
      {
        PageCircles[i].gameObject.SetActive(true);
      }
    }
  }

  /// <summary>
  /// Points allBoutiqueObjects at the catalogue for the tab, tints that tab's slot, and then splits
  /// the catalogue by ownership.
  /// </summary>
  public void CreateLists(eBoutiqueTypes type)
  {
    switch (type)
    {
      case eBoutiqueTypes.Hat:
        allBoutiqueObjects = BoutiqueManager.Hats.Clothes;
        hatSlot.SetColor(selectedTypeColor);
        break;
      case eBoutiqueTypes.Mask:
        allBoutiqueObjects = BoutiqueManager.Masks.Clothes;
        faceSlot.SetColor(selectedTypeColor);
        break;
      case eBoutiqueTypes.Neck:
        allBoutiqueObjects = BoutiqueManager.Necks.Clothes;
        neckSlot.SetColor(selectedTypeColor);
        break;
      case eBoutiqueTypes.Shirt:
        allBoutiqueObjects = BoutiqueManager.Shoes.Clothes;
        shoesSlot.SetColor(selectedTypeColor);
        break;
    }
    // Drops the highlight reference because both lists are rebuilt.
    actualSelected = null;
    shopBoutiqueObjects.Clear();
    ownBoutiqueObjects.Clear();

    for (int i = 0; i < allBoutiqueObjects.Count; i++)
    {
      // i is the catalogue index, the same number BoutiqueID returns.
      if (BoutiqueManager.IsWereableUnlocked(type, i))
      {
        ownBoutiqueObjects.Add(allBoutiqueObjects[i]);
      }
      else if (allBoutiqueObjects[i].isNew)
      {
        // New locked items go to the front, each later one ahead of the earlier; new items A then
        // B end up in the order B, A.
        shopBoutiqueObjects.Insert(0, allBoutiqueObjects[i]);
      }
      else
      {
        shopBoutiqueObjects.Add(allBoutiqueObjects[i]);
      }
    }
    SetCircles();
  }

  /// <summary>
  /// Inverse of BoutiqueByID: returns the item's index in the catalogue for its own type, or -1 if
  /// it is absent. -1 is also the "none" value the preview setters take.
  /// </summary>
  public int BoutiqueID(BoutiqueSObject bSObj)
  {
    switch (bSObj.type)
    {
      case eBoutiqueTypes.Hat:
        if (BoutiqueManager.Hats.Clothes.Contains(bSObj))
        {
          return BoutiqueManager.Hats.Clothes.IndexOf(bSObj);
        }
        break;
      case eBoutiqueTypes.Mask:
        if (BoutiqueManager.Masks.Clothes.Contains(bSObj))
        {
          return BoutiqueManager.Masks.Clothes.IndexOf(bSObj);
        }
        break;
      case eBoutiqueTypes.Neck:
        if (BoutiqueManager.Necks.Clothes.Contains(bSObj))
        {
          return BoutiqueManager.Necks.Clothes.IndexOf(bSObj);
        }
        break;
      case eBoutiqueTypes.Shirt:
        if (BoutiqueManager.Shoes.Clothes.Contains(bSObj))
        {
          return BoutiqueManager.Shoes.Clothes.IndexOf(bSObj);
        }
        break;
    }
    return -1;
  }

  /// <summary>
  /// Returns null for negative ids and for ids past the end of the catalogue, so a saved -1 means
  /// no item.
  /// </summary>
  public static BoutiqueSObject BoutiqueByID(eBoutiqueTypes type, int id)
  {
    if (id < 0)
    {
      return null;
    }
    switch (type)
    {
      case eBoutiqueTypes.Hat:
        if (BoutiqueManager.Hats.Clothes.Count > id)
        {
          return BoutiqueManager.Hats.Clothes[id];
        }
        break;
      case eBoutiqueTypes.Mask:
        if (BoutiqueManager.Masks.Clothes.Count > id)
        {
          return BoutiqueManager.Masks.Clothes[id];
        }
        break;
      case eBoutiqueTypes.Neck:
        if (BoutiqueManager.Necks.Clothes.Count > id)
        {
          return BoutiqueManager.Necks.Clothes[id];
        }
        break;
      case eBoutiqueTypes.Shirt:
        if (BoutiqueManager.Shoes.Clothes.Count > id)
        {
          return BoutiqueManager.Shoes.Clothes[id];
        }
        break;
    }
    return null;
  }
}
