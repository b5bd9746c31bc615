#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    // <summary>
    // Local type Etl01ProdutosPrecos: one PRODUTOS_PRECOS row, a child of Produtos (written in the generated shape of its sibling Etl02ProdutoCores).
    // </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "Etl01ProdutosPrecos")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO,PRODUTOS_PRECOS.PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECOS as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECOS];EdmParentEntityName[PRODUTOS];IsIQueryable[true]")]
    public class Etl01ProdutosPrecos : Entity
    {
        private string _CodigoTabPreco;
        private DateTime? _DataParaTransferencia;
        private DateTime? _FimPromocao;
        private DateTime? _InicioPromocao;
        private decimal? _LimiteDesconto;
        private byte[] _LxHash;
        private decimal? _Preco1;
        private decimal? _Preco2;
        private decimal? _Preco3;
        private decimal? _Preco4;
        private decimal? _PrecoLiquido1;
        private decimal? _PrecoLiquido2;
        private decimal? _PrecoLiquido3;
        private decimal? _PrecoLiquido4;
        private string _Produto;
        private decimal? _PromocaoDesconto;
        private DateTime? _UltAtualizacao;
        private Produtos _Produtos;
        private IEnumerable<ProdutosPrecoLog> _ProdutosPrecoLogList;

        /// <summary>
        /// Loads this row's ProdutosPrecoLog children (matched on both key parts); they have no children of their own.
        /// </summary>
        public virtual void FillDetails(LjEtlProdutosDomainService context, String serializedEntitySearch = null)
        {
            ProdutosPrecoLogList = context.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoTabPreco == this.CodigoTabPreco && r.Produto == this.Produto).ToArray();
        }

        /// <summary>
        /// Links the ProdutosPrecoLog entries of a change set that came without association data to this row.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var hierarchyAlterado = false;
            var entriesProdutosPrecoLog = changeSet.ChangeSetEntries.Where(e => (e.Entity is ProdutosPrecoLog && ((ProdutosPrecoLog) e.Entity).Etl01ProdutosPrecos == null && e.Associations == null && e.OriginalAssociations == null && ((ProdutosPrecoLog) e.Entity).CodigoTabPreco == CodigoTabPreco && ((ProdutosPrecoLog) e.Entity).Produto == Produto)).ToList();
            if (entriesProdutosPrecoLog.Count > 0 && ProdutosPrecoLogList.Count() == 0)
            {
                ProdutosPrecoLogList = entriesProdutosPrecoLog.Select(e => (ProdutosPrecoLog) e.Entity).ToList();
                var indexes = new List<Int32>();
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var updatedEntry in entriesProdutosPrecoLog)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(updatedEntry));
                    ((ProdutosPrecoLog) updatedEntry.Entity).Etl01ProdutosPrecos = this;
                    updatedEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>) updatedEntry.Associations).Add("Etl01ProdutosPrecos", new[] {currentIndex});
                }
                hierarchyAlterado = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>) entity.Associations).Add("ProdutosPrecoLogList", indexes.ToArray());
            }
            return hierarchyAlterado;
        }

        /// <summary>
        /// Atributo CODIGO_TAB_PRECO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.CODIGO_TAB_PRECO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            get
            {
                return _CodigoTabPreco;
            }
            set
            {
                if (_CodigoTabPreco != value)
                {
                    ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Atributo DATA_PARA_TRANSFERENCIA
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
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
        /// Atributo FIM_PROMOCAO
        /// </summary>
        [DataMember(Name = "FimPromocao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.FIM_PROMOCAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fim Promocao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.FIM_PROMOCAO]")]
        public DateTime? FimPromocao
        {
            get
            {
                return _FimPromocao;
            }
            set
            {
                if (_FimPromocao != value)
                {
                    ValidateProperty("FimPromocao", value);
                    RaiseDataMemberChanging("FimPromocao");
                    _FimPromocao = value;
                    RaiseDataMemberChanged("FimPromocao");
                }
            }
        }

        /// <summary>
        /// Atributo INICIO_PROMOCAO
        /// </summary>
        [DataMember(Name = "InicioPromocao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.INICIO_PROMOCAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inicio Promocao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.INICIO_PROMOCAO]")]
        public DateTime? InicioPromocao
        {
            get
            {
                return _InicioPromocao;
            }
            set
            {
                if (_InicioPromocao != value)
                {
                    ValidateProperty("InicioPromocao", value);
                    RaiseDataMemberChanging("InicioPromocao");
                    _InicioPromocao = value;
                    RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }

        /// <summary>
        /// Atributo LIMITE_DESCONTO
        /// </summary>
        [DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LIMITE_DESCONTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Limite Desconto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LIMITE_DESCONTO]")]
        public decimal? LimiteDesconto
        {
            get
            {
                return _LimiteDesconto;
            }
            set
            {
                if (_LimiteDesconto != value)
                {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        /// <summary>
        /// Atributo LX_HASH
        /// </summary>
        [DataMember(Name = "LxHash", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.LX_HASH")]
        [Editable(true)]
        [Display(Name = "Lx Hash", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.LX_HASH]")]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                if (_LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO1
        /// </summary>
        [DataMember(Name = "Preco1", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO1")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO1]")]
        public decimal? Preco1
        {
            get
            {
                return _Preco1;
            }
            set
            {
                if (_Preco1 != value)
                {
                    ValidateProperty("Preco1", value);
                    RaiseDataMemberChanging("Preco1");
                    _Preco1 = value;
                    RaiseDataMemberChanged("Preco1");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO2
        /// </summary>
        [DataMember(Name = "Preco2", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO2")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco2", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO2]")]
        public decimal? Preco2
        {
            get
            {
                return _Preco2;
            }
            set
            {
                if (_Preco2 != value)
                {
                    ValidateProperty("Preco2", value);
                    RaiseDataMemberChanging("Preco2");
                    _Preco2 = value;
                    RaiseDataMemberChanged("Preco2");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO3
        /// </summary>
        [DataMember(Name = "Preco3", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO3")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco3", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO3]")]
        public decimal? Preco3
        {
            get
            {
                return _Preco3;
            }
            set
            {
                if (_Preco3 != value)
                {
                    ValidateProperty("Preco3", value);
                    RaiseDataMemberChanging("Preco3");
                    _Preco3 = value;
                    RaiseDataMemberChanged("Preco3");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO4
        /// </summary>
        [DataMember(Name = "Preco4", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO4")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco4", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO4]")]
        public decimal? Preco4
        {
            get
            {
                return _Preco4;
            }
            set
            {
                if (_Preco4 != value)
                {
                    ValidateProperty("Preco4", value);
                    RaiseDataMemberChanging("Preco4");
                    _Preco4 = value;
                    RaiseDataMemberChanged("Preco4");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_LIQUIDO1
        /// </summary>
        [DataMember(Name = "PrecoLiquido1", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO1")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Liquido1", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO1]")]
        public decimal? PrecoLiquido1
        {
            get
            {
                return _PrecoLiquido1;
            }
            set
            {
                if (_PrecoLiquido1 != value)
                {
                    ValidateProperty("PrecoLiquido1", value);
                    RaiseDataMemberChanging("PrecoLiquido1");
                    _PrecoLiquido1 = value;
                    RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_LIQUIDO2
        /// </summary>
        [DataMember(Name = "PrecoLiquido2", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO2")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Liquido2", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO2]")]
        public decimal? PrecoLiquido2
        {
            get
            {
                return _PrecoLiquido2;
            }
            set
            {
                if (_PrecoLiquido2 != value)
                {
                    ValidateProperty("PrecoLiquido2", value);
                    RaiseDataMemberChanging("PrecoLiquido2");
                    _PrecoLiquido2 = value;
                    RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_LIQUIDO3
        /// </summary>
        [DataMember(Name = "PrecoLiquido3", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO3")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Liquido3", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO3]")]
        public decimal? PrecoLiquido3
        {
            get
            {
                return _PrecoLiquido3;
            }
            set
            {
                if (_PrecoLiquido3 != value)
                {
                    ValidateProperty("PrecoLiquido3", value);
                    RaiseDataMemberChanging("PrecoLiquido3");
                    _PrecoLiquido3 = value;
                    RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }

        /// <summary>
        /// Atributo PRECO_LIQUIDO4
        /// </summary>
        [DataMember(Name = "PrecoLiquido4", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRECO_LIQUIDO4")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Liquido4", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRECO_LIQUIDO4]")]
        public decimal? PrecoLiquido4
        {
            get
            {
                return _PrecoLiquido4;
            }
            set
            {
                if (_PrecoLiquido4 != value)
                {
                    ValidateProperty("PrecoLiquido4", value);
                    RaiseDataMemberChanging("PrecoLiquido4");
                    _PrecoLiquido4 = value;
                    RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }

        /// <summary>
        /// Atributo PRODUTO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PRODUTO]")]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Atributo PROMOCAO_DESCONTO
        /// </summary>
        [DataMember(Name = "PromocaoDesconto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.PROMOCAO_DESCONTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Promocao Desconto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.PROMOCAO_DESCONTO]")]
        public decimal? PromocaoDesconto
        {
            get
            {
                return _PromocaoDesconto;
            }
            set
            {
                if (_PromocaoDesconto != value)
                {
                    ValidateProperty("PromocaoDesconto", value);
                    RaiseDataMemberChanging("PromocaoDesconto");
                    _PromocaoDesconto = value;
                    RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }

        /// <summary>
        /// Atributo ULT_ATUALIZACAO
        /// </summary>
        [DataMember(Name = "UltAtualizacao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_PRECOS.ULT_ATUALIZACAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ult Atualizacao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECOS.ULT_ATUALIZACAO]")]
        public DateTime? UltAtualizacao
        {
            get
            {
                return _UltAtualizacao;
            }
            set
            {
                if (_UltAtualizacao != value)
                {
                    ValidateProperty("UltAtualizacao", value);
                    RaiseDataMemberChanging("UltAtualizacao");
                    _UltAtualizacao = value;
                    RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }

        /// <summary>
        /// The parent product.
        /// </summary>
        [XmlAttribute]
        [Include]
        [DataMember(Name = "Produtos", EmitDefaultValue = true)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_Produtos_Etl01ProdutosPrecos", "Produto", "Produto", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        public Produtos Produtos
        {
            get
            {
                return _Produtos;
            }
            set
            {
                if (!ReferenceEquals(_Produtos, value))
                {
                    _Produtos = value;
                    RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// <para>Child ProdutosPrecoLogList Type ProdutosPrecoLog.</para>
        /// </summary>
        [DataMember(Name = "ProdutosPrecoLogList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition]
        [Include]
        [Association("FK_Etl01ProdutosPrecos_ProdutosPrecoLog", "CodigoTabPreco,Produto", "CodigoTabPreco,Produto", IsForeignKey = false)]
        [XmlAttribute]
        [SoapIgnore]
        [XmlIgnore]
        public IEnumerable<ProdutosPrecoLog> ProdutosPrecoLogList
        {
            get
            {
                if (_ProdutosPrecoLogList == null)
                {
                    _ProdutosPrecoLogList = new List<ProdutosPrecoLog>();
                }
                return _ProdutosPrecoLogList;
            }
            set
            {
                if (!ReferenceEquals(_ProdutosPrecoLogList, value))
                {
                    _ProdutosPrecoLogList = value;
                    RaisePropertyChanged("ProdutosPrecoLogList");
                }
            }
        }

        /// <summary>
        /// Maps each entity property (Source) to its PRODUTOS_PRECOS column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadata = base.CreateMetaDataMaps();
            var edmMeta = metadata.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECOS").FirstOrDefault();
            if (edmMeta == null)
            {
                edmMeta = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECOS), QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", CheckExistence = false };
                metadata.Add(edmMeta);
            }
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FimPromocao", Target = "FIM_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_PRECOS", RelationPropertyName = "PRODUTOS_PRECOS" });
            return metadata;
        }

        /// <summary>
        /// Search hook for Etl01ProdutosPrecos queries, as its sibling ProdutosPrecoCor's: an "Exporting" search entry
        /// keeps only the prices of tables flagged ENVIA_LOJA_VAREJO; without one (or with no list, as some callers
        /// pass) the query is returned unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<Etl01ProdutosPrecos> searchDefinition, bool noAssociations = false, List<EntitySearch> searchList = null)
        {
            var exportingSearch = searchList == null ? null : searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            if (!exportingSearch.IsNullOrEmpty())
            {
                var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.POS9531;
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in context.TABELAS_PRECO on entity0.CodigoTabPreco equals entity1.CODIGO_TAB_PRECO
                                   where entity1.ENVIA_LOJA_VAREJO == true
                                   select entity0;
            }
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }
    }
}
