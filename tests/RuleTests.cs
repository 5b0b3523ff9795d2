/*
 * Checks the edge paths that the jobs rest on: play ending either way, moving past the last level,
 * refused loads, page moves, the test switch, scaling to the screen and per-level ratings. Each
 * test starts from Game.Start or Game.Reset and asserts on Host state, script statics and saved
 * ints.
 */
using UnityEngine;
using Xunit;

// The rules, branches and error paths that the jobs rest on.
public class RuleTests
{
    [Fact]
    public void AClearedStageCannotThenFail()
    {
        Host host = Game.Start("preload", 1);
        host.ClearStage();
        // After a clear stageOver is set, so these misses leave life at 0 and Failed idle.
        host.ShootAll("Backdrop", "Backdrop", "Backdrop", "Backdrop", "Backdrop");
        Assert.Equal(0, hitex.life);
        Assert.False(host.Get<Animation>("Failed").isPlaying);
    }

    [Fact]
    public void AFailedStageCannotThenBeClearedAndOffersNoNext()
    {
        Host host = Game.Start("preload", 1);
        host.ShootAll("Backdrop", "Backdrop", "Backdrop", "Backdrop", "Backdrop");
        // After a failure, hits no longer count, no Next is drawn, and Retry starts the count
        // again at 0/4.
        host.ClearStage();
        Assert.Equal(0, hitme.total);
        Assert.False(host.Get<Animation>("Clear").isPlaying);
        Assert.Equal(new[] { "Retry", "Menu", "Menu", "Retry" }, Game.Buttons());
        Assert.Null(host.Press("Retry"));
        Assert.Equal("level1", host.sceneName);
        Assert.Equal("0/4", host.Get<GUIText>("Life").text);
    }

    [Fact]
    public void NextAfterLevel29OpensTheLastPickerPage()
    {
        Host host = Game.Start("preload", 29);
        host.ClearStage();
        // Clearing level 29 saves level30go; level30 is not a loadable scene, and Next lands on
        // Menu3.
        Assert.Equal(1, PlayerPrefs.GetInt("level30go", 0));
        Assert.Null(host.Press("Next"));
        Assert.Equal("Menu3", host.sceneName);
    }

    [Fact]
    public void PreloadStaysOnAChoiceItCannotOpen()
    {
        Assert.Equal("Menu3", Game.Start("preload", 30).sceneName);
        Assert.Equal("preload", Game.Start("preload", 0).sceneName);
        Host host = Game.Start("Start", 5);
        // Removed after the Host is built, since a new Host refills levelsInBuild; Settle then
        // refuses level5 and stays on preload.
        Application.levelsInBuild.Remove("level5");
        Application.LoadLevel("preload");
        host.Settle();
        Assert.Equal("preload", host.sceneName);
    }

    [Fact]
    public void NextAndBackMoveBetweenThePages()
    {
        Host host = Game.Start("Menu");
        // Pairs of a button to press and the scene expected after it.
        string[] steps = { "Next", "Menu2", "Next", "Menu3", "Back", "Menu2", "Back", "Menu", "Back", "Start" };
        for (int i = 0; i < steps.Length; i += 2)
        {
            Assert.Null(host.Press(steps[i]));
            Assert.Equal(steps[i + 1], host.sceneName);
        }
    }

    [Fact]
    public void TheTestSwitchShowsEveryLevel()
    {
        Host host = Game.Start("Menu2");
        Assert.Equal(new[] { "Next", "Back" }, Game.Buttons());
        host.Get<Menu2>("Menu2").test = true;
        host.Settle();
        // Twelve level buttons of Menu2 plus Next and Back.
        Assert.Equal(14, Game.Buttons().Length);
    }

    [Fact]
    public void ButtonsAreScaledToTheScreen()
    {
        Game.Reset();
        Screen.width = 960;
        Screen.height = 1600;
        Host host = new Host("Menu");
        Rect back = GUI.buttons.Find(b => b.label == "Back").rect;
        // At twice the 480 by 800 size, the Back rect is in screen pixels, and Press still lands
        // on it.
        Assert.Equal(new Rect(210, 1250, 180, 180), back);
        Assert.Null(host.Press("Back"));
        Assert.Equal("Start", host.sceneName);
    }

    [Fact]
    public void EachLevelPrintsItsOwnRating()
    {
        Host host = Game.Start("preload", 5);
        host.ShootAll("Backdrop");
        // One miss rates 2, printed after Clear and saved under level5star.
        Assert.Equal("Clear\n2\n", Game.Printed(host.ClearStage));
        Assert.Equal(2, PlayerPrefs.GetInt("level5star", 0));
    }

    [Fact]
    public void Level27HasItsOwnButtonOnTheLastPage()
    {
        Game.Reset();
        PlayerPrefs.SetInt("level26go", 1);
        PlayerPrefs.SetInt("level27go", 1);
        Host host = new Host("Menu3");
        Assert.Null(host.Press("27"));
        Assert.Equal("level27", host.sceneName);
    }
}
