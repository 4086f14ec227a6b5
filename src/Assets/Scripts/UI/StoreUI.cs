/*
 * Drives the store window: it shows coin and gem balances, rotates a weekly special deal,
 * schedules room, ultimate and more-games deals, converts between currencies, and grants rewards
 * for completed purchases. Deadlines are kept as DateEvents date pairs, and deal state is kept in
 * PlayerPrefs keys such as GemDogSpecialDeal, GemDogDealBought and the Show*NotificationBadge
 * flags, which the static helpers and instance methods both read and write. Start hooks page
 * changes and purchase success. OnEnable shows the stored deal and seeds the room-deal date.
 * FixedUpdate refreshes labels and badges and renews any deadline that has passed.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using TMPro;
using Google2u;
using HyperStore;
using UnityEngine.Purchasing;
using UnityEngine.Analytics;

public class StoreUI : MonoBehaviour
{

    [SerializeField] private TextMeshProUGUI GoldLabel;
    [SerializeField] private TextMeshProUGUI GemLabel;
    public GameObject StoreWindow;

    /// <summary>
    /// Both tables have 13 entries indexed by the product index from GetIndexWithID. The analytics
    /// label indices 0 to 3 as normal, 4 to 11 as special deals and 12 as the ultimate deal. For
    /// example, index 5 grants 10000 coins and no gems.
    /// </summary>
    public static int[] coinsPerPurchase = new int[] { 0, 0, 0, 0, 1000, 10000, 0, 5000, 500, 1000, 2000, 3000, 9999 };
    public static int[] gemsPerPurchase = new int[] { 10, 25, 70, 200, 20, 0, 60, 500, 50, 100, 200, 300, 999 };


    public Transform PageSelector;
    public Transform[] PageCircles;

    public GameObject[] specialDeals;
    public Transform[] dealButtons;

    public TextMeshProUGUI TimeLeftLabel;


    public GameObject openDoors;
    public GameObject closedDoors;

    public GameObject specialDealPopUp;

    public GameObject specialDealNotification;

    public static DateTime NextDealTime
    {
        get
        {
            // If the deadline has never been set, the deal flags are reset and the deadline is
            // placed 7 minus DayOfWeek days ahead at 10:00. Sunday is 0, so on a Wednesday (3) it
            // lands 4 days later on Sunday, and on a Sunday it lands on the next Sunday. The
            // getter then re-reads the value just stored.
            if (DateEvents.GetDate("GEMDOG_DealTime") == DateTime.MinValue)
            {
                PlayerPrefs.SetInt("GemDogSpecialDeal", 0);
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                PlayerPrefs.SetInt("GemDogDealBought", 0);
                var date = UnbiasedTime.Instance.Now();
                var dealRenewDateTime = date.AddDays(7 - (int)UnbiasedTime.Instance.Now().DayOfWeek);
                NextDealTime = new DateTime(dealRenewDateTime.Year, dealRenewDateTime.Month, dealRenewDateTime.Day, 10, 0, 0);
            }
            return DateEvents.GetDate("GEMDOG_DealTime");
        }

        set
        {
            DateEvents.UpdateDatePair("GEMDOG_DealTime", value);
        }

    }

    /// <summary>
    /// Opens the ultimate deal for three hours from now, raises its badge and shows it;
    /// SetMoreGamesDeal does the same for the more-games deal.
    /// </summary>
    public static void SetUltimateDeal()
    {
        DateEvents.UpdateDatePair("UltimateDeal_DealTime", UnbiasedTime.Instance.Now().AddHours(3));
        PlayerPrefs.SetInt("ShowUltimateDealNotificationBadge", 1);
        CanvasManager.instance.ShowUltimateDeal();
    }

    public static void SetMoreGamesDeal()
    {
        DateEvents.UpdateDatePair("MoreGames_DealTime", UnbiasedTime.Instance.Now().AddHours(3));
        PlayerPrefs.SetInt("ShowMoreGamesNotificationBadge", 1);
        CanvasManager.instance.ShowMoreGamesDeal();
    }

    // Room Deal
    public static void SetRoomDealToNow()
    {
        // A room-deal time of now is already past on the next FixedUpdate check, which then calls
        // SetRoomDeal.
        DateEvents.UpdateDatePair("NextRoomDealTime", UnbiasedTime.Instance.Now());
    }

    public static void SetRoomDeal(int roomID = -1)
    {
        // The next room deal falls 6 days ahead at the current time of day, while the weekly
        // gem-dog deadline moves to noon of that same day. A negative roomID picks a random
        // unlocked room. NewRoom_DealTime is set one day ahead.
        var dealRenewDateTime = UnbiasedTime.Instance.Now().AddDays(6);
        NextDealTime = new DateTime(dealRenewDateTime.Year, dealRenewDateTime.Month, dealRenewDateTime.Day, 12, 0, 0);
        DateEvents.UpdateDatePair("NextRoomDealTime", dealRenewDateTime);
        PlayerPrefs.SetInt("RoomDealRoom", roomID >= 0 ? roomID : RoomController.GetRandomUnlockedRoom());
        DateEvents.UpdateDatePair("NewRoom_DealTime", UnbiasedTime.Instance.Now().AddDays(1));
        PlayerPrefs.SetInt("ShowRoomDealNotificationBadge", 1);
        CanvasManager.instance.ShowRoomDeal();
    }

    //==========================
    //General Purpose Variables
    //==========================

    private int CoinsTicks = 4;
    private eSoundClips[] allCoins = {eSoundClips.Coin_1, eSoundClips.Coin_2, eSoundClips.Coin_3,eSoundClips.Coin_get};


    //==========================
    //General Purpose Methods
    //==========================
    private string TimeLeft
    {
        // Besides formatting the countdown, reading this property renews the weekly deal. An unset
        // deadline resets the flags and redraws the deal. A passed deadline picks the next deal
        // index, clears the bought flag, moves the deadline to the coming Sunday-based 10:00 and
        // redraws.
        get
        {
            var timer = NextDealTime - UnbiasedTime.Instance.Now();
            if (NextDealTime == DateTime.MinValue)
            {
                PlayerPrefs.SetInt("GemDogSpecialDeal", 0);
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                PlayerPrefs.SetInt("GemDogDealBought", 0);
                SetDeal();
            }
            else if (NextDealTime < UnbiasedTime.Instance.Now())
            {
                // Random.Range(4, 6) returns 4 or 5, so modulo 4 keeps the index or advances it by
                // one: index 3 becomes 3 or 0.
                int Number = (PlayerPrefs.GetInt("GemDogSpecialDeal") + UnityEngine.Random.Range(4, 6)) % 4;
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 1);
                PlayerPrefs.SetInt("GemDogSpecialDeal", Number);
                PlayerPrefs.SetInt("GemDogDealBought", 0);
            }
            if (NextDealTime < UnbiasedTime.Instance.Now())
            {
                Debug.Log((int)UnbiasedTime.Instance.Now().DayOfWeek);
                var date = UnbiasedTime.Instance.Now();
                var dealRenewDateTime = date.AddDays(7 - (int)UnbiasedTime.Instance.Now().DayOfWeek);
                NextDealTime = new DateTime(dealRenewDateTime.Year, dealRenewDateTime.Month, dealRenewDateTime.Day, 10, 0, 0);
                SetDeal();
            }
            // Shows the largest non-zero unit plus the next smaller one; 0 days, 3 hours and 20
            // minutes renders with hours and minutes.
            if (timer.Days > 0)
                return timer.Days.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortDays) + " " + timer.Hours.ToString() + " " + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_Hours);
            else if (timer.Hours > 0)
                return timer.Hours.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortHours) + " " + timer.Minutes.ToString() + " " + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortMinutes);
            else if (timer.Minutes > 0)
                return timer.Minutes.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortMinutes) + " " + timer.Seconds.ToString() + " " + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortSeconds);
            else
                return timer.Seconds.ToString() + LanguageWizard.GetGameText(Google2u.Game.rowIds.General_ShortSeconds);
        }
    }

    private void Start()
    {
        // PageChanged is assigned rather than added to, so this replaces any earlier handler.
        // successCall is added to.
        StorePage.PageChanged = UpdatePage;
        HyperStoreManager.successCall += PurchaseCompleted;
    }
    public void OnEnable()
    {
        SetDeal();

        // Seeding tomorrow at noon keeps FixedUpdate from treating the unset MinValue date as
        // expired and starting a room deal at once.
        if (DateEvents.GetDate("NextRoomDealTime") == DateTime.MinValue)
        {
            var tomorrow = UnbiasedTime.Instance.Now().AddDays(1);
            tomorrow = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, 12, 0, 0);
            DateEvents.UpdateDatePair("NextRoomDealTime", tomorrow);
        }

    }


    private void FixedUpdate()
    {
        GoldLabel.text = Inventory.GetCoinCount().ToString();
        GemLabel.text = Inventory.GetGemCount().ToString();
        if (StoreWindow.activeInHierarchy && TimeLeftLabel.gameObject.activeInHierarchy)
        {
            TimeLeftLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds), 2);
            // The label is rewritten each physics step, and reading TimeLeft may also renew an
            // expired deal.
            TimeLeftLabel.text += " " + TimeLeft;

            if (PlayerPrefs.GetInt("ShowSpecialDealNotificationBadge") == 1)
            {
                specialDealNotification.SetActive(false);
                PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 0);
            }

        }

        if (StoreWindow.activeInHierarchy && specialDealNotification.activeSelf)
        {
            specialDealNotification.SetActive(false);
            PlayerPrefs.SetInt("ShowSpecialDealNotificationBadge", 0);
        }


        // After more than 10 travels, an unset or expired gem-dog deadline is renewed through
        // TimeLeft and new deals are announced.
        if (CatTravelController.TravelCount > 10)
        {
            if (DateEvents.GetDate("GEMDOG_DealTime") == DateTime.MinValue || DateEvents.GetDate("GEMDOG_DealTime") < UnbiasedTime.Instance.Now())
            {
                TimeLeftLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.General_DealEnds) + " " + TimeLeft, 0);
                CanvasManager.instance.ShowNewDeals();
            }
        }


        if (DateEvents.GetDate("NextRoomDealTime") < UnbiasedTime.Instance.Now())
        {
            SetRoomDeal(-1);
        }
        // Once the gem-dog deal is bought, this text replaces the countdown written above.
        if (PlayerPrefs.GetInt("GemDogDealBought", 0) == 1)
        {
            TimeLeftLabel.UpdateText(LanguageWizard.GetGameText(Google2u.Game.rowIds.UI_Shop_NewDealsSunday), 0);
        }

    }

    void SetDeal()
    {
        // A bought deal shows closed doors. Otherwise only specialDeals[GemDogSpecialDeal] is
        // activated, and an index outside the array leaves every entry hidden.
        if (PlayerPrefs.GetInt("GemDogDealBought", 0) == 1)
        {
            openDoors.SetActive(false);
            closedDoors.SetActive(true);
            return;
        }
        else
        {
            openDoors.SetActive(true);
            closedDoors.SetActive(false);

            int randomDeal = PlayerPrefs.GetInt("GemDogSpecialDeal", 0);

            for (int i = 0; i < specialDeals.Length; i++)
            {
                specialDeals[i].SetActive(i == randomDeal);
            }
        }
    }



    public void TransformGemsToCoins(Transform caller)
    {
        // Spends one gem, flies a gem particle to the caller and sends 5 coin particles.
        // AddSingleCoin runs per step and TriggerCoinsToGemsReward adds the rest at the end.
        if (Inventory.PurchaseWithGems(1))
        {
            ParticleManager.instance.SpawnParticle(ParticleManager.instance.ParticleTargets[0].position, ParticleManager.instance.ParticleSprites[1], caller.transform);
            ParticleManager.instance.SpawnBunch(5, caller.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, .1f, TriggerCoinsToGemsReward, AddSingleCoin);
            SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
        }
        else
        {
            SoundManager.instance.PlaySound(eSoundClips.GemDog_Close);
        }

    }

    public void TransformCoinsToGems(Transform caller)
    {
        // The gem is added right away; the particles that follow are visual only and carry no
        // callbacks.
        if (Inventory.PurchaseWithCoins(EconomyValues.GetPrice(Google2u.Economy.rowIds.COINS_TO_GEMS)))
        {
            Inventory.AddGem(1);
            ParticleManager.instance.SpawnParticle(caller.transform.position, ParticleManager.instance.ParticleSprites[1], ParticleManager.instance.ParticleTargets[1]);
            ParticleManager.instance.SpawnBunch(10, ParticleManager.instance.ParticleTargets[1].transform.position, ParticleManager.instance.ParticleSprites[0], caller.transform, .05f);
            SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
        }
        else
        {
            SoundManager.instance.PlaySound(eSoundClips.GemDog_Close);
        }
    }

    void TriggerCoinsToGemsReward()
    {
        // Subtracts the 4 coins counted by CoinsTicks; a GEM_TO_COIN price of 100 adds 96 here.
        Inventory.AddCoins(EconomyValues.GetPrice(Google2u.Economy.rowIds.GEM_TO_COIN) - CoinsTicks);
    }

    void TriggerGemsReward(int value)
    {
        Inventory.AddGem(value);
    }

    void TriggerCoinsReward(int value)
    {
        Inventory.AddCoins(value);
    }

    public void TriggerTestStorePurcaseGems(StoreButtonUI caller)
    {
        // Hands the reward flow to the button's own CalLReward.
        caller.CalLReward();
    }

    void AddSingleCoin()
    {
        Inventory.AddCoins(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    void AddSingleReward()
    {
        Inventory.AddGem(1);
        SoundManager.instance.PlaySound(allCoins[UnityEngine.Random.Range(0, allCoins.Length)]);
    }

    public void UpdatePage(int Page)
    {
        // Moves the selector onto the circle at index Page; a page outside the array leaves the
        // selector where it is.
        for (int i = 0; i < PageCircles.Length; i++)
        {
            if (Page == i)
                PageSelector.transform.position = PageCircles[i].transform.position;
        }
    }


    void PurchaseCompleted(Product product)
    {
        // When the store object is inactive in the hierarchy, the method returns before any
        // analytics or reward.
        if (!gameObject.activeInHierarchy)
            return;

        var index = HyperStore.HyperStoreManager.GetIndexWithID(product);

        // The FirstPurchase key ensures the FirstPurchase event is sent only once per install.
        if (!PlayerPrefs.HasKey("FirstPurchase"))
        {
            PlayerPrefs.SetInt("FirstPurchase", 1);
            Analytics.CustomEvent("FirstPurchase", new Dictionary<string, object>
            {
                {"DaysAfterFirstLogin", (UnbiasedTime.Instance.Now() - DateEvents.GetDate("FirstLogin")).Days },
                {"Type", index <= 3 ? "Normal" : index <= 11 ? "Special Deal" : "Ultimate Deal"},
                {"Index", index },
            });
        }
        Analytics.CustomEvent("AnyPurchase", new Dictionary<string, object>
        {
            {"DaysAfterFirstLogin", (UnbiasedTime.Instance.Now() - DateEvents.GetDate("FirstLogin")).Days },
            {"Type", index <= 3 ? "Normal" : index <= 11 ? "Special Deal" : "Ultimate Deal"},
            {"Index", index },
        });

        // Indices 4 to 7 are gem-dog deals; buying one sets the bought flag and closes the doors.
        if (index >= 4 && index <= 7)
        {
            PlayerPrefs.SetInt("GemDogDealBought", 1);
            SetDeal();
        }
        else if (index >= 8 && index <= 11)
        {
            // A room-deal purchase clears its badge and pushes both deadlines 6 days ahead, as
            // SetRoomDeal does, but keeps the current room.
            PlayerPrefs.SetInt("ShowRoomDealNotificationBadge", 0);
            specialDealPopUp.SetActive(false);
            var dealRenewDateTime = UnbiasedTime.Instance.Now().AddDays(6);
            NextDealTime = new DateTime(dealRenewDateTime.Year, dealRenewDateTime.Month, dealRenewDateTime.Day, 12, 0, 0);
            DateEvents.UpdateDatePair("NextRoomDealTime", dealRenewDateTime);
            CanvasManager.instance.ShowRoomDeal();
        }
        else if (index == 12)
        {
            // Buying the ultimate deal clears its badge.
            PlayerPrefs.SetInt("ShowUltimateDealNotificationBadge", 0);
            CanvasManager.instance.ShowUltimateDeal();
        }

        // Each coin particle adds one coin, and the final callback adds the table amount minus
        // CoinsTicks; index 4 adds 996 at the end.
        if (coinsPerPurchase[index] > 0)
            ParticleManager.instance.SpawnBunch(5, transform.position, ParticleManager.instance.ParticleSprites[0], ParticleManager.eParticleTarget.coins, .1f, () => { TriggerCoinsReward(coinsPerPurchase[index] - CoinsTicks); }, AddSingleCoin);
        // Gems fly from the first deal button and the final callback adds the table amount minus
        // 4, so index 2 adds 66 at the end. index must be 0 to 12 for both tables.
        if (gemsPerPurchase[index] > 0)
            ParticleManager.instance.SpawnBunch(5, dealButtons[0].position, ParticleManager.instance.ParticleSprites[1], ParticleManager.eParticleTarget.gems, .1f, () => { TriggerGemsReward(gemsPerPurchase[index] - 4); }, AddSingleReward);
    }


}
