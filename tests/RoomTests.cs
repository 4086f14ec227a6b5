/*
 * Exercises rooms and navigation through PlayerRun: switching and buying rooms, camera panning and
 * focus, the item album, the main menu, notifications on pause and resume, and the animal event.
 * Seed turns "KEY VALUE" pairs into PlayerRun's KEY=VALUE form and starts the save in room 0.
 * Several tests run the player twice on one save file, so prefs written by the first run, or
 * edited on disk between runs, shape the second. Output is checked by text, by regex captures of
 * camera state and by counts of scheduled notifications.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Rooms and navigation, run through the player on a save past the tutorial.
public class RoomTests
{
    // a save past the tutorial, in room 0, holding these int keys ("Room_1 1": room 1 unlocked)
    static string Seed(params string[] ints)
    {
        // LastRoom=0 is written first, so a LastRoom pair from the caller, written later, wins.
        // Each space becomes "=", so "gems 30" is stored as gems=30.
        return PlayerRun.Seed(ints.Select(p => p.Replace(' ', '=')).Prepend("LastRoom=0").ToArray());
    }

    [Fact]
    public void SwitchRoomsBuildsTheRoomZoomsAndSavesIt()
    {
        // Room_<dog>DOGID_<room>: dogs 0 (the active one) and 2 unlocked in room 1
        string save = Seed("Room_1 1", "Room_1Item_3 1", "Room_0DOGID_1 1", "Room_2DOGID_1 1");
        // Loads room 1 and lists its nodes, taps dog 2 to read its name, then asks for room -1.
        string output = PlayerRun.Run(save, "frames 5", "call CanvasManager.CallCanvasLoadRoom 1", "wait 3", "find Room_1(Clone)/", "show Main Camera",
            "prefs LastRoom", "tap Room_1(Clone)/DogNode/Dog_2", "show Canvas/SceneName/Tag/Name",
            "call CanvasManager.CallCanvasLoadRoom -1", "wait 3", "log", "prefs LastRoom");
        // Only the unlocked item 3 is built, not the locked item 1.
        Assert.Contains("Room_1(Clone)/ItemNode/Item_3/", output);
        Assert.DoesNotContain("Room_1(Clone)/ItemNode/Item_1/", output);
        Assert.Contains("Room_1(Clone)/DogNode/Dog_2/", output);
        // Dog 0 is the active dog and is not expected among the room's dog nodes.
        Assert.DoesNotContain("Room_1(Clone)/DogNode/Dog_0", output);
        // After a room loads, the camera is at size 8 and centred.
        Assert.Contains("Camera (size: 8, at: 0 0)", output);
        Assert.Contains("LastRoom = 1", output);
        Assert.Contains("Name [active] | TextMeshProUGUI (text: \"Beverly\")", output);
        // Asking for room -1 is logged as a negative load, and LastRoom ends at 0.
        Assert.Contains("analytics: Loading_Negative_Room", output);
        Assert.Contains("LastRoom = 0", output);
    }

    [Fact]
    public void RoomSelectorShowsRoomsAndBuysALockedOne()
    {
        string save = Seed("Room_1 1", "Room_1Item_3 1", "Room_1Item_7 1", "gems 30");
        // 30 gems fall short of room 2's 40-gem price, so Go opens the store and the gems stay at
        // 30.
        string output = PlayerRun.Run(save, "frames 5", "call Doggo.SendToSteal", "tap Canvas/Main/UpperGroup/Menu/Rooms", "frames 5",
            "show Canvas/RoomSelector/Counter/Text", "tap Canvas/RoomSelector/DropDown", "tap Canvas/RoomSelector/DropDown/List/Room_1", "frames 5",
            "show Canvas/RoomSelector/Items/ItemsCountLabel", "tap Canvas/RoomSelector/DropDown", "tap Canvas/RoomSelector/DropDown/List/Room_2", "frames 5",
            "show Canvas/RoomSelector/Price", "tap Canvas/RoomSelector/Go", "frames 5", "log", "prefs gems");
        // The selector's counter reads 10s after the dog is sent.
        Assert.Contains("(text: \"10s\")", output);
        // Room 1 has items 3 and 7 unlocked out of 100.
        Assert.Contains("ItemsCountLabel [active] | TextMeshProUGUI (text: \"2/100\")", output);
        Assert.Contains("RoomPriceLabel [active] | TextMeshProUGUI (text: \"40<sprite=26>\")", output);
        Assert.Contains("sound: Enter_Store", output);
        Assert.Contains("gems = 30", output);

        // the "coming soon" page past the last room takes no tap; room 2 bought with 40 gems
        output = PlayerRun.Run(save, "frames 5", "call Inventory.AddGem 10", "tap Canvas/Main/UpperGroup/Menu/Rooms", "frames 5",
            "tap Canvas/RoomSelector/DropDown", "tap Canvas/RoomSelector/DropDown/List/Room_3", "frames 5", "drag 0 0 -1400 0", "frames 5",
            "show Canvas/RoomSelector/SoonLabel", "log", "tap Canvas/RoomSelector/Go", "frames 5", "log", "prefs gems",
            "tap Canvas/RoomSelector/DropDown", "tap Canvas/RoomSelector/DropDown/List/Room_2", "frames 5", "tap Canvas/RoomSelector/Go", "wait 3",
            "log", "prefs Room_2", "prefs gems", "prefs LastRoom");
        // Dragging 1400 px left from room 3 reaches the coming-soon page, and Go there leaves the
        // gems at 40 (30 seeded + 10 added). Buying room 2 then spends all 40.
        Assert.Contains("SoonLabel [active]", output);
        Assert.Contains("gems = 40", output);
        Assert.Contains("analytics: RoomPurchase Room=2", output);
        Assert.Contains("Room_2 = 1", output);
        Assert.Contains("gems = 0", output);
        Assert.Contains("LastRoom = 2", output);
    }

    [Fact]
    public void CameraPansWithinTheRoomAndFocusesTargets()
    {
        string save = Seed("Room_1 1");
        // After SetCatAtRoom 0 1 0 and the load of room 1, the camera is shown six times: after a
        // pan, after 2 s of sliding, after a far drag, while focused on Guapo, after the window
        // closes, and after item 90 appears.
        string output = PlayerRun.Run(save, "frames 5", "call KittyShuffle.SetCatAtRoom 0 1 0", "call CanvasManager.CallCanvasLoadRoom 1", "wait 3",
            "prefs FirstTimeInRoom_", "drag 540 900 340 900", "show Main Camera", "wait 2", "show Main Camera", "drag 540 900 -3000 -3000", "wait 2",
            "show Main Camera", "tap SceneCats/Guapo", "wait 2", "show Main Camera", "tap Canvas/CatInteraction/InteractionWindow/Close", "wait 2", "show Main Camera",
            "call ItemManager.UnlockItem 90 1", "call RoomObject.UpdateItem 90", "wait 3", "show Main Camera", "find Item_90", "log");
        Assert.Contains("FirstTimeInRoom_1 = 1", output);
        // The groups capture the camera's size, x and y.
        MatchCollection cameras = Regex.Matches(output, @"Main Camera \[active\] \| Camera \(size: (\S+), at: (\S+) (\S+)\)");
        Assert.Equal(6, cameras.Count);
        float dragged = float.Parse(cameras[0].Groups[2].Value), slid = float.Parse(cameras[1].Groups[2].Value);
        // A 200 px drag moves the camera past x = 1, and it keeps sliding after the release.
        Assert.True(dragged > 1f && slid > dragged, "pan " + dragged + " then slide " + slid);
        // A far drag stops at x = 5.47 with the size still 8.
        Assert.Equal("8, 5.47 0", cameras[2].Groups[1].Value + ", " + cameras[2].Groups[2].Value + " " + cameras[2].Groups[3].Value);
        // Tapping Guapo zooms to size 3, and closing the window returns to 8.
        Assert.Equal("3", cameras[3].Groups[1].Value);
        Assert.Equal("8", cameras[4].Groups[1].Value);
        // Unlocking item 90 moves the camera to the opposite edge, x = -5.47.
        Assert.Equal("-5.47", cameras[5].Groups[2].Value);
        Assert.Contains("Room_1(Clone)/ItemNode/Item_90", output);
        Assert.Contains("sound: ITEM_POOF", output);
    }

    [Fact]
    public void ItemAlbumListsTheRoomsItemsUnlockedFirst()
    {
        // "LastRoom 1" overrides Seed's LastRoom=0. Rooms 1 and 3 are unlocked, with items 3, 7
        // and 5.
        string save = Seed("Room_1 1", "Room_1Item_3 1", "Room_1Item_7 1", "Room_3 1", "Room_3Item_5 1", "LastRoom 1");
        string output = PlayerRun.Run(save, "frames 5", "tap Canvas/Main/UpperGroup/Menu/Items", "frames 5", "show Canvas/ItemsLog/Pages/Content/Page_0",
            "tap Canvas/ItemsLog/Pages/Content/Page_0/Slots/Slot_1", "tap Canvas/ItemsLog/Pages/Content/Page_0/Slots/Slot_2",
            "show Canvas/ItemsLog/Selected", "show Canvas/ItemsLog/Description", "show Canvas/ItemsLog/Count", "tap Canvas/ItemsLog/Previous", "frames 3",
            "find Token", "tap Canvas/ItemsLog/Close", "wait 1", "tap Canvas/Main/UpperGroup/Menu/Rooms", "frames 5", "tap Canvas/RoomSelector/DropDown",
            "tap Canvas/RoomSelector/DropDown/List/Room_3", "frames 5", "tap Canvas/RoomSelector/Items", "wait 3", "show Canvas/ItemsLog/Pages/Content/Page_0/Slots/Slot_0",
            "tap Canvas/ItemsLog/Close", "wait 1", "tap Canvas/Main/UpperGroup/Menu/Rooms", "frames 5", "tap Canvas/RoomSelector/DropDown",
            "tap Canvas/RoomSelector/DropDown/List/Room_0", "frames 5", "tap Canvas/RoomSelector/Items", "wait 3", "show Canvas/ItemsLog/Count");
        // On the first page, the unlocked items fill slots 0 and 1, followed by a slot with the
        // unknown icon.
        Assert.Matches(@"Slot_0 \[active\] \| ItemSlot \| Image \(sprite: Item_3\).*\n.*Slot_1 .*Item_7.*\n.*Slot_2 .*UnknownItemIcon", output);
        Assert.Contains("Selected [active] | Image (sprite: Item_7)", output);
        Assert.Matches("Description .*text: \"[^\"]+\"", output);
        Assert.Contains("(text: \"2/100\")", output);
        // Previous from the first page puts the token on Circle_11.
        Assert.Contains("Canvas/ItemsLog/Circles/Circle_11/Token", output);
        // Opened from the selector, the album shows room 3 with item 5 in slot 0, and room 0 reads
        // 0/3.
        Assert.Contains("Slot_0 [active] | ItemSlot | Image (sprite: Item_5)", output);
        Assert.Contains("(text: \"0/3\")", output);
    }

    [Fact]
    public void MainMenuOpensWindowsAndShowsButtonsByTrips()
    {
        string save = Seed("ShowMoreGamesNotificationBadge 1");
        // Each menu window opens in turn and find Close lists them. The Language tab is then
        // chosen in Settings, and the three game taps go to the MoreGames pop-up. The last call
        // raises TravelTimes to 6 for the second run.
        string output = PlayerRun.Run(save, "frames 5", "show Canvas/DogInHouse/Heart", "tap Canvas/Main/UpperGroup/Menu/Album", "tap Canvas/Main/UpperGroup/Menu/Items",
            "tap Canvas/Main/UpperGroup/Menu/Shop", "tap Canvas/Main/UpperGroup/Menu/Rooms", "tap Canvas/Main/UpperGroup/Menu/NewCat", "frames 3",
            "find Close", "find BFDNewCat/Cat", "tap Canvas/Main/UpperGroup/MenuButton", "find UpperGroup/Menu/Rooms", "tap Canvas/Main/UpperGroup/Menu/Settings", "frames 3",
            "tap Canvas/Settings/Tabs/Language", "show Canvas/Settings/Tabs", "show Canvas/Settings/GooglePlay",
            "call PopUpManager.CreateResourcesMenu MoreGames", "frames 3", "tap Canvas/MoreGames(Clone)/Game_0", "tap Canvas/MoreGames(Clone)/Game_1",
            "tap Canvas/MoreGames(Clone)/Game_2", "log", "prefs ShowMoreGames", "call HyperSave.SetInt TravelTimes 6");
        Assert.Contains("Heart [inactive]", output);
        foreach (string window in new[] { "CatLog", "ItemsLog", "Store/Window", "RoomSelector" }) Assert.Contains("Canvas/" + window + "/Close", output);
        Assert.Contains("Canvas/BFDNewCat/Cat", output);
        Assert.Contains("Canvas/Main/UpperGroup/Menu/Rooms", output);
        // The chosen tab is a disabled button with its content shown, while the other tab keeps an
        // active button and hidden content.
        Assert.Matches(@"FrontWindow \[active\]\n\s+Language \[active\] \| Tab \| Image \(sprite: none\) \| Button \(disabled\)\n\s+Content \[active\]", output);
        Assert.Contains("Sound [active] | Tab | Image (sprite: none) | Button\n    Content [inactive]", output);
        Assert.Contains("GooglePlay [active] | ImageSwapGoogleiOS | Image (sprite: googleGray)", output);
        Assert.Contains("analytics: MoreGamesOpen", output);
        // Three game taps produce a single OpenGame event.
        Assert.Single(Regex.Matches(output, "analytics: OpenGame Game=Game_"));
        Assert.Contains("ShowMoreGamesNotificationBadge = 0", output);

        // With TravelTimes=6 saved by the last run, the heart shows at home, and once the dog is
        // sent the Bell and Minigames buttons exist.
        output = PlayerRun.Run(save, "frames 5", "show Canvas/DogInHouse/Heart", "call Doggo.SendToSteal", "frames 3", "find Canvas/DogOutside/");
        Assert.Contains("Heart [active]", output);
        Assert.Contains("Canvas/DogOutside/Bell\n", output);
        Assert.Contains("Canvas/DogOutside/Minigames\n", output);
    }

    [Fact]
    public void NotificationsAreScheduledOnPauseAndLeadBackOnResume()
    {
        // trip 4 lasts 180 s: its reminder is scheduled only while it lies ahead of the real clock (NotificationMngr reads DateTime.Now)
        string save = Seed("Room_1 1", "TravelTimes 3");
        // The dog is sent from room 1, room 0 is loaded, and the app pauses. Then 200 s pass,
        // longer than the 180 s trip, before it resumes.
        string output = PlayerRun.Run(save, "frames 5", "call CanvasManager.CallCanvasLoadRoom 1", "wait 3", "call Doggo.SendToSteal", "frames 3",
            "call CanvasManager.CallCanvasLoadRoom 0", "wait 3", "log", "pause", "log", "wait 200", "resume", "wait 3", "log", "prefs LastRoom");
        // the dog out stealing, five come-back reminders and the gem dog; no forgot-to-send reminder
        Assert.Equal(7, Regex.Matches(output, "notification: scheduled").Count);
        Assert.DoesNotContain("forgot to send", output);
        // Resuming cancels every pending notification. LastRoom is expected at 1, the room the dog
        // left from, even though room 0 was loaded before the pause.
        Assert.Contains("notification: cancelled all", output);
        Assert.Contains("LastRoom = 1", output);

        // With no trip yet, pausing schedules the forgot-to-send reminder. Once NOTIFLOCK is set
        // to 1, the next pause cancels all notifications and schedules none.
        output = PlayerRun.Run(Seed(), "frames 5", "pause", "log", "resume", "call PlayerPrefs.SetInt NOTIFLOCK 1",
            "prefs NOTIFLOCK", "pause", "log");
        Assert.Contains("WOOF! You forgot to send a dog.", output);
        // Only the output after the lock is set is checked.
        string locked = output.Substring(output.IndexOf("NOTIFLOCK = 1"));
        Assert.Contains("notification: cancelled all", locked);
        Assert.DoesNotContain("notification: scheduled", locked);
    }

    [Fact]
    public void AnimalEventIsScheduledAndShowsInItsRoom()
    {
        string save = Seed();
        // A fresh event is waiting (status 0) in room 0 with a saved date. GetStatus prints False,
        // and no gem dog is in the scene.
        string output = PlayerRun.Run(save, "frames 5", "prefs ANIMALEVENT", "call AnimalEventController.GetStatus", "find AnimalEvent_");
        Assert.Contains("ANIMALEVENT_STATUS = 0", output);
        Assert.Contains("ANIMALEVENT_TYPE_ROOM = 0", output);
        Assert.Matches(@"ANIMALEVENT_DATE = \S+ \S+", output);
        Assert.Contains("False", output);
        Assert.DoesNotContain("AnimalEvent_GemDog(Clone)", output);

        // four hours on, the event shows in its room; a tap on it opens the gem dog window
        File.WriteAllText(save, Regex.Replace(File.ReadAllText(save), @"(ANIMALEVENT_DATE\t)[^\n]+", "${1}01/01/2020 00:00:00"));
        // With the date moved into the past, the status reads 1, the gem dog appears, and a tap on
        // it opens its window.
        output = PlayerRun.Run(save, "frames 5", "prefs ANIMALEVENT_STATUS", "call AnimalEventController.GetCurrentAnimal", "find AnimalEvent_",
            "tap AnimalEvent_GemDog(Clone)", "frames 2", "find Canvas/GemDogUI/Close");
        Assert.Contains("ANIMALEVENT_STATUS = 1", output);
        Assert.Contains("AnimalEvent_GemDog(Clone)", output);
        Assert.Contains("Canvas/GemDogUI/Close", output);
    }
}
