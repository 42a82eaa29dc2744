// The start: plays the Unity player's part. Loads the game's assembly and the first scene named in Resources/Views.txt
// (or the scene the first argument names, e.g. MyCardScene), runs the frame loop at real time (60 frames a
// second) and takes one command a line from standard input (see UnityEngine.PlayerCommands: call, set, show,
// wait, quit); the end of the input quits.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class Program
{
    private static readonly Stopwatch clock = Stopwatch.StartNew();
    private static long frames;

    public static int Main(string[] args)
    {
        Assembly.Load("Game");
        string scene = args.Length > 0 ? args[0] : PlayerLoop.FirstScene;
        if (scene == null)
        {
            Console.Error.WriteLine("No scene in Resources/Views.txt");
            return 1;
        }
        PlayerLoop.LoadScene(scene);

        BlockingCollection<string> lines = new BlockingCollection<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        PlayerCommands commands = new PlayerCommands(Console.Out, Step);
        while (true)
        {
            string line;
            while (lines.TryTake(out line))
                if (!commands.Run(line)) return 0;
            if (lines.IsCompleted) return 0;
            Step(1);
        }
    }

    /// <summary>Runs frames, each at its time: 1/60 s after the one before.</summary>
    private static void Step(int n)
    {
        for (int i = 0; i < n; i++)
        {
            PlayerLoop.Step(1);
            frames++;
            long wait = frames * 1000 / 60 - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
        }
    }
}
