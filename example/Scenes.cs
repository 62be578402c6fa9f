using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What each scene holds (../shared/SCENES.md): its objects, its scripts on them, and which objects
/// start inactive.
/// </summary>
public static class Scenes
{
    public static readonly Dictionary<string, Action<SceneBuilder>> builders = new Dictionary<string, Action<SceneBuilder>>
    {
        ["MainMenu"] = MainMenu,
        ["LevelSelection"] = LevelSelection,
        ["Level1"] = Level1,
        ["Level2"] = Level2,
    };

    static void MainMenu(SceneBuilder scene)
    {
        scene.Script<MainMenuScript>("MainMenuScript");
    }

    /// <summary>levelLock[i] covers level i + 1; lvlText is the Text on lvlTextt.</summary>
    static void LevelSelection(SceneBuilder scene)
    {
        scene.Script<levelselectionscript>("levelselectionscript", ("lvlimgs", 7), ("levelLock", 6), ("lvlText", "lvlTextt"),
            ("str", new[] { "", "Face care", "Make-up", "Hair salon", "Hand care", "Hand care 2", "Dress-up" }));
        scene.Inactive("playbtn", "lockbtn", "videoPanel", "lvlTextt");
    }

    /// <summary>Face care: a FaceChangeController on each of the eight face parts, all sharing one set of
    /// fields; the tools are moved by the host.</summary>
    static void Level1(SceneBuilder scene)
    {
        scene.Script<level1Controller>("level1Controller", ("girlfc", "girlface"), ("cucr", "cucR"), ("cucl", "cucL"), ("nosestr", "nosstrip"));
        foreach (string part in new[] { "girlface", "pimplefirst", "pimplesecond", "pimplethird", "righteye", "lefteye", "eyebrowR", "eyebrowL" })
        {
            scene.Script<FaceChangeController>(part);
        }
        foreach (string tag in new[] { "soap", "shower", "cotton", "pimplecut", "shower1", "pinkbrush", "greenbrush", "cucumber", "eyebrow", "eyelash", "makeup", "nosestrip" })
        {
            scene.Tool(tag);
        }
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
            scene.Image(layer).color = new Color(1f, 1f, 1f, 0f);
        }
        foreach (string tag in new[] { "bluelash", "brownlash", "greenlash", "magntalash", "redlash" })
        {
            scene.Tool(tag);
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
}
