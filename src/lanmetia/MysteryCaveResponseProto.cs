/*
 * Returns a required result, an optional full MysteryCaveProto snapshot, and four optional fields
 * describing a single upgrade outcome: a tool type, two flags and a double amount. Every optional
 * field is omitted at its default. For example, isIncrease false with increaseValue 0.0 encodes as
 * nothing beyond tags 1 and 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"MysteryCaveResponseProto")]
	public class MysteryCaveResponseProto : IExtensible
	{
		private int _result;
		private MysteryCaveProto _mysteryCaveProto;
		private int _upgradeToolType;
		private bool _isIncrease;
		private bool _isCrit;
		private double _increaseValue;
        private IExtension extensionObject;
		public MysteryCaveResponseProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// The name differs from mysteryCave in MysteryCaveRefreshProto, but the tag (2) and type
		/// match, so the two decode each other's first two fields.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"mysteryCaveProto", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MysteryCaveProto mysteryCaveProto
		{
			get { return _mysteryCaveProto; }
			set { _mysteryCaveProto = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"upgradeToolType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int upgradeToolType
		{
			get { return _upgradeToolType; }
			set { _upgradeToolType = value; }
		}
		/// <summary>
		/// Both flags are varint 0 or 1, and false is never written.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"isIncrease", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isIncrease
		{
			get { return _isIncrease; }
			set { _isIncrease = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"isCrit", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isCrit
		{
			get { return _isCrit; }
			set { _isCrit = value; }
		}
		/// <summary>
		/// increaseValue reads back as 0.0 whenever the sender left it unset.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"increaseValue", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double increaseValue
		{
			get { return _increaseValue; }
			set { _increaseValue = value; }
		}
		/// <summary>
		/// Unknown tags are kept in extensionObject, which is created lazily.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
