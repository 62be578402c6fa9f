/*
 * Level 3's hair styling is played here. Water wets the front hair and, 4.5 seconds later,
 * switches to the cutting view. Each section tool disables its own image, runs an animation child
 * named for the section, colours the section's hit area 0 1 0 1 and, after a delay, puts a sprite
 * on that section. Tools released away from every section change nothing. The finishing buttons
 * save only when the level was picked from the list.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level3Tests
{
    [Fact]
    public void Water_WetsTheFrontHair_And45SecondsLaterTheCuttingViewReplacesTheDefaultHair()
    {
        Game game = Game.AtLevel(3);
        // Three water moves print the dryer starting, one vibration per move, the dryer stopping
        // and a logged line, in that order.
        Assert.Equal(new[] { "dryer plays", "vibrate", "vibrate", "vibrate", "dryer stops", "Red Change" }, game.Play("drag water hair1 3"));
        Assert.Equal("waterhair: active", game.Show("waterhair"));
        Assert.Equal("water: active, sprite water, colour 1 1 1 1, disabled", game.Show("water"));
        Assert.Equal("hairpointanim: inactive", game.Show("hairpointanim"));

        // The switch comes at 4.5 seconds: at 4.4 the cutting panel is still hidden, and 0.1 more
        // shows it with the layered hair and hides the default and wet hair.
        game.Play("wait 4.4");
        Assert.Equal("haircutPanel: inactive", game.Show("haircutPanel"));
        game.Play("wait 0.1");
        Assert.Equal("haircutPanel: active", game.Show("haircutPanel"));
        Assert.Equal("layeringHairs: active", game.Show("layeringHairs"));
        Assert.Equal("backhaircut: active, sprite backhaircut, colour 1 1 1 1, enabled", game.Show("backhaircut"));
        Assert.Equal("nxtbtn: active", game.Show("nxtbtn"));
        Assert.Equal("defaultHair: inactive", game.Show("defaultHair"));
        Assert.Equal("defaultHairbck: inactive", game.Show("defaultHairbck"));
        Assert.Equal("waterhair: inactive", game.Show("waterhair"));
    }

    [Fact]
    public void Cutter_RunsTheSectionsAnimation_PutsItsLayeredSpriteAfter1Second_AndNotTwice()
    {
        Game game = Game.AtLevel(3);
        // On right2 the cutter runs anim2. At 0.9 seconds right2 is unchanged; at 1.0 it has
        // frontlayerHair[1] and the cutter's image is enabled again.
        game.Play("drag haircutter hairdryerright2 2");
        Assert.Equal("haircutter: active, sprite haircutter, colour 1 1 1 1, disabled", game.Show("haircutter"));
        Assert.Equal("haircutter.anim2: active", game.Show("haircutter.anim2"));
        Assert.Equal("hairdryerright2: active, sprite hairdryerright2, colour 0 1 0 1, enabled", game.Show("hairdryerright2"));
        game.Play("wait 0.9");
        Assert.Equal("right2: active, sprite right2, colour 1 1 1 1, enabled", game.Show("right2"));
        game.Play("wait 0.1");
        Assert.Equal("right2: active, sprite frontlayerHair[1], colour 1 1 1 1, enabled", game.Show("right2"));
        Assert.Equal("haircutter: active, sprite haircutter, colour 1 1 1 1, enabled", game.Show("haircutter"));

        // A second cut of the same section does not disable the cutter again, so it runs only
        // once.
        game.Play("drag haircutter hairdryerright2");
        Assert.Equal("haircutter: active, sprite haircutter, colour 1 1 1 1, enabled", game.Show("haircutter"));
    }

    [Fact]
    public void Cutter_PutsEachSectionsOwnLayeredSprite_TheBackOnlyOnceItShows()
    {
        Game game = Game.AtLevel(3);
        // backhaircut is not cut while the back is hidden, so anim4 stays off. left1 runs anim5
        // and takes frontlayerHair[4].
        game.Play("drag haircutter backhaircut", "drag haircutter hairdryerleft1", "wait 1");
        Assert.Equal("haircutter.anim4: inactive", game.Show("haircutter.anim4"));
        Assert.Equal("haircutter.anim5: active", game.Show("haircutter.anim5"));
        Assert.Equal("left1: active, sprite frontlayerHair[4], colour 1 1 1 1, enabled", game.Show("left1"));

        // Once water has brought up the cutting view, the back is cut and takes frontlayerHair[3].
        game.Play("drag water hair1", "wait 4.5", "drag haircutter backhaircut", "wait 1");
        Assert.Equal("backhair: active, sprite frontlayerHair[3], colour 1 1 1 1, enabled", game.Show("backhair"));
    }

    [Fact]
    public void CurlerLightCurlerAndStraightener_RunTheSectionsAnimation_AndPutTheirSpriteAfter15Seconds()
    {
        Game game = Game.AtLevel(3);
        // Three tools run at once on different sections. left2 is unchanged at 1.3 seconds and has
        // curlhairsprites[4] by 1.4. By then right3 has Lesscurlhairsprites[2] through anim3 and
        // left3 has straighthairSprite[5] through anim6.
        game.Play("drag curler hairdryerleft2 2", "drag lessstraight hairdryerright3", "drag hairfullstraight hairdryerleft3");
        Assert.Equal("curler: active, sprite curler, colour 1 1 1 1, disabled", game.Show("curler"));
        Assert.Equal("curler.anim5: active", game.Show("curler.anim5"));
        Assert.Equal("hairdryerleft2: active, sprite hairdryerleft2, colour 0 1 0 1, enabled", game.Show("hairdryerleft2"));
        game.Play("wait 1.3");
        Assert.Equal("left2: active, sprite left2, colour 1 1 1 1, enabled", game.Show("left2"));
        game.Play("wait 0.1");
        Assert.Equal("left2: active, sprite curlhairsprites[4], colour 1 1 1 1, enabled", game.Show("left2"));
        Assert.Equal("curler: active, sprite curler, colour 1 1 1 1, enabled", game.Show("curler"));
        Assert.Equal("right3: active, sprite Lesscurlhairsprites[2], colour 1 1 1 1, enabled", game.Show("right3"));
        Assert.Equal("lessstraight.anim3: active", game.Show("lessstraight.anim3"));
        Assert.Equal("left3: active, sprite straighthairSprite[5], colour 1 1 1 1, enabled", game.Show("left3"));
        Assert.Equal("hairfullstraight.anim6: active", game.Show("hairfullstraight.anim6"));

        // Curling the same section again, or releasing the curler over nothing, leaves its image
        // enabled.
        game.Play("drag curler hairdryerleft2", "drag curler");
        Assert.Equal("curler: active, sprite curler, colour 1 1 1 1, enabled", game.Show("curler"));
    }

    [Fact]
    public void HairAdder_HidesTheArrows_ThenAfter2SecondsPutsTheSevenExtensions_AndTheSectionsMayBeCutAgain()
    {
        Game game = Game.AtLevel(3);
        // right1 is cut and then curled, so it holds a curl sprite before the adder runs.
        game.Play("drag haircutter hairdryerright1", "wait 1", "drag curler hairdryerright1");
        // Released over nothing, the adder hides the arrows, with arr[6] checked, and stays
        // enabled.
        game.Play("drag hairadder");
        Assert.Equal("arr[6]: inactive", game.Show("arr[6]"));
        Assert.Equal("hairadder: active, sprite hairadder, colour 1 1 1 1, enabled", game.Show("hairadder"));

        // Released on hairdryerleft3, the adder runs anim1 and colours hairdryerright1.
        game.Play("drag hairadder hairdryerleft3 2");
        Assert.Equal("hairadder: active, sprite hairadder, colour 1 1 1 1, disabled", game.Show("hairadder"));
        Assert.Equal("hairadder.anim1: active", game.Show("hairadder.anim1"));
        Assert.Equal("hairdryerright1: active, sprite hairdryerright1, colour 0 1 0 1, enabled", game.Show("hairdryerright1"));
        // At 1.9 seconds right1 still has the curl sprite. At 2.0 the adder is done: hairAdder[0]
        // is on right1 and hairAdder[6] is on the back, from the seven extensions.
        game.Play("wait 1.9");
        Assert.Equal("right1: active, sprite curlhairsprites[0], colour 1 1 1 1, enabled", game.Show("right1"));
        game.Play("wait 0.1");
        Assert.Equal("hairadder.anim1: inactive", game.Show("hairadder.anim1"));
        Assert.Equal("hairadder: active, sprite hairadder, colour 1 1 1 1, enabled", game.Show("hairadder"));
        Assert.Equal("right1: active, sprite hairAdder[0], colour 1 1 1 1, enabled", game.Show("right1"));
        Assert.Equal("backhair: active, sprite hairAdder[6], colour 1 1 1 1, enabled", game.Show("backhair"));

        // After the adder, right1 can be cut again and takes frontlayerHair[0].
        game.Play("drag haircutter hairdryerright1", "wait 1");
        Assert.Equal("right1: active, sprite frontlayerHair[0], colour 1 1 1 1, enabled", game.Show("right1"));
    }

    [Fact]
    public void ToolsReleasedAwayFromEverySection_ChangeNoHair()
    {
        Game game = Game.AtLevel(3);
        // Water on a section other than hair1 and every other tool released over nothing change no
        // sprite, and even after 5 seconds the cutting view does not open.
        game.Play("drag water hairdryerright1", "drag haircutter", "drag curler", "drag lessstraight", "drag hairfullstraight", "drag hairadder", "wait 5");
        foreach (string hair in new[] { "right1", "right2", "right3", "left1", "left2", "left3", "backhair" })
        {
            Assert.Equal(hair + ": active, sprite " + hair + ", colour 1 1 1 1, enabled", game.Show(hair));
        }
        Assert.Equal("waterhair: inactive", game.Show("waterhair"));
        Assert.Equal("haircutPanel: inactive", game.Show("haircutPanel"));
    }

    [Fact]
    public void Nextbtn_ShowsDone_AndLvl3EndSavesByHowTheLevelWasOpened()
    {
        Game game = Game.AtLevel(3);
        // Nextbtn hides the start and tool panels and shows dnebtn.
        game.Play("click Nextbtn");
        Assert.Equal("startPanel: inactive", game.Show("startPanel"));
        Assert.Equal("hairtoolPanel: inactive", game.Show("hairtoolPanel"));
        Assert.Equal("dnebtn: active", game.Show("dnebtn"));
        Assert.Equal("scene LevelSelection", game.Play("click lvl3End")[0]);
        Assert.Equal("levelLock[3]: inactive", game.Show("levelLock[3]"));
        Assert.Equal("levelLock[4]: active", game.Show("levelLock[4]"));

        // Opened through the rewarded video, lvl3End leaves Unlockedlevel4 at 0 though 3 was set
        // after the level opened.
        game = Game.AtLevel(3, video: true);
        PlayerPrefs.SetInt("Unlockedlevel4", 3);
        game.Play("click lvl3End");
        Assert.Equal(0, PlayerPrefs.GetInt("Unlockedlevel4"));

        // Picked from the list with dontopen at 0, lvl3End goes to the selection screen without
        // saving, so levelLock[3] still shows.
        game = Game.AtLevel(3);
        PlayerPrefs.SetInt("dontopen", 0);
        Assert.Equal("scene LevelSelection", game.Play("click lvl3End")[0]);
        Assert.Equal("levelLock[3]: active", game.Show("levelLock[3]"));
        Assert.Equal("scene LevelSelection", Game.AtLevel(3).Play("click lvl3Back")[0]);
    }
}
