/*
 * Captures the console in a string writer, runs the example program's entry point with a scripted
 * argument list, and compares the whole captured text with the expected transcript.
 */
using System;
using System.IO;
using Xunit;

public class GameTest
{
    [Fact]
    public void EveryJobShowsInTheOutput()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Numbers set the score; other words go out as messages, and each argument is followed by
        // an Update.
        var args = "StartGame 9 4 GameOver ShowInterstiatial Replay ShowInterstiatial Menu".Split(' ');
        typeof(UIManager).Assembly.EntryPoint.Invoke(null, new object[] { args });
        Assert.Equal("""
        banner banner-unit
        StartUI hidden
        Score: 0
        Score: 9
        Score: 4
        GameOverImg shown
        HighScore: HIGH SCORE 9
        GameOverPanel shown
        AudioObject muted
        GameOverMusic on
        Score: 4
        interstitial interstitial-unit shown
        Score: 4
        scene 1 loads
        banner banner-unit destroyed
        interstitial interstitial-unit destroyed
        Score: 4
        Score: 4
        scene 0 loads
        banner banner-unit destroyed
        Score: 4

        """, output.ToString());
    }
}
