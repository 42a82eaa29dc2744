/*
 * Holds one protobuf-net message made of a nested ActivityAnnounceItemProto at tag 1 and an int
 * mainId at tag 2. Deserializing sets each backing field through its property setter. Fields whose
 * tags the class does not declare are stored in the extension object, so reading and then
 * rewriting a message keeps them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityAnnounceProto")]
    public class ActivityAnnounceProto : global::ProtoBuf.IExtensible
    {
        private global::lanmetia.ActivityAnnounceItemProto _announce = default(global::lanmetia.ActivityAnnounceItemProto);
        /// <summary>
        /// Skipped on write while it equals zero, because DefaultValue matches the field's starting
        /// value.
        /// </summary>
        private int _mainId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "announce", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::lanmetia.ActivityAnnounceItemProto announce
        {
            get { return _announce; }
            set { _announce = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
