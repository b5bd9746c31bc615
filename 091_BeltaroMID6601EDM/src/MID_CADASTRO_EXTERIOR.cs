/*
 * Represents one MID_CADASTRO_EXTERIOR row as an Entity Framework EntityObject: eleven scalar
 * properties, three single-valued links, each with a matching Reference property, and six
 * collections, all resolved through the inherited RelationshipManager. Each scalar setter follows
 * one write sequence: Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged,
 * Changed hook. Only the key ID_CADASTRO skips an assignment of its current value. String setters
 * pass SetValidValue a nullability flag that mirrors the IsNullable setting in their attribute.
 * The MID_CADASTRO_CERT_EXTERIOR collection shares its association name with the reference on
 * MID_CADASTRO_CERT_EXTERIOR, making the two classes the one and many ends of the same link. The
 * using directive serves the Nullable<DateTime> properties.
 */
using System;

namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// The underlying EDM EntityType for the ObjectContext concept instance. This class can be serialized and can participate in data binding.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName=@"BeltaroMID6601EDM", Name=@"MID_CADASTRO_EXTERIOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MID_CADASTRO_EXTERIOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_CADASTRO_EXTERIOR object
        /// </summary>
        /// <param name="iD_CADASTRO">Initial value of the ID_CADASTRO property.</param>
        /// <param name="iD_PAIS">Initial value of the ID_PAIS property.</param>
        /// <param name="dOCUMENTO_IDENTIFICACAO">Initial value of the DOCUMENTO_IDENTIFICACAO property.</param>
        /// <param name="nOME">Initial value of the NOME property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="iD_SERVIDOR_EMAIL">Initial value of the ID_SERVIDOR_EMAIL property.</param>
        public static MID_CADASTRO_EXTERIOR CreateMID_CADASTRO_EXTERIOR(global::System.Int32 iD_CADASTRO, global::System.Int16 iD_PAIS, global::System.String dOCUMENTO_IDENTIFICACAO, global::System.String nOME, global::System.Boolean iNATIVO, global::System.Int32 iD_GPECON, global::System.Int32 iD_SERVIDOR_EMAIL)
        {
            // Takes the seven properties declared IsNullable=false. EMAIL and the three DATA_
            // dates are left null, and no related entity or collection member is attached. Values
            // go through the setters, so a null NOME or DOCUMENTO_IDENTIFICACAO reaches
            // SetValidValue with the not-nullable flag rather than being written straight to the
            // field. Example: CreateMID_CADASTRO_EXTERIOR(0, (short)1, "X", "Y", false, 2, 3)
            // leaves the key unreported, because 0 equals its default, but reports the other six.
            MID_CADASTRO_EXTERIOR mID_CADASTRO_EXTERIOR = new MID_CADASTRO_EXTERIOR();
            mID_CADASTRO_EXTERIOR.ID_CADASTRO = iD_CADASTRO;
            // ID_PAIS is Int16, so an int argument needs an explicit cast at the call site, and
            // values outside −32768 to 32767 cannot be passed at all.
            mID_CADASTRO_EXTERIOR.ID_PAIS = iD_PAIS;
            mID_CADASTRO_EXTERIOR.DOCUMENTO_IDENTIFICACAO = dOCUMENTO_IDENTIFICACAO;
            mID_CADASTRO_EXTERIOR.NOME = nOME;
            mID_CADASTRO_EXTERIOR.INATIVO = iNATIVO;
            mID_CADASTRO_EXTERIOR.ID_GPECON = iD_GPECON;
            mID_CADASTRO_EXTERIOR.ID_SERVIDOR_EMAIL = iD_SERVIDOR_EMAIL;
            return mID_CADASTRO_EXTERIOR;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                // Only the key has this guard: assigning the same number is a no-op with no hooks
                // or reports, while every other setter in this class reports equal-value
                // assignments too.
                if (_ID_CADASTRO != value)
                {
                    OnID_CADASTROChanging(value);
                    ReportPropertyChanging("ID_CADASTRO");
                    _ID_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_CADASTRO");
                    ReportPropertyChanged("ID_CADASTRO");
                    OnID_CADASTROChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new object; the factory only changes it, and only produces a change
        /// report, when given a non-zero key.
        /// </summary>
        private global::System.Int32 _ID_CADASTRO;
        partial void OnID_CADASTROChanging(global::System.Int32 value);
        partial void OnID_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_PAIS
        {
            get
            {
                return _ID_PAIS;
            }
            set
            {
                // No guard, so every assignment is reported. GEO_PAIS below is tracked separately
                // through its association; setting this number does not change that link, and
                // setting the link does not change this number.
                OnID_PAISChanging(value);
                ReportPropertyChanging("ID_PAIS");
                _ID_PAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PAIS");
                ReportPropertyChanged("ID_PAIS");
                OnID_PAISChanged();
            }
        }
        private global::System.Int16 _ID_PAIS;
        partial void OnID_PAISChanging(global::System.Int16 value);
        partial void OnID_PAISChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENTO_IDENTIFICACAO
        {
            get
            {
                return _DOCUMENTO_IDENTIFICACAO;
            }
            set
            {
                OnDOCUMENTO_IDENTIFICACAOChanging(value);
                ReportPropertyChanging("DOCUMENTO_IDENTIFICACAO");
                // false marks the string as required, matching IsNullable=false on the attribute.
                // The flag concerns null only: nothing here checks length, whitespace or
                // emptiness, so "" is stored like any other value.
                _DOCUMENTO_IDENTIFICACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DOCUMENTO_IDENTIFICACAO");
                ReportPropertyChanged("DOCUMENTO_IDENTIFICACAO");
                OnDOCUMENTO_IDENTIFICACAOChanged();
            }
        }
        private global::System.String _DOCUMENTO_IDENTIFICACAO;
        partial void OnDOCUMENTO_IDENTIFICACAOChanging(global::System.String value);
        partial void OnDOCUMENTO_IDENTIFICACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME
        {
            get
            {
                return _NOME;
            }
            set
            {
                OnNOMEChanging(value);
                ReportPropertyChanging("NOME");
                // Same required-string rule as DOCUMENTO_IDENTIFICACAO: the false flag matches the
                // attribute, and an empty string is still non-null.
                _NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NOME");
                ReportPropertyChanged("NOME");
                OnNOMEChanged();
            }
        }
        private global::System.String _NOME;
        partial void OnNOMEChanging(global::System.String value);
        partial void OnNOMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                // true here, unlike NOME and DOCUMENTO_IDENTIFICACAO, because EMAIL is declared
                // nullable. Null is the state the factory leaves, and nothing in the setter checks
                // the text's format.
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EMAIL");
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // A non-nullable Boolean, so it has only two states. A new object holds false even
                // before the factory assigns its argument.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                // Set independently of the TBC_GRUPO_ECONOMICO navigation property below; neither
                // setter updates the other.
                _ID_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private global::System.Int32 _ID_GPECON;
        partial void OnID_GPECONChanging(global::System.Int32 value);
        partial void OnID_GPECONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_SERVIDOR_EMAIL
        {
            get
            {
                return _ID_SERVIDOR_EMAIL;
            }
            set
            {
                OnID_SERVIDOR_EMAILChanging(value);
                ReportPropertyChanging("ID_SERVIDOR_EMAIL");
                // Set independently of the MID_SERVIDOR navigation property below; neither setter
                // updates the other.
                _ID_SERVIDOR_EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVIDOR_EMAIL");
                ReportPropertyChanged("ID_SERVIDOR_EMAIL");
                OnID_SERVIDOR_EMAILChanged();
            }
        }
        private global::System.Int32 _ID_SERVIDOR_EMAIL;
        partial void OnID_SERVIDOR_EMAILChanging(global::System.Int32 value);
        partial void OnID_SERVIDOR_EMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CADASTRO
        {
            get
            {
                return _DATA_CADASTRO;
            }
            set
            {
                OnDATA_CADASTROChanging(value);
                ReportPropertyChanging("DATA_CADASTRO");
                // Nullable<DateTime> goes through the nullable overload of SetValidValue. The
                // setter never fills in the current time, so any value here comes from the caller,
                // and the factory leaves it null.
                _DATA_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_CADASTRO");
                ReportPropertyChanged("DATA_CADASTRO");
                OnDATA_CADASTROChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CADASTRO;
        partial void OnDATA_CADASTROChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                // Nothing in this class assigns this date when other properties change. Each write
                // to it is a separate tracked assignment made by the caller.
                _DATA_ALTERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_GETEMISSORES
        {
            get
            {
                return _DATA_GETEMISSORES;
            }
            set
            {
                OnDATA_GETEMISSORESChanging(value);
                ReportPropertyChanging("DATA_GETEMISSORES");
                // Another caller-supplied optional date. Like the other two DATA_ properties, it
                // stays null unless assigned, including after the factory runs.
                _DATA_GETEMISSORES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_GETEMISSORES");
                ReportPropertyChanged("DATA_GETEMISSORES");
                OnDATA_GETEMISSORESChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_GETEMISSORES;
        partial void OnDATA_GETEMISSORESChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_GETEMISSORESChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_PAIS_EXTERIOR_1", "GEO_PAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GEO_PAIS GEO_PAIS
        {
            get
            {
                // Reads the far end of association XFK_MID_ID_PAIS_EXTERIOR_1 from the
                // relationship manager. Value is null when the related GEO_PAIS is neither
                // attached nor loaded, even when ID_PAIS holds a number.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_MID_ID_PAIS_EXTERIOR_1", "GEO_PAIS").Value;
            }
            // Assigning, including null, goes through the EntityReference, so the relationship
            // manager records the change; no field on this object changes.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_MID_ID_PAIS_EXTERIOR_1", "GEO_PAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GEO_PAIS> GEO_PAISReference
        {
            // Returns the EntityReference itself, for loading or inspecting the link without
            // reading Value. It carries no XmlIgnore, so XML serialization includes it while
            // skipping GEO_PAIS.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_MID_ID_PAIS_EXTERIOR_1", "GEO_PAIS");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays. A non-null one is
                // installed by InitializeRelatedReference, the path DataContract deserialization
                // takes through this DataMember setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_PAIS>("BeltaroMID6601EDM.XFK_MID_ID_PAIS_EXTERIOR_1", "GEO_PAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_PRODUTO_EXTERIOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_PRODUTO_EXTERIOR> MID_CADASTRO_PRODUTO_EXTERIOR
        {
            get
            {
                // Returns the EntityCollection kept by the relationship manager for association
                // XFK_MID_ID_CADASTRO_EXTERIOR_1. Add and Remove on it change the links
                // themselves, and the collection is empty when nothing is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_PRODUTO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_PRODUTO_EXTERIOR");
            }
            set
            {
                // Null is ignored. A non-null collection is installed with
                // InitializeRelatedCollection, which is how deserialization through the DataMember
                // setter restores it; in-code changes go through Add and Remove on the getter's
                // collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_PRODUTO_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_1", "MID_CADASTRO_PRODUTO_EXTERIOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_EMAIL_EXTERIOR_1", "MID_SERVIDOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MID_SERVIDOR MID_SERVIDOR
        {
            get
            {
                // Resolves association XFK_MID_ID_EMAIL_EXTERIOR_1 with target role MID_SERVIDOR.
                // This link and the scalar ID_SERVIDOR_EMAIL are set separately.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_ID_EMAIL_EXTERIOR_1", "MID_SERVIDOR").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_ID_EMAIL_EXTERIOR_1", "MID_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_SERVIDOR> MID_SERVIDORReference
        {
            // Exposes the EntityReference for MID_SERVIDOR; like the other Reference properties,
            // it stays in XML serialization and is hidden from property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_ID_EMAIL_EXTERIOR_1", "MID_SERVIDOR");
            }
            set
            {
                // Null is ignored, as for GEO_PAISReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_ID_EMAIL_EXTERIOR_1", "MID_SERVIDOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_GPECON_EXTERIOR_1", "TBC_GRUPO_ECONOMICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // Resolves association XFK_MID_ID_GPECON_EXTERIOR_1 with target role
                // TBC_GRUPO_ECONOMICO. Value is null until the related entity is attached or
                // loaded, whatever ID_GPECON holds.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_ID_GPECON_EXTERIOR_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_ID_GPECON_EXTERIOR_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_ID_GPECON_EXTERIOR_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_ID_GPECON_EXTERIOR_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_CERT_EXTERIOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_CERT_EXTERIOR> MID_CADASTRO_CERT_EXTERIOR
        {
            get
            {
                // Uses association XFK_MID_ID_CADASTRO_EXTERIOR_3, the same name as the
                // MID_CADASTRO_EXTERIOR reference on MID_CADASTRO_CERT_EXTERIOR. Adding an item
                // here and setting that item's reference to this object both describe the same
                // tracked link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_CERT_EXTERIOR");
            }
            set
            {
                // Null is ignored here, as for every collection setter in this class.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_CERT_EXTERIOR>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_3", "MID_CADASTRO_CERT_EXTERIOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_NOTA_ARGENTINA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_ARGENTINA> MID_NOTA_ARGENTINA
        {
            get
            {
                // Collection over association XFK_MID_ID_CADASTRO_EXT_ARG_1, following the same
                // get and initialize pattern as the other collections.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_NOTA_ARGENTINA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXT_ARG_1", "MID_NOTA_ARGENTINA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CAEA_ARGENTINA_CUIT", "MID_NOTA_ARGENTINA_CAEA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_ARGENTINA_CAEA> MID_NOTA_ARGENTINA_CAEA
        {
            get
            {
                // Its association name, XFK_ID_CAEA_ARGENTINA_CUIT, does not follow the
                // XFK_MID_ID_CADASTRO pattern of its neighbours. Match it by the exact string when
                // tracing the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_ARGENTINA_CAEA>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_NOTA_ARGENTINA_CAEA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_ARGENTINA_CAEA>("BeltaroMID6601EDM.XFK_ID_CAEA_ARGENTINA_CUIT", "MID_NOTA_ARGENTINA_CAEA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_TOKEN_ARGENTINA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_TOKEN_ARGENTINA> MID_CADASTRO_TOKEN_ARGENTINA
        {
            get
            {
                // Collection over association XFK_MID_ID_CADASTRO_EXTERIOR_2, the third numbered
                // association from this entity besides _1 and _3.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_TOKEN_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_TOKEN_ARGENTINA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_TOKEN_ARGENTINA>("BeltaroMID6601EDM.XFK_MID_ID_CADASTRO_EXTERIOR_2", "MID_CADASTRO_TOKEN_ARGENTINA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_ARGENTINA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_ARGENTINA> MID_CADASTRO_ARGENTINA
        {
            get
            {
                // Last collection, over association XFK_ID_CADASTRO_ARGENTINA_1, with the same
                // null-ignoring setter below.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_ARGENTINA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_ARGENTINA>("BeltaroMID6601EDM.XFK_ID_CADASTRO_ARGENTINA_1", "MID_CADASTRO_ARGENTINA", value);
                }
            }
        }

        #endregion

    }
}
