/*
 * Checks two pieces of serialization and storage code: a BattleCheckProto written and read back by
 * protobuf-net, and AESTool's string and byte overloads reversing each other under
 * GameDefine.AESpassword.
 */
using System.Collections.Generic;
using System.IO;
using lanmetia;
using ProtoBuf;
using Xunit;

public class ContractTests
{
    [Fact]
    public void SentContractKeepsRequiredZeroAndRepeatedFieldThroughRoundTrip()
    {
        var sent = new BattleCheckProto { level = 0 };
        // The 0 in the middle checks that zero elements of the repeated list survive as well.
        sent.propertyValues.AddRange(new List<int> { 3, 0, 7 });
        var stream = new MemoryStream();
        Serializer.Serialize(stream, sent);
        byte[] wire = stream.ToArray();
        // Tag byte 0x08 is field 1 as a varint, and the 0x00 after it shows that level is written
        // even when it is zero.
        Assert.Equal(new byte[] { 0x08, 0x00 }, new[] { wire[0], wire[1] });

        var read = Serializer.Deserialize<BattleCheckProto>(new MemoryStream(wire));
        Assert.Equal(0, read.level);
        Assert.Equal(new List<int> { 3, 0, 7 }, read.propertyValues);
    }
}

public class AESToolTests
{
    [Fact]
    public void StringAndBytesComeBackWithTheGameKeyAndEmptyStringGivesNull()
    {
        string secret = AESTool.AesEncrypt("player-01", GameDefine.AESpassword);
        Assert.NotEqual("player-01", secret);
        Assert.Equal("player-01", AESTool.AesDecrypt(secret, GameDefine.AESpassword));

        byte[] data = { 1, 2, 3, 250 };
        byte[] sealedData = AESTool.AesEncrypt(data, GameDefine.AESpassword);
        Assert.Equal(data, AESTool.AesDecrypt(sealedData, GameDefine.AESpassword));

        Assert.Null(AESTool.AesEncrypt("", GameDefine.AESpassword));
    }
}
