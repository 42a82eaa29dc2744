// Stand-in for the game's servers: the login server (HTTP) and the game server (socket) on
// 127.0.0.1, sharing one ServerState seeded from GameServerData/Seed.txt. Start it in-process
// (tests) or through Program (dotnet run --project stubs/GameServer).
using System;
using System.IO;

namespace GameServer
{
    public class StandInServer
    {
        public static readonly string DataFolder = Path.Combine(AppContext.BaseDirectory, "GameServerData");

        private LoginServer mLogin;
        private GameSocketServer mGame;

        public ServerState State { get; private set; }

        /// <summary>The login server's HTTP port; the game socket takes a free port, named in the server list.</summary>
        public int HttpPort { get; private set; }

        public int GamePort { get { return mGame.Port; } }

        public GameSocketServer Game { get { return mGame; } }

        /// <summary>Starts both servers with a fresh state from the seed file.</summary>
        public void Start(int port)
        {
            State = ServerState.Load(Path.Combine(DataFolder, "Seed.txt"));
            mGame = new GameSocketServer(State);
            mGame.Start(0);
            mLogin = new LoginServer(State, Path.Combine(DataFolder, "Res"), () => mGame.Port);
            mLogin.Start(port);
            HttpPort = port;
        }

        public void Stop()
        {
            mLogin.Stop();
            mGame.Stop();
        }
    }
}
