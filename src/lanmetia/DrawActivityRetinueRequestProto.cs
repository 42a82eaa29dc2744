/*
 * Defines a protobuf-net request with a required tabId and an optional integer type, which is left
 * out of the output when it is 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="DrawActivityRetinueRequestProto")]
	public class DrawActivityRetinueRequestProto : IExtensible
	{
		private int _tabId;

		private int _type;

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
		/// Because 0 is not written, a decoder that finds tag 2 missing sets type to 0, the same
		/// value the sender held.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
