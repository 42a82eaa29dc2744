/*
 * Holds seventeen members. It appears as a nested message in
 * BeliefFigheEndResponseProto.stepInBlock and inside itself through moveByEvent. Only
 * currentIndex, beliefPoint and beliefThisRound at fields 2 to 4 are required; result at field 1
 * is optional here, unlike the result members of the other messages in this namespace. Every
 * optional scalar is omitted when it equals 0 or false. bufferList is a repeated IntIntProto list,
 * and moveByEvent nests another instance of this same type.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefGoResultProto")]
    public class BeliefGoResultProto : global::ProtoBuf.IExtensible
    {
        public BeliefGoResultProto() {}
        
        /// <summary>
        /// Because 0 is skipped, a fresh instance serialized without setting anything writes only
        /// the three required fields, six bytes in total.
        /// </summary>
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// currentIndex, beliefPoint and beliefThisRound have no DefaultValue and are always
        /// written, so a 0 read here is a value that was actually sent.
        /// </summary>
        private int _currentIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentIndex
        {
            get { return _currentIndex; }
            set { _currentIndex = value; }
        }
        private int _beliefPoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefPoint
        {
            get { return _beliefPoint; }
            set { _beliefPoint = value; }
        }
        private int _beliefThisRound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefThisRound
        {
            get { return _beliefThisRound; }
            set { _beliefThisRound = value; }
        }
        private int _eventId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }
        /// <summary>
        /// eventId and eventGainValue are independent optional integers; either may be sent without
        /// the other, and each reads as 0 when absent.
        /// </summary>
        private int _eventGainValue = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"eventGainValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eventGainValue
        {
            get { return _eventGainValue; }
            set { _eventGainValue = value; }
        }
        private int _bossId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _difficulty = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        /// <summary>
        /// No scaling is applied in this class; the integer crosses the wire as is.
        /// </summary>
        private int _battleAddPct = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleAddPct
        {
            get { return _battleAddPct; }
            set { _battleAddPct = value; }
        }
        /// <summary>
        /// seed is a 64-bit field encoded as a two's-complement varint: a value below 128 takes one
        /// byte, and any negative seed takes ten.
        /// </summary>
        private long _seed = default(long);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        private int _step = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// A bool with default false: only true reaches the wire, as tag byte 96, which is (12
        /// &lt;&lt; 3) | 0, and value 1.
        /// </summary>
        private bool _isWaitingForBuild = default(bool);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isWaitingForBuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isWaitingForBuild
        {
            get { return _isWaitingForBuild; }
            set { _isWaitingForBuild = value; }
        }
        /// <summary>
        /// Each level is a full BeliefGoResultProto with its own moveByEvent, written as a
        /// length-prefixed field 13 inside its parent, and the chain ends at the first null.
        /// </summary>
        private BeliefGoResultProto _moveByEvent = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"moveByEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BeliefGoResultProto moveByEvent
        {
            get { return _moveByEvent; }
            set { _moveByEvent = value; }
        }
        private int _diceNum = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diceNum
        {
            get { return _diceNum; }
            set { _diceNum = value; }
        }
        /// <summary>
        /// Field 15 is the last number whose tag fits in one byte: (15 &lt;&lt; 3) | 2 gives 122.
        /// Elements are appended to the existing list on read, so merging into an instance that
        /// already has entries keeps them and adds more.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _bufferList = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(15, Name=@"bufferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> bufferList
        {
            get { return _bufferList; }
        }
      
        /// <summary>
        /// From field 16 on, tags need two bytes: (16 &lt;&lt; 3) | 0 is 128, past the one-byte
        /// varint limit of 127.
        /// </summary>
        private int _beliefAddPct = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefAddPct
        {
            get { return _beliefAddPct; }
            set { _beliefAddPct = value; }
        }
        /// <summary>
        /// beliefDecrease also appears in BeliefProto and BeliefUpgradeSturctureResponseProto under
        /// field numbers 12 and 5. Numbers are per message, so these values are not linked on the
        /// wire.
        /// </summary>
        private int _beliefDecrease = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefDecrease
        {
            get { return _beliefDecrease; }
            set { _beliefDecrease = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
