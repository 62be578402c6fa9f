/*
 * Level 1's face care is played here: the six step panels, the soap, shower and brush sliders, the
 * pimple tools, the eye tools and the two ways out. Each test opens a fresh Game at level 1 and
 * drives it with clicks and drags, where a trailing number repeats the drag. Timed effects are
 * checked by waiting just past their length.
 */
using UnityEngine;
using Xunit;

public class Level1Tests
{
    [Fact]
    public void Steps_MoveThroughTheSixPanels_EndOnDone_AndLevel1EndOpensLevel2()
    {
        // On the first panel only bckbtn shows; from the second panel on, backbtn replaces it.
        Game game = Game.AtLevel(1);
        Assert.Equal("bckbtn: active", game.Show("bckbtn"));
        Assert.Equal("backbtn: inactive", game.Show("backbtn"));

        game.Play("click Nextbtn");
        Assert.Equal("panel1: inactive", game.Show("panel1"));
        Assert.Equal("panel2: active", game.Show("panel2"));
        Assert.Equal("backbtn: active", game.Show("backbtn"));
        Assert.Equal("bckbtn: inactive", game.Show("bckbtn"));

        // Backbtn swaps in the previous step's objects. From panel 3, redmask hides while soapface
        // and anim2 show. One more back hides anim2 and shows anim1.
        game.Play("click Nextbtn");
        Assert.Equal("redmask: active", game.Show("redmask"));
        game.Play("click Backbtn");
        Assert.Equal("redmask: inactive", game.Show("redmask"));
        Assert.Equal("soapface: active", game.Show("soapface"));
        Assert.Equal("anim2: active", game.Show("anim2"));
        game.Play("click Backbtn");
        Assert.Equal("anim2: inactive", game.Show("anim2"));
        Assert.Equal("anim1: active", game.Show("anim1"));

        // Five Nextbtn clicks from panel 1 reach panel 6, the last one, where finlbtn takes the
        // place of nxtbtn.
        game.Play("click Nextbtn", "click Nextbtn", "click Nextbtn", "click Nextbtn", "click Nextbtn");
        Assert.Equal("panel6: active", game.Show("panel6"));
        Assert.Equal("finlbtn: active", game.Show("finlbtn"));
        Assert.Equal("nxtbtn: inactive", game.Show("nxtbtn"));
        game.Play("click Backbtn");
        Assert.Equal("panel5: active", game.Show("panel5"));
        Assert.Equal("panel6: inactive", game.Show("panel6"));

        // From panel 6, fnlPanelActive hides the panel and backbtn and shows dnebtn, the way into
        // level1end.
        game.Play("click Nextbtn", "click fnlPanelActive");
        Assert.Equal("dnebtn: active", game.Show("dnebtn"));
        Assert.Equal("panel6: inactive", game.Show("panel6"));
        Assert.Equal("backbtn: inactive", game.Show("backbtn"));

        // level1end saves the unlock. On the selection screen levelLock[1] hides while
        // levelLock[2] still shows.
        Assert.Equal("scene LevelSelection", game.Play("click level1end")[0]);
        Assert.Equal("levelLock[1]: inactive", game.Show("levelLock[1]"));
        Assert.Equal("levelLock[2]: active", game.Show("levelLock[2]"));
    }

    [Fact]
    public void Level1Bck_GoesBackWithoutSaving()
    {
        Game game = Game.AtLevel(1);
        // level1bck goes to the selection screen without saving, so levelLock[1] still shows.
        Assert.Equal("scene LevelSelection", game.Play("click level1bck")[0]);
        Assert.Equal("levelLock[1]: active", game.Show("levelLock[1]"));
    }

    [Fact]
    public void Soap_FadesTheFaceAndFillsTheSlider_ThenTheShowerWashesIt()
    {
        Game game = Game.AtLevel(1);
        // One soap drag shows the step sizes: the face's alpha goes from 1 to 0.95 and slidmake
        // from 0 to 0.5.
        game.Play("drag soap girlface");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 0.95, enabled", game.Show("girlface"));
        Assert.Equal("slidmake: active, value 0.5", game.Show("slidmake"));
        // 28 more make 29 drags in all: 29 × 0.5 = 14.5.
        game.Play(Game.Times(28, "drag soap girlface"));
        Assert.Equal("slidmake: active, value 14.5", game.Show("slidmake"));

        // The 30th drag would reach 15. Instead a particle spawns and slidmake goes back to 0.
        game.Play("drag soap girlface");
        Assert.Equal("particl(Clone): active", game.Show("particl(Clone)"));
        Assert.Equal("slidmake: active, value 0", game.Show("slidmake"));
        // The soap is done: one more drag leaves the slider at 0, and the particle is gone within
        // 2.5 seconds.
        game.Play("drag soap girlface", "wait 2.5");
        Assert.Equal("slidmake: active, value 0", game.Show("slidmake"));
        Assert.Equal("no object particl(Clone) in this scene", game.Show("particl(Clone)"));

        // After soap, 100 shower drags take girldust from alpha 1 to 0.5 and slidmake to 5, so
        // 0.005 and 0.05 per drag. 100 more drags bring the dust to 0 and the face back to 1.
        game.Play("drag shower girlface 100");
        Assert.Equal("girldust: active, sprite girldust, colour 1 1 1 0.5, enabled", game.Show("girldust"));
        Assert.Equal("slidmake: active, value 5", game.Show("slidmake"));
        game.Play("drag shower girlface 100");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 1, enabled", game.Show("girlface"));
        Assert.Equal("girldust: active, sprite girldust, colour 1 1 1 0, enabled", game.Show("girldust"));
    }

    [Fact]
    public void Shower_BeforeAnySoap_ChangesNothing()
    {
        Game game = Game.AtLevel(1);
        // The shower acts only after soap. With none, 50 drags leave both alphas at 1 and the
        // slider at 0.
        game.Play("drag shower girlface 50");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 1, enabled", game.Show("girlface"));
        Assert.Equal("girldust: active, sprite girldust, colour 1 1 1 1, enabled", game.Show("girldust"));
        Assert.Equal("slidmake: active, value 0", game.Show("slidmake"));
    }

    [Fact]
    public void NextStep_ResetsSoapAndAlpha_SoTheFaceTakesSoapAgain()
    {
        Game game = Game.AtLevel(1);
        // Thirty drags finish the soap. Going to the next step and back resets it, so the next
        // drag acts like the first one: 0.95 and 0.5.
        game.Play(Game.Times(30, "drag soap girlface"));
        game.Play("click Nextbtn", "click Backbtn", "drag soap girlface");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 0.95, enabled", game.Show("girlface"));
        Assert.Equal("slidmake: active, value 0.5", game.Show("slidmake"));
    }

    [Fact]
    public void Cotton_FadesAPimpleOnlyOnceThePimpleCutterHasMarkedIt()
    {
        Game game = Game.AtLevel(1);
        // Cotton changes nothing until the pimple cutter has marked pimplesecond, which also hides
        // anim2. After that, 10 cotton drags swap in the pimpler sprite at alpha 0.5 and leave
        // pimplethird untouched.
        game.Play("click Nextbtn", "drag cotton pimplesecond 10");
        Assert.Equal("pimplesecond: active, sprite pimplesecond, colour 1 1 1 1, enabled", game.Show("pimplesecond"));
        game.Play("drag pimplecut pimplesecond");
        Assert.Equal("anim2: inactive", game.Show("anim2"));
        game.Play("drag cotton pimplesecond 10");
        Assert.Equal("pimplesecond: active, sprite pimpler, colour 1 1 1 0.5, enabled", game.Show("pimplesecond"));
        Assert.Equal("pimplethird: active, sprite pimplethird, colour 1 1 1 1, enabled", game.Show("pimplethird"));
    }

    [Fact]
    public void Shower1_BringsTheFaceBackOnlyAfterABrushMask()
    {
        Game game = Game.AtLevel(1);
        // On panel 3, shower1 before any brush leaves the face at 1. Thirty pink brush drags take
        // it to 0 with the slider at 0. Two shower1 drags then give an alpha of 0.4 and a slider
        // value of 1, so 0.2 and 0.5 per drag.
        game.Play("click Nextbtn", "click Nextbtn", "drag shower1 girlface");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 1, enabled", game.Show("girlface"));
        game.Play(Game.Times(30, "drag pinkbrush girlface"));
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 0, enabled", game.Show("girlface"));
        Assert.Equal("slidmake: active, value 0", game.Show("slidmake"));
        game.Play("drag shower1 girlface", "drag shower1 girlface");
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 0.4, enabled", game.Show("girlface"));
        Assert.Equal("slidmake: active, value 1", game.Show("slidmake"));

        // On the next panel one green brush drag puts the greenmask sprite on the soap object and
        // shows the face at 0.95. The 0.4 left from panel 3 was reset by the step change.
        game.Play("click Nextbtn", "drag greenbrush girlface");
        Assert.Equal("soap: active, sprite greenmask, colour 1 1 1 1, enabled", game.Show("soap"));
        Assert.Equal("girlface: active, sprite girlface, colour 1 1 1 0.95, enabled", game.Show("girlface"));
    }

    [Fact]
    public void EyeTools_CucumberShowsItsSlice_EyebrowPlucksForHalfASecond_EyelashCurlsOnce()
    {
        Game game = Game.AtLevel(1);
        // The cucumber on the left eye shows only the left slice.
        game.Play("drag cucumber lefteye");
        Assert.Equal("cucL: active", game.Show("cucL"));
        Assert.Equal("cucR: inactive", game.Show("cucR"));

        // The eyebrow tool disables eyebrowL's image and turns the animator on for half a second.
        game.Play("drag eyebrow eyebrowL");
        Assert.Equal("eyebrowL: active, sprite eyebrowL, colour 1 1 1 1, disabled", game.Show("eyebrowL"));
        Assert.Equal("anim: active, animator on", game.Show("anim"));
        game.Play("wait 0.5");
        Assert.Equal("anim: active, animator off", game.Show("anim"));

        // The eyelash tool on the right eye shows the curler and the lash and disables ImageR for
        // 1.7 seconds. After that, a second drag does not bring the curler back.
        game.Play("drag eyelash righteye");
        Assert.Equal("imgcurler: active", game.Show("imgcurler"));
        Assert.Equal("eyeLshR: active", game.Show("eyeLshR"));
        Assert.Equal("ImageR: active, sprite ImageR, colour 1 1 1 1, disabled", game.Show("ImageR"));
        game.Play("wait 1.7");
        Assert.Equal("imgcurler: inactive", game.Show("imgcurler"));
        Assert.Equal("ImageR: active, sprite ImageR, colour 1 1 1 1, enabled", game.Show("ImageR"));
        game.Play("drag eyelash righteye");
        Assert.Equal("imgcurler: inactive", game.Show("imgcurler"));
    }

    [Fact]
    public void Makeup_FadesTheBlackheads_AndTheNoseStripShows()
    {
        Game game = Game.AtLevel(1);
        // Two makeup drags take faceblackHead from 1 to 0.9, so 0.05 each. The nose strip shows
        // nosstrip.
        game.Play("drag makeup girlface", "drag makeup girlface");
        Assert.Equal("faceblackHead: active, sprite faceblackHead, colour 1 1 1 0.9, enabled", game.Show("faceblackHead"));
        game.Play("drag nosestrip girlface");
        Assert.Equal("nosstrip: active", game.Show("nosstrip"));
    }
}
