using Xunit;

public class PlayerTests
{
    [Fact]
    public void PlayerAnswersEveryCommand()
    {
        string save = PlayerRun.NewSave();
        string output = PlayerRun.Run(save, "frames 5", "wait 2", "log", "nonsense", "quit");
        Assert.StartsWith("error:", output.Trim());
    }
}
