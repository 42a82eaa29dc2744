// Stand-in for the game's game server: a TCP socket on 127.0.0.1 speaking the client's frames
// (NetCodec: length, MessageID, protobuf body). Each request goes to the handler registered for its
// MessageID, which computes the answer from the request and the ServerState.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    /// <summary>One client connection: who logged in, on which server, and the way back.</summary>
    public class Session
    {
        public Account account;
        public int serverId;
        private readonly Stream mStream;

        public Session(Stream stream)
        {
            mStream = stream;
        }

        public void Send(MessageID id, object message)
        {
            byte[] frame = NetCodec.Encode(id, message);
            lock (mStream)
            {
                mStream.Write(frame, 0, frame.Length);
            }
        }
    }

    public class GameSocketServer
    {
        private readonly ServerState mState;
        private readonly Dictionary<MessageID, Action<Session, NetFrame>> mHandlers = new Dictionary<MessageID, Action<Session, NetFrame>>();
        private readonly List<TcpClient> mClients = new List<TcpClient>();
        private readonly List<Session> mSessions = new List<Session>();
        private TcpListener mListener;

        public int Port { get; private set; }

        public GameSocketServer(ServerState state)
        {
            mState = state;
            PlayerHandlers.Register(mHandlers, state);
            ActivityHandlers.Register(mHandlers, state);
            WishHandlers.Register(mHandlers, state);
            WantedHandlers.Register(mHandlers, state);
            PreachingHandlers.Register(mHandlers, state);
            RechargeHandlers.Register(mHandlers, state);
        }

        /// <summary>The connection of the character with that id while it is in the game; null otherwise.</summary>
        public Session SessionOf(int cid)
        {
            lock (mSessions)
            {
                return mSessions.Find(s => s.account != null && s.account.chars.ContainsKey(s.serverId) && s.account.chars[s.serverId].cid == cid);
            }
        }

        public void Start(int port)
        {
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
            Thread thread = new Thread(Accept);
            thread.IsBackground = true;
            thread.Start(mListener);
        }

        public void Stop()
        {
            mListener.Stop();
            lock (mClients)
            {
                foreach (TcpClient client in mClients)
                {
                    client.Close();
                }
                mClients.Clear();
            }
        }

        private void Accept(object state)
        {
            TcpListener listener = (TcpListener)state;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (mClients)
                {
                    mClients.Add(client);
                }
                Thread thread = new Thread(Serve);
                thread.IsBackground = true;
                thread.Start(client);
            }
        }

        private void Serve(object state)
        {
            TcpClient client = (TcpClient)state;
            Session session = new Session(client.GetStream());
            lock (mSessions)
            {
                mSessions.Add(session);
            }
            try
            {
                NetFrame frame;
                while ((frame = NetCodec.ReadFrame(client.GetStream())) != null)
                {
                    Action<Session, NetFrame> handler;
                    if (!mHandlers.TryGetValue(frame.id, out handler))
                    {
                        Console.WriteLine("game server: no handler for message " + (int)frame.id);
                        continue;
                    }
                    Console.WriteLine("game server: " + frame.id);
                    lock (mState)
                    {
                        handler(session, frame);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("game server: connection ended: " + e.Message);
            }
            lock (mSessions)
            {
                mSessions.Remove(session);
            }
            lock (mClients)
            {
                mClients.Remove(client);
            }
            client.Close();
        }
    }
}
