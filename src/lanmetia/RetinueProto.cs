using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One retinue the player owns: its config id (always written), its rank, raise (stars) and awake
	/// level (0 when absent), the formation it sits in (-1 when absent: none) and the kind id of the
	/// equipment or retinue it carries as its special weapon (0 when absent: none).
	/// </summary>
	[Serializable, ProtoContract(Name="RetinueProto")]
	public class RetinueProto : IExtensible
	{
		private int _id;

		private int _rank;

		private int _raise;

		private int _awakeLevel;

		private int _formationId = -1;

		private int _specialWeaponId;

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
		public int rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="raise", DataFormat=DataFormat.TwosComplement)]
		public int raise
		{
			get
			{
				return this._raise;
			}
			set
			{
				this._raise = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="awakeLevel", DataFormat=DataFormat.TwosComplement)]
		public int awakeLevel
		{
			get
			{
				return this._awakeLevel;
			}
			set
			{
				this._awakeLevel = value;
			}
		}

		[DefaultValue(-1), ProtoMember(5, IsRequired=false, Name="formationId", DataFormat=DataFormat.TwosComplement)]
		public int formationId
		{
			get
			{
				return this._formationId;
			}
			set
			{
				this._formationId = value;
			}
		}

		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="specialWeaponId", DataFormat=DataFormat.TwosComplement)]
		public int specialWeaponId
		{
			get
			{
				return this._specialWeaponId;
			}
			set
			{
				this._specialWeaponId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
