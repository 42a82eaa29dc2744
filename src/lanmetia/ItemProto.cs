using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// One stack of an item: its config id and how many. Both are always written.
	/// </summary>
	[Serializable, ProtoContract(Name="ItemProto")]
	public class ItemProto : IExtensible
	{
		private int _id;

		private int _num;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="num", DataFormat=DataFormat.TwosComplement)]
		public int num
		{
			get
			{
				return this._num;
			}
			set
			{
				this._num = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
