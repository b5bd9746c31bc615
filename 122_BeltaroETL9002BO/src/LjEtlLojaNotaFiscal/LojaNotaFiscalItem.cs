using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    /// <summary>
    /// An item of a store's fiscal note (LOJA_NOTA_FISCAL_ITEM of the POS9502 model), parent of its tax lines, as the service's queries project it, in the generated shape of the part's other entities: the members are the ones its queries and submits use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaNotaFiscalItem];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_NOTA_FISCAL_ITEM];EdmParentEntityName[LOJA_NOTA_FISCAL];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_NOTA_FISCAL_ITEM.CODIGO_FILIAL,LOJA_NOTA_FISCAL_ITEM.ITEM_IMPRESSAO,LOJA_NOTA_FISCAL_ITEM.NF_NUMERO,LOJA_NOTA_FISCAL_ITEM.SERIE_NF,LOJA_NOTA_FISCAL_ITEM.SUB_ITEM_TAMANHO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaNotaFiscalItem")]
    public partial class LojaNotaFiscalItem : Data.Entity
    {
        #region Data storage fields
        private string _Cclasstrib;
        private string _ClassifFiscal;
        private string _CodigoFci;
        private string _CodigoFilial;
        private string _CodigoFiscalOperacao;
        private string _CodigoItem;
        private string _ContaContabil;
        private string _CstIbsCbs;
        private DateTime? _DataParaTransferencia;
        private decimal? _DescontoItem;
        private string _DescricaoItem;
        private int? _IdCestNcm;
        private int? _IdExcecaoImposto;
        private byte _IndicadorCfop;
        private string _ItemImpressao;
        private short? _ItemNfe;
        private bool _NaoSomaValor;
        private string _NfNumero;
        private string _ObsItem;
        private string _OrigemItem;
        private decimal? _Peso;
        private decimal? _PorcentagemItemRateio;
        private decimal? _PrecoUnitario;
        private decimal? _QtdeItem;
        private string _Referencia;
        private string _ReferenciaItem;
        private string _ReferenciaPedido;
        private string _SerieNf;
        private int _SubItemTamanho;
        private string _TributIcms;
        private string _TributOrigem;
        private string _Unidade;
        private decimal? _ValorAproxImpostos;
        private decimal _ValorDescontos;
        private decimal _ValorEncargos;
        private decimal? _ValorItem;
        private decimal? _ValorRateioFrete;
        private decimal? _ValorRateioSeguro;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CCLASSTRIB]")]
        [DataMember(Name = "Cclasstrib", EmitDefaultValue = true), Editable(true), Display(Name = "Cclasstrib", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CCLASSTRIB")]
        public string Cclasstrib
        {
            get
            {
                return _Cclasstrib;
            }
            set
            {
                if (_Cclasstrib != value)
                {
                    this.ValidateProperty("Cclasstrib", value);
                    this.RaiseDataMemberChanging("Cclasstrib");
                    _Cclasstrib = value;
                    this.RaiseDataMemberChanged("Cclasstrib");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CLASSIF_FISCAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ClassifFiscal", EmitDefaultValue = true), Editable(true), Display(Name = "Classif Fiscal", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CLASSIF_FISCAL")]
        public string ClassifFiscal
        {
            get
            {
                return _ClassifFiscal;
            }
            set
            {
                if (_ClassifFiscal != value)
                {
                    this.ValidateProperty("ClassifFiscal", value);
                    this.RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    this.RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CODIGO_FCI]")]
        [DataMember(Name = "CodigoFci", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Fci", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CODIGO_FCI")]
        public string CodigoFci
        {
            get
            {
                return _CodigoFci;
            }
            set
            {
                if (_CodigoFci != value)
                {
                    this.ValidateProperty("CodigoFci", value);
                    this.RaiseDataMemberChanging("CodigoFci");
                    _CodigoFci = value;
                    this.RaiseDataMemberChanged("CodigoFci");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CODIGO_FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CODIGO_FISCAL_OPERACAO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFiscalOperacao", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Fiscal Operacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CODIGO_FISCAL_OPERACAO")]
        public string CodigoFiscalOperacao
        {
            get
            {
                return _CodigoFiscalOperacao;
            }
            set
            {
                if (_CodigoFiscalOperacao != value)
                {
                    this.ValidateProperty("CodigoFiscalOperacao", value);
                    this.RaiseDataMemberChanging("CodigoFiscalOperacao");
                    _CodigoFiscalOperacao = value;
                    this.RaiseDataMemberChanged("CodigoFiscalOperacao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CODIGO_ITEM]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoItem", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Item", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CODIGO_ITEM")]
        public string CodigoItem
        {
            get
            {
                return _CodigoItem;
            }
            set
            {
                if (_CodigoItem != value)
                {
                    this.ValidateProperty("CodigoItem", value);
                    this.RaiseDataMemberChanging("CodigoItem");
                    _CodigoItem = value;
                    this.RaiseDataMemberChanged("CodigoItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CONTA_CONTABIL]")]
        [DataMember(Name = "ContaContabil", EmitDefaultValue = true), Editable(true), Display(Name = "Conta Contabil", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CONTA_CONTABIL")]
        public string ContaContabil
        {
            get
            {
                return _ContaContabil;
            }
            set
            {
                if (_ContaContabil != value)
                {
                    this.ValidateProperty("ContaContabil", value);
                    this.RaiseDataMemberChanging("ContaContabil");
                    _ContaContabil = value;
                    this.RaiseDataMemberChanged("ContaContabil");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.CST_IBS_CBS]")]
        [DataMember(Name = "CstIbsCbs", EmitDefaultValue = true), Editable(true), Display(Name = "Cst Ibs Cbs", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.CST_IBS_CBS")]
        public string CstIbsCbs
        {
            get
            {
                return _CstIbsCbs;
            }
            set
            {
                if (_CstIbsCbs != value)
                {
                    this.ValidateProperty("CstIbsCbs", value);
                    this.RaiseDataMemberChanging("CstIbsCbs");
                    _CstIbsCbs = value;
                    this.RaiseDataMemberChanged("CstIbsCbs");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.DATA_PARA_TRANSFERENCIA")]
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
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.DESCONTO_ITEM]")]
        [DataMember(Name = "DescontoItem", EmitDefaultValue = true), Editable(true), Display(Name = "Desconto Item", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.DESCONTO_ITEM")]
        public decimal? DescontoItem
        {
            get
            {
                return _DescontoItem;
            }
            set
            {
                if (_DescontoItem != value)
                {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    _DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.DESCRICAO_ITEM]")]
        [DataMember(Name = "DescricaoItem", EmitDefaultValue = true), Editable(true), Display(Name = "Descricao Item", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.DESCRICAO_ITEM")]
        public string DescricaoItem
        {
            get
            {
                return _DescricaoItem;
            }
            set
            {
                if (_DescricaoItem != value)
                {
                    this.ValidateProperty("DescricaoItem", value);
                    this.RaiseDataMemberChanging("DescricaoItem");
                    _DescricaoItem = value;
                    this.RaiseDataMemberChanged("DescricaoItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.ID_CEST_NCM]")]
        [DataMember(Name = "IdCestNcm", EmitDefaultValue = true), Editable(true), Display(Name = "Id Cest Ncm", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.ID_CEST_NCM")]
        public int? IdCestNcm
        {
            get
            {
                return _IdCestNcm;
            }
            set
            {
                if (_IdCestNcm != value)
                {
                    this.ValidateProperty("IdCestNcm", value);
                    this.RaiseDataMemberChanging("IdCestNcm");
                    _IdCestNcm = value;
                    this.RaiseDataMemberChanged("IdCestNcm");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.ID_EXCECAO_IMPOSTO]")]
        [DataMember(Name = "IdExcecaoImposto", EmitDefaultValue = true), Editable(true), Display(Name = "Id Excecao Imposto", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.ID_EXCECAO_IMPOSTO")]
        public int? IdExcecaoImposto
        {
            get
            {
                return _IdExcecaoImposto;
            }
            set
            {
                if (_IdExcecaoImposto != value)
                {
                    this.ValidateProperty("IdExcecaoImposto", value);
                    this.RaiseDataMemberChanging("IdExcecaoImposto");
                    _IdExcecaoImposto = value;
                    this.RaiseDataMemberChanged("IdExcecaoImposto");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.INDICADOR_CFOP]")]
        [DataMember(Name = "IndicadorCfop", EmitDefaultValue = true), Editable(true), Display(Name = "Indicador Cfop", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.INDICADOR_CFOP")]
        public byte IndicadorCfop
        {
            get
            {
                return _IndicadorCfop;
            }
            set
            {
                if (_IndicadorCfop != value)
                {
                    this.ValidateProperty("IndicadorCfop", value);
                    this.RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    this.RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.ITEM_IMPRESSAO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "ItemImpressao", EmitDefaultValue = true), Editable(true), Display(Name = "Item Impressao", Description = "", Order = 15, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.ITEM_IMPRESSAO")]
        public string ItemImpressao
        {
            get
            {
                if (_ItemImpressao.IsNullOrEmpty())
                {
                    _ItemImpressao = String.Empty;
                }
                return _ItemImpressao;
            }
            set
            {
                if (_ItemImpressao != value)
                {
                    this.ValidateProperty("ItemImpressao", value);
                    this.RaiseDataMemberChanging("ItemImpressao");
                    _ItemImpressao = value;
                    this.RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.ITEM_NFE]")]
        [DataMember(Name = "ItemNfe", EmitDefaultValue = true), Editable(true), Display(Name = "Item Nfe", Description = "", Order = 16, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.ITEM_NFE")]
        public short? ItemNfe
        {
            get
            {
                return _ItemNfe;
            }
            set
            {
                if (_ItemNfe != value)
                {
                    this.ValidateProperty("ItemNfe", value);
                    this.RaiseDataMemberChanging("ItemNfe");
                    _ItemNfe = value;
                    this.RaiseDataMemberChanged("ItemNfe");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.NAO_SOMA_VALOR]")]
        [DataMember(Name = "NaoSomaValor", EmitDefaultValue = true), Editable(true), Display(Name = "Nao Soma Valor", Description = "", Order = 17, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.NAO_SOMA_VALOR")]
        public bool NaoSomaValor
        {
            get
            {
                return _NaoSomaValor;
            }
            set
            {
                if (_NaoSomaValor != value)
                {
                    this.ValidateProperty("NaoSomaValor", value);
                    this.RaiseDataMemberChanging("NaoSomaValor");
                    _NaoSomaValor = value;
                    this.RaiseDataMemberChanged("NaoSomaValor");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.NF_NUMERO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "NfNumero", EmitDefaultValue = true), Editable(true), Display(Name = "Nf Numero", Description = "", Order = 18, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.NF_NUMERO")]
        public string NfNumero
        {
            get
            {
                if (_NfNumero.IsNullOrEmpty())
                {
                    _NfNumero = String.Empty;
                }
                return _NfNumero;
            }
            set
            {
                if (_NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    _NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.OBS_ITEM]")]
        [DataMember(Name = "ObsItem", EmitDefaultValue = true), Editable(true), Display(Name = "Obs Item", Description = "", Order = 19, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.OBS_ITEM")]
        public string ObsItem
        {
            get
            {
                return _ObsItem;
            }
            set
            {
                if (_ObsItem != value)
                {
                    this.ValidateProperty("ObsItem", value);
                    this.RaiseDataMemberChanging("ObsItem");
                    _ObsItem = value;
                    this.RaiseDataMemberChanged("ObsItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.ORIGEM_ITEM]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "OrigemItem", EmitDefaultValue = true), Editable(true), Display(Name = "Origem Item", Description = "", Order = 20, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.ORIGEM_ITEM")]
        public string OrigemItem
        {
            get
            {
                return _OrigemItem;
            }
            set
            {
                if (_OrigemItem != value)
                {
                    this.ValidateProperty("OrigemItem", value);
                    this.RaiseDataMemberChanging("OrigemItem");
                    _OrigemItem = value;
                    this.RaiseDataMemberChanged("OrigemItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.PESO]")]
        [DataMember(Name = "Peso", EmitDefaultValue = true), Editable(true), Display(Name = "Peso", Description = "", Order = 21, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.PESO")]
        public decimal? Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                if (_Peso != value)
                {
                    this.ValidateProperty("Peso", value);
                    this.RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    this.RaiseDataMemberChanged("Peso");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.PORCENTAGEM_ITEM_RATEIO]")]
        [DataMember(Name = "PorcentagemItemRateio", EmitDefaultValue = true), Editable(true), Display(Name = "Porcentagem Item Rateio", Description = "", Order = 22, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.PORCENTAGEM_ITEM_RATEIO")]
        public decimal? PorcentagemItemRateio
        {
            get
            {
                return _PorcentagemItemRateio;
            }
            set
            {
                if (_PorcentagemItemRateio != value)
                {
                    this.ValidateProperty("PorcentagemItemRateio", value);
                    this.RaiseDataMemberChanging("PorcentagemItemRateio");
                    _PorcentagemItemRateio = value;
                    this.RaiseDataMemberChanged("PorcentagemItemRateio");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.PRECO_UNITARIO]")]
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true), Editable(true), Display(Name = "Preco Unitario", Description = "", Order = 23, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.PRECO_UNITARIO")]
        public decimal? PrecoUnitario
        {
            get
            {
                return _PrecoUnitario;
            }
            set
            {
                if (_PrecoUnitario != value)
                {
                    this.ValidateProperty("PrecoUnitario", value);
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    _PrecoUnitario = value;
                    this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.QTDE_ITEM]")]
        [DataMember(Name = "QtdeItem", EmitDefaultValue = true), Editable(true), Display(Name = "Qtde Item", Description = "", Order = 24, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.QTDE_ITEM")]
        public decimal? QtdeItem
        {
            get
            {
                return _QtdeItem;
            }
            set
            {
                if (_QtdeItem != value)
                {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    _QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.REFERENCIA]")]
        [DataMember(Name = "Referencia", EmitDefaultValue = true), Editable(true), Display(Name = "Referencia", Description = "", Order = 25, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.REFERENCIA")]
        public string Referencia
        {
            get
            {
                return _Referencia;
            }
            set
            {
                if (_Referencia != value)
                {
                    this.ValidateProperty("Referencia", value);
                    this.RaiseDataMemberChanging("Referencia");
                    _Referencia = value;
                    this.RaiseDataMemberChanged("Referencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.REFERENCIA_ITEM]")]
        [DataMember(Name = "ReferenciaItem", EmitDefaultValue = true), Editable(true), Display(Name = "Referencia Item", Description = "", Order = 26, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.REFERENCIA_ITEM")]
        public string ReferenciaItem
        {
            get
            {
                return _ReferenciaItem;
            }
            set
            {
                if (_ReferenciaItem != value)
                {
                    this.ValidateProperty("ReferenciaItem", value);
                    this.RaiseDataMemberChanging("ReferenciaItem");
                    _ReferenciaItem = value;
                    this.RaiseDataMemberChanged("ReferenciaItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.REFERENCIA_PEDIDO]")]
        [DataMember(Name = "ReferenciaPedido", EmitDefaultValue = true), Editable(true), Display(Name = "Referencia Pedido", Description = "", Order = 27, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.REFERENCIA_PEDIDO")]
        public string ReferenciaPedido
        {
            get
            {
                return _ReferenciaPedido;
            }
            set
            {
                if (_ReferenciaPedido != value)
                {
                    this.ValidateProperty("ReferenciaPedido", value);
                    this.RaiseDataMemberChanging("ReferenciaPedido");
                    _ReferenciaPedido = value;
                    this.RaiseDataMemberChanged("ReferenciaPedido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.SERIE_NF]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "SerieNf", EmitDefaultValue = true), Editable(true), Display(Name = "Serie Nf", Description = "", Order = 28, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.SERIE_NF")]
        public string SerieNf
        {
            get
            {
                if (_SerieNf.IsNullOrEmpty())
                {
                    _SerieNf = String.Empty;
                }
                return _SerieNf;
            }
            set
            {
                if (_SerieNf != value)
                {
                    this.ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    _SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.SUB_ITEM_TAMANHO]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "SubItemTamanho", EmitDefaultValue = true), Editable(true), Display(Name = "Sub Item Tamanho", Description = "", Order = 29, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.SUB_ITEM_TAMANHO")]
        public int SubItemTamanho
        {
            get
            {
                return _SubItemTamanho;
            }
            set
            {
                if (_SubItemTamanho != value)
                {
                    this.ValidateProperty("SubItemTamanho", value);
                    this.RaiseDataMemberChanging("SubItemTamanho");
                    _SubItemTamanho = value;
                    this.RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.TRIBUT_ICMS]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "TributIcms", EmitDefaultValue = true), Editable(true), Display(Name = "Tribut Icms", Description = "", Order = 30, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.TRIBUT_ICMS")]
        public string TributIcms
        {
            get
            {
                return _TributIcms;
            }
            set
            {
                if (_TributIcms != value)
                {
                    this.ValidateProperty("TributIcms", value);
                    this.RaiseDataMemberChanging("TributIcms");
                    _TributIcms = value;
                    this.RaiseDataMemberChanged("TributIcms");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.TRIBUT_ORIGEM]")]
        [DataMember(Name = "TributOrigem", EmitDefaultValue = true), Editable(true), Display(Name = "Tribut Origem", Description = "", Order = 31, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.TRIBUT_ORIGEM")]
        public string TributOrigem
        {
            get
            {
                return _TributOrigem;
            }
            set
            {
                if (_TributOrigem != value)
                {
                    this.ValidateProperty("TributOrigem", value);
                    this.RaiseDataMemberChanging("TributOrigem");
                    _TributOrigem = value;
                    this.RaiseDataMemberChanged("TributOrigem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.UNIDADE]")]
        [DataMember(Name = "Unidade", EmitDefaultValue = true), Editable(true), Display(Name = "Unidade", Description = "", Order = 32, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.UNIDADE")]
        public string Unidade
        {
            get
            {
                return _Unidade;
            }
            set
            {
                if (_Unidade != value)
                {
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    _Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_APROX_IMPOSTOS]")]
        [DataMember(Name = "ValorAproxImpostos", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Aprox Impostos", Description = "", Order = 33, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_APROX_IMPOSTOS")]
        public decimal? ValorAproxImpostos
        {
            get
            {
                return _ValorAproxImpostos;
            }
            set
            {
                if (_ValorAproxImpostos != value)
                {
                    this.ValidateProperty("ValorAproxImpostos", value);
                    this.RaiseDataMemberChanging("ValorAproxImpostos");
                    _ValorAproxImpostos = value;
                    this.RaiseDataMemberChanged("ValorAproxImpostos");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_DESCONTOS]")]
        [DataMember(Name = "ValorDescontos", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Descontos", Description = "", Order = 34, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_DESCONTOS")]
        public decimal ValorDescontos
        {
            get
            {
                return _ValorDescontos;
            }
            set
            {
                if (_ValorDescontos != value)
                {
                    this.ValidateProperty("ValorDescontos", value);
                    this.RaiseDataMemberChanging("ValorDescontos");
                    _ValorDescontos = value;
                    this.RaiseDataMemberChanged("ValorDescontos");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_ENCARGOS]")]
        [DataMember(Name = "ValorEncargos", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Encargos", Description = "", Order = 35, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_ENCARGOS")]
        public decimal ValorEncargos
        {
            get
            {
                return _ValorEncargos;
            }
            set
            {
                if (_ValorEncargos != value)
                {
                    this.ValidateProperty("ValorEncargos", value);
                    this.RaiseDataMemberChanging("ValorEncargos");
                    _ValorEncargos = value;
                    this.RaiseDataMemberChanged("ValorEncargos");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_ITEM]")]
        [DataMember(Name = "ValorItem", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Item", Description = "", Order = 36, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_ITEM")]
        public decimal? ValorItem
        {
            get
            {
                return _ValorItem;
            }
            set
            {
                if (_ValorItem != value)
                {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    _ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_RATEIO_FRETE]")]
        [DataMember(Name = "ValorRateioFrete", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Rateio Frete", Description = "", Order = 37, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_RATEIO_FRETE")]
        public decimal? ValorRateioFrete
        {
            get
            {
                return _ValorRateioFrete;
            }
            set
            {
                if (_ValorRateioFrete != value)
                {
                    this.ValidateProperty("ValorRateioFrete", value);
                    this.RaiseDataMemberChanging("ValorRateioFrete");
                    _ValorRateioFrete = value;
                    this.RaiseDataMemberChanged("ValorRateioFrete");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_NOTA_FISCAL_ITEM.VALOR_RATEIO_SEGURO]")]
        [DataMember(Name = "ValorRateioSeguro", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Rateio Seguro", Description = "", Order = 38, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_NOTA_FISCAL_ITEM.VALOR_RATEIO_SEGURO")]
        public decimal? ValorRateioSeguro
        {
            get
            {
                return _ValorRateioSeguro;
            }
            set
            {
                if (_ValorRateioSeguro != value)
                {
                    this.ValidateProperty("ValorRateioSeguro", value);
                    this.RaiseDataMemberChanging("ValorRateioSeguro");
                    _ValorRateioSeguro = value;
                    this.RaiseDataMemberChanged("ValorRateioSeguro");
                }
            }
        }
        #endregion Public Properties

        #region Associations
        private LojaNotaFiscal _LojaNotaFiscal;
        private IEnumerable<LojaNotaFiscalImposto> _LojaNotaFiscalImpostoList;

        /// <summary>The fiscal note the item belongs to (its parent in a change set).</summary>
        [DataMember(Name = "LojaNotaFiscal", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaNotaFiscal_LojaNotaFiscalItem", "CodigoFilial,NfNumero,SerieNf", "CodigoFilial,NfNumero,SerieNf", IsForeignKey = true),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include]
        public LojaNotaFiscal LojaNotaFiscal
        {
            get
            {
                return _LojaNotaFiscal;
            }
            set
            {
                if (!ReferenceEquals(_LojaNotaFiscal, value))
                {
                    _LojaNotaFiscal = value;
                    this.RaisePropertyChanged("LojaNotaFiscal");
                }
            }
        }

        /// <summary>The item's tax lines, joined on its five keys; never null.</summary>
        [DataMember(Name = "LojaNotaFiscalImpostoList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_LojaNotaFiscalItem_LojaNotaFiscalImposto", "CodigoFilial,NfNumero,SerieNf,ItemImpressao,SubItemTamanho", "CodigoFilial,NfNumero,SerieNf,ItemImpressao,SubItemTamanho", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<LojaNotaFiscalImposto> LojaNotaFiscalImpostoList
        {
            get
            {
                if (_LojaNotaFiscalImpostoList == null)
                {
                    _LojaNotaFiscalImpostoList = new List<LojaNotaFiscalImposto>();
                }
                return _LojaNotaFiscalImpostoList;
            }
            set
            {
                if (_LojaNotaFiscalImpostoList != value)
                {
                    _LojaNotaFiscalImpostoList = value;
                    this.RaisePropertyChanged("LojaNotaFiscalImpostoList");
                }
            }
        }
        #endregion

        #region FillDetails
        /// <summary>
        /// Fills the item's tax lines (the same search, narrowed to the item's five keys), as its fiscal note
        /// fills its items.
        /// </summary>
        public virtual void FillDetails(LjEtlLojaNotaFiscalDomainService context, string serializedEntitySearch = null)
        {
            LojaNotaFiscalImpostoList = context.GetLojaNotaFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch)
                .Where(r => r.CodigoFilial == CodigoFilial && r.NfNumero == NfNumero && r.SerieNf == SerieNf && r.ItemImpressao == ItemImpressao && r.SubItemTamanho == SubItemTamanho).ToArray();
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this item the tax lines of the change set that carry its keys and no parent yet (as its fiscal
        /// note links its items): each gets this item as parent, and the item lists them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaNotaFiscalImposto && ((LojaNotaFiscalImposto)e.Entity).LojaNotaFiscalItem == null && e.Associations == null && e.OriginalAssociations == null
                && ((LojaNotaFiscalImposto)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaNotaFiscalImposto)e.Entity).NfNumero == this.NfNumero && ((LojaNotaFiscalImposto)e.Entity).SerieNf == this.SerieNf
                && ((LojaNotaFiscalImposto)e.Entity).ItemImpressao == this.ItemImpressao && ((LojaNotaFiscalImposto)e.Entity).SubItemTamanho == this.SubItemTamanho).ToList();
            if (childrenEntities.Count > 0 && LojaNotaFiscalImpostoList.Count() == 0)
            {
                LojaNotaFiscalImpostoList = childrenEntities.Select(e => (LojaNotaFiscalImposto)e.Entity).ToList();
                var childrenEntitiesIndexList = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childrenEntities)
                {
                    childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((LojaNotaFiscalImposto)childEntity.Entity).LojaNotaFiscalItem = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("LojaNotaFiscalItem", new int[] { parentIndex });
                }
                returnValue = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LojaNotaFiscalImpostoList", childrenEntitiesIndexList.ToArray());
            }
            return returnValue;
        }
        #endregion

        #region OnSavingChanges
        /// <summary>
        /// Hook the service runs for each item before the change set is saved. Nothing in the tree shows work for an
        /// item at this point, so it does nothing, like the empty hooks of its sibling lines (OnAfterAdd, OnBeforeDelete).
        /// </summary>
        public void OnSavingChanges(LjEtlLojaNotaFiscalDomainService context, ChangeOperation changeOperation)
        {
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the LOJA_NOTA_FISCAL_ITEM columns they are saved to.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_NOTA_FISCAL_ITEM").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_NOTA_FISCAL_ITEM),
                    QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cclasstrib", Target = "CCLASSTRIB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFci", Target = "CODIGO_FCI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFiscalOperacao", Target = "CODIGO_FISCAL_OPERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoItem", Target = "CODIGO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ContaContabil", Target = "CONTA_CONTABIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CstIbsCbs", Target = "CST_IBS_CBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescricaoItem", Target = "DESCRICAO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCestNcm", Target = "ID_CEST_NCM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicadorCfop", Target = "INDICADOR_CFOP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemNfe", Target = "ITEM_NFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NaoSomaValor", Target = "NAO_SOMA_VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ObsItem", Target = "OBS_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OrigemItem", Target = "ORIGEM_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Peso", Target = "PESO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcentagemItemRateio", Target = "PORCENTAGEM_ITEM_RATEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrecoUnitario", Target = "PRECO_UNITARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Referencia", Target = "REFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ReferenciaItem", Target = "REFERENCIA_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ReferenciaPedido", Target = "REFERENCIA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SerieNf", Target = "SERIE_NF", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributIcms", Target = "TRIBUT_ICMS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Unidade", Target = "UNIDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorAproxImpostos", Target = "VALOR_APROX_IMPOSTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorDescontos", Target = "VALOR_DESCONTOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEncargos", Target = "VALOR_ENCARGOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorItem", Target = "VALOR_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorRateioFrete", Target = "VALOR_RATEIO_FRETE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorRateioSeguro", Target = "VALOR_RATEIO_SEGURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_NOTA_FISCAL_ITEM", RelationPropertyName = "LOJA_NOTA_FISCAL_ITEM" });
            return metaDataList;
        }
        #endregion
    }
}
