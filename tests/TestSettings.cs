using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Xunit;

// Tests share process-wide state (the engine's one scene and clock, GameDefine's addresses, the stand-in
// server's port): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestSettings
{
    /// <summary>
    /// Points GameDefine at 127.0.0.1 and a free port before any test reads it, so every test talks
    /// to the stand-in server only.
    /// </summary>
    [ModuleInitializer]
    internal static void PointGameAtLocalHost()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Environment.SetEnvironmentVariable("GAME_HOST", "127.0.0.1");
        Environment.SetEnvironmentVariable("GAME_PORT", port.ToString());
    }
}
