/*
 * Defines a protobuf-net message whose required result is always written as field 1. Fields 2 to 4
 * are optional and are left out whenever they equal their declared defaults of 0 or false. A
 * reader that finds one of these tags missing keeps the field's initial value, which matches that
 * default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityAltarResponseProto")]
	public class ActivityAltarResponseProto : IExtensible
	{
		private int _result;

		private int _BossBattleTimes;

		private int _getDiamond;

		private bool _rewardGotten;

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

		/// <summary>
		/// The DefaultValue of 0 has to stay equal to the field's initial value. Otherwise a
		/// missing tag would decode to something other than what the sender skipped.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="BossBattleTimes", DataFormat=DataFormat.TwosComplement)]
		public int BossBattleTimes
		{
			get
			{
				return this._BossBattleTimes;
			}
			set
			{
				this._BossBattleTimes = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="getDiamond", DataFormat=DataFormat.TwosComplement)]
		public int getDiamond
		{
			get
			{
				return this._getDiamond;
			}
			set
			{
				this._getDiamond = value;
			}
		}

		[DefaultValue(false), ProtoMember(4, IsRequired=false, Name="rewardGotten", DataFormat=DataFormat.Default)]
		public bool rewardGotten
		{
			get
			{
				return this._rewardGotten;
			}
			set
			{
				this._rewardGotten = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
