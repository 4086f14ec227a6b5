/*
 * Drives the room selection screen: two linked LevelPage objects show neighbouring rooms, a
 * drop-down jumps to any room, and a detail panel shows price, cat and item counts, secret gems
 * and a stolen-dog countdown for the shown room. Init wires the static LevelPage callbacks once,
 * so every later page change is routed into UpdatePage, which picks the unlocked, coming-soon or
 * locked layout. Two coroutines poll PlayerPrefs and DateEvents keys for stealing state, one for
 * the page alerts and one for the shown room's dog. SelectRoom either loads an unlocked room
 * through CanvasManager or buys a locked one with gems.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google2u;
using TMPro;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class RoomSelectorUI : MonoBehaviour
{
	public LevelPage[] pages;

	public Transform[] PageCircles;

	public GameObject[] PageAlerts;

	public Transform PageIndexToken;

	public HyperDropDown DropDown;

	public Sprite ComingSoonSprite;

	/// <summary>
	/// Set while a room load is in flight so repeat taps don't start a second load; cleared by
	/// DisableSelectorOnLoad.
	/// </summary>
	private bool IsLoadingRoom;

	[SerializeField]
	private TextMeshProUGUI RoomNameLabel;

	[SerializeField]
	private TextMeshProUGUI RoomPriceLabel;

	[SerializeField]
	private TextMeshProUGUI CatNodesLabel;

	[SerializeField]
	private TextMeshProUGUI ItemsCountLabel;

	[SerializeField]
	private TextMeshProUGUI GoLabel;

	[SerializeField]
	private TextMeshProUGUI SoonLabel;

	[SerializeField]
	private ColorMirrorSwap[] swaps;

	public GameObject lockSprite;

	public GameObject itemsBadge;

	public GameObject badgeSpriteBG2;

	public GameObject dogsBadge;

	public GameObject badgeSpriteBG3;

	public UIDragger dragger;

	public PopUpManager popMngr;

	/// <summary>
	/// Guards the one-time wiring in Init, since OnEnable calls Init each time the screen opens.
	/// </summary>
	private bool Inited;

	public GameObject[] gemCounBG;

	public GameObject[] gemCountFG;

	/// <summary>
	/// Held so Init can stop the previous polling loop before starting another; otherwise each
	/// reopen would add a loop.
	/// </summary>
	private IEnumerator checkNotificationsRoutine;

	/// <summary>
	/// Held so DrawUnlockedRoom can stop the previous room's countdown before starting the new
	/// room's.
	/// </summary>
	private IEnumerator dogAndCounter;

	public Button catslots;

	public Button items;

	public DoggoUI uiDog;

	public GameObject uiDogAlert;

	public GameObject counter;

	public GameObject roomAlert;

	public TextMeshProUGUI counterTxt;

	public Sprite[] dogAnimation;

	public Image timerUI;

	public GameObject halfOFFGO;

	public GameObject freeGO;

	/// <summary>
	/// Popup to open once a room load finishes; set by SelectRoom and read by
	/// DisableSelectorOnLoad.
	/// </summary>
	public GameObject toLoadLater;

	/// <summary>
	/// The first call makes the first page current, hooks page changes to UpdatePage, subscribes
	/// ForcePage to the drop-down and shows one circle per room index up to TotalRooms; later calls
	/// only restart notification polling and close the drop-down.
	/// </summary>
	private void Init()
	{
		if (!Inited)
		{
			Inited = true;
			LevelPage.CurrentLevelPage = this.pages[0];
			LevelPage.PageChanged = this.UpdatePage;
			DropDown.OnButtonCall += ForcePage;
			for (int i = 0; i < PageCircles.Length; i++)
			{
				PageCircles[i].gameObject.SetActive(i <= RoomController.TotalRooms);
			}
			for (int j = 0; j <= RoomController.TotalRooms; j++)
			{
				PageAlerts[j].gameObject.SetActive(false);
			}
		}
		if (this.checkNotificationsRoutine != null)
		{
			StopCoroutine(this.checkNotificationsRoutine);
		}
		this.checkNotificationsRoutine = CheckNotifications();
		StartCoroutine(this.checkNotificationsRoutine);
		DropDown.Close();
	}

	/// <summary>
	/// Runs until stopped, once per second lighting the alert of each room whose stealing flag is
	/// set and whose stealing date has already passed.
	/// </summary>
	private IEnumerator CheckNotifications()
	{
		while (true)
		{
			for (int i = 0; i < RoomController.TotalRooms; i++)
			{
				if (PlayerPrefs.GetInt("IsStealingAtRoom_" + i) > 0 && DateEvents.GetDate("SteallingRoom_" + i) < UnbiasedTime.Instance.Now())
				{
					PageAlerts[i].gameObject.SetActive(true);
				}
				else
				{
					PageAlerts[i].gameObject.SetActive(false);
				}
			}
			yield return new WaitForSeconds(1f);
		}
	}

	/// <summary>
	/// Jumps to a page and redraws it; the two variants below also reveal a badge and play its
	/// triggered animation.
	/// </summary>
	public void SecretBFD(int page)
	{
		ForcePage(page);
		UpdatePage(page);
	}

	public void TotalItemsBFD(int page)
	{
		ForcePage(page);
		UpdatePage(page);
		itemsBadge.gameObject.SetActive(true);
		itemsBadge.GetComponent<Animator>().Play("BFD_BadgeTriggered");
	}

	public void NewSecretGemBFD(int page, int gem)
	{
		ForcePage(page);
		UpdatePage(page);
		// gem indexes gemCountFG directly, so it must be below that array's length.
		gemCountFG[gem].SetActive(true);
		gemCountFG[gem].GetComponent<Animator>().Play("BFD_BadgeTriggered");
	}

	/// <summary>
	/// Index picks a drop-down button whose stored index becomes the current page; the linked page
	/// then gets the neighbour on its side, e.g. page 3 with the current page right of its partner
	/// gives the partner page 2, otherwise 4.
	/// </summary>
	public void ForcePage(int Index)
	{
		LevelPage.CurrentLevelPage.CurrentPage = DropDown.buttons[Index].index;
		if (LevelPage.CurrentLevelPage.transform.position.x > LevelPage.CurrentLevelPage.LinkedPage.transform.position.x)
		{
			LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage - 1;
		}
		else
		{
			LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage + 1;
		}
		// Every page redraws its splash, then the drop-down is rebuilt so the selected button
		// follows.
		for (int i = 0; i < this.pages.Length; i++)
		{
			this.pages[i].DrawSplash();
		}
		DrawDropDown();
	}

	/// <summary>
	/// Rebuilds each room button: the current page's button is marked Selected, and rooms whose
	/// stealing time has run out get a sprite tag before the name.
	/// </summary>
	public void DrawDropDown()
	{
		for (int i = 0; i < RoomController.TotalRooms; i++)
		{
			HyperDropDown.eButtonState state = default(HyperDropDown.eButtonState);
			if (i == LevelPage.CurrentLevelPage.CurrentPage)
			{
				state = HyperDropDown.eButtonState.Selected;
			}
			if (PlayerPrefs.GetInt("IsStealingAtRoom_" + i) > 0 && DateEvents.GetDate("SteallingRoom_" + i) < UnbiasedTime.Instance.Now())
			{
				DropDown.SetButton(i, string.Concat("<sprite=34> ", LanguageWizard.GetGameRoomName(i)), i, state);
			}
			else
			{
				DropDown.SetButton(i, LanguageWizard.GetGameRoomName(i), i, state);
			}
		}
	}

	/// <summary>
	/// Makes each page re-run ForceToPage with the page it already shows.
	/// </summary>
	private void ForceReDrawPages(int LoadedRoom)
	{
		for (int i = 0; i < pages.Length; i++)
		{
			pages[i].ForceToPage(pages[i].CurrentPage);
		}
	}

	/// <summary>
	/// Each time the screen opens it shows the room the player is in, puts the linked page on the
	/// other side, and refreshes the panel and the drop-down.
	/// </summary>
	private void OnEnable()
	{
		Init();
		LevelPage.CurrentLevelPage.CurrentPage = RoomController.CurrentRoomID;
		// Same neighbour rule as ForcePage: a linked page to the right shows the next room,
		// otherwise the previous one.
		if (LevelPage.CurrentLevelPage.LinkedPage.transform.position.x > LevelPage.CurrentLevelPage.transform.position.x)
		{
			LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage + 1;
		}
		else
		{
			LevelPage.CurrentLevelPage.LinkedPage.CurrentPage = LevelPage.CurrentLevelPage.CurrentPage - 1;
		}
		LevelPage.CurrentLevelPage.DrawSplash();
		LevelPage.CurrentLevelPage.LinkedPage.DrawSplash();
		UpdatePage(RoomController.CurrentRoomID);
		DrawDropDown();
	}

	/// <summary>
	/// Unlocked rooms take priority; otherwise the page at PageLimit is the coming-soon slot and
	/// any other page is a locked room for sale.
	/// </summary>
	public void UpdatePage(int newPage)
	{
		if (RoomController.IsRoomUnlocked(newPage))
		{
			DrawUnlockedRoom(newPage);
		}
		else if (newPage == LevelPage.PageLimit)
		{
			DrawSoonRoom(newPage);
		}
		else
		{
			DrawLockedRoom(newPage);
		}
		UpdatePageCounter(newPage);
		RoomNameLabel.UpdateText(LanguageWizard.GetGameRoomName(newPage), 0);
	}

	public void ForceToPage(int direction)
	{
		for (int i = 0; i < this.pages.Length; i++)
		{
			this.pages[i].ForceToPage(direction);
		}
	}

	/// <summary>
	/// Hides the price, shows Go and enables the cat-slot and item buttons.
	/// </summary>
	private void DrawUnlockedRoom(int PageId)
	{
		RoomPriceLabel.transform.parent.gameObject.SetActive(false);
		this.GoLabel.gameObject.SetActive(true);
		this.CatNodesLabel.text = CatManager.GetTotalUnlockedCatsForRoom(PageId) + "/" + CatManager.MaxCats;
		this.ItemsCountLabel.transform.parent.gameObject.SetActive(true);
		this.DrawSecretGems(PageId);
		this.SoonLabel.gameObject.SetActive(false);
		catslots.interactable = true;
		items.interactable = true;
		// With every item unlocked only the count is shown plus a badge; otherwise count over
		// limit, e.g. 12 of 20 gives 12/20.
		if (ItemManager.GetTotalUnlockedItemsOnRoom(PageId) == ItemManager.RoomItemLimit[PageId])
		{
			ItemsCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(PageId).ToString();
			itemsBadge.SetActive(true);
		}
		else
		{
			ItemsCountLabel.text = ItemManager.GetTotalUnlockedItemsOnRoom(PageId) + "/" + ItemManager.RoomItemLimit[PageId].ToString();
			itemsBadge.SetActive(false);
		}
		for (int i = 0; i < swaps.Length; i++)
		{
			swaps[i].SetColor(true);
		}
		lockSprite.SetActive(false);
		// Restarting the coroutine on each redraw keeps only one countdown writing to the shared
		// timer widgets.
		if (dogAndCounter != null)
		{
			StopCoroutine(dogAndCounter);
		}
		dogAndCounter = CheckDogStuff(PageId);
		StartCoroutine(dogAndCounter);
		this.badgeSpriteBG2.SetActive(true);
		this.halfOFFGO.SetActive(false);
		this.freeGO.SetActive(false);
	}

	/// <summary>
	/// Shows one of three dog states from the room's PlayerPrefs and DateEvents keys: no stealing
	/// shows the dog, stealing in progress shows a counter, stealing finished shows the dog with
	/// alerts.
	/// </summary>
	private IEnumerator CheckDogStuff(int roomID)
	{
		this.uiDog.SetDog(PlayerPrefs.GetInt("ActiveDogAtRoom_" + roomID, 0), roomID);
		if (PlayerPrefs.GetInt("IsStealingAtRoom_" + roomID) <= 0)
		{
			this.uiDog.gameObject.SetActive(true);
			this.uiDogAlert.SetActive(false);
			this.counter.SetActive(false);
			this.roomAlert.SetActive(false);
		}
		if (PlayerPrefs.GetInt("IsStealingAtRoom_" + roomID) > 0 && DateEvents.GetDate("SteallingRoom_" + roomID) > UnbiasedTime.Instance.Now())
		{
			this.uiDog.gameObject.SetActive(false);
			this.uiDogAlert.SetActive(false);
			this.counter.SetActive(true);
			this.roomAlert.SetActive(false);
			int timeToReturn = PlayerPrefs.GetInt("StealingSecondsInRoom_" + roomID);
			int animationFrame = 2;
			// Every 0.25 s writes the seconds left and alternates two timer sprites picked by the
			// fraction of the stored duration left; with a duration of 100 and 30 s left, 0.3
			// falls under 0.45, so sprites 7 and 8 alternate, starting on 7 because animationFrame
			// starts at 2.
			while (DateEvents.GetDate("SteallingRoom_" + roomID) > UnbiasedTime.Instance.Now())
			{
				float secondsRemaining = (float)(DateEvents.GetDate("SteallingRoom_" + roomID) - UnbiasedTime.Instance.Now()).TotalSeconds;
				counterTxt.text = secondsRemaining.ToString("###,##0") + "s";
				if (secondsRemaining / (float)timeToReturn < 0.2f)
				{
					this.timerUI.sprite = this.dogAnimation[9 + animationFrame % 2];
					animationFrame++;
				}
				else if (secondsRemaining / (float)timeToReturn < 0.45f)
				{
					this.timerUI.sprite = this.dogAnimation[7 + animationFrame % 2];
					animationFrame++;
				}
				else if (secondsRemaining / (float)timeToReturn < 0.7f)
				{
					this.timerUI.sprite = this.dogAnimation[5 + animationFrame % 2];
					animationFrame++;
				}
				else
				{
					this.timerUI.sprite = this.dogAnimation[3 + animationFrame % 2];
					animationFrame++;
				}
				yield return new WaitForSeconds(0.25f);
			}
		}
		// Reached after the countdown loop ends, so once time runs out the same coroutine switches
		// to the alert state.
		if (PlayerPrefs.GetInt("IsStealingAtRoom_" + roomID) > 0 && DateEvents.GetDate("SteallingRoom_" + roomID) < UnbiasedTime.Instance.Now())
		{
			this.uiDog.gameObject.SetActive(true);
			this.uiDogAlert.SetActive(true);
			this.counter.SetActive(false);
			this.roomAlert.SetActive(true);
		}
		yield return null;
	}

	/// <summary>
	/// Shows the price and lock, disables the cat-slot and item buttons, and lists the room's item
	/// limit and the max cat count instead of progress.
	/// </summary>
	private void DrawLockedRoom(int PageId)
	{
		this.GoLabel.gameObject.SetActive(false);
		RoomPriceLabel.transform.parent.gameObject.SetActive(true);
		this.SoonLabel.gameObject.SetActive(false);
		catslots.interactable = false;
		items.interactable = false;
		// The tag depends on the previous room's items: all of them shows the free tag and hides
		// the price; at least half, halved with integer division so a limit of 15 needs 7, shows
		// the half-off tag with the price; fewer shows the price alone.
		if (ItemManager.GetTotalUnlockedItemsOnRoom(PageId - 1) >= ItemManager.RoomItemLimit[PageId - 1])
		{
			this.halfOFFGO.SetActive(false);
			this.freeGO.SetActive(true);
			RoomPriceLabel.gameObject.SetActive(false);
		}
		else if (ItemManager.GetTotalUnlockedItemsOnRoom(PageId - 1) >= ItemManager.RoomItemLimit[PageId - 1] / 2)
		{
			this.halfOFFGO.SetActive(true);
			this.freeGO.SetActive(false);
			RoomPriceLabel.gameObject.SetActive(true);
		}
		else
		{
			this.halfOFFGO.SetActive(false);
			this.freeGO.SetActive(false);
			RoomPriceLabel.gameObject.SetActive(true);
		}
		// The price text comes from GetRoomPrice whichever tag is shown.
		RoomPriceLabel.text = RoomController.GetRoomPrice(PageId) + "<sprite=26>";
		ItemsCountLabel.text = string.Empty + ItemManager.RoomItemLimit[PageId];
		CatNodesLabel.text = CatManager.MaxCats.ToString();
		ItemsCountLabel.transform.parent.gameObject.SetActive(true);
		this.DrawSecretGems(PageId);
		for (int i = 0; i < swaps.Length; i++)
		{
			swaps[i].SetColor(false);
		}
		lockSprite.SetActive(true);
		itemsBadge.SetActive(false);
		this.badgeSpriteBG2.SetActive(false);
		this.uiDog.gameObject.SetActive(false);
		this.counter.SetActive(false);
		this.roomAlert.SetActive(false);
	}

	/// <summary>
	/// Coming-soon page: placeholders instead of counts, lock shown, no price and both buttons
	/// disabled.
	/// </summary>
	private void DrawSoonRoom(int PageId)
	{
		this.GoLabel.gameObject.SetActive(false);
		RoomPriceLabel.transform.parent.gameObject.SetActive(false);
		this.SoonLabel.gameObject.SetActive(true);
		ItemsCountLabel.transform.parent.gameObject.SetActive(true);
		ItemsCountLabel.text = "??";
		CatNodesLabel.text = "??";
		catslots.interactable = false;
		items.interactable = false;
		for (int i = 0; i < swaps.Length; i++)
		{
			swaps[i].SetColor(true);
		}
		this.DrawSecretGems(PageId);
		lockSprite.SetActive(true);
		itemsBadge.SetActive(false);
		this.badgeSpriteBG2.SetActive(false);
		this.uiDog.gameObject.SetActive(false);
		this.counter.SetActive(false);
		this.roomAlert.SetActive(false);
		this.halfOFFGO.SetActive(false);
		this.freeGO.SetActive(false);
	}

	/// <summary>
	/// Shows one background slot per secret of the room, none for the PageLimit page, and fills a
	/// slot when its PlayerPrefs key equals 1.
	/// </summary>
	private void DrawSecretGems(int roomID)
	{
		int totalGems = ((roomID != LevelPage.PageLimit) ? ItemManager.RoomTotalSecrets[roomID] : 0);
		for (int i = 0; i < this.gemCounBG.Length; i++)
		{
			if (i < totalGems)
			{
				this.gemCounBG[i].SetActive(true);
				if (PlayerPrefs.GetInt("SecretGems_R" + roomID + "_S" + i) == 1)
				{
					this.gemCountFG[i].SetActive(true);
				}
				else
				{
					this.gemCountFG[i].SetActive(false);
				}
			}
			else
			{
				this.gemCounBG[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Passing null means nothing extra opens after the load.
	/// </summary>
	public void SelectRoom()
	{
		SelectRoom(null);
	}

	/// <summary>
	/// Acts on LevelPage.mainPage, not on the page passed to any earlier call.
	/// </summary>
	public void SelectRoom(GameObject go = null)
	{
		if (RoomController.IsRoomUnlocked(LevelPage.mainPage))
		{
			if (!IsLoadingRoom)
			{
				uiDog.gameObject.SetActive(false);
				IsLoadingRoom = true;
				CanvasManager.instance.transform.gameObject.SetActive(true);
				// DisableSelectorOnLoad runs when loading ends, hiding this screen and opening go
				// if one was given.
				CanvasManager.instance.CallCanvasLoadRoom(LevelPage.mainPage, DisableSelectorOnLoad);
				toLoadLater = go;
				SoundManager.instance.PlaySound(eSoundClips.Pop_Open);
			}
		}
		else
		{
			// The coming-soon page can't be bought.
			if (LevelPage.mainPage == LevelPage.PageLimit)
			{
				return;
			}
			// On success the room is unlocked, logged to Analytics with days since first login and
			// whether a purchase was ever made, and loaded straight away.
			if (Inventory.PurchaseWithGems(RoomController.GetRoomPrice(LevelPage.mainPage)))
			{
				RoomController.UnlockRoom(LevelPage.mainPage);
				SoundManager.instance.PlaySound(eSoundClips.Coin_3);
				PopUpManager.instance.CloseAll(-1);
				UnityEngine.Analytics.Analytics.CustomEvent("RoomPurchase", new Dictionary<string, object>
			{
				{ "Room", LevelPage.mainPage },
				{ "DaysAfterFirstLogin", (UnbiasedTime.Instance.Now() - DateEvents.GetDate("FirstLogin")).Days },
				{ "PremiumUser", (PlayerPrefs.GetInt("FirstPurchase", 0) != 0) ? "YES" : "NO" }
			});
				StoreUI.SetRoomDeal(LevelPage.mainPage);
				CanvasManager.instance.CallCanvasLoadRoom(LevelPage.mainPage, null);
				PopUpManager.instance.Back();
				SoundManager.instance.PlaySound(eSoundClips.BFD_regalo_abierto);
			}
			else
			{
				// Not enough gems: opens the store and hides this selector.
				CanvasManager.instance.EnableStore();
				base.gameObject.SetActive(false);
				SoundManager.instance.PlaySound(eSoundClips.Enter_Store);
			}
		}
	}

	/// <summary>
	/// Parks the index token on the page's circle; a page without a circle hides it.
	/// </summary>
	private void UpdatePageCounter(int Page)
	{
		if (Page < PageCircles.Length)
		{
			this.PageIndexToken.SetParent(this.PageCircles[Page]);
			this.PageIndexToken.localPosition = Vector3.zero;
			PageIndexToken.gameObject.SetActive(true);
		}
		else
		{
			PageIndexToken.gameObject.SetActive(false);
		}
	}

	private void DisableSelectorOnLoad()
	{
		this.IsLoadingRoom = false;
		this.gameObject.SetActive(false);
		if (toLoadLater != null)
		{
			PopUpManager.instance.CloseAllAndOpen(toLoadLater);
		}
	}

	/// <summary>
	/// If the shown room is already loaded, opens go at once; otherwise loads the room first and
	/// opens go afterwards through DisableSelectorOnLoad.
	/// </summary>
	public void ChangeRoomAndOpenUI(GameObject go)
	{
		if (LevelPage.mainPage == RoomController.CurrentRoomID)
		{
			PopUpManager.instance.CloseAllAndOpen(go);
		}
		else
		{
			SelectRoom(go);
		}
	}
}
