/*
 * Repeats the soulLevel, soulPoint and id names of FixSoulProto and adds a required result and an
 * optional soul count. The tags shift, though: soulLevel moves from tag 1 to 2, soulPoint from 2
 * to 3, and id from 3 to 5. Values must be copied between the two classes property by property,
 * never by re-decoding bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"FixSoulResponseProto")]
	public class FixSoulResponseProto : IExtensible
	{
		private int _result;
		private int _soulLevel;
		private int _soulPoint;
        private int _soul;
        private int _id;

        private IExtension extensionObject;
		public FixSoulResponseProto() {}

		/// <summary>
		/// Only result is required, so it is emitted even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"soulLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int soulLevel
		{
			get { return _soulLevel; }
			set { _soulLevel = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"soulPoint", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int soulPoint
		{
			get { return _soulPoint; }
			set { _soulPoint = value; }
		}
        /// <summary>
        /// soul has no counterpart in FixSoulProto, and a zero value is not written.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"soul", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int soul
        {
            get { return _soul; }
            set { _soul = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tags not declared above go into extensionObject, which is created only when requested.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
