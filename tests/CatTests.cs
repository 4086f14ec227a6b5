/*
 * Runs the game through PlayerRun as a scripted player: Seed writes a fresh save of prefs, and
 * each test passes it with text commands such as frames, wait, tap, drag, call, find, show and
 * prefs, getting back the printed output. The asserts then search that text for "KEY = VALUE" pref
 * lines, object paths from find and "Name [active] | Component (...)" lines from show. Where the
 * game picks at random, a test accepts a range or repeats steps or whole runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The cats' jobs driven through the player as a user would.
public class CatTests
{
    // tutorials finished, room 0, cat 5 ("Cleo") unlocked on room 0's only cat node, no ad bell (LastAdBell is in 2100); then these int
    // prefs "KEY=VALUE" ("KEY=" drops a default)
    static string Seed(params string[] prefs)
    {
        // Keyed by name so that a test's pref replaces the default with the same key:
        // "Room_0_Slot_0=" turns its "5" into "", which the filter below then drops.
        Dictionary<string, string> ints = new Dictionary<string, string>();
        foreach (string pref in new[] { "Tutorial_Finished_Shed=1", "Tutorial_Finished_Second=1", "Tutorial_Finished_Garden=1", "LastRoom=0", "Cat_5=1",
            "CatBox_0=1", "Room_0_Slot_0=5" }.Concat(prefs))
        {
            // A pref without '=' throws here, because the split has no second part.
            ints[pref.Split('=')[0]] = pref.Split('=')[1];
        }
        string save = PlayerRun.NewSave();
        File.WriteAllLines(save, ints.Where(p => p.Value != "").Select(p => "i\t" + p.Key + "\t" + p.Value)
            .Concat(new[] { "s\tSavedTime_Key_0\tLastAdBell", "s\tLastAdBell\t01/01/2100 00:00:00" }));
        return save;
    }

    /// <summary>
    /// Parses N from the first line of the form "key = N" (Multiline lets ^ match at any line
    /// start), so "gold = 45" gives 45; with no such line, int.Parse gets "" and throws, which
    /// fails the test.
    /// </summary>
    static int Pref(string output, string key)
    {
        return int.Parse(Regex.Match(output, "^" + key + " = (-?\\d+)", RegexOptions.Multiline).Groups[1].Value);
    }

    /// <summary>
    /// Shared opening that taps Cleo and then her Portal option, which sends her out of the scene.
    /// </summary>
    static readonly string[] SendCleo = { "frames 10", "tap SceneCats/Cleo", "wait 2", "tap SceneCats/Cleo/CatOptionCanvas/Portal", "wait 3" };

    static string Run(string save, string[] first, params string[] then)
    {
        string[] all = new string[first.Length + then.Length];
        first.CopyTo(all, 0);
        then.CopyTo(all, first.Length);
        return PlayerRun.Run(save, all);
    }

    [Fact]
    public void RoomLoadShowsItsCatsButNotOneOutStealing()
    {
        string output = Run(Seed("HAPPYLEVEL_5=90", "Room_1=1", "Cat_7=1", "Room_1_Slot_2=7"), SendCleo, "find SceneCats/",
            "call CanvasManager.CallCanvasLoadRoom 1", "wait 3", "find SceneCats/", "prefs LastRoom",
            "call CanvasManager.CallCanvasLoadRoom 0", "wait 3", "find SceneCats/", "prefs LastRoom");
        // Both finds come before the first "LastRoom = 1"; if that text is missing, IndexOf gives
        // -1 and Substring throws.
        int room1 = output.IndexOf("LastRoom = 1");
        Assert.Contains("SceneCats/Bowtie", output.Substring(0, room1));
        Assert.DoesNotContain("SceneCats/Cleo", output);
        Assert.Contains("LastRoom = 0", output.Substring(room1));
        // Control run: without SendCleo, the same find prints SceneCats/Cleo, so the absence
        // asserted above is due to her trip.
        Assert.Contains("SceneCats/Cleo", PlayerRun.Run(Seed(), "frames 10", "find SceneCats/"));
    }

    [Fact]
    public void CatResumesItsSavedActionAndWandersEvery30Seconds()
    {
        // every 30 s the cat picks sleep or walk at random: 24 tries make a walk to node 0 or 1 all but certain
        string[] steps = new string[50];
        steps[0] = "frames 10";
        steps[1] = "find SceneCats/Cleo/AnimatorHolder/";
        for (int i = 0; i < 24; i++)
        {
            steps[2 + 2 * i] = "wait 31";
            steps[3 + 2 * i] = "prefs CurrentWPoint_0-0";
        }
        // The waypoint starts at 2, so a read of 0 or 1 in any of the 24 reads means she walked.
        string output = PlayerRun.Run(Seed("ActualAction_0-0=21", "CurrentWPoint_0-0=2"), steps);
        Assert.Contains("SceneCats/Cleo/AnimatorHolder/sleep", output);
        Assert.Matches("CurrentWPoint_0-0 = [01]", output);
    }

    [Fact]
    public void TapOpensTheCatMenuAndUnselectClosesIt()
    {
        // show indents children by two spaces, which is why the child asserts begin with spaces;
        // the last show, after Close, gives the inactive window.
        string output = PlayerRun.Run(Seed("HAPPYLEVEL_5=90"), "frames 10", "tap SceneCats/Cleo", "wait 2", "tap SceneCats/Cleo",
            "show Canvas/CatInteraction/InteractionWindow", "show SceneCats/Cleo/CatOptionCanvas", "tap Canvas/CatInteraction/InteractionWindow/Close", "wait 2",
            "show Canvas/CatInteraction/InteractionWindow");
        Assert.Contains("InteractionWindow [active]", output);
        Assert.Contains("  Portal [active]", output);
        Assert.Contains("  Interactable [active]", output);
        Assert.Contains("  NameTag [active]", output);
        Assert.Contains("Name [active] | TextMeshProUGUI (text: \"Cleo<sprite=51>\")", output);
        Assert.Contains("InteractionWindow [inactive]", output);
    }

    [Fact]
    public void HappinessDropsOncePerHourAndAtZeroTheCatShowsANeed()
    {
        // Seeded at 20, happiness reads 10 after 65 s and 0 after one more hour, so each drop is
        // 10.
        string output = PlayerRun.Run(Seed("HAPPYLEVEL_5=20"), "frames 10", "wait 65", "prefs HAPPYLEVEL", "wait 3600", "prefs MOOD",
            "prefs HAPPYLEVEL", "show SceneCats/Cleo/CatOptionCanvas");
        Assert.Contains("HAPPYLEVEL_5 = 10", output);
        Assert.Contains("HAPPYLEVEL_5 = 0", output);
        Assert.InRange(Pref(output, "MOOD_5"), 1, 3);
        Assert.Contains("  Mood [active]", output);
        Assert.Matches("MoodImage .*sprite: (Feed|Pet|Wash)Sprite", output);
    }

    [Fact]
    public void FeedingWithThreeBitesAndPettingRestoreHappiness()
    {
        // The drag ending at y 1400 is the miss; the three drags ending at y 736 land on her.
        string output = PlayerRun.Run(Seed("HAPPYLEVEL_5=0", "MOOD_5=1"), "frames 10", "tap SceneCats/Cleo", "wait 2",
            "tap SceneCats/Cleo/CatOptionCanvas/Interactable/Feed", "drag 540 1500 540 1400", "wait 1", "prefs HAPPYLEVEL", "drag 540 1500 540 736", "wait 1", "drag 540 1500 540 736", "wait 1", "drag 540 1500 540 736", "wait 1",
            "prefs MOOD", "prefs HAPPYLEVEL", "call PlayerPrefs.SetInt MOOD_5 2", "tap Canvas/CatInteraction/InteractionWindow/Close",
            "tap SceneCats/Cleo", "wait 2", "tap SceneCats/Cleo/CatOptionCanvas/Interactable/Pet", "wait 1", "prefs MOOD", "drag 540 1500 540 736", "wait 6",
            "prefs MOOD", "log");
        // the taps on Feed and Pet and a fish dropped beside her do nothing; the drags onto her do
        Assert.Equal(new[] { "0", "100" }, Regex.Matches(output, "^HAPPYLEVEL_5 = (.*)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value));
        Assert.Equal(3, Regex.Matches(output, "sound: Chomp").Count);
        // MOOD_5 reads 0 after feeding, 2 after the Pet tap (the call set it to 2), and 0 after
        // the drag onto her.
        Assert.Equal(new[] { "0", "2", "0" }, Regex.Matches(output, "^MOOD_5 = (.*)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value));
        Assert.Contains("sound: Purr", output);
    }

    [Fact]
    public void PortalSendsTheCatIntoASlotAndTheBellPaysCoinsAfterConfirmation()
    {
        // The 50 added coins less the shown price of 5 leave the asserted 45 after one confirmed
        // bell.
        string output = Run(Seed("HAPPYLEVEL_5=90", "TravelTimes=5"), SendCleo, "find SceneCats/Cleo", "show Canvas/Main/Slots/Slot_0",
            "tap Canvas/Main/Slots/Slot_0/Bell", "find Canvas/Store/Window", "call PopUpManager.CloseAll", "call Inventory.AddCoins 50",
            "tap Canvas/Main/Slots/Slot_0/Bell", "show Canvas/Confirmation/Question", "tap Canvas/Confirmation/Yes", "wait 1", "prefs");
        Assert.Contains("CatSlotSkinID_0 = 5", output);
        Assert.DoesNotContain("SceneCats/Cleo", output);
        Assert.Contains("Timer [active] | TextMeshProUGUI (text: \"29", output);
        Assert.Contains("Price [active] | TextMeshProUGUI (text: \"5<sprite=29>\")", output);
        Assert.Contains("Canvas/Store/Window", output);
        Assert.Contains("Are you sure you want to use the bell?", output);
        Assert.Contains("gold = 45", output);
        Assert.Contains("CatTimer_0 = 01/01/0001 00:00:00", output);
    }

    [Fact]
    public void WithThreeTripsOutTheCounterShows3Of3AndAFourthCatCannotGo()
    {
        // Cleo sits in room 3 only; SendToSteal is called in rooms 0, 1 and 2 first, so her trip
        // would be the fourth.
        string output = PlayerRun.Run(Seed("HAPPYLEVEL_5=90", "Room_1=1", "Room_2=1", "Room_3=1", "Room_3_Slot_0=5", "Room_0_Slot_0=", "TravelTimes=5"),
            "frames 10", "call Doggo.SendToSteal", "call CanvasManager.CallCanvasLoadRoom 1", "wait 3", "call Doggo.SendToSteal",
            "call CanvasManager.CallCanvasLoadRoom 2", "wait 3", "call Doggo.SendToSteal", "call CanvasManager.CallCanvasLoadRoom 3", "wait 3",
            "tap SceneCats/Cleo", "wait 2", "tap SceneCats/Cleo/CatOptionCanvas/Portal", "wait 2", "show SceneCats/Cleo/CatOptionCanvas", "call Doggo.OnTap",
            "show Canvas/DogMenu/Interactable", "prefs");
        Assert.Contains("  Portal [inactive]", output);
        Assert.DoesNotContain("IsStealingAtRoom_3", output);
        Assert.Contains("Sent [active] | TextMeshProUGUI (text: \"3/3\")", output);
        Assert.Contains("Go [inactive]", output);
        Assert.Contains("Explanation [active]", output);
    }

    [Fact]
    public void OpeningAReadySlotRevealsANewItemInItsRoomThenARepeatedOneForCoins()
    {
        // Cleo's memento pieces are all unlocked: her trips bring items. A tap on the slot before she is back opens nothing;
        // she is revealed while room 1 is shown: the reveal pays CAT_TRAVELREWARD less one (9-18, as the memento's reward) and
        // loads room 0, where her item is placed
        string[] pieces = { "HAPPYLEVEL_5=90", "Cat_5Mementos_0=1", "Cat_5Mementos_1=1", "Cat_5Mementos_2=1", "Cat_5Mementos_3=1" };
        // The first slot tap comes right after the send; the second tap comes after 10 s in room 1
        // and does the reveal.
        string output = Run(Seed(pieces.Append("Room_1=1").ToArray()), SendCleo, "tap Canvas/Main/Slots/Slot_0", "wait 1", "find Canvas/BFDItem/",
            "tap Canvas/Main/UpperGroup/Menu/Rooms", "tap Canvas/RoomSelector/DropDown", "tap Canvas/RoomSelector/DropDown/List/Room_1", "frames 5",
            "tap Canvas/RoomSelector/Go", "wait 10", "tap Canvas/Main/Slots/Slot_0", "wait 1", "show Canvas/BFDItem", "wait 3", "prefs gold",
            "tap Canvas/BFDItem/Place", "wait 2", "find SceneCats/Cleo", "find Room_0(Clone)/ItemNode/Item_0", "prefs");
        Assert.Contains("DescriptionLabel [active] | TextMeshProUGUI (text: \"Backyard item 0\")", output);
        Assert.Contains("placeTxt [active]", output);
        Assert.DoesNotContain("Canvas/BFDItem/", output);
        Assert.InRange(Pref(output, "gold"), 9, 18);
        Assert.Contains("Room_0Item_0 = 1", output);
        Assert.Contains("LastRoom = 0", output);
        Assert.Contains("Room_0(Clone)/ItemNode/Item_0", output);
        Assert.Contains("IsStealingAtRoom_0 = 0", output);
        Assert.Contains("SceneCats/Cleo", output);

        // a repeated item pays CAT_TRAVEL_GOLD (5-14) too
        output = Run(Seed(pieces.Concat(new[] { "TravelTimes=5", "Room_0Item_0=1" }).ToArray()), SendCleo, "wait 300", "tap Canvas/Main/Slots/Slot_0", "wait 1",
            "show Canvas/BFDItem", "wait 5", "prefs gold");
        Assert.Contains("coolTxt [active]", output);
        Assert.Contains("BoxCoverRenderer [active] | Image (sprite: BoxRepeatedItemCover)", output);
        // The range 14-32 is both pays added together: 9 + 5 at least and 18 + 14 at most.
        Assert.InRange(Pref(output, "gold"), 14, 32);
    }

    [Fact]
    public void OpeningASlotWithAMementoUnlocksThePiece()
    {
        // one cat's trip in three brings a memento piece: 30 trips (each from a new save) make one all but certain
        string output = "";
        // Each pass uses a new save and the loop stops at the first memento box; at one in three
        // per trip, 30 misses have a chance of (2/3)^30, about 5 in a million. The asserts check
        // the last run.
        for (int trip = 0; trip < 30 && !output.Contains("sprite: mementoBox"); trip++)
        {
            output = Run(Seed("HAPPYLEVEL_5=90"), SendCleo, "wait 10", "show Canvas/Main/Slots/Slot_0/boxSprite", "tap Canvas/Main/Slots/Slot_0", "wait 1",
                "show Canvas/BFDMemento", "tap Canvas/BFDMemento/Puzzle", "wait 3", "tap Canvas/BFDMemento/Ok", "wait 2", "prefs");
        }
        Assert.Contains("sprite: mementoBox", output);
        Assert.Contains("Memento_5(Clone) [active]", output);
        Assert.Contains("Cat_5Mementos_0 = 1", output);
        // the memento's reward is random: 9-18
        Assert.Matches("^(9|1[0-8])$", Regex.Match(output, "^gold = (.*)$", RegexOptions.Multiline).Groups[1].Value);
    }

    [Fact]
    public void TheCatBoxGivesTheFirstCatFreeAndANewCatCostsGems()
    {
        // The run starts with no cat, no box and no cat in slot 0: the free box must set CatBox_0,
        // seat a cat with id 1-9 and write no gems pref.
        string output = PlayerRun.Run(Seed("Cat_5=", "CatBox_0=", "Room_0_Slot_0="), "frames 10", "tap Room_0(Clone)/CatBoxNode/NewCatBox", "frames 5",
            "tap Canvas/BFDNewCat/Ok", "wait 2", "prefs", "find SceneCats/");
        Assert.Contains("CatBox_0 = 1", output);
        Assert.Matches("Room_0_Slot_0 = [1-9]", output);
        // A path with one name after SceneCats/ followed by a newline is a cat directly under
        // SceneCats.
        Assert.Matches("SceneCats/[^/\\n]+\\n", output);
        Assert.DoesNotContain("gems", output);

        // With no gems, Ok opens the store; after 20 gems are added it succeeds and 5 remain, so
        // the new cat cost 15 gems.
        output = PlayerRun.Run(Seed("HAPPYLEVEL_5=90"), "frames 10", "tap Canvas/Main/UpperGroup/Menu/NewCat", "tap Canvas/BFDNewCat/Ok", "find Canvas/Store/Window",
            "call PopUpManager.CloseAll", "call Inventory.AddGem 20", "tap Canvas/BFDNewCat/Ok", "wait 2", "prefs", "find SceneCats/");
        Assert.Contains("Canvas/Store/Window", output);
        Assert.Contains("gems = 5", output);
        // Allows 1-4, 6-9 and 10-29, so the new id in slot 0 is not Cleo's 5.
        Assert.Matches("Room_0_Slot_0 = ([1-46-9]|[1-2][0-9])\\n", output);
    }
}
