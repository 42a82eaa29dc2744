/*
 * Decodes the reply to a purchase of extra times. result is always written. type, buyTimes and
 * diamond are optional and read as 0 when the server leaves them out, which also happens when
 * their value is 0.
 */
using ProtoBuf;

namespace lanmetia
{
	/// <summary>
	/// Reply to BuyTimesRequestProto: result 0 with the purchases of that type made today, the
	/// player's diamonds after, or a refusal (below 0, an error code).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuyTimesResponseProto")]
	public class BuyTimesResponseProto : global::ProtoBuf.IExtensible
	{
		private int _result;
		private int _type;
		private int _buyTimes;
		private int _diamond;
		/// <summary>
		/// Explicit parameterless constructor, which protobuf-net uses to create the instance
		/// before filling in its fields.
		/// </summary>
		public BuyTimesResponseProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Defaults to 0 and is then not sent, so type 0 cannot be told apart from a missing type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		/// <summary>
		/// Keeps fields not declared here across a decode and re-encode; it stays null until
		/// requested with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
