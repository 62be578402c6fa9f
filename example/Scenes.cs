/*
 * Maps each scene name that Host.Load can be asked for to a builder that fills a fresh
 * SceneBuilder. Each builder adds scripts with Script, where the given pairs replace the object
 * names otherwise taken from field names, then adjusts components and marks objects inactive or
 * images disabled. Host sends OnEnable and Start only after the builder returns, so these settings
 * are what the scripts first see. SceneBuilder.Obj keeps one object per name, so scripts naming
 * the same object share it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What each scene holds (../shared/SCENES.md): its objects, its scripts on them, and which objects
/// start inactive.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Host.Load looks names up here; a missing name is reported and the current scene stays
    /// loaded. Level4 and Level5 share one builder, so both get identical objects.
    /// </summary>
    public static readonly Dictionary<string, Action<SceneBuilder>> builders = new Dictionary<string, Action<SceneBuilder>>
    {
        ["MainMenu"] = MainMenu,
        ["LevelSelection"] = LevelSelection,
        ["Level1"] = Level1,
        ["Level2"] = Level2,
        ["Level3"] = Level3,
        ["Level4"] = HandCare,
        ["Level5"] = HandCare,
        ["Level6"] = Level6,
    };

    static void MainMenu(SceneBuilder scene)
    {
        // With no pairs given, each public field is bound to an object named after the field
        // itself.
        scene.Script<MainMenuScript>("MainMenuScript");
    }

    /// <summary>levelLock[i] covers level i + 1; lvlText is the Text on lvlTextt.</summary>
    static void LevelSelection(SceneBuilder scene)
    {
        // An int given for an array field sets its length, so lvlimgs gets seven elements named
        // lvlimgs[0] to lvlimgs[6]; a string[] given for a string array, as str, becomes the array
        // itself.
        scene.Script<levelselectionscript>("levelselectionscript", ("lvlimgs", 7), ("levelLock", 6), ("lvlText", "lvlTextt"),
            ("str", new[] { "", "Face care", "Make-up", "Hair salon", "Hand care", "Hand care 2", "Dress-up" }));
        // Inactive only clears activeSelf, so Host sends these objects no OnEnable at load and
        // Frame skips their Update.
        scene.Inactive("playbtn", "lockbtn", "videoPanel", "lvlTextt");
    }

    /// <summary>Face care: a FaceChangeController on each of the eight face parts, all sharing one set of
    /// fields; the tools are moved by the host.</summary>
    static void Level1(SceneBuilder scene)
    {
        scene.Script<level1Controller>("level1Controller", ("girlfc", "girlface"), ("cucr", "cucR"), ("cucl", "cucL"), ("nosestr", "nosstrip"));
        foreach (string part in new[] { "girlface", "pimplefirst", "pimplesecond", "pimplethird", "righteye", "lefteye", "eyebrowR", "eyebrowL" })
        {
            // Every part's script gets the same default object names, so all eight point at the
            // same objects. If the script type declares an OnCollision method, Script also adds a
            // BoxCollider2D, which Drag needs before it sends a touch.
            scene.Script<FaceChangeController>(part);
        }
        foreach (string tag in new[] { "soap", "shower", "cotton", "pimplecut", "shower1", "pinkbrush", "greenbrush", "cucumber", "eyebrow", "eyelash", "makeup", "nosestrip" })
        {
            scene.Tool(tag);
        }
        // Component returns a Slider already made by an earlier field binding, so the maximum
        // lands on the instance a script holds.
        scene.Component<Slider>("slidmake").maxValue = 15;
        scene.Component<Animator>("anim").enabled = false;
        scene.Inactive("panel2", "panel3", "panel4", "panel5", "panel6", "redmask", "dnebtn", "anim2", "cucR", "cucL", "nosstrip",
            "eyeLshR", "eyeLshL", "imgcurler", "imgcurlerL");
    }

    /// <summary>Make-up: the nine preview layers (alpha 0) carry a FaceMakeUpController each; the
    /// swatches apply to Level2Controller's images.</summary>
    static void Level2(SceneBuilder scene)
    {
        scene.Script<Level2Controller>("Level2Controller", ("defaultsprite", 11));
        scene.Script<eyesController>("eyesController", ("rightEye", "eyeR"), ("leftEye", "eyeL"));
        foreach (string layer in new[] { "eylashR", "eylashL", "eyshadeR", "eyshadeL", "fcblushR", "fcblushL", "lipsfront", "eybrowR", "eybrowL" })
        {
            scene.Script<FaceMakeUpController>(layer, ("eyelashR", "eylashR"), ("eyelashL", "eylashL"), ("eyeshadeR", "eyshadeR"), ("eyeshadeL", "eyshadeL"),
                ("faceblushR", "fcblushR"), ("faceblushL", "fcblushL"), ("eyebrowR", "eybrowR"), ("eyebrowL", "eybrowL"));
            // Set after Script, on the Image that Image() returns again, so each layer starts
            // fully transparent whichever call created its Image.
            scene.Image(layer).color = new Color(1f, 1f, 1f, 0f);
        }
        foreach (string tag in new[] { "bluelash", "brownlash", "greenlash", "magntalash", "redlash" })
        {
            scene.Tool(tag);
            // Every lash tool names its array elements after the field, eyelashR[0] to
            // eyelashR[4], so all five tools hold the same five objects; eylashRorig is bound to
            // the object eyelashR, not to the layer eylashR.
            scene.Script<DragAndDropLevel2>(tag, ("eyelashR", 5), ("eyelashL", 5), ("eylashRorig", "eyelashR"), ("eylashLorig", "eyelashL"));
        }
        foreach (string tag in new[] { "goldenshade", "greenshade", "magnetshade", "redshade" })
        {
            scene.Tool(tag);
            scene.Script<DragAndDropEyeShade>(tag, ("eyeshadR", 4), ("eyeshadL", 4), ("eyshadeRorig", "eyeshadeR"), ("eyshadeLorig", "eyeshadeL"));
        }
        foreach (string tag in new[] { "goldenblush", "greenblush", "pinkblush", "redblush" })
        {
            scene.Tool(tag);
            scene.Script<DragAndDropFaceblush>(tag, ("faceblushR", 4), ("faceblushL", 4), ("fcblushRorig", "faceblushR"), ("fcblushLorig", "faceblushL"));
        }
        foreach (string tag in new[] { "goldlip", "orangelip", "redlip", "bluelip", "magentlip", "pinklip", "purplelip" })
        {
            scene.Tool(tag);
            scene.Script<DragAndDropLips>(tag, ("lipArr", 7), ("lips", "lipsfront"), ("lipsOrig", "lips"));
        }
        foreach (string tag in new[] { "brownbrow", "purplebrow", "redbrow", "bluebrow", "yellowbrow", "greenbrow" })
        {
            scene.Tool(tag);
            scene.Script<DragAndDropBrow>(tag, ("eyebrowR", 6), ("eyebrowL", 6), ("eybrowRorig", "eyebrowR"), ("eybrowLorig", "eyebrowL"));
        }
        scene.Inactive("panel2", "panel3", "panel4", "panel5", "panel6", "donebtn", "point2", "point3", "point4", "point5", "tapanim");
    }

    /// <summary>Hair salon: the front zone hair1 and seven section zones carry the section
    /// controllers and colliders; the tools swap sprites on one set of seven hair images. The back
    /// zone is also the back view that wetting shows.</summary>
    static void Level3(SceneBuilder scene)
    {
        // zones is hairdryerright1, hairdryerright2, hairdryerright3, hairdryerleft1,
        // hairdryerleft2, hairdryerleft3, backhaircut.
        string[] zones = Seven("hairdryerright", "hairdryerleft", "backhaircut");
        string[] hair = Seven("right", "left", "backhair");
        foreach (string zone in zones.Prepend("hair1"))
        {
            // hair1 gets only this controller; the seven zones gain three more scripts below, and
            // Component reuses an existing collider, so each zone keeps one.
            scene.Script<HaitCuttingController>(zone);
        }
        foreach (string zone in zones)
        {
            // Named pairs field i with zone i, so haircurlright1 is bound to hairdryerright1; the
            // object list must be at least as long as the field list.
            scene.Script<HairCurlerController>(zone, Named(Seven("haircurlright", "haircurlleft", "backhaircurl"), zones));
            scene.Script<HairLightCurlController>(zone, Named(Seven("hairlightcurlright", "hairlightcurlleft", "backhairlightcurl"), zones));
            scene.Script<HairStraightController>(zone, Named(Seven("hairstraightright", "hairstraightleft", "backhairstraight"), zones));
        }
        foreach (string zone in zones.Take(6))
        {
            // A string[] given for an array field makes its elements the named objects, here the
            // six existing zones, rather than new hairgitl[i] objects.
            scene.Script<HairAdderControl>(zone, ("hairgitl", zones.Take(6).ToArray()));
        }
        foreach (string tag in new[] { "water", "haircutter", "curler", "lessstraight", "hairfullstraight", "hairadder" })
        {
            scene.Tool(tag);
        }
        foreach (string tool in new[] { "water", "haircutter" })
        {
            // Both water and haircutter are bound to haircutter.anim1 to haircutter.anim7, so the
            // two tools drive one set of animations.
            scene.Script<DragAndDroplevel3>(tool, Anims("haircutter", 7).Concat(new (string, object)[] { ("roller", "curler"), ("nxtButton", "nxtbtn"),
                ("obj1", "water"), ("sieser", "haircutter"), ("frontlayerHair", 7), ("frontlayerHairright", 7) }).ToArray());
        }
        // Named maps churR1 to right1 and backcurl to backhair, so each section field points at a
        // hair image the other tools also use.
        scene.Script<DragAndDropCurler>("curler", Named(Seven("churR", "churL", "backcurl"), hair).Concat(Anims("curler", 7)).Append(("curlhairsprites", 7)).ToArray());
        scene.Script<DragAndDropLightcurler>("lessstraight", Named(Seven("curLitR", "curLitL", "backlitcurl"), hair).Concat(Anims("lessstraight", 7))
            .Append(("Lesscurlhairsprites", 7)).Append(("lessCurler", "lessstraight")).ToArray());
        scene.Script<DragAndDropHairStraight>("hairfullstraight", Named(Seven("stratR", "stratL", "backstrat"), hair).Concat(Anims("hairfullstraight", 7))
            .Append(("straighthairSprite", 7)).Append(("straightner", "hairfullstraight")).ToArray());
        // Anims with a count of 1 gives only anim1, bound to hairadder.anim1, which starts
        // inactive below.
        scene.Script<DragAndDropHairAdder>("hairadder", Anims("hairadder", 1).Append(("hairimages", hair)).Append(("hairAdder", 7))
            .Append(("hairAddition", "hairadder")).Append(("arr", 7)).ToArray());
        scene.Inactive("waterhair", "haircutPanel", "layeringHairs", "backhaircut", "nxtbtn", "dnebtn", "hairadder.anim1");
        foreach (string tool in new[] { "haircutter", "curler", "lessstraight", "hairfullstraight" })
        {
            // Item2 of each Anims pair is the object name, so this deactivates TOOL.anim1 to
            // TOOL.anim7 for each of the four tools.
            scene.Inactive(Anims(tool, 7).Select(a => (string)a.Item2).ToArray());
        }
    }

    /// <summary>Levels 4 and 5: HandController on the hand; handslid is the Slider on slidr.</summary>
    static void HandCare(SceneBuilder scene)
    {
        scene.Script<HandController>("hand", ("handslid", "slidr"));
        scene.Component<Slider>("slidr").maxValue = 100;
        scene.Tool("handcleaner");
        scene.Script<dragAndDrophandwasher>("handcleaner", ("img", 2));
        scene.Inactive("slidr", "nailbtn", "ringbtn", "handtap", "nailpolishPanel", "ringPanel", "dnebtn", "nextbtn");
        // Disabled goes through Image, so nails and ring get an Image with a placeholder sprite if
        // they had none, then have it switched off.
        scene.Disabled("nails", "ring");
    }

    static void Level6(SceneBuilder scene)
    {
        scene.Script<DressUPController>("DressUPController");
        scene.Inactive("panelhair", "paneldress", "panelshoes", "panelnecklace", "dnebtn", "fnlbtn", "particl");
        // These are the names Value gives a five-element array field named shoesgal when no length
        // is given, so such elements start inactive.
        scene.Inactive(Enumerable.Range(0, 5).Select(i => "shoesgal[" + i + "]").ToArray());
        scene.Disabled("necklacegirl");
    }

    /// <summary>
    /// Joining a string with an int appends its digits: Seven("a", "b", "c") gives a1, a2, a3, b1,
    /// b2, b3, c.
    /// </summary>
    static string[] Seven(string right, string left, string back) => new[] { right + 1, right + 2, right + 3, left + 1, left + 2, left + 3, back };

    static (string, object)[] Named(string[] fields, string[] objects) => fields.Select((f, i) => (f, (object)objects[i])).ToArray();

    /// <summary>A tool's own animations anim1 to animN, named TOOL.animI.</summary>
    static (string, object)[] Anims(string tool, int n) => Enumerable.Range(1, n).Select(i => ("anim" + i, (object)(tool + ".anim" + i))).ToArray();
}
