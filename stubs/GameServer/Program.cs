// Stand-in for the game's servers, as a program: starts the login server on 127.0.0.1 at
// GameDefine.PORT (the GAME_PORT setting, default 8088) and the game socket beside it, until Ctrl+C.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            StandInServer server = new StandInServer();
            server.Start(GameDefine.PORT);
            Console.WriteLine("Stand-in login server on http://127.0.0.1:" + server.HttpPort
                + "/, game server on 127.0.0.1:" + server.GamePort + ". Ctrl+C stops it.");

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.WaitOne();
            server.Stop();
        }
    }
}
