/*
 * Entity Framework entity for a MID_TOKEN_CADASTRO row whose key is the pair ID_CADASTRO_EMISSOR
 * and ID_TOKEN, with an INATIVO flag and links to one MID_TOKEN and one MID_CADASTRO. The factory
 * fills the three scalar values through the property setters, so they pass through the same change
 * reporting as later edits. Scalar setters bracket each write with ReportPropertyChanging and
 * ReportPropertyChanged so the object context's change tracker records it. Navigation members read
 * and write through the RelationshipManager, using association and role names that must match the
 * model exactly.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.MID6601.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_TOKEN_CADASTRO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_TOKEN_CADASTRO : EntityObject
    {
        /// <summary>
        /// Only the scalar members are set here; both navigation references stay empty until
        /// assigned separately.
        /// </summary>
        public static MID_TOKEN_CADASTRO CreateMID_TOKEN_CADASTRO(global::System.Int32 iD_CADASTRO_EMISSOR, global::System.Boolean iNATIVO, global::System.Guid iD_TOKEN)
        {
            MID_TOKEN_CADASTRO mID_TOKEN_CADASTRO = new MID_TOKEN_CADASTRO();
            mID_TOKEN_CADASTRO.ID_CADASTRO_EMISSOR = iD_CADASTRO_EMISSOR;
            mID_TOKEN_CADASTRO.INATIVO = iNATIVO;
            mID_TOKEN_CADASTRO.ID_TOKEN = iD_TOKEN;
            return mID_TOKEN_CADASTRO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_CADASTRO_EMISSOR
        {
            get
            {
                return this._ID_CADASTRO_EMISSOR;
            }
            set
            {
                // The equality check skips notifications when the value is unchanged, which
                // matters for a key property: reporting a change to a key of an entity already
                // attached to a context makes Entity Framework throw.
                if (this._ID_CADASTRO_EMISSOR != value)
                {
                    this.ReportPropertyChanging("ID_CADASTRO_EMISSOR");
                    this._ID_CADASTRO_EMISSOR = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR");
                    this.ReportPropertyChanged("ID_CADASTRO_EMISSOR");
                }
            }
        }
        private int _ID_CADASTRO_EMISSOR;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                // Unlike the key setters there is no equality check, so assigning the same value
                // still raises both notifications and can mark the entity modified.
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID_TOKEN
        {
            get
            {
                return this._ID_TOKEN;
            }
            set
            {
                // Same guard as ID_CADASTRO_EMISSOR; both values together form the entity key, so
                // both should be set before the entity is attached or added.
                if (this._ID_TOKEN != value)
                {
                    this.ReportPropertyChanging("ID_TOKEN");
                    this._ID_TOKEN = StructuralObject.SetValidValue(value, "ID_TOKEN");
                    this.ReportPropertyChanged("ID_TOKEN");
                }
            }
        }
        private global::System.Guid _ID_TOKEN;

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN")]
        public MID_TOKEN MTOKEN
        {
            get
            {
                // Value is null when no related MID_TOKEN is loaded or attached; the getter
                // returns whatever the relationship manager currently holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_TOKEN> MTOKENReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load or read its
                // EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_CADASTRO_2", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {
                // Same pattern as MTOKEN but through association XFK_MID_TOKEN_CADASTRO_2; setting
                // Value links or unlinks the MID_CADASTRO in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_CADASTRO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_CADASTRO");
            }
            set
            {
                // As with MTOKENReference, assigning null does nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_2", "MID_CADASTRO", value);
                }
            }
        }

        #endregion
    
    }
}
