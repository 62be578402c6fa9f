using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The scripts keep state in statics and in saved settings, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A launch of the example's host, fed typed commands; Lines is all it has printed.</summary>
sealed class Game
{
    readonly StringWriter output = new StringWriter();
    readonly Host host;

    public Game()
    {
        Console.SetOut(output);
        host = new Host();
    }

    public List<string> Lines => output.ToString().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();

    /// <summary>Plays the commands and returns the lines they printed.</summary>
    public List<string> Play(params string[] commands)
    {
        int before = Lines.Count;
        host.Run(new StringReader(string.Join("\n", commands)));
        return Lines.Skip(before).ToList();
    }

    /// <summary>A launch that goes to level n: picked and played, or, with video, opened through the
    /// rewarded video.</summary>
    public static Game AtLevel(int n, bool video = false)
    {
        Game game = new Game();
        game.Play(video
            ? new[] { "click Playebtn", "click levellockPlayerpref " + n, "click ClickLockbtn", "click OpenLockLevel", "wait 30" }
            : new[] { "click Playebtn", "click levelPlayerpref " + n, "click levelSelection" });
        Assert.Equal("scene Level" + n, game.Lines.Last(l => l.StartsWith("scene ")));
        return game;
    }

    /// <summary>The same command, n times.</summary>
    public static string[] Times(int n, string command) => Enumerable.Repeat(command, n).ToArray();

    /// <summary>The show line of an object.</summary>
    public string Show(string name) => Play("show " + name).Last();
}
