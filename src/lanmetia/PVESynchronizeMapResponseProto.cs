/*
 * Carries a required result, six optional integer counters and a repeated DiscoveredProto list in
 * one protobuf-net message. The counters are old/cur pairs for players and unions, plus
 * unionIncreaseNum and guildGoldNum. Each counter is omitted when 0, so a reader cannot tell a
 * sent 0 from a missing value. The list uses the same element type as
 * PlanesPVEInfoProto.discoveredInfo.
 */
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVESynchronizeMapResponseProto")]
    public class PVESynchronizeMapResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;

        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _unionIncreaseNum;

        /// <summary>
        /// Optional int: 0 is the default, skipped on write and restored as 0 on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unionIncreaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unionIncreaseNum
        {
            get { return _unionIncreaseNum; }
            set { _unionIncreaseNum = value; }
        }

        private int _oldPlayerNum;

        /// <summary>
        /// First of a pair with curPlayerNum at tag 4. Since each is skipped when 0, a message may
        /// carry one and not the other, and the missing one reads as 0; for example, old 4 with cur
        /// 0 sends only tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oldPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int oldPlayerNum
        {
            get { return _oldPlayerNum; }
            set { _oldPlayerNum = value; }
        }

        private int _curPlayerNum;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curPlayerNum
        {
            get { return _curPlayerNum; }
            set { _curPlayerNum = value; }
        }

        private int _oldUnionNum;

        /// <summary>
        /// Same old/cur pattern as the player counts, under tags 5 and 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"oldUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int oldUnionNum
        {
            get { return _oldUnionNum; }
            set { _oldUnionNum = value; }
        }

        private int _curUnionNum;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"curUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curUnionNum
        {
            get { return _curUnionNum; }
            set { _curUnionNum = value; }
        }

        private int _guildGoldNum;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guildGoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int guildGoldNum
        {
            get { return _guildGoldNum; }
            set { _guildGoldNum = value; }
        }

        /// <summary>
        /// Getter-only repeated sub-messages. Each DiscoveredProto is written as its own tag-8
        /// entry in list order, and reading appends in the order received.
        /// </summary>
        private readonly List<DiscoveredProto> _discoveredInfo = new List<DiscoveredProto>();

        [global::ProtoBuf.ProtoMember(8, Name = @"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DiscoveredProto> discoveredInfo
        {
            get { return _discoveredInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Gives protobuf-net a place to keep unrecognised fields so they are written back out on
        /// the next serialisation.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
