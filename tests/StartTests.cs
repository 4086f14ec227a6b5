/*
 * Drives the game through PlayerRun with scripted command lists and checks the text each run
 * prints, covering first and returning starts, saves, language, sound, services and popups.
 * PlayerRun.NewSave and PlayerRun.Seed give save paths, and Run replays the commands against that
 * save, so state carries from one Run to the next on the same path. Finished copies one shared
 * finished save built on first use, so each test starts past the tutorials without replaying them.
 * Lines picks the printed lines that begin with a given prefix.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class StartTests
{
    // a save whose tutorials are finished: the first run played as a user plays it, three trips each revealing an item
    static readonly Lazy<string> s_finished = new Lazy<string>(() =>
    {
        // The Lazy value is static, so the taps of this run are replayed at most once per test
        // process, and every test that calls Finished gets a copy of its save.
        string save = PlayerRun.NewSave();
        PlayerRun.Run(save, "frames 10", "tap GemDog", "wait 12", "tap GemDog", "wait 3", "tap GemDog", "wait 12", "tap GemDog", "wait 3",
            "tap GemDog", "tap Canvas/DogMenu/Interactable/Go", "wait 12", "tap GemDog", "wait 6");
        return save;
    });

    static string Finished()
    {
        // The shared save itself is never run again, so one test's changes cannot reach another
        // test through it.
        string save = PlayerRun.NewSave();
        File.Copy(s_finished.Value, save);
        return save;
    }

    static string[] Lines(string output, string start)
    {
        // Dropping a trailing '\r' lets the same assertions pass with "\r\n" output. For example,
        // "gold = 5\r\nFirstLogin = 1" with start "gold = " gives just "gold = 5".
        return output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith(start)).ToArray();
    }

    [Fact]
    public void FirstRunRecordsTheLoginLoadsRoom0AndStartsTheTutorialWithTheGroupsHidden()
    {
        string save = PlayerRun.NewSave();
        string output = PlayerRun.Run(save, "frames 10", "prefs", "show Canvas/Main/UpperGroup", "show Canvas/Main/CurrencyGroup", "show Canvas/Chat/Main", "find Room_0(Clone)/ItemNode",
            "call SoundManager.MuteSound", "tap GemDog");
        // Single proves the login is printed exactly once, so the first start records it a single
        // time.
        Assert.Single(Lines(output, "FirstLogin = "));
        Assert.Contains("LastRoom = 0", output);
        Assert.Contains("Room_0(Clone)/ItemNode", output);
        Assert.Contains("(text: \"Hey th", output);
        Assert.Contains("UpperGroup [active] | CanvasGroup (alpha: 0)", output);
        Assert.Contains("CurrencyGroup [active] | CanvasGroup (alpha: 0)", output);
        // the first tutorial is still unfinished: the next start clears the save again, the dog's trip with it
        output = PlayerRun.Run(save, "frames 2", "prefs");
        Assert.DoesNotContain("MUTED", output);
        Assert.DoesNotContain("SteallingRoom_0", output);
        // The cleared save records the login afresh, so this run again prints one FirstLogin line.
        Assert.Single(Lines(output, "FirstLogin = "));

        // a restart after the first step goes on with the tutorial in room 0: the second step's chat, and the next item ends that step
        save = PlayerRun.NewSave();
        // This run stops after the first step's two taps, leaving a save where only that step is
        // done.
        PlayerRun.Run(save, "frames 10", "tap GemDog", "wait 12", "tap GemDog", "wait 3");
        output = PlayerRun.Run(save, "frames 10", "find Room_0(Clone)/DogNode", "show Canvas/Chat/Main/Text", "wait 1", "tap GemDog", "wait 12", "tap GemDog", "wait 3",
            "prefs Tutorial_Finished_Second");
        Assert.Contains("Room_0(Clone)/DogNode", output);
        Assert.Contains("(text: \"Keep s", output);
        Assert.Contains("Tutorial_Finished_Second = 1", output);
    }

    [Fact]
    public void ReturningRunLoadsTheLastRoomShowsTheMenuPlaysMusicAndCountsTheDayOnce()
    {
        string save = Finished();
        string output = PlayerRun.Run(save, "frames 5", "show Canvas/Main/UpperGroup", "find Room_0(Clone)/ItemNode/Item_2", "wait 9", "log", "prefs DaysReturn");
        Assert.Contains("UpperGroup [active] | CanvasGroup (alpha: 1)", output);
        Assert.Contains("Room_0(Clone)/ItemNode/Item_2", output);
        Assert.Contains("music: KleptoCats_2_Loop", output);
        Assert.Contains("analytics: CameBackAfterDay0", output);
        Assert.Contains("analytics: BackAtDay_0", output);
        Assert.Contains("DaysReturn = 0", output);
        // back again the same day: no new retention event
        Assert.DoesNotContain("BackAtDay", PlayerRun.Run(save, "frames 5", "log"));
    }

    [Fact]
    public void SavedStateAndTheSerializedSaveComeBackAfterARestart()
    {
        string save = Finished();
        // gold is set to 500 only after SerializeCurrentData, so the serialized copy still holds
        // the earlier value.
        string output = PlayerRun.Run(save, "frames 5", "prefs gold", "prefs FirstLogin", "call HyperSave.SerializeCurrentData", "call HyperSave.SetInt gold 500");
        string gold = Lines(output, "gold = ")[0], login = Lines(output, "FirstLogin = ")[0];
        output = PlayerRun.Run(save, "frames 5", "prefs gold", "prefs FirstLogin", "call HyperSave.LoadSerializedData", "prefs gold");
        // The first prefs shows the 500 kept across the restart, and the second shows the value
        // before it, restored by LoadSerializedData. With gold at 120, the lines are "gold = 500"
        // then "gold = 120".
        Assert.Equal(new[] { "gold = 500", gold }, Lines(output, "gold = "));
        Assert.Equal(login, Lines(output, "FirstLogin = ")[0]);
        // a save string edited to hold another type is refused before that type is built, and the save stays
        File.AppendAllText(save, "s\tSD\t" + ByteUtilities.ObjectToByteString(new System.Collections.Generic.Dictionary<string, int> { { "gold", 900 } }) + "\n");
        output = PlayerRun.Run(save, "frames 5", "call HyperSave.LoadSerializedData", "prefs gold");
        Assert.Contains("SerializationException: Not a saved type: System.Collections.Generic.Dictionary", output);
        // Only one gold line is printed because prefs gold runs once here, and it still shows the
        // value restored by the previous run.
        Assert.Equal(new[] { gold }, Lines(output, "gold = "));
    }

    [Fact]
    public void LanguageChangesTextsAndFlagAndSurvivesARestart()
    {
        string save = Finished();
        string output = PlayerRun.Run(save, "frames 5", "tap Canvas/Main/UpperGroup/Menu/Settings", "tap Canvas/Settings/Languages/Spanish", "show Canvas/Settings/Title", "show Canvas/Settings/Flag");
        Assert.Contains("(text: \"Opciones\")", output);
        Assert.Contains("(sprite: Flag_Spanish)", output);
        // The Album label is read before any tap, so Spanish text here shows the choice was kept
        // across the restart.
        output = PlayerRun.Run(save, "frames 5", "show Canvas/Main/UpperGroup/Menu/Album/Label", "tap Canvas/Main/UpperGroup/Menu/Settings",
            "call LanguageWizard.SetLanguage Faroese", "show Canvas/Settings/Title", "show Canvas/Settings/Flag");
        Assert.Contains("(text: \"Perrálogo\")", output);
        // a language without a column of its own falls back to English
        Assert.Contains("(text: \"Settings\")", output);
        Assert.Contains("(sprite: Flag_English)", output);
    }

    [Fact]
    public void MusicPlaysTheIntroThenTheLoopAndMuteAndMusicLevelAreKept()
    {
        string save = Finished();
        string output = PlayerRun.Run(save, "frames 5", "call SoundManager.PlaySound Coin_1", "wait 9", "tap Canvas/Main/UpperGroup/Menu/Settings", "tap Canvas/Settings/SoundOff",
            "drag 0 0 -100 0", "call SoundManager.PlaySound Coin_1", "log", "prefs MU");
        Assert.True(output.IndexOf("music: KleptoCats_2_Itro") < output.IndexOf("sound: Coin_1"));
        Assert.True(output.IndexOf("sound: Coin_1") < output.IndexOf("music: KleptoCats_2_Loop"));
        // The second Coin_1 is requested after SoundOff, so a single sound line shows that muted
        // sounds are not played.
        Assert.Single(Lines(output, "sound: Coin_1"));
        // "\r" is removed so "\n" ends the match, and the trailing "\n" keeps a value such as 0.5
        // from counting as 0.
        Assert.Contains("MUSIC_LEVEL = 0\n", output.Replace("\r", ""));
        Assert.Contains("MUTED = 1", output);
        output = PlayerRun.Run(save, "frames 5", "call SoundManager.PlaySound Coin_1", "log");
        Assert.Contains("music: KleptoCats_2_Itro (muted)", output);
        Assert.DoesNotContain("Coin_1", output);
    }

    [Fact]
    public void AdsAndFacebookStartAtOnceAndNotificationsRegisterAfterTheTutorial()
    {
        string output = PlayerRun.Run(PlayerRun.NewSave(), "frames 5", "log");
        Assert.Contains("ad: init rewardedvideo, offerwall", output);
        Assert.Contains("facebook: app activated", output);
        Assert.DoesNotContain("notification: registered", output);
        Assert.DoesNotContain("cloud:", output);
        // a returning start: as the app comes up unpaused, notifications are cleared and, past three trips, the save is compared with the cloud's
        string cloud = PlayerRun.NewSave(), first = PlayerRun.Seed("TravelTimes=4", "gold=100");
        // This Run overload takes a second save path used as the cloud copy, so the same cloud
        // file is shared by the runs below.
        output = PlayerRun.Run(first, cloud, new[] { "frames 5", "log" });
        Assert.Contains("notification: registered Badge, Sound, Alert", output);
        Assert.Contains("cloud: save uploaded", output);
        Assert.Contains("notification: cleared", output);
        // another device's save is asked: No keeps it and uploads it, Yes on the first device then loads it
        string[] answer = { "frames 5", "show Canvas/Confirmation/Question", "tap Canvas/Confirmation/{0}", "wait 1", "prefs gold" };
        // Six trips with gold 500 make this device's save differ from the cloud one, and No keeps
        // 500 locally.
        output = PlayerRun.Run(PlayerRun.Seed("TravelTimes=6", "gold=500"), cloud, answer.Select(c => string.Format(c, "No")).ToArray());
        Assert.Contains("There is a cloud save of your game, do you want to load it?", output);
        Assert.Contains("gold = 500", output);
        // The first device was seeded with 100, so reading 500 here shows Yes loaded the save the
        // previous run uploaded.
        output = PlayerRun.Run(first, cloud, answer.Select(c => string.Format(c, "Yes")).ToArray());
        Assert.Contains("gold = 500", output);
    }

    [Fact]
    public void PopupsGoBackToTheAlbumCloseAllAskAndQuit()
    {
        string save = Finished();
        string output = PlayerRun.Run(save, "frames 5", "tap Canvas/Main/UpperGroup/Menu/Album", "tap Canvas/CatLog/Pages/Content/Page_0/Slots/Slot_0", "frames 30",
            "show Canvas/CatInfo", "key Escape", "frames 30", "show Canvas/CatInfo", "show Canvas/CatLog", "call PopUpManager.CloseAll -1", "frames 30", "show Canvas/CatLog",
            "call PopUpManager.CreateResourcesMenu MoreGames", "find MoreGames(Clone)/Back", "call PopUpManager.Back", "find MoreGames(Clone)/Back", "call PopUpManager.Back",
            "show Canvas/ExitPopUp", "tap Canvas/ExitPopUp/Yes", "prefs DaysReturn");
        // Splitting at '|' keeps only the name and active state, so the component text that
        // follows does not affect the comparison.
        Assert.Equal(new[] { "CatInfo [active]", "CatInfo [inactive]" }, Lines(output, "CatInfo [").Select(l => l.Split('|')[0].Trim()));
        Assert.Equal(new[] { "CatLog [active]", "CatLog [inactive]" }, Lines(output, "CatLog [").Select(l => l.Split('|')[0].Trim()));
        // The first Back closes MoreGames, so the second find prints nothing and the second Back
        // opens the exit popup.
        Assert.Single(Lines(output, "Canvas/MoreGames(Clone)/Back"));
        Assert.Contains("ExitPopUp [active]", output);
        // Yes quits: the run ends there, with this run's save written
        Assert.DoesNotContain("DaysReturn = ", output);
        // The save file still gains DaysReturn, so the save was written before the run ended.
        Assert.Contains("DaysReturn", File.ReadAllText(save));

        // GenericConfirmation: the bell's question; No (and CloseAll) end it without paying
        save = PlayerRun.Seed("TravelTimes=6", "BellUsed=1", "gold=100");
        // BellUsed and six trips are seeded so that, after SendToSteal, tapping the bell asks its
        // question.
        output = PlayerRun.Run(save, "frames 5", "call Doggo.SendToSteal", "tap Canvas/DogOutside/Bell", "show Canvas/Confirmation/Question", "tap Canvas/Confirmation/No",
            "show Canvas/Confirmation", "tap Canvas/DogOutside/Bell", "call PopUpManager.CloseAll -1", "show Canvas/Confirmation", "prefs gold");
        Assert.Contains("(text: \"Are you sure you want to use the bell?\")", output);
        // One inactive line comes after No and one after CloseAll, and gold stays at 100 because
        // neither pays.
        Assert.Equal(2, Lines(output, "Confirmation [inactive]").Length);
        Assert.Contains("gold = 100", output);
    }
}
