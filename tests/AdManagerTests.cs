/*
 * Runs Program.Main with chosen AdManager method names and checks the console log; Run swaps
 * Console output for a new StringWriter on each call.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class AdManagerTests
{
    static string Run(params string[] args)
    {
        var log = new StringWriter();
        Console.SetOut(log);
        Program.Main(args);
        return log.ToString();
    }

    [Fact]
    public void ReloadedSceneGetsOneRewardPerLoadedVideo()
    {
        // Both runs share one process, so static state such as RewardBasedVideoAd.Instance carries
        // from this run into the next.
        Run();
        Assert.Single(Regex.Matches(Run("Init", "ShowRewardBasedAd", "ShowRewardBasedAd"), "OnRewardEnded"));
    }

    [Fact]
    public void InterstitialShowsOnlyAfterInit()
    {
        Assert.DoesNotContain("SHOULD BE SHOWING!", Run("ShowIntersitial"));
        Assert.Contains("SHOULD BE SHOWING!", Run("Init", "ShowIntersitial"));
    }
}
