/*
 * Plays each job through Host as a player would. Game.Start or Game.Reset first zeroes the
 * scripts' public statics and, unless kept, the saved ints. Presses and shots then drive frames,
 * and each test checks scene names, drawn buttons, clips, statics and saved values. Statics and
 * PlayerPrefs outlive a Host, so a test that needs a preset static or saved value sets it after
 * the reset and before the Host is built.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One test for each job in shared/jobs.md, played through example/'s host.
public class JobTests
{
    [Fact]
    public void J1_PressingALevelsButtonOpensIt()
    {
        // With nothing unlocked, only level 1's button shows beside Next and Back.
        Host host = Game.Start("Menu");
        Assert.Equal(new[] { "1", "Next", "Back" }, Game.Buttons());
        Assert.Null(host.Press("1"));
        Assert.Equal(1, Menu.levelcango);
        Assert.Equal("level1", host.sceneName);
    }

    [Fact]
    public void J2_PreloadClearsTheLastRunAndOpensTheChosenLevel()
    {
        // The statics are set after the reset so the test can see preload zero them; Settle
        // follows preload on to level7.
        Game.Reset(7);
        hitme.total = 3;
        Clear.ClearTrue = true;
        Clear.ClearStar = true;
        Star.star = 2;
        Host host = new Host("preload");
        Assert.Equal("level7", host.sceneName);
        Assert.Equal(0, hitme.total);
        Assert.False(Clear.ClearTrue);
        Assert.False(Clear.ClearStar);
        Assert.Equal(0, Star.star);
    }

    [Fact]
    public void J3_AStageRecordsAndShowsItsNumber()
    {
        Host host = Game.Start("preload", 12);
        Assert.Equal(12, Level1.level);
        Assert.Equal("Level12", host.Get<GUIText>("Level12").text);
    }

    [Fact]
    public void J4_AHitCountsOncePlaysCollectAndTakesTheTargetAway()
    {
        // The second shot finds no Target1 because Destroy took it out of the host's list, so the
        // total stays 1.
        Host host = Game.Start("preload", 1);
        host.ShootAll("Target1");
        Assert.Equal(1, hitme.total);
        Assert.Equal(new[] { "collect" }, host.clips);
        Assert.Equal("no object Target1", host.Shoot("Target1"));
        Assert.Equal(1, hitme.total);
    }

    [Fact]
    public void J5_AMissCostsALifeShownAgainstTheLimit()
    {
        Host host = Game.Start("preload", 1);
        host.ShootAll("Backdrop", "Backdrop");
        Assert.Equal("2/4", host.Get<GUIText>("Life").text);
    }

    [Fact]
    public void J6_TheFourthHitClearsTheStage()
    {
        Host host = Game.Start("preload", 1);
        host.ShootAll("Target1", "Target2", "Target3");
        Assert.False(host.Get<Animation>("Clear").isPlaying);
        // Printed captures only the fourth shot, which must print Clear first, save level2go and
        // end play.
        string printed = Game.Printed(() => host.ShootAll("Target4"));
        Assert.StartsWith("Clear\n", printed);
        Assert.True(host.Get<Animation>("Clear").isPlaying);
        Assert.Equal(new[] { "collect", "collect", "collect", "collect", "clear" }, host.clips);
        Assert.Equal(1, PlayerPrefs.GetInt("level2go", 0));
        Assert.True(hitex.stageOver);
    }

    [Fact]
    public void J7_TheFifthMissFailsTheStage()
    {
        Host host = Game.Start("preload", 1);
        // Four misses still leave the stage in play; the fifth fails it.
        host.ShootAll("Backdrop", "Backdrop", "Backdrop", "Backdrop");
        Assert.False(host.Get<Animation>("Failed").isPlaying);
        host.ShootAll("Backdrop");
        Assert.True(host.Get<Animation>("Failed").isPlaying);
        Assert.Contains("failed", host.clips);
        Assert.True(hitex.stageOver);
    }

    /// <summary>
    /// Traced through Star: 0 misses give 3, 2 misses are at most two so 2, and 3 misses are over
    /// two so 1.
    /// </summary>
    [Theory]
    [InlineData(0, 3)]
    [InlineData(2, 2)]
    [InlineData(3, 1)]
    public void J8_AClearedStageIsRatedByItsMisses(int misses, int stars)
    {
        Host host = Game.Start("preload", 1);
        for (int i = 0; i < misses; i++) host.ShootAll("Backdrop");
        host.ClearStage();
        Assert.Equal(stars, Star.star);
    }

    [Fact]
    public void J9_TheBestRatingIsKeptAndALowerOneNeverReplacesIt()
    {
        Host host = Game.Start("preload", 1);
        Assert.Equal("Clear\n3\n", Game.Printed(host.ClearStage));
        Assert.Equal(3, PlayerPrefs.GetInt("level1star", 0));
        // After Retry, three misses rate only 1 star; the print has no rating and the saved 3
        // stays.
        host.Press("Retry");
        host.ShootAll("Backdrop", "Backdrop", "Backdrop");
        Assert.Equal("Clear\n", Game.Printed(host.ClearStage));
        Assert.Equal(1, Star.star);
        Assert.Equal(3, PlayerPrefs.GetInt("level1star", 0));
        // A new run goes on from level 12 into 13 by Next, so Menu2 never shows level 13's rating.
        PlayerPrefs.SetInt("level13star", 3);
        // A new run from level 12 keeps the saved 3, so the lower rating reached by Next must not
        // overwrite it.
        host = Game.Start("preload", 12, keepSaved: true);
        host.ClearStage();
        host.Press("Next");
        host.ShootAll("Backdrop", "Backdrop", "Backdrop");
        host.ClearStage();
        Assert.Equal(3, PlayerPrefs.GetInt("level13star", 0));
    }

    [Fact]
    public void J10_EachIconShowsTheTextureForItsSavedRating()
    {
        // Only a reset, so the rating saved next survives into the Host; Icon13 has no saved
        // rating and shows star0.
        Game.Reset();
        PlayerPrefs.SetInt("level14star", 2);
        Host host = new Host("Menu2");
        Assert.Equal("star2", host.Get<GUITexture>("Icon14").texture.name);
        Assert.Equal("star0", host.Get<GUITexture>("Icon13").texture.name);
    }

    [Fact]
    public void J11_AnUnlockStaysForTheNextRun()
    {
        Game.Start("preload", 1).ClearStage();
        // keepSaved carries level2go from the first run into the new one.
        Game.Start("Menu", keepSaved: true);
        Assert.Equal(new[] { "1", "2", "Next", "Back" }, Game.Buttons());
    }

    [Fact]
    public void J12_NextAfterAClearOpensTheFollowingLevel()
    {
        Host host = Game.Start("preload", 1);
        host.ClearStage();
        Assert.Equal(new[] { "Retry", "Menu", "Menu", "Retry", "Next" }, Game.Buttons());
        // Emptied so that only the press sound, taken when Next loads level2, remains.
        host.clips.Clear();
        Assert.Null(host.Press("Next"));
        Assert.Equal("level2", host.sceneName);
        Assert.Equal(new[] { "press" }, host.clips);
    }

    [Fact]
    public void J13_RetryRestartsTheStageWithNoHitsAndEachSoundPlaysOnce()
    {
        Host host = Game.Start("preload", 3);
        host.ShootAll("Target1", "Target2");
        Assert.Equal(new[] { "collect", "collect" }, host.clips);
        host.Describe();
        host.ShootAll("Backdrop");
        Assert.Empty(host.clips);
        Assert.Null(host.Press("Retry"));
        Assert.Equal("level3", host.sceneName);
        // Retry reloads level3 with the hit count back at zero and the shot targets back in the
        // scene.
        Assert.Equal(0, hitme.total);
        Assert.NotNull(host.Get<hitme>("Target1"));
        Assert.Null(host.Press("Menu"));
        Assert.Equal("Menu", host.sceneName);
    }

    [Fact]
    public void J14_ATargetTurnsTenTimesItsSettingEachFrame()
    {
        Host host = Game.Start("preload", 1);
        // The first Settle ran one frame and each shot runs one more, so z goes from 10 to 20.
        Assert.Equal(new Vector3(0, 0, 10), host.Get<Transform>("Target1").eulerAngles);
        host.ShootAll("Backdrop");
        Assert.Equal(new Vector3(0, 0, 20), host.Get<Transform>("Target1").eulerAngles);
    }

    [Fact]
    public void TheGamePlaysFromTypedCommands()
    {
        TextReader input = Console.In;
        // Each line is one command for the program's loop; input ends after press Menu, and the
        // loop stops at the end of input.
        Console.SetIn(new StringReader("press 1\nshoot Target1\nshoot Target2\nshoot Target3\nshoot Target4\npress Menu\n"));
        string output;
        try { output = Game.Printed(() => typeof(Host).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })); }
        finally { Console.SetIn(input); }
        // Only the last Describe matters: back on Menu, level 2 is unlocked and level 1 is rated
        // 3.
        string last = output.Substring(output.LastIndexOf("scene: "));
        Assert.StartsWith("scene: Menu\nbuttons: 1, 2, Next, Back", last);
        Assert.Contains("Icon1=star3", last);
    }
}
