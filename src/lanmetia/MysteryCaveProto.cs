/*
 * Describes a progress state: two counters, two read-only lists (ToolProto entries and
 * ActivityItemProto entries), a double progress value, a level and a 64-bit countdown. It has no
 * required field, so an empty instance encodes to nothing. The lists have no setters, so decoding
 * appends into the instances created here, and they are never null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"MysteryCaveProto")]
	public class MysteryCaveProto : IExtensible
	{
		private int _turnRemain;
		private int _dayRemain;
		/// <summary>
		/// Each ToolProto is written as a separate tag-3 entry. Merging bytes into a populated
		/// instance adds tools rather than replacing them.
		/// </summary>
		private readonly List<ToolProto> _tool = new List<ToolProto>();
		/// <summary>
		/// Items use tag 4, and as with tool, the list is appended to during decoding and cannot be
		/// swapped out.
		/// </summary>
		private readonly List<ActivityItemProto> _item = new List<ActivityItemProto>();

		private double _advanceExp;
		private int _curLevel;
		private long _countDown;
        private IExtension extensionObject;
		public MysteryCaveProto() {}

		[ProtoMember(1, IsRequired = false, Name = @"turnRemain", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int turnRemain
		{
			get { return _turnRemain; }
			set { _turnRemain = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"dayRemain", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayRemain
		{
			get { return _dayRemain; }
			set { _dayRemain = value; }
		}
		[ProtoMember(3, Name = @"tool", DataFormat = DataFormat.Default)]
		public List<ToolProto> tool
		{
			get { return _tool; }
		}
		
		[ProtoMember(4, Name = @"item", DataFormat = DataFormat.Default)]
		public List<ActivityItemProto> item
		{
			get { return _item; }
		}
		
		/// <summary>
		/// A zero advanceExp is left off the wire and reads back as 0.0.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = @"advanceExp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double advanceExp
		{
			get { return _advanceExp; }
			set { _advanceExp = value; }
		}
		[ProtoMember(6, IsRequired = false, Name = @"curLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int curLevel
		{
			get { return _curLevel; }
			set { _curLevel = value; }
		}
		/// <summary>
		/// countDown is stored as a long so that values beyond int range round-trip unchanged.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = @"countDown", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long countDown
		{
			get { return _countDown; }
			set { _countDown = value; }
		}
		/// <summary>
		/// Tags that this class does not declare are kept in extensionObject.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
