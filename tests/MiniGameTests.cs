/*
 * Plays minigames, room puzzles, tutorial text and debug tools through PlayerRun, building the
 * command lists in code where a move repeats. Results are checked from counts of logged sounds,
 * from node sprites and prefs in the printed dumps, and from where one marker falls relative to
 * another in the output. Seed adds nothing beyond PlayerRun's finished tutorials, and Count counts
 * the matches of a regex.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Minigames, puzzles, tutorial texts and the debug tools in the code, through the player as a user would.
public class MiniGameTests
{
    // a save with the tutorial over and these int prefs "KEY=VALUE"
    static string Seed(params string[] prefs)
    {
        return PlayerRun.Seed(prefs);
    }

    static int Count(string output, string pattern)
    {
        return Regex.Matches(output, pattern).Count;
    }

    [Fact]
    public void DogMinigameScoresAndPaysACoinEverySixPoints()
    {
        // The dog comes back from its first trip and leaves again, then the minigames are opened.
        // NextMinigame 3 is called, and the window is closed and reopened 30 frames later so the
        // dig game shows.
        List<string> steps = new List<string> { "frames 10", "call Doggo.SendToSteal", "wait 11", "call Doggo.OnTap", "wait 5", "call Doggo.SendToSteal",
            "tap Canvas/DogOutside/Minigames", "call MinigameManager.NextMinigame 3", "tap Canvas/Minigames/Close", "frames 30", "tap Canvas/DogOutside/Minigames", "log" };
        // Six rounds of 24 taps each, with a 5 s wait before every round.
        for (int round = 0; round < 6; round++)
        {
            steps.Add("wait 5");
            // Dividing by 3 taps each hole three times in a row: taps 0–2 hit Hole_0 and taps
            // 21–23 hit Hole_7.
            for (int tap = 0; tap < 24; tap++) steps.Add("tap Canvas/Minigames/Game/MiniGame_Dig(Clone)/Hole_" + tap / 3);
        }
        steps.AddRange(new[] { "show Canvas/Minigames", "log" });
        string output = PlayerRun.Run(PlayerRun.NewSave(), steps.ToArray());

        int score = int.Parse(Regex.Match(output, "Score \\[active\\] \\| TextMeshProUGUI \\(text: \"(\\d+)\"").Groups[1].Value);
        Assert.Contains("MiniGame_Dig(Clone) [active]", output);
        Assert.True(score >= 6);
        // Each point plays one Chomp.
        Assert.Equal(score, Count(output, "sound: Chomp"));
        // A coin sound directly before a Chomp marks every sixth point, so a score of 14 gives 2
        // such pairs. The \r?\n accepts either line ending.
        Assert.Equal(score / 6, Count(output, "sound: Coin_1\\r?\\nsound: Chomp"));
        // The label text begins with a space.
        Assert.Contains("DogIsBack [active] | TextMeshProUGUI (text: \" GemDog is back!\")", output);
    }

    [Fact]
    public void CatMinigamesFillTheNodesAndCloseBackToTheRoom()
    {
        // In the room-2 catcher, each of six loops makes two rightward drags, then two leftward
        // drags, at set intervals.
        List<string> steps = new List<string> { "frames 10", "tap Room_2(Clone)/MiniGames/catcher", "wait 3" };
        for (int i = 0; i < 6; i++)
        {
            steps.AddRange(new[] { "wait 1.5", "drag 300 900 700 900", "wait 1.5", "drag 300 900 700 900", "wait 1.2", "drag 700 900 300 900", "wait 0.3", "drag 700 900 300 900" });
        }
        steps.AddRange(new[] { "show Canvas/MiniGameUI/ScoreNodes", "log", "tap Canvas/MiniGameUI/Close", "wait 3", "tap Room_2(Clone)/MiniGames/fishing", "wait 1", "show MiniGame_Catcher(Clone)", "find MiniGame_Fishing(Clone)" });
        string output = PlayerRun.Run(Seed("Room_2=1", "LastRoom=2"), steps.ToArray());
        // Each caught fish plays a Chomp.
        int fish = Count(output, "sound: Chomp");
        Assert.True(fish > 0);
        // the 6th fish resets the score at once and clears the nodes 0.15 s later
        int filled = output.Split("  Node_").Skip(1).Take(5).Count(n => n.Contains("Image (sprite: FishReward)"));
        // For example, 8 fish leave 2 nodes filled. At 12 fish the dump may show 0 filled nodes,
        // or still 5 if they have not cleared yet.
        Assert.True(filled == fish % 6 || (fish % 6 == 0 && filled == 5));
        // At least one Coin_2 is expected per full set of six fish.
        Assert.True(Count(output, "sound: Coin_2") >= fish / 6);
        // the fishing game opened next replaces the catcher, which is gone from the scene
        Assert.Contains("MiniGame_Fishing(Clone)", output);
        Assert.DoesNotContain("MiniGame_Catcher(Clone) [", output);

        // Fishing on its own. A drag that does not move acts as a tap, and Alert is then looked
        // for every 12 frames, 1320 frames in all.
        steps = new List<string> { "frames 10", "tap Room_2(Clone)/MiniGames/fishing", "wait 1", "drag 540 900 540 900", "show Canvas/MiniGameUI/ScoreNodes/Node_0", "log" };
        for (int i = 0; i < 110; i++) steps.AddRange(new[] { "frames 12", "find MiniGame_Fishing(Clone)/Alert" });
        steps.AddRange(new[] { "tap Canvas/MiniGameUI/Close", "wait 2", "find Room_2(Clone)/RoomPuzzleObject", "find MiniGame_" });
        output = PlayerRun.Run(Seed("Room_2=1", "LastRoom=2"), steps.ToArray());
        Assert.Contains("sound: TAP_DUST_RR1_POST", output);
        Assert.Contains("Renderer [active] | Image (disabled) (sprite: none)", output);
        Assert.Contains("MiniGame_Fishing(Clone)/Alert", output);
        // The text before the last DELETED ROOM marker must end with the puzzle object's path, so
        // the final find for MiniGame_ printed nothing after it.
        Assert.EndsWith("Room_2(Clone)/RoomPuzzleObject", output.Substring(0, output.LastIndexOf("DELETED ROOM")).TrimEnd());
    }

    [Fact]
    public void RoomBubblesPopAndPayACoin()
    {
        List<string> steps = new List<string> { "frames 10" };
        // Twelve taps, one per second, on whichever bubble clone is present.
        for (int i = 0; i < 12; i++) steps.AddRange(new[] { "wait 1", "tap BubblesGame/Bubble(Clone)" });
        steps.AddRange(new[] { "wait 2", "prefs gold", "log" });
        string output = PlayerRun.Run(Seed(), steps.ToArray());
        // A pop plays either of two sounds, and at least 8 of the 12 taps must pop.
        Assert.True(Count(output, "sound: TAP_POP_RR[12]_POST") >= 8);
        Assert.Contains("sound: Coin_2", output);
        // A single digit must come before the newline, so gold ends at 1 or 2.
        Assert.Matches("gold = [12]\\r?\\n", output);
    }

    [Fact]
    public void RoomPuzzleRejectsAWrongCodeAndTriggersTheSecretOnTheRightOne()
    {
        // Flower taps in room 0's puzzle: 4,3,1,0,2,2 is rejected and 4,3,1,0,2,1 is accepted.
        string garden = "tap Canvas/RoomPuzzle/Puzzle/RoomPuzzle_0(Clone)/Flower_";
        string output = PlayerRun.Run(PlayerRun.NewSave(), "frames 10", "tap Room_0(Clone)/PuzzleOpener", garden + 4, garden + 3, garden + 1, garden + 0, garden + 2,
            garden + 2, "wait 1.2", "find RoomPuzzle_0(Clone)/Pearls/", "prefs SecretGems", "log", garden + 4, garden + 3, garden + 1, garden + 0, garden + 2, garden + 1,
            "wait 2", "find Canvas/RoomPuzzle", "find SecretObject", "prefs SecretGems", "log");
        // Everything before the fail sound comes from the wrong code, including the first
        // SecretGems dump, which must be empty.
        int failed = output.IndexOf("sound: P_PUZZLE_FAIL");
        Assert.DoesNotContain("Pearls/Pearl_", output);
        Assert.DoesNotContain("SecretGems", output.Substring(0, failed));
        // After the right code, the secret object appears in the room, the gem is recorded and the
        // puzzle canvas is gone.
        Assert.Contains("Room_0(Clone)/RoomPuzzleObject/SecretObject", output.Substring(failed));
        Assert.Contains("SecretGems_R0_S0 = 1", output.Substring(failed));
        Assert.Contains("analytics: Puzzle:_Garden", output);
        Assert.DoesNotContain("Canvas/RoomPuzzle/", output.Substring(failed));

        string kitchen = "tap Canvas/RoomPuzzle/Puzzle/RoomPuzzle_1(Clone)/Node_";
        // In room 1, three chips are placed on nodes, and SecretGems is dumped after the first
        // chip and again after the last.
        output = PlayerRun.Run(PlayerRun.NewSave(), "frames 10", "call CanvasManager.CallCanvasLoadRoom 1", "wait 2", "tap Room_1(Clone)/PuzzleOpener",
            kitchen + "2/Chip_4", "prefs SecretGems", kitchen + "1/Chip_6", kitchen + "4/Chip_7", "wait 1", "prefs SecretGems", "log");
        Assert.Contains("SecretGems_R1_S0 = 1", output);
        Assert.Contains("analytics: Puzzle:_Kitchen", output);

        string arrow = "tap Canvas/RoomPuzzle/Puzzle/RoomPuzzle_2(Clone)/Arrow_";
        // In room 2, the arrows are tapped in the order 0,2,3,3,2,0.
        output = PlayerRun.Run(PlayerRun.NewSave(), "frames 10", "call CanvasManager.CallCanvasLoadRoom 2", "wait 2", "tap Room_2(Clone)/PuzzleOpener",
            arrow + 0, arrow + 2, arrow + 3, arrow + 3, arrow + 2, arrow + 0, "wait 2", "find SecretObject", "prefs SecretGems");
        Assert.Contains("Room_2(Clone)/RoomPuzzleObject/SecretObject", output);
        Assert.Contains("SecretGems_R2_S0 = 1", output);
    }

    [Fact]
    public void TutorialTextTypesOutCompletesOnATapAndIsDismissed()
    {
        // The first tap completes the typing text; the second, a second later, dismisses it.
        string output = PlayerRun.Run(PlayerRun.NewSave(), "frames 3", "show Canvas/Chat/Main", "drag 500 500 500 500", "show Canvas/Chat", "log",
            "wait 1", "drag 500 500 500 500", "show Canvas/Chat/Main");
        // After 3 frames only the first letter has typed out.
        Assert.Contains("Text [active] | TextMeshProUGUI (text: \"H\")", output);
        Assert.Contains("Text [active] | TextMeshProUGUI (text: \"Hey there pup! Well aren't you a cutie.", output);
        Assert.Contains("sound: Pop_Open", output);
        Assert.Contains("    Top [inactive]", output);
        Assert.Contains("Main [inactive] | AnimatedGameText", output);

        // BellUsed=1 with 500 gold makes the bell ask for confirmation, so its Yes label can be
        // read in Spanish, then in English after No closes the dialog.
        output = PlayerRun.Run(Seed("TravelTimes=6", "BellUsed=1", "gold=500"), "frames 5", "call TextMeshSetter.SetText \"Tap the hole!\"",
            "show Canvas/Minigames/Hint/Tutorial/Text", "call LanguageWizard.SetLanguage Spanish", "call Doggo.SendToSteal", "tap Canvas/DogOutside/Bell",
            "show Canvas/Confirmation/Yes", "tap Canvas/Confirmation/No", "call LanguageWizard.SetLanguage English", "show Canvas/Confirmation/Yes");
        Assert.Contains("Text [active] | TextMeshProUGUI (text: \"Tap the hole!\") | TextMeshSetter", output);
        Assert.Contains("Label [active] | GameTextLabel | TextMeshProUGUI (text: \"Sí\")", output);
        Assert.Contains("Label [active] | GameTextLabel | TextMeshProUGUI (text: \"Yes\")", output);
    }

    [Fact]
    public void DebugToolsAnswerTheirKeysAndTaps()
    {
        // On a save with TravelTimes=4 and ActualAction_0-0=3, the steps press debug keys, tap and
        // drag, and read the time scale. They then tap CheatCorner five times, 3.5 s apart.
        List<string> steps = new List<string> { "wait 4", "show FPSDisplay", "key RightArrow", "key X", "show ManualCat/AnimatorHolder", "prefs ActualAction",
            "key LeftShift+K", "key LeftShift+P", "tap Canvas/Main/GetAllItems", "drag 800 1500 800 1500", "key LeftShift+Space", "wait 3",
            "show ManualCat", "show ParticleExample", "key LeftAlt+W", "call Time.get_timeScale", "prefs" };
        for (int i = 0; i < 5; i++) steps.AddRange(new[] { "tap CheatCorner", "wait 3.5" });
        steps.Add("prefs g");
        string output = PlayerRun.Run(Seed("TravelTimes=4", "ActualAction_0-0=3"), steps.ToArray());
        // The FPS readout is expected to show a steady 16.7 ms frame, which is 60 fps.
        Assert.Contains("FPSDisplay [active] | FPSDisplay (gui: 16.7 ms (60 fps))", output);
        Assert.Contains("head [active] | SpriteRenderer (sprite: Cat001_head)", output);
        Assert.Contains("paws_side [active] | SpriteRenderer (sprite: newPawsSide)", output);
        // Only one of the two prefs dumps shows the seeded 3.
        Assert.Equal(1, Count(output, "ActualAction_0-0 = 3"));
        Assert.Contains("Alert_6 = 1", output);
        Assert.Contains("Room_2Item_0 = 1", output);
        Assert.Contains("walk [inactive] | Animator (animator: MovingAngle", output);
        // The position printed for the sorting-order object must also be where the Bubbles
        // particles were emitted; an empty match fails the next assert.
        string clicked = Regex.Match(output, "CatAnimationSortingOrder \\| at: ([-.\\d]+ [-.\\d]+),").Groups[1].Value;
        Assert.NotEqual("", clicked);
        Assert.Contains("Bubbles [active] | ParticleSystem (particles emitted: 1) | at: " + clicked, output);
        // The time-scale call prints 5 on a line of its own.
        Assert.Contains("\n5\n", output.Replace("\r", ""));
        // Five CheatCorner taps leave 105000 gold and 10100 gems.
        Assert.Contains("gold = 105000", output);
        Assert.Contains("gems = 10100", output);
    }

    [Fact]
    public void SceneHelpersDoWhatTheirCodeSays()
    {
        // The same save is reused below, so prefs written by the first run carry over.
        string save = Seed("TravelTimes=4");
        string output = PlayerRun.Run(save, "frames 60", "show Background", "show Canvas/Main/UpperGroup/MenuButton/Lock", "call Doggo.SendToSteal", "frames 30",
            "show Canvas/DogOutside/Dots", "tap Canvas/DogOutside/Minigames", "show Canvas/Minigames/Hint", "wait 1.6", "show Canvas/Minigames/Hint/Tutorial",
            "prefs MinigamesHint", "tap Canvas/Main/Safe", "find Canvas/Safe", "tap Canvas/Safe/Close", "call CatAnimationSortingOrder.ChangeTailBackAndLegs",
            "show ManualCat/AnimatorHolder", "log");
        Assert.DoesNotContain("Exception", output);
        // After 60 frames the cloud offset lies between 0.01 and 0.09, and the sun's rotation lies
        // between 180 and 199.
        Assert.Matches("Clouds \\[active\\] \\| MeshRenderer \\(order: -10, offset: 0\\.0[1-9]", output);
        Assert.Matches("Obsara \\[active\\] \\| ObsaraMovesRoom \\| at: 0\\.[4-6]", output);
        Assert.Matches("Sun \\[active\\] \\| RotateAllTheTime \\| at: 0 0, rot: 1[89]\\d", output);
        Assert.Contains("Lock [inactive] | Image (sprite: none) | HideLock", output);
        Assert.Matches("Dots \\[active\\] \\| TextMeshProUGUI \\(text: \"(\\. )+\"\\) \\| threeDots", output);
        // Just after the minigames open, the tap tutorial is on with its hand hidden; 1.6 s later
        // the hand shows.
        Assert.Contains("Tutorial [active] | TapTapNow\n    Hand [inactive]", output.Replace("\r", ""));
        Assert.Matches("Hand \\[active\\] \\| Image \\(sprite: TapHand_1\\)", output);
        Assert.Contains("MinigamesHint = 1", output);
        Assert.Contains("sound: TAP_METAL_SOFT_RR2_POST", output);
        Assert.Contains("Canvas/Safe/Close", output);
        Assert.Contains("sound: Pop_Close", output);
        Assert.Contains("jumpLeg_UR [active] | SpriteRenderer (sprite: none, order: 5)", output);
        Assert.Contains("tail [active] | SpriteDeformerAnimation | MeshRenderer (order: -10)", output);

        // The first run saved MinigamesHint=1, so the hint tutorial stays off.
        output = PlayerRun.Run(save, "frames 10", "tap Canvas/DogOutside/Minigames", "wait 2", "show Canvas/Minigames/Hint");
        Assert.Contains("Tutorial [inactive] | TapTapNow", output);
    }
}
