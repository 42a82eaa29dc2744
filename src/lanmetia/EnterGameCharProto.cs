/*
 * Defines the protobuf-net message that carries a character's whole state in one object: scalar
 * currencies, level, flags and timestamps, plus a nested message or list for each game subsystem.
 * Every property is a plain get/set over a private field, so the class holds no logic of its own.
 * The protobuf-net serializer reads the ProtoMember attributes to map each property to a numeric
 * wire tag, and uses IsRequired and DefaultValue to decide whether a value is written. When
 * reading, it calls the setters, or for list members adds into the get-only collections. Any tag
 * the class does not declare is kept in the extension object, so it survives being serialized
 * again. Nothing here checks values or ties related members together; that is left to the code
 * that fills the object.
 */
namespace lanmetia
{
	/// <summary>
	/// Serializable also opens the type to the runtime's own serialization. ProtoContract's Name is
	/// the message name protobuf-net uses when it emits a schema; changing it does not alter the
	/// bytes of an encoded message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EnterGameCharProto")]
	public class EnterGameCharProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// _battlePowerBig is declared first but maps to the highest tag, 88. Declaration order has
		/// no effect on the encoding, because protobuf-net writes members in tag order. Its
		/// initializer matches the DefaultValue("") on its property, so an empty string is not
		/// written, and a reader that sees no tag 88 still ends up with "" rather than null.
		/// </summary>
		private string _battlePowerBig = "";
		private int _cid;
		/// <summary>
		/// Unlike the string fields ending in Big, _name has no initializer, so a newly constructed
		/// instance holds null here until a setter or the deserializer assigns it.
		/// </summary>
		private string _name;
		private bool _isMale;
		private double _gold;
		private int _crystal;
		private int _diamond;
		private int _stamina;
		private double _energy;
		private double _rulemana;
		private int _lv;
		private double _exp;
		private int _icon;
		/// <summary>
		/// Every collection field is readonly and created with the object, so the list properties
		/// never return null. Code that needs new contents must clear and refill the existing list,
		/// because no setter exists to swap in another one.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _honours = new System.Collections.Generic.List<int>();
		/// <summary>
		/// Each optional scalar starts at default(T), the same value its DefaultValue attribute
		/// names. Keeping the two equal is what lets an unsent field read back as the value it had.
		/// For example, a reborns of 0 is skipped on write, and the reader's field simply stays 0.
		/// </summary>
		private int _reborns = default(int);
		private int _viplevel = default(int);
		private long _talent = default(long);
		private int _arenaToken = default(int);
		private int _damageToken = default(int);
		/// <summary>
		/// Each nested message field starts as null, which matches its DefaultValue(null). A null
		/// sub-message is not written, and a reader that receives no such tag leaves the property
		/// null, so consumers must test each one before dereferencing it.
		/// </summary>
		private WeaponsProto _weapons = null;
		private CardsProto _cards = null;
		private ItemsProto _items = null;
		private StagesProto _stages = null;
		private StageStateBriefProto _stageState = null;
		private FormationsProto _formations = null;
		private ContSignProto _contSign = null;
		/// <summary>
		/// _guide and _recharge share the IntValuesProto type but travel under separate tags, 26
		/// and 27, so they are independent objects. Assigning one instance to both would encode it
		/// twice, and a reader would get two separate copies back.
		/// </summary>
		private IntValuesProto _guide = null;
		private IntValuesProto _recharge = null;
		private HandBookProto _handbook = null;
		private int _totalRecharge = default(int);
		private long _lastStaminaUseTime = default(long);
		private long _lastEnergyUseTime = default(long);
		private long _currentTime = default(long);
		/// <summary>
		/// _battlePower and _maxbattlePower are doubles, while _battlePowerBig and
		/// _maxbattlePowerBig hold strings. The class keeps the two forms in unrelated fields, so
		/// setting one leaves the other unchanged.
		/// </summary>
		private double _battlePower = default(double);
		private NormalStageProto _normalstage = null;
		private readonly System.Collections.Generic.List<RetinueProto> _retinues = new System.Collections.Generic.List<RetinueProto>();
		private readonly System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new System.Collections.Generic.List<RetinueFormationProto>();
		private readonly System.Collections.Generic.List<TalentSkillProto> _talentSkill = new System.Collections.Generic.List<TalentSkillProto>();
		private readonly System.Collections.Generic.List<ChallengeInfoProto> _challenges = new System.Collections.Generic.List<ChallengeInfoProto>();
		private readonly System.Collections.Generic.List<StoreInfoProto> _stores = new System.Collections.Generic.List<StoreInfoProto>();
		private ArenaProto _arena = null;
		private SecretPlaceInfoProto _secretPlace = null;
		private double _maxbattlePower = default(double);
		private MinerProto _miner = null;
		private NormalStageHangupProto _stagehangup = null;
		private long _lastLoginTime = default(long);
		private MonsterKillInfoProto _kills = null;
		private BossInfoProto _bossInfo = null;
		private FixSoulProto _fixsoul = null;
		private int _soul = default(int);
		/// <summary>
		/// _diamondBought is declared among the earlier fields but uses tag 68 on the wire, so
		/// moving this declaration changes nothing in the encoding.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _diamondBought = new System.Collections.Generic.List<int>();
		private MysteryCaveProto _mysteryCave = null;
		private double _vipexp = default(double);
		private bool _getVipFirst = default(bool);
		private VipMonthProto _vipMonth = null;
		private LockInfoProto _lockinfo = null;
		private BlackMarketProto _blackMarket = null;
		private MysteryStoneProto _MysteryStone = null;
		private GambleStoneInfoProto _gambleStone = null;
		private int _mysteryStoneOriginal = default(int);
		private GreateSecretPlaceProto _greateSecretPlaceProto = null;
		private double _arenabattlePower = default(double);
		private bool _getVipFirstReward = default(bool);
		private SkillInfoProto _skillInfo = null;
		private WantedProto _wantedInfo = null;
		private WishProto _wish = null;
		private UnionInfoProto _unionInfo = null;
		private WeaponEnchantChangeProto _enchantChange = null;
		private SurvivalProto _survival = null;
		private SkillProto _skillChallenge = null;
		private readonly System.Collections.Generic.List<EnterChatProto> _chatInfo = new System.Collections.Generic.List<EnterChatProto>();
		private int _TDServerID = default(int);
		private int _TDPlayerID = default(int);
		private RulesProto _rules = null;
		private BeliefProto _belief = null;
		private readonly System.Collections.Generic.List<TalentSystemProto> _talentSkillSystem = new System.Collections.Generic.List<TalentSystemProto>();
		private HardStageProto _hardstage = null;
		private ExtraProto _extraProto = null;
		private string _maxbattlePowerBig = "";
		private int _warriorGold = default(int);
		private int _peakGold = default(int);
		private readonly System.Collections.Generic.List<RelicProto> _relics = new System.Collections.Generic.List<RelicProto>();
		private long _relicSpirit = default(long);
		private int _peakArenaPlayerGrade = default(int);
		private RelicPalaceInfoProto _relicPalaceInfo = null;
		private int _hangupTalentPage = default(int);
		/// <summary>
		/// extensionObject starts null and is assigned only through GetExtensionObject. It holds
		/// the raw bytes of any field whose tag no property declares. Data from a sender with a
		/// larger contract is therefore kept and written back out when this object is serialized
		/// again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// The first twelve tags are marked IsRequired, which makes protobuf-net write their values
		/// even when they equal the type's default. A cid of 0 therefore still appears on the wire
		/// instead of being dropped, as the optional members' zeros are. The tag number, not the
		/// property name, identifies the field in the encoding: renaming the property is harmless,
		/// but changing 1 breaks compatibility with existing encoded data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}

		/// <summary>
		/// name is the only required string, and its backing field has no initializer, so an object
		/// built in code carries null here unless name is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isMale
		{
			get { return _isMale; }
			set { _isMale = value; }
		}

		/// <summary>
		/// gold is a double, while crystal, diamond and stamina are ints. Amounts read from it need
		/// not be whole numbers and are not bounded by the int range; the same holds for energy,
		/// rulemana and exp.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crystal
		{
			get { return _crystal; }
			set { _crystal = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double energy
		{
			get { return _energy; }
			set { _energy = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"rulemana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double rulemana
		{
			get { return _rulemana; }
			set { _rulemana = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		/// <summary>
		/// honours is a repeated field with no IsPacked flag, so each int is written as its own tag
		/// 13 entry. Because there is no setter, deserialization adds entries to the existing list.
		/// Merging into an instance that is already filled appends rather than replaces, so the
		/// same ints can appear twice after a second merge.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name=@"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> honours
		{
			// Returns the live list itself, so a caller that adds to or removes from it changes
			// what the next serialization writes.
			get { return _honours; }
		}

		/// <summary>
		/// From tag 14 onward, members are optional. IsRequired = false together with
		/// DefaultValue(default(int)) means a reborns of 0 is left out when writing, while any
		/// other value, including a negative one, is sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reborns
		{
			get { return _reborns; }
			set { _reborns = value; }
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int viplevel
		{
			get { return _viplevel; }
			set { _viplevel = value; }
		}

		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long talent
		{
			get { return _talent; }
			set { _talent = value; }
		}

		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"arenaToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int arenaToken
		{
			get { return _arenaToken; }
			set { _arenaToken = value; }
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"damageToken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int damageToken
		{
			get { return _damageToken; }
			set { _damageToken = value; }
		}

		/// <summary>
		/// weapons is the first nested message. protobuf-net encodes it as a length-delimited block
		/// under tag 19. Merging into an instance that already holds a weapons object merges into
		/// that object instead of replacing it, which follows the protobuf rule for embedded
		/// messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WeaponsProto weapons
		{
			get { return _weapons; }
			set { _weapons = value; }
		}

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public CardsProto cards
		{
			get { return _cards; }
			set { _cards = value; }
		}

		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ItemsProto items
		{
			get { return _items; }
			set { _items = value; }
		}

		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"stages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StagesProto stages
		{
			get { return _stages; }
			set { _stages = value; }
		}

		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"stageState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StageStateBriefProto stageState
		{
			get { return _stageState; }
			set { _stageState = value; }
		}

		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"formations", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FormationsProto formations
		{
			get { return _formations; }
			set { _formations = value; }
		}

		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"contSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ContSignProto contSign
		{
			get { return _contSign; }
			set { _contSign = value; }
		}

		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"guide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntValuesProto guide
		{
			get { return _guide; }
			set { _guide = value; }
		}

		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntValuesProto recharge
		{
			get { return _recharge; }
			set { _recharge = value; }
		}

		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"handbook", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public HandBookProto handbook
		{
			get { return _handbook; }
			set { _handbook = value; }
		}

		/// <summary>
		/// totalRecharge is a plain int, separate from the recharge member at tag 27. Nothing in
		/// this class keeps the two consistent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"totalRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalRecharge
		{
			get { return _totalRecharge; }
			set { _totalRecharge = value; }
		}

		/// <summary>
		/// lastStaminaUseTime, lastEnergyUseTime, currentTime and lastLoginTime are longs stored
		/// exactly as given. The class does no conversion, so their unit is whatever the sender
		/// used. A value of 0 is both the default and the value that is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"lastStaminaUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastStaminaUseTime
		{
			get { return _lastStaminaUseTime; }
			set { _lastStaminaUseTime = value; }
		}

		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"lastEnergyUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastEnergyUseTime
		{
			get { return _lastEnergyUseTime; }
			set { _lastEnergyUseTime = value; }
		}

		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"currentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long currentTime
		{
			get { return _currentTime; }
			set { _currentTime = value; }
		}

		/// <summary>
		/// A battlePower of exactly 0.0 equals its DefaultValue and is omitted on write. The reader
		/// keeps the field's initial 0.0, so the round trip still yields 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double battlePower
		{
			get { return _battlePower; }
			set { _battlePower = value; }
		}

		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"normalstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NormalStageProto normalstage
		{
			get { return _normalstage; }
			set { _normalstage = value; }
		}

		/// <summary>
		/// retinues, retinueFormation, talentSkill, challenges and stores are repeated message
		/// fields. Each element is written as its own tag entry in list order, and the reader
		/// appends elements in the order they arrive, so list order survives a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(35, Name=@"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<RetinueProto> retinues
		{
			get { return _retinues; }
		}

		[global::ProtoBuf.ProtoMember(36, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<RetinueFormationProto> retinueFormation
		{
			get { return _retinueFormation; }
		}

		[global::ProtoBuf.ProtoMember(37, Name=@"talentSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<TalentSkillProto> talentSkill
		{
			get { return _talentSkill; }
		}

		[global::ProtoBuf.ProtoMember(38, Name=@"challenges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<ChallengeInfoProto> challenges
		{
			get { return _challenges; }
		}

		[global::ProtoBuf.ProtoMember(39, Name=@"stores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<StoreInfoProto> stores
		{
			get { return _stores; }
		}

		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaProto arena
		{
			get { return _arena; }
			set { _arena = value; }
		}

		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"secretPlace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SecretPlaceInfoProto secretPlace
		{
			get { return _secretPlace; }
			set { _secretPlace = value; }
		}

		/// <summary>
		/// maxbattlePower is an independent double: no setter ties it to battlePower, and nothing
		/// keeps it at or above that value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"maxbattlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double maxbattlePower
		{
			get { return _maxbattlePower; }
			set { _maxbattlePower = value; }
		}

		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"miner", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MinerProto miner
		{
			get { return _miner; }
			set { _miner = value; }
		}

		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"stagehangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NormalStageHangupProto stagehangup
		{
			get { return _stagehangup; }
			set { _stagehangup = value; }
		}

		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastLoginTime
		{
			get { return _lastLoginTime; }
			set { _lastLoginTime = value; }
		}

		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"kills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MonsterKillInfoProto kills
		{
			get { return _kills; }
			set { _kills = value; }
		}

		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BossInfoProto bossInfo
		{
			get { return _bossInfo; }
			set { _bossInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"fixsoul", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FixSoulProto fixsoul
		{
			get { return _fixsoul; }
			set { _fixsoul = value; }
		}

		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soul
		{
			get { return _soul; }
			set { _soul = value; }
		}

		/// <summary>
		/// mysteryCave uses tag 52 right after soul at 49. protobuf-net needs tags to be unique
		/// within the contract, not consecutive, so a new member must take a number no other member
		/// uses.
		/// </summary>
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"mysteryCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MysteryCaveProto mysteryCave
		{
			get { return _mysteryCave; }
			set { _mysteryCave = value; }
		}

		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"vipexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double vipexp
		{
			get { return _vipexp; }
			set { _vipexp = value; }
		}

		/// <summary>
		/// getVipFirst and getVipFirstReward are optional bools that default to false, so only true
		/// is written. A reader cannot tell a false value from an absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"getVipFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool getVipFirst
		{
			get { return _getVipFirst; }
			set { _getVipFirst = value; }
		}

		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"vipMonth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public VipMonthProto vipMonth
		{
			get { return _vipMonth; }
			set { _vipMonth = value; }
		}

		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"lockinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public LockInfoProto lockinfo
		{
			get { return _lockinfo; }
			set { _lockinfo = value; }
		}

		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"blackMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BlackMarketProto blackMarket
		{
			get { return _blackMarket; }
			set { _blackMarket = value; }
		}

		/// <summary>
		/// MysteryStone at tag 58 is a nested message, while mysteryStoneOriginal at tag 60 is an
		/// int. The class keeps them as unrelated members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"MysteryStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MysteryStoneProto MysteryStone
		{
			get { return _MysteryStone; }
			set { _MysteryStone = value; }
		}

		[global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"gambleStone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GambleStoneInfoProto gambleStone
		{
			get { return _gambleStone; }
			set { _gambleStone = value; }
		}

		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mysteryStoneOriginal
		{
			get { return _mysteryStoneOriginal; }
			set { _mysteryStoneOriginal = value; }
		}

		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"greateSecretPlaceProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GreateSecretPlaceProto greateSecretPlaceProto
		{
			get { return _greateSecretPlaceProto; }
			set { _greateSecretPlaceProto = value; }
		}

		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"arenabattlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double arenabattlePower
		{
			get { return _arenabattlePower; }
			set { _arenabattlePower = value; }
		}

		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"getVipFirstReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool getVipFirstReward
		{
			get { return _getVipFirstReward; }
			set { _getVipFirstReward = value; }
		}

		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SkillInfoProto skillInfo
		{
			get { return _skillInfo; }
			set { _skillInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WantedProto wantedInfo
		{
			get { return _wantedInfo; }
			set { _wantedInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"wish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WishProto wish
		{
			get { return _wish; }
			set { _wish = value; }
		}

		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnionInfoProto unionInfo
		{
			get { return _unionInfo; }
			set { _unionInfo = value; }
		}

		/// <summary>
		/// diamondBought is a repeated int like honours. It is written unpacked, as one tag 68
		/// entry per value, and a reader appends each value to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(68, Name=@"diamondBought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> diamondBought
		{
			get { return _diamondBought; }
		}

		[global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"enchantChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WeaponEnchantChangeProto enchantChange
		{
			get { return _enchantChange; }
			set { _enchantChange = value; }
		}

		[global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"survival", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SurvivalProto survival
		{
			get { return _survival; }
			set { _survival = value; }
		}

		[global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"skillChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SkillProto skillChallenge
		{
			get { return _skillChallenge; }
			set { _skillChallenge = value; }
		}

		/// <summary>
		/// chatInfo is created with the object and never replaced, so an empty list and an absent
		/// tag 72 read back the same way, as an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(72, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<EnterChatProto> chatInfo
		{
			get { return _chatInfo; }
		}

		/// <summary>
		/// TDServerID and TDPlayerID are optional ints with a zero default, so a value of 0 is not
		/// written and, on the reader's side, cannot be told apart from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"TDServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TDServerID
		{
			get { return _TDServerID; }
			set { _TDServerID = value; }
		}

		[global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"TDPlayerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TDPlayerID
		{
			get { return _TDPlayerID; }
			set { _TDPlayerID = value; }
		}

		[global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"rules", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RulesProto rules
		{
			get { return _rules; }
			set { _rules = value; }
		}

		[global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"belief", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BeliefProto belief
		{
			get { return _belief; }
			set { _belief = value; }
		}

		/// <summary>
		/// talentSkillSystem at tag 77 holds TalentSystemProto entries and is distinct from
		/// talentSkill at tag 37, which holds TalentSkillProto. The two lists are filled and read
		/// independently.
		/// </summary>
		[global::ProtoBuf.ProtoMember(77, Name=@"talentSkillSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<TalentSystemProto> talentSkillSystem
		{
			get { return _talentSkillSystem; }
		}

		[global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"hardstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public HardStageProto hardstage
		{
			get { return _hardstage; }
			set { _hardstage = value; }
		}

		[global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"extraProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ExtraProto extraProto
		{
			get { return _extraProto; }
			set { _extraProto = value; }
		}

		/// <summary>
		/// maxbattlePowerBig defaults to the empty string in both its initializer and its
		/// DefaultValue, so "" is not written and a missing tag 80 yields "". A null assigned here
		/// is also skipped on write, and the reader then gets "" back rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"maxbattlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string maxbattlePowerBig
		{
			get { return _maxbattlePowerBig; }
			set { _maxbattlePowerBig = value; }
		}

		[global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"warriorGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warriorGold
		{
			get { return _warriorGold; }
			set { _warriorGold = value; }
		}

		[global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"peakGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int peakGold
		{
			get { return _peakGold; }
			set { _peakGold = value; }
		}

		/// <summary>
		/// relics is a repeated message list handled like retinues. relicSpirit and
		/// relicPalaceInfo, which follow it, are separate members: a long and a nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(83, Name=@"relics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<RelicProto> relics
		{
			get { return _relics; }
		}

		[global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"relicSpirit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long relicSpirit
		{
			get { return _relicSpirit; }
			set { _relicSpirit = value; }
		}

		[global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"peakArenaPlayerGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int peakArenaPlayerGrade
		{
			get { return _peakArenaPlayerGrade; }
			set { _peakArenaPlayerGrade = value; }
		}

		[global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"relicPalaceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RelicPalaceInfoProto relicPalaceInfo
		{
			get { return _relicPalaceInfo; }
			set { _relicPalaceInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"hangupTalentPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hangupTalentPage
		{
			get { return _hangupTalentPage; }
			set { _hangupTalentPage = value; }
		}

		/// <summary>
		/// battlePowerBig takes the highest tag, 88, and follows the same empty-string default rule
		/// as maxbattlePowerBig.
		/// </summary>
		[global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string battlePowerBig
		{
			get { return _battlePowerBig; }
			set { _battlePowerBig = value; }
		}
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
		/// With createIfMissing true, Extensible.GetExtensionObject creates the extension store on
		/// first use, so unknown fields have somewhere to go. With false it returns the current
		/// value, which stays null if no unknown field has been seen. Passing the field by ref lets
		/// the helper assign it in place.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
