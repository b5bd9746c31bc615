using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    /// <summary>
    /// The PRODUTOS column properties over the backing fields Produtos.cs declares (the declarations no other slice
    /// holds), in the shape of the other slices' properties; the columns and their nullability from the
    /// Omni_Stage_ERP model, the names as the service's query (Produtos.OnSearchingReplacement.cs) fills them.
    /// </summary>
    public partial class Produtos
    {

        [DataMember(Name = "Cartela", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cartela", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CARTELA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CARTELA]")]
        public string Cartela
        {
            get
            {
                return _Cartela;
            }
            set
            {
                if (_Cartela != value)
                {
                    ValidateProperty("Cartela", value);
                    RaiseDataMemberChanging("Cartela");
                    _Cartela = value;
                    RaiseDataMemberChanged("Cartela");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "ClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Classif Fiscal", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CLASSIF_FISCAL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CLASSIF_FISCAL]")]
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
                    ValidateProperty("ClassifFiscal", value);
                    RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }

        [DataMember(Name = "ClienteDoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cliente Do Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CLIENTE_DO_PRODUTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CLIENTE_DO_PRODUTO]")]
        public string ClienteDoProduto
        {
            get
            {
                return _ClienteDoProduto;
            }
            set
            {
                if (_ClienteDoProduto != value)
                {
                    ValidateProperty("ClienteDoProduto", value);
                    RaiseDataMemberChanging("ClienteDoProduto");
                    _ClienteDoProduto = value;
                    RaiseDataMemberChanged("ClienteDoProduto");
                }
            }
        }

        [DataMember(Name = "CodAliquotaPisCofinsDif", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Aliquota Pis Cofins Dif", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_ALIQUOTA_PIS_COFINS_DIF")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_ALIQUOTA_PIS_COFINS_DIF]")]
        public string CodAliquotaPisCofinsDif
        {
            get
            {
                return _CodAliquotaPisCofinsDif;
            }
            set
            {
                if (_CodAliquotaPisCofinsDif != value)
                {
                    ValidateProperty("CodAliquotaPisCofinsDif", value);
                    RaiseDataMemberChanging("CodAliquotaPisCofinsDif");
                    _CodAliquotaPisCofinsDif = value;
                    RaiseDataMemberChanged("CodAliquotaPisCofinsDif");
                }
            }
        }

        [DataMember(Name = "CodCategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Categoria", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_CATEGORIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_CATEGORIA]")]
        public string CodCategoria
        {
            get
            {
                return _CodCategoria;
            }
            set
            {
                if (_CodCategoria != value)
                {
                    ValidateProperty("CodCategoria", value);
                    RaiseDataMemberChanging("CodCategoria");
                    _CodCategoria = value;
                    RaiseDataMemberChanged("CodCategoria");
                }
            }
        }

        [DataMember(Name = "CodFluxoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Fluxo Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_FLUXO_PRODUTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_FLUXO_PRODUTO]")]
        public string CodFluxoProduto
        {
            get
            {
                return _CodFluxoProduto;
            }
            set
            {
                if (_CodFluxoProduto != value)
                {
                    ValidateProperty("CodFluxoProduto", value);
                    RaiseDataMemberChanging("CodFluxoProduto");
                    _CodFluxoProduto = value;
                    RaiseDataMemberChanged("CodFluxoProduto");
                }
            }
        }

        [DataMember(Name = "CodigoPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Preco", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CODIGO_PRECO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CODIGO_PRECO]")]
        public string CodigoPreco
        {
            get
            {
                return _CodigoPreco;
            }
            set
            {
                if (_CodigoPreco != value)
                {
                    ValidateProperty("CodigoPreco", value);
                    RaiseDataMemberChanging("CodigoPreco");
                    _CodigoPreco = value;
                    RaiseDataMemberChanged("CodigoPreco");
                }
            }
        }

        [DataMember(Name = "CodProdutoSegmento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Produto Segmento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_PRODUTO_SEGMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_PRODUTO_SEGMENTO]")]
        public int? CodProdutoSegmento
        {
            get
            {
                return _CodProdutoSegmento;
            }
            set
            {
                if (_CodProdutoSegmento != value)
                {
                    ValidateProperty("CodProdutoSegmento", value);
                    RaiseDataMemberChanging("CodProdutoSegmento");
                    _CodProdutoSegmento = value;
                    RaiseDataMemberChanged("CodProdutoSegmento");
                }
            }
        }

        [DataMember(Name = "CodProdutoSolucao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Produto Solucao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_PRODUTO_SOLUCAO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_PRODUTO_SOLUCAO]")]
        public int? CodProdutoSolucao
        {
            get
            {
                return _CodProdutoSolucao;
            }
            set
            {
                if (_CodProdutoSolucao != value)
                {
                    ValidateProperty("CodProdutoSolucao", value);
                    RaiseDataMemberChanging("CodProdutoSolucao");
                    _CodProdutoSolucao = value;
                    RaiseDataMemberChanged("CodProdutoSolucao");
                }
            }
        }

        [DataMember(Name = "CodSubcategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Subcategoria", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COD_SUBCATEGORIA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_SUBCATEGORIA]")]
        public string CodSubcategoria
        {
            get
            {
                return _CodSubcategoria;
            }
            set
            {
                if (_CodSubcategoria != value)
                {
                    ValidateProperty("CodSubcategoria", value);
                    RaiseDataMemberChanging("CodSubcategoria");
                    _CodSubcategoria = value;
                    RaiseDataMemberChanged("CodSubcategoria");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Colecao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Colecao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COLECAO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COLECAO]")]
        public string Colecao
        {
            get
            {
                return _Colecao;
            }
            set
            {
                if (_Colecao != value)
                {
                    ValidateProperty("Colecao", value);
                    RaiseDataMemberChanging("Colecao");
                    _Colecao = value;
                    RaiseDataMemberChanged("Colecao");
                }
            }
        }

        [DataMember(Name = "Composicao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Composicao", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COMPOSICAO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COMPOSICAO]")]
        public string Composicao
        {
            get
            {
                return _Composicao;
            }
            set
            {
                if (_Composicao != value)
                {
                    ValidateProperty("Composicao", value);
                    RaiseDataMemberChanging("Composicao");
                    _Composicao = value;
                    RaiseDataMemberChanged("Composicao");
                }
            }
        }

        [DataMember(Name = "Comprimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Comprimento", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.COMPRIMENTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COMPRIMENTO]")]
        public decimal? Comprimento
        {
            get
            {
                return _Comprimento;
            }
            set
            {
                if (_Comprimento != value)
                {
                    ValidateProperty("Comprimento", value);
                    RaiseDataMemberChanging("Comprimento");
                    _Comprimento = value;
                    RaiseDataMemberChanged("Comprimento");
                }
            }
        }

        [DataMember(Name = "ContaContabil", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Contabil", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CONTA_CONTABIL")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL]")]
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
                    ValidateProperty("ContaContabil", value);
                    RaiseDataMemberChanging("ContaContabil");
                    _ContaContabil = value;
                    RaiseDataMemberChanged("ContaContabil");
                }
            }
        }

        [DataMember(Name = "ContaContabilCompra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Contabil Compra", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CONTA_CONTABIL_COMPRA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_COMPRA]")]
        public string ContaContabilCompra
        {
            get
            {
                return _ContaContabilCompra;
            }
            set
            {
                if (_ContaContabilCompra != value)
                {
                    ValidateProperty("ContaContabilCompra", value);
                    RaiseDataMemberChanging("ContaContabilCompra");
                    _ContaContabilCompra = value;
                    RaiseDataMemberChanged("ContaContabilCompra");
                }
            }
        }

        [DataMember(Name = "ContaContabilDevCompra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Contabil Dev Compra", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CONTA_CONTABIL_DEV_COMPRA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_DEV_COMPRA]")]
        public string ContaContabilDevCompra
        {
            get
            {
                return _ContaContabilDevCompra;
            }
            set
            {
                if (_ContaContabilDevCompra != value)
                {
                    ValidateProperty("ContaContabilDevCompra", value);
                    RaiseDataMemberChanging("ContaContabilDevCompra");
                    _ContaContabilDevCompra = value;
                    RaiseDataMemberChanged("ContaContabilDevCompra");
                }
            }
        }

        [DataMember(Name = "ContaContabilDevVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Contabil Dev Venda", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.CONTA_CONTABIL_DEV_VENDA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_DEV_VENDA]")]
        public string ContaContabilDevVenda
        {
            get
            {
                return _ContaContabilDevVenda;
            }
            set
            {
                if (_ContaContabilDevVenda != value)
                {
                    ValidateProperty("ContaContabilDevVenda", value);
                    RaiseDataMemberChanging("ContaContabilDevVenda");
                    _ContaContabilDevVenda = value;
                    RaiseDataMemberChanged("ContaContabilDevVenda");
                }
            }
        }

        [DataMember(Name = "PrecoReposicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Preco Reposicao 4", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.PRECO_REPOSICAO_4")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_4]")]
        public decimal? PrecoReposicao4
        {
            get
            {
                return _PrecoReposicao4;
            }
            set
            {
                if (_PrecoReposicao4 != value)
                {
                    ValidateProperty("PrecoReposicao4", value);
                    RaiseDataMemberChanging("PrecoReposicao4");
                    _PrecoReposicao4 = value;
                    RaiseDataMemberChanged("PrecoReposicao4");
                }
            }
        }

        [Key()]
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.PRODUTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRODUTO]")]
        public string Produto
        {
            get
            {
                if (_Produto == null) _Produto = String.Empty;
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

        [DataMember(Name = "Qualidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qualidade", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.QUALIDADE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.QUALIDADE]")]
        public byte? Qualidade
        {
            get
            {
                return _Qualidade;
            }
            set
            {
                if (_Qualidade != value)
                {
                    ValidateProperty("Qualidade", value);
                    RaiseDataMemberChanging("Qualidade");
                    _Qualidade = value;
                    RaiseDataMemberChanged("Qualidade");
                }
            }
        }

        [DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Rede Lojas", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.REDE_LOJAS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REDE_LOJAS]")]
        public string RedeLojas
        {
            get
            {
                return _RedeLojas;
            }
            set
            {
                if (_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

        [DataMember(Name = "ReferFabricante", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Refer Fabricante", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.REFER_FABRICANTE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REFER_FABRICANTE]")]
        public string ReferFabricante
        {
            get
            {
                return _ReferFabricante;
            }
            set
            {
                if (_ReferFabricante != value)
                {
                    ValidateProperty("ReferFabricante", value);
                    RaiseDataMemberChanging("ReferFabricante");
                    _ReferFabricante = value;
                    RaiseDataMemberChanged("ReferFabricante");
                }
            }
        }

        [DataMember(Name = "RestricaoLavagem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Restricao Lavagem", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.RESTRICAO_LAVAGEM")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.RESTRICAO_LAVAGEM]")]
        public string RestricaoLavagem
        {
            get
            {
                return _RestricaoLavagem;
            }
            set
            {
                if (_RestricaoLavagem != value)
                {
                    ValidateProperty("RestricaoLavagem", value);
                    RaiseDataMemberChanging("RestricaoLavagem");
                    _RestricaoLavagem = value;
                    RaiseDataMemberChanged("RestricaoLavagem");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Revenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Revenda", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.REVENDA")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REVENDA]")]
        public bool Revenda
        {
            get
            {
                return _Revenda;
            }
            set
            {
                if (_Revenda != value)
                {
                    ValidateProperty("Revenda", value);
                    RaiseDataMemberChanging("Revenda");
                    _Revenda = value;
                    RaiseDataMemberChanged("Revenda");
                }
            }
        }

        [DataMember(Name = "SemiAcabado", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Semi Acabado", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.SEMI_ACABADO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SEMI_ACABADO]")]
        public int? SemiAcabado
        {
            get
            {
                return _SemiAcabado;
            }
            set
            {
                if (_SemiAcabado != value)
                {
                    ValidateProperty("SemiAcabado", value);
                    RaiseDataMemberChanging("SemiAcabado");
                    _SemiAcabado = value;
                    RaiseDataMemberChanged("SemiAcabado");
                }
            }
        }

        [DataMember(Name = "SexoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sexo Tipo", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.SEXO_TIPO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SEXO_TIPO]")]
        public short? SexoTipo
        {
            get
            {
                return _SexoTipo;
            }
            set
            {
                if (_SexoTipo != value)
                {
                    ValidateProperty("SexoTipo", value);
                    RaiseDataMemberChanging("SexoTipo");
                    _SexoTipo = value;
                    RaiseDataMemberChanged("SexoTipo");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "SortimentoCor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sortimento Cor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.SORTIMENTO_COR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SORTIMENTO_COR]")]
        public bool SortimentoCor
        {
            get
            {
                return _SortimentoCor;
            }
            set
            {
                if (_SortimentoCor != value)
                {
                    ValidateProperty("SortimentoCor", value);
                    RaiseDataMemberChanging("SortimentoCor");
                    _SortimentoCor = value;
                    RaiseDataMemberChanged("SortimentoCor");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "SortimentoTamanho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sortimento Tamanho", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.SORTIMENTO_TAMANHO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SORTIMENTO_TAMANHO]")]
        public bool SortimentoTamanho
        {
            get
            {
                return _SortimentoTamanho;
            }
            set
            {
                if (_SortimentoTamanho != value)
                {
                    ValidateProperty("SortimentoTamanho", value);
                    RaiseDataMemberChanging("SortimentoTamanho");
                    _SortimentoTamanho = value;
                    RaiseDataMemberChanged("SortimentoTamanho");
                }
            }
        }

        [DataMember(Name = "StatusProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.STATUS_PRODUTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.STATUS_PRODUTO]")]
        public string StatusProduto
        {
            get
            {
                return _StatusProduto;
            }
            set
            {
                if (_StatusProduto != value)
                {
                    ValidateProperty("StatusProduto", value);
                    RaiseDataMemberChanging("StatusProduto");
                    _StatusProduto = value;
                    RaiseDataMemberChanged("StatusProduto");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "SubgrupoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Subgrupo Produto", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.SUBGRUPO_PRODUTO")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SUBGRUPO_PRODUTO]")]
        public string SubgrupoProduto
        {
            get
            {
                return _SubgrupoProduto;
            }
            set
            {
                if (_SubgrupoProduto != value)
                {
                    ValidateProperty("SubgrupoProduto", value);
                    RaiseDataMemberChanging("SubgrupoProduto");
                    _SubgrupoProduto = value;
                    RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }

        [DataMember(Name = "TabelaMedidas", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela Medidas", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.TABELA_MEDIDAS")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TABELA_MEDIDAS]")]
        public string TabelaMedidas
        {
            get
            {
                return _TabelaMedidas;
            }
            set
            {
                if (_TabelaMedidas != value)
                {
                    ValidateProperty("TabelaMedidas", value);
                    RaiseDataMemberChanging("TabelaMedidas");
                    _TabelaMedidas = value;
                    RaiseDataMemberChanged("TabelaMedidas");
                }
            }
        }

        [DataMember(Name = "TabelaOperacoes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tabela Operacoes", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.TABELA_OPERACOES")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TABELA_OPERACOES]")]
        public string TabelaOperacoes
        {
            get
            {
                return _TabelaOperacoes;
            }
            set
            {
                if (_TabelaOperacoes != value)
                {
                    ValidateProperty("TabelaOperacoes", value);
                    RaiseDataMemberChanging("TabelaOperacoes");
                    _TabelaOperacoes = value;
                    RaiseDataMemberChanged("TabelaOperacoes");
                }
            }
        }

        [DataMember(Name = "TamanhoBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tamanho Base", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.TAMANHO_BASE")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAMANHO_BASE]")]
        public int? TamanhoBase
        {
            get
            {
                return _TamanhoBase;
            }
            set
            {
                if (_TamanhoBase != value)
                {
                    ValidateProperty("TamanhoBase", value);
                    RaiseDataMemberChanging("TamanhoBase");
                    _TamanhoBase = value;
                    RaiseDataMemberChanged("TamanhoBase");
                }
            }
        }

        [DataMember(Name = "TaxaJurosDeflacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Taxa Juros Deflacionar", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.TAXA_JUROS_DEFLACIONAR")]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAXA_JUROS_DEFLACIONAR]")]
        public decimal? TaxaJurosDeflacionar
        {
            get
            {
                return _TaxaJurosDeflacionar;
            }
            set
            {
                if (_TaxaJurosDeflacionar != value)
                {
                    ValidateProperty("TaxaJurosDeflacionar", value);
                    RaiseDataMemberChanging("TaxaJurosDeflacionar");
                    _TaxaJurosDeflacionar = value;
                    RaiseDataMemberChanged("TaxaJurosDeflacionar");
                }
            }
        }
    }
}
