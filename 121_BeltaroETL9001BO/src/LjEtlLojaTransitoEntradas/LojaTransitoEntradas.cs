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

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    // <summary>
    // Local type LojaTransitoEntradas: one LOJA_TRANSITO row, the store's transfer in transit, with its product lines (written in the generated shape of the part's entities).
    // </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LojaTransitoEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TRANSITO.ROMANEIO_PRODUTO,LOJA_TRANSITO.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaTransitoEntradas,LojaTransitoEntradas.LojaTransitoEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_TRANSITO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojaTransitoEntradas : Entity
    {
        private string _CgcFornecedor;
        private string _ChaveNfe;
        private string _CodigoFilial;
        private string _CodigoTabPreco;
        private DateTime? _DataParaTransferencia;
        private DateTime? _Emissao;
        private int? _EntradaPor;
        private decimal? _FatorPreco;
        private string _Filial;
        private string _FilialOrigem;
        private string _Fornecedor;
        private Boolean _LancadoLoja;
        private string _NumeroNfTransferencia;
        private string _Obs;
        private int? _QtdeTotal;
        private string _Responsavel;
        private string _RomaneioNfSaida;
        private string _RomaneioProduto;
        private string _SerieNf;
        private string _SerieNfEntrada;
        private string _TipoEntradaSaida;
        private decimal? _ValorTotal;
        private IEnumerable<LojaTransitoEntradasProduto> _LojaTransitoEntradasProdutoList;

        /// <summary>
        /// Loads this row's LojaTransitoEntradasProduto children (matched on both key parts); they have no children of their own.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaTransitoEntradasDomainService context, String serializedEntitySearch = null)
        {
            LojaTransitoEntradasProdutoList = context.GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.RomaneioProduto == this.RomaneioProduto && r.Filial == this.Filial).ToArray();
        }

        /// <summary>
        /// Links the LojaTransitoEntradasProduto entries of a change set that came without association data to this row.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var hierarchyAlterado = false;
            var entriesLojaTransitoEntradasProduto = changeSet.ChangeSetEntries.Where(e => (e.Entity is LojaTransitoEntradasProduto && ((LojaTransitoEntradasProduto) e.Entity).LojaTransitoEntradas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaTransitoEntradasProduto) e.Entity).RomaneioProduto == RomaneioProduto && ((LojaTransitoEntradasProduto) e.Entity).Filial == Filial)).ToList();
            if (entriesLojaTransitoEntradasProduto.Count > 0 && LojaTransitoEntradasProdutoList.Count() == 0)
            {
                LojaTransitoEntradasProdutoList = entriesLojaTransitoEntradasProduto.Select(e => (LojaTransitoEntradasProduto) e.Entity).ToList();
                var indexes = new List<Int32>();
                var currentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var updatedEntry in entriesLojaTransitoEntradasProduto)
                {
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(updatedEntry));
                    ((LojaTransitoEntradasProduto) updatedEntry.Entity).LojaTransitoEntradas = this;
                    updatedEntry.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>) updatedEntry.Associations).Add("LojaTransitoEntradas", new[] {currentIndex});
                }
                hierarchyAlterado = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>) entity.Associations).Add("LojaTransitoEntradasProdutoList", indexes.ToArray());
            }
            return hierarchyAlterado;
        }

        /// <summary>
        /// Atributo CGC_FORNECEDOR
        /// </summary>
        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CGC_FORNECEDOR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cgc Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CGC_FORNECEDOR]")]
        public string CgcFornecedor
        {
            get
            {
                return _CgcFornecedor;
            }
            set
            {
                if (_CgcFornecedor != value)
                {
                    ValidateProperty("CgcFornecedor", value);
                    RaiseDataMemberChanging("CgcFornecedor");
                    _CgcFornecedor = value;
                    RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        /// <summary>
        /// Atributo CHAVE_NFE
        /// </summary>
        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CHAVE_NFE")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave Nfe", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CHAVE_NFE]")]
        public string ChaveNfe
        {
            get
            {
                return _ChaveNfe;
            }
            set
            {
                if (_ChaveNfe != value)
                {
                    ValidateProperty("ChaveNfe", value);
                    RaiseDataMemberChanging("ChaveNfe");
                    _ChaveNfe = value;
                    RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        /// <summary>
        /// Atributo CODIGO_FILIAL
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAIS.COD_FILIAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAIS.COD_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Atributo CODIGO_TAB_PRECO
        /// </summary>
        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CODIGO_TAB_PRECO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Tab Preco", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.CODIGO_TAB_PRECO]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA]")]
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
        /// Atributo EMISSAO
        /// </summary>
        [DataMember(Name = "Emissao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.EMISSAO]")]
        public DateTime? Emissao
        {
            get
            {
                return _Emissao;
            }
            set
            {
                if (_Emissao != value)
                {
                    ValidateProperty("Emissao", value);
                    RaiseDataMemberChanging("Emissao");
                    _Emissao = value;
                    RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Atributo ENTRADA_POR
        /// </summary>
        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ENTRADA_POR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Entrada Por", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ENTRADA_POR]")]
        public int? EntradaPor
        {
            get
            {
                return _EntradaPor;
            }
            set
            {
                if (_EntradaPor != value)
                {
                    ValidateProperty("EntradaPor", value);
                    RaiseDataMemberChanging("EntradaPor");
                    _EntradaPor = value;
                    RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        /// <summary>
        /// Atributo FATOR_PRECO
        /// </summary>
        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FATOR_PRECO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fator Preco", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FATOR_PRECO]")]
        public decimal? FatorPreco
        {
            get
            {
                return _FatorPreco;
            }
            set
            {
                if (_FatorPreco != value)
                {
                    ValidateProperty("FatorPreco", value);
                    RaiseDataMemberChanging("FatorPreco");
                    _FatorPreco = value;
                    RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        /// <summary>
        /// Atributo FILIAL
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL]")]
        public string Filial
        {
            get
            {
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }

        /// <summary>
        /// Atributo FILIAL_ORIGEM
        /// </summary>
        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial Origem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FILIAL_ORIGEM]")]
        public string FilialOrigem
        {
            get
            {
                return _FilialOrigem;
            }
            set
            {
                if (_FilialOrigem != value)
                {
                    ValidateProperty("FilialOrigem", value);
                    RaiseDataMemberChanging("FilialOrigem");
                    _FilialOrigem = value;
                    RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        /// <summary>
        /// Atributo FORNECEDOR
        /// </summary>
        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FORNECEDOR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.FORNECEDOR]")]
        public string Fornecedor
        {
            get
            {
                return _Fornecedor;
            }
            set
            {
                if (_Fornecedor != value)
                {
                    ValidateProperty("Fornecedor", value);
                    RaiseDataMemberChanging("Fornecedor");
                    _Fornecedor = value;
                    RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        /// <summary>
        /// Atributo LANCADO_LOJA
        /// </summary>
        [DataMember(Name = "LancadoLoja", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lancado Loja", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.LANCADO_LOJA]")]
        public Boolean LancadoLoja
        {
            get
            {
                return _LancadoLoja;
            }
            set
            {
                if (_LancadoLoja != value)
                {
                    ValidateProperty("LancadoLoja", value);
                    RaiseDataMemberChanging("LancadoLoja");
                    _LancadoLoja = value;
                    RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }

        /// <summary>
        /// Atributo NUMERO_NF_TRANSFERENCIA
        /// </summary>
        [DataMember(Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Numero Nf Transferencia", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA]")]
        public string NumeroNfTransferencia
        {
            get
            {
                return _NumeroNfTransferencia;
            }
            set
            {
                if (_NumeroNfTransferencia != value)
                {
                    ValidateProperty("NumeroNfTransferencia", value);
                    RaiseDataMemberChanging("NumeroNfTransferencia");
                    _NumeroNfTransferencia = value;
                    RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        /// <summary>
        /// Atributo OBS
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.OBS")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.OBS]")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Atributo QTDE_TOTAL
        /// </summary>
        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.QTDE_TOTAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Total", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.QTDE_TOTAL]")]
        public int? QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        /// <summary>
        /// Atributo RESPONSAVEL
        /// </summary>
        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.RESPONSAVEL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Responsavel", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.RESPONSAVEL]")]
        public string Responsavel
        {
            get
            {
                return _Responsavel;
            }
            set
            {
                if (_Responsavel != value)
                {
                    ValidateProperty("Responsavel", value);
                    RaiseDataMemberChanging("Responsavel");
                    _Responsavel = value;
                    RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        /// <summary>
        /// Atributo ROMANEIO_NF_SAIDA
        /// </summary>
        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio Nf Saida", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_NF_SAIDA]")]
        public string RomaneioNfSaida
        {
            get
            {
                return _RomaneioNfSaida;
            }
            set
            {
                if (_RomaneioNfSaida != value)
                {
                    ValidateProperty("RomaneioNfSaida", value);
                    RaiseDataMemberChanging("RomaneioNfSaida");
                    _RomaneioNfSaida = value;
                    RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        /// <summary>
        /// Atributo ROMANEIO_PRODUTO
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Romaneio Produto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.ROMANEIO_PRODUTO]")]
        public string RomaneioProduto
        {
            get
            {
                return _RomaneioProduto;
            }
            set
            {
                if (_RomaneioProduto != value)
                {
                    ValidateProperty("RomaneioProduto", value);
                    RaiseDataMemberChanging("RomaneioProduto");
                    _RomaneioProduto = value;
                    RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        /// <summary>
        /// Atributo SERIE_NF
        /// </summary>
        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF]")]
        public string SerieNf
        {
            get
            {
                return _SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    ValidateProperty("SerieNf", value);
                    RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        /// <summary>
        /// Atributo SERIE_NF_ENTRADA
        /// </summary>
        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF_ENTRADA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie Nf Entrada", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.SERIE_NF_ENTRADA]")]
        public string SerieNfEntrada
        {
            get
            {
                return _SerieNfEntrada;
            }
            set
            {
                if (_SerieNfEntrada != value)
                {
                    ValidateProperty("SerieNfEntrada", value);
                    RaiseDataMemberChanging("SerieNfEntrada");
                    _SerieNfEntrada = value;
                    RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        /// <summary>
        /// Atributo TIPO_ENTRADA_SAIDA
        /// </summary>
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.TIPO_ENTRADA_SAIDA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Entrada Saida", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.TIPO_ENTRADA_SAIDA]")]
        public string TipoEntradaSaida
        {
            get
            {
                return _TipoEntradaSaida;
            }
            set
            {
                if (_TipoEntradaSaida != value)
                {
                    ValidateProperty("TipoEntradaSaida", value);
                    RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        /// <summary>
        /// Atributo VALOR_TOTAL
        /// </summary>
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.VALOR_TOTAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Total", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TRANSITO.VALOR_TOTAL]")]
        public decimal? ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                if (_ValorTotal != value)
                {
                    ValidateProperty("ValorTotal", value);
                    RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// <para>Child LojaTransitoEntradasProdutoList Type LojaTransitoEntradasProduto.</para>
        /// </summary>
        [DataMember(Name = "LojaTransitoEntradasProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition]
        [Include]
        [Association("FK_LojaTransitoEntradas_LojaTransitoEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = false)]
        [XmlAttribute]
        [SoapIgnore]
        [XmlIgnore]
        public IEnumerable<LojaTransitoEntradasProduto> LojaTransitoEntradasProdutoList
        {
            get
            {
                if (_LojaTransitoEntradasProdutoList == null)
                {
                    _LojaTransitoEntradasProdutoList = new List<LojaTransitoEntradasProduto>();
                }
                return _LojaTransitoEntradasProdutoList;
            }
            set
            {
                if (!ReferenceEquals(_LojaTransitoEntradasProdutoList, value))
                {
                    _LojaTransitoEntradasProdutoList = value;
                    RaisePropertyChanged("LojaTransitoEntradasProdutoList");
                }
            }
        }

        /// <summary>
        /// Maps each entity property (Source) to its LOJA_TRANSITO column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadata = base.CreateMetaDataMaps();
            var edmMeta = metadata.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_TRANSITO").FirstOrDefault();
            if (edmMeta == null)
            {
                edmMeta = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_TRANSITO), QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", CheckExistence = false };
                metadata.Add(edmMeta);
            }
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveNfe", Target = "CHAVE_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntradaPor", Target = "ENTRADA_POR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FatorPreco", Target = "FATOR_PRECO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Fornecedor", Target = "FORNECEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancadoLoja", Target = "LANCADO_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorTotal", Target = "VALOR_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            return metadata;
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
