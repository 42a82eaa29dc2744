/*
 * Defines a protobuf-net response with a required result, optional integers, and two repeated
 * lists: blockItem of BlockItemProto and nextItems of ItemProto. Both lists are getter-only and
 * created with the object, so they never hold null and decoding appends into them. Integer fields
 * left at 0 are not written. Its blockItem list is tag 3, whereas ActivityEquipResponseProto puts
 * the same list type at tag 5, so the two messages cannot be decoded with each other's class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="DrawActivityEquipResponseProto")]
	public class DrawActivityEquipResponseProto : IExtensible
	{
		/// <summary>
		/// Readonly, so the reference returned by blockItem stays the same for the object's
		/// lifetime; callers change its contents in place.
		/// </summary>
		private readonly List<BlockItemProto> _blockItem = new List<BlockItemProto>();

		private readonly List<ItemProto> _nextItems = new List<ItemProto>();

		private int _result;

		private int _diamond;

		private int _freeDrawTimes;

		private int _roundDrawTimes;

		private int _score;

		private int _rank;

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, Name="blockItem", DataFormat=DataFormat.Default)]
		public List<BlockItemProto> blockItem
		{
			get
			{
				return this._blockItem;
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

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="roundDrawTimes", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement)]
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

		/// <summary>
		/// The highest tag in this message is 8; a new member needs a different, unused number.
		/// </summary>
		[ProtoMember(8, Name="nextItems", DataFormat=DataFormat.Default)]
		public List<ItemProto> nextItems
		{
			get
			{
				return this._nextItems;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
