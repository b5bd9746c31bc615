/*
 * Exposes rows of the PRODUTOS_PRECO_FILIAL table as a serializable entity keyed by
 * CodigoTabPreco, CorProduto, Filial and Produto, with its ProdutosPrecoFilialLog rows as a
 * composed child list. On reads, OnSearching can narrow the query to keys recorded in
 * LJ_ETL_REPOSITORIO for one version and cut-off time, and FillDetails then loads the matching log
 * rows. On saves, AdjustHierarchyForSaving links unattached log entries in a change set to this
 * parent by change-set index, and ReplicationImporting rejects rows whose Produto has no PRODUTOS
 * row. CreateMetaDataMaps maps properties to table columns, and the VisualStateRule properties
 * carry per-field rule objects outside serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;





namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
    /// <summary>
    /// The 'ProdutosPrecoFilial' entity class.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "ProdutosPrecoFilial")]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO,PRODUTOS_PRECO_FILIAL.COR_PRODUTO,PRODUTOS_PRECO_FILIAL.FILIAL,PRODUTOS_PRECO_FILIAL.PRODUTO")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosPrecoFilial2DomainService:LxStatusRegistro];CompositionHierarchy[ProdutosPrecoFilial,ProdutosPrecoFilial.ProdutosPrecoFilialLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosPrecoFilial : Entity
    {
        #region Fields

        /// <summary>
        /// Backing fields, one per scalar property. The four key strings (_CodigoTabPreco,
        /// _CorProduto, _Filial, _Produto) are replaced with String.Empty by their getters when
        /// unset. Every other field is returned exactly as stored, nulls included.
        /// </summary>
        private string _CodigoTabPreco;
        private string _CorProduto;
        /// <summary>
        /// Nullable dates and decimals keep null for an absent value. Nothing in the class
        /// substitutes a default, so callers must check HasValue themselves.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        /// Plain bool, so a freshly constructed entity reads false here until a value is assigned
        /// or deserialized; the same holds for _Inativo.
        /// </summary>
        private bool _EnviaLojaVarejo;
        private Nullable<decimal> _FatorPrecoBase;
        private string _Filial;
        private Nullable<DateTime> _FimPromocao;
        private bool _Inativo;
        private Nullable<DateTime> _InicioPromocao;
        private Nullable<decimal> _MarkUpPrevisto;
        private Nullable<decimal> _Preco1;
        private Nullable<decimal> _Preco2;
        private Nullable<decimal> _Preco3;
        private Nullable<decimal> _Preco4;
        private Nullable<decimal> _PrecoLiquido1;
        private Nullable<decimal> _PrecoLiquido2;
        private Nullable<decimal> _PrecoLiquido3;
        private Nullable<decimal> _PrecoLiquido4;
        private string _Produto;
        private Nullable<decimal> _PromocaoDesconto;
        private string _RedeLojas;
        private Nullable<int> _TipoStatusProduto;
        /// <summary>
        /// Written only through the FiltroRep and TabelaRep setters. The attributes on those
        /// properties describe the composed key text and the table name these hold.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Child log rows. The field stays null until the first read, when the getter stores an
        /// empty List. FillDetails and AdjustHierarchyForSaving replace it wholesale instead of
        /// adding to it.
        /// </summary>
        private IEnumerable<ProdutosPrecoFilialLog> _ProdutosPrecoFilialLogList;

        #endregion Fields

        #region Methods
        /// <summary>
        /// Loads the log rows that belong to this entity. The domain service returns rows for the
        /// serialized search without associations. The Where then keeps only rows whose four key
        /// values equal this entity's, using ordinal, case-sensitive string equality, so a child
        /// whose Filial differs only by case or trailing spaces is dropped. A null
        /// serializedEntitySearch is passed to the service as is.
        /// </summary>
        public virtual void FillDetails(LjEtlProdutosPrecoFilial2DomainService context, string serializedEntitySearch = null)
        {
            // ToArray materializes the filtered rows once. Later enumerations, such as the Count()
            // in AdjustHierarchyForSaving, then read this array instead of running the service
            // query again. Assigning through the property raises PropertyChanged when the
            // reference changes.
            ProdutosPrecoFilialLogList =
                context.GetProdutosPrecoFilialLogByEntitySearchNoAssociations(serializedEntitySearch)
                    .Where(r =>
                       r.CorProduto == CorProduto
                       && r.Filial == Filial
                       && r.CodigoTabPreco == CodigoTabPreco
                       && r.Produto == Produto)
                    .ToArray();

        }

        /// <summary>
        /// Links child log entries in a save change set to this parent when the client sent them
        /// unattached, and returns true only if it did so. The caller passes the change-set entry
        /// that holds this entity. That entry's position in ChangeSetEntries becomes the parent
        /// index recorded on every linked child.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Candidates are log entries that have no parent reference, no current or original
            // associations, and the same four key values as this entity. Children already attached
            // or carrying associations are left untouched. As a result, a second call on the same
            // change set finds no candidates and returns false.
            var adjusted = false;
                        //Filtra os filhos ProdutosPrecoFilialLog
            var associations = 
                changeSet.ChangeSetEntries
                .Where(e =>
                    e.Entity is ProdutosPrecoFilialLog 
                    && ((ProdutosPrecoFilialLog)e.Entity).ProdutosPrecoFilial == null 
                    && e.Associations == null 
                    && e.OriginalAssociations == null                    
                    && ((ProdutosPrecoFilialLog)e.Entity).CorProduto == CorProduto
                    && ((ProdutosPrecoFilialLog)e.Entity).Filial == Filial
                    && ((ProdutosPrecoFilialLog)e.Entity).CodigoTabPreco == CodigoTabPreco
                    && ((ProdutosPrecoFilialLog)e.Entity).Produto == Produto
                ).ToList();

            // Adjusts only when matching entries exist and this entity holds no log rows yet.
            // Reading the property creates an empty list if the field was null, so Count() never
            // sees null. If FillDetails already loaded rows, the change-set children are not
            // merged in.
            if (associations.Count > 0                
                && ProdutosPrecoFilialLogList.Count() == 0)
            {
                // The list is replaced by the matched entities in change-set order, not appended
                // to, and the property setter raises PropertyChanged for the new reference.
                ProdutosPrecoFilialLogList = associations
                    .Select(e => (ProdutosPrecoFilialLog)e.Entity).ToList();
            
                // Collects, in the same order as the list, the change-set index of every matched
                // child. The parent's own association entry is built from these indices.
                var associationsIndex = new List<int>();
                // IndexOf returns the entry's position in ChangeSetEntries. If entity is not in
                // that list, the result is -1 and every child records -1 as its parent index.
                var hierarchyIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                // Worked example: entries [parent, logA, logB] give hierarchyIndex 0 and
                // associationsIndex [1, 2]. Each child gets Associations {"ProdutosPrecoFilial":
                // [0]}, and the parent gets {"ProdutosPrecoFilialLogList": [1, 2]}.
                foreach (ChangeSetEntry association in associations)
                {
                    // IndexOf runs before the child is touched. Setting the back-reference to this
                    // instance afterwards means the candidate filter no longer matches that child.
                    associationsIndex.Add(changeSet.ChangeSetEntries.IndexOf(association));
                    ((ProdutosPrecoFilialLog)association.Entity).ProdutosPrecoFilial = this;
                    // A new dictionary is created here because the filter admitted only entries
                    // whose Associations was null. Its key names the child's navigation back to
                    // this parent.
                    association.Associations = new Dictionary<string, int[]>();
                    association.Associations.Add("ProdutosPrecoFilial", new[] { hierarchyIndex });
                }
                // Set once after the loop. The loop runs at least once, because associations.Count
                // > 0 was already checked.
                adjusted = true;

                // The parent entry may already carry associations for other navigations. An
                // existing dictionary is kept, and a new one is created only when there is none.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws ArgumentException if the parent entry already has a
                // ProdutosPrecoFilialLogList key, so this step runs at most once per entry. The
                // key is the name of the composition property.
                entity.Associations.Add("ProdutosPrecoFilialLogList", associationsIndex.ToArray());
            }
            // False means the change set was left exactly as received.
            return adjusted;
        }        
        #endregion Methods
        #region Properties

        /// <summary>
        /// Codigo Tab Preco
        /// </summary>
        [Editable(true), Key, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(2), Display(Name = "Codigo Tab Preco", Description = "", GroupName = "", Order = 1, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodigoTabPreco"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            // When IsNullOrEmpty reports the field unset, the getter overwrites the field directly
            // with String.Empty, bypassing the setter. Reading therefore never validates or raises
            // change events. This follows the same pattern as the GetIdentity snippet attached to
            // the class.
            get
            {
                if (_CodigoTabPreco.IsNullOrEmpty()) { _CodigoTabPreco = String.Empty; }
                return this._CodigoTabPreco;
            }

            set
            {
                // Setter pattern shared by every scalar property. A value equal to the stored one
                // returns early, with no validation and no events. String comparison is ordinal,
                // so null and String.Empty count as different: assigning null after a read has
                // replaced the field with String.Empty does go through validation and raise both
                // events.
                if (this._CodigoTabPreco != value)
                {
                    // Validation sees the new value before any notification, so the declared
                    // length limit of 2 and the required rule apply to this key before anything
                    // changes.
                    this.ValidateProperty("CodigoTabPreco", value);
                    // Changing fires while the field still holds the old value, so listeners on
                    // that event can still read the previous key. Changed follows the write.
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Cor Produto
        /// </summary>
        [Editable(true), Key, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.COR_PRODUTO"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(10), Display(Name = "Cor Produto", Description = "", GroupName = "", Order = 2, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CorProduto"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.COR_PRODUTO]")]
        public string CorProduto
        {
            // Same empty-string replacement as CodigoTabPreco. This key is declared with a maximum
            // length of 10, the width OnSearching cuts from the repository filter for COR_PRODUTO.
            get
            {
                if (_CorProduto.IsNullOrEmpty()) { _CorProduto = String.Empty; }
                return this._CorProduto;
            }

            set
            {
                // Changing a key value here does not touch ProdutosPrecoFilialLogList. Children
                // loaded earlier keep the old key values and are matched again only by FillDetails
                // or AdjustHierarchyForSaving.
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Data Para Transferencia
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA"), Display(Name = "Data Para Transferencia", Description = "", GroupName = "", Order = 3, ResourceType = null, AutoGenerateField = true), DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            // Returned as stored, null included; unlike the key getters, there is no replacement.
            // This is the only property whose metadata declares OrderBySequence[1]; all the others
            // declare -1.
            get
            {
                return this._DataParaTransferencia;
            }

            set
            {
                // The Nullable comparison is lifted. Null against null is equal and skips the
                // events, while null against a date, or two different dates, counts as a change.
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // is treated as equal.
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Envia Loja Varejo
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRODUTOS.ENVIA_LOJA_VAREJO"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), Display(Name = "Envia Loja Varejo", Description = "", GroupName = "", Order = 24, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "EnviaLojaVarejo"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.ENVIA_LOJA_VAREJO]")]
        public bool EnviaLojaVarejo
        {
            // The EdmKey of EnviaLojaVarejo points through PRODUTOS_PRECO_FILIAL.PRODUTOS rather
            // than a column of the table itself. Its functional metadata marks it non-editable,
            // and CreateMetaDataMaps adds no column map for it.
            get
            {
                return this._EnviaLojaVarejo;
            }

            set
            {
                // A bool has only two states, so the setter raises events on every flip and never
                // on reassigning the same flag.
                if (this._EnviaLojaVarejo != value)
                {
                    this.ValidateProperty("EnviaLojaVarejo", value);
                    this.RaiseDataMemberChanging("EnviaLojaVarejo");
                    this._EnviaLojaVarejo = value;
                    this.RaiseDataMemberChanged("EnviaLojaVarejo");
                }
            }
        }

        /// <summary>
        /// Fator Preco Base
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE"), Display(Name = "Fator Preco Base", Description = "", GroupName = "", Order = 4, ResourceType = null, AutoGenerateField = true), DataMember(Name = "FatorPrecoBase", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FATOR_PRECO_BASE]")]
        public Nullable<decimal> FatorPrecoBase
        {
            // Declared with precision 8:5 and the N5 display format, so values show five decimal
            // places.
            get
            {
                return this._FatorPrecoBase;
            }

            set
            {
                // Decimal equality ignores trailing zeros. Assigning 1.50000 over a stored 1.5 is
                // equal, so no validation or events fire even though the scale differs.
                if ((this._FatorPrecoBase != value))
                {
                    this.ValidateProperty("FatorPrecoBase", value);
                    this.RaiseDataMemberChanging("FatorPrecoBase");
                    this._FatorPrecoBase = value;
                    this.RaiseDataMemberChanged("FatorPrecoBase");
                }
            }
        }

        /// <summary>
        /// Filial
        /// </summary>
        [Editable(true), Key, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.FILIAL"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(25), Display(Name = "Filial", Description = "", GroupName = "", Order = 5, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Filial"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FILIAL]")]
        public string Filial
        {
            // Key replaced with String.Empty when unset, like the other keys. Its declared length
            // of 25 is the FILIAL width OnSearching slices from the repository filter.
            get
            {
                if (_Filial.IsNullOrEmpty()) { _Filial = String.Empty; }
                return this._Filial;
            }

            set
            {
                // A changed Filial is validated against the required rule and the 25-character
                // limit before the change events fire.
                if (this._Filial != value)
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Fim Promocao
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO"), Display(Name = "Fim Promocao", Description = "", GroupName = "", Order = 6, ResourceType = null, AutoGenerateField = true), DataMember(Name = "FimPromocao", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.FIM_PROMOCAO]")]
        public Nullable<DateTime> FimPromocao
        {
            // Null until set. Uses the date format d, like InicioPromocao and
            // DataParaTransferencia.
            get
            {
                return this._FimPromocao;
            }

            set
            {
                // The setter checks only equality and the attribute validation; it does not
                // compare the value against InicioPromocao.
                if ((this._FimPromocao != value))
                {
                    this.ValidateProperty("FimPromocao", value);
                    this.RaiseDataMemberChanging("FimPromocao");
                    this._FimPromocao = value;
                    this.RaiseDataMemberChanged("FimPromocao");
                }
            }
        }

        /// <summary>
        /// Inativo
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRODUTOS.INATIVO"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), Display(Name = "Inativo", Description = "", GroupName = "", Order = 38, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Inativo"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.INATIVO]")]
        public bool Inativo
        {
            // Like EnviaLojaVarejo, Inativo reads through PRODUTOS_PRECO_FILIAL.PRODUTOS and is
            // non-editable in its metadata. It has no column map in CreateMetaDataMaps.
            get
            {
                return this._Inativo;
            }

            set
            {
                // Events fire only on an actual change from false to true or back.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Inicio Promocao
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO"), Display(Name = "Inicio Promocao", Description = "", GroupName = "", Order = 7, ResourceType = null, AutoGenerateField = true), DataMember(Name = "InicioPromocao", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.INICIO_PROMOCAO]")]
        public Nullable<DateTime> InicioPromocao
        {
            // Returned as stored; null means no value was loaded or set.
            get
            {
                return this._InicioPromocao;
            }

            set
            {
                // Null to null is no change, while any difference in ticks is a change.
                if ((this._InicioPromocao != value))
                {
                    this.ValidateProperty("InicioPromocao", value);
                    this.RaiseDataMemberChanging("InicioPromocao");
                    this._InicioPromocao = value;
                    this.RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }

        /// <summary>
        /// Mark Up Previsto
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO"), Display(Name = "Mark Up Previsto", Description = "", GroupName = "", Order = 9, ResourceType = null, AutoGenerateField = true), DataMember(Name = "MarkUpPrevisto", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[6:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.MARK_UP_PREVISTO]")]
        public Nullable<decimal> MarkUpPrevisto
        {
            // Declared with precision 6:2 and the N2 format, so values show two decimal places.
            get
            {
                return this._MarkUpPrevisto;
            }

            set
            {
                // Same decimal equality rule as the other amounts: 10.0 and 10.00 compare equal
                // and raise nothing.
                if ((this._MarkUpPrevisto != value))
                {
                    this.ValidateProperty("MarkUpPrevisto", value);
                    this.RaiseDataMemberChanging("MarkUpPrevisto");
                    this._MarkUpPrevisto = value;
                    this.RaiseDataMemberChanged("MarkUpPrevisto");
                }
            }
        }

        /// <summary>
        /// Preco1
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO1"), Display(Name = "Preco1", Description = "", GroupName = "", Order = 14, ResourceType = null, AutoGenerateField = true), DataMember(Name = "Preco1", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO1]")]
        public Nullable<decimal> Preco1
        {
            // Preco1 to Preco4 share one shape: nullable, precision 14:2, N2 format, display
            // orders 14 to 17, and a column map each in CreateMetaDataMaps.
            get
            {
                return this._Preco1;
            }

            set
            {
                // Null against 0 is a change, because the lifted operator treats only two nulls,
                // or two equal values, as equal.
                if ((this._Preco1 != value))
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    this._Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Preco2
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO2"), Display(Name = "Preco2", Description = "", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = true), DataMember(Name = "Preco2", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO2]")]
        public Nullable<decimal> Preco2
        {
            // Same declaration as Preco1, with display order 15.
            get
            {
                return this._Preco2;
            }

            set
            {
                // Validation, changing, write and changed always run in that order, so handlers of
                // the changing event still read the old Preco2.
                if ((this._Preco2 != value))
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    this._Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Preco3
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO3"), Display(Name = "Preco3", Description = "", GroupName = "", Order = 16, ResourceType = null, AutoGenerateField = true), DataMember(Name = "Preco3", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO3]")]
        public Nullable<decimal> Preco3
        {
            // Display order 16; otherwise identical to the other Preco amounts.
            get
            {
                return this._Preco3;
            }

            set
            {
                // Assigning the value already held, for example 25.00 over 25, returns early.
                if ((this._Preco3 != value))
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    this._Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Preco4
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO4"), Display(Name = "Preco4", Description = "", GroupName = "", Order = 17, ResourceType = null, AutoGenerateField = true), DataMember(Name = "Preco4", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO4]")]
        public Nullable<decimal> Preco4
        {
            // Last of the four Preco amounts, with display order 17.
            get
            {
                return this._Preco4;
            }

            set
            {
                // Same guarded setter. A null assignment over a stored amount counts as a change
                // and is validated like any other value.
                if ((this._Preco4 != value))
                {
                    this.ValidateProperty("Preco4", value);
                    this.RaiseDataMemberChanging("Preco4");
                    this._Preco4 = value;
                    this.RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Preco Liquido1
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1"), Display(Name = "Preco Liquido1", Description = "", GroupName = "", Order = 10, ResourceType = null, AutoGenerateField = true), DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO1]")]
        public Nullable<decimal> PrecoLiquido1
        {
            // PrecoLiquido1 to PrecoLiquido4 take display orders 10 to 13, ahead of Preco1 to
            // Preco4 at 14 to 17. They use the same precision 14:2 and N2 format.
            get
            {
                return this._PrecoLiquido1;
            }

            set
            {
                // Equality check first, then validation and the bracketing events, as in every
                // scalar setter.
                if ((this._PrecoLiquido1 != value))
                {
                    this.ValidateProperty("PrecoLiquido1", value);
                    this.RaiseDataMemberChanging("PrecoLiquido1");
                    this._PrecoLiquido1 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

        /// <summary>
        /// Preco Liquido2
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2"), Display(Name = "Preco Liquido2", Description = "", GroupName = "", Order = 11, ResourceType = null, AutoGenerateField = true), DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO2]")]
        public Nullable<decimal> PrecoLiquido2
        {
            // PrecoLiquido2, with display order 11, returned as stored.
            get
            {
                return this._PrecoLiquido2;
            }

            set
            {
                // Decimal comparison by value, so a change of scale alone raises nothing.
                if ((this._PrecoLiquido2 != value))
                {
                    this.ValidateProperty("PrecoLiquido2", value);
                    this.RaiseDataMemberChanging("PrecoLiquido2");
                    this._PrecoLiquido2 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

        /// <summary>
        /// Preco Liquido3
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3"), Display(Name = "Preco Liquido3", Description = "", GroupName = "", Order = 12, ResourceType = null, AutoGenerateField = true), DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO3]")]
        public Nullable<decimal> PrecoLiquido3
        {
            // PrecoLiquido3, with display order 12.
            get
            {
                return this._PrecoLiquido3;
            }

            set
            {
                // Same guarded setter, with no cross-check against Preco3.
                if ((this._PrecoLiquido3 != value))
                {
                    this.ValidateProperty("PrecoLiquido3", value);
                    this.RaiseDataMemberChanging("PrecoLiquido3");
                    this._PrecoLiquido3 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

        /// <summary>
        /// Preco Liquido4
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4"), Display(Name = "Preco Liquido4", Description = "", GroupName = "", Order = 13, ResourceType = null, AutoGenerateField = true), DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRECO_LIQUIDO4]")]
        public Nullable<decimal> PrecoLiquido4
        {
            // PrecoLiquido4, with display order 13, the last of the PrecoLiquido group.
            get
            {
                return this._PrecoLiquido4;
            }

            set
            {
                // Null and any amount differ; two nulls do not.
                if ((this._PrecoLiquido4 != value))
                {
                    this.ValidateProperty("PrecoLiquido4", value);
                    this.RaiseDataMemberChanging("PrecoLiquido4");
                    this._PrecoLiquido4 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }

        /// <summary>
        /// Produto
        /// </summary>
        [Editable(true), Key, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRODUTO"), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false), BeltaroStringLength(12), Display(Name = "Produto", Description = "", GroupName = "", Order = 18, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Produto"), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTO]")]
        public string Produto
        {
            // Last key. It is replaced with String.Empty when unset and declared with length 12,
            // the PRODUTO width OnSearching slices. ReplicationImporting reads this value to look
            // up the matching PRODUTOS row.
            get
            {
                if (_Produto.IsNullOrEmpty()) { _Produto = String.Empty; }
                return this._Produto;
            }

            set
            {
                // Setting Produto runs only the required and length validation. The PRODUTOS
                // existence check happens in ReplicationImporting, not here.
                if (this._Produto != value)
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Promocao Desconto
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO"), Display(Name = "Promocao Desconto", Description = "", GroupName = "", Order = 19, ResourceType = null, AutoGenerateField = true), DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PROMOCAO_DESCONTO]")]
        public Nullable<decimal> PromocaoDesconto
        {
            // Declared with precision 13:10 and format N10, the finest scale in the class, so
            // values show ten decimals.
            get
            {
                return this._PromocaoDesconto;
            }

            set
            {
                // Decimal comparison by value, so 0.1 and 0.1000000000 are equal and raise
                // nothing.
                if ((this._PromocaoDesconto != value))
                {
                    this.ValidateProperty("PromocaoDesconto", value);
                    this.RaiseDataMemberChanging("PromocaoDesconto");
                    this._PromocaoDesconto = value;
                    this.RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }

        /// <summary>
        /// Rede Lojas
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRODUTOS.REDE_LOJAS"), Display(Name = "Rede Lojas", Description = "", GroupName = "", Order = 62, ResourceType = null, AutoGenerateField = true), DataMember(Name = "RedeLojas", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.REDE_LOJAS]")]
        [BeltaroStringLength(6)]
        public string RedeLojas
        {
            // RedeLojas reads through PRODUTOS_PRECO_FILIAL.PRODUTOS and is limited to 6
            // characters. Unlike the keys, it is returned without null replacement.
            get
            {
                return this._RedeLojas;
            }

            set
            {
                // Ordinal string comparison: null and empty differ, so switching between them
                // raises events.
                if (this._RedeLojas != value)
                {
                    this.ValidateProperty("RedeLojas", value);
                    this.RaiseDataMemberChanging("RedeLojas");
                    this._RedeLojas = value;
                    this.RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

        /// <summary>
        /// Tipo Status Produto
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECO_FILIAL.PRODUTOS.TIPO_STATUS_PRODUTO"), Display(Name = "Tipo Status Produto", Description = "", GroupName = "", Order = 76, ResourceType = null, AutoGenerateField = true), DataMember(Name = "TipoStatusProduto", EmitDefaultValue = true), RoundtripOriginal, XmlAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_FILIAL.PRODUTOS.TIPO_STATUS_PRODUTO]")]
        public Nullable<int> TipoStatusProduto
        {
            // TipoStatusProduto also reads through PRODUTOS_PRECO_FILIAL.PRODUTOS and is declared
            // non-editable. It has no column map in CreateMetaDataMaps.
            get
            {
                return this._TipoStatusProduto;
            }

            set
            {
                // Nullable int comparison, lifted as for the other nullable members.
                if ((this._TipoStatusProduto != value))
                {
                    this.ValidateProperty("TipoStatusProduto", value);
                    this.RaiseDataMemberChanging("TipoStatusProduto");
                    this._TipoStatusProduto = value;
                    this.RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }

        /// <summary>
        /// The EdmKey composes CODIGO_TAB_PRECO=v{#}COR_PRODUTO=v{#}FILIAL=v{#}PRODUTO=v. With each
        /// value at its full declared width (2, 10, 25, 12), the labels give the offsets
        /// OnSearching uses. That is 17 label characters then 2 for the first value; 15 more
        /// reaching index 34, then 10; 10 more reaching 54, then 25; 11 more reaching 90, then 12.
        /// A shorter value would shift every later offset.
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + \"{#}COR_PRODUTO=\" + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + \"{#}FILIAL=\" + PRODUTOS_PRECO_FILIAL.FILIAL + \"{#}PRODUTO=\" + PRODUTOS_PRECO_FILIAL.PRODUTO"), RoundtripOriginal, Display(Name = "", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FiltroRep"), XmlAttribute, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_FILIAL.COR_PRODUTO + '{#}FILIAL=' + PRODUTOS_PRECO_FILIAL.FILIAL + '{#}PRODUTO=' + PRODUTOS_PRECO_FILIAL.PRODUTO]")]
        public string FiltroRep
        {
            // Returned as stored. Its functional metadata excludes it as a filter.
            get
            {
                return this._FiltroRep;
            }

            set
            {
                // Same guarded setter as the data columns, including the required validation
                // declared on the property.
                if (this._FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// The EdmKey of TabelaRep is the literal table name. OnSearching compares
        /// LJ_ETL_REPOSITORIO.TABELA against the same string.
        /// </summary>
        [Editable(true), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"PRODUTOS_PRECO_FILIAL\""), RoundtripOriginal, Display(Name = "", Description = "", GroupName = "", Order = 0, ResourceType = null, AutoGenerateField = true), DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TabelaRep"), XmlAttribute, BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECO_FILIAL']")]
        public string TabelaRep
        {
            // Returned as stored, with no replacement for null.
            get
            {
                return this._TabelaRep;
            }

            set
            {
                // Ordinal comparison; the value is validated by the required rule before the
                // events.
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion Properties
         #region Hierarchical properties

        /// <summary>
        /// ProdutosPrecoFilialLogList
        /// </summary>
        [Include, XmlIgnore, Association("FK_ProdutosPrecoFilial_ProdutosPrecoFilialLog", "CorProduto,Filial,CodigoTabPreco,Produto", "CorProduto,Filial,CodigoTabPreco,Produto", IsForeignKey = false), SoapIgnore, DataMember(EmitDefaultValue = true, Name = "ProdutosPrecoFilialLogList"), XmlAttribute, Composition, Display(AutoGenerateField = false)]
        public IEnumerable<ProdutosPrecoFilialLog> ProdutosPrecoFilialLogList
        {
            // Never returns null: the first read creates an empty List and stores it, so later
            // Count() calls see the same instance.
            get
            {
                if (this._ProdutosPrecoFilialLogList == null)
                {
                    this._ProdutosPrecoFilialLogList = new List<ProdutosPrecoFilialLog>();
                }
                return this._ProdutosPrecoFilialLogList;
            }
            set
            {
                // Reference comparison only. Assigning a different collection with the same rows
                // still raises PropertyChanged, and a List raises nothing when its contents
                // change. This setter skips validation and the data-member events used by the
                // scalar setters.
                if (this._ProdutosPrecoFilialLogList != value)
                {
                    this._ProdutosPrecoFilialLogList = value;
                    RaisePropertyChanged("ProdutosPrecoFilialLogList");
                }
            }
        }


        #endregion Hierarchical properties

        #region EntityMetadata

        /// <summary>
        /// Metadata Map for deserialization.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps and adds this table's entry to them.
            var metaDataMaps = base.CreateMetaDataMaps();
            // Looks up the entry by qualified entity-set name. FirstOrDefault yields null when the
            // base list has none.
            var meta = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_FILIAL").FirstOrDefault();
            if (meta == null)
            {
                // A new entry ties the set name to the PRODUTOS_PRECO_FILIAL model type, with
                // CheckExistence false.
                meta = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(PRODUTOS_PRECO_FILIAL),
                    QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL"
                };
                // Added to the same list that is returned, so the property maps below attach to it
                // whether the entry was found or created.
                metaDataMaps.Add(meta);
            }

            // Filial maps to FILIAL as one of four key columns, with Produto, CorProduto and
            // CodigoTabPreco. Key maps set an empty TargetKeyName, while non-key maps leave it
            // unset. Maps are appended, so an entry that already held maps gains these alongside
            // its existing ones.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            // Non-key maps such as PRECO1 have IsKey and IsFK false. Eighteen properties are
            // mapped in all. The six with no map are EnviaLojaVarejo, Inativo, RedeLojas,
            // TipoStatusProduto, FiltroRep and TabelaRep.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Preco1",
                Target = "PRECO1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Preco2",
                Target = "PRECO2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Preco3",
                Target = "PRECO3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Preco4",
                Target = "PRECO4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            // Produto maps to PRODUTO as a key column, the second of the four key maps added.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Produto",
                Target = "PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            // CorProduto maps to COR_PRODUTO as a key column.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CorProduto",
                Target = "COR_PRODUTO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "FimPromocao",
                Target = "FIM_PROMOCAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrecoLiquido1",
                Target = "PRECO_LIQUIDO1",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrecoLiquido2",
                Target = "PRECO_LIQUIDO2",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrecoLiquido3",
                Target = "PRECO_LIQUIDO3",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrecoLiquido4",
                Target = "PRECO_LIQUIDO4",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "InicioPromocao",
                Target = "INICIO_PROMOCAO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            // CodigoTabPreco maps to CODIGO_TAB_PRECO, the fourth and last key map. Together with
            // the other three, it matches the Key attributes on the properties.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodigoTabPreco",
                Target = "CODIGO_TAB_PRECO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "FatorPrecoBase",
                Target = "FATOR_PRECO_BASE",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "MarkUpPrevisto",
                Target = "MARK_UP_PREVISTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PromocaoDesconto",
                Target = "PROMOCAO_DESCONTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });
            // DataParaTransferencia's map is the last added. The order of these adds differs from
            // the display order of the properties.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_FILIAL",
                RelationPropertyName = "PRODUTOS_PRECO_FILIAL"
            });



            // Returns the base list, with this entry present and extended.
            return metaDataMaps;
        }
        #endregion EntityMetadata
        #region Extensibility Method

        /// <summary>
        /// Called when property changed.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base implementation, so all property-change handling is the
            // base class's.
            base.OnPropertyChanged(e);
        }

        #endregion Extensibility Method

        /// <summary>
        /// Message callback of query evaluation. You can change the query expression.
        /// </summary>
        public static void OnSearching(ref IQueryable<ProdutosPrecoFilial> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The context comes from the query's Context property. The as cast yields null when
            // that value is not the extended model context.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // Only the EntitySearch named Exporting steers this callback. Without one,
            // searchDefinition is returned as it was passed.
            var exportingSearchList = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            
            // Defaults when no Exporting entry exists: not a load, and a take of 0. The take is
            // then never used.
            var isLoad = false;
            var persistenceTake = 0;
            
            // CARGA and PAGINACAO_TAKE are read from the Exporting entry. The unboxing casts
            // require a boxed bool and a boxed int, and throw on anything else, null included.
            if (!exportingSearchList.IsNullOrEmpty())
            {
                isLoad = (bool)exportingSearchList.GetExpressionValue("CARGA", 1);
                persistenceTake = (int)exportingSearchList.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            // A load (CARGA true) keeps the full query. Otherwise the query is cut down to the
            // keys listed in the repository.
            if (!exportingSearchList.IsNullOrEmpty() &&
                !isLoad)
            {
                // The cut-off time and version come from DATA_HORA_CRIACAO and VERSAO. The
                // DateTime unboxing and the string cast fail the same way on a value of another
                // type.
                var searchKeys = new
                {
                    dtHrLeituraRepositorio = (DateTime)exportingSearchList.GetExpressionValue("DATA_HORA_CRIACAO", 1),
                    versao = (string)exportingSearchList.GetExpressionValue("VERSAO", 1)
                };
                // Inner join with key tuples from LJ_ETL_REPOSITORIO rows for this table, created
                // at or before the cut-off and of the given version. Rows are ordered by ID, keys
                // are sliced from FILTRO at fixed offsets, grouped to drop duplicates, and limited
                // to persistenceTake tuples. Both key selectors are anonymous types with identical
                // member names, types and order, which Join needs to infer one key type. A take of
                // 0 yields no rows, and entities without a repository entry are excluded.
                searchDefinition = searchDefinition
                    .Join(
                        context.LJ_ETL_REPOSITORIO
                        .Where(entityA0 =>
                            entityA0.TABELA == "PRODUTOS_PRECO_FILIAL"
                            && entityA0.DATA_HORA_CRIACAO <= searchKeys.dtHrLeituraRepositorio
                            && entityA0.VERSAO == searchKeys.versao
                        )
                        .OrderBy(entityA0 => entityA0.ID)
                        .Select(entityA0 => new
                        {
                            CODIGO_TAB_PRECO = entityA0.FILTRO.Substring(17, 2),
                            COR_PRODUTO = entityA0.FILTRO.Substring(34, 10),
                            FILIAL = entityA0.FILTRO.Substring(54, 25),
                            PRODUTO = entityA0.FILTRO.Substring(90, 12),
                            TabelaRep = entityA0.TABELA,
                        })
                        .GroupBy(entityA0 => new
                        {
                            CODIGO_TAB_PRECO = entityA0.CODIGO_TAB_PRECO,
                            COR_PRODUTO = entityA0.COR_PRODUTO,
                            FILIAL = entityA0.FILIAL,
                            PRODUTO = entityA0.PRODUTO,
                            TabelaRep = entityA0.TabelaRep,
                        })
                        .Select(rg0 => new
                        {
                            CODIGO_TAB_PRECO = rg0.Key.CODIGO_TAB_PRECO,
                            COR_PRODUTO = rg0.Key.COR_PRODUTO,
                            FILIAL = rg0.Key.FILIAL,
                            PRODUTO = rg0.Key.PRODUTO,
                            TABELA = rg0.Key.TabelaRep,
                        })
                        .Take(persistenceTake),
                        entity0 => new
                        {
                            CODIGO_TAB_PRECO = entity0.CodigoTabPreco,
                            COR_PRODUTO = entity0.CorProduto,
                            FILIAL = entity0.Filial,
                            PRODUTO = entity0.Produto,
                        },
                        entity1 => new
                        {
                            CODIGO_TAB_PRECO = entity1.CODIGO_TAB_PRECO,
                            COR_PRODUTO = entity1.COR_PRODUTO,
                            FILIAL = entity1.FILIAL,
                            PRODUTO = entity1.PRODUTO,
                        },
                        (entity0, entity1) => entity0
                    );
            }
        }

        /// <summary>
        /// Message callback of replication persistence.
        /// </summary>
        public global::Beltaro.Data.Entity ReplicationImporting(global::Beltaro.Data.Entity entity)
        {
            // Opens its own model context instead of using the caller's.
            var context = new Beltaro.POS9531.EDM.ExtendedPOS9531();
            // Produto is read from the incoming entity by property name and cast to string.
            var product = (string)entity.GetPropertyValue("Produto");
            
            // Matches PRODUTOS by PRODUTO. As written, both sides are trimmed of trailing white
            // space (TrimEnd with an empty array trims white space) and upper-cased, so "abc  "
            // matches "ABC". Only the first match is taken.
            var _produtos = context.PRODUTOS
                .Where(it => it.PRODUTO.TrimEnd(new char[] { }).ToUpper() == product.TrimEnd(new char[] { }).ToUpper())
                .FirstOrDefault();
            
            // If no matching product was found, the import stops here.
            if (_produtos.IsNullOrEmpty())
            {
                // The DomainException message states that PRODUTOS_PRECO_FILIAL cannot be updated
                // because PRODUTOS does not exist.
                throw new DomainException("Impossível atualizar PRODUTOS_PRECO_FILIAL porque PRODUTOS não existe.");
            }
            
            // The incoming entity is returned unchanged, so this callback only checks and never
            // alters what is imported.
            return entity;
        }
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Called before removing.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region Visual state rules

        /// <summary>
        /// Kept out of XML and data-contract serialization, like the rule properties below.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Always returns null; the class supplies no business-context control.
            get
            {
                return null;
            }
        }

        #region Metadata

        /// <summary>
        /// One VisualStateRule per scalar property follows, 24 in all. Each is a private field with
        /// a property that raises PropertyChanged only when the reference changes. XmlIgnore and
        /// IgnoreDataMember keep them out of serialization, so they never travel with the entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CodigoTabPrecoStateRule
        {
            get { return _CodigoTabPrecoStateRule; }
            set
            {
                // Reference comparison: setting the same rule instance again raises nothing, and
                // changes inside the rule object are not reported here.
                if (_CodigoTabPrecoStateRule != value)
                {
                    _CodigoTabPrecoStateRule = value;
                    RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the CorProduto key, following the same pattern.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule CorProdutoStateRule
        {
            get { return _CorProdutoStateRule; }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for DataParaTransferencia; the nested log rule holder has a slot of the same
        /// name.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for EnviaLojaVarejo, a property marked non-editable in its own metadata.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _EnviaLojaVarejoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule EnviaLojaVarejoStateRule
        {
            get { return _EnviaLojaVarejoStateRule; }
            set
            {
                if (_EnviaLojaVarejoStateRule != value)
                {
                    _EnviaLojaVarejoStateRule = value;
                    RaisePropertyChanged("EnviaLojaVarejoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FatorPrecoBaseStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FatorPrecoBaseStateRule
        {
            get { return _FatorPrecoBaseStateRule; }
            set
            {
                if (_FatorPrecoBaseStateRule != value)
                {
                    _FatorPrecoBaseStateRule = value;
                    RaisePropertyChanged("FatorPrecoBaseStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Filial key.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FilialStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FimPromocaoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FimPromocaoStateRule
        {
            get { return _FimPromocaoStateRule; }
            set
            {
                if (_FimPromocaoStateRule != value)
                {
                    _FimPromocaoStateRule = value;
                    RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _InicioPromocaoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule InicioPromocaoStateRule
        {
            get { return _InicioPromocaoStateRule; }
            set
            {
                if (_InicioPromocaoStateRule != value)
                {
                    _InicioPromocaoStateRule = value;
                    RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _MarkUpPrevistoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule MarkUpPrevistoStateRule
        {
            get { return _MarkUpPrevistoStateRule; }
            set
            {
                if (_MarkUpPrevistoStateRule != value)
                {
                    _MarkUpPrevistoStateRule = value;
                    RaisePropertyChanged("MarkUpPrevistoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slots for Preco1 through Preco4 begin here, one per amount.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _Preco1StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco1StateRule
        {
            get { return _Preco1StateRule; }
            set
            {
                if (_Preco1StateRule != value)
                {
                    _Preco1StateRule = value;
                    RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco2StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco2StateRule
        {
            get { return _Preco2StateRule; }
            set
            {
                if (_Preco2StateRule != value)
                {
                    _Preco2StateRule = value;
                    RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco3StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco3StateRule
        {
            get { return _Preco3StateRule; }
            set
            {
                if (_Preco3StateRule != value)
                {
                    _Preco3StateRule = value;
                    RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco4StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule Preco4StateRule
        {
            get { return _Preco4StateRule; }
            set
            {
                if (_Preco4StateRule != value)
                {
                    _Preco4StateRule = value;
                    RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule slots for PrecoLiquido1 through PrecoLiquido4, mirroring the Preco slots.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _PrecoLiquido1StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PrecoLiquido1StateRule
        {
            get { return _PrecoLiquido1StateRule; }
            set
            {
                if (_PrecoLiquido1StateRule != value)
                {
                    _PrecoLiquido1StateRule = value;
                    RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido2StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PrecoLiquido2StateRule
        {
            get { return _PrecoLiquido2StateRule; }
            set
            {
                if (_PrecoLiquido2StateRule != value)
                {
                    _PrecoLiquido2StateRule = value;
                    RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido3StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PrecoLiquido3StateRule
        {
            get { return _PrecoLiquido3StateRule; }
            set
            {
                if (_PrecoLiquido3StateRule != value)
                {
                    _PrecoLiquido3StateRule = value;
                    RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido4StateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PrecoLiquido4StateRule
        {
            get { return _PrecoLiquido4StateRule; }
            set
            {
                if (_PrecoLiquido4StateRule != value)
                {
                    _PrecoLiquido4StateRule = value;
                    RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for the Produto key.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule ProdutoStateRule
        {
            get { return _ProdutoStateRule; }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PromocaoDescontoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule PromocaoDescontoStateRule
        {
            get { return _PromocaoDescontoStateRule; }
            set
            {
                if (_PromocaoDescontoStateRule != value)
                {
                    _PromocaoDescontoStateRule = value;
                    RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _RedeLojasStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule RedeLojasStateRule
        {
            get { return _RedeLojasStateRule; }
            set
            {
                if (_RedeLojasStateRule != value)
                {
                    _RedeLojasStateRule = value;
                    RaisePropertyChanged("RedeLojasStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TipoStatusProdutoStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TipoStatusProdutoStateRule
        {
            get { return _TipoStatusProdutoStateRule; }
            set
            {
                if (_TipoStatusProdutoStateRule != value)
                {
                    _TipoStatusProdutoStateRule = value;
                    RaisePropertyChanged("TipoStatusProdutoStateRule");
                }
            }
        }

        /// <summary>
        /// Rule slot for FiltroRep. Like every slot here, it is unaffected by the value of
        /// FiltroRep itself.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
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
        /// Rule slot for TabelaRep, the last per-property slot.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        [XmlIgnore, IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Rule holder for the log list, exposed through ProdutosPrecoFilialLogListStateRule. It
        /// has one slot per named field plus All, and implements INotifyPropertyChanged itself
        /// instead of inheriting it.
        /// </summary>
        public class ProdutosPrecoFilialLogVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            private System.ComponentModel.PropertyChangedEventHandler _BeltaroPropertyChanged;
            /// <summary>
            /// Custom event accessors keep the handler chain in _BeltaroPropertyChanged and update
            /// it without taking a lock.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler oldvalue, newvalue;
                    // Compare-and-swap loop: the snapshot is combined with the new handler and
                    // published only if the field still holds that snapshot. If another thread
                    // changed it meanwhile, CompareExchange returns the newer value, and the loop
                    // retries from it.
                    var temp = _BeltaroPropertyChanged;
                    do
                    {
                        oldvalue = temp;
                        newvalue = (System.ComponentModel.PropertyChangedEventHandler)
                        System.Delegate.Combine(oldvalue, value);
                        temp = System.Threading.Interlocked.CompareExchange(
                        ref _BeltaroPropertyChanged, newvalue, oldvalue);
                    }
                    while ((object)temp != oldvalue);
                }
                // Removal uses the same retry loop with Delegate.Remove. Removing a handler that
                // was never added leaves the chain as it was.
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler oldvalue, newvalue;
                    var temp = _BeltaroPropertyChanged;
                    do
                    {
                        oldvalue = temp;
                        newvalue = (System.ComponentModel.PropertyChangedEventHandler)
                        System.Delegate.Remove(oldvalue, value);
                        temp = System.Threading.Interlocked.CompareExchange(
                        ref _BeltaroPropertyChanged, newvalue, oldvalue);
                    }
                    while ((object)temp != oldvalue);
                }
            }
            /// <summary>
            /// Invokes the stored handler chain when the null check passes. The method is virtual,
            /// so a subclass can intercept notifications.
            /// </summary>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (!Beltaro.Tools.ObjectExtension.IsNull(_BeltaroPropertyChanged))
                {
                    _BeltaroPropertyChanged(this, e);
                }
            }
            /// <summary>
            /// Wraps the property name in event args and routes it through OnPropertyChanged.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// All is a slot alongside the per-field ones; nothing in this class combines it with
            /// them.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule All
            {
                get { return _All; }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Per-field slots raise PropertyChanged with their own name, only when the reference
            /// changes.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _CodigoTabPreco;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule CodigoTabPreco
            {
                get { return _CodigoTabPreco; }
                set
                {
                    if (_CodigoTabPreco != value)
                    {
                        _CodigoTabPreco = value;
                        RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _CorProduto;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule CorProduto
            {
                get { return _CorProduto; }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }

            /// <summary>
            /// DataAtivacao, DataDigitacao and Processado have slots here but no matching property
            /// on ProdutosPrecoFilial.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataAtivacao;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule DataAtivacao
            {
                get { return _DataAtivacao; }
                set
                {
                    if (_DataAtivacao != value)
                    {
                        _DataAtivacao = value;
                        RaisePropertyChanged("DataAtivacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataDigitacao;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule DataDigitacao
            {
                get { return _DataDigitacao; }
                set
                {
                    if (_DataDigitacao != value)
                    {
                        _DataDigitacao = value;
                        RaisePropertyChanged("DataDigitacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule DataParaTransferencia
            {
                get { return _DataParaTransferencia; }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            /// <summary>
            /// Slot for Filial in the log list, separate from the parent's FilialStateRule.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Filial;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Filial
            {
                get { return _Filial; }
                set
                {
                    if (_Filial != value)
                    {
                        _Filial = value;
                        RaisePropertyChanged("Filial");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _FimPromocao;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule FimPromocao
            {
                get { return _FimPromocao; }
                set
                {
                    if (_FimPromocao != value)
                    {
                        _FimPromocao = value;
                        RaisePropertyChanged("FimPromocao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _InicioPromocao;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule InicioPromocao
            {
                get { return _InicioPromocao; }
                set
                {
                    if (_InicioPromocao != value)
                    {
                        _InicioPromocao = value;
                        RaisePropertyChanged("InicioPromocao");
                    }
                }
            }

            /// <summary>
            /// Preco slots for the log list follow, one per amount, as on the parent.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Preco1;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Preco1
            {
                get { return _Preco1; }
                set
                {
                    if (_Preco1 != value)
                    {
                        _Preco1 = value;
                        RaisePropertyChanged("Preco1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco2;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Preco2
            {
                get { return _Preco2; }
                set
                {
                    if (_Preco2 != value)
                    {
                        _Preco2 = value;
                        RaisePropertyChanged("Preco2");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco3;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Preco3
            {
                get { return _Preco3; }
                set
                {
                    if (_Preco3 != value)
                    {
                        _Preco3 = value;
                        RaisePropertyChanged("Preco3");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco4;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Preco4
            {
                get { return _Preco4; }
                set
                {
                    if (_Preco4 != value)
                    {
                        _Preco4 = value;
                        RaisePropertyChanged("Preco4");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido1;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule PrecoLiquido1
            {
                get { return _PrecoLiquido1; }
                set
                {
                    if (_PrecoLiquido1 != value)
                    {
                        _PrecoLiquido1 = value;
                        RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido2;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule PrecoLiquido2
            {
                get { return _PrecoLiquido2; }
                set
                {
                    if (_PrecoLiquido2 != value)
                    {
                        _PrecoLiquido2 = value;
                        RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido3;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule PrecoLiquido3
            {
                get { return _PrecoLiquido3; }
                set
                {
                    if (_PrecoLiquido3 != value)
                    {
                        _PrecoLiquido3 = value;
                        RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido4;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule PrecoLiquido4
            {
                get { return _PrecoLiquido4; }
                set
                {
                    if (_PrecoLiquido4 != value)
                    {
                        _PrecoLiquido4 = value;
                        RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }

            /// <summary>
            /// Slot for Processado, another name with no counterpart on the parent.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _Processado;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Processado
            {
                get { return _Processado; }
                set
                {
                    if (_Processado != value)
                    {
                        _Processado = value;
                        RaisePropertyChanged("Processado");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Produto;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule Produto
            {
                get { return _Produto; }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PromocaoDesconto;
            [XmlIgnore, IgnoreDataMember]
            public VisualStateRule PromocaoDesconto
            {
                get { return _PromocaoDesconto; }
                set
                {
                    if (_PromocaoDesconto != value)
                    {
                        _PromocaoDesconto = value;
                        RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }
        }

        /// <summary>
        /// Rule holder for the log list. It has no setter, so callers change individual slots
        /// instead of replacing the holder.
        /// </summary>
        private ProdutosPrecoFilialLogVisualStateRule _ProdutosPrecoFilialLogListStateRule;
        [XmlIgnore, IgnoreDataMember]
        public ProdutosPrecoFilialLogVisualStateRule ProdutosPrecoFilialLogListStateRule
        {
            get
            {
                // Created on first read and kept, so every read returns the same instance and
                // handlers attached to it stay attached.
                if (_ProdutosPrecoFilialLogListStateRule == null)
                {
                    _ProdutosPrecoFilialLogListStateRule = new ProdutosPrecoFilialLogVisualStateRule();
                }
                return _ProdutosPrecoFilialLogListStateRule;
            }

        }
        #endregion Metadata
        #endregion Visual state rules
    }
}
