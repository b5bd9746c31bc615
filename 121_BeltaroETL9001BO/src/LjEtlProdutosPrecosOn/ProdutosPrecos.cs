/*
 * Defines a price record keyed by a price-table code and a product code. It holds list prices, net
 * prices, promotion fields and a hash column, plus a composed list of ProdutosPrecoLog details.
 * Every data property setter validates the new value and raises changing and changed notifications
 * around the assignment, and the two key getters turn null into an empty string.
 * CreateMetaDataMaps links the properties to PRODUTOS_PRECOS columns, OnSearching narrows an
 * export query to records listed in LJ_ETL_REPOSITORIO, and ReplicationImporting rejects a record
 * whose product is missing from PRODUTOS. AdjustHierarchyForSaving links unlinked log entries in a
 * change set to this master, and FillDetails reloads that list from a search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    /// <summary>
    /// The composite key is declared twice: once here as CODIGO_TAB_PRECO plus PRODUTO, and again
    /// by the Key attributes on CodigoTabPreco and Produto. Both declarations must name the same
    /// two fields. The injected GetIdentity snippet sets null key fields to empty strings, which is
    /// the same rule the key getters of this class apply.
    /// </summary>
    [System.Serializable()]
    [DataContract(Name = "ProdutosPrecos", IsReference = false)]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO,PRODUTOS_PRECOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlProdutosPrecosOnDomainService:LxStatusRegistro];CompositionHierarchy[ProdutosPrecos,ProdutosPrecos.ProdutosPrecoLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_PRECOS];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
    public class ProdutosPrecos : Beltaro.Data.Entity
    {
        /// <summary>
        /// Fills the association DetailSet.
        /// </summary>
        /// <param name="context">The domain context.</param>
        /// <param name="serializedEntitySearch">An entity search serialized to JSON.</param>
        public virtual void FillDetails(LjEtlProdutosPrecosOnDomainService context, string serializedEntitySearch = null)
        {
            // The key filter runs on whatever the search returns. Keys are compared with string
            // ==, which is ordinal and case-sensitive, so a log with Produto "abc" is not attached
            // to a master with Produto "ABC". The result replaces the whole list with a new array.
            // Because that array is always a new reference, the setter always raises its change
            // notification.
            ProdutosPrecoLogList = context.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch).Where(
                (r => (r.CodigoTabPreco == this.CodigoTabPreco) && (r.Produto == this.Produto)
                    )).ToArray();
        }


        /// <summary>
        /// Ajusta a hierarquia e retorna true se fez algum acerto.
        /// </summary>
        /// <param name="entity">Entidade a que se refere pra fazer o acerto.</param>
        /// <param name="changeSet">O changeSet que está sendo realizado.</param>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless detail entries are linked below. The caller can use it to tell
            // whether this call changed the change set's associations.
            bool adjustedHierarchy = false;

            // Picks log entries from the same change set that match this master on both key fields
            // but are not linked yet. Such an entry has no back-reference to a master and no
            // current or original association dictionary. An entry that already has associations
            // is skipped, so a second call after a successful one finds nothing and returns false.
            var detailList = changeSet.ChangeSetEntries.Where(
                (e =>
                 (e.Entity is ProdutosPrecoLog) &&
                 (((ProdutosPrecoLog)e.Entity).ProdutosPrecos == null) &&
                 (e.Associations == null) && (e.OriginalAssociations == null) &&
                 ((ProdutosPrecoLog)e.Entity).CodigoTabPreco == this.CodigoTabPreco &&
                 ((ProdutosPrecoLog)e.Entity).Produto == this.Produto)).ToList();

            // Runs only when matching unlinked logs exist and this master has no logs yet. If the
            // list was already filled, for example by FillDetails, those entries stay unlinked.
            // The getter never returns null, so calling Count() here needs no null check.
            if ((detailList.Count > 0) && (this.ProdutosPrecoLogList.Count() == 0))
            {
                // The list is built from the change-set entities themselves, so the master and the
                // entries point to the same log objects that will be saved.
                this.ProdutosPrecoLogList = detailList.Select(e => (ProdutosPrecoLog)e.Entity).ToList();
                var detailIndexList = new List<int>();
                // Association dictionaries store change-set positions, not object references.
                // Example: a master at position 0 and two logs at positions 2 and 5 give the
                // master "ProdutosPrecoLogList" = [2, 5], and give each log "ProdutosPrecos" =
                // [0].
                var currentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Each detail gets its position recorded, a back-reference to this master and a
                // new dictionary. Creating a new dictionary replaces nothing, because the filter
                // above only admitted entries whose Associations was null.
                foreach (var detailEntity in detailList)
                {
                    // add index of the relative
                    detailIndexList.Add(changeSet.ChangeSetEntries.IndexOf(detailEntity));
                    ((ProdutosPrecoLog)detailEntity.Entity).ProdutosPrecos = this;
                    // create the new association dictionary to the detail (master is already recognized)
                    detailEntity.Associations = new Dictionary<string, int[]>();

                    // add the only association to detail (master)
                    detailEntity.Associations.Add("ProdutosPrecos", new int[] { currentEntityIndex });
                }
                adjustedHierarchy = true;

                // if there's no association dictionary in the master entity, create and fill...
                if (entity.Associations == null)
                {
                    // A master with no associations gets an empty dictionary, and an existing one
                    // is kept. Dictionary.Add on the next line throws ArgumentException if that
                    // dictionary already holds the key "ProdutosPrecoLogList".
                    entity.Associations = new Dictionary<string, int[]>();
                }

                // ...else, just add the composition to the existing dictionary
                entity.Associations.Add("ProdutosPrecoLogList", detailIndexList.ToArray());
            }

            // True means associations were added to this master and to each of its logs during
            // this call.
            return adjustedHierarchy;
        }


        /// <summary>
        /// Backing field for the first key column. It holds null until it is set or until the
        /// getter first reads it and stores an empty string.
        /// </summary>
        private string _CodigoTabPreco;

        /// <summary>
        /// First half of the composite key: required, at most 2 characters, and sent with
        /// IsRequired in the data contract. Both key columns appear in the FiltroRep expression
        /// that OnSearching joins on, so the key values decide which repository rows match a
        /// record.
        /// </summary>
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO")]
        [Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.CODIGO_TAB_PRECO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(2)]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string CodigoTabPreco
        {
            get
            {
                // Reading turns a null field into String.Empty and writes it back without any
                // change notification. As a result, the getter never returns null, even on a new
                // entity whose key was never assigned.
                if (this._CodigoTabPreco.IsNullOrEmpty())
                {
                   this._CodigoTabPreco = String.Empty;
                }
                return this._CodigoTabPreco;
            }
            set
            {
                // Every data property below uses this setter pattern. Nothing happens when the
                // value is unchanged. Otherwise ValidateProperty runs first, then the changing
                // notification, then the assignment, then the changed notification. Because of
                // this order, listeners of the changing notification still read the old value.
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
        /// Nullable date with no null handling: the getter returns exactly what was stored, null
        /// included.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // The lifted != treats two nulls as equal, so assigning null over null raises no
                // notification and skips validation. Two non-null dates are compared by value, so
                // assigning an equal date also raises nothing.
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
        /// Nullable date among the promotion columns. No code in this class compares it with
        /// InicioPromocao.
        /// </summary>
        private Nullable<System.DateTime> _FimPromocao;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.FIM_PROMOCAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.FIM_PROMOCAO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Fim Promocao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
        public Nullable<System.DateTime> FimPromocao
        {
            get
            {
                return this._FimPromocao;
            }
            set
            {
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
        /// Start date column of the promotion fields. Its Display order 4 places it right after
        /// FimPromocao at 3 when fields are generated.
        /// </summary>
        private Nullable<System.DateTime> _InicioPromocao;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.INICIO_PROMOCAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.INICIO_PROMOCAO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Inicio Promocao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
        public Nullable<System.DateTime> InicioPromocao
        {
            get
            {
                return this._InicioPromocao;
            }
            set
            {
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
        /// Discount limit, declared in its metadata with precision 8:5 and the N5 display format.
        /// </summary>
        private Nullable<decimal> _LimiteDesconto;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LIMITE_DESCONTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LIMITE_DESCONTO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Limite Desconto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
        public Nullable<decimal> LimiteDesconto
        {
            get
            {
                return this._LimiteDesconto;
            }
            set
            {
                // Decimal comparison is by value, not by scale. Assigning 1.00m over 1.0m counts
                // as unchanged, so the stored value keeps its old scale and no notification is
                // raised.
                if ((this._LimiteDesconto != value))
                {
                    this.ValidateProperty("LimiteDesconto", value);
                    this.RaiseDataMemberChanging("LimiteDesconto");
                    this._LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        /// <summary>
        /// Hash column held as a byte array. It has no null-to-empty handling and is mapped to
        /// LX_HASH in CreateMetaDataMaps.
        /// </summary>
        private byte[] _LxHash;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LX_HASH")]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LX_HASH]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Lx Hash", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "LxHash", EmitDefaultValue = true)]
        public byte[] LxHash
        {
            get
            {
                return this._LxHash;
            }
            set
            {
                // For an array, != compares references. Assigning a new array with the same bytes
                // still counts as a change and raises both notifications. Changing bytes inside
                // the current array raises nothing.
                if ((this._LxHash != value))
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// First of four list prices, each a nullable decimal with precision 14:2 and the N2
        /// format. Their Display orders are 11 to 14, after the net prices at 7 to 10, so generated
        /// forms show the net prices first.
        /// </summary>
        private Nullable<decimal> _Preco1;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO1")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO1]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco1", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        public Nullable<decimal> Preco1
        {
            get
            {
                return this._Preco1;
            }
            set
            {
                if ((this._Preco1 != value))
                {
                    this.ValidateProperty("Preco1", value);
                    this.RaiseDataMemberChanging("Preco1");
                    this._Preco1 = value;
                    this.RaiseDataMemberChanged("Preco1");
                }
            }
        }

        private Nullable<decimal> _Preco2;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO2")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO2]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        public Nullable<decimal> Preco2
        {
            get
            {
                return this._Preco2;
            }
            set
            {
                if ((this._Preco2 != value))
                {
                    this.ValidateProperty("Preco2", value);
                    this.RaiseDataMemberChanging("Preco2");
                    this._Preco2 = value;
                    this.RaiseDataMemberChanged("Preco2");
                }
            }
        }

        private Nullable<decimal> _Preco3;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO3")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO3]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco3", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        public Nullable<decimal> Preco3
        {
            get
            {
                return this._Preco3;
            }
            set
            {
                if ((this._Preco3 != value))
                {
                    this.ValidateProperty("Preco3", value);
                    this.RaiseDataMemberChanging("Preco3");
                    this._Preco3 = value;
                    this.RaiseDataMemberChanged("Preco3");
                }
            }
        }

        private Nullable<decimal> _Preco4;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO4")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO4]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco4", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        public Nullable<decimal> Preco4
        {
            get
            {
                return this._Preco4;
            }
            set
            {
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
        /// First of four net prices, with the same precision and format as the list prices. No code
        /// in this class derives a net price from the list price with the same number, or the
        /// reverse.
        /// </summary>
        private Nullable<decimal> _PrecoLiquido1;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO1")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO1]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco Liquido1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
        public Nullable<decimal> PrecoLiquido1
        {
            get
            {
                return this._PrecoLiquido1;
            }
            set
            {
                if ((this._PrecoLiquido1 != value))
                {
                    this.ValidateProperty("PrecoLiquido1", value);
                    this.RaiseDataMemberChanging("PrecoLiquido1");
                    this._PrecoLiquido1 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

        private Nullable<decimal> _PrecoLiquido2;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO2")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO2]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco Liquido2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
        public Nullable<decimal> PrecoLiquido2
        {
            get
            {
                return this._PrecoLiquido2;
            }
            set
            {
                if ((this._PrecoLiquido2 != value))
                {
                    this.ValidateProperty("PrecoLiquido2", value);
                    this.RaiseDataMemberChanging("PrecoLiquido2");
                    this._PrecoLiquido2 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

        private Nullable<decimal> _PrecoLiquido3;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO3")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO3]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco Liquido3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
        public Nullable<decimal> PrecoLiquido3
        {
            get
            {
                return this._PrecoLiquido3;
            }
            set
            {
                if ((this._PrecoLiquido3 != value))
                {
                    this.ValidateProperty("PrecoLiquido3", value);
                    this.RaiseDataMemberChanging("PrecoLiquido3");
                    this._PrecoLiquido3 = value;
                    this.RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

        private Nullable<decimal> _PrecoLiquido4;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO4")]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO4]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Preco Liquido4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
        public Nullable<decimal> PrecoLiquido4
        {
            get
            {
                return this._PrecoLiquido4;
            }
            set
            {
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
        /// Second half of the composite key: required, at most 12 characters. Its getter applies
        /// the same null-to-empty rule as CodigoTabPreco. ReplicationImporting reads this value to
        /// look up the product.
        /// </summary>
        private string _Produto;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(12)]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [Display(Name = "Produto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [Key()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Produto
        {
            get
            {
                if (this._Produto.IsNullOrEmpty())
                {
                   this._Produto = String.Empty;
                }
                return this._Produto;
            }
            set
            {
                if ((this._Produto != value))
                {
                    this.ValidateProperty("Produto", value);
                    this.RaiseDataMemberChanging("Produto");
                    this._Produto = value;
                    this.RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Promotion discount, declared with the same 8:5 precision and N5 format as
        /// LimiteDesconto. No code in this class relates it to the promotion dates.
        /// </summary>
        private Nullable<decimal> _PromocaoDesconto;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PROMOCAO_DESCONTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PROMOCAO_DESCONTO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Promocao Desconto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
        public Nullable<decimal> PromocaoDesconto
        {
            get
            {
                return this._PromocaoDesconto;
            }
            set
            {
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
        /// Nullable date mapped to ULT_ATUALIZACAO. No code in this class assigns it, so it keeps
        /// whatever value it was loaded or assigned with.
        /// </summary>
        private Nullable<System.DateTime> _UltAtualizacao;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.ULT_ATUALIZACAO")]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.ULT_ATUALIZACAO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = "Ult Atualizacao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [DataMember(Name = "UltAtualizacao", EmitDefaultValue = true)]
        public Nullable<System.DateTime> UltAtualizacao
        {
            get
            {
                return this._UltAtualizacao;
            }
            set
            {
                if ((this._UltAtualizacao != value))
                {
                    this.ValidateProperty("UltAtualizacao", value);
                    this.RaiseDataMemberChanging("UltAtualizacao");
                    this._UltAtualizacao = value;
                    this.RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }

        /// <summary>
        /// Replication filter text. Unlike the data properties, it has no column entry in
        /// CreateMetaDataMaps, because its EdmKey is an expression built from both key columns.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Example of the expression: CODIGO_TAB_PRECO "01" and PRODUTO "ABC" give
        /// "CODIGO_TAB_PRECO=01{#}PRODUTO=ABC". OnSearching compares this text with
        /// LJ_ETL_REPOSITORIO.FILTRO. A repository row must therefore spell the filter character
        /// for character in this form for the record to be exported.
        /// </summary>
        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_TAB_PRECO=\" + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + \"{#}PRODUTO=\" + PRODUTOS_PRECOS.PRODUTO")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_TAB_PRECO=' + PRODUTOS_PRECOS.CODIGO_TAB_PRECO + '{#}PRODUTO=' + PRODUTOS_PRECOS.PRODUTO]")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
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
        /// Replication table name, also absent from CreateMetaDataMaps. Its EdmKey is the constant
        /// "PRODUTOS_PRECOS", which is the same text OnSearching requires in the repository TABELA
        /// column.
        /// </summary>
        private string _TabelaRep;

        [EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_PRECOS\"")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_PRECOS']")]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
        /// Backing list for the composed log records. It stays null until it is first read or first
        /// assigned.
        /// </summary>
        private IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog> _ProdutosPrecoLogList;

        /// <summary>
        /// Collection of the ProdutosPrecoLog.
        /// </summary>
        /// <remarks>Is necessary publich the set of this property to work. DO NOT CHANGE THE NAME OF THIS PROPERTY. DO NOT CHANGE set or get.</remarks>
        [AssociationAttribute("FK_ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = false)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(Name = "ProdutosPrecoLogList", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Include()]
        [Composition()]
        [System.Xml.Serialization.SoapIgnore()]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog> ProdutosPrecoLogList
        {
            get
            {
                // Lazy creation lets callers such as AdjustHierarchyForSaving count or enumerate
                // the list without a null check. Creating the list raises no notification.
                if ((this._ProdutosPrecoLogList == null))
                {
                    this._ProdutosPrecoLogList = new List<Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn.ProdutosPrecoLog>();
                }
                return this._ProdutosPrecoLogList;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and the
                // data-member notifications and raises only a property change. The check is by
                // reference, so assigning a different collection holding the same logs still
                // notifies.
                if ((this._ProdutosPrecoLogList != value))
                {
                    _ProdutosPrecoLogList = value;
                    this.RaisePropertyChanged("ProdutosPrecoLogList");
                }
            }
        }

        /// <summary>
        /// Determines the general mapping of database entities
        /// </summary>
        /// <returns>List of map</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already contain a map for this entity set. Reusing it keeps one
            // map per qualified set name.
            var maps = base.CreateMetaDataMaps();
            var entityMap = maps.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECOS").FirstOrDefault();
            if (entityMap == null)
            {
                // A map created here has CheckExistence false, and its EDM type ties it to the
                // PRODUTOS_PRECOS class of the POS9531 model.
                entityMap = new Beltaro.Data.EdmEntityMetaData()
                 {
                     CheckExistence = false,
                     EdmEntityType = typeof(global::Beltaro.POS9531.EDM.PRODUTOS_PRECOS),
                     QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS"
                 };
                maps.Add(entityMap);
            }
            // Seventeen property maps follow, one for each data property except FiltroRep and
            // TabelaRep. Source is the property name and Target is the column name. The entries
            // are appended to PropertiesMap without checking for entries already present.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            // Produto and CodigoTabPreco are the only entries with IsKey true, which matches the
            // class's composite key. Both have an empty TargetKeyName and IsFK false.
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            return maps;
        }

        /// <summary>
        /// Passes every property change straight to the base entity. No property of this class gets
        /// extra handling here.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Changes the caller's query in place through the ref parameter and executes nothing
        /// itself. With no "Exporting" entry, or with CARGA true, the query is left as given.
        /// Otherwise only records listed in the replication repository remain.
        /// </summary>
        public static void OnSearching(ref IQueryable<ProdutosPrecos> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The EDM context is read through the query's "Context" property. The as cast yields
            // null when that value is not an ExtendedPOS9531, and the repository query below uses
            // this context.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // The ?. operator makes position null when searchList is null. The checks below treat
            // that the same as a list with no Exporting entry.
            var position = searchList?.FirstOrDefault(e => e.EntityName == "Exporting");
            bool cargaHist = false;
            int page = 0;
            // CARGA and PAGINACAO_TAKE are read only when an Exporting entry exists. Otherwise
            // cargaHist stays false and page stays 0, but the filter below also requires an entry,
            // so neither default is used.
            if (!position.IsNullOrEmpty())
            {
                cargaHist = (bool)position.GetExpressionValue("CARGA");
                page = (int)position.GetExpressionValue("PAGINACAO_TAKE");
            }

            // A full load, with CARGA true, skips the repository filter. An incremental export
            // keeps only the records whose repository rows pass the date and version conditions
            // below.
            if (!position.IsNullOrEmpty() && !cargaHist)
            {
                // DATA_HORA_CRIACAO is used only as an upper bound. Repository rows created after
                // this timestamp wait for a later run, and rows with a different VERSAO are not
                // selected by this query.
                var dtHrLeituraRepositorio = (DateTime)position.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)position.GetExpressionValue("VERSAO");

                // Repository rows are reduced to distinct FILTRO and TABELA
                // combinations, so one record changed many times is exported once.
                var qRepositorioFiltrado =
                    from entityA0 in context.LJ_ETL_REPOSITORIO
                    where entityA0.TABELA == "PRODUTOS_PRECOS" &&
                    entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                    entityA0.VERSAO == versao
                    orderby entityA0.ID
                    group entityA0 by new { entityA0.FILTRO, entityA0.TABELA } into rg0
                    select new
                    {
                        // The anonymous members are named FiltroRep and TabelaRep to match the
                        // entity's properties. The join below compares two anonymous types, and C#
                        // requires their member names and order to agree.
                        FiltroRep = rg0.Key.FILTRO,
                        TabelaRep = rg0.Key.TABELA
                    };
                // Take limits the number of distinct FILTRO and TABELA groups, not the number of
                // repository rows. With PAGINACAO_TAKE 500 and 800 distinct changed filters, at
                // most 500 price records are matched in this run. A value of 0 yields no groups
                // and therefore an empty export.
                qRepositorioFiltrado = qRepositorioFiltrado.Take(page);
                                 

                // Inner join on the two replication columns: a price record is kept only if a
                // repository group has the same FiltroRep and TabelaRep text. Records whose key
                // appears under two change types come out once.
                IQueryable<ProdutosPrecos> queryRepositorio =
                    from entity0 in searchDefinition
                    join entity1 in qRepositorioFiltrado
                        on new { entity0.FiltroRep, entity0.TabelaRep } equals new { entity1.FiltroRep, entity1.TabelaRep }
                    select entity0;
                // The caller sees the joined query through the ref parameter. It runs only when
                // the caller enumerates it.
                searchDefinition = queryRepositorio;
            }
        }

        

        /// <summary>
        /// Checks a replicated price record before it is imported. The record passes only if a
        /// PRODUTOS row exists for its Produto; otherwise a DomainException with the message below
        /// is thrown. The entity is returned unchanged.
        /// </summary>
        public Beltaro.Data.Entity ReplicationImporting(Beltaro.Data.Entity entity)
        {
            // A separate context is opened only for this lookup and is disposed by the using
            // block. It is independent of any context the caller holds.
            using (var ctx = new Beltaro.POS9531.EDM.ExtendedPOS9531())
            {
                // Produto is read by name through GetPropertyValue, so the entity passed in needs
                // a string property with that name.
                var codigoProduto = (string)entity.GetPropertyValue("Produto");
                // The match ignores trailing spaces on both sides and ignores case in the
                // comparison, so padded and unpadded codes are treated as the same product.
                var produto = ctx.PRODUTOS.Where(it => it.PRODUTO.TrimEnd().ToUpper() == codigoProduto.TrimEnd().ToUpper()).FirstOrDefault();

                // Only existence is checked; the product row that is found is not used further.
                if (produto.IsNullOrEmpty())
                    throw new DomainException("Impossível atualizar PRODUTOS_PRECOS porque PRODUTOS não existe.");
            }

            // Returning the same object lets the caller carry on importing it once the check
            // passes.
            return entity;
        }

        public void OnAfterAdd()
        {

        }

        public void OnBeforeDelete()
        {

        }

        /// <summary>
        /// This class supplies no business context control, so the getter returns null on every
        /// call. The attributes keep the property out of XML and data-contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
 				return null;
            }
        }

#region visual state rule related fields

        /// <summary>
        /// Visual state rules, one for each data property. Each is marked IgnoreDataMember and
        /// XmlIgnore, so it is never serialized with the entity. Its setter raises only a plain
        /// property change and skips ValidateProperty and the data-member notifications.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodigoTabPrecoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule CodigoTabPrecoStateRule
        {
            get
            {
                return this._CodigoTabPrecoStateRule;
            }
            set
            {
                if (this._CodigoTabPrecoStateRule != value)
                {
                    this._CodigoTabPrecoStateRule = value;
                    this.RaisePropertyChanged("CodigoTabPrecoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _FimPromocaoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FimPromocaoStateRule
        {
            get
            {
                return this._FimPromocaoStateRule;
            }
            set
            {
                if (this._FimPromocaoStateRule != value)
                {
                    this._FimPromocaoStateRule = value;
                    this.RaisePropertyChanged("FimPromocaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _InicioPromocaoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule InicioPromocaoStateRule
        {
            get
            {
                return this._InicioPromocaoStateRule;
            }
            set
            {
                if (this._InicioPromocaoStateRule != value)
                {
                    this._InicioPromocaoStateRule = value;
                    this.RaisePropertyChanged("InicioPromocaoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _LimiteDescontoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LimiteDescontoStateRule
        {
            get
            {
                return this._LimiteDescontoStateRule;
            }
            set
            {
                if (this._LimiteDescontoStateRule != value)
                {
                    this._LimiteDescontoStateRule = value;
                    this.RaisePropertyChanged("LimiteDescontoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _LxHashStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule LxHashStateRule
        {
            get
            {
                return this._LxHashStateRule;
            }
            set
            {
                if (this._LxHashStateRule != value)
                {
                    this._LxHashStateRule = value;
                    this.RaisePropertyChanged("LxHashStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco1StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco1StateRule
        {
            get
            {
                return this._Preco1StateRule;
            }
            set
            {
                if (this._Preco1StateRule != value)
                {
                    this._Preco1StateRule = value;
                    this.RaisePropertyChanged("Preco1StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco2StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco2StateRule
        {
            get
            {
                return this._Preco2StateRule;
            }
            set
            {
                if (this._Preco2StateRule != value)
                {
                    this._Preco2StateRule = value;
                    this.RaisePropertyChanged("Preco2StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco3StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco3StateRule
        {
            get
            {
                return this._Preco3StateRule;
            }
            set
            {
                if (this._Preco3StateRule != value)
                {
                    this._Preco3StateRule = value;
                    this.RaisePropertyChanged("Preco3StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _Preco4StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule Preco4StateRule
        {
            get
            {
                return this._Preco4StateRule;
            }
            set
            {
                if (this._Preco4StateRule != value)
                {
                    this._Preco4StateRule = value;
                    this.RaisePropertyChanged("Preco4StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido1StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PrecoLiquido1StateRule
        {
            get
            {
                return this._PrecoLiquido1StateRule;
            }
            set
            {
                if (this._PrecoLiquido1StateRule != value)
                {
                    this._PrecoLiquido1StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido1StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido2StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PrecoLiquido2StateRule
        {
            get
            {
                return this._PrecoLiquido2StateRule;
            }
            set
            {
                if (this._PrecoLiquido2StateRule != value)
                {
                    this._PrecoLiquido2StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido2StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido3StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PrecoLiquido3StateRule
        {
            get
            {
                return this._PrecoLiquido3StateRule;
            }
            set
            {
                if (this._PrecoLiquido3StateRule != value)
                {
                    this._PrecoLiquido3StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido3StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PrecoLiquido4StateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PrecoLiquido4StateRule
        {
            get
            {
                return this._PrecoLiquido4StateRule;
            }
            set
            {
                if (this._PrecoLiquido4StateRule != value)
                {
                    this._PrecoLiquido4StateRule = value;
                    this.RaisePropertyChanged("PrecoLiquido4StateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return this._ProdutoStateRule;
            }
            set
            {
                if (this._ProdutoStateRule != value)
                {
                    this._ProdutoStateRule = value;
                    this.RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _PromocaoDescontoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule PromocaoDescontoStateRule
        {
            get
            {
                return this._PromocaoDescontoStateRule;
            }
            set
            {
                if (this._PromocaoDescontoStateRule != value)
                {
                    this._PromocaoDescontoStateRule = value;
                    this.RaisePropertyChanged("PromocaoDescontoStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _UltAtualizacaoStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule UltAtualizacaoStateRule
        {
            get
            {
                return this._UltAtualizacaoStateRule;
            }
            set
            {
                if (this._UltAtualizacaoStateRule != value)
                {
                    this._UltAtualizacaoStateRule = value;
                    this.RaisePropertyChanged("UltAtualizacaoStateRule");
                }
            }
        }

        /// <summary>
        /// FiltroRep and TabelaRep get state rules like the other fields, even though their
        /// FunctionalPoint metadata marks them as not editable and excluded as filters.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
                        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the visual state rules for the columns of the composed log records in one object,
        /// instead of one property per column on this class.
        /// </summary>
        private ProdutosPrecoLogVisualStateRule _ProdutosPrecoLogListStateRule;
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public ProdutosPrecoLogVisualStateRule ProdutosPrecoLogListStateRule
        {
            get {
                // Created on first read and never replaced, because there is no setter. A
                // subscriber to its PropertyChanged keeps receiving changes from the same instance
                // for as long as this entity exists.
                if (this._ProdutosPrecoLogListStateRule == null)
                {
                    this._ProdutosPrecoLogListStateRule = new ProdutosPrecoLogVisualStateRule();
                }
                return _ProdutosPrecoLogListStateRule;
            }
        }

        /// <summary>
        /// Representa o estado visual de uma propriedade
        /// </summary>
        public class ProdutosPrecoLogVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Occurs when a property value changes.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the <see cref="ProdutosPrecoLogVisualStateRule.PropertyChanged" /> event.
            /// </summary>
            /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event is raised only when at least one handler is subscribed. This keeps the
                // code from invoking a null delegate.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }
            /// <summary>
            /// Raises the property changed.
            /// </summary>
            /// <param name="propertyName">Name of the property.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Wraps the name in PropertyChangedEventArgs and goes through the virtual
                // OnPropertyChanged, so a subclass override sees every change made through the
                // setters below.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Backing field for All. Each field after it holds the rule for one log column and
            /// raises a change named after that column.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _All;
            /// <summary>
            /// Se preenchido, avisa que todas as propriedades desse tipo possuem o estado visual indicado em seu valor.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    // All uses the same set-if-different check as the per-column rules, so
                    // assigning the rule it already holds raises nothing.
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _CodigoTabPreco;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule CodigoTabPreco
            {
                get
                {
                    return this._CodigoTabPreco;
                }
                set
                {
                    if (this._CodigoTabPreco != value)
                    {
                        this._CodigoTabPreco = value;
                        this.RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            /// <summary>
            /// DataAtivacao, DataDigitacao and Processado have no matching property on
            /// ProdutosPrecos. LimiteDesconto, LxHash, UltAtualizacao, FiltroRep and TabelaRep have
            /// no rule in this class.
            /// </summary>
            private Beltaro.Tools.VisualStateRule _DataAtivacao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataAtivacao
            {
                get
                {
                    return this._DataAtivacao;
                }
                set
                {
                    if (this._DataAtivacao != value)
                    {
                        this._DataAtivacao = value;
                        this.RaisePropertyChanged("DataAtivacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataDigitacao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataDigitacao
            {
                get
                {
                    return this._DataDigitacao;
                }
                set
                {
                    if (this._DataDigitacao != value)
                    {
                        this._DataDigitacao = value;
                        this.RaisePropertyChanged("DataDigitacao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _DataParaTransferencia;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _FimPromocao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule FimPromocao
            {
                get
                {
                    return this._FimPromocao;
                }
                set
                {
                    if (this._FimPromocao != value)
                    {
                        this._FimPromocao = value;
                        this.RaisePropertyChanged("FimPromocao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _InicioPromocao;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule InicioPromocao
            {
                get
                {
                    return this._InicioPromocao;
                }
                set
                {
                    if (this._InicioPromocao != value)
                    {
                        this._InicioPromocao = value;
                        this.RaisePropertyChanged("InicioPromocao");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco1;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Preco1
            {
                get
                {
                    return this._Preco1;
                }
                set
                {
                    if (this._Preco1 != value)
                    {
                        this._Preco1 = value;
                        this.RaisePropertyChanged("Preco1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco2;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Preco2
            {
                get
                {
                    return this._Preco2;
                }
                set
                {
                    if (this._Preco2 != value)
                    {
                        this._Preco2 = value;
                        this.RaisePropertyChanged("Preco2");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco3;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Preco3
            {
                get
                {
                    return this._Preco3;
                }
                set
                {
                    if (this._Preco3 != value)
                    {
                        this._Preco3 = value;
                        this.RaisePropertyChanged("Preco3");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Preco4;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Preco4
            {
                get
                {
                    return this._Preco4;
                }
                set
                {
                    if (this._Preco4 != value)
                    {
                        this._Preco4 = value;
                        this.RaisePropertyChanged("Preco4");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido1;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido1
            {
                get
                {
                    return this._PrecoLiquido1;
                }
                set
                {
                    if (this._PrecoLiquido1 != value)
                    {
                        this._PrecoLiquido1 = value;
                        this.RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido2;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido2
            {
                get
                {
                    return this._PrecoLiquido2;
                }
                set
                {
                    if (this._PrecoLiquido2 != value)
                    {
                        this._PrecoLiquido2 = value;
                        this.RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido3;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido3
            {
                get
                {
                    return this._PrecoLiquido3;
                }
                set
                {
                    if (this._PrecoLiquido3 != value)
                    {
                        this._PrecoLiquido3 = value;
                        this.RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PrecoLiquido4;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule PrecoLiquido4
            {
                get
                {
                    return this._PrecoLiquido4;
                }
                set
                {
                    if (this._PrecoLiquido4 != value)
                    {
                        this._PrecoLiquido4 = value;
                        this.RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Processado;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Processado
            {
                get
                {
                    return this._Processado;
                }
                set
                {
                    if (this._Processado != value)
                    {
                        this._Processado = value;
                        this.RaisePropertyChanged("Processado");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _Produto;
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public Beltaro.Tools.VisualStateRule Produto
            {
                get
                {
                    return this._Produto;
                }
                set
                {
                    if (this._Produto != value)
                    {
                        this._Produto = value;
                        this.RaisePropertyChanged("Produto");
                    }
                }
            }

            private Beltaro.Tools.VisualStateRule _PromocaoDesconto;
            
            [IgnoreDataMember()]
            [XmlIgnore()]
            public Beltaro.Tools.VisualStateRule PromocaoDesconto
            {
                get
                {
                    return this._PromocaoDesconto;
                }
                set
                {
                    if (this._PromocaoDesconto != value)
                    {
                        this._PromocaoDesconto = value;
                        this.RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }
        
        }
#endregion

}
}
