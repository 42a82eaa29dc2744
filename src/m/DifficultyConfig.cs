/*
 * Holds one row of difficulty settings as a protobuf-net message: an integer ID, an integer
 * monster level bonus, a long run of double multipliers and expected-player factors, drop-group
 * and reward strings, and two integer drop values. The class only stores values and has no logic
 * of its own. protobuf-net builds an instance through the parameterless constructor and fills each
 * property by its tag number. Fields the contract does not know are kept in the extension object,
 * so a read-then-write pass does not drop them.
 */
namespace m
{
	/// <summary>
	/// Serializable and ProtoContract make two serialization paths possible. The contract Name
	/// fixes the message name that protobuf-net uses for schema output, and it stays the same even
	/// if the C# class is renamed.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DifficultyConfig")]
	public class DifficultyConfig : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// protobuf-net needs this parameterless constructor to create an instance before it reads
		/// members. A field missing from the input keeps its runtime default: 0 for ints, 0.0 for
		/// doubles and null for strings.
		/// </summary>
		public DifficultyConfig() {}

		private int _ID;
		/// <summary>
		/// The number in ProtoMember is the field's identity on the wire, and the Name text is not
		/// written. Changing 1 breaks reading of existing data, while renaming the property does
		/// not. IsRequired = true makes protobuf-net write the field even when it holds its default
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _MonsterLevelBonous;
		/// <summary>
		/// TwosComplement writes an int as a plain varint. A bonus of 3 takes one byte, but -1 is
		/// sign-extended to 64 bits and takes ten bytes. ZigZag would shrink negatives but would
		/// change the wire format for existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="MonsterLevelBonous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MonsterLevelBonous
		{
			get { return _MonsterLevelBonous; }
			set { _MonsterLevelBonous = value; }
		}
		private double _MonsterHpMultiplier;
		/// <summary>
		/// The multipliers from tag 3 onward are doubles, so fractional values such as 1.25 survive
		/// a round trip unchanged. Nothing here clamps them: 0 or a negative value reaches callers
		/// exactly as stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="MonsterHpMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterHpMultiplier
		{
			get { return _MonsterHpMultiplier; }
			set { _MonsterHpMultiplier = value; }
		}
		private double _MonsterAbilityMultiplier;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="MonsterAbilityMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterAbilityMultiplier
		{
			get { return _MonsterAbilityMultiplier; }
			set { _MonsterAbilityMultiplier = value; }
		}
		private double _MonsterCriticalParryRateMultiplier;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="MonsterCriticalParryRateMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterCriticalParryRateMultiplier
		{
			get { return _MonsterCriticalParryRateMultiplier; }
			set { _MonsterCriticalParryRateMultiplier = value; }
		}
		private double _ExpectedPlayerAttackF;
		/// <summary>
		/// Tags 6 through 14 form one lettered group of expected-player values and factors,
		/// suffixed F to N. They are independent properties with no link between them in this
		/// class, so any formula that combines them lives in the reader.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="ExpectedPlayerAttackF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAttackF
		{
			get { return _ExpectedPlayerAttackF; }
			set { _ExpectedPlayerAttackF = value; }
		}
		private double _ExpectedPlayerDefendG;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="ExpectedPlayerDefendG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerDefendG
		{
			get { return _ExpectedPlayerDefendG; }
			set { _ExpectedPlayerDefendG = value; }
		}
		private double _ExpectedPlayerHPH;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="ExpectedPlayerHPH", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerHPH
		{
			get { return _ExpectedPlayerHPH; }
			set { _ExpectedPlayerHPH = value; }
		}
		private double _ExpectedPlayerAgilityI;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="ExpectedPlayerAgilityI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAgilityI
		{
			get { return _ExpectedPlayerAgilityI; }
			set { _ExpectedPlayerAgilityI = value; }
		}
		private double _ExpectedRankFactorJ;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="ExpectedRankFactorJ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedRankFactorJ
		{
			get { return _ExpectedRankFactorJ; }
			set { _ExpectedRankFactorJ = value; }
		}
		private double _ExpectedStarFactorK;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="ExpectedStarFactorK", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedStarFactorK
		{
			get { return _ExpectedStarFactorK; }
			set { _ExpectedStarFactorK = value; }
		}
		private double _ExpectedEqRetFactorL;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="ExpectedEqRetFactorL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedEqRetFactorL
		{
			get { return _ExpectedEqRetFactorL; }
			set { _ExpectedEqRetFactorL = value; }
		}
		private double _ExpectedFixSoulFactorM;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="ExpectedFixSoulFactorM", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedFixSoulFactorM
		{
			get { return _ExpectedFixSoulFactorM; }
			set { _ExpectedFixSoulFactorM = value; }
		}
		private double _ExpectedTalentFactorN;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="ExpectedTalentFactorN", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedTalentFactorN
		{
			get { return _ExpectedTalentFactorN; }
			set { _ExpectedTalentFactorN = value; }
		}
		private double _ExtraMultiplier;
		/// <summary>
		/// ExtraMultiplier sits between the lettered F–N group and the DMode block. Its tag, 15,
		/// fixes its wire position regardless of where the property appears in the class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="ExtraMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExtraMultiplier
		{
			get { return _ExtraMultiplier; }
			set { _ExtraMultiplier = value; }
		}
		private double _MonsterHpMultiplierDMode;
		/// <summary>
		/// Tags 16 to 18 repeat the three monster multipliers from tags 3 to 5 under a DMode
		/// suffix. They are stored separately, so setting one set leaves the other unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="MonsterHpMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterHpMultiplierDMode
		{
			get { return _MonsterHpMultiplierDMode; }
			set { _MonsterHpMultiplierDMode = value; }
		}
		private double _MonsterAbilityMultiplierDMode;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name="MonsterAbilityMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterAbilityMultiplierDMode
		{
			get { return _MonsterAbilityMultiplierDMode; }
			set { _MonsterAbilityMultiplierDMode = value; }
		}
		private double _MonsterCriticalParryRateMultiplierDMode;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name="MonsterCriticalParryRateMultiplierDMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double MonsterCriticalParryRateMultiplierDMode
		{
			get { return _MonsterCriticalParryRateMultiplierDMode; }
			set { _MonsterCriticalParryRateMultiplierDMode = value; }
		}
		private double _ExpectedPlayerAttackS;
		/// <summary>
		/// Tags 19 to 29 form a second lettered set, suffixed S through AC. It mirrors the F–N set
		/// and adds ExpectedRuleFactorAB and ExpectedShinningFactorAC, which have no counterpart in
		/// the first set. The two sets share no storage.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="ExpectedPlayerAttackS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAttackS
		{
			get { return _ExpectedPlayerAttackS; }
			set { _ExpectedPlayerAttackS = value; }
		}
		private double _ExpectedPlayerDefendT;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="ExpectedPlayerDefendT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerDefendT
		{
			get { return _ExpectedPlayerDefendT; }
			set { _ExpectedPlayerDefendT = value; }
		}
		private double _ExpectedPlayerHPU;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="ExpectedPlayerHPU", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerHPU
		{
			get { return _ExpectedPlayerHPU; }
			set { _ExpectedPlayerHPU = value; }
		}
		private double _ExpectedPlayerAgilityV;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="ExpectedPlayerAgilityV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAgilityV
		{
			get { return _ExpectedPlayerAgilityV; }
			set { _ExpectedPlayerAgilityV = value; }
		}
		private double _ExpectedRankFactorW;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name="ExpectedRankFactorW", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedRankFactorW
		{
			get { return _ExpectedRankFactorW; }
			set { _ExpectedRankFactorW = value; }
		}
		private double _ExpectedStarFactorX;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name="ExpectedStarFactorX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedStarFactorX
		{
			get { return _ExpectedStarFactorX; }
			set { _ExpectedStarFactorX = value; }
		}
		private double _ExpectedEqRetFactorY;
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name="ExpectedEqRetFactorY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedEqRetFactorY
		{
			get { return _ExpectedEqRetFactorY; }
			set { _ExpectedEqRetFactorY = value; }
		}
		private double _ExpectedFixSoulFactorZ;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name="ExpectedFixSoulFactorZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedFixSoulFactorZ
		{
			get { return _ExpectedFixSoulFactorZ; }
			set { _ExpectedFixSoulFactorZ = value; }
		}
		private double _ExpectedTalentFactorAA;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name="ExpectedTalentFactorAA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedTalentFactorAA
		{
			get { return _ExpectedTalentFactorAA; }
			set { _ExpectedTalentFactorAA = value; }
		}
		private double _ExpectedRuleFactorAB;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name="ExpectedRuleFactorAB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedRuleFactorAB
		{
			get { return _ExpectedRuleFactorAB; }
			set { _ExpectedRuleFactorAB = value; }
		}
		private double _ExpectedShinningFactorAC;
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name="ExpectedShinningFactorAC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedShinningFactorAC
		{
			get { return _ExpectedShinningFactorAC; }
			set { _ExpectedShinningFactorAC = value; }
		}
		private double _GoldMultiplier;
		/// <summary>
		/// GoldMultiplier is the last double, at tag 30. From tag 31 onward the members switch to
		/// strings and ints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name="GoldMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double GoldMultiplier
		{
			get { return _GoldMultiplier; }
			set { _GoldMultiplier = value; }
		}
		private string _DropGroupID1;
		/// <summary>
		/// String members use DataFormat.Default and go on the wire length-prefixed. The class does
		/// not parse their contents, so any inner structure of a drop-group value is decoded
		/// elsewhere.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name="DropGroupID1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID1
		{
			get { return _DropGroupID1; }
			set { _DropGroupID1 = value; }
		}
		private string _DropGroupID2;
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name="DropGroupID2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID2
		{
			get { return _DropGroupID2; }
			set { _DropGroupID2 = value; }
		}
		private string _DropGroupID3;
		[global::ProtoBuf.ProtoMember(33, IsRequired = true, Name="DropGroupID3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID3
		{
			get { return _DropGroupID3; }
			set { _DropGroupID3 = value; }
		}
		private string _DropGroupID4;
		[global::ProtoBuf.ProtoMember(34, IsRequired = true, Name="DropGroupID4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID4
		{
			get { return _DropGroupID4; }
			set { _DropGroupID4 = value; }
		}
		private string _DropGroupID5;
		[global::ProtoBuf.ProtoMember(35, IsRequired = true, Name="DropGroupID5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID5
		{
			get { return _DropGroupID5; }
			set { _DropGroupID5 = value; }
		}
		private string _DropGroupID6;
		[global::ProtoBuf.ProtoMember(36, IsRequired = true, Name="DropGroupID6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID6
		{
			get { return _DropGroupID6; }
			set { _DropGroupID6 = value; }
		}
		private string _DropGroupID7;
		[global::ProtoBuf.ProtoMember(37, IsRequired = true, Name="DropGroupID7", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID7
		{
			get { return _DropGroupID7; }
			set { _DropGroupID7 = value; }
		}
		private string _DropGroupID8;
		[global::ProtoBuf.ProtoMember(38, IsRequired = true, Name="DropGroupID8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupID8
		{
			get { return _DropGroupID8; }
			set { _DropGroupID8 = value; }
		}
		private string _DropGroupIDd;
		/// <summary>
		/// DropGroupIDd follows the numbered groups at tag 39 but is a distinct property, not a
		/// ninth slot. Code that loops over DropGroupID1 to DropGroupID8 will not reach it unless
		/// it does so explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name="DropGroupIDd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupIDd
		{
			get { return _DropGroupIDd; }
			set { _DropGroupIDd = value; }
		}
		private int _RelicDropRate;
		/// <summary>
		/// RelicDropRate is an int varint like ID. The class defines no scale or range for it, and
		/// negative values are stored as given at ten bytes each.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name="RelicDropRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RelicDropRate
		{
			get { return _RelicDropRate; }
			set { _RelicDropRate = value; }
		}
		private string _RelicDropInfo;
		/// <summary>
		/// RelicDropInfo is a free string paired with RelicDropRate by position only. Nothing here
		/// checks that the two agree.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name="RelicDropInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RelicDropInfo
		{
			get { return _RelicDropInfo; }
			set { _RelicDropInfo = value; }
		}
		private int _RuneEnergyDrop;
		/// <summary>
		/// RuneEnergyDrop uses the same varint encoding as the other ints, so a value of 0 still
		/// costs a tag and one byte because IsRequired is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name="RuneEnergyDrop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RuneEnergyDrop
		{
			get { return _RuneEnergyDrop; }
			set { _RuneEnergyDrop = value; }
		}
		private string _StarNumReward1;
		/// <summary>
		/// The three StarNumReward strings occupy tags 43 to 45, the highest numbers in the
		/// contract. A field added later must take a new, unused number rather than reuse one of
		/// these.
		/// </summary>
		[global::ProtoBuf.ProtoMember(43, IsRequired = true, Name="StarNumReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StarNumReward1
		{
			get { return _StarNumReward1; }
			set { _StarNumReward1 = value; }
		}
		private string _StarNumReward2;
		[global::ProtoBuf.ProtoMember(44, IsRequired = true, Name="StarNumReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StarNumReward2
		{
			get { return _StarNumReward2; }
			set { _StarNumReward2 = value; }
		}
		private string _StarNumReward3;
		[global::ProtoBuf.ProtoMember(45, IsRequired = true, Name="StarNumReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StarNumReward3
		{
			get { return _StarNumReward3; }
			set { _StarNumReward3 = value; }
		}
		/// <summary>
		/// extensionObject stays null until protobuf-net asks for it with createIfMissing true. It
		/// then holds the raw bytes of any fields whose tags this class lacks, such as a tag 46
		/// from a newer writer.
		/// </summary>
		ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This method is implemented explicitly, so it is reachable only through the IExtensible
		/// interface. The call passes the field by ref so that Extensible.GetExtensionObject can
		/// create the store on first use and save it back into this instance. Later writes then
		/// emit the unknown fields alongside the known ones.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
