/*
 * Drives the dog's loop end to end through PlayerRun. Each test seeds a save, sends scripted
 * commands (frames, waits, taps, drags and direct calls) to a fresh player process, and asserts on
 * the printed text. Seed marks the new-room tip as seen, on top of PlayerRun's finished tutorials,
 * and Pref pulls one integer pref out of a prefs dump. Several assertions compare IndexOf
 * positions, so they check that one state is printed after another within a single run, not just
 * that both appear.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The dog's jobs driven through the player as a user would.
public class DogLoopTests
{
    // a save whose tutorials are finished and the new-room tip seen (room 2 loads unless LastRoom says otherwise), with these int prefs
    static string Seed(params string[] prefs)
    {
        // NewRoomTutorial=1 is written first, so a NewRoomTutorial entry from the caller, written
        // later, wins.
        return PlayerRun.Seed(prefs.Prepend("NewRoomTutorial=1").ToArray());
    }

    /// <summary>
    /// Reads the first line of the form "KEY = N", where N may be negative. The key goes into the
    /// pattern unescaped. A missing key leaves an empty group, so int.Parse throws FormatException.
    /// </summary>
    static int Pref(string output, string key)
    {
        return int.Parse(Regex.Match(output, "^" + key + " = (-?\\d+)", RegexOptions.Multiline).Groups[1].Value);
    }

    [Fact]
    public void TapAtHomeOpensTheMenuAndIsRefusedWhileAway()
    {
        // With TravelTimes=6, the first tap opens the menu at home and Go sends the dog away, so
        // the second OnTap comes while the dog is out.
        string output = PlayerRun.Run(Seed("TravelTimes=6"), "frames 5", "call Doggo.OnTap", "show Canvas/DogMenu/Interactable",
            "show Canvas/DogMenu/NameTag", "tap Canvas/DogMenu/Interactable/Go", "call Doggo.OnTap", "show Canvas/DogMenu/Interactable");
        int menu = output.IndexOf("Interactable [active]");
        Assert.True(menu >= 0);
        // The name tag text is the dog's name followed by a TextMeshPro sprite tag.
        Assert.Contains("Name [active] | TextMeshProUGUI (text: \"Benny<sprite=51>\")", output);
        // The search starts at the open menu's position, so the test passes only if the menu is
        // printed inactive after it was printed active.
        Assert.True(output.IndexOf("Interactable [inactive]", menu) > menu);
    }

    [Fact]
    public void ReturnedDogIgnoresTapsWhileTheMinigamesAreOpen()
    {
        // The 430 s wait outlasts the trip. With TravelTimes=6 the next trip is 7, and the trip
        // lengths in these tests fit (trip − 1) × 60 s, which gives 360 s here. The dog is tapped
        // once with the minigames open and once after they are closed.
        string output = PlayerRun.Run(Seed("TravelTimes=6", "LastRoom=0"), "frames 10", "call Doggo.SendToSteal", "wait 2",
            "tap Canvas/DogOutside/Minigames", "wait 430", "call Doggo.OnTap", "wait 3", "prefs IsStealing", "tap Canvas/Minigames/Close",
            "wait 1", "call Doggo.OnTap", "wait 8", "prefs IsStealing", "prefs Room_0Item");
        int refused = output.IndexOf("IsStealingAtRoom_0 = 1");
        // Stealing must still read 1 after the first tap and only later read 0, which shows the
        // tap made with the minigames open was refused.
        Assert.True(refused >= 0 && output.IndexOf("IsStealingAtRoom_0 = 0") > refused);
        // Any item index will do: the accepted tap revealed some item in room 0.
        Assert.Contains("Room_0Item_", output);
    }

    [Fact]
    public void SendToStealCountsDownAndTriggersTheDealAtTrip15()
    {
        // SendToSteal raises TravelTimes from 14 to 15. Trip 15 lasts 840 s (14 × 60), and after
        // the 1 s wait the counter reads 839s.
        string output = PlayerRun.Run(Seed("TravelTimes=14"), "frames 5", "call Doggo.SendToSteal", "wait 1", "show Canvas/DogOutside", "prefs");
        Assert.Contains("IsStealingAtRoom_2 = 1", output);
        Assert.Contains("StealingSecondsInRoom_2 = 840", output);
        Assert.Contains("TravelTimes = 15", output);
        Assert.Contains("Counter [active] | TextMeshProUGUI (text: \"839s\")", output);
        Assert.Contains("Minigames [active]", output);
        Assert.Contains("ShowUltimateDealNotificationBadge = 1", output);
    }

    [Fact]
    public void ReturnedDogRevealsANewItemThenARepeatedOneForCoins()
    {
        // A fresh save plays the first trip in room 0, and the 11 s wait gives the reveal time to
        // show the item text before the second tap.
        string output = PlayerRun.Run(PlayerRun.NewSave(), "wait 5", "call Doggo.OnTap", "wait 11", "show Canvas/ItemText", "call Doggo.OnTap", "wait 5",
            "show Room_0(Clone)/ItemNode/Item_0", "prefs");
        Assert.Contains("Description [active] | TextMeshProUGUI (text: \"Backyard item 0\")", output);
        Assert.Contains("lRenderer [active] | SpriteRenderer (sprite: Item_0)", output);
        Assert.Contains("Room_0Item_0 = 1", output);
        Assert.Contains("IsStealingAtRoom_0 = 0", output);
        // After the reveal, the steal timestamp is back to the text of DateTime.MinValue and
        // stealing is off.
        Assert.Contains("SteallingRoom_0 = 01/01/0001 00:00:00", output);
        Assert.True(Pref(output, "gold") > 0);

        // Item 0 is already owned, so this trip repeats it. Gold must still rise, and the seeded
        // happiness of 50 is expected to fall to 0. The 4 s wait after HackThreeSeconds lets the
        // dog be back before the tap.
        output = PlayerRun.Run(Seed("LastRoom=0", "TravelTimes=6", "Room_0Item_0=1", "HappyLevelRoom_0=50"), "frames 5", "call Doggo.SendToSteal",
            "call Doggo.HackThreeSeconds", "wait 4", "call Doggo.OnTap", "wait 5", "prefs");
        Assert.True(Pref(output, "gold") > 0);
        Assert.Contains("HappyLevelRoom_0 = 0", output);
        Assert.Contains("IsStealingAtRoom_0 = 0", output);
    }

    [Fact]
    public void FirstBellIsFreeThenPaidAfterConfirmationOrTheStoreOpens()
    {
        // the reveal's coins land 3 to 5.6 s after the tap (the camera seeks the random item up to 3 s)
        string output = PlayerRun.Run(Seed("TravelTimes=6", "gold=500"), "frames 5", "call Doggo.SendToSteal", "tap Canvas/DogOutside/Bell", "prefs BellUsed",
            "wait 1", "call Doggo.OnTap", "wait 7", "prefs gold", "call Doggo.SendToSteal", "tap Canvas/DogOutside/Bell", "show Canvas/Confirmation",
            "tap Canvas/Confirmation/Yes", "prefs gold");
        // The first bell rings with no confirmation step and marks BellUsed.
        Assert.Contains("BellUsed = 1", output);
        Assert.Contains("Are you sure you want to use the bell?", output);
        // gold[0] is printed after the free trip's reveal, and gold[1] after the paid bell is
        // confirmed on the next trip (TravelTimes goes 6 → 7 → 8).
        MatchCollection gold = Regex.Matches(output, "^gold = (\\d+)", RegexOptions.Multiline);
        // trip 8 lasts 420 s: the bell costs 7 coins
        Assert.Equal(int.Parse(gold[0].Groups[1].Value) - 7, int.Parse(gold[1].Groups[1].Value));

        // No gold is seeded and the free bell is already spent, so the bell opens the store
        // instead of the confirmation.
        output = PlayerRun.Run(Seed("TravelTimes=6", "BellUsed=1"), "frames 5", "call Doggo.SendToSteal", "tap Canvas/DogOutside/Bell", "show Canvas/Store/Window");
        Assert.Contains("Window [active]", output);
    }

    [Fact]
    public void FeedingTakesThreeBitesAndPettingEndsAfterFiveSeconds()
    {
        // The same drag, from screen point (600,1200) to (540,960), serves each bite and the pet
        // stroke.
        const string drag = "drag 600 1200 540 960";
        // Three drags 1 s apart give three bites. Petting is shown, stroked once, then checked
        // again after 6 s, which is past its five seconds.
        string output = PlayerRun.Run(Seed("TravelTimes=6"), "frames 5", "call Doggo.OnTap", "tap Canvas/DogMenu/Interactable/Feed", drag, "wait 1", drag, "wait 1",
            drag, "wait 1", "tap Canvas/DogMenu/Interactable/Pet", "show Canvas/CatInteraction/Pet", drag, "wait 6", "show Canvas/CatInteraction/Pet",
            "show Benny/Body", "prefs HappyLevel", "log");
        // Exactly three Chomp sounds are expected: one per drag and none extra.
        Assert.Equal(3, Regex.Matches(output, "sound: Chomp").Count);
        Assert.True(output.IndexOf("Pet [inactive]") > output.IndexOf("Pet [active]"));
        Assert.Contains("Trigger:Feed", output);
        Assert.Contains("Trigger:Pet", output);
        // Pref takes the first match, which is room 2, the room this seed loads.
        Assert.True(Pref(output, "HappyLevelRoom_2") > 0);
    }

    [Fact]
    public void DogInfoRenamesCyclesAndChoosesTheActiveDog()
    {
        // Room_5DOGID_2=1 unlocks dog 5 in room 2 beside dog 0. A blank rename follows "Rex" and
        // must leave "Rex" in place. Next moves to dog 5, shown as Cyan, and Choose makes it the
        // active dog.
        string output = PlayerRun.Run(Seed("TravelTimes=6", "Room_5DOGID_2=1"), "frames 5", "call Doggo.OnTap", "tap Canvas/DogMenu/Interactable/Info",
            "show Canvas/CatInfo/Choose", "type Canvas/CatInfo/Name Rex", "type Canvas/CatInfo/Name \" \"", "show Canvas/CatInfo/Name",
            "tap Canvas/CatInfo/Next", "show Canvas/CatInfo/Name", "tap Canvas/CatInfo/Choose", "prefs");
        // Choose is not interactable for the dog that is already active.
        Assert.Contains("Choose [active] | Image (sprite: none) | Button (interactable=false)", output);
        // Custom names are stored per dog and per room; here it is dog 0 in room 2.
        Assert.Contains("DOGCUSTOMNAME_0Room_2 = Rex", output);
        Assert.Contains("Name [active] | TMP_InputField (text: \"Rex\")", output);
        Assert.Contains("Name [active] | TMP_InputField (text: \"Cyan\")", output);
        Assert.Contains("ActiveDogAtRoom_2 = 5", output);
    }

    [Fact]
    public void NewDogCostsGemsAndShowsItsCardOrOpensTheStore()
    {
        // With 20 gems the purchase succeeds and leaves 12, so the new dog costs 8.
        string output = PlayerRun.Run(Seed("gems=20"), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Album", "tap Canvas/CatLog/NewDogButton",
            "tap Canvas/NewDog/Buy", "wait 3", "show Canvas/DogCard", "prefs");
        Assert.Contains("gems = 12", output);
        // DogBFDCatalog holds the index of the dog just bought, and the test builds that dog's
        // room-2 unlock key from it.
        int dog = Pref(output, "DogBFDCatalog");
        Assert.Contains("Room_" + dog + "DOGID_2 = 1", output);
        Assert.Contains("DogCard [active]", output);

        // Seed() sets no gems, so Buy opens the store and no card appears.
        output = PlayerRun.Run(Seed(), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Album", "tap Canvas/CatLog/NewDogButton", "tap Canvas/NewDog/Buy",
            "show Canvas/Store/Window", "show Canvas/DogCard");
        Assert.Contains("Window [active]", output);
        Assert.Contains("DogCard [inactive]", output);
    }

    [Fact]
    public void AlbumCountsTheDogsMarksTheNewOneAndOpensItsInfoOrTheBoutique()
    {
        const string slot = "Canvas/CatLog/Pages/Content/Page_0/Slots/Slot_";
        string output = PlayerRun.Run(Seed("Room_5DOGID_2=1", "DogBFDCatalog=5"), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Album",
            "show Canvas/CatLog/Count", "show Canvas/CatLog/NewDog", "tap " + slot + "2", "show Canvas/CatInfo", "tap " + slot + "1", "show Canvas/CatInfo/Name",
            "prefs DogBFD");
        // 2/30 counts dog 0 plus dog 5.
        Assert.Contains("Count [active] | TextMeshProUGUI (text: \"2/30\")", output);
        Assert.Contains("NewDog [active]", output);
        // Tapping slot 2 is expected to leave CatInfo closed, while slot 1 opens dog 5's info.
        Assert.Contains("CatInfo [inactive]", output);
        Assert.Contains("Name [active] | TMP_InputField (text: \"Cyan\")", output);
        // By the end of the run the new-dog mark has been cleared to -1.
        Assert.Contains("DogBFDCatalog = -1", output);

        // The Boutique is opened before the album. The slot's Boutique button is then expected to
        // show dog 5 and close the album, so the find for Count prints nothing.
        output = PlayerRun.Run(Seed("Room_5DOGID_2=1"), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Boutique", "tap Canvas/Main/UpperGroup/Menu/Album",
            "tap " + slot + "1/Boutique", "wait 1", "show Canvas/Boutique/Name", "find Canvas/CatLog/Count");
        Assert.Contains("Name [active] | TextMeshProUGUI (text: \"Cyan\")", output);
        Assert.DoesNotContain("Canvas/CatLog/Count", output);
    }

    [Fact]
    public void BoutiqueBuysDressesTheDogAndOffersTheShareOrOpensTheStore()
    {
        const string slot = "Canvas/Boutique/Pages/Content/Page_0/Slots/Slot_";
        // With 500 gold, the item in slot 2 is bought and worn, then unequipped and confirmed with
        // Ready. After that, slot 0 is picked and confirmed.
        string output = PlayerRun.Run(Seed("gold=500"), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Boutique", "tap " + slot + "2",
            "show Canvas/Boutique/Buy/Coins", "tap Canvas/Boutique/Buy", "show Benny/Body/Hat", "tap Canvas/Boutique/Worn/Hat/Unequip", "tap Canvas/Boutique/Ready",
            "prefs CatHat", "tap " + slot + "0", "tap Canvas/Boutique/Ready", "prefs", "tap Canvas/Boutique/Close", "wait 1", "show Canvas/ShareNewLook");
        // The buy button reads 100 with a currency sprite tag; 500 − 100 leaves the 400 gold
        // asserted below.
        Assert.Contains("Text [active] | TextMeshProUGUI (text: \"100<sprite=29>\")", output);
        Assert.Contains("Hat [active] | SpriteRenderer (sprite: Hat_000_front)", output);
        Assert.Contains("Wereable_0ID_0 = 1", output);
        // CatHat_2000 reads -1 after the unequip and 0 after slot 0 is chosen.
        Assert.Contains("CatHat_2000 = -1", output);
        Assert.Contains("CatHat_2000 = 0", output);
        Assert.Contains("gold = 400", output);
        Assert.Contains("ShareNewLook [active]", output);

        // With no gold, Buy opens the store and the wearable stays unowned, so its pref is never
        // printed.
        output = PlayerRun.Run(Seed("gold=0"), "frames 5", "tap Canvas/Main/UpperGroup/Menu/Boutique", "tap " + slot + "2", "tap Canvas/Boutique/Buy",
            "wait 1", "show Canvas/Store/Window", "prefs Wereable");
        Assert.Contains("Window [active]", output);
        Assert.DoesNotContain("Wereable_0ID_0", output);
    }
}
