/*
 * Level 2's makeup is played here: the step panels with their point hints, the finish and back
 * buttons, undo, colour swatches and the eye colour panel. A swatch drag previews its colour on
 * the front image of both sides at alpha 0. On release over a part, that part takes the swatch's
 * colour sprite, and the other side does not. Each test opens a fresh Game at level 2.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level2Tests
{
    [Fact]
    public void Steps_PlayNextBackAndDone_ThenFinishOpensLevel3()
    {
        Game game = Game.AtLevel(2);
        game.Play("click Playbtn");
        Assert.Equal("panelstart: inactive", game.Show("panelstart"));

        // The hint follows the panel. Panel 3 shows tapanim, and Backbtn to panel 2 brings back
        // point2 and hides tapanim.
        game.Play("click Nextbtn", "click Nextbtn");
        Assert.Equal("panel3: active", game.Show("panel3"));
        Assert.Equal("tapanim: active", game.Show("tapanim"));
        Assert.Equal("point2: inactive", game.Show("point2"));
        game.Play("click Backbtn");
        Assert.Equal("panel2: active", game.Show("panel2"));
        Assert.Equal("point2: active", game.Show("point2"));
        Assert.Equal("tapanim: inactive", game.Show("tapanim"));

        // Four Nextbtn clicks from panel 2 reach panel 6, where point5 and finlbtn show. Nextbtnn,
        // a different button, then hides panel 6 and the undo button and shows donebtn.
        game.Play("click Nextbtn", "click Nextbtn", "click Nextbtn", "click Nextbtn");
        Assert.Equal("panel6: active", game.Show("panel6"));
        Assert.Equal("point5: active", game.Show("point5"));
        Assert.Equal("finlbtn: active", game.Show("finlbtn"));
        game.Play("click Nextbtnn");
        Assert.Equal("donebtn: active", game.Show("donebtn"));
        Assert.Equal("undobtn: inactive", game.Show("undobtn"));
        Assert.Equal("panel6: inactive", game.Show("panel6"));

        // finishbtn saves the unlock: levelLock[2] hides and levelLock[3] still shows.
        Assert.Equal("scene LevelSelection", game.Play("click finishbtn")[0]);
        Assert.Equal("levelLock[2]: inactive", game.Show("levelLock[2]"));
        Assert.Equal("levelLock[3]: active", game.Show("levelLock[3]"));
    }

    [Fact]
    public void Finish_SavesByHowTheLevelWasOpened_AndTheBackButtonsGoBack()
    {
        // Opened through the rewarded video, finishbtn leaves Unlockedlevel3 at 0 though 2 was set
        // after the level opened.
        Game game = Game.AtLevel(2, video: true);
        PlayerPrefs.SetInt("Unlockedlevel3", 2);
        game.Play("click finishbtn");
        Assert.Equal(0, PlayerPrefs.GetInt("Unlockedlevel3"));

        // Picked from the list with dontopen at 0, finishing leaves the 2 set beforehand in place.
        game = Game.AtLevel(2);
        PlayerPrefs.SetInt("Unlockedlevel3", 2);
        PlayerPrefs.SetInt("dontopen", 0);
        game.Play("click finishbtn");
        Assert.Equal(2, PlayerPrefs.GetInt("Unlockedlevel3"));

        Assert.Equal("scene LevelSelection", Game.AtLevel(2).Play("click Backbtn1")[0]);
        Assert.Equal("scene LevelSelection", Game.AtLevel(2).Play("click lvl2bckbtn")[0]);
    }

    [Fact]
    public void Undo_PutsBackTheDefaultsOfTheCurrentPanelsPart()
    {
        Game game = Game.AtLevel(2);
        // redlip puts lipArr[2] on the lips. Undo on panel 1 resets only that panel's part: both
        // lashes get their default sprites back and the lips keep lipArr[2].
        game.Play("drag brownlash eylashR", "drag brownlash eylashL", "drag redlip lipsfront", "click UndoButton");
        Assert.Equal("eyelashR: active, sprite defaultsprite[0], colour 1 1 1 1, enabled", game.Show("eyelashR"));
        Assert.Equal("eyelashL: active, sprite defaultsprite[1], colour 1 1 1 1, enabled", game.Show("eyelashL"));
        Assert.Equal("lips: active, sprite lipArr[2], colour 1 1 1 1, enabled", game.Show("lips"));

        // Five Nextbtn clicks reach panel 6, whose undo puts defaultsprite[6] on the lips.
        game.Play(Game.Times(5, "click Nextbtn"));
        game.Play("click UndoButton");
        Assert.Equal("lips: active, sprite defaultsprite[6], colour 1 1 1 1, enabled", game.Show("lips"));
    }

    [Fact]
    public void Swatch_PreviewsBothSides_SoundsAt03_AndAppliesItsColourToThePartItHeld()
    {
        Game game = Game.AtLevel(2);
        // A drag of five moves plays no sound; one of six moves plays changesound exactly once.
        Assert.DoesNotContain("changesound plays correct", game.Play("drag redlash eylashR 5"));
        Assert.Equal("changesound plays correct", game.Play("drag magntalash eylashR 6").Single());
        // Both preview images show eyelash index 3 at alpha 0, but only eyelashR, the part the
        // swatch was released on, takes the sprite. point1 hides once a lash is coloured.
        Assert.Equal("eylashR: active, sprite eyelashR[3], colour 1 1 1 0, enabled", game.Show("eylashR"));
        Assert.Equal("eylashL: active, sprite eyelashL[3], colour 1 1 1 0, enabled", game.Show("eylashL"));
        Assert.Equal("eyelashR: active, sprite eyelashR[3], colour 1 1 1 1, enabled", game.Show("eyelashR"));
        Assert.Equal("eyelashL: active, sprite eyelashL, colour 1 1 1 1, enabled", game.Show("eyelashL"));
        Assert.Equal("point1: inactive", game.Show("point1"));
    }

    [Fact]
    public void EachSwatchKind_AppliesTheColourOfItsTagToItsPart()
    {
        Game game = Game.AtLevel(2);
        // Each swatch sets only its own part and side: magnetshade gives eyeshadL[2] on the left
        // shade only, pinkblush gives faceblushR[2], purplelip gives lipArr[6] and greenbrow gives
        // eyebrowL[5]. point4 hides after them.
        game.Play("drag magnetshade eyshadeL", "drag pinkblush fcblushR", "drag purplelip lipsfront", "drag greenbrow eybrowL");
        Assert.Equal("eyeshadeL: active, sprite eyeshadL[2], colour 1 1 1 1, enabled", game.Show("eyeshadeL"));
        Assert.Equal("eyeshadeR: active, sprite eyeshadeR, colour 1 1 1 1, enabled", game.Show("eyeshadeR"));
        Assert.Equal("faceblushR: active, sprite faceblushR[2], colour 1 1 1 1, enabled", game.Show("faceblushR"));
        Assert.Equal("lips: active, sprite lipArr[6], colour 1 1 1 1, enabled", game.Show("lips"));
        Assert.Equal("eyebrowL: active, sprite eyebrowL[5], colour 1 1 1 1, enabled", game.Show("eyebrowL"));
        Assert.Equal("point4: inactive", game.Show("point4"));
    }

    [Fact]
    public void Swatch_ReleasedAwayFromEveryPart_AppliesNothing_AndLeavesNoPreview()
    {
        Game game = Game.AtLevel(2);
        // Released over nothing, goldlip leaves the lips on their own sprite. The front preview
        // keeps lipArr[0] at alpha 0, so nothing stays visible.
        game.Play("drag goldlip");
        Assert.Equal("lips: active, sprite lips, colour 1 1 1 1, enabled", game.Show("lips"));
        Assert.Equal("lipsfront: active, sprite lipArr[0], colour 1 1 1 0, enabled", game.Show("lipsfront"));
    }

    [Fact]
    public void SetFromPanel_PutsTheEyeColourOnBothEyes_WithTheSoundAndASteamEffect()
    {
        Game game = Game.AtLevel(2);
        // Index 2 goes to both eyes with one audi sound. anim1 hides, and the steam effect is gone
        // within 1.5 seconds.
        Assert.Equal("audi plays correct", game.Play("click SetFromPanel 2").Single());
        Assert.Equal("eyeR: active, sprite right_eyes[2], colour 1 1 1 1, enabled", game.Show("eyeR"));
        Assert.Equal("eyeL: active, sprite left_eyes[2], colour 1 1 1 1, enabled", game.Show("eyeL"));
        Assert.Equal("anim1: inactive", game.Show("anim1"));
        Assert.Equal("steam(Clone): active", game.Show("steam(Clone)"));
        game.Play("wait 1.5");
        Assert.Equal("no object steam(Clone) in this scene", game.Show("steam(Clone)"));
    }
}
