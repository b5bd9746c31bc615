/*
 * Holds one store-entry record mapped to LOJA_ENTRADAS columns and keyed by Filial plus
 * RomaneioProduto, along with its list of child product rows. FillDetails loads the children by
 * matching both keys. AdjustHierarchyForSaving links unattached children to this parent inside an
 * incoming change set. Each column setter validates the value and raises changing and changed
 * notifications, and does nothing when the value is unchanged. OnSearching narrows a query to
 * entries listed in LJ_ETL_REPOSITORIO for one export page, joining on FiltroRep and TabelaRep.
 * VisualStateRule holders, including a nested class for the child columns, carry display state and
 * are never serialized.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// The publication-view attribute names Filial and RomaneioProduto as keys and marks the view
    /// as not updatable. The injected GetIdentity snippet sets both key fields to String.Empty when
    /// they are null, so identity is never computed from a null key. The Filial and RomaneioProduto
    /// getters below apply the same rule on this side. The functional-point string sets
    /// LoadDetailsOnDemand[true] and lists this type and its child list as the composition
    /// hierarchy, so children are not filled with the parent's own columns.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false, Name="wLojaTransitoEntradas")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];Replicati" +
        "onKey[LjEtlLojaTransitoEntradasDomainService:LxStatusEntrada];Composi" +
        "tionHierarchy[wLojaTransitoEntradas,wLojaTransitoEntradas.wLojaTransi" +
        "toEntradasProdutos];IsOlap[false];IsAggregationView[false];ForceAggre" +
        "gationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOn" +
        "Demand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEnt" +
        "ityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class wLojaTransitoEntradas : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the mapped columns. Each setter compares the incoming value with its
        /// field before doing any work. The Filial and RomaneioProduto getters also write their
        /// fields, replacing a null or empty value with String.Empty.
        /// </summary>
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoFilial;
        private string _CodigoTabPreco;
        /// <summary>
        /// The nullable fields (this one, _EntradaPor, _FatorPreco, _QtdeTotal and _ValorTotal)
        /// start as null. A fresh entity therefore reports no value for them until a setter runs,
        /// which differs from zero in every setter comparison below.
        /// </summary>
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        /// <summary>
        /// A plain DateTime cannot be null, so until the setter runs this holds default(DateTime),
        /// 0001-01-01 00:00:00.
        /// </summary>
        private System.DateTime _Emissao;
        private System.Nullable<int> _EntradaPor;
        private System.Nullable<decimal> _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _FiltroRep;
        private string _Fornecedor;
        /// <summary>
        /// A plain bool, so it starts false, not unset.
        /// </summary>
        private bool _LancadoLoja;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private System.Nullable<int> _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNf;
        private string _SerieNfEntrada;
        private string _TabelaRep;
        private string _TipoEntradaSaida;
        private System.Nullable<decimal> _ValorTotal;
        /// <summary>
        /// Null until the property getter first runs and creates an empty List. FillDetails later
        /// stores an array here, and AdjustHierarchyForSaving stores a List. The concrete type
        /// therefore varies, so code that reads it should rely only on IEnumerable.
        /// </summary>
        private System.Collections.Generic.IEnumerable<wLojaTransitoEntradasProdutos> _wLojaTransitoEntradasProdutosList;
        /// <summary>
        /// One VisualStateRule per mapped column. They stay null until assigned through their
        /// properties and are marked to be ignored by both data-contract and XML serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CgcFornecedorStateRule;
        private Beltaro.Tools.VisualStateRule _ChaveNfeStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _EmissaoStateRule;
        private Beltaro.Tools.VisualStateRule _EntradaPorStateRule;
        private Beltaro.Tools.VisualStateRule _FatorPrecoStateRule;
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        private Beltaro.Tools.VisualStateRule _FilialOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _FornecedorStateRule;
        private Beltaro.Tools.VisualStateRule _LancadoLojaStateRule;
        private Beltaro.Tools.VisualStateRule _NumeroNfTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _ObsStateRule;
        private Beltaro.Tools.VisualStateRule _QtdeTotalStateRule;
        private Beltaro.Tools.VisualStateRule _ResponsavelStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioNfSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _SerieNfStateRule;
        private Beltaro.Tools.VisualStateRule _SerieNfEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        private Beltaro.Tools.VisualStateRule _TipoEntradaSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _ValorTotalStateRule;
        /// <summary>
        /// Has no setter on its property. The getter creates it once, on first read, and keeps the
        /// same instance afterwards.
        /// </summary>
        private wLojaTransitoEntradasProdutosVisualStateRule _wLojaTransitoEntradasProdutosListStateRule;
        
        /// <summary>
        /// Replaces the child list with the rows returned by the domain service's search that match
        /// both of this entry's keys. serializedEntitySearch defaults to null and is passed through
        /// to the service unchanged. This is the on-demand detail load for one parent and must run
        /// before AdjustHierarchyForSaving if the loaded children should count as already present.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaTransitoEntradasDomainService context, string serializedEntitySearch = null)
        {
            // The service call decides which rows come back. This method then discards every row
            // that belongs to another Filial or RomaneioProduto, so a broad search cannot attach
            // foreign children.
            var list = context.GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(serializedEntitySearch);
            // Both keys must be equal under the ordinal, case-sensitive string ==. The parent side
            // reads through its getters, so a null key compares as "". Example: parent Filial
            // "LOJA1" with RomaneioProduto "00001234" keeps a child with the same pair, and drops
            // children with "loja1" or "00001235". ToArray snapshots the matches, and the new
            // array always counts as a change in the setter.
            wLojaTransitoEntradasProdutosList = list.Where(r => 
                     (r.RomaneioProduto == RomaneioProduto) &&
                     (r.Filial == Filial)).ToArray();
        }
        
        /// <summary>
        /// Used while saving a change set. It attaches child entries that arrived with no link to
        /// any parent but carry this entry's keys. It returns true only when it rewired children,
        /// so the caller knows the association data in the change set changed. When the children
        /// are already in the list, it changes nothing and returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            // Stays false unless the rewiring branch below runs.
            bool reorderFilhos = false;
            // A child entry qualifies only if all of these hold: its entity is a child type, its
            // parent reference is null, it has neither current nor original associations, and both
            // its keys equal this entry's keys. Children already linked to a parent, or carrying
            // association maps, are left to the normal change-set handling. Children of another
            // romaneio are ignored.
            var ChildList = changeSet.ChangeSetEntries.Where(e => e.Entity is wLojaTransitoEntradasProdutos 
                        && ((wLojaTransitoEntradasProdutos)(e.Entity)).wLojaTransitoEntradas == null
                        && e.Associations == null && e.OriginalAssociations == null
                     && (((wLojaTransitoEntradasProdutos)(e.Entity)).RomaneioProduto == RomaneioProduto) &&
                     (((wLojaTransitoEntradasProdutos)(e.Entity)).Filial == Filial)).ToList();
            
            // The list getter never returns null, so Count() is safe here. If FillDetails or the
            // client already supplied children, the method leaves them alone even when unlinked
            // children exist. Without this check the same children could be linked twice.
            if ((ChildList.Count > 0) && (wLojaTransitoEntradasProdutosList.Count() == 0))
            {
                // The list becomes exactly the qualifying child entities, in the order they appear
                // in the change set.
                wLojaTransitoEntradasProdutosList = ChildList.Select(e => (wLojaTransitoEntradasProdutos)e.Entity).ToList();
                
                // Worked example: entries are [0 parent, 1 child A, 2 other, 3 child B].
                // originalParentIndex is 0 and this list becomes [1, 3]. Each child's map becomes
                // {"wLojaTransitoEntradas": [0]}, the parent's map gains
                // {"wLojaTransitoEntradasProdutosList": [1, 3]}, and the method returns true.
                var oROriginalChildIndex = new System.Collections.Generic.List<int>();
                // Each child must point back at the parent's position in ChangeSetEntries, so that
                // position is taken once, before the loop.
                var originalParentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var oChildEntry in ChildList)
                {
                    // Added in the same order as ChildList, so this list lines up element by
                    // element with the children assigned above.
                    oROriginalChildIndex.Add(changeSet.ChangeSetEntries.IndexOf(oChildEntry));
                  ((wLojaTransitoEntradasProdutos)(oChildEntry.Entity)).wLojaTransitoEntradas = this;
                    // The filter guarantees this child had no association map, so a new one is
                    // created and nothing existing is overwritten. Its single entry points at the
                    // parent's change-set index.
                    oChildEntry.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                    ((System.Collections.Generic.Dictionary<string, int[]>)(oChildEntry.Associations)).Add("wLojaTransitoEntradas", new int[] { originalParentIndex});
                }
                // Set once the children are linked, before the parent's own map is updated.
                reorderFilhos = true;
                
                // The parent may already carry associations, so the map is created only when
                // missing. Dictionary.Add throws ArgumentException if
                // "wLojaTransitoEntradasProdutosList" is already a key, so this step assumes no
                // earlier pass recorded it.
                if (entity.Associations == null) entity.Associations = new System.Collections.Generic.Dictionary<string, int[]>();
                ((System.Collections.Generic.Dictionary<string, int[]>)(entity.Associations)).Add("wLojaTransitoEntradasProdutosList", oROriginalChildIndex.ToArray());
            }
            // True only when the branch above ran; otherwise the change set is untouched.
            return reorderFilhos;
        }
        
        /// <summary>
        /// Required text column, at most 19 characters, mapped to CGC_FORNECEDOR. The data-contract
        /// attribute marks it required when serialized. RoundtripOriginal makes the domain-services
        /// layer send the original value back with updates, so the server can compare old and new
        /// values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cgc Fornecedor", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((19))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.CGC_FORNECEDOR")]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.CGC_FORNECEDOR]")]
        public string CgcFornecedor
        {
            // Returns the stored value as is; unlike the key getters, null is passed through.
            get
            {
                return this._CgcFornecedor;
            }
            set
            {
                // String != compares content, not references. Setting "12345678000199" over an
                // equal string therefore skips validation and both notifications, and only a real
                // change goes through the sequence below.
                if ((this._CgcFornecedor != value))
                {
                    // Validation runs on the incoming value before anything changes. If it throws,
                    // neither notification fires and the field keeps its old value.
                    this.ValidateProperty("CgcFornecedor", value);
                    // The order changing, store, changed lets listeners see the old value during
                    // the first event and the new one during the second. Reordering these lines
                    // would break that.
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    this._CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }
        
        /// <summary>
        /// Required text column of at most 44 characters, matching Precision[44:0] in its
        /// functional-point metadata, mapped to CHAVE_NFE.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Chave Nfe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((44))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.CHAVE_NFE")]
        [Beltaro.Tools.FunctionalPoint("Precision[44:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.CHAVE_NFE]")]
        public string ChaveNfe
        {
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                // Same guard as the other string setters: an equal string causes no validation and
                // no events.
                if ((this._ChaveNfe != value))
                {
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }
        
        /// <summary>
        /// Its mapping path runs from LOJA_ENTRADAS through LOJAS_VAREJO to CODIGO_FILIAL, so the
        /// value comes from a related table rather than a column of the entry itself. The
        /// functional-point metadata marks it not editable and excluded as a filter, while
        /// EditableAttribute says true. Limited to 6 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((6))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.LOJAS_VAREJO.CODIGO_FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[LOJA_ENTRADAS.LOJAS_VAREJO.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // Changes still pass through validation and the notification pair even though the
                // metadata marks the field as not editable.
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Two-character text column mapped to CODIGO_TAB_PRECO.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Tab Preco", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((2))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.CODIGO_TAB_PRECO")]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
        
        /// <summary>
        /// Nullable date mapped to DATA_PARA_TRANSFERENCIA, shown with the short date format "d".
        /// It is the only column here whose OrderBySequence is 1 instead of -1, so in this view it
        /// is the one column given an ordering position.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunc" +
            "tion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // A change is detected when exactly one side has a value, or when both have values
                // and they differ. Example: null to a date raises events; that date to the same
                // date does not; a date to null raises events. DateTime equality compares ticks
                // only, so the same instant with a different Kind counts as unchanged.
                if ((this._DataParaTransferencia.HasValue != value.HasValue) || 
                    (this._DataParaTransferencia.HasValue && (this._DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Required, non-nullable date mapped to EMISSAO. It can never be blank on this side; until
        /// it is set it holds DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Emissao", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.EMISSAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunc" +
            "tion[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];Exclu" +
            "dedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.EMISSAO]")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // DateTime != compares ticks, so a change to the time of day alone still counts as
                // a change and raises both events.
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer mapped to ENTRADA_POR, edited in a numeric box with precision 12.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Entrada Por", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.ENTRADA_POR")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_POR]")]
        public System.Nullable<int> EntradaPor
        {
            get
            {
                return this._EntradaPor;
            }
            set
            {
                // Both tests are needed because GetValueOrDefault turns null into 0. Example: null
                // to 0 gives 0 == 0, but HasValue differs (false against true), so the change is
                // raised. 5 to 7 is caught by the first test.
                if ((this._EntradaPor.GetValueOrDefault() != value.GetValueOrDefault()) || 
                    (this._EntradaPor.HasValue != value.HasValue))
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    this._EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with precision 5 and 2 decimals, formatted N2, mapped to FATOR_PRECO.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fator Preco", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.FATOR_PRECO")]
        [Beltaro.Tools.FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FATOR_PRECO]")]
        public System.Nullable<decimal> FatorPreco
        {
            get
            {
                return this._FatorPreco;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.5 with 1.50 raises nothing even
                // though the stored scale would differ. As with the integer setters, null to 0 is
                // still caught by the HasValue test.
                if ((this._FatorPreco.GetValueOrDefault() != value.GetValueOrDefault()) || 
                    (this._FatorPreco.HasValue != value.HasValue))
                {
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    this._FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }
        
        /// <summary>
        /// First part of the composite key, at most 25 characters. With RomaneioProduto it is one
        /// of the two columns flagged IsAutomaticSequency[true]. FillDetails,
        /// AdjustHierarchyForSaving and the child association all match children on this value and
        /// RomaneioProduto together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((25))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.FILIAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.FILIAL]")]
        public string Filial
        {
            get
            {
                // The getter writes to the field: a key the helper reports as null or empty is
                // replaced with String.Empty, and no change notification is raised. A plain read
                // can therefore change the stored value from null to "".
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._Filial))
                {
                    this._Filial = System.String.Empty;
                }
                return this._Filial;
            }
            set
            {
                // Storing null is allowed. Example: the field holds "", null is assigned, "" !=
                // null is true, so validation and both events run and the field becomes null. The
                // next read turns it back into "".
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        
        /// <summary>
        /// Text mapped to FILIAL_ORIGEM_FK and edited in a multi-line box. It has no string-length
        /// attribute and its precision is 0:0, so no length rule is declared for it here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial Origem Fk", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.FILIAL_ORIGEM_FK")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.FILIAL_ORIGEM_FK]")]
        public string FilialOrigem
        {
            get
            {
                return this._FilialOrigem;
            }
            set
            {
                if ((this._FilialOrigem != value))
                {
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    this._FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }
        
        /// <summary>
        /// Its publication attribute gives an expression rather than a column: "FILIAL=" + FILIAL +
        /// "{#}ROMANEIO_PRODUTO=" + ROMANEIO_PRODUTO. Example: Filial "LOJA1" with RomaneioProduto
        /// "00001234" gives "FILIAL=LOJA1{#}ROMANEIO_PRODUTO=00001234". OnSearching joins this
        /// value to FILTRO in the repository table, so both sides must use the same format.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="FiltroRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"FILIAL=\" + LOJA_ENTRADAS.FILIAL + \"{#}ROMANEIO_PRODUTO=\" + LOJA_ENTRADAS.ROM" +
            "ANEIO_PRODUTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey['FILIAL=' + LOJA_ENTRADAS.FILIAL + '{#}ROMANEIO_PRODUTO=' + LOJA" +
            "_ENTRADAS.ROMANEIO_PRODUTO]")]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                // Assigning it directly changes only this property; it is not recomputed from
                // Filial or RomaneioProduto here.
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Required text column of at most 40 characters mapped to FORNECEDOR.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Fornecedor", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((40))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.FORNECEDOR")]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.FORNECEDOR]")]
        public string Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }
        
        /// <summary>
        /// Its publication attribute maps no column and its display name is empty. The metadata
        /// marks it not editable and excluded as a filter, so it is not read from LOJA_ENTRADAS
        /// through this mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[]")]
        public bool LancadoLoja
        {
            get
            {
                return this._LancadoLoja;
            }
            set
            {
                // A bool comparison, so setting false over the default false raises nothing.
                if ((this._LancadoLoja != value))
                {
                    this.ValidateProperty("LancadoLoja", value);
                    this.RaiseDataMemberChanging("LancadoLoja");
                    this._LancadoLoja = value;
                    this.RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }
        
        /// <summary>
        /// Text column of at most 15 characters mapped to NUMERO_NF_TRANSFERENCIA.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Numero Nf Transferencia", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((15))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA]")]
        public string NumeroNfTransferencia
        {
            get
            {
                return this._NumeroNfTransferencia;
            }
            set
            {
                if ((this._NumeroNfTransferencia != value))
                {
                    this.ValidateProperty("NumeroNfTransferencia", value);
                    this.RaiseDataMemberChanging("NumeroNfTransferencia");
                    this._NumeroNfTransferencia = value;
                    this.RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Free text mapped to OBS and edited in a multi-line box, with no declared length limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.OBS")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.OBS]")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Nullable integer mapped to QTDE_TOTAL, precision 12.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Total", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.QTDE_TOTAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LOJA_ENTRADAS.QTDE_TOTAL]")]
        public System.Nullable<int> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                // As for EntradaPor: a change of value, or a move between null and a value, raises
                // the events. Null to 0 counts as a change.
                if ((this._QtdeTotal.GetValueOrDefault() != value.GetValueOrDefault()) || 
                    (this._QtdeTotal.HasValue != value.HasValue))
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }
        
        /// <summary>
        /// Text column of at most 25 characters mapped to RESPONSAVEL.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Responsavel", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((25))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.RESPONSAVEL")]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.RESPONSAVEL]")]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        
        /// <summary>
        /// Text column of at most 15 characters mapped to ROMANEIO_NF_SAIDA. This is separate from
        /// the RomaneioProduto key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Nf Saida", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((15))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.ROMANEIO_NF_SAIDA")]
        [Beltaro.Tools.FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
            "e];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationF" +
            "unction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedA" +
            "sFilter[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_NF_SAIDA]")]
        public string RomaneioNfSaida
        {
            get
            {
                return this._RomaneioNfSaida;
            }
            set
            {
                if ((this._RomaneioNfSaida != value))
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }
        
        /// <summary>
        /// Second part of the composite key, at most 8 characters, also flagged
        /// IsAutomaticSequency[true]. Children are matched on this value and Filial together, and
        /// FiltroRep embeds both.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Romaneio Produto", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength((8))]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            get
            {
                // Same normalization as Filial: a key the helper reports as null or empty reads as
                // String.Empty and is written back silently. This is why the child-key comparisons
                // in FillDetails never see a null parent key.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._RomaneioProduto))
                {
                    this._RomaneioProduto = System.String.Empty;
                }
                return this._RomaneioProduto;
            }
            set
            {
                // An equal string skips everything. Changing the key does not re-filter or relink
                // the child list; that happens only when FillDetails or AdjustHierarchyForSaving
                // runs again.
                if ((this._RomaneioProduto != value))
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }
        
        /// <summary>
        /// No mapped column and an empty display name. It is marked not editable and excluded as a
        /// filter, like LancadoLoja and SerieNfEntrada.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[]")]
        public string SerieNf
        {
            get
            {
                return this._SerieNf;
            }
            set
            {
                if ((this._SerieNf != value))
                {
                    this.ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }
        
        /// <summary>
        /// Same metadata as SerieNf: no column in its publication attribute, not editable, excluded
        /// as a filter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[]")]
        public string SerieNfEntrada
        {
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if ((this._SerieNfEntrada != value))
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        
        /// <summary>
        /// Its publication attribute maps it to the literal "LOJA_ENTRADAS" instead of a column.
        /// This is the same constant OnSearching requires in TABELA, so each entry can match
        /// repository rows written for that table.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="TabelaRep", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_ENTRADAS\"")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey['LOJA_ENTRADAS']")]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Text mapped to TIPO_ENTRADA_SAIDA_FK and edited in a multi-line box, with no declared
        /// length limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Entrada Saida Fk", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK")]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunct" +
            "ion[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK]")]
        public string TipoEntradaSaida
        {
            get
            {
                return this._TipoEntradaSaida;
            }
            set
            {
                if ((this._TipoEntradaSaida != value))
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with precision 14 and 2 decimals, formatted N2, mapped to VALOR_TOTAL.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMember(IsRequired=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_ENTRADAS.VALOR_TOTAL")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false]" +
            ";IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataF" +
            "ormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];Excl" +
            "udedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.VALOR_TOTAL]")]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                // Scale is ignored here as in FatorPreco: 10.5 and 10.50 are equal and raise
                // nothing. Null and 0 still differ.
                if ((this._ValorTotal.GetValueOrDefault() != value.GetValueOrDefault()) || 
                    (this._ValorTotal.HasValue != value.HasValue))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Child rows linked on the pair RomaneioProduto and Filial on both sides. Composition and
        /// Include make the children travel and save with this parent. The XML attributes exclude
        /// it from XML serialization, while the data-contract attribute keeps it in data-contract
        /// output under the name wLojaTransitoEntradasProdutosList.
        /// </summary>
        [System.Xml.Serialization.SoapIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=true, Name="wLojaTransitoEntradasProdutosList")]
        [System.ComponentModel.DataAnnotations.CompositionAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_wLojaTransitoEntradas_wLojaTransitoEntradasProdutos", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=false)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public System.Collections.Generic.IEnumerable<wLojaTransitoEntradasProdutos> wLojaTransitoEntradasProdutosList
        {
            get
            {
                // Never returns null. The first read creates an empty List, which is why
                // AdjustHierarchyForSaving can call Count() without a null check.
                if ((this._wLojaTransitoEntradasProdutosList == null))
                {
                    this._wLojaTransitoEntradasProdutosList = new System.Collections.Generic.List<wLojaTransitoEntradasProdutos>();
                }
                return this._wLojaTransitoEntradasProdutosList;
            }
            set
            {
                // A reference comparison: any new collection counts as a change, even with
                // identical items. Unlike the column setters, this raises a single PropertyChanged
                // with no validation and no changing event.
                if ((this._wLojaTransitoEntradasProdutosList != value))
                {
                    this._wLojaTransitoEntradasProdutosList = value;
                    this.RaisePropertyChanged("wLojaTransitoEntradasProdutosList");
                }
            }
        }
        
        /// <summary>
        /// Has an empty body: adding an entry runs no extra steps here.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Has an empty body: deleting an entry runs no extra steps here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null, so callers get no business-context control from this entity.
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Display rule for CgcFornecedor. Like every StateRule property here, it is excluded from
        /// both serializers, so the rule stays with the object and is not sent with the entity's
        /// data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CgcFornecedorStateRule
        {
            get
            {
                return this._CgcFornecedorStateRule;
            }
            set
            {
                // VisualStateRule is compared by reference. Assigning the same instance raises
                // nothing; any other instance, even an equal-looking one, raises PropertyChanged
                // with this property's name.
                if ((this._CgcFornecedorStateRule != value))
                {
                    this._CgcFornecedorStateRule = value;
                    this.RaisePropertyChanged("CgcFornecedorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for ChaveNfe; stored and announced the same way as the other column rules.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ChaveNfeStateRule
        {
            get
            {
                return this._ChaveNfeStateRule;
            }
            set
            {
                if ((this._ChaveNfeStateRule != value))
                {
                    this._ChaveNfeStateRule = value;
                    this.RaisePropertyChanged("ChaveNfeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for CodigoFilial, kept separately from the column's own not-editable
        /// metadata.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
                if ((this._CodigoFilialStateRule != value))
                {
                    this._CodigoFilialStateRule = value;
                    this.RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            set
            {
                if ((this._CodigoTabPrecoStateRule != value))
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for DataParaTransferencia. It is independent of the nested child holder's
        /// rule of the same name, which targets a child column.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if ((this._DataParaTransferenciaStateRule != value))
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for Emissao; null until assigned.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule EntradaPorStateRule
        {
            get
            {
                return this._EntradaPorStateRule;
            }
            set
            {
                if ((this._EntradaPorStateRule != value))
                {
                    this._EntradaPorStateRule = value;
                    this.RaisePropertyChanged("EntradaPorStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FatorPrecoStateRule
        {
            get
            {
                return this._FatorPrecoStateRule;
            }
            set
            {
                if ((this._FatorPrecoStateRule != value))
                {
                    this._FatorPrecoStateRule = value;
                    this.RaisePropertyChanged("FatorPrecoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for the Filial key column. The nested holder has a separate Filial rule for
        /// the child rows.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialStateRule
        {
            get
            {
                return this._FilialStateRule;
            }
            set
            {
                if ((this._FilialStateRule != value))
                {
                    this._FilialStateRule = value;
                    this.RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FilialOrigemStateRule
        {
            get
            {
                return this._FilialOrigemStateRule;
            }
            set
            {
                if ((this._FilialOrigemStateRule != value))
                {
                    this._FilialOrigemStateRule = value;
                    this.RaisePropertyChanged("FilialOrigemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for FiltroRep. Setting it affects only display state, never the value used
        /// by the OnSearching join.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if ((this._FiltroRepStateRule != value))
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FornecedorStateRule
        {
            get
            {
                return this._FornecedorStateRule;
            }
            set
            {
                if ((this._FornecedorStateRule != value))
                {
                    this._FornecedorStateRule = value;
                    this.RaisePropertyChanged("FornecedorStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for LancadoLoja, even though that column has no mapped source.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LancadoLojaStateRule
        {
            get
            {
                return this._LancadoLojaStateRule;
            }
            set
            {
                if ((this._LancadoLojaStateRule != value))
                {
                    this._LancadoLojaStateRule = value;
                    this.RaisePropertyChanged("LancadoLojaStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NumeroNfTransferenciaStateRule
        {
            get
            {
                return this._NumeroNfTransferenciaStateRule;
            }
            set
            {
                if ((this._NumeroNfTransferenciaStateRule != value))
                {
                    this._NumeroNfTransferenciaStateRule = value;
                    this.RaisePropertyChanged("NumeroNfTransferenciaStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return this._QtdeTotalStateRule;
            }
            set
            {
                if ((this._QtdeTotalStateRule != value))
                {
                    this._QtdeTotalStateRule = value;
                    this.RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if ((this._ResponsavelStateRule != value))
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RomaneioNfSaidaStateRule
        {
            get
            {
                return this._RomaneioNfSaidaStateRule;
            }
            set
            {
                if ((this._RomaneioNfSaidaStateRule != value))
                {
                    this._RomaneioNfSaidaStateRule = value;
                    this.RaisePropertyChanged("RomaneioNfSaidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for the RomaneioProduto key column; it does not interact with the key
        /// normalization in the getter.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
        {
            get
            {
                return this._RomaneioProdutoStateRule;
            }
            set
            {
                if ((this._RomaneioProdutoStateRule != value))
                {
                    this._RomaneioProdutoStateRule = value;
                    this.RaisePropertyChanged("RomaneioProdutoStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SerieNfStateRule
        {
            get
            {
                return this._SerieNfStateRule;
            }
            set
            {
                if ((this._SerieNfStateRule != value))
                {
                    this._SerieNfStateRule = value;
                    this.RaisePropertyChanged("SerieNfStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SerieNfEntradaStateRule
        {
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            set
            {
                if ((this._SerieNfEntradaStateRule != value))
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for TabelaRep, whose value is the constant table name.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if ((this._TabelaRepStateRule != value))
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TipoEntradaSaidaStateRule
        {
            get
            {
                return this._TipoEntradaSaidaStateRule;
            }
            set
            {
                if ((this._TipoEntradaSaidaStateRule != value))
                {
                    this._TipoEntradaSaidaStateRule = value;
                    this.RaisePropertyChanged("TipoEntradaSaidaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Display rule for ValorTotal, the last of the per-column rules.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ValorTotalStateRule
        {
            get
            {
                return this._ValorTotalStateRule;
            }
            set
            {
                if ((this._ValorTotalStateRule != value))
                {
                    this._ValorTotalStateRule = value;
                    this.RaisePropertyChanged("ValorTotalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Holds the rules for the child grid's columns instead of a single rule, because the
        /// children have their own set of columns.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public wLojaTransitoEntradasProdutosVisualStateRule wLojaTransitoEntradasProdutosListStateRule
        {
            get
            {
                // Created on first read and never replaced, since there is no setter. A listener
                // attached to its PropertyChanged stays valid for the life of this entity.
                if ((this._wLojaTransitoEntradasProdutosListStateRule == null))
                {
                    this._wLojaTransitoEntradasProdutosListStateRule = new wLojaTransitoEntradasProdutosVisualStateRule();
                }
                return this._wLojaTransitoEntradasProdutosListStateRule;
            }
        }
        
        /// <summary>
        /// Adjusts the query for a search before it runs. The caller's query is replaced through
        /// the ref parameter. The query is left unchanged when no "Exporting" search is present, or
        /// when its CARGA flag is true. Otherwise only entries listed in the repository table for
        /// one page are kept.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<wLojaTransitoEntradas> searchDefinition, bool noAssociations, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The data context is read from the query's "Context" property and cast with as. It is
            // null when the value has a different type, and the repository subquery below depends
            // on it.
            Beltaro.POS9503.EDM.ExtendedPOS9503 _context = (searchDefinition.GetPropertyValue("Context") as Beltaro.POS9503.EDM.ExtendedPOS9503);
            // Takes the first search entry named "Exporting"; FirstOrDefault yields null when none
            // is present.
            var export = (Beltaro.Tools.EntitySearch)(searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault());
            // Defaults used when there is no export search: not a full load, and a page size of 0.
            var carga = false;
            var itensPorPagina = 0;
            // The two values are unboxed with direct casts, so CARGA must hold a bool and
            // PAGINACAO_TAKE an int. Any other type, or a missing value, makes the cast throw.
            if (!export.IsNullOrEmpty())
            {
                carga = (bool)export.GetExpressionValue("CARGA");
                itensPorPagina = (int)export.GetExpressionValue("PAGINACAO_TAKE");
            }
            
            // Only an incremental export filters. Example: with CARGA false and PAGINACAO_TAKE
            // 500, the page holds at most 500 distinct filter groups, and only entries whose
            // FiltroRep and TabelaRep match one of them come back. With PAGINACAO_TAKE 0, Take(0)
            // empties the subquery, so the join returns no entries.
            if ((!export.IsNullOrEmpty()) && (!carga))
            {
                // Cutoff time: repository rows created after it are excluded, so rows added while
                // an export runs do not join into this read.
                var dtHrLeituraRepositorio = ((global::System.DateTime)export.GetExpressionValue("DATA_HORA_CRIACAO"));
                // Only rows with this exact version and the table "LOJA_ENTRADAS" are used. After
                // grouping, Take limits the page, and the inner join keeps an entry only when its
                // FiltroRep equals FILTRO and its TabelaRep equals TABELA. The anonymous keys
                // compare member by member, so both must match.
                var versao  = ((global::System.String)export.GetExpressionValue("VERSAO"));
                
                // Rows are grouped by FILTRO and TABELA, so repeated changes to one
                // entry collapse into one row. The same FILTRO under two ID_ETL_TIPO values stays
                // one row, and the join then returns the entry once.
                searchDefinition = searchDefinition.Join(
                    (from entityA0 in _context.LJ_ETL_REPOSITORIO
                        where entityA0.TABELA == ("LOJA_ENTRADAS") &&
                        entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                        entityA0.VERSAO == versao
                        orderby entityA0.ID ascending
                        select entityA0 into entityA0 
                        group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                        select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                .Take(itensPorPagina), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
            }
        }
        
        /// <summary>
        /// Holds one VisualStateRule per child column, plus All. Each change is announced through
        /// INotifyPropertyChanged with the property's name, so bindings can react to rule changes
        /// on the child grid. It is created and owned by the parent's list-rule property.
        /// </summary>
        public class wLojaTransitoEntradasProdutosVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Rule stored under All, alongside the per-column rules.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            private Beltaro.Tools.VisualStateRule _CorProduto;
            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            /// <summary>
            /// The numbered En fields run from En1 to En48 and are declared in text order (En1,
            /// En10, En11, ...), not numeric order.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _En1;
            private Beltaro.Tools.VisualStateRule _En10;
            private Beltaro.Tools.VisualStateRule _En11;
            private Beltaro.Tools.VisualStateRule _En12;
            private Beltaro.Tools.VisualStateRule _En13;
            private Beltaro.Tools.VisualStateRule _En14;
            private Beltaro.Tools.VisualStateRule _En15;
            private Beltaro.Tools.VisualStateRule _En16;
            private Beltaro.Tools.VisualStateRule _En17;
            private Beltaro.Tools.VisualStateRule _En18;
            private Beltaro.Tools.VisualStateRule _En19;
            private Beltaro.Tools.VisualStateRule _En2;
            private Beltaro.Tools.VisualStateRule _En20;
            private Beltaro.Tools.VisualStateRule _En21;
            private Beltaro.Tools.VisualStateRule _En22;
            private Beltaro.Tools.VisualStateRule _En23;
            private Beltaro.Tools.VisualStateRule _En24;
            private Beltaro.Tools.VisualStateRule _En25;
            private Beltaro.Tools.VisualStateRule _En26;
            private Beltaro.Tools.VisualStateRule _En27;
            private Beltaro.Tools.VisualStateRule _En28;
            private Beltaro.Tools.VisualStateRule _En29;
            private Beltaro.Tools.VisualStateRule _En3;
            private Beltaro.Tools.VisualStateRule _En30;
            private Beltaro.Tools.VisualStateRule _En31;
            private Beltaro.Tools.VisualStateRule _En32;
            private Beltaro.Tools.VisualStateRule _En33;
            private Beltaro.Tools.VisualStateRule _En34;
            private Beltaro.Tools.VisualStateRule _En35;
            private Beltaro.Tools.VisualStateRule _En36;
            private Beltaro.Tools.VisualStateRule _En37;
            private Beltaro.Tools.VisualStateRule _En38;
            private Beltaro.Tools.VisualStateRule _En39;
            private Beltaro.Tools.VisualStateRule _En4;
            private Beltaro.Tools.VisualStateRule _En40;
            private Beltaro.Tools.VisualStateRule _En41;
            private Beltaro.Tools.VisualStateRule _En42;
            private Beltaro.Tools.VisualStateRule _En43;
            private Beltaro.Tools.VisualStateRule _En44;
            private Beltaro.Tools.VisualStateRule _En45;
            private Beltaro.Tools.VisualStateRule _En46;
            private Beltaro.Tools.VisualStateRule _En47;
            private Beltaro.Tools.VisualStateRule _En48;
            private Beltaro.Tools.VisualStateRule _En5;
            private Beltaro.Tools.VisualStateRule _En6;
            private Beltaro.Tools.VisualStateRule _En7;
            private Beltaro.Tools.VisualStateRule _En8;
            private Beltaro.Tools.VisualStateRule _En9;
            /// <summary>
            /// Rules for the remaining named child columns, each null until assigned.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _EntregaPedido;
            private Beltaro.Tools.VisualStateRule _Filial;
            private Beltaro.Tools.VisualStateRule _PedidoCompra;
            private Beltaro.Tools.VisualStateRule _Preco1;
            private Beltaro.Tools.VisualStateRule _Preco2;
            private Beltaro.Tools.VisualStateRule _Preco3;
            private Beltaro.Tools.VisualStateRule _Preco4;
            private Beltaro.Tools.VisualStateRule _Produto;
            private Beltaro.Tools.VisualStateRule _QtdeSaida;
            private Beltaro.Tools.VisualStateRule _RomaneioProduto;
            private Beltaro.Tools.VisualStateRule _Valor;
            
            /// <summary>
            /// No subscribers means a null delegate, which OnPropertyChanged checks for before
            /// invoking.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Virtual so a derived holder can intercept every rule change. The delegate is invoked
            /// only when the helper says it is set, so raising with no listeners does nothing.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!Beltaro.Tools.ObjectExtension.IsNull(this.PropertyChanged))
                {
                    this.PropertyChanged(this, e);
                }
            }
            
            /// <summary>
            /// Wraps the name in new event arguments. The strings passed by the properties must
            /// match their own names exactly, or bindings will not refresh.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// All: reference-compared like every other rule here; a different instance raises
            /// "All".
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if ((this._All != value))
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column CorProduto.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule CorProduto
            {
                get
                {
                    return this._CorProduto;
                }
                set
                {
                    if ((this._CorProduto != value))
                    {
                        this._CorProduto = value;
                        this.RaisePropertyChanged("CorProduto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column DataParaTransferencia, independent of the parent's rule of
            /// the same name.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if ((this._DataParaTransferencia != value))
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            
            /// <summary>
            /// Rule for En1; raises "En1" only when a different instance is assigned.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En1
            {
                get
                {
                    return this._En1;
                }
                set
                {
                    if ((this._En1 != value))
                    {
                        this._En1 = value;
                        this.RaisePropertyChanged("En1");
                    }
                }
            }
            
            /// <summary>
            /// Rule for En10; because of the text ordering, it is declared right after En1.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En10
            {
                get
                {
                    return this._En10;
                }
                set
                {
                    if ((this._En10 != value))
                    {
                        this._En10 = value;
                        this.RaisePropertyChanged("En10");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En11
            {
                get
                {
                    return this._En11;
                }
                set
                {
                    if ((this._En11 != value))
                    {
                        this._En11 = value;
                        this.RaisePropertyChanged("En11");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En12
            {
                get
                {
                    return this._En12;
                }
                set
                {
                    if ((this._En12 != value))
                    {
                        this._En12 = value;
                        this.RaisePropertyChanged("En12");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En13
            {
                get
                {
                    return this._En13;
                }
                set
                {
                    if ((this._En13 != value))
                    {
                        this._En13 = value;
                        this.RaisePropertyChanged("En13");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En14
            {
                get
                {
                    return this._En14;
                }
                set
                {
                    if ((this._En14 != value))
                    {
                        this._En14 = value;
                        this.RaisePropertyChanged("En14");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En15
            {
                get
                {
                    return this._En15;
                }
                set
                {
                    if ((this._En15 != value))
                    {
                        this._En15 = value;
                        this.RaisePropertyChanged("En15");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En16
            {
                get
                {
                    return this._En16;
                }
                set
                {
                    if ((this._En16 != value))
                    {
                        this._En16 = value;
                        this.RaisePropertyChanged("En16");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En17
            {
                get
                {
                    return this._En17;
                }
                set
                {
                    if ((this._En17 != value))
                    {
                        this._En17 = value;
                        this.RaisePropertyChanged("En17");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En18
            {
                get
                {
                    return this._En18;
                }
                set
                {
                    if ((this._En18 != value))
                    {
                        this._En18 = value;
                        this.RaisePropertyChanged("En18");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En19
            {
                get
                {
                    return this._En19;
                }
                set
                {
                    if ((this._En19 != value))
                    {
                        this._En19 = value;
                        this.RaisePropertyChanged("En19");
                    }
                }
            }
            
            /// <summary>
            /// Rule for En2, declared after En19 by the same text ordering.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En2
            {
                get
                {
                    return this._En2;
                }
                set
                {
                    if ((this._En2 != value))
                    {
                        this._En2 = value;
                        this.RaisePropertyChanged("En2");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En20
            {
                get
                {
                    return this._En20;
                }
                set
                {
                    if ((this._En20 != value))
                    {
                        this._En20 = value;
                        this.RaisePropertyChanged("En20");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En21
            {
                get
                {
                    return this._En21;
                }
                set
                {
                    if ((this._En21 != value))
                    {
                        this._En21 = value;
                        this.RaisePropertyChanged("En21");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En22
            {
                get
                {
                    return this._En22;
                }
                set
                {
                    if ((this._En22 != value))
                    {
                        this._En22 = value;
                        this.RaisePropertyChanged("En22");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En23
            {
                get
                {
                    return this._En23;
                }
                set
                {
                    if ((this._En23 != value))
                    {
                        this._En23 = value;
                        this.RaisePropertyChanged("En23");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En24
            {
                get
                {
                    return this._En24;
                }
                set
                {
                    if ((this._En24 != value))
                    {
                        this._En24 = value;
                        this.RaisePropertyChanged("En24");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En25
            {
                get
                {
                    return this._En25;
                }
                set
                {
                    if ((this._En25 != value))
                    {
                        this._En25 = value;
                        this.RaisePropertyChanged("En25");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En26
            {
                get
                {
                    return this._En26;
                }
                set
                {
                    if ((this._En26 != value))
                    {
                        this._En26 = value;
                        this.RaisePropertyChanged("En26");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En27
            {
                get
                {
                    return this._En27;
                }
                set
                {
                    if ((this._En27 != value))
                    {
                        this._En27 = value;
                        this.RaisePropertyChanged("En27");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En28
            {
                get
                {
                    return this._En28;
                }
                set
                {
                    if ((this._En28 != value))
                    {
                        this._En28 = value;
                        this.RaisePropertyChanged("En28");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En29
            {
                get
                {
                    return this._En29;
                }
                set
                {
                    if ((this._En29 != value))
                    {
                        this._En29 = value;
                        this.RaisePropertyChanged("En29");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En3
            {
                get
                {
                    return this._En3;
                }
                set
                {
                    if ((this._En3 != value))
                    {
                        this._En3 = value;
                        this.RaisePropertyChanged("En3");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En30
            {
                get
                {
                    return this._En30;
                }
                set
                {
                    if ((this._En30 != value))
                    {
                        this._En30 = value;
                        this.RaisePropertyChanged("En30");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En31
            {
                get
                {
                    return this._En31;
                }
                set
                {
                    if ((this._En31 != value))
                    {
                        this._En31 = value;
                        this.RaisePropertyChanged("En31");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En32
            {
                get
                {
                    return this._En32;
                }
                set
                {
                    if ((this._En32 != value))
                    {
                        this._En32 = value;
                        this.RaisePropertyChanged("En32");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En33
            {
                get
                {
                    return this._En33;
                }
                set
                {
                    if ((this._En33 != value))
                    {
                        this._En33 = value;
                        this.RaisePropertyChanged("En33");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En34
            {
                get
                {
                    return this._En34;
                }
                set
                {
                    if ((this._En34 != value))
                    {
                        this._En34 = value;
                        this.RaisePropertyChanged("En34");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En35
            {
                get
                {
                    return this._En35;
                }
                set
                {
                    if ((this._En35 != value))
                    {
                        this._En35 = value;
                        this.RaisePropertyChanged("En35");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En36
            {
                get
                {
                    return this._En36;
                }
                set
                {
                    if ((this._En36 != value))
                    {
                        this._En36 = value;
                        this.RaisePropertyChanged("En36");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En37
            {
                get
                {
                    return this._En37;
                }
                set
                {
                    if ((this._En37 != value))
                    {
                        this._En37 = value;
                        this.RaisePropertyChanged("En37");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En38
            {
                get
                {
                    return this._En38;
                }
                set
                {
                    if ((this._En38 != value))
                    {
                        this._En38 = value;
                        this.RaisePropertyChanged("En38");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En39
            {
                get
                {
                    return this._En39;
                }
                set
                {
                    if ((this._En39 != value))
                    {
                        this._En39 = value;
                        this.RaisePropertyChanged("En39");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En4
            {
                get
                {
                    return this._En4;
                }
                set
                {
                    if ((this._En4 != value))
                    {
                        this._En4 = value;
                        this.RaisePropertyChanged("En4");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En40
            {
                get
                {
                    return this._En40;
                }
                set
                {
                    if ((this._En40 != value))
                    {
                        this._En40 = value;
                        this.RaisePropertyChanged("En40");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En41
            {
                get
                {
                    return this._En41;
                }
                set
                {
                    if ((this._En41 != value))
                    {
                        this._En41 = value;
                        this.RaisePropertyChanged("En41");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En42
            {
                get
                {
                    return this._En42;
                }
                set
                {
                    if ((this._En42 != value))
                    {
                        this._En42 = value;
                        this.RaisePropertyChanged("En42");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En43
            {
                get
                {
                    return this._En43;
                }
                set
                {
                    if ((this._En43 != value))
                    {
                        this._En43 = value;
                        this.RaisePropertyChanged("En43");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En44
            {
                get
                {
                    return this._En44;
                }
                set
                {
                    if ((this._En44 != value))
                    {
                        this._En44 = value;
                        this.RaisePropertyChanged("En44");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En45
            {
                get
                {
                    return this._En45;
                }
                set
                {
                    if ((this._En45 != value))
                    {
                        this._En45 = value;
                        this.RaisePropertyChanged("En45");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En46
            {
                get
                {
                    return this._En46;
                }
                set
                {
                    if ((this._En46 != value))
                    {
                        this._En46 = value;
                        this.RaisePropertyChanged("En46");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En47
            {
                get
                {
                    return this._En47;
                }
                set
                {
                    if ((this._En47 != value))
                    {
                        this._En47 = value;
                        this.RaisePropertyChanged("En47");
                    }
                }
            }
            
            /// <summary>
            /// Rule for En48, the highest numbered rule in this holder.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En48
            {
                get
                {
                    return this._En48;
                }
                set
                {
                    if ((this._En48 != value))
                    {
                        this._En48 = value;
                        this.RaisePropertyChanged("En48");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En5
            {
                get
                {
                    return this._En5;
                }
                set
                {
                    if ((this._En5 != value))
                    {
                        this._En5 = value;
                        this.RaisePropertyChanged("En5");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En6
            {
                get
                {
                    return this._En6;
                }
                set
                {
                    if ((this._En6 != value))
                    {
                        this._En6 = value;
                        this.RaisePropertyChanged("En6");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En7
            {
                get
                {
                    return this._En7;
                }
                set
                {
                    if ((this._En7 != value))
                    {
                        this._En7 = value;
                        this.RaisePropertyChanged("En7");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En8
            {
                get
                {
                    return this._En8;
                }
                set
                {
                    if ((this._En8 != value))
                    {
                        this._En8 = value;
                        this.RaisePropertyChanged("En8");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule En9
            {
                get
                {
                    return this._En9;
                }
                set
                {
                    if ((this._En9 != value))
                    {
                        this._En9 = value;
                        this.RaisePropertyChanged("En9");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column EntregaPedido.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule EntregaPedido
            {
                get
                {
                    return this._EntregaPedido;
                }
                set
                {
                    if ((this._EntregaPedido != value))
                    {
                        this._EntregaPedido = value;
                        this.RaisePropertyChanged("EntregaPedido");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child's Filial column, separate from the parent's FilialStateRule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Filial
            {
                get
                {
                    return this._Filial;
                }
                set
                {
                    if ((this._Filial != value))
                    {
                        this._Filial = value;
                        this.RaisePropertyChanged("Filial");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PedidoCompra
            {
                get
                {
                    return this._PedidoCompra;
                }
                set
                {
                    if ((this._PedidoCompra != value))
                    {
                        this._PedidoCompra = value;
                        this.RaisePropertyChanged("PedidoCompra");
                    }
                }
            }
            
            /// <summary>
            /// Rule for Preco1, the first of four price rules, Preco1 to Preco4.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Preco1
            {
                get
                {
                    return this._Preco1;
                }
                set
                {
                    if ((this._Preco1 != value))
                    {
                        this._Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Preco2
            {
                get
                {
                    return this._Preco2;
                }
                set
                {
                    if ((this._Preco2 != value))
                    {
                        this._Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Preco3
            {
                get
                {
                    return this._Preco3;
                }
                set
                {
                    if ((this._Preco3 != value))
                    {
                        this._Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }
            
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Preco4
            {
                get
                {
                    return this._Preco4;
                }
                set
                {
                    if ((this._Preco4 != value))
                    {
                        this._Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Produto.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if ((this._Produto != value))
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column QtdeSaida.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule QtdeSaida
            {
                get
                {
                    return this._QtdeSaida;
                }
                set
                {
                    if ((this._QtdeSaida != value))
                    {
                        this._QtdeSaida = value;
                        this.RaisePropertyChanged("QtdeSaida");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child's RomaneioProduto column, separate from the parent's key rule.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule RomaneioProduto
            {
                get
                {
                    return this._RomaneioProduto;
                }
                set
                {
                    if ((this._RomaneioProduto != value))
                    {
                        this._RomaneioProduto = value;
                        this.RaisePropertyChanged("RomaneioProduto");
                    }
                }
            }
            
            /// <summary>
            /// Rule for the child column Valor, the last rule in this holder.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember()]
            [System.Xml.Serialization.XmlIgnore()]
            public Beltaro.Tools.VisualStateRule Valor
            {
                get
                {
                    return this._Valor;
                }
                set
                {
                    if ((this._Valor != value))
                    {
                        this._Valor = value;
                        this.RaisePropertyChanged("Valor");
                    }
                }
            }
        }
    }
}
