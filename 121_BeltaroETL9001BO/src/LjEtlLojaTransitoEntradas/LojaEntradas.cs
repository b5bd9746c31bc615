using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// The store's receipt of a transfer (LOJA_ENTRADAS, 146's POS9503) with its product lines: the members the service's
    /// queries fill and its submit reads, from the model's columns, in the shape of LojaTransito (LjEtlLojaTransito).
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaTransitoEntradasDomainService:LxStatusTransito];" +
        "CompositionHierarchy[LojaEntradas,LojaEntradas.LojaEntradasProduto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];" +
        "HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public partial class LojaEntradas : Beltaro.Data.Entity
    {
        /// <summary>
        /// Links the product lines that reached the change set without a parent to this receipt, as LojaTransito does.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            List<ChangeSetEntry> orphanEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaEntradasProduto && ((LojaEntradasProduto)e.Entity).LojaEntradas == null && e.Associations == null && e.OriginalAssociations == null && ((LojaEntradasProduto)e.Entity).RomaneioProduto == this.RomaneioProduto && ((LojaEntradasProduto)e.Entity).Filial == this.Filial).ToList();
            if (orphanEntities.Count == 0 || this.LojaEntradasProdutoList.Count() > 0)
            {
                return false;
            }

            this.LojaEntradasProdutoList = orphanEntities.Select(e => (LojaEntradasProduto)e.Entity).ToList();
            var parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
            foreach (var orphanEntity in orphanEntities)
            {
                ((LojaEntradasProduto)orphanEntity.Entity).LojaEntradas = this;
                orphanEntity.Associations = new Dictionary<string, int[]>();
                orphanEntity.Associations.Add("LojaEntradas", new int[] { parentEntityIndex });
            }
            if (entity.Associations == null)
            {
                entity.Associations = new Dictionary<string, int[]>();
            }
            entity.Associations.Add("LojaEntradasProdutoList", orphanEntities.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
            return true;
        }

        private string _CgcFornecedor;

        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CGC_FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CGC_FORNECEDOR")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CgcFornecedor
        {
            get
            {
                return this._CgcFornecedor;
            }
            set
            {
                if ((this._CgcFornecedor != value))
                {
                    this.ValidateProperty("CgcFornecedor", value);
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    this._CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        private string _ChaveNfe;

        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CHAVE_NFE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CHAVE_NFE")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string ChaveNfe
        {
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                if ((this._ChaveNfe != value))
                {
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        private string _CodigoCliente;

        [DataMember(Name = "CodigoCliente", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CODIGO_CLIENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_CLIENTE")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodigoCliente
        {
            get
            {
                return this._CodigoCliente;
            }
            set
            {
                if ((this._CodigoCliente != value))
                {
                    this.ValidateProperty("CodigoCliente", value);
                    this.RaiseDataMemberChanging("CodigoCliente");
                    this._CodigoCliente = value;
                    this.RaiseDataMemberChanged("CodigoCliente");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.LOJAS_VAREJO.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.LOJAS_VAREJO.CODIGO_FILIAL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        private string _CodigoTabPreco;

        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.CODIGO_TAB_PRECO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.CODIGO_TAB_PRECO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private DateTime? _DataBaixaPedido;

        [DataMember(Name = "DataBaixaPedido", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_BAIXA_PEDIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_BAIXA_PEDIDO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataBaixaPedido
        {
            get
            {
                return this._DataBaixaPedido;
            }
            set
            {
                if ((this._DataBaixaPedido != value))
                {
                    this.ValidateProperty("DataBaixaPedido", value);
                    this.RaiseDataMemberChanging("DataBaixaPedido");
                    this._DataBaixaPedido = value;
                    this.RaiseDataMemberChanged("DataBaixaPedido");
                }
            }
        }

        private DateTime? _DataEntradaConferida;

        [DataMember(Name = "DataEntradaConferida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_ENTRADA_CONFERIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataEntradaConferida
        {
            get
            {
                return this._DataEntradaConferida;
            }
            set
            {
                if ((this._DataEntradaConferida != value))
                {
                    this.ValidateProperty("DataEntradaConferida", value);
                    this.RaiseDataMemberChanging("DataEntradaConferida");
                    this._DataEntradaConferida = value;
                    this.RaiseDataMemberChanged("DataEntradaConferida");
                }
            }
        }

        private DateTime? _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private DateTime? _DataSaida;

        [DataMember(Name = "DataSaida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DATA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DATA_SAIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime? DataSaida
        {
            get
            {
                return this._DataSaida;
            }
            set
            {
                if ((this._DataSaida != value))
                {
                    this.ValidateProperty("DataSaida", value);
                    this.RaiseDataMemberChanging("DataSaida");
                    this._DataSaida = value;
                    this.RaiseDataMemberChanged("DataSaida");
                }
            }
        }

        private string _DescTipoEntradaSaida;

        [DataMember(Name = "DescTipoEntradaSaida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.DESC_TIPO_ENTRADA_SAIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescTipoEntradaSaida
        {
            get
            {
                return this._DescTipoEntradaSaida;
            }
            set
            {
                if ((this._DescTipoEntradaSaida != value))
                {
                    this.ValidateProperty("DescTipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("DescTipoEntradaSaida");
                    this._DescTipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("DescTipoEntradaSaida");
                }
            }
        }

        private DateTime _Emissao;

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.EMISSAO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        private bool _EntradaCancelada;

        [DataMember(IsRequired = true, Name = "EntradaCancelada", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CANCELADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CANCELADA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public bool EntradaCancelada
        {
            get
            {
                return this._EntradaCancelada;
            }
            set
            {
                if ((this._EntradaCancelada != value))
                {
                    this.ValidateProperty("EntradaCancelada", value);
                    this.RaiseDataMemberChanging("EntradaCancelada");
                    this._EntradaCancelada = value;
                    this.RaiseDataMemberChanged("EntradaCancelada");
                }
            }
        }

        private bool _EntradaConferida;

        [DataMember(IsRequired = true, Name = "EntradaConferida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_CONFERIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_CONFERIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public bool EntradaConferida
        {
            get
            {
                return this._EntradaConferida;
            }
            set
            {
                if ((this._EntradaConferida != value))
                {
                    this.ValidateProperty("EntradaConferida", value);
                    this.RaiseDataMemberChanging("EntradaConferida");
                    this._EntradaConferida = value;
                    this.RaiseDataMemberChanged("EntradaConferida");
                }
            }
        }

        private short? _EntradaEncerrada;

        [DataMember(Name = "EntradaEncerrada", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_ENCERRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_ENCERRADA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public short? EntradaEncerrada
        {
            get
            {
                return this._EntradaEncerrada;
            }
            set
            {
                if ((this._EntradaEncerrada != value))
                {
                    this.ValidateProperty("EntradaEncerrada", value);
                    this.RaiseDataMemberChanging("EntradaEncerrada");
                    this._EntradaEncerrada = value;
                    this.RaiseDataMemberChanged("EntradaEncerrada");
                }
            }
        }

        private int? _EntradaPor;

        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_POR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_POR")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int? EntradaPor
        {
            get
            {
                return this._EntradaPor;
            }
            set
            {
                if ((this._EntradaPor != value))
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    this._EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        private bool _EntradaSemProdutos;

        [DataMember(IsRequired = true, Name = "EntradaSemProdutos", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public bool EntradaSemProdutos
        {
            get
            {
                return this._EntradaSemProdutos;
            }
            set
            {
                if ((this._EntradaSemProdutos != value))
                {
                    this.ValidateProperty("EntradaSemProdutos", value);
                    this.RaiseDataMemberChanging("EntradaSemProdutos");
                    this._EntradaSemProdutos = value;
                    this.RaiseDataMemberChanged("EntradaSemProdutos");
                }
            }
        }

        private decimal? _FatorPreco;

        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FATOR_PRECO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FATOR_PRECO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? FatorPreco
        {
            get
            {
                return this._FatorPreco;
            }
            set
            {
                if ((this._FatorPreco != value))
                {
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    this._FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        private string _Filial;

        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [Key()]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        private string _FilialOrigemFk;

        [DataMember(Name = "FilialOrigemFk", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FILIAL_ORIGEM_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FILIAL_ORIGEM_FK")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string FilialOrigemFk
        {
            get
            {
                return this._FilialOrigemFk;
            }
            set
            {
                if ((this._FilialOrigemFk != value))
                {
                    this.ValidateProperty("FilialOrigemFk", value);
                    this.RaiseDataMemberChanging("FilialOrigemFk");
                    this._FilialOrigemFk = value;
                    this.RaiseDataMemberChanged("FilialOrigemFk");
                }
            }
        }

        private string _Fornecedor;

        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.FORNECEDOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.FORNECEDOR")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _NumeroNfTransferencia;

        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _Obs;

        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.OBS]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.OBS")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private short? _PedidoStatusLoja;

        [DataMember(Name = "PedidoStatusLoja", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.PEDIDO_STATUS_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.PEDIDO_STATUS_LOJA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public short? PedidoStatusLoja
        {
            get
            {
                return this._PedidoStatusLoja;
            }
            set
            {
                if ((this._PedidoStatusLoja != value))
                {
                    this.ValidateProperty("PedidoStatusLoja", value);
                    this.RaiseDataMemberChanging("PedidoStatusLoja");
                    this._PedidoStatusLoja = value;
                    this.RaiseDataMemberChanged("PedidoStatusLoja");
                }
            }
        }

        private int? _QtdeNaoConferida;

        [DataMember(Name = "QtdeNaoConferida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.QTDE_NAO_CONFERIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_NAO_CONFERIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int? QtdeNaoConferida
        {
            get
            {
                return this._QtdeNaoConferida;
            }
            set
            {
                if ((this._QtdeNaoConferida != value))
                {
                    this.ValidateProperty("QtdeNaoConferida", value);
                    this.RaiseDataMemberChanging("QtdeNaoConferida");
                    this._QtdeNaoConferida = value;
                    this.RaiseDataMemberChanged("QtdeNaoConferida");
                }
            }
        }

        private int? _QtdeTotal;

        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.QTDE_TOTAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.QTDE_TOTAL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int? QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if ((this._QtdeTotal != value))
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        private string _Responsavel;

        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.RESPONSAVEL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.RESPONSAVEL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _RomaneioNfSaida;

        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_NF_SAIDA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_NF_SAIDA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _RomaneioProduto;

        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [Key()]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.ROMANEIO_PRODUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string RomaneioProduto
        {
            get
            {
                return this._RomaneioProduto;
            }
            set
            {
                if ((this._RomaneioProduto != value))
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        private string _SerieNfEntrada;

        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.SERIE_NF_ENTRADA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.SERIE_NF_ENTRADA")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _StatusTransito;

        [DataMember(Name = "StatusTransito", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.STATUS_TRANSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.STATUS_TRANSITO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string StatusTransito
        {
            get
            {
                return this._StatusTransito;
            }
            set
            {
                if ((this._StatusTransito != value))
                {
                    this.ValidateProperty("StatusTransito", value);
                    this.RaiseDataMemberChanging("StatusTransito");
                    this._StatusTransito = value;
                    this.RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

        private string _TipoEntradaSaidaFk;

        [DataMember(Name = "TipoEntradaSaidaFk", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.TIPO_ENTRADA_SAIDA_FK")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string TipoEntradaSaidaFk
        {
            get
            {
                return this._TipoEntradaSaidaFk;
            }
            set
            {
                if ((this._TipoEntradaSaidaFk != value))
                {
                    this.ValidateProperty("TipoEntradaSaidaFk", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaidaFk");
                    this._TipoEntradaSaidaFk = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaidaFk");
                }
            }
        }

        private decimal? _ValorNaoConferido;

        [DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.VALOR_NAO_CONFERIDO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_NAO_CONFERIDO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? ValorNaoConferido
        {
            get
            {
                return this._ValorNaoConferido;
            }
            set
            {
                if ((this._ValorNaoConferido != value))
                {
                    this.ValidateProperty("ValorNaoConferido", value);
                    this.RaiseDataMemberChanging("ValorNaoConferido");
                    this._ValorNaoConferido = value;
                    this.RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

        private decimal? _ValorTotal;

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS.VALOR_TOTAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS.VALOR_TOTAL")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public decimal? ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        private string _FiltroRep;

        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"FILIAL=\" + System.Data.Objects.EntityFunctions.Left(LOJA_ENTRADAS.FILIAL + \"                         \",25) + \"{#}ROMANEIO_PRODUTO=\" + LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private string _TabelaRep;

        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LOJA_ENTRADAS\"")]
        [RoundtripOriginal()]
        [XmlAttribute()]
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

        private IEnumerable<LojaEntradasProduto> _LojaEntradasProdutoList;

        [DataMember(Name = "LojaEntradasProdutoList", EmitDefaultValue = true)]
        [Include()]
        [Composition()]
        [XmlIgnore()]
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaEntradas_LojaEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey = false)]
        public IEnumerable<LojaEntradasProduto> LojaEntradasProdutoList
        {
            get
            {
                if ((this._LojaEntradasProdutoList == null))
                {
                    this._LojaEntradasProdutoList = new List<LojaEntradasProduto>();
                }
                return this._LojaEntradasProdutoList;
            }
            set
            {
                if ((this._LojaEntradasProdutoList != value))
                {
                    this._LojaEntradasProdutoList = value;
                    this.RaisePropertyChanged("LojaEntradasProdutoList");
                }
            }
        }
    }
}
