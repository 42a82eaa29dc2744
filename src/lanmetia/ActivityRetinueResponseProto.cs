/*
 * Defines a protobuf-net response with seventeen members: required result and tabId, then optional
 * ints, longs, doubles, strings, a single ItemProto and a nested rank message. protobuf-net orders
 * members by their tags, not by the order the backing fields are declared. The string fields are
 * declared first yet carry tags 11, 12, 14 and 15. Every optional member is omitted while it
 * equals its DefaultValue, and each string starts empty to match DefaultValue("").
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityRetinueResponseProto")]
	public class ActivityRetinueResponseProto : IExtensible
	{
		/// <summary>
		/// Declared first but carried as field 11. Wire identity comes from the ProtoMember tag, so
		/// reordering declarations is harmless while changing the tag is not.
		/// </summary>
		private string _currentRateDes = string.Empty;

		private string _nextRateDes = string.Empty;

		private string _startTime = string.Empty;

		private string _endTime = string.Empty;

		private int _result;

		private int _tabId;

		private int _score;

		private int _rank;

		/// <summary>
		/// Held as a 64-bit value, unlike the int counters, so it can carry numbers beyond the int
		/// range. The 0L default keeps a zero off the wire.
		/// </summary>
		private long _freeDrawTime;

		private double _currentRate;

		private double _nextRate;

		private int _nextScoreNeed;

		private int _diamondNeed;

		private ItemProto _rareItem;

		private long _coolDownDrawTime;

		private ActivityRankInfoProto _rankInfo;

		private double _nextTenDrawDiamond;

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

		[ProtoMember(2, IsRequired=true, Name="tabId", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				return this._score;
			}
			set
			{
				this._score = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="freeDrawTime", DataFormat=DataFormat.TwosComplement)]
		public long freeDrawTime
		{
			get
			{
				return this._freeDrawTime;
			}
			set
			{
				this._freeDrawTime = value;
			}
		}

		/// <summary>
		/// A double that is skipped only when it is exactly 0.0, so any nonzero value, however
		/// small, is transmitted.
		/// </summary>
		[DefaultValue(0.0), ProtoMember(6, IsRequired=false, Name="currentRate", DataFormat=DataFormat.TwosComplement)]
		public double currentRate
		{
			get
			{
				return this._currentRate;
			}
			set
			{
				this._currentRate = value;
			}
		}

		[DefaultValue(0.0), ProtoMember(7, IsRequired=false, Name="nextRate", DataFormat=DataFormat.TwosComplement)]
		public double nextRate
		{
			get
			{
				return this._nextRate;
			}
			set
			{
				this._nextRate = value;
			}
		}

		[DefaultValue(0), ProtoMember(8, IsRequired=false, Name="nextScoreNeed", DataFormat=DataFormat.TwosComplement)]
		public int nextScoreNeed
		{
			get
			{
				return this._nextScoreNeed;
			}
			set
			{
				this._nextScoreNeed = value;
			}
		}

		[DefaultValue(0), ProtoMember(9, IsRequired=false, Name="diamondNeed", DataFormat=DataFormat.TwosComplement)]
		public int diamondNeed
		{
			get
			{
				return this._diamondNeed;
			}
			set
			{
				this._diamondNeed = value;
			}
		}

		/// <summary>
		/// A single nested ItemProto rather than a list; null leaves tag 10 off the wire and reads
		/// back as null.
		/// </summary>
		[DefaultValue(null), ProtoMember(10, IsRequired=false, Name="rareItem", DataFormat=DataFormat.Default)]
		public ItemProto rareItem
		{
			get
			{
				return this._rareItem;
			}
			set
			{
				this._rareItem = value;
			}
		}

		[DefaultValue(""), ProtoMember(11, IsRequired=false, Name="currentRateDes", DataFormat=DataFormat.Default)]
		public string currentRateDes
		{
			get
			{
				return this._currentRateDes;
			}
			set
			{
				this._currentRateDes = value;
			}
		}

		[DefaultValue(""), ProtoMember(12, IsRequired=false, Name="nextRateDes", DataFormat=DataFormat.Default)]
		public string nextRateDes
		{
			get
			{
				return this._nextRateDes;
			}
			set
			{
				this._nextRateDes = value;
			}
		}

		[DefaultValue(0L), ProtoMember(13, IsRequired=false, Name="coolDownDrawTime", DataFormat=DataFormat.TwosComplement)]
		public long coolDownDrawTime
		{
			get
			{
				return this._coolDownDrawTime;
			}
			set
			{
				this._coolDownDrawTime = value;
			}
		}

		[DefaultValue(""), ProtoMember(14, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
		public string startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this._startTime = value;
			}
		}

		[DefaultValue(""), ProtoMember(15, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
		public string endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}

		/// <summary>
		/// Nested message at tag 16; callers must handle null, because an absent tag leaves it
		/// unset.
		/// </summary>
		[DefaultValue(null), ProtoMember(16, IsRequired=false, Name="rankInfo", DataFormat=DataFormat.Default)]
		public ActivityRankInfoProto rankInfo
		{
			get
			{
				return this._rankInfo;
			}
			set
			{
				this._rankInfo = value;
			}
		}

		/// <summary>
		/// The highest tag in use is 17. A new member needs an unused number so existing readers
		/// can still decode this message.
		/// </summary>
		[DefaultValue(0.0), ProtoMember(17, IsRequired=false, Name="nextTenDrawDiamond", DataFormat=DataFormat.TwosComplement)]
		public double nextTenDrawDiamond
		{
			get
			{
				return this._nextTenDrawDiamond;
			}
			set
			{
				this._nextTenDrawDiamond = value;
			}
		}

		/// <summary>
		/// Unknown tags from a sender with more fields are held in the lazily created extension
		/// object and written out again on serialization, instead of being dropped.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
