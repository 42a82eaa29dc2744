/*
 * Protocol-buffer message types, mapped with protobuf-net, that carry the player's achievement
 * state. AchievementInfoProto holds a repeated list of series, each AchievementSeriesProto holds a
 * repeated list of steps, and each AchievementItemProto holds one step with its optional reward.
 * Each class keeps fields it does not declare in its extension object, so a message that is read
 * and written again still carries them. Wire field numbers, not property names, identify each
 * value, so renumbering a member breaks reading from the other side.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The player's achievements, by series.
	/// </summary>
	[Serializable, ProtoContract(Name="AchievementInfoProto")]
	public class AchievementInfoProto : IExtensible
	{
		/// <summary>
		/// Read-only and created up front: the deserializer appends each received series to this
		/// list instead of replacing it. It is never null, and an absent field leaves it empty.
		/// </summary>
		private readonly List<AchievementSeriesProto> _series = new List<AchievementSeriesProto>();

		/// <summary>
		/// Filled lazily by Extensible.GetExtensionObject, and only when createIfMissing is true;
		/// it holds unknown fields met while reading.
		/// </summary>
		private IExtension extensionObject;

		[ProtoMember(1, Name="series", DataFormat=DataFormat.Default)]
		public List<AchievementSeriesProto> series
		{
			get
			{
				return this._series;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One series of achievements: its type and its steps.
	/// </summary>
	[Serializable, ProtoContract(Name="AchievementSeriesProto")]
	public class AchievementSeriesProto : IExtensible
	{
		private int _type;

		private readonly List<AchievementItemProto> _items = new List<AchievementItemProto>();

		private IExtension extensionObject;

		/// <summary>
		/// IsRequired makes the serializer always write type, even when it is 0. The optional
		/// fields are different: they are skipped when they equal their DefaultValue.
		/// </summary>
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

		[ProtoMember(2, Name="items", DataFormat=DataFormat.Default)]
		public List<AchievementItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One achievement step: what it counts (achievementType) up to maxNum, how far the player is,
	/// whether reached and taken, whether it starts its series, the next step (-1: none) and its reward.
	/// </summary>
	[Serializable, ProtoContract(Name="AchievementItemProto")]
	public class AchievementItemProto : IExtensible
	{
		private int _id;

		private int _achievementType;

		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""). An absent description therefore reads
		/// as empty rather than null, and an empty one is not written.
		/// </summary>
		private string _description = string.Empty;

		private string _icon = string.Empty;

		private double _currentNum;

		private double _maxNum;

		private bool _achieved;

		private bool _gotten;

		private bool _isRootAchievement;

		private int _nextAchievementID;

		private RewardProto _reward;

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="achievementType", DataFormat=DataFormat.TwosComplement)]
		public int achievementType
		{
			get
			{
				return this._achievementType;
			}
			set
			{
				this._achievementType = value;
			}
		}

		[DefaultValue(""), ProtoMember(3, IsRequired=false, Name="description", DataFormat=DataFormat.Default)]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}

		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
		public string icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this._icon = value;
			}
		}

		/// <summary>
		/// Progress and goal are doubles. A value of 0.0 equals the DefaultValue, so it is left off
		/// the wire and reads back as 0.0.
		/// </summary>
		[DefaultValue(0.0), ProtoMember(5, IsRequired=false, Name="currentNum", DataFormat=DataFormat.TwosComplement)]
		public double currentNum
		{
			get
			{
				return this._currentNum;
			}
			set
			{
				this._currentNum = value;
			}
		}

		[DefaultValue(0.0), ProtoMember(6, IsRequired=false, Name="maxNum", DataFormat=DataFormat.TwosComplement)]
		public double maxNum
		{
			get
			{
				return this._maxNum;
			}
			set
			{
				this._maxNum = value;
			}
		}

		[DefaultValue(false), ProtoMember(7, IsRequired=false, Name="achieved", DataFormat=DataFormat.Default)]
		public bool achieved
		{
			get
			{
				return this._achieved;
			}
			set
			{
				this._achieved = value;
			}
		}

		[DefaultValue(false), ProtoMember(8, IsRequired=false, Name="gotten", DataFormat=DataFormat.Default)]
		public bool gotten
		{
			get
			{
				return this._gotten;
			}
			set
			{
				this._gotten = value;
			}
		}

		[DefaultValue(false), ProtoMember(9, IsRequired=false, Name="isRootAchievement", DataFormat=DataFormat.Default)]
		public bool isRootAchievement
		{
			get
			{
				return this._isRootAchievement;
			}
			set
			{
				this._isRootAchievement = value;
			}
		}

		/// <summary>
		/// Required, so even -1 is written. As a plain two's-complement varint, a negative int
		/// takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(10, IsRequired=true, Name="nextAchievementID", DataFormat=DataFormat.TwosComplement)]
		public int nextAchievementID
		{
			get
			{
				return this._nextAchievementID;
			}
			set
			{
				this._nextAchievementID = value;
			}
		}

		/// <summary>
		/// Optional message with a null default: when the server leaves it out it stays null, so
		/// readers must check it before use.
		/// </summary>
		[DefaultValue(null), ProtoMember(11, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
		public RewardProto reward
		{
			get
			{
				return this._reward;
			}
			set
			{
				this._reward = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
