/*
 * Defines a protobuf-net request with a required tabId at tag 1 and an optional integer block at
 * tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="DrawActivityEquipRequestProto")]
	public class DrawActivityEquipRequestProto : IExtensible
	{
		private int _tabId;

		private int _block;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="tabId", DataFormat=DataFormat.TwosComplement)]
		public int tabId
		{
			get
			{
				return this._tabId;
			}
			set
			{
				this._tabId = value;
			}
		}

		/// <summary>
		/// A block of 0 equals the default and is not written, so a receiver cannot tell it apart
		/// from a request that set no block at all.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="block", DataFormat=DataFormat.TwosComplement)]
		public int block
		{
			get
			{
				return this._block;
			}
			set
			{
				this._block = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
