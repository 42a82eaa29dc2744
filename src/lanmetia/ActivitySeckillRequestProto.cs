/*
 * Builds the flash-sale purchase request: mainId and id are always written, and provideIds goes
 * out as a repeated field with one entry per chosen provide item, in list order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// Buys flash-sale offer id of the activity mainId with the provide items named.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivitySeckillRequestProto")]
	public class ActivitySeckillRequestProto : IExtensible
	{
		private int _mainId;

		private int _id;

		/// <summary>
		/// Fill this list rather than replacing it, since it has no setter; an empty list sends no
		/// provide ids at all.
		/// </summary>
		private readonly List<int> _provideIds = new List<int>();

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="mainId", DataFormat=DataFormat.TwosComplement)]
		public int mainId
		{
			get
			{
				return this._mainId;
			}
			set
			{
				this._mainId = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, Name="provideIds", DataFormat=DataFormat.TwosComplement)]
		public List<int> provideIds
		{
			get
			{
				return this._provideIds;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
