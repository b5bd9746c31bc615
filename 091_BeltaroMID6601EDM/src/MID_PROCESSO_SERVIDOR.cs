/*
 * Defines an Entity Framework entity for one MID_PROCESSO_SERVIDOR row, holding its scalar
 * columns, its key and navigation properties to related entities. A new instance is built with
 * CreateMID_PROCESSO_SERVIDOR, which fills the non-nullable columns through the ordinary setters.
 * Every scalar setter runs the same sequence (the key setter only when the value differs): a
 * partial Changing hook, ReportPropertyChanging, assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. Navigation
 * properties keep no fields of their own; each getter and setter asks the RelationshipManager for
 * the EntityReference or EntityCollection named by a relationship and role. Each single-valued
 * relationship has two properties: one for the related entity and one for its EntityReference.
 */
namespace Beltaro.MID6601.EDM
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_SERVIDOR")]
    [global::System.Serializable()]
    public partial class MID_PROCESSO_SERVIDOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds an entity with every non-nullable column set, going through the public setters so
        /// the same validation and change notifications apply as for later edits. INTERVALO_PROC,
        /// ID_PRODUTO_FK and ID_URL are not parameters and stay null, and no related entity is
        /// attached. A null dESCR_PROCESSO_SERVIDOR fails inside the DESCR_PROCESSO_SERVIDOR
        /// setter, because SetValidValue there is told the column is not nullable. The instance is
        /// not attached to any context; it has to be added to one before it is tracked or saved.
        /// </summary>
        public static MID_PROCESSO_SERVIDOR CreateMID_PROCESSO_SERVIDOR(string dESCR_PROCESSO_SERVIDOR, bool iNATIVO, bool iNDICA_PROCESSO_PARADO, int iD_SERVIDOR_FK, int iD_PROCESSO_FK, int iD_PROCESSO_SERVIDOR)
        {
            MID_PROCESSO_SERVIDOR mID_PROCESSO_SERVIDOR = new MID_PROCESSO_SERVIDOR();
            mID_PROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR = dESCR_PROCESSO_SERVIDOR;
            mID_PROCESSO_SERVIDOR.INATIVO = iNATIVO;
            mID_PROCESSO_SERVIDOR.INDICA_PROCESSO_PARADO = iNDICA_PROCESSO_PARADO;
            mID_PROCESSO_SERVIDOR.ID_SERVIDOR_FK = iD_SERVIDOR_FK;
            mID_PROCESSO_SERVIDOR.ID_PROCESSO_FK = iD_PROCESSO_FK;
            // The key setter only acts when the value differs from the current field, which starts
            // at 0. CreateMID_PROCESSO_SERVIDOR("a", false, false, 3, 7, 0) therefore skips the
            // key setter body entirely and raises no key notifications, while a key of 5 runs the
            // full Changing/Changed sequence.
            mID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR = iD_PROCESSO_SERVIDOR;
            return mID_PROCESSO_SERVIDOR;
        }
        /// <summary>
        /// Nullable integer column, left null by the factory; null is a valid stored value here, so
        /// SetValidValue passes it through unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> INTERVALO_PROC
        {
            get
            {
                return this._INTERVALO_PROC;
            }
            set
            {
                // The partial Changing hook runs first, so an implementation can inspect or reject
                // the incoming value by throwing before the change tracker hears about anything.
                this.OnINTERVALO_PROCChanging(value);
                // Must come before the field is written: the entity's change tracking records the
                // current value as the original at this point, and reporting after the assignment
                // would record the new value instead.
                this.ReportPropertyChanging("INTERVALO_PROC");
                this._INTERVALO_PROC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INTERVALO_PROC");
                // Raised only after the field holds the new value, so tracking and PropertyChanged
                // listeners read the updated value.
                this.ReportPropertyChanged("INTERVALO_PROC");
                this.OnINTERVALO_PROCChanged();
            }
        }
        /// <summary>
        /// Backing field read directly by the getter; writing it without going through the setter
        /// would skip change tracking, so the change would not be persisted by SaveChanges.
        /// </summary>
        private global::System.Nullable<int> _INTERVALO_PROC;
        /// <summary>
        /// These partial method pairs are extension points; when no part of the class implements
        /// them, they and their calls are removed, so they cost nothing.
        /// </summary>
        partial void OnINTERVALO_PROCChanging(global::System.Nullable<int> value);
        partial void OnINTERVALO_PROCChanged();
        /// <summary>
        /// Required text column; the factory takes it as its first argument because it cannot be
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string DESCR_PROCESSO_SERVIDOR
        {
            get
            {
                return this._DESCR_PROCESSO_SERVIDOR;
            }
            set
            {
                this.OnDESCR_PROCESSO_SERVIDORChanging(value);
                this.ReportPropertyChanging("DESCR_PROCESSO_SERVIDOR");
                // The false argument marks the string as non-nullable, so SetValidValue throws on
                // null instead of storing it; an empty string is still accepted.
                this._DESCR_PROCESSO_SERVIDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESCR_PROCESSO_SERVIDOR");
                this.ReportPropertyChanged("DESCR_PROCESSO_SERVIDOR");
                this.OnDESCR_PROCESSO_SERVIDORChanged();
            }
        }
        private string _DESCR_PROCESSO_SERVIDOR;
        partial void OnDESCR_PROCESSO_SERVIDORChanging(string value);
        partial void OnDESCR_PROCESSO_SERVIDORChanged();
        /// <summary>
        /// Non-nullable flag column; a bool cannot be null, so SetValidValue has nothing to reject
        /// and the default before the factory runs is false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.OnINATIVOChanging(value);
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
                this.OnINATIVOChanged();
            }
        }
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
        /// <summary>
        /// Second required flag column, set by the factory alongside INATIVO.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool INDICA_PROCESSO_PARADO
        {
            get
            {
                return this._INDICA_PROCESSO_PARADO;
            }
            set
            {
                this.OnINDICA_PROCESSO_PARADOChanging(value);
                this.ReportPropertyChanging("INDICA_PROCESSO_PARADO");
                this._INDICA_PROCESSO_PARADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_PROCESSO_PARADO");
                this.ReportPropertyChanged("INDICA_PROCESSO_PARADO");
                this.OnINDICA_PROCESSO_PARADOChanged();
            }
        }
        private bool _INDICA_PROCESSO_PARADO;
        partial void OnINDICA_PROCESSO_PARADOChanging(bool value);
        partial void OnINDICA_PROCESSO_PARADOChanged();
        /// <summary>
        /// Optional foreign key column for the product link; being nullable matches MPRODUTO, which
        /// may have no related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_PRODUTO_FK
        {
            get
            {
                return this._ID_PRODUTO_FK;
            }
            set
            {
                this.OnID_PRODUTO_FKChanging(value);
                this.ReportPropertyChanging("ID_PRODUTO_FK");
                // Nullable<int> goes through the value-type overload of SetValidValue, which takes
                // no nullability argument, so null is simply stored.
                this._ID_PRODUTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                this.ReportPropertyChanged("ID_PRODUTO_FK");
                this.OnID_PRODUTO_FKChanged();
            }
        }
        private global::System.Nullable<int> _ID_PRODUTO_FK;
        partial void OnID_PRODUTO_FKChanging(global::System.Nullable<int> value);
        partial void OnID_PRODUTO_FKChanged();
        /// <summary>
        /// Required foreign key column for the server link, paired with the MSERVIDOR navigation
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_SERVIDOR_FK
        {
            get
            {
                return this._ID_SERVIDOR_FK;
            }
            set
            {
                this.OnID_SERVIDOR_FKChanging(value);
                this.ReportPropertyChanging("ID_SERVIDOR_FK");
                this._ID_SERVIDOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_SERVIDOR_FK");
                this.ReportPropertyChanged("ID_SERVIDOR_FK");
                this.OnID_SERVIDOR_FKChanged();
            }
        }
        private int _ID_SERVIDOR_FK;
        partial void OnID_SERVIDOR_FKChanging(int value);
        partial void OnID_SERVIDOR_FKChanged();
        /// <summary>
        /// Required foreign key column for the process link, paired with the MPROCESSO navigation
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ID_PROCESSO_FK
        {
            get
            {
                return this._ID_PROCESSO_FK;
            }
            set
            {
                this.OnID_PROCESSO_FKChanging(value);
                this.ReportPropertyChanging("ID_PROCESSO_FK");
                this._ID_PROCESSO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PROCESSO_FK");
                this.ReportPropertyChanged("ID_PROCESSO_FK");
                this.OnID_PROCESSO_FKChanged();
            }
        }
        private int _ID_PROCESSO_FK;
        partial void OnID_PROCESSO_FKChanging(int value);
        partial void OnID_PROCESSO_FKChanged();
        /// <summary>
        /// Entity key of this row (EntityKeyProperty=true); it identifies the entity inside the
        /// context and in the database.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PROCESSO_SERVIDOR
        {
            get
            {
                return this._ID_PROCESSO_SERVIDOR;
            }
            set
            {
                // Skipping equal values means reassigning the same key is a no-op with no
                // notifications. Once the entity is tracked, reporting a change to a key property
                // is refused by Entity Framework, so real key changes belong before the entity is
                // attached.
                if (this._ID_PROCESSO_SERVIDOR != value)
                {
                    this.OnID_PROCESSO_SERVIDORChanging(value);
                    this.ReportPropertyChanging("ID_PROCESSO_SERVIDOR");
                    this._ID_PROCESSO_SERVIDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PROCESSO_SERVIDOR");
                    this.ReportPropertyChanged("ID_PROCESSO_SERVIDOR");
                    this.OnID_PROCESSO_SERVIDORChanged();
                }
            }
        }
        private int _ID_PROCESSO_SERVIDOR;
        partial void OnID_PROCESSO_SERVIDORChanging(int value);
        partial void OnID_PROCESSO_SERVIDORChanged();
        /// <summary>
        /// Optional link column typed as a nullable short rather than int; values assigned from int
        /// code need an explicit cast and must fit the short range (-32768 to 32767).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<short> ID_URL
        {
            get
            {
                return this._ID_URL;
            }
            set
            {
                this.OnID_URLChanging(value);
                this.ReportPropertyChanging("ID_URL");
                this._ID_URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_URL");
                this.ReportPropertyChanged("ID_URL");
                this.OnID_URLChanged();
            }
        }
        private global::System.Nullable<short> _ID_URL;
        partial void OnID_URLChanging(global::System.Nullable<short> value);
        partial void OnID_URLChanged();
        /// <summary>
        /// Collection of related MID_PROCESSO_SERVIDOR_AGENDA rows. It is serialized by
        /// DataContract, but XmlIgnore and SoapIgnore leave it out of XML and SOAP serialization,
        /// which keeps those serializers away from the related object graph.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR_AGENDA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_AGENDA> MPROCESSO_SERVIDOR_AGENDA_LISTA
        {
            get
            {
                // Returns the collection the relationship manager keeps for this relationship and
                // role; the same live collection is used for adding, removing and loading related
                // rows.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_AGENDA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR_AGENDA");
            }
            set
            {
                // A null value is ignored, leaving the existing collection in place; a non-null
                // one is handed to InitializeRelatedCollection, the path serializers use to
                // restore a deserialized collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_AGENDA>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_AGENDA_1", "MID_PROCESSO_SERVIDOR_AGENDA", value);
                }
            }
        }
        /// <summary>
        /// Collection of related MID_PROCESSO_SERVIDOR_CADASTRO rows; its getter and setter follow
        /// the same pattern as MPROCESSO_SERVIDOR_AGENDA_LISTA, with a different relationship name.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR_CADASTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_CADASTRO> MPROCESSO_SERVIDOR_CADASTRO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_CADASTRO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_CADASTRO_1", "MID_PROCESSO_SERVIDOR_CADASTRO", value);
                }
            }
        }
        /// <summary>
        /// Collection of related MID_PROCESSO_SERVIDOR_LOG rows, exposed the same way as the other
        /// collections.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR_LOG")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_LOG> MPROCESSO_SERVIDOR_LOG_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_LOG>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_LOG>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_LOG_1", "MID_PROCESSO_SERVIDOR_LOG", value);
                }
            }
        }
        /// <summary>
        /// The related MID_SERVIDOR entity. The scalar ID_SERVIDOR_FK and this property both
        /// describe the same link, so code that sets one should check that the other agrees.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_1", "MID_SERVIDOR")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_SERVIDOR MSERVIDOR
        {
            get
            {
                // Reads Value from the EntityReference. The result is null when no related entity
                // has been loaded into or attached to the reference, even though ID_SERVIDOR_FK is
                // never null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_SERVIDOR").Value;
            }
            // Assigning Value replaces the related entity in the relationship manager; assigning
            // null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_SERVIDOR").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or read the related key;
        /// Browsable(false) hides it from designer property grids while DataMember keeps it in
        /// DataContract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_SERVIDOR> MSERVIDORReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_SERVIDOR");
            }
            set
            {
                // As with the collections, null is ignored and a non-null reference goes through
                // InitializeRelatedReference, the path serializers use to restore it.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MID_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_1", "MID_SERVIDOR", value);
                }
            }
        }
        /// <summary>
        /// The optional related MID_PRODUTO entity, matching the nullable ID_PRODUTO_FK; a null
        /// result is normal when no product is linked.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_2", "MID_PRODUTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PRODUTO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for MPRODUTO, with the same hiding and null handling as
        /// MSERVIDORReference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_2", "MID_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// The related MID_PROCESSO entity, paired with the required ID_PROCESSO_FK column.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_PROCESSO MPROCESSO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for MPROCESSO; calling Load on it fetches the related process when the
        /// entity is attached to a context.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PROCESSO> MPROCESSOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO", value);
                }
            }
        }
        /// <summary>
        /// Collection of related MID_PROCESSO_SERVIDOR_ESTADO rows; the property has the same name
        /// as its element type, which C# allows, so inside this class the plain name refers to this
        /// property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR_ESTADO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_ESTADO> MID_PROCESSO_SERVIDOR_ESTADO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_ESTADO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR_ESTADO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_ESTADO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_4", "MID_PROCESSO_SERVIDOR_ESTADO", value);
                }
            }
        }
        /// <summary>
        /// Collection of related MID_PROCESSO_SERVIDOR_GPCON rows, following the same get and
        /// null-ignoring set pattern as the other collections.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR_GPCON")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<MID_PROCESSO_SERVIDOR_GPCON> MID_PROCESSO_SERVIDOR_GPCON
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR_GPCON>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR_GPCON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR_GPCON>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_GPCON_2", "MID_PROCESSO_SERVIDOR_GPCON", value);
                }
            }
        }
        /// <summary>
        /// The optional related MID_URL entity, matching the nullable short ID_URL; the property
        /// again shares its name with its type.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XPK_MID_PROCESSO_SERVIDOR_4", "MID_URL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_URL MID_URL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_URL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_URL").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for MID_URL, hidden from property grids and kept in DataContract
        /// serialization like the other reference properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_URL> MID_URLReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<MID_URL>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_URL");
            }
            set
            {
                // A null value leaves the current reference untouched rather than clearing it; to
                // remove the link, set MID_URL to null instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<MID_URL>("BeltaroMID6601EDM.XPK_MID_PROCESSO_SERVIDOR_4", "MID_URL", value);
                }
            }
        }
    }
}
