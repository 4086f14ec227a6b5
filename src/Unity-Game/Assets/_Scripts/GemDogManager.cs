/*
 * Schedules the gem dog, a daily visitor that opens a store. The next trigger time is saved
 * through DateEvents. SetGemDogFutureData moves it to 10:10 on the following day, increments a
 * count and sets the GemDogNotified flag. Each room load calls OnGemDogPlaced, which places the
 * dog at the room's GemDogNode when "DailyRewardUsed" is 0 or missing. Once TravelCount reaches 9,
 * FixedUpdate runs CheckGemDogTimes every 30 seconds to reschedule and refresh the timer label.
 * Opening the store waits until CatIsBack returns false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using System;

public class GemDogManager : MonoBehaviour
{
	public GemDogNotification Notification;
	private const string fixeddecimals = "F0";
	const string GemDogKey = "GEMDOG_";

	public GemDogUI DogUI;
	public GameObject GemDog;
	public TextMeshProUGUI TimeLeftLabel;
	public static GemDogManager instance;
	public CameraFocus focus;

	const string spawnKey = "GEMDOG_READYTOPLAY";

	public static DateTime TriggerTime {
		get {
			return DateEvents.GetDate(GemDogKey + "SPAWNDATE");
		}
		set {
			DateEvents.UpdateDatePair (GemDogKey + "SPAWNDATE", value);
		}
	}

	/// <summary>
	/// TotalHours is cast to int so that waits longer than a day still show as hours; 26 hours 5
	/// minutes gives "26h 5m".
	/// </summary>
	string TimeLeft {
		get {
			TimeSpan timeLeft = TriggerTime - UnbiasedTime.Instance.Now ();
			return (int)timeLeft.TotalHours + "h " + timeLeft.Minutes + "m";
		}
	}

	/// <summary>
	/// True only after the trigger time has passed.
	/// </summary>
	bool CanTrigger {
		get {
			return TriggerTime < UnbiasedTime.Instance.Now ();
		}
	}

	/// <summary>
	/// Only the presence of the key is read, and the setter always stores 1.
	/// </summary>
	bool CanSpawn {
		get {
			return PlayerPrefs.HasKey (spawnKey);
		}
		set {
			PlayerPrefs.SetInt (spawnKey, 1);
		}
	}

	/// <summary>
	/// The flag is set by SetGemDogFutureData and deleted when the gem dog is clicked.
	/// </summary>
	bool CanNotify {
		get {
			return PlayerPrefs.HasKey ("GemDogNotified");
		}
	}

	public static int GemDogCount {
		get {
			return PlayerPrefs.GetInt (GemDogKey + "COUNT");
		}
	}

	public static int SpawnRoom {
		get {
			return RoomController.CurrentRoomID;
		}
	}

	void Awake ()
	{
		instance = this;
		// Subscribing here makes every room load run OnGemDogPlaced.
		RoomController.OnRoomLoaded += RoomLoaded;
		CanSpawn = true;
	}

	void RoomLoaded (RoomObject LoadedRoom)
	{
		OnGemDogPlaced (0);
	}

	public void OnGemDogPlaced (int PlacedID)
	{
		if (PlayerPrefs.GetInt ("DailyRewardUsed", 0) == 0) {
			CanSpawn = true;
			// Scheduling runs before TriggerNotification so that GemDogNotified exists and
			// CanNotify passes.
			SetGemDogFutureData ();
			EnableGemDog ();
			DogUI.ResetSales ();
			TriggerNotification ();
		}
	}

	/// <summary>
	/// Nothing happens until the player has made 9 cat travels. OnTap then moves to the spawn room
	/// if needed and opens the store.
	/// </summary>
	public void TriggerNotification ()
	{
		if (CatTravelController.TravelCount < 9) {
			return;			
		}
		if (!Notification.gameObject.activeInHierarchy && CanNotify) {
			Notification.gameObject.SetActive (true);
			Notification.OnTap ();
		}
	}

	public void CheckGemDogTimes ()
	{
		if (CanTrigger) {
			SetGemDogFutureData ();
			DogUI.ResetSales ();
		}

		if (CanSpawn) {
			TriggerNotification ();
		}

		if (GemDog.activeInHierarchy && RoomController.CurrentRoomID != SpawnRoom) {
			GemDog.SetActive (false);
		}

		// The label is only rewritten while it is visible.
		if (TimeLeftLabel.gameObject.activeInHierarchy) {
			TimeLeftLabel.UpdateText (LanguageWizard.GetGameText (Google2u.Game.rowIds.UI_GemDog_Time) + " " + TimeLeft);
		}
	}

	public void DrawGemDogTimer ()
	{
		TimeLeftLabel.UpdateText (LanguageWizard.GetGameText (Google2u.Game.rowIds.UI_GemDog_Time) + " " + TimeLeft);
	}

	IEnumerator CallDailyRewardWindow ()
	{
		yield return new WaitForSeconds (1f);
		Notification.OnTap ();
	}

	public void SetGemDogFutureData ()
	{
		// Only the calendar day of tomorrow is used; at 22:00 the next trigger is 10:10 on the
		// next day, 12 hours 10 minutes later.
		DateTime Tomorrow = UnbiasedTime.Instance.Now ().AddDays (1);

		PlayerPrefs.SetInt (GemDogKey + "COUNT", GemDogCount + 1);
		PlayerPrefs.SetInt ("GemDogNotified", 1);

		int RandomRoom = RoomController.GetRandomUnlockedRoom ();

		if (!PlayerPrefs.HasKey ("FirstDog")) {
			// CloudSave removes itself after the first BFDEnded, so it runs once per subscription.
			BFD_Item.BFDEnded += CloudSave;
		}

		TriggerTime = new DateTime (Tomorrow.Year, Tomorrow.Month, Tomorrow.Day, 10, 10, 0);
	}

	private void CloudSave (int value)
	{
		if (CloudSaveManager.instance != null) {
			CloudSaveManager.instance.dontCheckError = true;
		}
		BFD_Item.BFDEnded -= CloudSave;
	}

	void EnableGemDog ()
	{
		GemDog.transform.position = RoomController.CurrentRoom.GemDogNode.transform.position;
		GemDog.gameObject.SetActive (true);
	}

	void FixedUpdate ()
	{
		if (CatTravelController.TravelCount < 9) {
			return;			
		}
		// LastCheck starts at 3, so the first check comes about 3 seconds in, and later checks
		// come 30 seconds apart.
		if (LastCheck < Time.time) {
			LastCheck = Time.time + 30;
			CheckGemDogTimes ();
		}
	}

	private float LastCheck = 3;

	public void FocusGemDog ()
	{
		OpenGemDogStore ();
	}

	private void OpenGemDogStore ()
	{
		StartCoroutine(CheckActionsBeforeOpen());
	}

	/// <summary>
	/// The do-while always waits at least one second, then polls once a second until no cat is
	/// coming back.
	/// </summary>
	private IEnumerator CheckActionsBeforeOpen ()
	{
		do {
			yield return new WaitForSeconds (1f);
		} while (CatTravelController.CatIsBack ());
		PopUpManager.instance.CloseAllAndOpen (instance.DogUI.gameObject);
	}
}
