/*
 * Protocol-buffer message for one activity item, given as a type, an id and a count. Only type is
 * required; the others are written only when they are non-zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One reward or cost item of an activity: its kind (type), item id and number.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityItemProto")]
	public class ActivityItemProto : IExtensible
	{
		private int _type;

		private int _id;

		private int _num;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// A missing id or num reads back as 0, since both default to 0 and are skipped when 0.
		/// </summary>
		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement)]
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
