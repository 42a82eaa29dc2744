/*
 * Defines a protobuf-net message reporting a stage result: a required result code, optional stage
 * and rank ids, and a repeated list of NormalStageDetailProto. NormalStageProto keeps the same
 * element type under tag 12.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageCompleteProto")]
    public partial class StageCompleteProto : global::ProtoBuf.IExtensible
    {
        public StageCompleteProto() {}
        
        /// <summary>
        /// Required tag 1: a result of 0 is still written, so the receiver sees it. stageId and
        /// rankId are dropped when 0.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _stageId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }
        private int _rankId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
        /// <summary>
        /// Repeated tag 4 with only a getter. Decoding appends each entry, and an empty list adds
        /// no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NormalStageDetailProto> detail
        {
            get { return _detail; }
        }
    
    	
        /// <summary>
        /// Unknown-tag store for IExtensible, created on demand by Extensible.GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
