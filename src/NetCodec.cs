using System;
using System.IO;
using ProtoBuf;

/// <summary>
/// One message on the game socket: its id and its protobuf body, still encoded.
/// </summary>
public class NetFrame
{
    public MessageID id;
    public byte[] body;

    public NetFrame(MessageID id, byte[] body)
    {
        this.id = id;
        this.body = body;
    }

    public T Read<T>()
    {
        return Serializer.Deserialize<T>(new MemoryStream(body));
    }
}

/// <summary>
/// The game socket's framing: each message is one frame of a 4-byte length (big-endian, the bytes
/// that follow it), a 4-byte message id (big-endian) and the protobuf-net body.
/// </summary>
public static class NetCodec
{
    public const int HeaderSize = 8;

    public static byte[] Encode(MessageID id, object message)
    {
        MemoryStream stream = new MemoryStream();
        stream.Write(new byte[HeaderSize], 0, HeaderSize);
        if (message != null)
        {
            Serializer.NonGeneric.Serialize(stream, message);
        }
        byte[] frame = stream.ToArray();
        WriteInt(frame, 0, frame.Length - 4);
        WriteInt(frame, 4, (int)id);
        return frame;
    }

    /// <summary>
    /// Reads one whole frame from the stream, waiting for its bytes; null when the stream ends.
    /// </summary>
    public static NetFrame ReadFrame(Stream stream)
    {
        byte[] header = new byte[HeaderSize];
        if (!ReadFully(stream, header))
        {
            return null;
        }
        byte[] body = new byte[ReadInt(header, 0) - 4];
        if (!ReadFully(stream, body))
        {
            return null;
        }
        return new NetFrame((MessageID)ReadInt(header, 4), body);
    }

    private static bool ReadFully(Stream stream, byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int count = stream.Read(buffer, read, buffer.Length - read);
            if (count <= 0)
            {
                return false;
            }
            read += count;
        }
        return true;
    }

    private static void WriteInt(byte[] buffer, int offset, int value)
    {
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }

    private static int ReadInt(byte[] buffer, int offset)
    {
        return (buffer[offset] << 24) | (buffer[offset + 1] << 16) | (buffer[offset + 2] << 8) | buffer[offset + 3];
    }
}
