/*
 * Decodes the list of running activities. EnterActivityResponseProto wraps a repeated details
 * field. Each EnterActivityDetailProto entry carries a required main id and type, plus optional
 * title, icon and description text.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The running activities, in the order the activity list shows them.
	/// </summary>
	[Serializable, ProtoContract(Name="EnterActivityResponseProto")]
	public class EnterActivityResponseProto : IExtensible
	{
		/// <summary>
		/// Never null; protobuf-net appends one detail for each field 1 it reads, so an empty
		/// response gives an empty list.
		/// </summary>
		private readonly List<EnterActivityDetailProto> _details = new List<EnterActivityDetailProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="details", DataFormat=DataFormat.Default)]
		public List<EnterActivityDetailProto> details
		{
			get
			{
				return this._details;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One running activity: its main id, its kind (activityType, ActivityPanel.ActivityType), its
	/// title, icon sprite and description.
	/// </summary>
	[Serializable, ProtoContract(Name="EnterActivityDetailProto")]
	public class EnterActivityDetailProto : IExtensible
	{
		private int _mainId;

		/// <summary>
		/// Stored as a plain int; this class does no mapping to ActivityPanel.ActivityType, so
		/// unknown values pass through unchanged.
		/// </summary>
		private int _activityType;

		/// <summary>
		/// The text fields default to empty, not null, and an empty value is not sent; the same
		/// holds for the icon and the description.
		/// </summary>
		private string _activityTitle = string.Empty;

		private string _activityIcon = string.Empty;

		private string _activityDescription = string.Empty;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="mainId", DataFormat=DataFormat.TwosComplement)]
		public int mainId
		{
			get
			{
				return this._mainId;
			}
			set
			{
				this._mainId = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="activityType", DataFormat=DataFormat.TwosComplement)]
		public int activityType
		{
			get
			{
				return this._activityType;
			}
			set
			{
				this._activityType = value;
			}
		}

		[DefaultValue(""), ProtoMember(3, IsRequired=false, Name="activityTitle", DataFormat=DataFormat.Default)]
		public string activityTitle
		{
			get
			{
				return this._activityTitle;
			}
			set
			{
				this._activityTitle = value;
			}
		}

		/// <summary>
		/// Holds the icon sprite as text; nothing here checks that the sprite exists.
		/// </summary>
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="activityIcon", DataFormat=DataFormat.Default)]
		public string activityIcon
		{
			get
			{
				return this._activityIcon;
			}
			set
			{
				this._activityIcon = value;
			}
		}

		[DefaultValue(""), ProtoMember(5, IsRequired=false, Name="activityDescription", DataFormat=DataFormat.Default)]
		public string activityDescription
		{
			get
			{
				return this._activityDescription;
			}
			set
			{
				this._activityDescription = value;
			}
		}

		/// <summary>
		/// Unknown fields of a detail entry are kept per entry, separate from the wrapper's own
		/// extension object.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
