/*
 * Drives the menu and level-selection scenes through the test host, which reports output as text
 * lines. A new host starts in the main menu with interstitial placement 0, and Play goes to level
 * selection with placement 1. One test unlocks a locked level through a rewarded video. Another
 * shows that a saved PlayerPrefs index clears the locks up to it. The last shows that a bad
 * command or name adds one message line and the script goes on.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void MainMenu_ShowsInterstitial0_RatesOpensMoreAndPlays()
    {
        Game game = new Game();
        Assert.Equal(new[] { "scene MainMenu", "ConsoliAds: interstitial, placement 0" }, game.Lines);

        Assert.Equal(new[]
        {
            "open https://play.google.com/store/apps/details?id=com.exampledeveloper.salon",
            "open https://play.google.com/store/apps/developer?id=Example%20Developer&hl=en",
            "scene LevelSelection",
        }, game.Play("click RateUsbtn", "click Morebtn", "click Playebtn").Take(3));
    }

    [Fact]
    public void LevelSelection_OpensLevel1Only_PicksAndPlaysIt_AndGoesBack()
    {
        Game game = new Game();
        Assert.Equal(new[] { "scene LevelSelection", "ConsoliAds: interstitial, placement 1" }, game.Play("click Playebtn"));
        Assert.Equal("levelLock[0]: inactive", game.Show("levelLock[0]"));
        Assert.Equal("levelLock[1]: active", game.Show("levelLock[1]"));

        // By default only level 1 is open: levelLock[0] is off and levelLock[1] is on.
        game.Play("click levelPlayerpref 1");
        Assert.Equal("levelShow: active, sprite lvlimgs[1], colour 1 1 1 1, enabled", game.Show("levelShow"));
        Assert.Equal("lvlTextt: active, text \"Face care\"", game.Show("lvlTextt"));
        Assert.Equal("playbtn: active", game.Show("playbtn"));
        Assert.Equal("lockbtn: inactive", game.Show("lockbtn"));

        Assert.StartsWith("scene Level1", game.Play("click levelSelection").First());
        // Starting level 1 from here also stores 2 under dontopen.
        Assert.Equal(2, PlayerPrefs.GetInt("dontopen"));
        // Index 2 follows the LevelSelection scene line and its interstitial line.
        Assert.Equal("scene MainMenu", new Game().Play("click Playebtn", "click MainMenu")[2]);
    }

    [Fact]
    public void LockedLevel_OpensAfterTheRewardedVideo_AndNotOnceTheSceneIsLeft()
    {
        Game game = new Game();
        game.Play("click Playebtn", "click levellockPlayerpref 3");
        Assert.Equal("lockbtn: active", game.Show("lockbtn"));
        Assert.Equal("playbtn: inactive", game.Show("playbtn"));
        Assert.Equal("lvlTextt: active, text \"Hair salon\"", game.Show("lvlTextt"));
        game.Play("click ClickLockbtn");
        Assert.Equal("videoPanel: active", game.Show("videoPanel"));

        // After 29.9 seconds only the start line has appeared; the hidden panel and dontopen 1 are
        // already set.
        Assert.Equal(new[] { "ConsoliAds: rewarded video, placement 3" }, game.Play("click OpenLockLevel", "wait 29.9"));
        Assert.Equal("videoPanel: inactive", game.Show("videoPanel"));
        Assert.Equal(1, PlayerPrefs.GetInt("dontopen"));
        // The 0.2 s wait brings the total to 30.1, past the completion point, so the completion
        // line comes first and then Level3 loads.
        var finished = game.Play("wait 0.2");
        Assert.Equal("ConsoliAds: rewarded video completed, placement 3", finished[0]);
        Assert.StartsWith("scene Level3", finished[1]);

        game = new Game();
        // Here the player leaves for the main menu before the video ends. Completion is still
        // reported with placement 3, but Level4 never loads.
        var left = game.Play("click Playebtn", "click levellockPlayerpref 4", "click ClickLockbtn", "click OpenLockLevel", "click MainMenu", "wait 31");
        Assert.Equal("ConsoliAds: rewarded video completed, placement 3", left.Last());
        Assert.DoesNotContain(left, l => l.StartsWith("scene Level4"));
    }

    [Fact]
    public void LevelSelection_ClearsEveryLockUpToTheSavedIndex()
    {
        Game game = new Game();
        // A saved value of 3 clears levelLock[0] through levelLock[3] and leaves levelLock[4] on.
        PlayerPrefs.SetInt("Unlockedlevel4", 3);
        game.Play("click Playebtn");
        Assert.Equal("levelLock[3]: inactive", game.Show("levelLock[3]"));
        Assert.Equal("levelLock[4]: active", game.Show("levelLock[4]"));
    }

    [Fact]
    public void Host_SaysOneLineForAnUnknownCommandOrName_AndGoesOn()
    {
        Game game = new Game();
        var lines = game.Play("jump", "show nobody", "click nothing", "click Playebtn");
        Assert.StartsWith("unknown command: jump", lines[0]);
        Assert.Equal("no object nobody in this scene", lines[1]);
        // A click matches on the handler name plus the argument count, so "click nothing" is
        // reported with 0 arguments.
        Assert.Equal("no button calls nothing with 0 argument(s) here", lines[2]);
        Assert.Equal("scene LevelSelection", lines[3]);
    }
}
