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

    /// <summary>The show line of an object.</summary>
    public string Show(string name) => Play("show " + name).Last();
}
