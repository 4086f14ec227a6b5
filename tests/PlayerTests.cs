/*
 * Runs a fresh save through each kind of player command and checks the answers, including an error
 * line for an unknown command.
 */
using Xunit;

public class PlayerTests
{
    [Fact]
    public void PlayerAnswersEveryCommand()
    {
        string save = PlayerRun.NewSave();
        string output = PlayerRun.Run(save, "frames 5", "wait 2", "find GameInitializer", "show GameInitializer", "prefs FirstLogin", "log", "nonsense", "quit");
        Assert.Contains("GameInitializer [active]", output);
        Assert.Contains("FirstLogin", output);
        Assert.Contains("error: unknown command nonsense", output);
    }
}
