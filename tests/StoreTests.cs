/*
 * Tests for the store, daily rewards, ads and sharing, each seeding a save with chosen int prefs,
 * playing commands through PlayerRun and matching the printed prefs, UI tree and log. One test
 * instead calls Program.Run in-process with Billing.PayNext set, so a single purchase is paid.
 * This class's Lines joins expected lines with the platform newline so a block of consecutive
 * output lines is matched as one substring.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine.Purchasing;
using Xunit;

// Store, rewards, ads and sharing: one test per job, through the player.
public class StoreTests
{
    /// <summary>
    /// Opens the store through the plus button beside the currency counters.
    /// </summary>
    const string Store = "tap Canvas/Main/CurrencyGroup/Plus";

    // a save whose tutorials are done, with these int prefs ("key value")
    static string Seeded(params string[] ints)
    {
        // Every space becomes '=', so "gold 150" reaches Seed as "gold=150", the form Seed takes
        // directly elsewhere.
        return PlayerRun.Seed(ints.Select(s => s.Replace(' ', '=')).ToArray());
    }

    static string Lines(params string[] lines)
    {
        // Lines("gold = 50", "gems = 1") gives "gold = 50" + Environment.NewLine + "gems = 1",
        // which matches only when the output uses the same newline.
        return string.Join(Environment.NewLine, lines);
    }

    [Fact]
    public void DailyGemFollowsTheFirstWeekAndMarksTheDay()
    {
        string save = Seeded();
        string[] claim = { "frames 5", Store, "tap Canvas/Store/Window/Exchange/Daily", "wait 2", "prefs TotalDailyRewards", "prefs gems" };
        string first = PlayerRun.Run(save, claim.Append("show Canvas/Store/Window/Exchange/Daily/Days/Day_0/mainSprite").ToArray());
        Assert.Contains(Lines("TotalDailyRewards = 1", "gems = 1", "mainSprite [active] | Image (sprite: checkMark)"), first);
        // The second run on the same save claims again: gems go from 1 to 3, so the second claim
        // pays 2.
        Assert.Contains(Lines("TotalDailyRewards = 2", "gems = 3"), PlayerRun.Run(save, claim));
    }

    [Fact]
    public void ExchangeSpendsAtTheEconomyRatesAndRefusesWithoutMoney()
    {
        string output = PlayerRun.Run(Seeded("gold 150"), "frames 5", Store,
            "tap Canvas/Store/Window/Exchange/GemForCoins", "wait 2", "tap Canvas/Store/Window/Exchange/GemForCoins", "wait 2", "prefs gold", "prefs gems",
            "tap Canvas/Store/Window/GemsToCoins", "wait 2", "prefs gold", "tap Canvas/Store/Window/CoinsToGems", "wait 2", "prefs gold", "prefs gems",
            "tap Canvas/Store/Window/CoinsToGems", "wait 2", "prefs gems", "log");
        // Traced: 150 gold becomes 50 with one gem after both GemForCoins taps, so one tap spent
        // 100 and the other was refused; the last CoinsToGems, with gold at 0, leaves gems at 1.
        Assert.Contains(Lines("gold = 50", "gems = 1", "gold = 100", "gold = 0", "gems = 1", "gems = 1"), output);
        Assert.Contains("sound: GemDog_Close", output);
    }

    [Fact]
    public void DealTimersDriveTheirBadges()
    {
        // the room deal renews once the clock passes noon of the day after the first run: wake past it, a day on at least
        System.DateTime now = System.DateTime.Now;
        // Seconds until 13:00 on the day after a minute from now, at least 90000; at 10:00 this
        // gives 27 h = 97200 s, at 20:00 only 17 h, so 90000 is used.
        int wait = (int)System.Math.Max(90000, (now.AddMinutes(1).Date.AddDays(1).AddHours(13) - now).TotalSeconds);
        // The notifications area is shown before the long paused wait, giving the inactive
        // RoomDeal line, and again after it, giving the active one.
        string output = PlayerRun.Run(Seeded("TravelTimes 14"), "frames 5", "call Doggo.SendToSteal", "show Canvas/Main/NotificationsArea",
            "pause", "wait " + wait, "resume", "frames 5", "show Canvas/Main/NotificationsArea/RoomDeal", "tap Canvas/Main/NotificationsArea/RoomDeal",
            "show Canvas/SpecialDeal/TimeLeft");
        Assert.Contains("UltimateDeal [active]", output);
        Assert.Contains("NewDeals [active]", output);
        Assert.Contains("RoomDeal [inactive]", output);
        Assert.Contains("RoomDeal [active]", output);
        Assert.Contains("(text: \"Deal ends in: 23h", output);
    }

    // The only test that runs the player in-process (the game keeps static state, so one per test assembly):
    // billing pays only when a test sets Billing.PayNext, and only for the next purchase.
    [Fact]
    public void PaidPurchaseGrantsItsProductAndMarksTheDeal()
    {
        StringWriter output = new StringWriter();
        // Only the next purchase is paid: the special deal below is paid and the gem pack after it
        // is not.
        Billing.PayNext = true;
        Program.Run(new StringReader(Lines("frames 5", Store, "tap Canvas/Store/Window/SpecialDeals/Deal_0/Buy", "wait 2",
            "tap Canvas/Store/Window/Packs/Pack_0", "wait 2", "prefs gold", "prefs gems", "prefs GemDogDealBought",
            "show Canvas/Store/Window/SpecialDeals/ClosedDoors", "show Canvas/Main/CurrencyGroup", "log", "quit")), output, Seeded());
        string text = output.ToString();
        // 1000 gold and 20 gems come from the deal alone, since the pack was not paid.
        Assert.Contains(Lines("gold = 1000", "gems = 20", "GemDogDealBought = 1", "ClosedDoors [active]"), text);
        // The leading spaces follow the indentation of the shown UI tree, children two spaces
        // under their parent.
        Assert.Contains(Lines("  Coins [active]", "    Label [active] | TextMeshProUGUI (text: \"1000\")", "  Gems [active]",
            "    Label [active] | TextMeshProUGUI (text: \"20\")"), text);
        Assert.Contains("store: purchase com.rensavia.kleptodogs.specialdeal1 paid", text);
        Assert.Contains("store: purchase com.rensavia.kleptodogs.gempack1 not paid", text);
    }

    [Fact]
    public void GemDogChestPaysOncePerDay()
    {
        string output = PlayerRun.Run(Seeded(), "frames 5", "tap AnimalEvents/GemDog", "show Canvas/GemDogUI/TimeLeft", "tap Canvas/GemDogUI/NormalChest",
            "wait 3", "prefs DailyRewardUsed", "prefs gold", "tap AnimalEvents/GemDog", "tap Canvas/GemDogUI/NormalChest", "wait 3", "prefs gold",
            "show Canvas/GemDogUI/Stamp", "prefs GEMDOG_COUNT", "log");
        Assert.Contains("Daily Reward in: ", output);
        // The backreference \1 makes the second gold line equal the first, 100 to 149, for example
        // "gold = 123" twice, so the second chest tap paid nothing.
        Match gold = Regex.Match(output, @"DailyRewardUsed = 1\r?\n(gold = 1[0-4]\d)\r?\n\1\r?\nStamp \[active\]");
        Assert.True(gold.Success, output);
        Assert.Contains("GEMDOG_COUNT = 1", output);
        Assert.Contains("kiip: moment daily_reward", output);

        // the next chest two days away: the window the notification opens counts the whole hours left
        string save = Seeded("TravelTimes 9", "GemDogNotified 1", "DailyRewardUsed 1");
        // Each appended line is tab-separated, with the date written in the current culture's
        // format.
        File.AppendAllLines(save, new[] { "s\tSavedTime_Key_0\tGEMDOG_SPAWNDATE", "s\tGEMDOG_SPAWNDATE\t" + DateTime.Now.AddDays(2) });
        // Two days ahead counts as 48 or, once a little time has passed, 47 whole hours.
        Assert.Matches("Daily Reward in: 4[78]h", PlayerRun.Run(save, "frames 5", "wait 5", "show Canvas/GemDogUI/TimeLeft"));
    }

    [Fact]
    public void GoldenCatRushPaysPerTapAndIsRescheduled()
    {
        // 43300 seconds is a little over twelve hours, long enough for the golden cat to appear.
        string output = PlayerRun.Run(Seeded("TravelTimes 16"), "frames 5", "prefs NEXTGOLDENCAT", "pause", "wait 43300", "resume",
            "tap GoldenCat/Cat", "tap GoldenCat/Cat", "tap GoldenCat/Cat", "wait 2", "prefs gold", "prefs NEXTGOLDENCAT", "wait 8", "show GoldenCat/Cat");
        Assert.Contains("gold = 3", output);
        MatchCollection next = Regex.Matches(output, "NEXTGOLDENCAT = (.*)");
        Assert.Equal(2, next.Count);
        // Two printed values that differ show the next appearance was moved after the rush.
        Assert.NotEqual(next[0].Groups[1].Value, next[1].Groups[1].Value);
        Assert.Contains("Cat [inactive]", output);
    }

    [Fact]
    public void RewardedAdsAndOfferwallPay()
    {
        string output = PlayerRun.Run(Seeded("TravelTimes 7"), "frames 5", "call Doggo.SendToSteal", "wait 2", "show Canvas/DogOutside/AdsBanner",
            "tap Canvas/DogOutside/AdsBanner", "wait 2", "prefs gold", Store, "tap Canvas/Store/Window/FreeGems", "pause", "resume",
            "tap Canvas/OfferwallSuccess/Ok", "wait 2", "prefs gems", "log");
        Assert.Contains("ad: rewarded video shown", output);
        // The ad banner's reward depends on whether the bell is shown: a bell sound if so,
        // otherwise 50 gold.
        Assert.Contains(output.Contains("  Bell [active]") ? "sound: Bell" : "gold = 50", output);
        Assert.Contains("ad: offerwall shown", output);
        Assert.Contains("gems = 10", output);
    }

    [Fact]
    public void ShareWithScreenshotPaysOnceAndRoomShareDoesNot()
    {
        string output = PlayerRun.Run(Seeded(), "frames 5", "call Doggo.SendToSteal", "wait 14.5", "show Canvas/ItemText/Share",
            "tap Canvas/ItemText/Share", "wait 3", "tap Canvas/ItemText/Share", "wait 6", "prefs gold", "show Canvas/ItemText/Share",
            "tap Canvas/DogInHouse/Camera", "tap Canvas/ShareCat/ShareRoom", "wait 3", "prefs gold", "log");
        Assert.Contains(Lines("  Coin_0 [active]", "  Coin_1 [active]", "  Coin_2 [active]"), output);
        // After the first share only Coin_0 stays active and gold reads 20; the second share tap
        // leaves it there.
        Assert.Contains(Lines("  Coin_0 [active]", "  Coin_1 [inactive]", "  Coin_2 [inactive]", "gold = 20"), output);
        // The second "gold = 20" is printed after the room share, so that share paid nothing.
        Assert.Equal(2, Regex.Matches(output, "gold = 20").Count);
        Assert.Equal(2, Regex.Matches(output, @"share: .* #KleptoDogs .*\[image \d+x\d+\]").Count);
        Assert.Contains("share: Look at my room progress!", output);
    }
}
