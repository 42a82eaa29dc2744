/*
 * Holds a list of BeliefBlockProto entries together with counters and a repeated IntIntProto list
 * named eventIds. Six integers are required and always written: currentBlockIndex, diceNum,
 * beliefPoint, beliefThisRound, beliefAddPct and battleAddPct. Four are optional and dropped when
 * 0: buyDiceNumToday, buyMobileDiceNumToday, waitingForBuildIndex and beliefDecrease. Several
 * members share names with BeliefGoResultProto and BeliefBuyDiceResponseProto but use their own
 * field numbers.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefProto")]
    public class BeliefProto : global::ProtoBuf.IExtensible
    {
        public BeliefProto() {}
        
        /// <summary>
        /// Blocks are written in list order as repeated field-1 entries and read back in the same
        /// order, so a position in this list is stable across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BeliefBlockProto> _blocks = new global::System.Collections.Generic.List<BeliefBlockProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BeliefBlockProto> blocks
        {
            get { return _blocks; }
        }
      
        /// <summary>
        /// Stored as given: nothing in this class ties it to the count of blocks.
        /// </summary>
        private int _currentBlockIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentBlockIndex
        {
            get { return _currentBlockIndex; }
            set { _currentBlockIndex = value; }
        }
        private int _diceNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diceNum
        {
            get { return _diceNum; }
            set { _diceNum = value; }
        }
        private int _beliefPoint;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefPoint
        {
            get { return _beliefPoint; }
            set { _beliefPoint = value; }
        }
        private int _beliefThisRound;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefThisRound
        {
            get { return _beliefThisRound; }
            set { _beliefThisRound = value; }
        }
        /// <summary>
        /// Each IntIntProto is its own length-prefixed field-6 entry; duplicates are kept, since a
        /// List imposes no uniqueness.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _eventIds = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(6, Name=@"eventIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> eventIds
        {
            get { return _eventIds; }
        }
      
        /// <summary>
        /// Required here, while the same-named member in BeliefGoResultProto is optional at field
        /// 16, so a 0 is sent in this message but omitted in that one.
        /// </summary>
        private int _beliefAddPct;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefAddPct
        {
            get { return _beliefAddPct; }
            set { _beliefAddPct = value; }
        }
        private int _battleAddPct;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleAddPct
        {
            get { return _battleAddPct; }
            set { _battleAddPct = value; }
        }
        /// <summary>
        /// buyDiceNumToday and buyMobileDiceNumToday use fields 9 and 10 here but 2 and 3 in
        /// BeliefBuyDiceResponseProto; copying between the two must go by property, not by raw
        /// field number.
        /// </summary>
        private int _buyDiceNumToday = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyDiceNumToday
        {
            get { return _buyDiceNumToday; }
            set { _buyDiceNumToday = value; }
        }
        private int _buyMobileDiceNumToday = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMobileDiceNumToday
        {
            get { return _buyMobileDiceNumToday; }
            set { _buyMobileDiceNumToday = value; }
        }
        /// <summary>
        /// A waitingForBuildIndex of 0 is omitted and read back as 0, so index 0 cannot be
        /// distinguished from no value being sent.
        /// </summary>
        private int _waitingForBuildIndex = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"waitingForBuildIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int waitingForBuildIndex
        {
            get { return _waitingForBuildIndex; }
            set { _waitingForBuildIndex = value; }
        }
        private int _beliefDecrease = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefDecrease
        {
            get { return _beliefDecrease; }
            set { _beliefDecrease = value; }
        }
        /// <summary>
        /// Keeps unrecognized fields, for instance numbers above 12 from a peer with a larger
        /// contract, so they are written back when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
