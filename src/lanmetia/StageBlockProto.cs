/*
 * Defines a protobuf-net message for one stage block: three ints, a long seed, a repeated int
 * list, a double and nine nested messages. Every member is optional, so an instance with all
 * members at their defaults and no extension data serializes to no bytes. StageBlockPlayerProto is
 * nested here as playerInfo. StageReviveResultProto repeats the enemy, seed and eliteAPct members
 * under its own tag numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StageBlockProto")]
    public partial class StageBlockProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Parameterless constructor that protobuf-net uses to create each instance before filling
        /// members from the wire. The readonly list already exists from its field initializer.
        /// </summary>
        public StageBlockProto() { }

        /// <summary>
        /// Unlike StageBlockBriefProto, index and type are optional here. A block at index 0 of
        /// type 0 omits both tags and reads back with the zero initial values.
        /// </summary>
        private int _index = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _contentId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"contentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contentId
        {
            get { return _contentId; }
            set { _contentId = value; }
        }
        /// <summary>
        /// Each nested message member (tags 4, 5, 7, 8 and 10 to 14) is null until set. Nulls are
        /// skipped when writing, so readers must expect any of them to be missing.
        /// </summary>
        private RewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private StageBattleBlockEnemyProto _enemy = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBattleBlockEnemyProto enemy
        {
            get { return _enemy; }
            set { _enemy = value; }
        }
        /// <summary>
        /// A 64-bit varint under tag 6. A seed of 0 is not sent, and a negative seed takes ten
        /// bytes.
        /// </summary>
        private long _seed = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        /// <summary>
        /// Tag 15 is declared between tags 6 and 7, but protobuf-net matches by tag number, not
        /// declaration order. With no IsPacked, each element goes out as its own tagged varint with
        /// the one-byte header 15&lt;&lt;3|0 = 120, so [5, 7] becomes 0x78 0x05 0x78 0x07. Decoded
        /// elements are appended, since the list has no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(15, Name = @"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }
        private HeroLevelUpProto _levelupHero = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }
        private StoryProto _story = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"story", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StoryProto story
        {
            get { return _story; }
            set { _story = value; }
        }
        /// <summary>
        /// An optional double under tag 9; exactly 0.0 is left off the wire.
        /// </summary>
        private double _emptyBlockExp = default(double);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"emptyBlockExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double emptyBlockExp
        {
            get { return _emptyBlockExp; }
            set { _emptyBlockExp = value; }
        }
        private PvPBriefProto _pvpInfo = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"pvpInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PvPBriefProto pvpInfo
        {
            get { return _pvpInfo; }
            set { _pvpInfo = value; }
        }
        private BossProto _bossInfo = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }
        private StaminaChangeProto _staminaInfo = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"staminaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StaminaChangeProto staminaInfo
        {
            get { return _staminaInfo; }
            set { _staminaInfo = value; }
        }
        /// <summary>
        /// Nested StageBlockPlayerProto, whose own required playerId is written whenever this
        /// member is non-null.
        /// </summary>
        private StageBlockPlayerProto _playerInfo = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageBlockPlayerProto playerInfo
        {
            get { return _playerInfo; }
            set { _playerInfo = value; }
        }
        private LevelStatusProto _levelStatus = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LevelStatusProto levelStatus
        {
            get { return _levelStatus; }
            set { _levelStatus = value; }
        }

        /// <summary>
        /// Holds any decoded tags not declared above so they stay with the object.
        /// GetExtensionObject builds it on first request when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
