/*
 * Defines a protobuf-net message with a list of ActivitySeckillItemProto entries, an int mainId
 * and two time strings, endTime at tag 3 and startTime at tag 4. The times travel as plain
 * strings, so nothing here checks their format or that one comes before the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivitySeckillProto")]
    public class ActivitySeckillProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null, and reading appends each decoded entry to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivitySeckillItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivitySeckillItemProto>();
        /// <summary>
        /// Skipped on write while zero.
        /// </summary>
        private int _mainId = default(int);
        /// <summary>
        /// Both time fields start as string.Empty, so they are not null after a read that lacks
        /// their tags, and callers parsing them must handle that empty value.
        /// </summary>
        private string _endTime = string.Empty;
        private string _startTime = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivitySeckillItemProto> items
        {
            get { return _items; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
