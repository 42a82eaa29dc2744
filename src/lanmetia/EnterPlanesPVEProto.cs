/*
 * Bundles two nested protobuf-net sub-messages: a required PlanesPVEInfoProto and an optional
 * PlanesMapsProto.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterPlanesPVEProto")]
    public class EnterPlanesPVEProto : global::ProtoBuf.IExtensible
    {
        private PlanesPVEInfoProto _baseInfo;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlanesPVEInfoProto baseInfo
        {
            get { return _baseInfo; }
            set { _baseInfo = value; }
        }

        private PlanesMapsProto _planesMapsInfo;

        /// <summary>
        /// Defaults to null. When unset it is left out of the message, and a reader that gets no
        /// such field keeps null, so check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"planesMapsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PlanesMapsProto planesMapsInfo
        {
            get { return _planesMapsInfo; }
            set { _planesMapsInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Creates on demand the buffer protobuf-net uses for fields it does not recognise, so
        /// those fields survive a read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
