using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The wanted boss a battle begins on: its instance id (always written), the id of the player who
	/// found it and whether the finder has shared it (0 and false when absent).
	/// </summary>
	[Serializable, ProtoContract(Name="WantedBossInfoProto")]
	public class WantedBossInfoProto : IExtensible
	{
		private int _instId;

		private int _finderId;

		private bool _hasShare;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="instId", DataFormat=DataFormat.TwosComplement)]
		public int instId
		{
			get
			{
				return this._instId;
			}
			set
			{
				this._instId = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="finderId", DataFormat=DataFormat.TwosComplement)]
		public int finderId
		{
			get
			{
				return this._finderId;
			}
			set
			{
				this._finderId = value;
			}
		}

		[DefaultValue(false), ProtoMember(3, IsRequired=false, Name="hasShare", DataFormat=DataFormat.Default)]
		public bool hasShare
		{
			get
			{
				return this._hasShare;
			}
			set
			{
				this._hasShare = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
