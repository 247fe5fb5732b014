/*
 * Runs Program end to end and compares the exact console text, which each test captures in its own
 * StringWriter because xUnit builds a new instance for every test.
 */
using System;
using System.IO;
using Xunit;

public class FacebookManagerTests
{
    private readonly StringWriter output = new StringWriter();

    public FacebookManagerTests()
    {
        Console.SetOut(output);
    }

    [Fact]
    public void StartAndResumeActivateAndWinLogsTheLevel()
    {
        Program.Main(new[] { "7", "Win" });
        Assert.Equal("FB.ActivateApp\nFB.ActivateApp\nFB.LogAppEvent fb_mobile_level_achieved [fb_level, 7]\nfacebook sent\n", output.ToString());
    }

    [Fact]
    public void FailLogsNothing()
    {
        Program.Main(new[] { "7", "Fail" });
        Assert.Equal("FB.ActivateApp\nFB.ActivateApp\n", output.ToString());
    }

    [Fact]
    public void PauseAndWinAfterDestroyLogNothing()
    {
        // A manager destroyed before it was ever initialized must neither throw nor print.
        new FacebookManager().SendMessage("OnDestroy");
        var gameManager = Program.Start(2);
        gameManager.FacebookManager.SendMessage("OnApplicationPause", true);
        gameManager.FacebookManager.SendMessage("OnDestroy");
        // After a pause and a destroy, winning must log no level event.
        gameManager.FinishGame(FinishGameTypes.Win, FailTypes.None);
        Assert.Equal("FB.ActivateApp\n", output.ToString());
    }
}
