/*
 * Keeps one TCP connection to a game server. Connect opens it and starts a background read thread,
 * and Send writes encoded frames from the caller's thread. The read thread passes decoded frames
 * through a locked queue that TryReceive empties. Under the same lock, each read thread compares
 * the stream it was started with against the current one, so a thread left over from a closed or
 * replaced connection drops its frames and leaves the connected flag alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// The socket to the chosen game server. A read thread takes whole frames off the socket and queues
/// them; the frame loop drains the queue with TryReceive, so no reply is handled on the socket thread.
/// </summary>
public class NetConnection
{
    private TcpClient mClient;
    private NetworkStream mStream;
    private Thread mReadThread;
    private readonly Queue<NetFrame> mReceived = new Queue<NetFrame>();
    /// <summary>
    /// Written by the read thread and by a failed Send, and read on the caller's thread, so it is
    /// volatile.
    /// </summary>
    private volatile bool mConnected;

    public bool Connect(string host, int port)
    {
        // Connecting again first drops the old socket, its stream and any frames still queued from
        // it.
        Close();
        try
        {
            mClient = new TcpClient();
            // Turns off Nagle's algorithm so each small frame goes out at once instead of waiting
            // to be batched.
            mClient.NoDelay = true;
            mClient.Connect(host, port);
            mStream = mClient.GetStream();
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning("connect " + host + ":" + port + " failed: " + e.Message);
            mClient.Close();
            mClient = null;
            return false;
        }
        mConnected = true;
        mReadThread = new Thread(ReadLoop);
        mReadThread.IsBackground = true;
        mReadThread.Start(mStream);
        return true;
    }

    public bool Send(MessageID id, object message)
    {
        if (!mConnected)
        {
            return false;
        }
        byte[] frame = NetCodec.Encode(id, message);
        try
        {
            mStream.Write(frame, 0, frame.Length);
            return true;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning("send " + id + " failed: " + e.Message);
            // The socket stays open, but later Sends return false until Connect sets the flag
            // again.
            mConnected = false;
            return false;
        }
    }

    /// <summary>
    /// Takes the oldest received frame, if any; called on the frame loop.
    /// </summary>
    public bool TryReceive(out NetFrame frame)
    {
        lock (mReceived)
        {
            if (mReceived.Count > 0)
            {
                frame = mReceived.Dequeue();
                return true;
            }
        }
        frame = null;
        return false;
    }

    public void Close()
    {
        mConnected = false;
        if (mClient != null)
        {
            mClient.Close();
            mClient = null;
        }
        lock (mReceived)
        {
            // Nulled under the lock. A read thread still holding the old stream then fails its
            // check on its next frame and returns without enqueuing after the Clear.
            mStream = null;
            mReceived.Clear();
        }
    }

    private void ReadLoop(object state)
    {
        Stream stream = (Stream)state;
        try
        {
            NetFrame frame;
            while ((frame = NetCodec.ReadFrame(stream)) != null)
            {
                lock (mReceived)
                {
                    if (stream != mStream)
                    {
                        return;
                    }
                    mReceived.Enqueue(frame);
                }
            }
        }
        catch (Exception e)
        {
            if (stream == mStream)
            {
                UnityEngine.Debug.LogWarning("connection read ended: " + e.Message);
            }
        }
        if (stream == mStream)
        {
            mConnected = false;
        }
    }
}
