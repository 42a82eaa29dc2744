/*
 * Carries three optional integers and has no required field. An all-zero instance therefore
 * encodes to zero bytes and decodes back to all zeros. Values are matched by tag, so the order in
 * which members are declared does not affect decoding.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"FixSoulProto")]
    public class FixSoulProto : IExtensible
	{
		private int _soulLevel;
		private int _soulPoint;
        private int _id;

        private IExtension extensionObject;
		public FixSoulProto() {}

		[ProtoMember(1, IsRequired = false, Name = @"soulLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int soulLevel
		{
			get { return _soulLevel; }
			set { _soulLevel = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"soulPoint", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int soulPoint
		{
			get { return _soulPoint; }
			set { _soulPoint = value; }
		}
        /// <summary>
        /// id takes tag 3 here. FixSoulResponseProto places the same name at tag 5, so bytes from
        /// one class do not decode correctly as the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Unrecognised tags are stored in extensionObject so that re-encoding keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
