using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static scene, clock and PlayerPrefs: tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty engine and plays through the host's scenes and commands,
/// reading what the game prints.
/// </summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();

    protected Play()
    {
        Engine.Clear();
        PlayerPrefs.DeleteAll();
        Console.SetOut(printed);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    protected string Printed { get { return printed.ToString(); } }

    protected static void Load(string scene)
    {
        Host.Load(scene);
    }

    protected static void Run(params string[] lines)
    {
        foreach (string line in lines)
            Host.Run(line);
    }

    /// <summary>Knocks the marbles out one by one, a little over a second apart.</summary>
    protected static void Knock(params int[] marbles)
    {
        foreach (int m in marbles)
            Run("out Kancha" + m, "wait 1.1");
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }
}
