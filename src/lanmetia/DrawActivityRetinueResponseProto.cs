/*
 * Defines a protobuf-net response with fourteen members: required result, optional ints, a 64-bit
 * freeDrawTime, three doubles, two strings and a repeated ItemProto list. Many members share names
 * with ActivityRetinueResponseProto but carry different tags; currentRate, for example, is 8 here
 * and 6 there. Each message must therefore be decoded with its own class. Optional members equal
 * to their defaults are skipped, and the item list is never null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="DrawActivityRetinueResponseProto")]
	public class DrawActivityRetinueResponseProto : IExtensible
	{
		/// <summary>
		/// The only repeated member; it is created with the object and filled by appending during
		/// decoding, so a reused instance keeps its earlier entries.
		/// </summary>
		private readonly List<ItemProto> _item = new List<ItemProto>();

		/// <summary>
		/// Starts as the empty string, matching DefaultValue(""), so an unset description is not
		/// written and reads back as empty rather than null.
		/// </summary>
		private string _currentRateDes = string.Empty;

		private string _nextRateDes = string.Empty;

		private int _result;

		private int _type;

		private int _diamond;

		private int _score;

		private int _rank;

		private long _freeDrawTime;

		private double _currentRate;

		private double _nextRate;

		private int _nextScoreNeed;

		private int _diamondNeed;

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

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
		public int diamond
		{
			get
			{
				return this._diamond;
			}
			set
			{
				this._diamond = value;
			}
		}

		/// <summary>
		/// Tag 4 sits between diamond and score; each entry is written as its own nested message,
		/// in list order.
		/// </summary>
		[ProtoMember(4, Name="item", DataFormat=DataFormat.Default)]
		public List<ItemProto> item
		{
			get
			{
				return this._item;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// Stored as a long, unlike the int counters, and omitted when it is 0L.
		/// </summary>
		[DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="freeDrawTime", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0.0), ProtoMember(8, IsRequired=false, Name="currentRate", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0.0), ProtoMember(9, IsRequired=false, Name="nextRate", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(10, IsRequired=false, Name="nextScoreNeed", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(11, IsRequired=false, Name="diamondNeed", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(""), ProtoMember(12, IsRequired=false, Name="currentRateDes", DataFormat=DataFormat.Default)]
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

		[DefaultValue(""), ProtoMember(13, IsRequired=false, Name="nextRateDes", DataFormat=DataFormat.Default)]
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

		/// <summary>
		/// A double at tag 14; 0.0 is skipped on write, so only nonzero values reach the receiver.
		/// </summary>
		[DefaultValue(0.0), ProtoMember(14, IsRequired=false, Name="nextTenDrawDiamond", DataFormat=DataFormat.TwosComplement)]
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
		/// Keeps unrecognised fields for round-tripping; the storage is created only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
