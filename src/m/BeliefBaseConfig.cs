    /*
     * A protobuf-net message with no members, so every field read from the data is kept only in
     * its extension object.
     */
    using System;
    using ProtoBuf;

namespace m
{
    [Serializable, ProtoContract(Name="BeliefBaseConfig")]
    public class BeliefBaseConfig : IExtensible
    {
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
