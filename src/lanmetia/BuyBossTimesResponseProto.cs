/*
 * Reply message holding a required int result plus optional ints for stage id, rank id, buyTimes
 * and battleTimes.
 */
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuyBossTimesResponseProto")]
	public class BuyBossTimesResponseProto : global::ProtoBuf.IExtensible
	{
		private int _result;
		public BuyBossTimesResponseProto() {}
		
		/// <summary>
		/// The only required member, so a reply holding just a result code still decodes, with the
		/// other four members left at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _stageId;
		/// <summary>
		/// The request uses tags 1 and 2 for stageId and rankId, while this reply uses tags 2 and
		/// 3. Bytes of one read as the other would therefore land in different members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _rankId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		private int _buyTimes;
		/// <summary>
		/// buyTimes and battleTimes are omitted when 0, so a reader cannot tell a count of 0 from
		/// an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		private int _battleTimes;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleTimes
		{
			get { return _battleTimes; }
			set { _battleTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
