/*
 * Defines an entity for rows of the TIPOS_PGTO payment-type table, published as a view that is not
 * updatable and used by an ETL export. Each data property follows one pattern: its setter ignores
 * an equal value, then validates, raises a changing notification, stores the value and raises a
 * changed notification. The state-rule properties raise only a property-changed notification.
 * CreateMetaDataMaps ties the six stored properties to their columns, with TIPO_PGTO as the key.
 * During an incremental export, OnSearching narrows the query by joining FiltroRep and TabelaRep,
 * which are defined by publication expressions rather than columns, to one page of distinct
 * change-log entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlTiposPgto
{
    /// <summary>
    /// Tipos de Pagamento
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "TIPOS_PGTO.TIPO_PGTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	// Preenche as chaves devido a alteração não prevista no gerador de código, que sincroniza valores ao invés da chave
	[InjectClientsideCode("GetIdentity", @"
            if (_tipoPgto == null) _tipoPgto =  String.Empty;")]
    [DataContract(IsReference = false, Name = "TiposPgto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTiposPgtoDomainService:LxStatusRegistro];CompositionHierarchy[TiposPgto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TIPOS_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class TiposPgto : Beltaro.Data.Entity
    {
        #region Private Fields
        /// <summary>
        /// Backing fields for the six stored columns. Each is changed through its property setter,
        /// except that the TipoPgto getter replaces a null _TipoPgto with an empty string.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private String _DescTipoPgto;
        private Boolean _Inativo;
        private Nullable<Int32> _LxMetodoPgto;
        private Boolean _TipoAVista;
        private String _TipoPgto;
        /// <summary>
        /// Per-property visual state rules. Their properties are excluded from data-contract and
        /// XML serialization and raise only a property-changed notification.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescTipoPgtoStateRule;
        private VisualStateRule _InativoStateRule;
        private VisualStateRule _LxMetodoPgtoStateRule;
        private VisualStateRule _TipoAVistaStateRule;
        private VisualStateRule _TipoPgtoStateRule;
		/// <summary>
		/// Values of the replication properties FiltroRep and TabelaRep, described by publication
		/// expressions and matched against the change log's FILTRO and TABELA in OnSearching.
		/// </summary>
		private String _FiltroRep;
		private String _TabelaRep;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
        #endregion
        #region Public Properties
        /// <summary>
        /// Atualizado pelo repositório para retornar tipo de pagamento deletado e recriado 
        /// que nunca foram transferidos e reenviar novamente.
        /// Data em que o tipo de pagamento será transferido novamente
        /// </summary>
        [DataMember(EmitDefaultValue=true ,Name = "DataParaTransferencia")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.DATA_PARA_TRANSFERENCIA")]		
        [XmlAttribute]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The equality guard makes reassigning the current value a no-op with no
                // validation and no events, including null to null on this nullable field.
                // Otherwise the changing notification fires while the old value is still stored
                // and the changed notification fires after the store, so listeners can see both
                // states. Every data property below repeats this order.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Descrição do tipo de pagamento.
        /// </summary>
        [DataMember(EmitDefaultValue=true ,Name = "DescTipoPgto")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.DESC_TIPO_PGTO")]		
        [XmlAttribute]
        [Display(Name = "Desc Tipo Pgto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(40)]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.DESC_TIPO_PGTO]")]
        public String DescTipoPgto
        {
            get
            {
                return _DescTipoPgto;
            }
            set
            {
                // String inequality compares contents, so setting an equal but distinct string
                // instance raises no events.
                if (_DescTipoPgto != value)
                {
                    ValidateProperty("DescTipoPgto", value);
                    RaiseDataMemberChanging("DescTipoPgto");
                    _DescTipoPgto = value;
                    RaiseDataMemberChanged("DescTipoPgto");
                }
            }
        }

        /// <summary>
        /// Indicador de Inativo do tipo de pagamento (Deleção lógica).
        /// </summary>
        [DataMember(IsRequired = true,EmitDefaultValue=true , Name = "Inativo")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.INATIVO")]		
        [XmlAttribute]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.INATIVO]")]
        public Boolean Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Inativo is required and non-nullable, so a new entity starts with it false until
                // it is set.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Referência ao método de pagamento do Beltaro Commerce.
        /// </summary>
        [DataMember(EmitDefaultValue=true ,Name = "LxMetodoPgto")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.LX_METODO_PGTO")]		
        [XmlAttribute]
        [Display(Name = "Lx Metodo Pgto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.LX_METODO_PGTO]")]
        public Nullable<Int32> LxMetodoPgto
        {
            get
            {
                return _LxMetodoPgto;
            }
            set
            {
                // Nullable<Int32> comparison is lifted: null against 5 counts as a change, while
                // null against null does not.
                if (_LxMetodoPgto != value)
                {
                    ValidateProperty("LxMetodoPgto", value);
                    RaiseDataMemberChanging("LxMetodoPgto");
                    _LxMetodoPgto = value;
                    RaiseDataMemberChanged("LxMetodoPgto");
                }
            }
        }

        /// <summary>
        /// Indica se o tipo final de pagamento é um à vista(1) ou não(0).
        /// </summary>
        [DataMember(IsRequired = true,EmitDefaultValue=true , Name = "TipoAVista")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.TIPO_A_VISTA")]		
        [XmlAttribute]
        [Display(Name = "Tipo A Vista", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.TIPO_A_VISTA]")]
        public Boolean TipoAVista
        {
            get
            {
                return _TipoAVista;
            }
            set
            {
                // Like Inativo, TipoAVista is required and non-nullable, so it defaults to false
                // on a new entity.
                if (_TipoAVista != value)
                {
                    ValidateProperty("TipoAVista", value);
                    RaiseDataMemberChanging("TipoAVista");
                    _TipoAVista = value;
                    RaiseDataMemberChanged("TipoAVista");
                }
            }
        }

        /// <summary>
        /// Chave 
        /// </summary>
        [RoundtripOriginal]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TIPOS_PGTO.TIPO_PGTO]")]
        [BeltaroPublicationField(IsSuggestion = false  , LookUpInfo = "" ,EdmKey="TIPOS_PGTO.TIPO_PGTO")]		
        [XmlAttribute]
        [Display(Name = "Tipo Pgto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(1)]
        [Editable(true)]
        [DataMember(IsRequired = true,EmitDefaultValue=true, Name = "TipoPgto")]

        public String TipoPgto
        {
            get
            {

                // Normalizes a null key to String.Empty and writes it back to the field without
                // validation or change notifications. Reading TipoPgto on a fresh entity therefore
                // yields "" rather than null, matching the client-side snippet injected by the
                // class attribute. An already-empty value is reassigned to itself, which changes
                // nothing.
                if (this._TipoPgto.IsNullOrEmpty())
                {
                    this._TipoPgto = String.Empty;
                }
                return this._TipoPgto;
            }
            set
            {
                // The comparison is against the raw field. If nothing has read the property yet,
                // the field can still be null, so assigning "" counts as a change and raises
                // events.
                if (this._TipoPgto != value)
                {
                    // Validation runs before the changing event, so a value rejected by
                    // BeltaroRequired or BeltaroStringLength(1) is never stored and no change
                    // notification is raised.
                    this.ValidateProperty("TipoPgto", value);
                    this.RaiseDataMemberChanging("TipoPgto");
                    this._TipoPgto = value;
                    this.RaiseDataMemberChanged("TipoPgto");
                }                
            }
        }
        
        /// <summary>
        /// Replication filter in the form "TIPO_PGTO=" followed by the key, built from the EDM
        /// expression in BeltaroPublicationField. The incremental export joins the change log's
        /// FILTRO on this text. For example, key "A" gives "TIPO_PGTO=A", which matches only
        /// change-log rows with exactly that FILTRO.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPO_PGTO=\" + TIPOS_PGTO.TIPO_PGTO")]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPO_PGTO=' + TIPOS_PGTO.TIPO_PGTO]")]
        public String FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Unlike TipoPgto, there is no null normalization here, so an unset FiltroRep
                // stays null.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// Constant replication table name: the publication expression yields the literal
        /// TIPOS_PGTO for every row. OnSearching pairs it with the change log's TABELA column, so a
        /// row joins only entries whose TABELA is exactly TIPOS_PGTO and whose FILTRO equals its
        /// FiltroRep.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TIPOS_PGTO\"")]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TIPOS_PGTO']")]
        public String TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion       
        /// <summary>
        /// Extends the base metadata list with the column map for this entity. It reuses the base
        /// entry for the entity set if one exists; otherwise it creates one with CheckExistence off
        /// and adds it. It then appends one property map per stored column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var dest = base.CreateMetaDataMaps();
            var item = dest.Where(e => e.QualifiedEntitySetName == "POS9531.TIPOS_PGTO").FirstOrDefault();

            if (item == null)
            {
                item = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(TIPOS_PGTO), QualifiedEntitySetName = "POS9531.TIPOS_PGTO"};
                dest.Add(item);
            }
            // Six maps are appended, and only TipoPgto to TIPO_PGTO has IsKey set, in line with
            // PrimaryKeys on the class attribute. FiltroRep and TabelaRep get no map. If a reused
            // entry already holds maps, these are added after them, not in their place.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
			item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoPgto", Target = "TIPO_PGTO", TargetKeyName = "",IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoAVista", Target = "TIPO_A_VISTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescTipoPgto", Target = "DESC_TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxMetodoPgto", Target = "LX_METODO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.TIPOS_PGTO" , RelationPropertyName = "TIPOS_PGTO" });
            return dest;
        }
        
        #region Overriden Methods


        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        #endregion


        /// <summary>
        /// Gives a chance to clean up the entity after its added to the Context
        /// but before the SubmitChanges happens.
        /// </summary>
        public void OnAfterAdd()
        {

        }

        /// <summary>
        /// Gives a chance to clean up before a delete is issued
        /// </summary>
        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// Always returns null and is excluded from both serializers, so code reading it gets no
        /// business context from this entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #region State Rules
        /// <summary>
        /// Gets or sets the visual state rule for DataParaTransferencia. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // A rule is stored only when it compares unequal to the current one. State rules
                // skip validation and the changing notification and raise just
                // RaisePropertyChanged, since they are not data members.
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for DescTipoPgto. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DescTipoPgtoStateRule
        {
            get
            {
                return this._DescTipoPgtoStateRule;
            }
            set
            {
                if (_DescTipoPgtoStateRule != value)
                {
                    _DescTipoPgtoStateRule = value;
                    RaisePropertyChanged("DescTipoPgtoStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for Inativo. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule InativoStateRule
        {
            get
            {
                return this._InativoStateRule;
            }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for LxMetodoPgto. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule LxMetodoPgtoStateRule
        {
            get
            {
                return this._LxMetodoPgtoStateRule;
            }
            set
            {
                if (_LxMetodoPgtoStateRule != value)
                {
                    _LxMetodoPgtoStateRule = value;
                    RaisePropertyChanged("LxMetodoPgtoStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for TipoAVista. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoAVistaStateRule
        {
            get
            {
                return this._TipoAVistaStateRule;
            }
            set
            {
                if (_TipoAVistaStateRule != value)
                {
                    _TipoAVistaStateRule = value;
                    RaisePropertyChanged("TipoAVistaStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for TipoPgto. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TipoPgtoStateRule
        {
            get
            {
                return this._TipoPgtoStateRule;
            }
            set
            {
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for FiltroRep. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Gets or sets the visual state rule for TabelaRep. Used by the framework to control the style of this property in runtime.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        #region OnSearching

        /// <summary>
        /// Hides the base OnSearching and, through the ref parameter, can replace the caller's
        /// query. With no Exporting entry in searchList, or when its CARGA flag is true, the query
        /// is left as given. Otherwise the query is restricted to rows named in a page of the
        /// change log.
        /// </summary>
        public new static void OnSearching(ref System.Linq.IQueryable<TiposPgto> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // The context is read from the query's Context property. Only the incremental branch
            // uses it, to reach LJ_ETL_REPOSITORIO.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // FirstOrDefault gives null when no Exporting search is supplied, and the
            // IsNullOrEmpty checks below branch on that.
            EntitySearch exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool Carga = false;
            int paginacaoTake = 0;           

            if (!exporting.IsNullOrEmpty()) {
                // These casts unbox directly, so when Exporting is present CARGA must be supplied
                // as a bool and PAGINACAO_TAKE as an int. The incremental branch likewise needs
                // DATA_HORA_CRIACAO as a DateTime and VERSAO as a String.
                Carga = (bool)exporting.GetExpressionValue("CARGA");
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");               
            }
            if (!exporting.IsNullOrEmpty() && !Carga) {
            
                // Only TIPOS_PGTO change-log rows created at or before this read timestamp and
                // carrying the same VERSAO are considered. Entries written after that timestamp
                // are left for a later read.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                // The subquery groups matching change-log rows by FILTRO and TABELA, so several
                // changes to one key collapse into a single pair, and Take(paginacaoTake) caps the
                // page. The entity query is then inner-joined on the (FiltroRep, TabelaRep) pair,
                // which drops rows without a log entry. Example: log rows TIPO_PGTO=A twice and
                // TIPO_PGTO=B once give two pairs. A take of 1 returns one of the two rows, and a
                // take of 0 returns none.
                var versao = (String)exporting.GetExpressionValue("VERSAO");
                // Exporting para ETL
				searchDefinition = searchDefinition.Join(
					(from repositorio in context.LJ_ETL_REPOSITORIO
					where repositorio.TABELA == "TIPOS_PGTO" && repositorio.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && repositorio.VERSAO == versao
					orderby repositorio.ID
					group repositorio by new { FiltroRep = repositorio.FILTRO, TabelaRep = repositorio.TABELA } into rg
					select new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep }
					).Take(paginacaoTake), 
					entity0 => new {entity0.FiltroRep, entity0.TabelaRep}, 
					entity1 => new {FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA},  
					(entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }
            	).Where(par => par.entity1.TABELA == par.entity0.TabelaRep).Select(par => par.entity0);
            }
        }
		#endregion
        #region Constructors
        /// <summary>
        /// Leaves every field at its default. Inativo and TipoAVista are false, and the nullable
        /// and string fields are null, though TipoPgto reads as an empty string through its getter.
        /// </summary>
        public TiposPgto()
        {
    
        }
        #endregion
    }
}
