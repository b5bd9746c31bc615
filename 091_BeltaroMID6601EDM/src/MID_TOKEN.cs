/*
 * Represents one MID_TOKEN entity of the BeltaroMID6601EDM model as an Entity Framework
 * EntityObject, so an ObjectContext can track, query and save it. CreateMID_TOKEN fills every
 * non-nullable scalar and leaves the nullable ones null. Each scalar setter wraps its assignment
 * in ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns
 * which columns to write on save. Related entities are not held in fields. Every navigation
 * property asks the RelationshipManager for the collection or reference registered under a
 * relationship name and target role, so all relationship state lives in that manager.
 */
namespace Beltaro.MID6601.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable and DataContract(IsReference=true) let the entity be serialized. IsReference
    /// makes DataContract serialization write a shared object once and refer back to it, so cycles
    /// that navigation properties can form do not recurse forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BeltaroMID6601EDM", Name="MID_TOKEN")]
    public class MID_TOKEN : EntityObject
    {
        /// <summary>
        /// Builds an entity with every non-nullable scalar set and leaves ID_TOKEN_GOV, ID_UF_FK,
        /// DATA_ENVIO_EMAIL and ERRO_ENVIO_EMAIL null. It only constructs the object and attaches
        /// it to no context or relationship, so the caller must add it to a context before it can
        /// be saved. Values go through the property setters, so a null tOKEN throws from the TOKEN
        /// setter.
        /// </summary>
        public static MID_TOKEN CreateMID_TOKEN(bool iNATIVO, global::System.DateTime dATA_VALIDADE, string tOKEN, int iD_CADASTRO_MATRIZ_FK, global::System.Guid iD_TOKEN, int iD_GPECON_FK, int iD_PRODUTO)
        {
            MID_TOKEN mID_TOKEN = new MID_TOKEN();
            mID_TOKEN.INATIVO = iNATIVO;
            mID_TOKEN.DATA_VALIDADE = dATA_VALIDADE;
            mID_TOKEN.TOKEN = tOKEN;
            mID_TOKEN.ID_CADASTRO_MATRIZ_FK = iD_CADASTRO_MATRIZ_FK;
            // A freshly constructed entity holds Guid.Empty. Passing Guid.Empty here therefore
            // changes nothing and raises no notifications, because of the equality guard in the
            // ID_TOKEN setter.
            mID_TOKEN.ID_TOKEN = iD_TOKEN;
            mID_TOKEN.ID_GPECON_FK = iD_GPECON_FK;
            mID_TOKEN.ID_PRODUTO = iD_PRODUTO;
            return mID_TOKEN;
        }
        /// <summary>
        /// Backing field. It is written only inside the setter, between the changing and changed
        /// reports.
        /// </summary>
        private bool _INATIVO;
        /// <summary>
        /// EntityKeyProperty=false and IsNullable=false mirror the model: this column is not part
        /// of the key and must hold a value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // Reporting before the assignment lets the tracker record the original value
                // first. The Changed call after it marks the property modified, so reordering or
                // dropping either call breaks update detection on SaveChanges.
                this.ReportPropertyChanging("INATIVO");
                // For a bool, SetValidValue returns the value unchanged. The call keeps every
                // scalar setter on the same pattern.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        /// <summary>
        /// This nullable column has no parameter in CreateMID_TOKEN, so new entities built there
        /// start with null here.
        /// </summary>
        private Nullable<int> _ID_TOKEN_GOV;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ID_TOKEN_GOV
        {
            get
            {
                return _ID_TOKEN_GOV;
            }
            set
            {
                this.ReportPropertyChanging("ID_TOKEN_GOV");
                _ID_TOKEN_GOV = StructuralObject.SetValidValue(value, "ID_TOKEN_GOV");
                this.ReportPropertyChanged("ID_TOKEN_GOV");
            }
        }
        /// <summary>
        /// DATA_VALIDADE is required, so CreateMID_TOKEN takes it as an argument. On a bare new
        /// MID_TOKEN() that never sets it, the field stays DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _DATA_VALIDADE;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_VALIDADE
        {
            get
            {
                return _DATA_VALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_VALIDADE");
                _DATA_VALIDADE = StructuralObject.SetValidValue(value, "DATA_VALIDADE");
                this.ReportPropertyChanged("DATA_VALIDADE");
            }
        }
        private string _TOKEN;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TOKEN
        {
            get
            {
                return _TOKEN;
            }
            set
            {
                this.ReportPropertyChanging("TOKEN");
                // The false argument declares the column non-nullable. SetValidValue throws a
                // ConstraintException for null before _TOKEN changes, even though
                // ReportPropertyChanging has already run.
                _TOKEN = StructuralObject.SetValidValue(value, false, "TOKEN");
                this.ReportPropertyChanged("TOKEN");
            }
        }
        /// <summary>
        /// This is a plain scalar column. The CADASTRO_MATRIZ reference below is a separate member,
        /// and nothing in this class copies values between the two.
        /// </summary>
        private int _ID_CADASTRO_MATRIZ_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_CADASTRO_MATRIZ_FK
        {
            get
            {
                return _ID_CADASTRO_MATRIZ_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_CADASTRO_MATRIZ_FK");
                _ID_CADASTRO_MATRIZ_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_MATRIZ_FK");
                this.ReportPropertyChanged("ID_CADASTRO_MATRIZ_FK");
            }
        }
        private global::System.Guid _ID_TOKEN;
        /// <summary>
        /// EntityKeyProperty=true marks ID_TOKEN as the key the context uses to identify this
        /// entity among tracked objects.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID_TOKEN
        {
            get
            {
                return _ID_TOKEN;
            }
            set
            {
                // The equality guard means assigning the current key raises no notifications; only
                // a real change reaches the reports. The change tracker throws when the key of an
                // entity it already tracks is changed.
                if (_ID_TOKEN != value)
                {
                    this.ReportPropertyChanging("ID_TOKEN");
                    _ID_TOKEN = StructuralObject.SetValidValue(value, "ID_TOKEN");
                    this.ReportPropertyChanged("ID_TOKEN");
                }
            }
        }
        private int _ID_GPECON_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }
        /// <summary>
        /// A nullable short, so a token may have no value here. Null passes SetValidValue for a
        /// Nullable type.
        /// </summary>
        private Nullable<short> _ID_UF_FK;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> ID_UF_FK
        {
            get
            {
                return _ID_UF_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = StructuralObject.SetValidValue(value, "ID_UF_FK");
                this.ReportPropertyChanged("ID_UF_FK");
            }
        }
        /// <summary>
        /// No code in this class sets this column or ERRO_ENVIO_EMAIL, so both stay null until
        /// assigned from outside.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_ENVIO_EMAIL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_ENVIO_EMAIL
        {
            get
            {
                return _DATA_ENVIO_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENVIO_EMAIL");
                _DATA_ENVIO_EMAIL = StructuralObject.SetValidValue(value, "DATA_ENVIO_EMAIL");
                this.ReportPropertyChanged("DATA_ENVIO_EMAIL");
            }
        }
        private string _ERRO_ENVIO_EMAIL;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ERRO_ENVIO_EMAIL
        {
            get
            {
                return _ERRO_ENVIO_EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("ERRO_ENVIO_EMAIL");
                // The true argument permits null, unlike the TOKEN setter, so clearing this column
                // is allowed.
                _ERRO_ENVIO_EMAIL = StructuralObject.SetValidValue(value, true, "ERRO_ENVIO_EMAIL");
                this.ReportPropertyChanged("ERRO_ENVIO_EMAIL");
            }
        }
        private int _ID_PRODUTO;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                this.ReportPropertyChanged("ID_PRODUTO");
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output. DataMember
        /// keeps it in DataContract output, where IsReference handles the cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_NFC_LOG_3", "MID_NOTA_NFC_LOG")]
        public EntityCollection<MID_NOTA_NFC_LOG> MNOTA_NFC_LOG_LISTA
        {
            get
            {
                // The first argument is the namespace-qualified relationship name and the second
                // is the target role. Repeated gets return the collection the manager holds for
                // that relationship, so callers share one instance.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_NOTA_NFC_LOG");
            }
            set
            {
                // A null value is ignored and the existing collection stays. A non-null one is
                // handed to InitializeRelatedCollection, which lets DataContract deserialization
                // restore the collection through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_NFC_LOG>("BeltaroMID6601EDM.XFK_MID_NOTA_NFC_LOG_3", "MID_NOTA_NFC_LOG", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN_CADASTRO")]
        public EntityCollection<MID_TOKEN_CADASTRO> MTOKEN_CADASTRO_LISTA
        {
            get
            {
                // Same pattern as MNOTA_NFC_LOG_LISTA, over relationship XFK_MID_TOKEN_CADASTRO_1
                // with MID_TOKEN_CADASTRO as the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_CADASTRO_1", "MID_TOKEN_CADASTRO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_7", "MID_NOTA_LOTE")]
        public EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            get
            {
                // Same collection pattern again, over XFK_MID_NOTA_LOTE_7 with MID_NOTA_LOTE as
                // the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_NOTA_LOTE", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_MATRIZ
        {
            get
            {
                // Returns the reference's Value, which is null when the reference holds no related
                // MID_CADASTRO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_CADASTRO").Value;
            }
            // Assigning goes through the same EntityReference. Setting null removes the
            // relationship and setting an entity replaces it. The relationship manager tracks this
            // change, not ReportPropertyChanging.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or read its EntityKey.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_CADASTRO> CADASTRO_MATRIZReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_CADASTRO");
            }
            set
            {
                // As with the collections, null is ignored and a non-null reference is installed
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_TOKEN_1", "MID_CADASTRO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_2", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                // Same reference pattern as CADASTRO_MATRIZ, over relationship XFK_MID_TOKEN_2
                // with TBC_GRUPO_ECONOMICO as the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_TOKEN_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN_6", "GEO_UNIDADE_FEDERACAO")]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                // Same reference pattern, over relationship XFK_MID_TOKEN_6 with
                // GEO_UNIDADE_FEDERACAO as the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_TOKEN_6", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN", "MID_PRODUTO")]
        public MID_PRODUTO MID_PRODUTO
        {
            get
            {
                // The relationship name here is XFK_MID_TOKEN with no suffix. It is distinct from
                // the numbered XFK_MID_TOKEN_1, _2 and _6 used above, and the string must match
                // the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_PRODUTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<MID_PRODUTO> MID_PRODUTOReference
        {
            get
            {
                // The MID_PRODUTO property and this one obtain the same related end from the
                // manager, so a change made through either is seen by the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_PRODUTO", value);
                }
            }
        }
    }
}
