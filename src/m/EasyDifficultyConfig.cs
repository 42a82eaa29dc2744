/*
 * Holds one row of difficulty tuning data as a plain protobuf-net message. It carries an integer
 * key, monster level and multiplier values, two blocks of expected player values, a gold
 * multiplier, drop group strings, relic and rune drop values, and star reward strings. Each
 * property reads and writes its backing field directly, with no checks, so readers get back
 * exactly what the serializer or a caller stored. protobuf-net matches members by ProtoMember tag
 * number in both directions. Tags this class does not declare are kept in the extension object.
 */
using System; 
namespace m 
{
	/// <summary>
	/// Marked both for .NET runtime serialization and for the protobuf-net contract below. The
	/// contract Name only sets the message name used when a schema is produced; it has no effect on
	/// the wire tags.
	/// </summary>
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name="EasyDifficultyConfig")]
	public class EasyDifficultyConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key of the row. Nothing in this class checks that IDs are unique across rows, so any
		/// table built from these rows meets duplicates unchanged.
		/// </summary>
		private int _ID;
		/// <summary>
		/// Tag 1 is this member's identity on the wire. Changing any ProtoMember number stops old
		/// data from reading into that member, while renaming the C# property is harmless because
		/// Name only feeds schema output. IsRequired = true makes protobuf-net write the field even
		/// when it holds its default, so an ID of 0 still appears in the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _MonsterLevelBonous;
		/// <summary>
		/// TwosComplement encodes this int as a plain varint. A bonus of 5 takes one byte, but a
		/// negative bonus such as -1 takes ten bytes, because the sign is extended to 64 bits
		/// before encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="MonsterLevelBonous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MonsterLevelBonous
		{
			get { return _MonsterLevelBonous; }
			set { _MonsterLevelBonous = value; }
		}
		/// <summary>
		/// Doubles start at 0.0 when never set. A row built in code without this value therefore
		/// carries a multiplier of zero, not a neutral 1.0.
		/// </summary>
		private double _MonsterHpMultiplier;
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
		/// <summary>
		/// Tags 6 to 14 form one block of expected values with suffixes F through N. Tags 19 to 29
		/// form a second block with suffixes R through AB that repeats the same nine kinds and adds
		/// RuleFactor and ShinningFactor. The suffix letters exist only in the names and change
		/// nothing in this class.
		/// </summary>
		private double _ExpectedPlayerAttackF;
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
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="ExtraMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExtraMultiplier
		{
			get { return _ExtraMultiplier; }
			set { _ExtraMultiplier = value; }
		}
		/// <summary>
		/// Tags 16 to 18 repeat the monster multipliers of tags 3 to 5 under a DMode suffix. The
		/// class stores both sets side by side and never chooses between them, so the choice
		/// belongs to whatever reads the row.
		/// </summary>
		private double _MonsterHpMultiplierDMode;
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
		/// <summary>
		/// The second expected-value block starts at tag 19, after the DMode multipliers, so tag
		/// order alone does not place it next to the first block. Its members line up by kind with
		/// the first block: for example, ExpectedPlayerHPT at tag 21 matches ExpectedPlayerHPH at
		/// tag 8.
		/// </summary>
		private double _ExpectedPlayerAttackR;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name="ExpectedPlayerAttackR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAttackR
		{
			get { return _ExpectedPlayerAttackR; }
			set { _ExpectedPlayerAttackR = value; }
		}
		private double _ExpectedPlayerDefendS;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name="ExpectedPlayerDefendS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerDefendS
		{
			get { return _ExpectedPlayerDefendS; }
			set { _ExpectedPlayerDefendS = value; }
		}
		private double _ExpectedPlayerHPT;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name="ExpectedPlayerHPT", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerHPT
		{
			get { return _ExpectedPlayerHPT; }
			set { _ExpectedPlayerHPT = value; }
		}
		private double _ExpectedPlayerAgilityU;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name="ExpectedPlayerAgilityU", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedPlayerAgilityU
		{
			get { return _ExpectedPlayerAgilityU; }
			set { _ExpectedPlayerAgilityU = value; }
		}
		private double _ExpectedRankFactorV;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name="ExpectedRankFactorV", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedRankFactorV
		{
			get { return _ExpectedRankFactorV; }
			set { _ExpectedRankFactorV = value; }
		}
		private double _ExpectedStarFactorW;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name="ExpectedStarFactorW", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedStarFactorW
		{
			get { return _ExpectedStarFactorW; }
			set { _ExpectedStarFactorW = value; }
		}
		private double _ExpectedEqRetFactorX;
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name="ExpectedEqRetFactorX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedEqRetFactorX
		{
			get { return _ExpectedEqRetFactorX; }
			set { _ExpectedEqRetFactorX = value; }
		}
		private double _ExpectedFixSoulFactorY;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name="ExpectedFixSoulFactorY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedFixSoulFactorY
		{
			get { return _ExpectedFixSoulFactorY; }
			set { _ExpectedFixSoulFactorY = value; }
		}
		private double _ExpectedTalentFactorZ;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name="ExpectedTalentFactorZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedTalentFactorZ
		{
			get { return _ExpectedTalentFactorZ; }
			set { _ExpectedTalentFactorZ = value; }
		}
		private double _ExpectedRuleFactorAA;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name="ExpectedRuleFactorAA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedRuleFactorAA
		{
			get { return _ExpectedRuleFactorAA; }
			set { _ExpectedRuleFactorAA = value; }
		}
		private double _ExpectedShinningFactorAB;
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name="ExpectedShinningFactorAB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double ExpectedShinningFactorAB
		{
			get { return _ExpectedShinningFactorAB; }
			set { _ExpectedShinningFactorAB = value; }
		}
		/// <summary>
		/// Stored as a double like the multipliers above. An unset value is 0.0, not 1.0.
		/// </summary>
		private double _GoldMultiplier;
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name="GoldMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double GoldMultiplier
		{
			get { return _GoldMultiplier; }
			set { _GoldMultiplier = value; }
		}
		/// <summary>
		/// Drop group IDs are kept as raw strings and are not parsed or split here. Tags 31 to 38
		/// are numbered 1 to 8, and tag 39 holds DropGroupIDd, so a loop over the numbered names
		/// covers eight fields and leaves DropGroupIDd to be read separately.
		/// </summary>
		private string _DropGroupID1;
		/// <summary>
		/// The Default format for a string writes a length prefix followed by UTF-8 bytes. A string
		/// field left unset stays null, because reference types start as null.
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
		[global::ProtoBuf.ProtoMember(39, IsRequired = true, Name="DropGroupIDd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DropGroupIDd
		{
			get { return _DropGroupIDd; }
			set { _DropGroupIDd = value; }
		}
		/// <summary>
		/// An int, unlike the double multipliers, so it holds whole numbers only. It is kept apart
		/// from RelicDropInfo, which stays an unparsed string.
		/// </summary>
		private int _RelicDropRate;
		[global::ProtoBuf.ProtoMember(40, IsRequired = true, Name="RelicDropRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RelicDropRate
		{
			get { return _RelicDropRate; }
			set { _RelicDropRate = value; }
		}
		private string _RelicDropInfo;
		[global::ProtoBuf.ProtoMember(41, IsRequired = true, Name="RelicDropInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RelicDropInfo
		{
			get { return _RelicDropInfo; }
			set { _RelicDropInfo = value; }
		}
		/// <summary>
		/// Whole-number amount stored as a varint; a value of 0 is still written, because the
		/// member is marked required.
		/// </summary>
		private int _RuneEnergyDrop;
		[global::ProtoBuf.ProtoMember(42, IsRequired = true, Name="RuneEnergyDrop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RuneEnergyDrop
		{
			get { return _RuneEnergyDrop; }
			set { _RuneEnergyDrop = value; }
		}
		/// <summary>
		/// Tags 43 to 45 hold three star reward entries as raw strings. No format is imposed here,
		/// so each one is read back exactly as it was stored.
		/// </summary>
		private string _StarNumReward1;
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
		/// Holds fields read from serialized data whose tags are not declared above, for example a
		/// tag 46 present in newer data. This lets them survive a read followed by a write instead
		/// of being dropped.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member called by protobuf-net. Extensible.GetExtensionObject stores
		/// a new extension object in the field on first need when createIfMissing is true;
		/// otherwise it returns whatever the field holds, which can be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
