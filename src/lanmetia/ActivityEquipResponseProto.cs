/*
 * Defines a protobuf-net response that combines integer counters, two repeated lists, two strings
 * and an optional nested rank message. result and tabId are required and written every time; the
 * other integers, the strings and rankInfo are skipped while they hold their defaults. The lists
 * are getter-only properties backed by lists created with the object. They are never null, and
 * protobuf-net fills them by adding elements rather than by assigning a new list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityEquipResponseProto")]
	public class ActivityEquipResponseProto : IExtensible
	{
		/// <summary>
		/// Readonly, so the same list object lives as long as the message. Decoding into a reused
		/// instance adds to whatever entries it already holds, so clear it first when reusing an
		/// object.
		/// </summary>
		private readonly List<BlockItemProto> _blockItem = new List<BlockItemProto>();

		private readonly List<ItemProto> _items = new List<ItemProto>();

		private int _result;

		private int _tabId;

		private int _score;

		private int _freeDrawTimes;

		private int _roundDrawTimes;

		private int _rank;

		/// <summary>
		/// Starts as the empty string to match DefaultValue(""), so an unset time is not written
		/// and an absent tag reads back as empty.
		/// </summary>
		private string _startTime = string.Empty;

		private string _endTime = string.Empty;

		private ActivityRankInfoProto _rankInfo;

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

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="freeDrawTimes", DataFormat=DataFormat.TwosComplement)]
		public int freeDrawTimes
		{
			get
			{
				return this._freeDrawTimes;
			}
			set
			{
				this._freeDrawTimes = value;
			}
		}

		/// <summary>
		/// Repeated field 5 with no setter; an empty list writes nothing, and each BlockItemProto
		/// is encoded as a nested message in list order.
		/// </summary>
		[ProtoMember(5, Name="blockItem", DataFormat=DataFormat.Default)]
		public List<BlockItemProto> blockItem
		{
			get
			{
				return this._blockItem;
			}
		}

		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="roundDrawTimes", DataFormat=DataFormat.TwosComplement)]
		public int roundDrawTimes
		{
			get
			{
				return this._roundDrawTimes;
			}
			set
			{
				this._roundDrawTimes = value;
			}
		}

		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(8, Name="items", DataFormat=DataFormat.Default)]
		public List<ItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		[DefaultValue(""), ProtoMember(9, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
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

		[DefaultValue(""), ProtoMember(10, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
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

		[DefaultValue(null), ProtoMember(11, IsRequired=false, Name="rankInfo", DataFormat=DataFormat.Default)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
