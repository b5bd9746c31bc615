/*
 * Defines an Entity Framework entity for the MID_PRODUTO type of the BeltaroMID6601EDM model, one
 * instance per product row. Scalar properties keep their value in a private backing field. Each
 * write is wrapped in ReportPropertyChanging and ReportPropertyChanged so the object context's
 * change tracker sees the old and the new value, and SetValidValue applies the nullability
 * declared in each attribute. Navigation properties hold no state of their own: every one goes
 * through the entity's RelationshipManager, keyed by relationship name and target role, to reach
 * related rows as a tracked collection or a single reference. The static factory fills the
 * non-nullable columns and the key in one call.
 */
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// Maps the class to the MID_PRODUTO entity type of the conceptual model. IsReference=true
    /// makes the data contract serializer write a shared object once and refer back to it. This
    /// matters here because a product can reach itself again, for example through the
    /// self-relationship behind PRODUTO_GUARDA and PRODUTO_GUARDA_LISTA.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a new, detached instance with the four non-nullable scalar members set, the key
        /// among them; CODIGO_EXPORTACAO, TEMPO_CONTINGENCIA and ID_PRODUTO_GUARDA_FK stay null.
        /// Every assignment goes through the property setter, so a null dESCR_PRODUTO makes
        /// SetValidValue throw before anything is returned. For example, CreateMID_PRODUTO("A",
        /// false, 1, 10) yields ID_PRODUTO 10, INATIVO false and LX_TIPO_PRODUTO 1, and the entity
        /// is then ready to be added to a context.
        /// </summary>
        public static MID_PRODUTO CreateMID_PRODUTO(string dESCR_PRODUTO, bool iNATIVO, short lX_TIPO_PRODUTO, int iD_PRODUTO)
        {
            MID_PRODUTO mID_PRODUTO = new MID_PRODUTO();
            mID_PRODUTO.DESCR_PRODUTO = dESCR_PRODUTO;
            mID_PRODUTO.INATIVO = iNATIVO;
            mID_PRODUTO.LX_TIPO_PRODUTO = lX_TIPO_PRODUTO;
            // The key is written through the guarded ID_PRODUTO setter. Because a new instance
            // already holds 0, passing 0 reports no change, while any other value, such as 10,
            // goes through the notify-and-store branch.
            mID_PRODUTO.ID_PRODUTO = iD_PRODUTO;
            return mID_PRODUTO;
        }

        #region Primitive Properties

        /// <summary>
        /// Required description: IsNullable=false is enforced in the setter below, not only by the
        /// database.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCR_PRODUTO
        {
            get
            {
                return _DESCR_PRODUTO;
            }
            set
            {
                // This call must come before the field changes, so the tracker can capture the
                // current value as the original one; ReportPropertyChanged afterwards marks the
                // property as modified.
                this.ReportPropertyChanging("DESCR_PRODUTO");
                // The false argument forbids null. For a null value SetValidValue throws a
                // ConstraintException naming DESCR_PRODUTO instead of returning, so the backing
                // field keeps its previous value and ReportPropertyChanged is not reached.
                _DESCR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCR_PRODUTO");
                this.ReportPropertyChanged("DESCR_PRODUTO");
            }
        }
        /// <summary>
        /// Reading or writing this field directly bypasses change tracking; only the property
        /// setter records a modification.
        /// </summary>
        private string _DESCR_PRODUTO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // A bool has no null to reject, so SetValidValue returns the value as given; the
                // call only keeps the same pattern as the other properties.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;

        /// <summary>
        /// Optional text column, so a null value is stored as is.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_EXPORTACAO
        {
            get
            {
                return _CODIGO_EXPORTACAO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_EXPORTACAO");
                // The true argument allows null, so unlike DESCR_PRODUTO this setter never throws
                // for a missing value.
                _CODIGO_EXPORTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CODIGO_EXPORTACAO");
                this.ReportPropertyChanged("CODIGO_EXPORTACAO");
            }
        }
        private string _CODIGO_EXPORTACAO;

        /// <summary>
        /// Null means no value at all and is kept distinct from 0, which is a real stored value.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TEMPO_CONTINGENCIA
        {
            get
            {
                return _TEMPO_CONTINGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("TEMPO_CONTINGENCIA");
                _TEMPO_CONTINGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TEMPO_CONTINGENCIA");
                this.ReportPropertyChanged("TEMPO_CONTINGENCIA");
            }
        }
        private global::System.Nullable<int> _TEMPO_CONTINGENCIA;

        /// <summary>
        /// Required 16-bit value, limited by its type to -32768 through 32767; the setter does not
        /// check it against any list of allowed codes.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short LX_TIPO_PRODUTO
        {
            get
            {
                return _LX_TIPO_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_PRODUTO");
                _LX_TIPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "LX_TIPO_PRODUTO");
                this.ReportPropertyChanged("LX_TIPO_PRODUTO");
            }
        }
        private short _LX_TIPO_PRODUTO;

        /// <summary>
        /// Optional integer column. Null is accepted here, unlike the non-nullable ID_PRODUTO key.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_PRODUTO_GUARDA_FK
        {
            get
            {
                return _ID_PRODUTO_GUARDA_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_PRODUTO_GUARDA_FK");
                _ID_PRODUTO_GUARDA_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_GUARDA_FK");
                this.ReportPropertyChanged("ID_PRODUTO_GUARDA_FK");
            }
        }
        private global::System.Nullable<int> _ID_PRODUTO_GUARDA_FK;

        /// <summary>
        /// EntityKeyProperty=true marks this as the entity key, which the context uses to identify
        /// the row and to match attached instances.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                // Only a real change is reported. The change tracker rejects modification of a key
                // property on an entity already attached to a context. Writing the value it
                // already holds, such as the default 0 on a fresh instance or an unchanged key,
                // therefore passes without touching the tracker.
                if (_ID_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ID_PRODUTO");
                    _ID_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO");
                    this.ReportPropertyChanged("ID_PRODUTO");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory, a query or the setter assigns a key.
        /// </summary>
        private int _ID_PRODUTO;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// MID_FAT_GRUPO_MOV_PRODUTO rows on the other end of relationship
        /// XFK_MID_FAT_GRUPO_MOV_PRODUTO_2. DataMember lets data contract serialization carry
        /// loaded related entities, while XmlIgnore and SoapIgnore leave the property out of XML
        /// and SOAP serialization. The same attribute set repeats on each collection below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_FAT_GRUPO_MOV_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_FAT_GRUPO_MOV_PRODUTO> MFAT_GRUPO_MOV_PRODUTO_LISTA
        {
            get
            {
                // The manager creates the collection on first request and returns that same
                // tracked instance afterwards. It holds only what has been loaded, attached or
                // added, so an empty collection can also mean the related rows were never loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_FAT_GRUPO_MOV_PRODUTO");
            }
            set
            {
                // Assigning null is ignored and leaves the current collection in place. A non-null
                // collection is handed to InitializeRelatedCollection, which is how the data
                // contract deserializer binds the related entities it rebuilt through this setter.
                // Every collection setter below follows the same rule.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_FAT_GRUPO_MOV_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_XSD rows related through XFK_MID_XSD_1, reached and initialised exactly like the
        /// collection above.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_XSD_1", "MID_XSD")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_XSD> MXSD_LISTA
        {
            get
            {
                // The relationship name carries the model namespace prefix, while the role name is
                // bare; both must match the model, or the manager cannot find the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_XSD");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_XSD>("BeltaroMID6601EDM.XFK_MID_XSD_1", "MID_XSD", value);
                }
            }
        }
    
        /// <summary>
        /// This collection is the many end, role MID_PRODUTO1, of the self-relationship
        /// XFK_MID_PRODUTO_1, whose single end is read by PRODUTO_GUARDA below. It therefore lists
        /// the products whose PRODUTO_GUARDA is this one. Adding a product here and setting that
        /// product's PRODUTO_GUARDA to this entity describe the same link, and the manager keeps
        /// both sides in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_1", "MID_PRODUTO1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PRODUTO> PRODUTO_GUARDA_LISTA
        {
            get
            {
                // The role MID_PRODUTO1 differs from the MID_PRODUTO role used by PRODUTO_GUARDA.
                // Swapping the two would navigate the self-relationship in the wrong direction.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO1", value);
                }
            }
        }
    
        /// <summary>
        /// MID_PRODUTO_UF rows related through XFK_MID_PRODUTO_UF_1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_UF_1", "MID_PRODUTO_UF")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PRODUTO_UF> MPRODUTO_UF_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PRODUTO_UF>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO_UF");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PRODUTO_UF>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO_UF", value);
                }
            }
        }
    
        /// <summary>
        /// MID_PROCESSO_PRODUTO rows related through XFK_MID_PROCESSO_PRODUTO_1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_PRODUTO_1", "MID_PROCESSO_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_PRODUTO> MPROCESSO_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PROCESSO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PROCESSO_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_STATUS_SEFAZ_PRODUTO rows related through XFK_MID_STATUS_SEFAZ_PRODUTO_1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_STATUS_SEFAZ_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_STATUS_SEFAZ_PRODUTO> MSTATUS_SEFAZ_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_STATUS_SEFAZ_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_STATUS_SEFAZ_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_STATUS_SEFAZ_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_STATUS_SEFAZ_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_LOG rows related through XFK_MID_LOG_5. Like every collection here, it can grow
        /// large, and enumerating it only covers what has been loaded into the context.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_LOG_5", "MID_LOG")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_LOG> MLOG_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_LOG>("BeltaroMID6601EDM.XFK_MID_LOG_5", "MID_LOG", value);
                }
            }
        }
    
        /// <summary>
        /// MID_CLIENT_PRODUTO rows related through XFK_MID_CLIENT_PRODUTO_1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CLIENT_PRODUTO_1", "MID_CLIENT_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CLIENT_PRODUTO> MCLIENT_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CLIENT_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_CLIENT_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CLIENT_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CLIENT_PRODUTO_1", "MID_CLIENT_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_PROCESSO_SERVIDOR rows related through XFK_MID_PROCESSO_SERVIDOR_2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_2", "MID_PROCESSO_SERVIDOR")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDOR_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }
    
        /// <summary>
        /// MID_SERVICO rows related through XFK_MID_SERVICO_2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_SERVICO_2", "MID_SERVICO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_SERVICO> MSERVICO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_SERVICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_SERVICO>("BeltaroMID6601EDM.XFK_MID_SERVICO_2", "MID_SERVICO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_NOTA_LOTE rows related through XFK_MID_NOTA_LOTE_3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_3", "MID_NOTA_LOTE")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_LOTE> MNOTA_LOTE_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_NOTA_LOTE");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_3", "MID_NOTA_LOTE", value);
                }
            }
        }
    
        /// <summary>
        /// MID_CADASTRO_PRODUTO rows related through XFK_MID_CADASTRO_PRODUTO_2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_CADASTRO_PRODUTO_2", "MID_CADASTRO_PRODUTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_CADASTRO_PRODUTO> MCADASTRO_PRODUTO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_CADASTRO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_CADASTRO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_CADASTRO_PRODUTO_2", "MID_CADASTRO_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_NOTA_LOTE_MOV rows related through XFK_MID_NOTA_LOTE_MOV_2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_LOTE_MOV_2", "MID_NOTA_LOTE_MOV")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_LOTE_MOV> MNOTA_LOTE_MOV_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_NOTA_LOTE_MOV");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_LOTE_MOV>("BeltaroMID6601EDM.XFK_MID_NOTA_LOTE_MOV_2", "MID_NOTA_LOTE_MOV", value);
                }
            }
        }
    
        /// <summary>
        /// MID_NOTA_FILA rows related through XFK_MID_NOTA_FILA_1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_FILA_1", "MID_NOTA_FILA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA_FILA> MNOTA_FILA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_NOTA_FILA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA_FILA>("BeltaroMID6601EDM.XFK_MID_NOTA_FILA_1", "MID_NOTA_FILA", value);
                }
            }
        }
    
        /// <summary>
        /// MID_NOTA rows related through XFK_MID_NOTA_3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_NOTA_3", "MID_NOTA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_NOTA> MNOTA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_NOTA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_NOTA>("BeltaroMID6601EDM.XFK_MID_NOTA_3", "MID_NOTA", value);
                }
            }
        }
    
        /// <summary>
        /// A single related product on the MID_PRODUTO end of XFK_MID_PRODUTO_1, the same
        /// relationship whose other end is PRODUTO_GUARDA_LISTA. It shares its relationship and
        /// role strings with PRODUTO_GUARDAReference below, so both properties read one and the
        /// same EntityReference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_1", "MID_PRODUTO")]
        public MID_PRODUTO PRODUTO_GUARDA
        {
            get
            {
                // Returns the reference's Value, which is null both when no related product exists
                // and when it has not been loaded. Callers that must tell these apart can check or
                // load PRODUTO_GUARDAReference first.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO").Value;
            }
            // Unlike the collection setters, null is passed through: assigning null removes the
            // link. Assigning a product also places this entity in that product's
            // PRODUTO_GUARDA_LISTA.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO").Value = value;
            }
        }
    
        /// <summary>
        /// Exposes the EntityReference wrapper behind PRODUTO_GUARDA, through which callers can
        /// Load the related product or inspect IsLoaded. Browsable(false) keeps it out of designer
        /// property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> PRODUTO_GUARDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO");
            }
            set
            {
                // A null reference object is ignored. A non-null one is bound with
                // InitializeRelatedReference, which is how a deserialized reference is attached to
                // this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_1", "MID_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// MID_TOKEN rows related through XFK_MID_TOKEN. The property shares its name with its
        /// element type; inside the accessors, MID_TOKEN as a generic argument still resolves to
        /// the type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_TOKEN", "MID_TOKEN")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_TOKEN> MID_TOKEN
        {
            get
            {
                // Like the other collections, this returns the manager's tracked collection,
                // created on first request.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_TOKEN");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_TOKEN>("BeltaroMID6601EDM.XFK_MID_TOKEN", "MID_TOKEN", value);
                }
            }
        }
    
        /// <summary>
        /// MID_PARAM rows related through XFK_MID_PARAM_PRODUTO. As with MID_TOKEN, the property
        /// and its element type share one name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PARAM_PRODUTO", "MID_PARAM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PARAM> MID_PARAM
        {
            get
            {
                // Here the relationship name XFK_MID_PARAM_PRODUTO differs from the role name
                // MID_PARAM. Both strings must stay as the model defines them for the lookup to
                // succeed.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PARAM>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PARAM");
            }
            set
            {
                // A null assignment is ignored here as well, so there is no way to clear the
                // collection through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PARAM>("BeltaroMID6601EDM.XFK_MID_PARAM_PRODUTO", "MID_PARAM", value);
                }
            }
        }

        #endregion
    }
}
