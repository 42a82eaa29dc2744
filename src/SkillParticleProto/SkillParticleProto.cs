/*
 * Defines protobuf-net message contracts for skill particle data. SKILL_PARTICLES is the root list
 * of SKILL_PARTICLE entries, each holding PARTICLE_DATA lists for the action and hit phases,
 * nested HIT_POINT integer lists, an optional Orbs particle, and motion and camera-shake settings.
 * Each number in ProtoMember is the wire tag, so tags must stay fixed once data has been written.
 * Members with DefaultValue are left out on write when they equal that value, and keep it when
 * absent on read. Every class implements IExtensible, so unknown fields are kept and written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using ProtoBuf;


namespace SkillParticleProto
{
    [Serializable, ProtoContract(Name="PARTICLE_DATA")]
    public class PARTICLE_DATA : IExtensible
    {
        /// <summary>
        /// Strings start as "" rather than null to match DefaultValue, so an absent field reads as
        /// an empty string and an empty one is not written.
        /// </summary>
        private string _partile = "";
        /// <summary>
        /// As a length-delimited string, tag 1 has key byte (1 &lt;&lt; 3) | 2 = 0x0A, followed by
        /// the byte length and the UTF-8 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="partile", DataFormat=DataFormat.Default), DefaultValue("")]
        public string partile
        {
            get
            {
                return this._partile;
            }
            set
            {
                this._partile = value;
            }
        }
        
        private float _time;
        /// <summary>
        /// FixedSize writes the float as 4 bytes after its key; for tag 2 the key is (2 &lt;&lt; 3)
        /// | 5 = 0x15, so a non-zero time costs 5 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }
        
        private float _duration;
        [ProtoMember(3, IsRequired=false, Name="duration", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }
        
        private string _socketName = "";
        [ProtoMember(4, IsRequired=false, Name="socketName", DataFormat=DataFormat.Default), DefaultValue("")]
        public string socketName
        {
            get
            {
                return this._socketName;
            }
            set
            {
                this._socketName = value;
            }
        }
        
        /// <summary>
        /// Offsets are three separate floats at tags 5 to 7 rather than one nested vector, so each
        /// is omitted on its own when it is 0.
        /// </summary>
        private float _offset_x;
        [ProtoMember(5, IsRequired=false, Name="offset_x", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float offset_x
        {
            get
            {
                return this._offset_x;
            }
            set
            {
                this._offset_x = value;
            }
        }
        
        private float _offset_y;
        [ProtoMember(6, IsRequired=false, Name="offset_y", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float offset_y
        {
            get
            {
                return this._offset_y;
            }
            set
            {
                this._offset_y = value;
            }
        }
        
        private float _offset_z;
        [ProtoMember(7, IsRequired=false, Name="offset_z", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float offset_z
        {
            get
            {
                return this._offset_z;
            }
            set
            {
                this._offset_z = value;
            }
        }
        
        /// <summary>
        /// Rotation uses tags 8 to 10; on the wire only the tag number identifies a field.
        /// </summary>
        private float _rotation_x;
        [ProtoMember(8, IsRequired=false, Name="offset_x", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float rotation_x
        {
            get
            {
                return this._rotation_x;
            }
            set
            {
                this._rotation_x = value;
            }
        }
        
        private float _rotation_y;
        [ProtoMember(9, IsRequired=false, Name="offset_y", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float rotation_y
        {
            get
            {
                return this._rotation_y;
            }
            set
            {
                this._rotation_y = value;
            }
        }
        
        private float _rotation_z;
        [ProtoMember(10, IsRequired=false, Name="offset_z", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float rotation_z
        {
            get
            {
                return this._rotation_z;
            }
            set
            {
                this._rotation_z = value;
            }
        }
        
        /// <summary>
        /// attach is written only when true, since false equals its default.
        /// </summary>
        private bool _attach;
        [ProtoMember(11, IsRequired=false, Name="attach", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool attach
        {
            get
            {
                return this._attach;
            }
            set
            {
                this._attach = value;
            }
        }
        
        /// <summary>
        /// Holds fields this contract does not know; Extensible.GetExtensionObject creates the
        /// store on demand when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Wrapping the int list in a message lets HitPointList hold a list of int lists, which a bare
    /// repeated field cannot express.
    /// </summary>
    [Serializable, ProtoContract(Name="HIT_POINT")]
    public class HIT_POINT : IExtensible
    {
        /// <summary>
        /// List properties are get-only: deserialising adds into the existing list, so reading into
        /// a reused instance appends to what it already holds.
        /// </summary>
        private readonly List<int> _HitPint = new List<int>();
        /// <summary>
        /// TwosComplement is plain varint encoding: 300 takes two bytes, 0xAC 0x02, while any
        /// negative value takes ten. Without IsPacked, each element carries its own key.
        /// </summary>
        [ProtoMember(1, Name="HitPint", DataFormat=DataFormat.TwosComplement)]
        public List<int> HitPint
        {
            get
            {
                return this._HitPint;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [Serializable, ProtoContract(Name="SKILL_PARTICLE")]
    public class SKILL_PARTICLE : IExtensible
    {
        private int _ID;
        /// <summary>
        /// ID is a varint, so a small id costs one byte after the key, and 0 is not written at all.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }
        
        /// <summary>
        /// Action and hit particles are two separate repeated fields of the same message type, tags
        /// 2 and 3, and the order within each list is kept on the wire.
        /// </summary>
        private readonly List<PARTICLE_DATA> _ActionParticleList = new List<PARTICLE_DATA>();
        [ProtoMember(2, Name="ActionParticleList", DataFormat=DataFormat.Default)]
        public List<PARTICLE_DATA> ActionParticleList
        {
            get
            {
                return this._ActionParticleList;
            }
        }
        
        private readonly List<PARTICLE_DATA> _HitParticleList = new List<PARTICLE_DATA>();
        [ProtoMember(3, Name="HitParticleList", DataFormat=DataFormat.Default)]
        public List<PARTICLE_DATA> HitParticleList
        {
            get
            {
                return this._HitParticleList;
            }
        }
        
        private readonly List<HIT_POINT> _HitPointList = new List<HIT_POINT>();
        [ProtoMember(4, Name="HitPointList", DataFormat=DataFormat.Default)]
        public List<HIT_POINT> HitPointList
        {
            get
            {
                return this._HitPointList;
            }
        }
        
        /// <summary>
        /// Orbs is an optional nested message: it stays null when absent, so readers must test it
        /// before use.
        /// </summary>
        private PARTICLE_DATA _Orbs;
        [ProtoMember(5, IsRequired=false, Name="Orbs", DataFormat=DataFormat.Default), DefaultValue(null)]
        public PARTICLE_DATA Orbs
        {
            get
            {
                return this._Orbs;
            }
            set
            {
                this._Orbs = value;
            }
        }
        
        private string _OrbsHitSocket = "";
        [ProtoMember(6, IsRequired=false, Name="OrbsHitSocket", DataFormat=DataFormat.Default), DefaultValue("")]
        public string OrbsHitSocket
        {
            get
            {
                return this._OrbsHitSocket;
            }
            set
            {
                this._OrbsHitSocket = value;
            }
        }
        
        /// <summary>
        /// InitVelocity, Acceleration and MaxVelocity are 4-byte floats defaulting to 0, so after
        /// reading, a zero value cannot be told from an absent one.
        /// </summary>
        private float _InitVelocity;
        [ProtoMember(7, IsRequired=false, Name="InitVelocity", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float InitVelocity
        {
            get
            {
                return this._InitVelocity;
            }
            set
            {
                this._InitVelocity = value;
            }
        }
        
        private float _Acceleration;
        [ProtoMember(8, IsRequired=false, Name="Acceleration", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float Acceleration
        {
            get
            {
                return this._Acceleration;
            }
            set
            {
                this._Acceleration = value;
            }
        }
        
        private float _MaxVelocity;
        [ProtoMember(9, IsRequired=false, Name="MaxVelocity", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float MaxVelocity
        {
            get
            {
                return this._MaxVelocity;
            }
            set
            {
                this._MaxVelocity = value;
            }
        }
        
        private bool _cameraShake;
        [ProtoMember(10, IsRequired=false, Name="cameraShake", DataFormat=DataFormat.FixedSize), DefaultValue(false)]
        public bool cameraShake
        {
            get
            {
                return this._cameraShake;
            }
            set
            {
                this._cameraShake = value;
            }
        }
        
        private float _cameraShakeTime;
        [ProtoMember(11, IsRequired=false, Name="cameraShakeTime", DataFormat=DataFormat.FixedSize), DefaultValue((float) 0f)]
        public float cameraShakeTime
        {
            get
            {
                return this._cameraShakeTime;
            }
            set
            {
                this._cameraShakeTime = value;
            }
        }
        
        private int _cameraShakePixelDelta;
        /// <summary>
        /// This int uses FixedSize, so unlike ID it always takes 4 bytes when non-zero: a delta of
        /// 3 costs 4 bytes here versus 1 as a varint.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="cameraShakePixelDelta", DataFormat=DataFormat.FixedSize), DefaultValue((int) 0)]
        public int cameraShakePixelDelta
        {
            get
            {
                return this._cameraShakePixelDelta;
            }
            set
            {
                this._cameraShakePixelDelta = value;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    [Serializable, ProtoContract(Name="SKILL_PARTICLES")]
    public class SKILL_PARTICLES : IExtensible
    {
        /// <summary>
        /// Each SKILL_PARTICLE here is a length-prefixed nested message. Duplicate IDs are kept as
        /// separate entries, since nothing in these classes checks them.
        /// </summary>
        private readonly List<SKILL_PARTICLE> _ParticleList = new List<SKILL_PARTICLE>();
        [ProtoMember(1, Name="ParticleList", DataFormat=DataFormat.Default)]
        public List<SKILL_PARTICLE> ParticleList
        {
            get
            {
                return this._ParticleList;
            }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
