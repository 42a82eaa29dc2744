/*
 * Defines a protobuf-net response with a required result followed by optional diamondNum, item and
 * curPoints. Optional integers equal to 0 and a null item are left off the wire. Because of that,
 * a decoder cannot tell an explicit zero from a value that was never set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityNewCubeResponseProto")]
	public class ActivityNewCubeResponseProto : IExtensible
	{
		private int _result;

		private int _diamondNum;

		private ActivityNewCubeItemProto _item;

		private int _curPoints;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public int result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="diamondNum", DataFormat=DataFormat.TwosComplement)]
		public int diamondNum
		{
			get
			{
				return this._diamondNum;
			}
			set
			{
				this._diamondNum = value;
			}
		}

		/// <summary>
		/// A null item is not encoded; after decoding, item stays null unless tag 3 was present.
		/// </summary>
		[DefaultValue(null), ProtoMember(3, IsRequired=false, Name="item", DataFormat=DataFormat.Default)]
		public ActivityNewCubeItemProto item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="curPoints", DataFormat=DataFormat.TwosComplement)]
		public int curPoints
		{
			get
			{
				return this._curPoints;
			}
			set
			{
				this._curPoints = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
