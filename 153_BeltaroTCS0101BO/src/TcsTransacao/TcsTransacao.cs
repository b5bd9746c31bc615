/*
 * Holds one transaction record for a domain service: scalar properties stored in the TCS_TRANSACAO
 * table, two child collections (menu children and dependents) that travel with it as a
 * composition, and per-field visual state rules for the UI. Property setters validate the new
 * value and raise change notifications. DescObjeto and ClasseNomeObjeto are filled lazily from
 * UidObjeto through Utils and cached in their backing fields. On the server, FillDetails loads the
 * children by UidTransacao, AdjustHierarchyForSaving links child change-set entries that arrived
 * without a parent link, and CreateMetaDataMaps pairs properties with columns. OnAfterAdd must run
 * on a new record to give it its Guid key.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;
using EDM = Beltaro.TCS0101.EDM;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.EntityClient;
using Beltaro.TCS0101.BO.Domains;


namespace Beltaro.TCS0101.BO.TcsTransacao
{
    /// <summary xmlns="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.EDM">
    /// TCS_TRANSACAO: Entity associated with EDM Entity <see cref="TCS_TRANSACAO" />
    /// </summary>
    [FunctionalPointAttribute(ClassDescription = @" ", DisplayName = "Transações", SizeGridConfigurations = @"", ReplicationKey = @"", CompositionHierarchy = @"TcsTransacao,TcsTransacao.TcsTransacaoMenuChild,TcsTransacao.TcsTransacaoDependente", IsOlap = false, IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, LoadDetailsOnDemand = true, Entities = @"TCS_TRANSACAO:UidTransacao", TemporaryKeyName = @"UidTransacao", ReadOnly = false, SubQueryInfo = @"", EdmEntityName = @"TCS_TRANSACAO", EdmParentEntityName = @"", IsIQueryable = true)]
    [DataContractAttribute(Name = @"TcsTransacao", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = @"TCS_TRANSACAO.UID_TRANSACAO", EdmName = @"Beltaro.TCS0101.EDM.TCS0101", IsUpdatable = true)]
    [Serializable()]
    public class TcsTransacao : Entity
    {
        /// <summary>
        /// Backing store for ClasseNome. In the code shown it is written only by the setter below,
        /// so assigning the property, not this field, is what triggers validation and
        /// notifications.
        /// </summary>
        private String _ClasseNome;
        /// <summary>
        /// Required text of at most 40 characters; the string-length attribute and the "40:0"
        /// precision agree. It is stored in CLASSE_NOME, as mapped in CreateMetaDataMaps.
        /// XmlAttribute serializes it as an XML attribute, and RoundtripOriginal sends its original
        /// value back with updates so changes can be tracked.
        /// </summary>
        [FunctionalPointAttribute(Precision = @"40:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.CLASSE_NOME")]
        [DisplayAttribute(Name = @"Formulário", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.CLASSE_NOME")]
        [XmlAttribute]
        [DataMemberAttribute(IsRequired = true, Name = "ClasseNome", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        [EditableAttribute(true)]
        public string ClasseNome
        {
            get
            {
                return this._ClasseNome;
            }
            set
            {
                // Strings compare by value with !=, so assigning equal text held in a different
                // string instance does nothing: no validation and neither event. Going from null
                // to null is also skipped, while null to an empty string counts as a change.
                if ((this._ClasseNome != value))
                {
                    // The incoming value is validated first. The Changing notification, the store
                    // and the Changed notification follow in that order, so Changing listeners
                    // still see the old field value.
                    this.ValidateProperty("ClasseNome", value);
                    this.RaiseDataMemberChanging("ClasseNome");
                    this._ClasseNome = value;
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        private String _CodTransacao;
        /// <summary>
        /// Transaction code, required, up to 10 characters, stored in COD_TRANSACAO. It is the
        /// second field of the generated form (Order 2) and uses the same setter pattern as
        /// ClasseNome.
        /// </summary>
        [FunctionalPointAttribute(Precision = @"10:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.COD_TRANSACAO")]
        [DisplayAttribute(Name = @"Código", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.COD_TRANSACAO")]
        [DataMemberAttribute(IsRequired = true, Name = "CodTransacao", EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public string CodTransacao
        {
            get
            {
                return this._CodTransacao;
            }
            set
            {
                // Same guard as ClasseNome: an identical value skips validation and both
                // notifications.
                if ((this._CodTransacao != value))
                {
                    this.ValidateProperty("CodTransacao", value);
                    this.RaiseDataMemberChanging("CodTransacao");
                    this._CodTransacao = value;
                    this.RaiseDataMemberChanged("CodTransacao");
                }
            }
        }
        
        private String _DescTransacao;
        /// <summary>
        /// Description, required, up to 60 characters, stored in DESC_TRANSACAO. It is shown third
        /// (Order 3) as a TextBox.
        /// </summary>
        [FunctionalPointAttribute(Precision = @"60:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.DESC_TRANSACAO")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.DESC_TRANSACAO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [DisplayAttribute(Name = @"Descrição", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMemberAttribute(IsRequired = true, Name = "DescTransacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        public string DescTransacao
        {
            get
            {
                return this._DescTransacao;
            }
            set
            {
                if ((this._DescTransacao != value))
                {
                    // Validation, Changing, store, Changed: the same order as every scalar setter
                    // in this class.
                    this.ValidateProperty("DescTransacao", value);
                    this.RaiseDataMemberChanging("DescTransacao");
                    this._DescTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// Flag stored in INATIVO and shown as a CheckBox. Because it is a value type it always
        /// holds a value, false by default, so the required rule never sees null here.
        /// </summary>
        private Boolean _Inativo;
        [FunctionalPointAttribute(Precision = @"0:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"CheckBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.INATIVO")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.INATIVO")]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public Boolean Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Assigning the current bool does nothing. Only a real flip validates and
                // notifies.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Transaction type stored as a byte in LX_TIPO_TRANSACAO and shown as a ComboBox tied to
        /// the TipoTransacao domain; GetLxTipoTransacaoValues supplies its entries. It is the only
        /// required rule in this class declared with ForceAlways true. A new instance starts at 0
        /// until a type is chosen.
        /// </summary>
        private Byte _LxTipoTransacao;
        [FunctionalPointAttribute(Precision = @"3:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"TipoTransacao", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"ComboBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.LX_TIPO_TRANSACAO")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.LX_TIPO_TRANSACAO")]
        [XmlAttribute]
        [DataMemberAttribute(IsRequired = true, Name = "LxTipoTransacao", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = @"", Order = 5, ResourceType = null, GroupName = @"", Name = @"Tipo Transação")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [EditableAttribute(true)]
        public byte LxTipoTransacao
        {
            get
            {
                return this._LxTipoTransacao;
            }
            set
            {
                // Byte comparison: re-selecting the current type raises no events.
                if ((this._LxTipoTransacao != value))
                {
                    this.ValidateProperty("LxTipoTransacao", value);
                    this.RaiseDataMemberChanging("LxTipoTransacao");
                    this._LxTipoTransacao = value;
                    this.RaiseDataMemberChanged("LxTipoTransacao");
                }
            }
        }
        
        /// <summary>
        /// Guid of the object chosen through the LookUpTcsObjetoTransacao lookup, stored in
        /// UID_OBJETO. It is hidden from the generated form (AutoGenerateField false), and the user
        /// sees DescObjeto instead. GetDescObjeto and GetClasseNomeObjeto use this Guid to fetch
        /// display text when their caches are empty.
        /// </summary>
        private Guid _UidObjeto;
        [FunctionalPointAttribute(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.UID_OBJETO")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"Guid#UidObjeto#true#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = "TCS_TRANSACAO.UID_OBJETO")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMemberAttribute(IsRequired = true, Name = "UidObjeto", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false, Description = @"", Order = 6, ResourceType = null, GroupName = @"", Name = @"Uid Objeto")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public Guid UidObjeto
        {
            get
            {
                return this._UidObjeto;
            }
            set
            {
                // Only the Guid is replaced here. The cached _DescObjeto and _ClasseNomeObjeto are
                // left as they are and are refilled by Values only while _DescObjeto is empty.
                if ((this._UidObjeto != value))
                {
                    this.ValidateProperty("UidObjeto", value);
                    this.RaiseDataMemberChanging("UidObjeto");
                    this._UidObjeto = value;
                    this.RaiseDataMemberChanged("UidObjeto");
                }
            }
        }
        
        /// <summary>
        /// Primary key: KeyAttribute here and IsKey true in CreateMetaDataMaps, stored in
        /// UID_TRANSACAO. IsAutomaticSequency is true, and OnAfterAdd fills it with Guid.NewGuid().
        /// Unless it is assigned elsewhere, a new record keeps an empty key until that call.
        /// FillDetails and AdjustHierarchyForSaving filter and link children by this same value.
        /// </summary>
        private Guid _UidTransacao;
        [DataMemberAttribute(IsRequired = true, Name = "UidTransacao", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false, Description = @"", Order = 1, ResourceType = null, GroupName = @"", Name = @"Uid Transacao")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]
        [XmlAttribute()]
        [FunctionalPointAttribute(Precision = @"12:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"true", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"false", FilterDataKey = @"TCS_TRANSACAO.UID_TRANSACAO")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"", EdmKey = "TCS_TRANSACAO.UID_TRANSACAO")]
        [EditableAttribute(true)]
        public Guid UidTransacao
        {
            get
            {
                return this._UidTransacao;
            }
            set
            {
                // Changing the key here does not touch the children already loaded, whose own
                // UidTransacao values stay as they were.
                if ((this._UidTransacao != value))
                {
                    this.ValidateProperty("UidTransacao", value);
                    this.RaiseDataMemberChanging("UidTransacao");
                    this._UidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        /// <summary>
        /// Temporary key exposed under the data member name "EntityKeyLocalRelation". The class
        /// attribute names UidTransacao as its TemporaryKeyName. It has no validation and raises no
        /// change notification.
        /// </summary>
        private Guid _TemporaryUidTransacao;
        [DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false, Description = @"Temporary Key", Order = 1, ResourceType = null, GroupName = @"", Name = @"Uid Transacao (Tmp)")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        public Guid TemporaryUidTransacao
        {
            get
            {
                // Lazily adopts the real key: while this value counts as empty by IsNullOrEmpty,
                // each read copies _UidTransacao into it. Example: before OnAfterAdd both are
                // empty and stay empty. Once OnAfterAdd sets key K, the next read stores and
                // returns K. After that the field is non-empty, so later changes to UidTransacao
                // no longer reach it.
                if (this._TemporaryUidTransacao.IsNullOrEmpty())
                    this._TemporaryUidTransacao = this._UidTransacao;
                
                return this._TemporaryUidTransacao;
            }
            set
            {
                // A value set here sticks. Once it is non-empty, the getter stops following
                // UidTransacao.
                if (this._TemporaryUidTransacao != value)
                    this._TemporaryUidTransacao = value;
            }
        }
        
        /// <summary>
        /// Cache for the display text of the selected object, shown as the lookup box labelled
        /// "Classe BO" at Order 0. CreateMetaDataMaps adds no map for it and ExcludedAsFilter is
        /// true, so it is not written to a TCS_TRANSACAO column through those maps. Its value comes
        /// from a lookup selection or from Values.
        /// </summary>
        private string _DescObjeto;
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"string#DescObjeto#false#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = @"""""")]
        [DataMemberAttribute(IsRequired = true, Name = "DescObjeto", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = @"", Order = 0, ResourceType = null, GroupName = @"", Name = @"Classe BO")]
        [XmlAttribute]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [FunctionalPointAttribute(Precision = @"60:0", IsEditable = @"true", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"LookUpTextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"true", FilterDataKey = @"''")]
        [EditableAttribute(true)]
        public string DescObjeto
        {
            get
            {
                // Reads go through GetDescObjeto, which returns the cache unless the cache is
                // empty while UidObjeto is set. In that case Values loads both cached texts from
                // Utils. A plain read can therefore write _DescObjeto and _ClasseNomeObjeto as a
                // side effect, and it raises no change event when it does.
                if (this._DescObjeto != GetDescObjeto())
                    this._DescObjeto = GetDescObjeto();
                
                return this._DescObjeto;
            }
            set
            {
                // A value set from the lookup replaces the cache directly. Once it is non-empty,
                // reads return it as is and Utils is not consulted.
                if ((this._DescObjeto != value))
                {
                    this.ValidateProperty("DescObjeto", value);
                    this.RaiseDataMemberChanging("DescObjeto");
                    this._DescObjeto = value;
                    this.RaiseDataMemberChanged("DescObjeto");
                }
            }
        }
        
        /// <summary>
        /// Cached class name of the selected object. Like DescObjeto, it is filled either by the
        /// lookup (its LookUpInfo names ClasseNome and LookUpTcsObjetoTransacao) or by Values. It
        /// is hidden from the generated form and has no column map in CreateMetaDataMaps.
        /// </summary>
        private string _ClasseNomeObjeto;
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = @"string#ClasseNome#false#::LookUpTcsObjetoTransacao##false#true###Beltaro.TCS0101.BO.TcsTransacao#IQueryable", EdmKey = @"""""")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMemberAttribute(IsRequired = true, Name = "ClasseNomeObjeto", EmitDefaultValue = true)]
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField = false, Description = @"", Order = 0, ResourceType = null, GroupName = @"", Name = @"")]
        [RoundtripOriginal()]
        [FunctionalPointAttribute(Precision = @"0", IsEditable = @"false", CustomMediaTable = @"", IsAutomaticSequency = @"false", IsNull = @"false", DomainName = @"", KpiName = @"", KpiRelatedAttribute = @"", DefaultValue = @"", DataFormatString = @"", OrderByOrientation = @"Ascending", OrderBySequence = @"-1", AggregationFunction = @"None", ObjectClass = @"TextBox", ConnectedField = @"", Mask = @"", MaskType = @"", ExcludedAsFilter = @"true", FilterDataKey = @"''")]
        [EditableAttribute(true)]
        public string ClasseNomeObjeto
        {
            get
            {
                // Same read path as DescObjeto, through GetClasseNomeObjeto and Values(1), with
                // the same write-on-read side effect.
                if (this._ClasseNomeObjeto != GetClasseNomeObjeto())
                    this._ClasseNomeObjeto = GetClasseNomeObjeto();
                
                return this._ClasseNomeObjeto;
            }
            set
            {
                if ((this._ClasseNomeObjeto != value))
                {
                    // A direct set validates and notifies, unlike the cache fill in Values, which
                    // writes the field silently.
                    this.ValidateProperty("ClasseNomeObjeto", value);
                    this.RaiseDataMemberChanging("ClasseNomeObjeto");
                    this._ClasseNomeObjeto = value;
                    this.RaiseDataMemberChanged("ClasseNomeObjeto");
                }
            }
        }

        #region Extensibility Method Definitions
        
        /// <summary>
        /// Loads both child collections of this record on the server. Each query comes from the
        /// domain service with the same optional serialized search, is narrowed with Where to
        /// children whose UidTransacao equals this key, and is turned into an array. The lists are
        /// therefore snapshots that later queries do not change. Call it after UidTransacao holds
        /// the real key; with an empty key only children carrying an empty UidTransacao match.
        /// </summary>
        public virtual void FillDetails(TcsTransacaoDomainService context, string serializedEntitySearch = null)
        {
            // Assigning through the property raises PropertyChanged for each list, because ToArray
            // always yields a new array reference.
            this.TcsTransacaoMenuChildList = context.GetTcsTransacaoMenuChildByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidTransacao == this.UidTransacao).ToArray();
            this.TcsTransacaoDependenteList = context.GetTcsTransacaoDependenteByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidTransacao == this.UidTransacao).ToArray();
        }
        
        /// <summary>
        /// Composition collection of dependents, linked by UidTransacao on both ends of
        /// FK_TcsTransacao_TcsTransacaoDependente. Include sends the children with the parent, and
        /// Composition makes their changes part of this entity's change set. Callers never receive
        /// null here, because the getter substitutes an empty list.
        /// </summary>
        [XmlIgnore]
        [DataMemberAttribute(Name = "TcsTransacaoDependenteList", EmitDefaultValue = true)]
        [Composition]
        [Association("FK_TcsTransacao_TcsTransacaoDependente", "UidTransacao", "UidTransacao", IsForeignKey = false)]
        [Include]
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField = false)]
        [SoapIgnore]
        public IEnumerable<TcsTransacaoDependente> TcsTransacaoDependenteList {
			get {
				// Lazy creation lets AdjustHierarchyForSaving and other callers call Count() or
				// enumerate without null checks. The new List is stored, so later reads return
				// that same instance.
				if (this._TcsTransacaoDependenteList == null)
					this._TcsTransacaoDependenteList = new List<TcsTransacaoDependente>();
				
				return _TcsTransacaoDependenteList;
			}
			
			set {
				// Reference comparison only: swapping in another list with the same items still
				// raises PropertyChanged, while adding to the current list raises nothing.
				if (this._TcsTransacaoDependenteList != value) {
					this._TcsTransacaoDependenteList = value;
					this.RaisePropertyChanged("TcsTransacaoDependenteList");
				}
			}
		} 
		private IEnumerable<TcsTransacaoDependente> _TcsTransacaoDependenteList;
        
        /// <summary>
        /// Menu-child collection, linked through FK_TcsTransacao_TcsTransacaoMenuChild on
        /// UidTransacao. It is handled like TcsTransacaoDependenteList: included, part of the
        /// composition, and never null when read.
        /// </summary>
        [SoapIgnore]
        [Association("FK_TcsTransacao_TcsTransacaoMenuChild", "UidTransacao", "UidTransacao", IsForeignKey = false)]
        [DataMemberAttribute(Name = "TcsTransacaoMenuChildList", EmitDefaultValue = true)]
        [Include]
        [XmlIgnore]
        [XmlAttribute]
        [DisplayAttribute(AutoGenerateField = false)]
        [Composition]
        public IEnumerable<TcsTransacaoMenuChild> TcsTransacaoMenuChildList {
			get {
				// Same lazy empty-list rule as the dependent list.
				if (this._TcsTransacaoMenuChildList == null)
					this._TcsTransacaoMenuChildList = new List<TcsTransacaoMenuChild>();
				
				return _TcsTransacaoMenuChildList;
			}
			
			set {
				// Only a new reference raises PropertyChanged, as for the dependent list.
				if (this._TcsTransacaoMenuChildList != value) {
					this._TcsTransacaoMenuChildList = value;
					this.RaisePropertyChanged("TcsTransacaoMenuChildList");
				}
			}
		} 
		private IEnumerable<TcsTransacaoMenuChild> _TcsTransacaoMenuChildList;
        
        /// <summary>
        /// Links child entries of a change set to this parent before saving. For each child type it
        /// picks entries whose entity has no TcsTransacao reference, no current or original
        /// associations, and a UidTransacao equal to this key. It then wires them to this parent in
        /// memory and in the association index maps of both the child and parent entries. It acts
        /// only while this parent's list of that type is empty. Returns true if either child type
        /// was linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            bool adjusted = false;
             // ToList evaluates the filter once, so the loop below works on a fixed set even
             // though it gives each entry Associations, which would otherwise drop it from the
             // filter.
             List<ChangeSetEntry> childChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsTransacaoMenuChild &&
                                                                             ((TcsTransacaoMenuChild)e.Entity).TcsTransacao == null &&
                                                                             e.Associations == null &&
                                                                             e.OriginalAssociations == null &&
                                                                             ((TcsTransacaoMenuChild)e.Entity).UidTransacao == this.UidTransacao).ToList();
            
            // Both conditions matter. With no matching children in the change set there is nothing
            // to link, and a non-empty menu list means this parent already holds its children, so
            // they are left as they are.
            if ((childChanges.Count > 0) && (this.TcsTransacaoMenuChildList.Count() == 0))
            {
                // Load Children on Child Changes
                this.TcsTransacaoMenuChildList = childChanges.Select(e => (TcsTransacaoMenuChild)e.Entity).ToList();
                
                // Adjust the Relational Key on Child Changes
                List<int> associationKey = new List<int>();
                // Position of this parent's own entry in the change set. If that entry is not in
                // ChangeSetEntries, IndexOf returns -1, and -1 is what each child records.
                var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
                // Example: parent entry at index 0 and matching menu children at indexes 2 and 3.
                // Each child gets Associations {"TcsTransacao": [0]}, and the parent gets
                // "TcsTransacaoMenuChildList": [2, 3], so the link is described in both
                // directions.
                foreach (var item in childChanges)
                {
                    var childChange = item;
                    // Child indexes go into the parent's key list in childChanges order, the same
                    // order as the list assigned to TcsTransacaoMenuChildList above.
                    associationKey.Add(changeSet.ChangeSetEntries.IndexOf(childChange));
                    
                    ((TcsTransacaoMenuChild)childChange.Entity).TcsTransacao = this;
                    // A new dictionary replaces the null Associations the filter required, so
                    // nothing on the child entry is overwritten. The cast on the next line relies
                    // on this exact Dictionary type.
                    childChange.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childChange.Associations).Add(@"TcsTransacao", new int[] { entityIndex });
                }
                
                // The parent's Associations is reused when present. It must then be a
                // Dictionary<string, int[]> without a "TcsTransacaoMenuChildList" key, or the cast
                // or Dictionary.Add below throws.
                adjusted = true;
                
                // Perform the Set it on the Principal
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsTransacaoMenuChildList", associationKey.ToArray());
            }
             // Second pass for dependents, with the same filter. It runs whether or not the menu
             // pass linked anything, and may reuse the parent Associations dictionary the first
             // pass created.
             List<ChangeSetEntry> childChanges1 = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsTransacaoDependente &&
                                                                             ((TcsTransacaoDependente)e.Entity).TcsTransacao == null &&
                                                                             e.Associations == null &&
                                                                             e.OriginalAssociations == null &&
                                                                             ((TcsTransacaoDependente)e.Entity).UidTransacao == this.UidTransacao).ToList();
            
            // Dependents are linked only when some are in the change set and
            // TcsTransacaoDependenteList is still empty.
            if ((childChanges1.Count > 0) && (this.TcsTransacaoDependenteList.Count() == 0))
            {
                // Load Children on Child Changes
                this.TcsTransacaoDependenteList = childChanges1.Select(e => (TcsTransacaoDependente)e.Entity).ToList();
                
                // Adjust the Relational Key on Child Changes
                List<int> associationKey = new List<int>();
                // Recomputed because the first block's entityIndex is scoped to that block; the
                // value is the same.
                var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
                foreach (var item in childChanges1)
                {
                    var childChange = item;
                    // Parent key list for dependents, in childChanges1 order, stored under
                    // "TcsTransacaoDependenteList" below.
                    associationKey.Add(changeSet.ChangeSetEntries.IndexOf(childChange));
                    
                    ((TcsTransacaoDependente)childChange.Entity).TcsTransacao = this;
                    childChange.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)childChange.Associations).Add(@"TcsTransacao", new int[] { entityIndex });
                }
                
                // Either pass alone sets adjusted, so the result is true when menu children,
                // dependents or both were linked.
                adjusted = true;
                
                // Perform the Set it on the Principal
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                ((Dictionary<string, int[]>)entity.Associations).Add("TcsTransacaoDependenteList", associationKey.ToArray());
            }
            // False means the change set was left exactly as it came in.
            bool result = adjusted;
            return result;
        }

        #endregion

        /// <summary>
        /// Builds the property-to-column maps the data layer uses for this entity. It starts from
        /// the base list and finds or creates the entry for entity set "TCS0101.TCS_TRANSACAO" (EDM
        /// type TCS_TRANSACAO, CheckExistence false). It then appends one map per stored property.
        /// Seven properties are mapped; DescObjeto, ClasseNomeObjeto, TemporaryUidTransacao and the
        /// child lists get none.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // The set name searched for here must equal the one set on a new item and on every map
            // below. Otherwise the lookup finds nothing, and a second entry for the same table is
            // added.
            EdmEntityMetaData item = result.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_TRANSACAO").FirstOrDefault();
            
            if (item == null)
            {
                item = new EdmEntityMetaData
                {
                     CheckExistence = false,
                     EdmEntityType = typeof(TCS_TRANSACAO),
                     QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO"
                };
                // The new entry joins the list handed back to the caller, so the maps below land
                // in the returned result either way.
                result.Add(item);
            }
            
            // Each map pairs a Source property name of this class with a Target column. Both are
            // plain strings, so renaming a property or column needs the matching edit here. IsFK
            // is false in all seven maps.
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "Inativo",
                 Target = "INATIVO",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "UidObjeto",
                 Target = "UID_OBJETO",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            // Order of the maps does not follow the order of the properties in the class; each map
            // stands on its own name pair.
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "ClasseNome",
                 Target = "CLASSE_NOME",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "CodTransacao",
                 Target = "COD_TRANSACAO",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            // The only map with IsKey true, pairing UidTransacao with UID_TRANSACAO, and the only
            // one that sets TargetKeyName.
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "UidTransacao",
                 Target = "UID_TRANSACAO",
                 TargetKeyName = "",
                 IsKey = true,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "DescTransacao",
                 Target = "DESC_TRANSACAO",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            // LxTipoTransacao is mapped as its byte value; the TipoTransacao domain only supplies
            // the display list.
            item.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                 Source = "LxTipoTransacao",
                 Target = "LX_TIPO_TRANSACAO",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "TCS0101.TCS_TRANSACAO",
                 RelationPropertyName = "TCS_TRANSACAO"
            });
            // Returns the base list with this entity's entry filled in. Other entries of the list
            // are not touched here.
            return result;
        }
        
        /// <summary>
        /// Only forwards to the base handler; no property-specific reaction is added here.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Gives a newly added record its key. Going through the UidTransacao setter means the new
        /// Guid is validated and raises change notifications. If TemporaryUidTransacao was read
        /// after an earlier call, it keeps the first key even when this runs again.
        /// </summary>
        public void OnAfterAdd()
        {
            this.UidTransacao = System.Guid.NewGuid();
        }
        
        /// <summary>
        /// Runs no steps before deletion; the child collections are not touched here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Always null: no business context control is supplied by this entity.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl 
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Per-field visual state rules a UI can bind to. They are excluded from both data contract
        /// and XML serialization, so they stay with the local instance. They start null, and each
        /// setter raises PropertyChanged only when the reference changes.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ClasseNomeStateRule
        {
            get
            {
                return this._ClasseNomeStateRule;
            }
            set
            {
                if ((_ClasseNomeStateRule != value))
                {
                    _ClasseNomeStateRule = value;
                    this.RaisePropertyChanged("ClasseNomeStateRule");
                }
            }
        }
        private VisualStateRule _ClasseNomeStateRule;
		
        /// <summary>
        /// Rule for CodTransacao; same reference-change guard.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodTransacaoStateRule
        {
            get
            {
                return this._CodTransacaoStateRule;
            }
            set
            {
                if ((_CodTransacaoStateRule != value))
                {
                    _CodTransacaoStateRule = value;
                    this.RaisePropertyChanged("CodTransacaoStateRule");
                }
            }
        }
        private VisualStateRule _CodTransacaoStateRule;
        
        /// <summary>
        /// Rule for DescTransacao; same pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescTransacaoStateRule
        {
            get
            {
                return this._DescTransacaoStateRule;
            }
            set
            {
                if ((_DescTransacaoStateRule != value))
                {
                    _DescTransacaoStateRule = value;
                    this.RaisePropertyChanged("DescTransacaoStateRule");
                }
            }
        }
        private VisualStateRule _DescTransacaoStateRule;

        /// <summary>
        /// Rule for Inativo; same pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if ((_InativoStateRule != value))
                {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        private VisualStateRule _InativoStateRule;
        
        /// <summary>
        /// Rule for LxTipoTransacao; same pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoTransacaoStateRule
        {
            get
            {
                return this._LxTipoTransacaoStateRule;
            }
            set
            {
                if ((_LxTipoTransacaoStateRule != value))
                {
                    _LxTipoTransacaoStateRule = value;
                    this.RaisePropertyChanged("LxTipoTransacaoStateRule");
                }
            }
        }
        private VisualStateRule _LxTipoTransacaoStateRule;
		
        /// <summary>
        /// Supplies the combo box items for LxTipoTransacao from the TipoTransacao domain. The
        /// dictionary is returned as TipoTransacao.GetValues gives it, without filtering or caching
        /// here.
        /// </summary>
        public Dictionary<string, string> GetLxTipoTransacaoValues()
        {
            return TipoTransacao.GetValues();
        }
        
        /// <summary>
        /// Rule for UidObjeto; same pattern, even though the field itself is hidden from the
        /// generated form.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidObjetoStateRule
        {
            get
            {
                return this._UidObjetoStateRule;
            }
            set
            {
                if ((_UidObjetoStateRule != value))
                {
                    _UidObjetoStateRule = value;
                    this.RaisePropertyChanged("UidObjetoStateRule");
                }
            }
        }
        private VisualStateRule _UidObjetoStateRule;
        
        /// <summary>
        /// Rule for the key field; same pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule UidTransacaoStateRule
        {
            get
            {
                return this._UidTransacaoStateRule;
            }
            set
            {
                if ((_UidTransacaoStateRule != value))
                {
                    _UidTransacaoStateRule = value;
                    this.RaisePropertyChanged("UidTransacaoStateRule");
                }
            }
        }
        private VisualStateRule _UidTransacaoStateRule;
        
        /// <summary>
        /// Rule for the DescObjeto lookup box; same pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescObjetoStateRule
        {
            get
            {
                return this._DescObjetoStateRule;
            }
            set
            {
                if ((_DescObjetoStateRule != value))
                {
                    _DescObjetoStateRule = value;
                    this.RaisePropertyChanged("DescObjetoStateRule");
                }
            }
        }
        private VisualStateRule _DescObjetoStateRule;
        
        /// <summary>
        /// Rule for ClasseNomeObjeto; same pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ClasseNomeObjetoStateRule
        {
            get
            {
                return this._ClasseNomeObjetoStateRule;
            }
            set
            {
                if ((_ClasseNomeObjetoStateRule != value))
                {
                    _ClasseNomeObjetoStateRule = value;
                    this.RaisePropertyChanged("ClasseNomeObjetoStateRule");
                }
            }
        }
        private VisualStateRule _ClasseNomeObjetoStateRule;
        
        /// <summary>
        /// Column rules for the menu-child grid. The holder is created on first read and, with no
        /// setter, is never replaced, so bindings to its members stay attached to one instance.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsTransacaoMenuChildVisualStateRule TcsTransacaoMenuChildListStateRule
        {
            get
            {
                if (this._TcsTransacaoMenuChildListStateRule == null)
                    this._TcsTransacaoMenuChildListStateRule = new TcsTransacaoMenuChildVisualStateRule();
                
                return this._TcsTransacaoMenuChildListStateRule;
            }
        }
        private TcsTransacaoMenuChildVisualStateRule _TcsTransacaoMenuChildListStateRule;
                
        /// <summary>
        /// Change-notifying holder of one VisualStateRule per menu-child column, plus All. Its
        /// notification plumbing is its own, separate from the entity's. It is never serialized
        /// from the parent, whose property ignores it.
        /// </summary>
        public class TcsTransacaoMenuChildVisualStateRule : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler propertyChanged;

            public event PropertyChangedEventHandler PropertyChanged
            {
                // Hand-written add accessor that updates the delegate field without a lock.
                add
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler tmp;
                    // Reads the current delegate, builds the combined one, and publishes it with
                    // CompareExchange only if the field still holds what was read. If another
                    // thread changed it in between, the loop retries with the newer value, so no
                    // subscription is lost.
                    do
                    {
                        tmp = handler;
                        PropertyChangedEventHandler newPropertyChnaged = (PropertyChangedEventHandler)Delegate.Combine(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newPropertyChnaged, tmp);
                    } while (handler != tmp);
                }

                // Remove uses the same retry loop. Removing a handler that is not subscribed
                // leaves the delegate unchanged.
                remove
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler tmp;
                    do
                    {
                        tmp = handler;
                        PropertyChangedEventHandler newPropertyChnaged = (PropertyChangedEventHandler)Delegate.Remove(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newPropertyChnaged, tmp);
                    } while (handler != tmp);
                }
            }

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // With no subscribers, raising does nothing.
                if (this.propertyChanged != null)
                    this.propertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Rule named All; same reference-change guard as the other rules.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((_All != value))
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;

            /// <summary>
            /// Rule for the Inativo column of the menu-child grid.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Inativo
            {
                get
                {
                    return this._Inativo;
                }
                set
                {
                    if ((_Inativo != value))
                    {
                        _Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }
            private VisualStateRule _Inativo;
            
            /// <summary>
            /// Rule for the OrdemNavegacao column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule OrdemNavegacao
            {
                get
                {
                    return this._OrdemNavegacao;
                }
                set
                {
                    if ((_OrdemNavegacao != value))
                    {
                        _OrdemNavegacao = value;
                        this.RaisePropertyChanged("OrdemNavegacao");
                    }
                }
            }
            private VisualStateRule _OrdemNavegacao;
            
            /// <summary>
            /// Rule for the SugestaoBeltaro column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SugestaoBeltaro
            {
                get
                {
                    return this._SugestaoBeltaro;
                }
                set
                {
                    if ((_SugestaoBeltaro != value))
                    {
                        _SugestaoBeltaro = value;
                        this.RaisePropertyChanged("SugestaoBeltaro");
                    }
                }
            }
            private VisualStateRule _SugestaoBeltaro;
            
            /// <summary>
            /// Rule for the UidModuloMenu column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule UidModuloMenu
            {
                get
                {
                    return this._UidModuloMenu;
                }
                set
                {
                    if ((_UidModuloMenu != value))
                    {
                        _UidModuloMenu = value;
                        this.RaisePropertyChanged("UidModuloMenu");
                    }
                }
            }
            private VisualStateRule _UidModuloMenu;
            
            /// <summary>
            /// Rule for the child's UidTransacao column. It is distinct from the parent's
            /// UidTransacaoStateRule, which is a separate instance.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidTransacao
            {
                get
                {
                    return this._UidTransacao;
                }
                set
                {
                    if ((_UidTransacao != value))
                    {
                        _UidTransacao = value;
                        this.RaisePropertyChanged("UidTransacao");
                    }
                }
            }
            private VisualStateRule _UidTransacao;
            
            
            /// <summary>
            /// Rule for the DescModuloMenu column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescModuloMenu
            {
                get
                {
                    return this._DescModuloMenu;
                }
                set
                {
                    if ((_DescModuloMenu != value))
                    {
                        _DescModuloMenu = value;
                        this.RaisePropertyChanged("DescModuloMenu");
                    }
                }
            }
            private VisualStateRule _DescModuloMenu;
            
            /// <summary>
            /// Rule for the UidModulo column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule UidModulo
            {
                get
                {
                    return this._UidModulo;
                }
                set
                {
                    if ((_UidModulo != value))
                    {
                        _UidModulo = value;
                        this.RaisePropertyChanged("UidModulo");
                    }
                }
            }
            private VisualStateRule _UidModulo;
            
            /// <summary>
            /// Rule for the DescModulo column; like all members here it starts null.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescModulo
            {
                get
                {
                    return this._DescModulo;
                }
                set
                {
                    if ((_DescModulo != value))
                    {
                        _DescModulo = value;
                        this.RaisePropertyChanged("DescModulo");
                    }
                }
            }
            private VisualStateRule _DescModulo;
        }

        /// <summary>
        /// Column rules for the dependent grid, created lazily and never replaced, like the
        /// menu-child holder.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public TcsTransacaoDependenteVisualStateRule TcsTransacaoDependenteListStateRule
        {
            get
            {
                if (this._TcsTransacaoDependenteListStateRule == null)
                    this._TcsTransacaoDependenteListStateRule = new TcsTransacaoDependenteVisualStateRule();
                
                return this._TcsTransacaoDependenteListStateRule;
            }
        }
        private TcsTransacaoDependenteVisualStateRule _TcsTransacaoDependenteListStateRule;
                
        /// <summary>
        /// Counterpart of TcsTransacaoMenuChildVisualStateRule for the dependent grid, with more
        /// columns. Its event accessors and raise methods work the same way.
        /// </summary>
        public class TcsTransacaoDependenteVisualStateRule : INotifyPropertyChanged
        {
            private PropertyChangedEventHandler propertyChanged;

            public event PropertyChangedEventHandler PropertyChanged
            {
                // Same lock-free add loop: the combined delegate is published only if the field is
                // unchanged since it was read, otherwise the loop retries.
                add
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler tmp;
                    do
                    {
                        tmp = handler;
                        PropertyChangedEventHandler newPropertyChnaged = (PropertyChangedEventHandler)Delegate.Combine(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newPropertyChnaged, tmp);
                    } while (handler != tmp);
                }

                // Same lock-free remove loop as add.
                remove
                {
                    PropertyChangedEventHandler handler = this.propertyChanged;
                    PropertyChangedEventHandler tmp;
                    do
                    {
                        tmp = handler;
                        PropertyChangedEventHandler newPropertyChnaged = (PropertyChangedEventHandler)Delegate.Remove(tmp, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newPropertyChnaged, tmp);
                    } while (handler != tmp);
                }
            }

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // No subscribers, no call.
                if (this.propertyChanged != null)
                    this.propertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Rule named All for the dependent grid.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((_All != value))
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            private VisualStateRule _All;
            
            /// <summary>
            /// Rule for the CompartilhaBoPrincipal column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CompartilhaBoPrincipal
            {
                get
                {
                    return this._CompartilhaBoPrincipal;
                }
                set
                {
                    if ((_CompartilhaBoPrincipal != value))
                    {
                        _CompartilhaBoPrincipal = value;
                        this.RaisePropertyChanged("CompartilhaBoPrincipal");
                    }
                }
            }
            private VisualStateRule _CompartilhaBoPrincipal;
            
            /// <summary>
            /// Rule for the ExecutaPesquisa column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ExecutaPesquisa
            {
                get
                {
                    return this._ExecutaPesquisa;
                }
                set
                {
                    if ((_ExecutaPesquisa != value))
                    {
                        _ExecutaPesquisa = value;
                        this.RaisePropertyChanged("ExecutaPesquisa");
                    }
                }
            }
            private VisualStateRule _ExecutaPesquisa;
            
            /// <summary>
            /// Rule for the LxPosicaoDaTransacao column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LxPosicaoDaTransacao
            {
                get
                {
                    return this._LxPosicaoDaTransacao;
                }
                set
                {
                    if ((_LxPosicaoDaTransacao != value))
                    {
                        _LxPosicaoDaTransacao = value;
                        this.RaisePropertyChanged("LxPosicaoDaTransacao");
                    }
                }
            }
            private VisualStateRule _LxPosicaoDaTransacao;
            
            /// <summary>
            /// Rule for the LxTipoLayout column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule LxTipoLayout
            {
                get
                {
                    return this._LxTipoLayout;
                }
                set
                {
                    if ((_LxTipoLayout != value))
                    {
                        _LxTipoLayout = value;
                        this.RaisePropertyChanged("LxTipoLayout");
                    }
                }
            }
            private VisualStateRule _LxTipoLayout;
            
            /// <summary>
            /// Rules for the button flags start here; each MostraBotao property is its own rule
            /// with the same guard.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule MostraBotaoAdicao
            {
                get
                {
                    return this._MostraBotaoAdicao;
                }
                set
                {
                    if ((_MostraBotaoAdicao != value))
                    {
                        _MostraBotaoAdicao = value;
                        this.RaisePropertyChanged("MostraBotaoAdicao");
                    }
                }
            }
            private VisualStateRule _MostraBotaoAdicao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule MostraBotaoEdicao
            {
                get
                {
                    return this._MostraBotaoEdicao;
                }
                set
                {
                    if ((_MostraBotaoEdicao != value))
                    {
                        _MostraBotaoEdicao = value;
                        this.RaisePropertyChanged("MostraBotaoEdicao");
                    }
                }
            }
            private VisualStateRule _MostraBotaoEdicao;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MostraBotaoExclusao
            {
                get
                {
                    return this._MostraBotaoExclusao;
                }
                set
                {
                    if ((_MostraBotaoExclusao != value))
                    {
                        _MostraBotaoExclusao = value;
                        this.RaisePropertyChanged("MostraBotaoExclusao");
                    }
                }
            }
            private VisualStateRule _MostraBotaoExclusao;
            
            /// <summary>
            /// Rule for MostraBotaoImpressao.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MostraBotaoImpressao
            {
                get
                {
                    return this._MostraBotaoImpressao;
                }
                set
                {
                    if ((_MostraBotaoImpressao != value))
                    {
                        _MostraBotaoImpressao = value;
                        this.RaisePropertyChanged("MostraBotaoImpressao");
                    }
                }
            }
            private VisualStateRule _MostraBotaoImpressao;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MostraBotaoLayout
            {
                get
                {
                    return this._MostraBotaoLayout;
                }
                set
                {
                    if ((_MostraBotaoLayout != value))
                    {
                        _MostraBotaoLayout = value;
                        this.RaisePropertyChanged("MostraBotaoLayout");
                    }
                }
            }
            private VisualStateRule _MostraBotaoLayout;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule MostraBotaoLimpa
            {
                get
                {
                    return this._MostraBotaoLimpa;
                }
                set
                {
                    if ((_MostraBotaoLimpa != value))
                    {
                        _MostraBotaoLimpa = value;
                        this.RaisePropertyChanged("MostraBotaoLimpa");
                    }
                }
            }
            private VisualStateRule _MostraBotaoLimpa;
            
            /// <summary>
            /// Rule for MostraBotaoNavegacao.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule MostraBotaoNavegacao
            {
                get
                {
                    return this._MostraBotaoNavegacao;
                }
                set
                {
                    if ((_MostraBotaoNavegacao != value))
                    {
                        _MostraBotaoNavegacao = value;
                        this.RaisePropertyChanged("MostraBotaoNavegacao");
                    }
                }
            }
            private VisualStateRule _MostraBotaoNavegacao;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MostraBotaoPesquisa
            {
                get
                {
                    return this._MostraBotaoPesquisa;
                }
                set
                {
                    if ((_MostraBotaoPesquisa != value))
                    {
                        _MostraBotaoPesquisa = value;
                        this.RaisePropertyChanged("MostraBotaoPesquisa");
                    }
                }
            }
            private VisualStateRule _MostraBotaoPesquisa;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MostraBotaoPesquisaEsp
            {
                get
                {
                    return this._MostraBotaoPesquisaEsp;
                }
                set
                {
                    if ((_MostraBotaoPesquisaEsp != value))
                    {
                        _MostraBotaoPesquisaEsp = value;
                        this.RaisePropertyChanged("MostraBotaoPesquisaEsp");
                    }
                }
            }
            private VisualStateRule _MostraBotaoPesquisaEsp;
            
            /// <summary>
            /// Rule for the PossuiToolbar column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PossuiToolbar
            {
                get
                {
                    return this._PossuiToolbar;
                }
                set
                {
                    if ((_PossuiToolbar != value))
                    {
                        _PossuiToolbar = value;
                        this.RaisePropertyChanged("PossuiToolbar");
                    }
                }
            }
            private VisualStateRule _PossuiToolbar;
            
            /// <summary>
            /// Rule for the PossuiVisaoTabular column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PossuiVisaoTabular
            {
                get
                {
                    return this._PossuiVisaoTabular;
                }
                set
                {
                    if ((_PossuiVisaoTabular != value))
                    {
                        _PossuiVisaoTabular = value;
                        this.RaisePropertyChanged("PossuiVisaoTabular");
                    }
                }
            }
            private VisualStateRule _PossuiVisaoTabular;
            
            
            /// <summary>
            /// Rule for the PropriedadesDoDetalhe column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PropriedadesDoDetalhe
            {
                get
                {
                    return this._PropriedadesDoDetalhe;
                }
                set
                {
                    if ((_PropriedadesDoDetalhe != value))
                    {
                        _PropriedadesDoDetalhe = value;
                        this.RaisePropertyChanged("PropriedadesDoDetalhe");
                    }
                }
            }
            private VisualStateRule _PropriedadesDoDetalhe;
            
            
            /// <summary>
            /// Rule for the PropriedadesDoMestre column.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule PropriedadesDoMestre
            {
                get
                {
                    return this._PropriedadesDoMestre;
                }
                set
                {
                    if ((_PropriedadesDoMestre != value))
                    {
                        _PropriedadesDoMestre = value;
                        this.RaisePropertyChanged("PropriedadesDoMestre");
                    }
                }
            }
            private VisualStateRule _PropriedadesDoMestre;
            
            /// <summary>
            /// Rule for the dependent's UidTransacao column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule UidTransacao
            {
                get
                {
                    return this._UidTransacao;
                }
                set
                {
                    if ((_UidTransacao != value))
                    {
                        _UidTransacao = value;
                        this.RaisePropertyChanged("UidTransacao");
                    }
                }
            }
            private VisualStateRule _UidTransacao;
            
            /// <summary>
            /// Rule for UidTransacaoDependente.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule UidTransacaoDependente
            {
                get
                {
                    return this._UidTransacaoDependente;
                }
                set
                {
                    if ((_UidTransacaoDependente != value))
                    {
                        _UidTransacaoDependente = value;
                        this.RaisePropertyChanged("UidTransacaoDependente");
                    }
                }
            }
            private VisualStateRule _UidTransacaoDependente;
            
            /// <summary>
            /// Rule for UidTransacaoRelacionada.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidTransacaoRelacionada
            {
                get
                {
                    return this._UidTransacaoRelacionada;
                }
                set
                {
                    if ((_UidTransacaoRelacionada != value))
                    {
                        _UidTransacaoRelacionada = value;
                        this.RaisePropertyChanged("UidTransacaoRelacionada");
                    }
                }
            }
            private VisualStateRule _UidTransacaoRelacionada;
            
            /// <summary>
            /// Rule for UsaFiltrosDoBoPrincipal.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UsaFiltrosDoBoPrincipal
            {
                get
                {
                    return this._UsaFiltrosDoBoPrincipal;
                }
                set
                {
                    if ((_UsaFiltrosDoBoPrincipal != value))
                    {
                        _UsaFiltrosDoBoPrincipal = value;
                        this.RaisePropertyChanged("UsaFiltrosDoBoPrincipal");
                    }
                }
            }
            private VisualStateRule _UsaFiltrosDoBoPrincipal;
            
            /// <summary>
            /// Rule for the Visivel column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Visivel
            {
                get
                {
                    return this._Visivel;
                }
                set
                {
                    if ((_Visivel != value))
                    {
                        _Visivel = value;
                        this.RaisePropertyChanged("Visivel");
                    }
                }
            }
            private VisualStateRule _Visivel;
            
            
            /// <summary>
            /// Rule for the dependent's ClasseNome column.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule ClasseNome
            {
                get
                {
                    return this._ClasseNome;
                }
                set
                {
                    if ((_ClasseNome != value))
                    {
                        _ClasseNome = value;
                        this.RaisePropertyChanged("ClasseNome");
                    }
                }
            }
            private VisualStateRule _ClasseNome;
            
            /// <summary>
            /// Rule for the dependent's DescTransacao column; like every rule here it raises
            /// PropertyChanged only on a new reference.
            /// </summary>
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescTransacao
            {
                get
                {
                    return this._DescTransacao;
                }
                set
                {
                    if ((_DescTransacao != value))
                    {
                        _DescTransacao = value;
                        this.RaisePropertyChanged("DescTransacao");
                    }
                }
            }
            private VisualStateRule _DescTransacao;
        }
        
        /// <summary>
        /// Lookup hook that replaces the incoming query with one built from Utils.GetLookUpObjeto
        /// for the same EntitySearch. It projects UidObjeto, DescObjeto and ClasseNome into
        /// LookUpTcsObjetoTransacao, the lookup named in the LookUpInfo of UidObjeto, DescObjeto
        /// and ClasseNomeObjeto. A selection can therefore fill all three properties. The result is
        /// an IQueryable projection, deferred like any Select.
        /// </summary>
        public static void OnLookUpingLookUpTcsObjetoTransacao(ref IQueryable<LookUpTcsObjetoTransacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            searchDefinition = Utils.GetLookUpObjeto(entitySearch).Select(result => new LookUpTcsObjetoTransacao { UidObjeto = result.UidObjeto, DescObjeto = result.DescObjeto, ClasseNome = result.ClasseNome });
        }
        
        /// <summary>
        /// Returns the cached description unless it is null or empty while an object is selected;
        /// only then does Values(2) load it. Example: _DescObjeto null and UidObjeto set calls
        /// Values(2), while _DescObjeto "X" returns "X" with no lookup. With no object selected, an
        /// empty cache is returned as it is, null included.
        /// </summary>
        public string GetDescObjeto()
        {
            return string.IsNullOrEmpty(this._DescObjeto) && !this.UidObjeto.IsNullOrEmpty() ? Values(2) : this._DescObjeto;
        }
        /// <summary>
        /// Same rule for the class name: an empty _ClasseNomeObjeto with a selected object calls
        /// Values(1), otherwise the cache is returned.
        /// </summary>
        public string GetClasseNomeObjeto()
        {
            return string.IsNullOrEmpty(this._ClasseNomeObjeto) && !this.UidObjeto.IsNullOrEmpty() ? Values(1) : this._ClasseNomeObjeto;
        }
        
        /// <summary>
        /// Fills both caches in one step and returns the one chosen by valueOption: 1 for the class
        /// name, 2 for the description. The Utils call runs only while _DescObjeto is empty and
        /// UidObjeto is set, so whichever getter runs first fills both fields for the other.
        /// </summary>
        private string Values(int valueOption)
        {
            string result = string.Empty;
        	
        	if (string.IsNullOrEmpty(this._DescObjeto) && !this.UidObjeto.IsNullOrEmpty())
            {
                // One string from Utils carries both values. It is passed to Extract twice with
                // different delimiter pairs, "[" and "]" for the description and ",[" and "]" for
                // the class name. Both fields are written directly, so no validation or change
                // notification fires.
                string str = Utils.GetDescObjeto(this.UidObjeto);
                this._DescObjeto = str.Extract("[", "]");
                this._ClasseNomeObjeto = str.Extract(",[", "]");
            }
        	
            // For any option other than 1 or 2, the initial result is returned unchanged.
            switch(valueOption)
            {
                case 1:
                    result = this._ClasseNomeObjeto;
                    break;
                case 2:
                    result = this._DescObjeto;
                    break;
            }
            
            return result;
        }

        /// <summary>
        /// Parameterless constructor: fields start at their defaults, child lists and rule holders
        /// are created by their getters on first read, and the key stays empty until OnAfterAdd.
        /// </summary>
        public TcsTransacao()
        {
        }
    }
}
