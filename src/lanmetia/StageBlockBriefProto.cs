/*
 * Defines a protobuf-net message summarizing one block: a required index and type, an optional
 * enemyId and awaken, and an optional nested StagePvPBlockBriefProto. StageStateBriefProto holds a
 * list of these under its blocks member.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageBlockBriefProto")]
    public partial class StageBlockBriefProto : global::ProtoBuf.IExtensible
    {
        public StageBlockBriefProto() { }

        /// <summary>
        /// The required pair index and type (tags 1 and 2) is written even when 0, so every block
        /// this class encodes carries both tags.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Optional: an enemyId or awaken of 0 is skipped when writing and reads back as 0, so 0
        /// cannot be told apart from unset.
        /// </summary>
        private int _enemyId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int enemyId
        {
            get { return _enemyId; }
            set { _enemyId = value; }
        }
        private int _awaken = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"awaken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awaken
        {
            get { return _awaken; }
            set { _awaken = value; }
        }
        /// <summary>
        /// Null unless set. A null is not written, and a decoded block lacking tag 5 leaves this
        /// null.
        /// </summary>
        private StagePvPBlockBriefProto _pvpOpponent = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pvpOpponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StagePvPBlockBriefProto pvpOpponent
        {
            get { return _pvpOpponent; }
            set { _pvpOpponent = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
