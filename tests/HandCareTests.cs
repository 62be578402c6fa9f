/*
 * Level 4's hand care and the finishing buttons of levels 4 and 5 are played here. Each test opens
 * a fresh Game at a level, drives it with click, drag and wait commands, and reads the result from
 * show lines. The finishing test also reads and writes PlayerPrefs directly. PlayerPrefs keep
 * values in memory for the whole run, so a value set after a level opens is still there when its
 * finishing button is clicked.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HandCareTests
{
    [Fact]
    public void Cleaner_RubbedOnTheHand_FillsTheSlider_And200StepsWashIt_ThenNoMore()
    {
        // The first drag shows the step sizes: slidr goes from 0 to 0.5 and the hand's alpha from
        // 1 to 0.995, so 0.5 and 0.005 per drag.
        Game game = Game.AtLevel(4);
        game.Play("drag handcleaner hand");
        Assert.Equal("handcleaner: active, sprite img[1], colour 1 1 1 1, enabled", game.Show("handcleaner"));
        Assert.Equal("slidr: active, value 0.5", game.Show("slidr"));
        Assert.Equal("handimg: inactive", game.Show("handimg"));
        Assert.Equal("hand: active, sprite hand, colour 1 1 1 0.995, enabled", game.Show("hand"));
        Assert.Equal("rose(Clone): active", game.Show("rose(Clone)"));

        // 198 more drags make 199 in all: 199 × 0.5 = 99.5. That is still short of 100, so the
        // nail button stays hidden.
        game.Play("drag handcleaner hand 198");
        Assert.Equal("slidr: active, value 99.5", game.Show("slidr"));
        Assert.Equal("nailbtn: inactive", game.Show("nailbtn"));
        // The 200th drag reaches 100. The slider hides, the hand's alpha is 1 − 200 × 0.005 = 0,
        // and the washed sprite, the star effect and the next tools show.
        game.Play("drag handcleaner hand");
        Assert.Equal("slidr: inactive, value 100", game.Show("slidr"));
        Assert.Equal("starParticle(Clone): active", game.Show("starParticle(Clone)"));
        Assert.Equal("hand: active, sprite washhand, colour 1 1 1 0, enabled", game.Show("hand"));
        Assert.Equal("nailbtn: active", game.Show("nailbtn"));
        Assert.Equal("ringbtn: active", game.Show("ringbtn"));
        Assert.Equal("handtap: active", game.Show("handtap"));
        Assert.Equal("startPanel: inactive", game.Show("startPanel"));

        // After 3 seconds no star remains, and five further drags neither move the slider nor
        // spawn a new star, so washing happens only once.
        game.Play("wait 3", "drag handcleaner hand 5");
        Assert.Equal("slidr: inactive, value 100", game.Show("slidr"));
        Assert.Equal("no object starParticle(Clone) in this scene", game.Show("starParticle(Clone)"));
    }

    [Fact]
    public void NailAndRing_GoOnTheHand_DoneShowsOnlyOnceBothArePicked_AndDonebtnShowsNext()
    {
        Game game = Game.AtLevel(4);
        // A nail pick plays one voiceover line, puts nailpols[2] on the nails and spawns a star.
        // The done button stays hidden because no ring has been picked yet.
        game.Play("click OpenNailPolshPanel");
        Assert.Equal("nailpolishPanel: active", game.Show("nailpolishPanel"));
        Assert.StartsWith("voiceover plays audio[", game.Play("click OnClicknail 2").Single());
        Assert.Equal("nails: active, sprite nailpols[2], colour 1 1 1 1, enabled", game.Show("nails"));
        Assert.Equal("star1(Clone): active", game.Show("star1(Clone)"));
        Assert.Equal("dnebtn: inactive", game.Show("dnebtn"));

        // Opening the ring panel hides the nail panel. The ring is the second pick of the pair, so
        // dnebtn shows after it.
        game.Play("click OpenRingPanel");
        Assert.Equal("ringPanel: active", game.Show("ringPanel"));
        Assert.Equal("nailpolishPanel: inactive", game.Show("nailpolishPanel"));
        Assert.StartsWith("voiceover plays audio[", game.Play("click OnClickring 3").Single());
        Assert.Equal("ring: active, sprite ringpics[3], colour 1 1 1 1, enabled", game.Show("ring"));
        Assert.Equal("dnebtn: active", game.Show("dnebtn"));

        game.Play("click Donebtn");
        Assert.Equal("dnebtn: inactive", game.Show("dnebtn"));
        Assert.Equal("ringPanel: inactive", game.Show("ringPanel"));
        Assert.Equal("whitePanel: inactive", game.Show("whitePanel"));
        Assert.Equal("nextbtn: active", game.Show("nextbtn"));
    }

    /// <summary>
    /// Each key is set after AtLevel has opened the level. Only the finishing click can then bring
    /// it back to 0.
    /// </summary>
    [Fact]
    public void Finishing_SavesTheNextLevelByHowTheLevelWasOpened_AndLvl4BackGoesBack()
    {
        Game game = Game.AtLevel(4);
        // Picked from the list, NextButton saves the unlock: levelLock[4] hides on the selection
        // screen while levelLock[5] still shows.
        Assert.Equal("scene LevelSelection", game.Play("click NextButton")[0]);
        Assert.Equal("levelLock[4]: inactive", game.Show("levelLock[4]"));
        Assert.Equal("levelLock[5]: active", game.Show("levelLock[5]"));

        game = Game.AtLevel(5);
        Assert.Equal("scene LevelSelection", game.Play("click lvl5dne")[0]);
        Assert.Equal("levelLock[5]: inactive", game.Show("levelLock[5]"));

        // Opened through the rewarded video, lvl5dne leaves Unlockedlevel6 at 0 though 5 was set
        // just before. NextButton in level 4 does the same with Unlockedlevel5.
        game = Game.AtLevel(5, video: true);
        PlayerPrefs.SetInt("Unlockedlevel6", 5);
        game.Play("click lvl5dne");
        Assert.Equal(0, PlayerPrefs.GetInt("Unlockedlevel6"));
        game = Game.AtLevel(4, video: true);
        PlayerPrefs.SetInt("Unlockedlevel5", 4);
        game.Play("click NextButton");
        Assert.Equal(0, PlayerPrefs.GetInt("Unlockedlevel5"));

        Assert.Equal("scene LevelSelection", Game.AtLevel(4).Play("click lvl4Back")[0]);
    }
}
