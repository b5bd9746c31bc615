/*
 * Maps one row of the MID_NOTA_LOTE table as an Entity Framework entity. Its thirteen column
 * values live in private fields, and each property setter reports the change to the object
 * context's change tracker. Navigation properties reach related entities through the relationship
 * manager, using only association and role names. Nothing in this class copies values between the
 * integer foreign-key columns and those navigation properties. A new instance comes from the
 * static factory, which fills the seven non-nullable columns and leaves the six nullable ones
 * null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;



namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// IsReference=true makes the data-contract serializer write each instance once and refer back
    /// to it later, so a graph that reaches the same entity twice holds a reference rather than a
    /// second copy.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_NOTA_LOTE")]
    public class MID_NOTA_LOTE: EntityObject
    {

        /// <summary>
        /// The backing fields hold the raw column values. In this class they are written only
        /// inside the property setters, so every change goes through the change-tracking calls.
        /// </summary>
        private System.DateTime _DATA_LOTE;

        private string _NR_RECIBO;

        private string _XML_LOTE;

        private int _ID_CADASTRO_EMISSOR_FK;

        private System.Nullable<System.DateTime> _NF_EMISSAO;

        /// <summary>
        /// Holds a byte from 0 to 255, or null when no value has been set.
        /// </summary>
        private System.Nullable<byte> _LX_STATUS_LOTE;

        private int _ID_NOTA_FK;

        private int _ID_SERVICO_DETALHE_FK;

        private int _ID_PRODUTO_FK;

        private System.Nullable<int> _ID_NOTA_CC_FK;

        /// <summary>
        /// Backs the entity key. It is the one property whose attribute sets EntityKeyProperty to
        /// true, and the only setter with an equality guard.
        /// </summary>
        private int _ID_NOTA_LOTE;

        private System.Nullable<System.Guid> _ID_TOKEN_FK;

        private int _ID_GPECON_FK;


        /// <summary>
        /// Builds a detached instance with every non-nullable column set. For example,
        /// CreateMID_NOTA_LOTE(d, 1, 2, 3, 4, 5, 6) gives DATA_LOTE d, ID_CADASTRO_EMISSOR_FK 1,
        /// ID_NOTA_FK 2, ID_SERVICO_DETALHE_FK 3, ID_PRODUTO_FK 4, ID_NOTA_LOTE 5 and ID_GPECON_FK
        /// 6. The other six columns stay null, and nothing is saved until the instance is added to
        /// a context.
        /// </summary>
        public static MID_NOTA_LOTE CreateMID_NOTA_LOTE(global::System.DateTime dATA_LOTE, int iD_CADASTRO_EMISSOR_FK, int iD_NOTA_FK, int iD_SERVICO_DETALHE_FK, int iD_PRODUTO_FK, int iD_NOTA_LOTE, int iD_GPECON_FK)
        {
            // The new object belongs to no context, so the change notifications raised by the
            // assignments below are recorded by no tracker.
            MID_NOTA_LOTE mID_NOTA_LOTE = new MID_NOTA_LOTE();
            mID_NOTA_LOTE.DATA_LOTE = dATA_LOTE;
            mID_NOTA_LOTE.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_NOTA_LOTE.ID_NOTA_FK = iD_NOTA_FK;
            mID_NOTA_LOTE.ID_SERVICO_DETALHE_FK = iD_SERVICO_DETALHE_FK;
            mID_NOTA_LOTE.ID_PRODUTO_FK = iD_PRODUTO_FK;
            // The key goes through its guarded setter. Because the field starts at 0, passing 0
            // skips the change calls and leaves the key at 0.
            mID_NOTA_LOTE.ID_NOTA_LOTE = iD_NOTA_LOTE;
            mID_NOTA_LOTE.ID_GPECON_FK = iD_GPECON_FK;

            // No navigation property is set here, so every related reference starts empty and
            // every related collection starts with no members.
            return mID_NOTA_LOTE;
        }

        /// <summary>
        /// IsNullable = false matches the non-nullable DateTime type, so the database column can
        /// never be read back as null into this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_LOTE
        {
            get
            {
                return _DATA_LOTE;
            }
            set
            {
                // The tracker is told before the write and again after it. Both calls must bracket
                // the assignment, or the context cannot see that the property was modified, and
                // the new value will not be saved.
                this.ReportPropertyChanging("DATA_LOTE");
                // For a value type, SetValidValue hands the value back unchanged. The name
                // argument is used only when it reports an error.
                _DATA_LOTE = StructuralObject.SetValidValue(value, "DATA_LOTE");
                this.ReportPropertyChanged("DATA_LOTE");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string NR_RECIBO
        {
            get
            {
                return _NR_RECIBO;
            }
            set
            {
                this.ReportPropertyChanging("NR_RECIBO");
                // The true argument lets null through. With false, SetValidValue would throw a
                // ConstraintException for a null string.
                _NR_RECIBO = StructuralObject.SetValidValue(value, true, "NR_RECIBO");
                this.ReportPropertyChanged("NR_RECIBO");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string XML_LOTE
        {
            get
            {
                return _XML_LOTE;
            }
            set
            {
                this.ReportPropertyChanging("XML_LOTE");
                // XML_LOTE is stored as a plain nullable string. This setter checks neither its
                // length nor its content.
                _XML_LOTE = StructuralObject.SetValidValue(value, true, "XML_LOTE");
                this.ReportPropertyChanged("XML_LOTE");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_CADASTRO_EMISSOR_FK
        {
            get
            {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                // Any int is accepted, including 0 and negative numbers. Whether a matching row
                // exists is checked only when the database saves the change.
                _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                this.ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NF_EMISSAO
        {
            get
            {
                return _NF_EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("NF_EMISSAO");
                // A null Nullable<DateTime> passes through SetValidValue unchanged, so the column
                // can be cleared by assigning null.
                _NF_EMISSAO = StructuralObject.SetValidValue(value, "NF_EMISSAO");
                this.ReportPropertyChanged("NF_EMISSAO");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<byte> LX_STATUS_LOTE
        {
            get
            {
                return _LX_STATUS_LOTE;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_LOTE");
                // Assigning null clears the status. Any byte value is stored as given, with no
                // range check in this class.
                _LX_STATUS_LOTE = StructuralObject.SetValidValue(value, "LX_STATUS_LOTE");
                this.ReportPropertyChanged("LX_STATUS_LOTE");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_NOTA_FK
        {
            get
            {
                return _ID_NOTA_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_FK");
                // Setting this integer does not change MNOTA, and setting MNOTA does not change
                // this integer anywhere in this class.
                _ID_NOTA_FK = StructuralObject.SetValidValue(value, "ID_NOTA_FK");
                this.ReportPropertyChanged("ID_NOTA_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_SERVICO_DETALHE_FK
        {
            get
            {
                return _ID_SERVICO_DETALHE_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_SERVICO_DETALHE_FK");
                // Same pattern as the other required integer columns: the tracker is notified, and
                // the value is stored without checks.
                _ID_SERVICO_DETALHE_FK = StructuralObject.SetValidValue(value, "ID_SERVICO_DETALHE_FK");
                this.ReportPropertyChanged("ID_SERVICO_DETALHE_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_PRODUTO_FK
        {
            get
            {
                return _ID_PRODUTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO_FK");
                // The integer is stored as given. The related MPRODUTO reference is reached
                // separately, through the relationship manager.
                _ID_PRODUTO_FK = StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                this.ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_NOTA_CC_FK
        {
            get
            {
                return _ID_NOTA_CC_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_NOTA_CC_FK");
                // Nullable, unlike the other integer foreign-key columns. A null value is stored
                // as given.
                _ID_NOTA_CC_FK = StructuralObject.SetValidValue(value, "ID_NOTA_CC_FK");
                this.ReportPropertyChanged("ID_NOTA_CC_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_NOTA_LOTE
        {
            get
            {
                return _ID_NOTA_LOTE;
            }
            set
            {
                // Only a real change is reported. Assigning the current key again is a no-op and
                // raises no notifications. Changing the key of an entity the context already
                // tracks makes ReportPropertyChanging throw an InvalidOperationException, so set
                // the key before attaching.
                if (_ID_NOTA_LOTE != value)
                {
                    this.ReportPropertyChanging("ID_NOTA_LOTE");
                    _ID_NOTA_LOTE = StructuralObject.SetValidValue(value, "ID_NOTA_LOTE");
                    this.ReportPropertyChanged("ID_NOTA_LOTE");
                }
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ID_TOKEN_FK
        {
            get
            {
                return _ID_TOKEN_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_TOKEN_FK");
                // A null Guid is accepted. A non-null Guid is stored as given.
                _ID_TOKEN_FK = StructuralObject.SetValidValue(value, "ID_TOKEN_FK");
                this.ReportPropertyChanged("ID_TOKEN_FK");
            }
        }


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_GPECON_FK");
                // Required column. The instance keeps whatever int is set, including the default 0
                // left by a plain constructor.
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                this.ReportPropertyChanged("ID_GPECON_FK");
            }
        }


        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into related
        /// entities. DataMember keeps the collection in data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE_MOV")]
        public EntityCollection<MID_NOTA_LOTE_MOV> MNOTA_LOTE_MOV_LISTA
        {
            get
            {

                // Returns the relationship manager's collection for this association and role. The
                // collection holds only the related entities the manager already knows about.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE_MOV");
            }
            set
            {
                // A null assignment is ignored, so deserializing a missing list leaves the
                // manager's own collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_1", "MID_NOTA_LOTE_MOV", value);
                }
            }
        }


        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE_DELETE")]
        public EntityCollection<MID_NOTA_LOTE_DELETE> MNOTA_LOTE_DELETE_LISTA
        {
            get
            {

                // Same pattern as the collection above, through the association ending in
                // _DELETE_1. The full name here must match the namespace and name given in the
                // attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE_DELETE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_DELETE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_DELETE_1", "MID_NOTA_LOTE_DELETE", value);
                }
            }
        }


        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE_MOV_EMAIL")]
        public EntityCollection<MID_NOTA_LOTE_MOV_EMAIL> MNOTA_LOTE_MOV_EMAIL_LISTA
        {
            get
            {

                // The association name string must stay identical in the getter, the setter and
                // the attribute, or the manager will not find the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE_MOV_EMAIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV_EMAIL>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_EMAIL_6", "MID_NOTA_LOTE_MOV_EMAIL", value);
                }
            }
        }


        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_6", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR
        {
            get
            {

                // Value is null when no related MID_CADASTRO is attached to this entity. The role
                // string names the target type, not this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_CADASTRO").Value;
            }
            // Assigning an entity links it through the association. Assigning null removes the
            // link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_CADASTRO").Value = value;
            }
        }

        /// <summary>
        /// Hidden from property grids by Browsable(false). It exposes the EntityReference itself,
        /// so callers can load the related entity or read its key.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_CADASTRO");
            }
            set
            {
                // As with the collections, a null assignment is ignored and leaves the existing
                // reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_6", "MID_CADASTRO", value);
                }
            }
        }


        /// <summary>
        /// The association names in this class differ only by their numeric suffix. A copied block
        /// must change the attribute and every string in both accessors.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_3", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO
        {
            get
            {

                // Reads the related MID_PRODUTO. It is null when none is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_PRODUTO").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                // Returns the reference object for association _3. Its Value is what MPRODUTO
                // reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_PRODUTO", value);
                }
            }
        }


        /// <summary>
        /// The property has the same name as its type. Inside this class, the bare name refers to
        /// the type in type positions and to the property in expressions.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_4", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {

                // Reads the related group through association _4. It is null when none is
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                // Returns the reference object that backs TBC_GRUPO_ECONOMICO. Unlike the setter
                // above, this setter ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_4", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }


        /// <summary>
        /// Navigates through association _5 to MID_NOTA_CC. The nullable ID_NOTA_CC_FK column is a
        /// separate member and is not read here.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_5", "MID_NOTA_CC")]
        public MID_NOTA_CC MNOTA_CC
        {
            get
            {

                // Returns null when no MID_NOTA_CC is attached to this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_CC").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_CC").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA_CC> MNOTA_CCReference
        {
            get
            {
                // Returns the reference object for association _5.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_CC");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA_CC>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_5", "MID_NOTA_CC", value);
                }
            }
        }


        /// <summary>
        /// Navigates through association _7 to MID_TOKEN. This class does not touch the ID_TOKEN_FK
        /// field when the navigation changes.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_7", "MID_TOKEN")]
        public MID_TOKEN MTOKEN
        {
            get
            {

                // Returns null when no MID_TOKEN is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_TOKEN").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_TOKEN").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_TOKEN> MTOKENReference
        {
            get
            {
                // Returns the reference object for association _7. Its Value is what MTOKEN reads
                // and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_TOKEN");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_7", "MID_TOKEN", value);
                }
            }
        }


        /// <summary>
        /// Navigates through association _1 to MID_NOTA. Assigning null to this property removes
        /// the link.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_1", "MID_NOTA")]
        public MID_NOTA MNOTA
        {
            get
            {

                // Returns null when no MID_NOTA is attached to this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_NOTA> MNOTAReference
        {
            get
            {
                // Returns the reference object for association _1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_1", "MID_NOTA", value);
                }
            }
        }


        /// <summary>
        /// Navigates through association _2 to MID_SERVICO_DETALHE. This is the last of the
        /// single-valued references.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_2", "MID_SERVICO_DETALHE")]
        public MID_SERVICO_DETALHE MSERVICO_DETALHE
        {
            get
            {

                // Returns null when no MID_SERVICO_DETALHE is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_SERVICO_DETALHE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_SERVICO_DETALHE").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_SERVICO_DETALHE> MSERVICO_DETALHEReference
        {
            get
            {
                // Returns the reference object for association _2. Assigning a non-null reference
                // to this property goes to InitializeRelatedReference instead.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_SERVICO_DETALHE");
            }
            set
            {
                // Null is ignored here too, matching every other reference and collection setter
                // in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_SERVICO_DETALHE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_2", "MID_SERVICO_DETALHE", value);
                }
            }
        }

    }
}
