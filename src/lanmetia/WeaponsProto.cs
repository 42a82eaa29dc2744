/*
 * A list wrapper: each WeaponProto in weapons is written as one field 1 entry, and nothing is
 * written when the list is empty.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// The player's weapons as EnterGameCharProto.weapons carries them.
	/// </summary>
	[Serializable, ProtoContract(Name="WeaponsProto")]
	public class WeaponsProto : IExtensible
	{
		/// <summary>
		/// Readonly, so read weapons are added to the existing list and never replace it.
		/// </summary>
		private readonly List<WeaponProto> _weapons = new List<WeaponProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="weapons", DataFormat=DataFormat.Default)]
		public List<WeaponProto> weapons
		{
			get
			{
				return this._weapons;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
