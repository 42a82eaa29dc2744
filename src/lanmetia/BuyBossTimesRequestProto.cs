/*
 * Request naming a stage and a rank by id. Both are required ints at tags 1 and 2, so each is
 * written even when 0.
 */
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuyBossTimesRequestProto")]
	public class BuyBossTimesRequestProto : global::ProtoBuf.IExtensible
	{
		private int _stageId;
		public BuyBossTimesRequestProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _rankId;
		/// <summary>
		/// Required here, while BuyBossTimesResponseProto carries rankId as an optional member at
		/// tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
