using System;
using System.Collections.Generic;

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
}
