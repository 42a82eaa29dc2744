/*
 * Defines a protobuf-net response holding a required result, an optional integer count and two
 * optional nested messages. The nested members default to null, so protobuf-net writes them only
 * when they are set. A reader finds null when their tag is absent, so callers must null-check
 * drawTimes and item before reading from them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityCubeResponseProto")]
	public class ActivityCubeResponseProto : IExtensible
	{
		private int _result;

		private int _diamondNum;

		private ActivityCubeDrawTimesProto _drawTimes;

		private ActivityCubeItemProto _item;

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="diamondNum", DataFormat=DataFormat.TwosComplement)]
		public int diamondNum
		{
			get
			{
				return this._diamondNum;
			}
			set
			{
				this._diamondNum = value;
			}
		}

		[DefaultValue(null), ProtoMember(3, IsRequired=false, Name="drawTimes", DataFormat=DataFormat.Default)]
		public ActivityCubeDrawTimesProto drawTimes
		{
			get
			{
				return this._drawTimes;
			}
			set
			{
				this._drawTimes = value;
			}
		}

		/// <summary>
		/// Tag 4 is this member's identity on the wire; renumbering it breaks decoding of data
		/// written with the old number.
		/// </summary>
		[DefaultValue(null), ProtoMember(4, IsRequired=false, Name="item", DataFormat=DataFormat.Default)]
		public ActivityCubeItemProto item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
