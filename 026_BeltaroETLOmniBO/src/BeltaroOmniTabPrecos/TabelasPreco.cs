/*
 * Publishes price table rows from the TABELAS_PRECO staging table as an entity, together with
 * their child LojaOperacoesVenda rows, and narrows them for paged export against a change
 * repository. OnSearchingReplacement projects each database row into a TabelasPreco, copying the
 * columns and building the FiltroRep and TabelaRep strings. When an "Exporting" search entry is
 * present, OnSearching inner-joins a query with grouped LJ_ETL_REPOSITORIO records on those two
 * strings. FillDetails and AdjustHierarchyForSaving attach children by the shared pair
 * PrefixoErpOrigem plus CodigoTabPreco: the first takes them from a query, the second from a
 * change set. Every data property sends writes through validation and changing/changed
 * notifications, while the visual-state properties hold UI rules that are kept out of
 * serialization.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniTabPrecos {
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business.Tools;
        
        
    /// <summary>
    /// The class attributes declare the composite key as the CODIGO_TAB_PRECO and ID_BELTARO
    /// columns and mark the publication as not updatable. They also name the
    /// TabelasPreco-over-LojaOperacoesVenda hierarchy that FillDetails and AdjustHierarchyForSaving
    /// maintain. The injected client snippet applies, under GetIdentity, the rule this class's
    /// CodigoTabPreco getter applies on the server: a null code becomes an empty string, so an
    /// identity built from a fresh row does not carry a null code.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="TABELAS_PRECO.CODIGO_TAB_PRECO,TABELAS_PRECO.ID_BELTARO", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniTabPrecosDomainService:LxStatusOmni];CompositionHierarchy[TabelasPreco,TabelasPreco.LojaOperacoesVenda];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TabelasPreco")]
    public class TabelasPreco : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// There is one backing field per published column. Each is written only through its
        /// property, whose setter validates and raises changing and changed notifications; the one
        /// exception is the CodigoTabPreco getter, which can overwrite its own field. Value-type
        /// fields start at their defaults, so an unset bool reads false and an unset int reads 0
        /// until something assigns them.
        /// </summary>
        private bool _AtacadoVarejo;

        private bool _BloqAtualizacaoBase;

        /// <summary>
        /// Can hold null or an empty string until the CodigoTabPreco getter first runs. At that
        /// point it is replaced with string.Empty and no notification is raised, so the field and
        /// what listeners last heard can differ.
        /// </summary>
        private string _CodigoTabPreco;

        private string _CodigoTabPrecoBase;

        private string _CondicaoPgto;

        private System.Nullable<global::System.DateTime> _DataDesativacao;

        private System.Nullable<global::System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// Nullable, like IdTabPreco and PorcentagemTabelaBase, so "no value" stays distinct from
        /// 0. Their setters therefore compare both the value and HasValue rather than the value
        /// alone.
        /// </summary>
        private System.Nullable<int> _Empresa;

        private bool _EnviaAtacadoInternet;

        private bool _EnviaLojaAtacado;

        private bool _EnviaLojaVarejo;

        private bool _EnviaRepresentante;

        private bool _EnviaVarejoInternet;

        /// <summary>
        /// Holds the ID_BELTARO column value. Together with the code field it identifies a row and
        /// links the children, and it is the only key part that OnAfterAdd generates.
        /// </summary>
        private int _PrefixoErpOrigem;

        private System.Nullable<int> _IdTabPreco;

        private bool _Inativo;

        /// <summary>
        /// Non-nullable, so a row whose date was never assigned carries DateTime.MinValue rather
        /// than an absent value.
        /// </summary>
        private global::System.DateTime _LancamentoTabela;

        private string _Moeda;

        private string _Obs;

        private System.Nullable<decimal> _PorcentagemTabelaBase;

        private string _PrecoTipo;

        private string _Status;

        private string _Tabela;

        /// <summary>
        /// These two hold strings computed by OnSearchingReplacement rather than copied from stored
        /// columns. OnSearching uses them as join keys against the change repository, so their
        /// exact text matters.
        /// </summary>
        private string _FiltroRep;

        private string _TabelaRep;

        /// <summary>
        /// Null until first read. The LojaOperacoesVendaList getter then stores an empty List, and
        /// FillDetails or AdjustHierarchyForSaving may later replace it with an array or a list of
        /// matched children.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<LojaOperacoesVenda> _LojaOperacoesVendaList;

        /// <summary>
        /// Each visual-state field holds the UI rule for one column. Their properties are excluded
        /// from XML and data-contract serialization, so a rule stays with the instance that set it
        /// and is not sent with the entity's data.
        /// </summary>
        private global::Beltaro.Tools.VisualStateRule _AtacadoVarejoStateRule;

        private global::Beltaro.Tools.VisualStateRule _BloqAtualizacaoBaseStateRule;

        private global::Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;

        private global::Beltaro.Tools.VisualStateRule _CodigoTabPrecoBaseStateRule;

        private global::Beltaro.Tools.VisualStateRule _CondicaoPgtoStateRule;

        private global::Beltaro.Tools.VisualStateRule _DataDesativacaoStateRule;

        private global::Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        private global::Beltaro.Tools.VisualStateRule _EmpresaStateRule;

        private global::Beltaro.Tools.VisualStateRule _EnviaAtacadoInternetStateRule;

        private global::Beltaro.Tools.VisualStateRule _EnviaLojaAtacadoStateRule;

        private global::Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;

        private global::Beltaro.Tools.VisualStateRule _EnviaRepresentanteStateRule;

        private global::Beltaro.Tools.VisualStateRule _EnviaVarejoInternetStateRule;

        private global::Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;

        private global::Beltaro.Tools.VisualStateRule _IdTabPrecoStateRule;

        private global::Beltaro.Tools.VisualStateRule _InativoStateRule;

        private global::Beltaro.Tools.VisualStateRule _LancamentoTabelaStateRule;

        private global::Beltaro.Tools.VisualStateRule _MoedaStateRule;

        private global::Beltaro.Tools.VisualStateRule _ObsStateRule;

        private global::Beltaro.Tools.VisualStateRule _PorcentagemTabelaBaseStateRule;

        private global::Beltaro.Tools.VisualStateRule _PrecoTipoStateRule;

        private global::Beltaro.Tools.VisualStateRule _StatusStateRule;

        private global::Beltaro.Tools.VisualStateRule _TabelaStateRule;

        private global::Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        private global::Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Created lazily by its getter, so one rule object serves every child row of this
        /// instance, however many children are loaded.
        /// </summary>
        private TabelasPreco.LojaOperacoesVendaVisualStateRule _LojaOperacoesVendaListStateRule;
        
        /// <summary>
        /// Loads this price table's children. The search string is passed unchanged to the domain
        /// service, and the returned rows are narrowed to those whose PrefixoErpOrigem and
        /// CodigoTabPreco equal this instance's. ToArray then materializes them, so the list no
        /// longer depends on the query. Each call replaces the previous list. With the default null
        /// search string the same key narrowing still applies to whatever the service returns.
        /// </summary>
        public virtual void FillDetails(BeltaroOmniTabPrecosDomainService context, string serializedEntitySearch = null) {
            // Both key parts must match: a child with code "01" but another PrefixoErpOrigem is
            // not attached. This instance's code is read through its getter, so a null stored code
            // is compared as an empty string.
            this.LojaOperacoesVendaList = context.GetLojaOperacoesVendaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.PrefixoErpOrigem == this.PrefixoErpOrigem && r.CodigoTabPreco == this.CodigoTabPreco).ToArray();
        }

        /// <summary>
        /// Links children that arrived in the same change set without association data to this
        /// parent, editing the entries in place so they can be processed as one hierarchy. It
        /// returns true only when it rewrote associations. It returns false when no unlinked
        /// matching child exists or when this instance already has children.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            // A child qualifies only if it is a LojaOperacoesVenda entry with no parent reference,
            // no current or original associations, and the same two key values as this instance.
            // Entries the client already wired are left untouched.
            bool updateCode = false;
            /* relationship TabelasPreco_LojaOperacoesVenda */
            var casted = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaOperacoesVenda && ((LojaOperacoesVenda)e.Entity).TabelasPreco == null && e.Associations == null && e.OriginalAssociations == null && ((LojaOperacoesVenda)e.Entity).PrefixoErpOrigem == this.PrefixoErpOrigem && ((LojaOperacoesVenda)e.Entity).CodigoTabPreco == this.CodigoTabPreco).ToList();
            // Wiring happens only when unlinked children exist and this instance has none yet.
            // Count() reads through the getter, which creates an empty list when none is set, so a
            // fresh instance counts 0. After a successful run the list is non-empty, so a second
            // call for the same parent returns false and does not add the "LojaOperacoesVendaList"
            // key again, which Dictionary.Add would reject with an exception.
            if (casted.Count > 0 && this.LojaOperacoesVendaList.Count() == 0) {
                // The matched entities become this instance's child list in change-set order, as a
                // new List built from the selected entries.
                this.LojaOperacoesVendaList = casted.Select(e => (LojaOperacoesVenda)e.Entity).ToList();
                // Collects each child's position in ChangeSetEntries, because the association
                // dictionaries refer to entries by index rather than by object reference.
                var navigationIndexer = new System.Collections.Generic.List<int>();
                // Position of this parent's own entry. It is written into every child's
                // association below, so it must be looked up before the loop.
                int indexOfMaster = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: with entries [parent, child A, unrelated, child B], indexOfMaster is 0.
                // Each child gets the association TabelasPreco -> [0], and the parent later gets
                // LojaOperacoesVendaList -> [1, 3]. The parent's indices follow the order of
                // casted, which is change-set order, so they ascend.
                foreach (global::System.ServiceModel.DomainServices.Server.ChangeSetEntry childEntity in casted) {
                    navigationIndexer.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaOperacoesVenda)childEntity.Entity).TabelasPreco = this;
                    // The selection filter guarantees that this child's Associations was null, so
                    // a fresh dictionary is created instead of being merged into an existing one.
                    childEntity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    childEntity.Associations.Add("TabelasPreco", new int[] { indexOfMaster });
                }
                updateCode = true;
                // The parent may already hold associations for other navigation properties. Those
                // are kept, and only the child-list key is added.
                if (entity.Associations == null) {
                    entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaOperacoesVendaList", navigationIndexer.ToArray());
            }
            return updateCode;
        }
        
        /// <summary>
        /// Flag indicating whether the store is pure wholesale or retail
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ATACADO_VAREJO")]
        [XmlAttribute()]
        [Display(Name="Atacado Varejo", Description="", Order=1, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ATACADO_VAREJO]")]
        [DataMember(IsRequired=true, Name="AtacadoVarejo", EmitDefaultValue=true)]
        [Editable(true)]
        public bool AtacadoVarejo {
            get {
                return _AtacadoVarejo;
            }
            set {
                // Assigning the current value does nothing: no validation and no notifications.
                // Otherwise validation runs before the changing notification, so if
                // ValidateProperty throws, neither notification is raised and the field keeps its
                // old value. Every data setter below follows this order of validate, changing,
                // assign, changed.
                if ((_AtacadoVarejo != value)) {
                    this.ValidateProperty("AtacadoVarejo", value);
                    this.RaiseDataMemberChanging("AtacadoVarejo");
                    this._AtacadoVarejo = value;
                    this.RaiseDataMemberChanged("AtacadoVarejo");
                }
            }
        }
        
        /// <summary>
        /// Flag enabled for blocking the update of the base price table (If the price should not change with the update price of the base table)
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE")]
        [XmlAttribute()]
        [Display(Name="Bloq Atualizacao Base", Description="", Order=2, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(IsRequired=true, Name="BloqAtualizacaoBase", EmitDefaultValue=true)]
        [Editable(true)]
        public bool BloqAtualizacaoBase {
            get {
                return _BloqAtualizacaoBase;
            }
            set {
                // A bool field starts as false, so assigning false to a new instance is a no-op
                // and raises nothing. Only a move to true, or back from true, is reported.
                if ((_BloqAtualizacaoBase != value)) {
                    this.ValidateProperty("BloqAtualizacaoBase", value);
                    this.RaiseDataMemberChanging("BloqAtualizacaoBase");
                    this._BloqAtualizacaoBase = value;
                    this.RaiseDataMemberChanged("BloqAtualizacaoBase");
                }
            }
        }
        
        /// <summary>
        /// Price table code
        /// </summary>
        [Display(Name="Codigo Tab Preco", Description="", Order=3, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [DataMember(IsRequired=true, Name="CodigoTabPreco", EmitDefaultValue=true)]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        [BeltaroStringLength(2)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.CODIGO_TAB_PRECO")]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco {
            get {
                // Null and empty both end as string.Empty, so callers never receive null. The
                // write happens inside the getter and bypasses ValidateProperty and the change
                // notifications, so a listener is not told that the field moved from null to
                // empty.
                if (string.IsNullOrEmpty(_CodigoTabPreco)) {
                    _CodigoTabPreco = string.Empty;
                }
                return _CodigoTabPreco;
            }
            set {
                // The comparison uses the raw field, not the getter. While the field is still
                // null, assigning "" counts as a change and raises notifications; once the getter
                // has run, the same assignment is a no-op. The length attribute limits the key to
                // 2 characters, such as "01".
                if ((_CodigoTabPreco != value)) {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Basis for price table update (Price table with lowest discount or encouragement)
        /// </summary>
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [Display(Name="Codigo Tab Preco Base", Description="", Order=4, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [DataMember(Name="CodigoTabPrecoBase", EmitDefaultValue=true)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CODIGO_TAB_PRECO_BASE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.CODIGO_TAB_PRECO_BASE")]
        [XmlAttribute()]
        public string CodigoTabPrecoBase {
            get {
                return _CodigoTabPrecoBase;
            }
            set {
                // Unlike CodigoTabPreco, this property returns null as stored, because its column
                // is nullable. It is limited to 2 characters, the same length as CodigoTabPreco.
                if ((_CodigoTabPrecoBase != value)) {
                    this.ValidateProperty("CodigoTabPrecoBase", value);
                    this.RaiseDataMemberChanging("CodigoTabPrecoBase");
                    this._CodigoTabPrecoBase = value;
                    this.RaiseDataMemberChanged("CodigoTabPrecoBase");
                }
            }
        }
        
        /// <summary>
        /// Payment condition of the price table (A/V - Cash, B/V - Debit, CAV - Credit card)
        /// </summary>
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [Display(Name="Condicao Pgto", Description="", Order=5, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [DataMember(Name="CondicaoPgto", EmitDefaultValue=true)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CONDICAO_PGTO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.CONDICAO_PGTO")]
        [Editable(true)]
        public string CondicaoPgto {
            get {
                return _CondicaoPgto;
            }
            set {
                // String != in C# is ordinal and case-sensitive, so changing "a/v" to "A/V" counts
                // as a change and raises notifications. The declared length is 3 characters.
                if ((_CondicaoPgto != value)) {
                    this.ValidateProperty("CondicaoPgto", value);
                    this.RaiseDataMemberChanging("CondicaoPgto");
                    this._CondicaoPgto = value;
                    this.RaiseDataMemberChanged("CondicaoPgto");
                }
            }
        }
        
        /// <summary>
        /// Price table deactivation
        /// </summary>
        [Editable(true)]
        [Display(Name="Data Desativacao", Description="", Order=6, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [DataMember(Name="DataDesativacao", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_DESATIVACAO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.DATA_DESATIVACAO")]
        [XmlAttribute()]
        public System.Nullable<global::System.DateTime> DataDesativacao {
            get {
                return _DataDesativacao;
            }
            set {
                // The lifted != on DateTime? treats null and a date as different and two nulls as
                // equal. This gives the same outcome as the explicit GetValueOrDefault and
                // HasValue test used by the int? and decimal? setters. DateTime equality compares
                // ticks only, so two values with equal ticks but a different Kind raise nothing.
                if ((_DataDesativacao != value)) {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }
        
        /// <summary>
        /// Date provisioning for the price table (the price table ignore changes, since this date is greater than or equal to the date of the day)
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Display(Name="Data Para Transferencia", Description="", Order=7, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        public System.Nullable<global::System.DateTime> DataParaTransferencia {
            get {
                return _DataParaTransferencia;
            }
            set {
                // Mapped to DATA_PARA_TRANSFERENCIA in CreateMetaDataMaps and copied from that
                // column in OnSearchingReplacement. A null column value arrives here as null, and
                // this setter only stores and reports it.
                if ((_DataParaTransferencia != value)) {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Code attributed to price table by the ERP (if the program has more than one company this feature becomes the mandatory)
        /// </summary>
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [Display(Name="Empresa", Description="", Order=8, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [DataMember(Name="Empresa", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.EMPRESA")]
        [Editable(true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.EMPRESA]")]
        public System.Nullable<int> Empresa {
            get {
                return _Empresa;
            }
            set {
                // Both parts of the test are needed, because GetValueOrDefault alone treats null
                // and 0 as equal. Example: from null to 0 both values read 0 but HasValue differs
                // (false vs true), so the change is raised. From 5 to 5 neither part differs and
                // nothing happens.
                if (((_Empresa.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_Empresa.HasValue != value.HasValue))) {
                    this.ValidateProperty("Empresa", value);
                    this.RaiseDataMemberChanging("Empresa");
                    this._Empresa = value;
                    this.RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// Flag activated to indicate that it is possible to use the price table for the wholesale internet
        /// </summary>
        [Editable(true)]
        [XmlAttribute()]
        [Display(Name="Envia Atacado Internet", Description="", Order=9, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_ATACADO_INTERNET]")]
        [DataMember(IsRequired=true, Name="EnviaAtacadoInternet", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ENVIA_ATACADO_INTERNET")]
        public bool EnviaAtacadoInternet {
            get {
                return _EnviaAtacadoInternet;
            }
            set {
                // The five Envia flags are independent bools. No code in this class keeps them
                // consistent with each other or with AtacadoVarejo; each setter changes only its
                // own field.
                if ((_EnviaAtacadoInternet != value)) {
                    this.ValidateProperty("EnviaAtacadoInternet", value);
                    this.RaiseDataMemberChanging("EnviaAtacadoInternet");
                    this._EnviaAtacadoInternet = value;
                    this.RaiseDataMemberChanged("EnviaAtacadoInternet");
                }
            }
        }
        
        /// <summary>
        /// Flag enabled for sending prices to wholesale store
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_ATACADO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ENVIA_LOJA_ATACADO")]
        [Editable(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="EnviaLojaAtacado", EmitDefaultValue=true)]
        [Display(Name="Envia Loja Atacado", Description="", Order=10, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public bool EnviaLojaAtacado {
            get {
                return _EnviaLojaAtacado;
            }
            set {
                // EmitDefaultValue is true, so false is still written during data-contract
                // serialization. IsRequired means the data-contract deserializer rejects a payload
                // that lacks this member.
                if ((_EnviaLojaAtacado != value)) {
                    this.ValidateProperty("EnviaLojaAtacado", value);
                    this.RaiseDataMemberChanging("EnviaLojaAtacado");
                    this._EnviaLojaAtacado = value;
                    this.RaiseDataMemberChanged("EnviaLojaAtacado");
                }
            }
        }
        
        /// <summary>
        /// Flag enabled for sending prices to retail store
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_VAREJO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ENVIA_LOJA_VAREJO")]
        [DataMember(IsRequired=true, Name="EnviaLojaVarejo", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Envia Loja Varejo", Description="", Order=11, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool EnviaLojaVarejo {
            get {
                return _EnviaLojaVarejo;
            }
            set {
                // Like the other flags, this can only be true or false; there is no third "unset"
                // state, unlike the nullable columns.
                if ((_EnviaLojaVarejo != value)) {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    this._EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }
        
        /// <summary>
        /// Flag enabled for sending prices to broker
        /// </summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_REPRESENTANTE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ENVIA_REPRESENTANTE")]
        [DataMember(IsRequired=true, Name="EnviaRepresentante", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Envia Representante", Description="", Order=12, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool EnviaRepresentante {
            get {
                return _EnviaRepresentante;
            }
            set {
                // Setting true and then false again raises two pairs of notifications. The setter
                // keeps no history and does not merge successive changes.
                if ((_EnviaRepresentante != value)) {
                    this.ValidateProperty("EnviaRepresentante", value);
                    this.RaiseDataMemberChanging("EnviaRepresentante");
                    this._EnviaRepresentante = value;
                    this.RaiseDataMemberChanged("EnviaRepresentante");
                }
            }
        }
        
        /// <summary>
        /// Flag set to indicate that it is possible to use the price table for retail internet
        /// </summary>
        [Display(Name="Envia Varejo Internet", Description="", Order=13, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ENVIA_VAREJO_INTERNET")]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_VAREJO_INTERNET]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="EnviaVarejoInternet", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool EnviaVarejoInternet {
            get {
                return _EnviaVarejoInternet;
            }
            set {
                // This flag is required by its attribute, but as a bool it always has a value, so
                // the requirement cannot fail for a missing value.
                if ((_EnviaVarejoInternet != value)) {
                    this.ValidateProperty("EnviaVarejoInternet", value);
                    this.RaiseDataMemberChanging("EnviaVarejoInternet");
                    this._EnviaVarejoInternet = value;
                    this.RaiseDataMemberChanged("EnviaVarejoInternet");
                }
            }
        }
        
        /// <summary>
        /// System Key
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ID_BELTARO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ID_BELTARO]")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Display(Name="Id Beltaro", Description="", Order=14, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public int PrefixoErpOrigem {
            // This key is published and mapped to ID_BELTARO. Together with CodigoTabPreco it
            // forms the composite key, and both also link the child sales operations.
            get {
                return _PrefixoErpOrigem;
            }
            set {
                // OnAfterAdd writes here too, so the generated key goes through the same
                // validation and notifications as a user edit. Changing this value on a loaded row
                // also changes which children FillDetails and AdjustHierarchyForSaving match.
                if ((_PrefixoErpOrigem != value)) {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this._PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Nullable ID_TAB_PRECO value, separate from the key. The key is PrefixoErpOrigem plus
        /// CodigoTabPreco, and this value takes no part in child matching.
        /// </summary>
        [Editable(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.ID_TAB_PRECO")]
        [XmlAttribute()]
        [DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [Display(Name="Id Tab Preco", Description="", Order=14, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ID_TAB_PRECO]")]
        public System.Nullable<int> IdTabPreco {
            get {
                return _IdTabPreco;
            }
            set {
                // Uses the same two-part test as Empresa: null to 0 is a change because HasValue
                // differs, while 0 to 0 is not.
                if (((_IdTabPreco.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_IdTabPreco.HasValue != value.HasValue))) {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        
        /// <summary>
        /// 0 active 1 inactive
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.INATIVO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.INATIVO")]
        [DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Display(Name="Inativo", Description="", Order=14, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                // Independent of DataDesativacao in this class: setting a deactivation date does
                // not set this flag, and setting the flag does not fill the date.
                if ((_Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Date of pricing update
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.LANCAMENTO_TABELA")]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="LancamentoTabela", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.LANCAMENTO_TABELA]")]
        [Display(Name="Lancamento Tabela", Description="", Order=15, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public global::System.DateTime LancamentoTabela {
            get {
                return _LancamentoTabela;
            }
            set {
                // A never-assigned value is DateTime.MinValue, so assigning DateTime.MinValue to a
                // new instance raises nothing. Any other date is a change.
                if ((_LancamentoTabela != value)) {
                    this.ValidateProperty("LancamentoTabela", value);
                    this.RaiseDataMemberChanging("LancamentoTabela");
                    this._LancamentoTabela = value;
                    this.RaiseDataMemberChanged("LancamentoTabela");
                }
            }
        }
        
        /// <summary>
        /// Required text limited to 6 characters. Unlike CodigoTabPreco, the getter does not
        /// substitute an empty string, so an unset value reads null.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="Moeda", EmitDefaultValue=true)]
        [Display(Name="Moeda", Description="", Order=17, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.MOEDA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.MOEDA")]
        [Editable(true)]
        [BeltaroStringLength(6)]
        public string Moeda {
            get {
                return _Moeda;
            }
            set {
                if ((_Moeda != value)) {
                    this.ValidateProperty("Moeda", value);
                    this.RaiseDataMemberChanging("Moeda");
                    this._Moeda = value;
                    this.RaiseDataMemberChanged("Moeda");
                }
            }
        }
        
        /// <summary>
        /// Optional free text shown in an EditBox. No length attribute is declared on it, unlike
        /// the other string properties of this class.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.OBS")]
        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [Display(Name="Obs", Description="", Order=18, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.OBS]")]
        public string Obs {
            get {
                return _Obs;
            }
            set {
                if ((_Obs != value)) {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Percentage increase or decrease for the current base table (Pricelist synchronization routine uses values ​​of: base price table * percentage = new value)
        /// </summary>
        [Display(Name="Porcentagem Tabela Base", Description="", Order=19, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.PORCENTAGEM_TABELA_BASE")]
        [XmlAttribute()]
        [Editable(true)]
        [DataMember(Name="PorcentagemTabelaBase", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.PORCENTAGEM_TABELA_BASE]")]
        public System.Nullable<decimal> PorcentagemTabelaBase {
            get {
                return _PorcentagemTabelaBase;
            }
            set {
                // decimal equality ignores trailing zeros, so changing 1.10000 to 1.1 raises
                // nothing, while null to 0 is still a change because HasValue differs. Its
                // precision of 8 digits with 5 decimals and its N5 format show a value such as 1.1
                // with five decimal places.
                if (((_PorcentagemTabelaBase.GetValueOrDefault() != value.GetValueOrDefault())
                            || (_PorcentagemTabelaBase.HasValue != value.HasValue))) {
                    this.ValidateProperty("PorcentagemTabelaBase", value);
                    this.RaiseDataMemberChanging("PorcentagemTabelaBase");
                    this._PorcentagemTabelaBase = value;
                    this.RaiseDataMemberChanged("PorcentagemTabelaBase");
                }
            }
        }
        
        /// <summary>
        /// Custom field to set report or price text
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.PRECO_TIPO")]
        [BeltaroStringLength(25)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [Display(Name="Preco Tipo", Description="", Order=20, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [DataMember(Name="PrecoTipo", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.PRECO_TIPO]")]
        [Editable(true)]
        public string PrecoTipo {
            get {
                return _PrecoTipo;
            }
            set {
                // Optional, up to 25 characters. Null and an empty string count as different
                // values, so switching between them raises notifications.
                if ((_PrecoTipo != value)) {
                    this.ValidateProperty("PrecoTipo", value);
                    this.RaiseDataMemberChanging("PrecoTipo");
                    this._PrecoTipo = value;
                    this.RaiseDataMemberChanged("PrecoTipo");
                }
            }
        }
        
        /// <summary>
        /// Status
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.STATUS")]
        [Display(Name="Status", Description="", Order=21, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(1)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginalAttribute()]
        [DataMember(Name="Status", EmitDefaultValue=true)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.STATUS]")]
        public string Status {
            get {
                return _Status;
            }
            set {
                // Optional single character. Like the other strings apart from CodigoTabPreco, the
                // getter returns the stored value as it is, including null.
                if ((_Status != value)) {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    this._Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Required text of up to 25 characters, copied from the TABELA column of TABELAS_PRECO. It
        /// is unrelated to TabelaRep, which the projection sets to a fixed literal.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="TABELAS_PRECO.TABELA")]
        [RoundtripOriginalAttribute()]
        [Editable(true)]
        [DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.TABELA]")]
        [Display(Name="Tabela", Description="", Order=22, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        public string Tabela {
            get {
                return _Tabela;
            }
            set {
                if ((_Tabela != value)) {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
        }

        /// <summary>
        /// The only assignment in this class is the projection in OnSearchingReplacement, which
        /// prefixes the code with "CODIGO_TAB_PRECO=". An instance built any other way leaves it
        /// null unless a caller sets it, and a null key never equals a repository filter in the
        /// OnSearching join.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + TABELAS_PRECO.CODIGO_TAB_PRECO]")]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_TAB_PRECO=\" + TABELAS_PRECO.CODIGO_TAB_PRECO")]
        [Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string FiltroRep {
            get {
                return _FiltroRep;
            }
            set {
                if ((_FiltroRep != value)) {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// OnSearchingReplacement sets this to the literal "OMNI_TABELAS_PRECO", and OnSearching's
        /// repository query keeps only records with that TABELA value. The two literals must stay
        /// identical for the export join to return any rows.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELAS_PRECO']")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"TABELAS_PRECO\"")]
        [Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep {
            get {
                return _TabelaRep;
            }
            set {
                if ((_TabelaRep != value)) {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        ///  Hierarchy 
        /// </summary>
        [Display(AutoGenerateField=false)]
        [DataMember(Name="LojaOperacoesVendaList", EmitDefaultValue=true)]
        [Composition()]
        [XmlAttribute()]
        [SoapIgnore()]
		[XmlIgnore()]
		[Include()]
        [Association("FK_TabelasPreco_LojaOperacoesVenda", "PrefixoErpOrigem,CodigoTabPreco", "PrefixoErpOrigem,CodigoTabPreco", IsForeignKey=false)]
        public global::System.Collections.Generic.IEnumerable<LojaOperacoesVenda> LojaOperacoesVendaList {
            // Never returns null: the first read stores an empty List, which FillDetails callers
            // and the Count() check in AdjustHierarchyForSaving rely on. The association pairs
            // PrefixoErpOrigem,CodigoTabPreco on both sides, matching the filters in those two
            // methods. The Composition attribute makes the children part of the parent in the
            // domain-service change set.
            get {
                if ((this._LojaOperacoesVendaList == null)) {
                    this._LojaOperacoesVendaList = new System.Collections.Generic.List<LojaOperacoesVenda>();
                }
                return this._LojaOperacoesVendaList;
            }
            set {
                // This is a reference comparison, so assigning a different collection with the
                // same children still raises the notification. The setter neither validates the
                // children nor sets their parent reference; only AdjustHierarchyForSaving does
                // that.
                if ((this._LojaOperacoesVendaList != value)) {
                    this._LojaOperacoesVendaList = value;
                    this.RaisePropertyChanged("LojaOperacoesVendaList");
                }
            }
        }
        
        /// <summary>
        /// Adds the property-to-column map for TABELAS_PRECO. The existing entry for the set is
        /// reused if the base already created one, so there is a single map per entity set. Only
        /// PrefixoErpOrigem (mapped to ID_BELTARO) and CodigoTabPreco are flagged as keys.
        /// FiltroRep, TabelaRep and the child list are computed or navigational and have no column
        /// entry.
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base maps and appends to them, so the caller gets back the same
            // list, with this table's entry added or extended.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Matches on the exact set name string; a different spelling would add a second entry
            // instead of reusing the existing one.
            Beltaro.Data.EdmEntityMetaData item_1_1 = metaDataMaps.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.TABELAS_PRECO").FirstOrDefault();
            if (item_1_1 == null) {
                // CheckExistence and EdmEntityType are set only on an entry this method creates; a
                // reused entry keeps whatever settings it already has.
                item_1_1 = new Beltaro.Data.EdmEntityMetaData() {
                                CheckExistence = true,
                                EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO),
                                QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO"
                            };
                metaDataMaps.Add(item_1_1);
            }
            // Each entry pairs a property name (Source) with its column (Target). These are plain
            // strings, so renaming a property or column does not update them and the compiler does
            // not catch a mismatch.
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Obs",
                            Target = "OBS",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Moeda",
                            Target = "MOEDA",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Status",
                            Target = "STATUS",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Tabela",
                            Target = "TABELA",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            // Nullable properties such as Empresa map the same way as required ones. IsFK is false
            // on every entry, and IsKey is true only on the ID_BELTARO and CODIGO_TAB_PRECO
            // entries.
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Empresa",
                            Target = "EMPRESA",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            // The property name differs from the column here: PrefixoErpOrigem is stored in
            // ID_BELTARO.
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "PrefixoErpOrigem",
                            Target = "ID_BELTARO",
                            TargetKeyName = "",
                            IsKey = true,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "Inativo",
                            Target = "INATIVO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "PrecoTipo",
                            Target = "PRECO_TIPO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "IdTabPreco",
                            Target = "ID_TAB_PRECO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "CondicaoPgto",
                            Target = "CONDICAO_PGTO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "AtacadoVarejo",
                            Target = "ATACADO_VAREJO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            // Second key column. IsKey here and on the ID_BELTARO entry gives the same pair as the
            // class-level PrimaryKeys declaration.
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "CodigoTabPreco",
                            Target = "CODIGO_TAB_PRECO",
                            TargetKeyName = "",
                            IsKey = true,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "DataDesativacao",
                            Target = "DATA_DESATIVACAO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "EnviaLojaVarejo",
                            Target = "ENVIA_LOJA_VAREJO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "LancamentoTabela",
                            Target = "LANCAMENTO_TABELA",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "EnviaLojaAtacado",
                            Target = "ENVIA_LOJA_ATACADO",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "EnviaRepresentante",
                            Target = "ENVIA_REPRESENTANTE",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "BloqAtualizacaoBase",
                            Target = "BLOQ_ATUALIZACAO_BASE",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "CodigoTabPrecoBase",
                            Target = "CODIGO_TAB_PRECO_BASE",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "EnviaVarejoInternet",
                            Target = "ENVIA_VAREJO_INTERNET",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "EnviaAtacadoInternet",
                            Target = "ENVIA_ATACADO_INTERNET",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "DataParaTransferencia",
                            Target = "DATA_PARA_TRANSFERENCIA",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            // Last of the 23 column entries. They are appended in this fixed order, which differs
            // from the order in which the properties are declared.
            item_1_1.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                            Source = "PorcentagemTabelaBase",
                            Target = "PORCENTAGEM_TABELA_BASE",
                            IsKey = false,
                            IsFK = false,
                            QualifiedEntitySetName = "Omni_Stage_ERP.TABELAS_PRECO",
                            RelationPropertyName = "TABELAS_PRECO"
                        });
            return metaDataMaps;
        }
        
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
            // Passes every notification on to the base unchanged, so listeners receive the same
            // events as without the override.
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Gives a newly added row a key value from the first four bytes of a fresh GUID, made
        /// non-negative. Uniqueness is not checked against existing rows.
        /// </summary>
        public void OnAfterAdd() {
            // BitConverter reads the bytes in the machine's byte order. Example: if they read as
            // -5 (0xFFFFFFFB), masking with int.MaxValue clears the sign bit and gives 2147483643,
            // while a positive value such as 42 is unchanged. The result lies between 0 and
            // 2147483647. Assigning through the property runs validation and notifications like
            // any other edit.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete() {
        }
        
        [IgnoreDataMember()]
		[XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///  Visual states 
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule AtacadoVarejoStateRule {
            get {
                return _AtacadoVarejoStateRule;
            }
            set {
                // State-rule setters notify through RaisePropertyChanged only. They skip
                // ValidateProperty and the data-member changing/changed pair, so rule changes do
                // not pass through the change path the column properties use.
                if ((_AtacadoVarejoStateRule != value)) {
                    _AtacadoVarejoStateRule = value;
                    this.RaisePropertyChanged("AtacadoVarejoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule BloqAtualizacaoBaseStateRule {
            get {
                return _BloqAtualizacaoBaseStateRule;
            }
            set {
                // IgnoreDataMember keeps this rule out of the data contract, so it does not travel
                // with the entity's column values.
                if ((_BloqAtualizacaoBaseStateRule != value)) {
                    _BloqAtualizacaoBaseStateRule = value;
                    this.RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoStateRule {
            get {
                return _CodigoTabPrecoStateRule;
            }
            set {
                // The UI rule for the key field. Changing it has no effect on the key value or on
                // the entity's identity.
                if ((_CodigoTabPrecoStateRule != value)) {
                    _CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodigoTabPrecoBaseStateRule {
            get {
                return _CodigoTabPrecoBaseStateRule;
            }
            set {
                if ((_CodigoTabPrecoBaseStateRule != value)) {
                    _CodigoTabPrecoBaseStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoBaseStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CondicaoPgtoStateRule {
            get {
                return _CondicaoPgtoStateRule;
            }
            set {
                if ((_CondicaoPgtoStateRule != value)) {
                    _CondicaoPgtoStateRule = value;
                    this.RaisePropertyChanged("CondicaoPgtoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataDesativacaoStateRule {
            get {
                return _DataDesativacaoStateRule;
            }
            set {
                if ((_DataDesativacaoStateRule != value)) {
                    _DataDesativacaoStateRule = value;
                    this.RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule {
            get {
                return _DataParaTransferenciaStateRule;
            }
            set {
                if ((_DataParaTransferenciaStateRule != value)) {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmpresaStateRule {
            get {
                return _EmpresaStateRule;
            }
            set {
                // Assigning null clears the rule and notifies listeners, as long as a rule was set
                // before; null over null raises nothing.
                if ((_EmpresaStateRule != value)) {
                    _EmpresaStateRule = value;
                    this.RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaAtacadoInternetStateRule {
            get {
                return _EnviaAtacadoInternetStateRule;
            }
            set {
                if ((_EnviaAtacadoInternetStateRule != value)) {
                    _EnviaAtacadoInternetStateRule = value;
                    this.RaisePropertyChanged("EnviaAtacadoInternetStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaLojaAtacadoStateRule {
            get {
                return _EnviaLojaAtacadoStateRule;
            }
            set {
                if ((_EnviaLojaAtacadoStateRule != value)) {
                    _EnviaLojaAtacadoStateRule = value;
                    this.RaisePropertyChanged("EnviaLojaAtacadoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaLojaVarejoStateRule {
            get {
                return _EnviaLojaVarejoStateRule;
            }
            set {
                if ((_EnviaLojaVarejoStateRule != value)) {
                    _EnviaLojaVarejoStateRule = value;
                    this.RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaRepresentanteStateRule {
            get {
                return _EnviaRepresentanteStateRule;
            }
            set {
                if ((_EnviaRepresentanteStateRule != value)) {
                    _EnviaRepresentanteStateRule = value;
                    this.RaisePropertyChanged("EnviaRepresentanteStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EnviaVarejoInternetStateRule {
            get {
                return _EnviaVarejoInternetStateRule;
            }
            set {
                if ((_EnviaVarejoInternetStateRule != value)) {
                    _EnviaVarejoInternetStateRule = value;
                    this.RaisePropertyChanged("EnviaVarejoInternetStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrefixoErpOrigemStateRule {
            get {
                return _PrefixoErpOrigemStateRule;
            }
            set {
                // Rule for the generated key field, separate from PrefixoErpOrigem itself, which
                // OnAfterAdd sets without touching this rule.
                if ((_PrefixoErpOrigemStateRule != value)) {
                    _PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTabPrecoStateRule {
            get {
                return _IdTabPrecoStateRule;
            }
            set {
                if ((_IdTabPrecoStateRule != value)) {
                    _IdTabPrecoStateRule = value;
                    this.RaisePropertyChanged("IdTabPrecoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule InativoStateRule {
            get {
                return _InativoStateRule;
            }
            set {
                if ((_InativoStateRule != value)) {
                    _InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LancamentoTabelaStateRule {
            get {
                return _LancamentoTabelaStateRule;
            }
            set {
                if ((_LancamentoTabelaStateRule != value)) {
                    _LancamentoTabelaStateRule = value;
                    this.RaisePropertyChanged("LancamentoTabelaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule MoedaStateRule {
            get {
                return _MoedaStateRule;
            }
            set {
                if ((_MoedaStateRule != value)) {
                    _MoedaStateRule = value;
                    this.RaisePropertyChanged("MoedaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule {
            get {
                return _ObsStateRule;
            }
            set {
                if ((_ObsStateRule != value)) {
                    _ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PorcentagemTabelaBaseStateRule {
            get {
                return _PorcentagemTabelaBaseStateRule;
            }
            set {
                if ((_PorcentagemTabelaBaseStateRule != value)) {
                    _PorcentagemTabelaBaseStateRule = value;
                    this.RaisePropertyChanged("PorcentagemTabelaBaseStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule PrecoTipoStateRule {
            get {
                return _PrecoTipoStateRule;
            }
            set {
                if ((_PrecoTipoStateRule != value)) {
                    _PrecoTipoStateRule = value;
                    this.RaisePropertyChanged("PrecoTipoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule StatusStateRule {
            get {
                return _StatusStateRule;
            }
            set {
                if ((_StatusStateRule != value)) {
                    _StatusStateRule = value;
                    this.RaisePropertyChanged("StatusStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaStateRule {
            get {
                return _TabelaStateRule;
            }
            set {
                if ((_TabelaStateRule != value)) {
                    _TabelaStateRule = value;
                    this.RaisePropertyChanged("TabelaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule {
            get {
                return _FiltroRepStateRule;
            }
            set {
                // Rules exist for the computed FiltroRep and TabelaRep too, even though those
                // properties hold join keys rather than edited data.
                if ((_FiltroRepStateRule != value)) {
                    _FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule {
            get {
                return _TabelaRepStateRule;
            }
            set {
                if ((_TabelaRepStateRule != value)) {
                    _TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public TabelasPreco.LojaOperacoesVendaVisualStateRule LojaOperacoesVendaListStateRule {
            // Get-only and lazily created, so callers cannot replace it; they change rules on the
            // returned object. That object's own PropertyChanged event reports those changes, not
            // this entity's event.
            get {
                if ((this._LojaOperacoesVendaListStateRule == null)) {
                    this._LojaOperacoesVendaListStateRule = new LojaOperacoesVendaVisualStateRule();
                }
                return this._LojaOperacoesVendaListStateRule;
            }
        }

        /// <summary>
        /// Narrows a price-table query for paged export. When searchList has no entry named
        /// "Exporting", the query passed by reference is left exactly as it came in. Otherwise it
        /// is replaced by an inner join with grouped change records, so only tables with a matching
        /// change remain.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<TabelasPreco> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is read from the query's Context property and cast with as, so a query
            // from any other context type yields null here.
            Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
            // Stays 0 when there is no exporting entry; in that case it is never used, because the
            // join is skipped.
            int takeQtd = 0;
            // Only the first entry named "Exporting" is read; later entries with that name are
            // ignored.
            Beltaro.Tools.EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // PAGINACAO_TAKE sets the page size passed to Take below. A value of 0 keeps no
            // groups, so the join then returns no price tables.
            if (!exportingSearch.IsNullOrEmpty())
                takeQtd = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            // Inside this block the exporting entry supplies two more values: an upper bound on
            // change creation time and a version string.
            if (!exportingSearch.IsNullOrEmpty())
                {
                    // Upper bound on change creation time: records created after this moment are
                    // left out of this query even if they match every other condition.
                    DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                    // Compared with == in the query, so the version must match exactly; for
                    // example "2" does not match "2.0".
                    string versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
                    // Change records are grouped by filter and table, so a price table
                    // changed several times yields one row instead of one per change.
                    // Take then limits how many of those distinct groups are exported in this
                    // page. For example, with PAGINACAO_TAKE = 50 and 120 distinct groups, only 50
                    // join back to price tables. Only records for "OMNI_TABELAS_PRECO", created at
                    // or before the read time and with exactly the requested version, are
                    // considered.
                    var repositorio = context.LJ_ETL_REPOSITORIO.Where(entityA0 => ((entityA0.TABELA == "OMNI_TABELAS_PRECO") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao)).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new {
                FiltroRep = entityA0.FILTRO,
                TabelaRep = entityA0.TABELA
            }).Select(rg0 => new {
                FILTRO = rg0.Key.FiltroRep,
                TABELA = rg0.Key.TabelaRep
            }).Take(takeQtd);
                    // Inner join, so a price table with no fitting change record is dropped from
                    // the result. The keys are the computed FiltroRep and TabelaRep. They only
                    // match because OnSearchingReplacement builds them in the same format the
                    // repository stores: "CODIGO_TAB_PRECO=" followed by the code, and the literal
                    // table name "OMNI_TABELAS_PRECO". For a table with code "01" the join key is
                    // "CODIGO_TAB_PRECO=01". Changing either format on one side silently empties
                    // the export.
                    searchDefinition = from entity0 in searchDefinition
                                       join entity1 in repositorio on new {
                                           // Anonymous types in a join must have the same property
                                           // names and types on both sides. That is why both keys
                                           // are built with the names FiltroRep and TabelaRep.
                                           FiltroRep = entity0.FiltroRep,
                                           TabelaRep = entity0.TabelaRep
                                       } equals new {
                                           // entity1 is a projected group that carries only FILTRO
                                           // and TABELA; no other repository column is available
                                           // after the Select.
                                           FiltroRep = entity1.FILTRO,
                                           TabelaRep = entity1.TABELA
                                       }
                                       where entity1.TABELA == entity0.TabelaRep
                                       select entity0;
                }
        }

        /// <summary>
        /// Builds the base price-table query. dynQuery is an Entity SQL predicate applied with
        /// ObjectQuery.Where together with the given parameters, and inside it the current row is
        /// referred to by the default alias it. The query is deferred, so nothing runs against the
        /// database until the result is enumerated.
        /// </summary>
        public static System.Linq.IQueryable<TabelasPreco> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<System.Data.Objects.ObjectParameter> parameters, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Every parameter referenced in dynQuery must be present in the list; ToArray passes
            // them as the params array that ObjectQuery.Where expects.
            System.Data.Objects.ObjectQuery<Beltaro.Omni.Stage.ERP.EDM.TABELAS_PRECO> filtered = context.TABELAS_PRECO.Where(dynQuery, parameters.ToArray());
            // PrefixoErpOrigem is read from ID_BELTARO. FillDetails and AdjustHierarchyForSaving
            // pair parents with children by PrefixoErpOrigem plus CodigoTabPreco, so children are
            // matched to this row only when they carry the same ID_BELTARO. FiltroRep and
            // TabelaRep are built here in the exact format the OnSearching join expects.
            System.Linq.IQueryable<TabelasPreco> result = filtered.Select(entity0 => new TabelasPreco() {
                AtacadoVarejo = entity0.ATACADO_VAREJO,
                BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                CodigoTabPrecoBase = entity0.CODIGO_TAB_PRECO_BASE,
                CondicaoPgto = entity0.CONDICAO_PGTO,
                DataDesativacao = entity0.DATA_DESATIVACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = entity0.EMPRESA,
                EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
                EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
                EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
                EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
                EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
                PrefixoErpOrigem = entity0.ID_BELTARO,
                IdTabPreco = entity0.ID_TAB_PRECO,
                Inativo = entity0.INATIVO,
                LancamentoTabela = entity0.LANCAMENTO_TABELA,
                Moeda = entity0.MOEDA,
                Obs = entity0.OBS,
                PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
                PrecoTipo = entity0.PRECO_TIPO,
                Status = entity0.STATUS,
                Tabela = entity0.TABELA,
                FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO,
                TabelaRep = "OMNI_TABELAS_PRECO"
            });
            // Returned without materializing, so further operators, such as the join OnSearching
            // adds to a TabelasPreco query, can still be translated into the same database query.
            return result;
        }

        /// <summary>
        /// Holds a set of named VisualStateRule values for the parent's
        /// LojaOperacoesVendaListStateRule property. Each replacement is reported through this
        /// class's own PropertyChanged event. It is not an entity: there is no validation, and the
        /// parent excludes it from serialization.
        /// </summary>
        public class LojaOperacoesVendaVisualStateRule : System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// All sits beside the named rules. This class does not combine it with them; each rule
            /// is stored and reported on its own.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _AlteraDesconto;

            private VisualStateRule _AlteraDescontoPgto;

            private VisualStateRule _AlteraPreco;

            private VisualStateRule _AlteraPrecoBruto;

            private VisualStateRule _AlteraTabela;

            private VisualStateRule _CadastraCliente;

            private VisualStateRule _CodigoTabPreco;

            private VisualStateRule _DataAtivacao;

            private VisualStateRule _DataDesativacao;

            private VisualStateRule _DataParaTransferencia;

            private VisualStateRule _DescontoItemTroca;

            private VisualStateRule _DescontoItemVenda;

            private VisualStateRule _DescontoOperacao;

            private VisualStateRule _DescontoPorItem;

            private VisualStateRule _DescOperacaoVenda;

            private VisualStateRule _PrefixoErpOrigem;

            private VisualStateRule _IdOperacaoVenda;

            private VisualStateRule _LimiteDesconto;

            private VisualStateRule _LimiteDescontoGerente;

            private VisualStateRule _LimiteDescontoItem;

            private VisualStateRule _LimiteDescontoItemGerente;

            private VisualStateRule _OperacaoInativa;

            private VisualStateRule _OperacaoVenda;

            private VisualStateRule _PgtosEmAberto;

            private VisualStateRule _PorcentagemAbaterComissao;

            private VisualStateRule _UsaTabelaPadrao;

            /// <summary>
            /// Raised after a rule is replaced. A handler sees the new value, because each setter
            /// assigns the field before raising the event.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Checks for subscribers first, so raising with none attached does nothing instead of
            /// invoking a null delegate. It is virtual, so a subclass can observe or alter every
            /// notification in one place.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e) {
                if (!PropertyChanged.IsNull()) {
                    this.PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Every setter in this class goes through here, passing its own property name as a
            /// string; a misspelled name would notify listeners about a property that does not
            /// exist.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All {
                get {
                    return _All;
                }
                set {
                    // Same shape as every setter below: a no-op when the same rule is assigned
                    // again, otherwise store and then notify.
                    if ((_All != value)) {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AlteraDesconto {
                get {
                    return _AlteraDesconto;
                }
                set {
                    if ((_AlteraDesconto != value)) {
                        _AlteraDesconto = value;
                        this.RaisePropertyChanged("AlteraDesconto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AlteraDescontoPgto {
                get {
                    return _AlteraDescontoPgto;
                }
                set {
                    if ((_AlteraDescontoPgto != value)) {
                        _AlteraDescontoPgto = value;
                        this.RaisePropertyChanged("AlteraDescontoPgto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AlteraPreco {
                get {
                    return _AlteraPreco;
                }
                set {
                    if ((_AlteraPreco != value)) {
                        _AlteraPreco = value;
                        this.RaisePropertyChanged("AlteraPreco");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AlteraPrecoBruto {
                get {
                    return _AlteraPrecoBruto;
                }
                set {
                    if ((_AlteraPrecoBruto != value)) {
                        _AlteraPrecoBruto = value;
                        this.RaisePropertyChanged("AlteraPrecoBruto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule AlteraTabela {
                get {
                    return _AlteraTabela;
                }
                set {
                    if ((_AlteraTabela != value)) {
                        _AlteraTabela = value;
                        this.RaisePropertyChanged("AlteraTabela");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CadastraCliente {
                get {
                    return _CadastraCliente;
                }
                set {
                    // Like its neighbours, this setter never validates the rule it receives; null
                    // is accepted and reported like any other value.
                    if ((_CadastraCliente != value)) {
                        _CadastraCliente = value;
                        this.RaisePropertyChanged("CadastraCliente");
                    }
                }
            }
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoTabPreco {
                get {
                    return _CodigoTabPreco;
                }
                set {
                    // Shares the name CodigoTabPreco with the parent's key property, but it holds
                    // a UI rule, not a code.
                    if ((_CodigoTabPreco != value)) {
                        _CodigoTabPreco = value;
                        this.RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataAtivacao {
                get {
                    return _DataAtivacao;
                }
                set {
                    if ((_DataAtivacao != value)) {
                        _DataAtivacao = value;
                        this.RaisePropertyChanged("DataAtivacao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataDesativacao {
                get {
                    return _DataDesativacao;
                }
                set {
                    if ((_DataDesativacao != value)) {
                        _DataDesativacao = value;
                        this.RaisePropertyChanged("DataDesativacao");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataParaTransferencia {
                get {
                    return _DataParaTransferencia;
                }
                set {
                    if ((_DataParaTransferencia != value)) {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescontoItemTroca {
                get {
                    return _DescontoItemTroca;
                }
                set {
                    if ((_DescontoItemTroca != value)) {
                        _DescontoItemTroca = value;
                        this.RaisePropertyChanged("DescontoItemTroca");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescontoItemVenda {
                get {
                    return _DescontoItemVenda;
                }
                set {
                    // Each rule in this set changes independently; replacing one raises a
                    // notification naming only that property.
                    if ((_DescontoItemVenda != value)) {
                        _DescontoItemVenda = value;
                        this.RaisePropertyChanged("DescontoItemVenda");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DescontoOperacao {
                get {
                    return _DescontoOperacao;
                }
                set {
                    if ((_DescontoOperacao != value)) {
                        _DescontoOperacao = value;
                        this.RaisePropertyChanged("DescontoOperacao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescontoPorItem {
                get {
                    return _DescontoPorItem;
                }
                set {
                    if ((_DescontoPorItem != value)) {
                        _DescontoPorItem = value;
                        this.RaisePropertyChanged("DescontoPorItem");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule DescOperacaoVenda {
                get {
                    return _DescOperacaoVenda;
                }
                set {
                    if ((_DescOperacaoVenda != value)) {
                        _DescOperacaoVenda = value;
                        this.RaisePropertyChanged("DescOperacaoVenda");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrefixoErpOrigem {
                get {
                    return _PrefixoErpOrigem;
                }
                set {
                    // A rule for the children's key field, distinct from the parent's
                    // PrefixoErpOrigemStateRule.
                    if ((_PrefixoErpOrigem != value)) {
                        _PrefixoErpOrigem = value;
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdOperacaoVenda {
                get {
                    return _IdOperacaoVenda;
                }
                set {
                    if ((_IdOperacaoVenda != value)) {
                        _IdOperacaoVenda = value;
                        this.RaisePropertyChanged("IdOperacaoVenda");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule LimiteDesconto {
                get {
                    return _LimiteDesconto;
                }
                set {
                    if ((_LimiteDesconto != value)) {
                        _LimiteDesconto = value;
                        this.RaisePropertyChanged("LimiteDesconto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LimiteDescontoGerente {
                get {
                    return _LimiteDescontoGerente;
                }
                set {
                    if ((_LimiteDescontoGerente != value)) {
                        _LimiteDescontoGerente = value;
                        this.RaisePropertyChanged("LimiteDescontoGerente");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LimiteDescontoItem {
                get {
                    return _LimiteDescontoItem;
                }
                set {
                    // Rules of this class have no serialization attributes beyond XmlIgnore and
                    // IgnoreDataMember, so none of them is written out by either serializer.
                    if ((_LimiteDescontoItem != value)) {
                        _LimiteDescontoItem = value;
                        this.RaisePropertyChanged("LimiteDescontoItem");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule LimiteDescontoItemGerente {
                get {
                    return _LimiteDescontoItemGerente;
                }
                set {
                    if ((_LimiteDescontoItemGerente != value)) {
                        _LimiteDescontoItemGerente = value;
                        this.RaisePropertyChanged("LimiteDescontoItemGerente");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule OperacaoInativa {
                get {
                    return _OperacaoInativa;
                }
                set {
                    if ((_OperacaoInativa != value)) {
                        _OperacaoInativa = value;
                        this.RaisePropertyChanged("OperacaoInativa");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule OperacaoVenda {
                get {
                    return _OperacaoVenda;
                }
                set {
                    if ((_OperacaoVenda != value)) {
                        _OperacaoVenda = value;
                        this.RaisePropertyChanged("OperacaoVenda");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PgtosEmAberto {
                get {
                    return _PgtosEmAberto;
                }
                set {
                    if ((_PgtosEmAberto != value)) {
                        _PgtosEmAberto = value;
                        this.RaisePropertyChanged("PgtosEmAberto");
                    }
                }
            }

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PorcentagemAbaterComissao {
                get {
                    return _PorcentagemAbaterComissao;
                }
                set {
                    if ((_PorcentagemAbaterComissao != value)) {
                        _PorcentagemAbaterComissao = value;
                        this.RaisePropertyChanged("PorcentagemAbaterComissao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UsaTabelaPadrao {
                get {
                    return _UsaTabelaPadrao;
                }
                set {
                    // Last rule in the set. Adding a rule means adding a field, a property and a
                    // matching name string for RaisePropertyChanged.
                    if ((_UsaTabelaPadrao != value)) {
                        _UsaTabelaPadrao = value;
                        this.RaisePropertyChanged("UsaTabelaPadrao");
                    }
                }
            }
    }
    }
}
