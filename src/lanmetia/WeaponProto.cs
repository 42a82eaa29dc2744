/*
 * Describes one owned weapon as a protobuf-net contract. id is required and is written every time.
 * The four int stats and the equipped flag are optional, and each is left out when it equals its
 * default of 0 or false. A receiver therefore reads a weapon at level 0 with no stars the same way
 * it reads a message that omits those fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One weapon the player owns: its config id (always written), its level, rank, raise (stars) and
	/// awake level (0 when absent) and whether the hero has it equipped (false when absent).
	/// </summary>
	[Serializable, ProtoContract(Name="WeaponProto")]
	public class WeaponProto : IExtensible
	{
		private int _id;

		private int _level;

		private int _rank;

		private int _raise;

		private int _awakeLevel;

		private bool _equipped;

		private IExtension extensionObject;

		/// <summary>
		/// Required field 1: written even when it is 0, so a message read without it is not a full
		/// weapon.
		/// </summary>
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

		/// <summary>
		/// Fields 2 to 5 share one rule: a value of 0 is skipped on write and restored as 0 on
		/// read.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="raise", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="awakeLevel", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// Only true is written; false and a missing field 6 read the same.
		/// </summary>
		[DefaultValue(false), ProtoMember(6, IsRequired=false, Name="equipped", DataFormat=DataFormat.Default)]
		public bool equipped
		{
			get
			{
				return this._equipped;
			}
			set
			{
				this._equipped = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
