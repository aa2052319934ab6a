using System;
using System.IO;
using Xunit;

// The engine, the scenes and GameManager are shared statics: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Catches what the game prints (Debug.Log, print, LoadLevel) while a test runs.</summary>
sealed class Log : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter lines = new StringWriter();

    public Log() { Console.SetOut(lines); }

    public string Text { get { return lines.ToString(); } }

    public void Dispose() { Console.SetOut(console); }
}

static class Choose
{
    /// <summary>Makes the earlier scenes' choices on an empty scene, so that no scene still
    /// starting reads them, then loads the scene.</summary>
    public static void Load(string scene, int character, int shirt)
    {
        Player.Load("empty");
        GameManager.Instance.character = character;
        GameManager.Instance.shirt_selection = shirt;
        Player.Load(scene);
    }
}
