#region

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    /// <summary>
    /// The PRODUTOS column properties over the backing fields Produtos.cs declares (the declarations no other slice
    /// holds), in the shape of its Altura and DescProduto.
    /// </summary>
    public partial class Produtos
    {
        /// <summary>
        /// Campo Cartela
        /// </summary>
        [DataMember(Name = "Cartela", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cartela", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CARTELA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CARTELA]")]
        public string Cartela
        {
            get
            {
                return _Cartela;
            }
            set
            {
                if(_Cartela != value)
                {
                    ValidateProperty("Cartela", value);
                    RaiseDataMemberChanging("Cartela");
                    _Cartela = value;
                    RaiseDataMemberChanged("Cartela");
                }
            }
        }

        /// <summary>
        /// Campo ClassifFiscal
        /// </summary>
        [DataMember(IsRequired = true, Name = "ClassifFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Classif Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CLASSIF_FISCAL")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CLASSIF_FISCAL]")]
        public string ClassifFiscal
        {
            get
            {
                return _ClassifFiscal;
            }
            set
            {
                if(_ClassifFiscal != value)
                {
                    ValidateProperty("ClassifFiscal", value);
                    RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Campo CodCategoria
        /// </summary>
        [DataMember(Name = "CodCategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Categoria", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.COD_CATEGORIA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_CATEGORIA]")]
        public string CodCategoria
        {
            get
            {
                return _CodCategoria;
            }
            set
            {
                if(_CodCategoria != value)
                {
                    ValidateProperty("CodCategoria", value);
                    RaiseDataMemberChanging("CodCategoria");
                    _CodCategoria = value;
                    RaiseDataMemberChanged("CodCategoria");
                }
            }
        }

        /// <summary>
        /// Campo CodigoPreco
        /// </summary>
        [DataMember(Name = "CodigoPreco", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Preco", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CODIGO_PRECO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CODIGO_PRECO]")]
        public string CodigoPreco
        {
            get
            {
                return _CodigoPreco;
            }
            set
            {
                if(_CodigoPreco != value)
                {
                    ValidateProperty("CodigoPreco", value);
                    RaiseDataMemberChanging("CodigoPreco");
                    _CodigoPreco = value;
                    RaiseDataMemberChanged("CodigoPreco");
                }
            }
        }

        /// <summary>
        /// Campo CodSubcategoria
        /// </summary>
        [DataMember(Name = "CodSubcategoria", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Subcategoria", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.COD_SUBCATEGORIA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COD_SUBCATEGORIA]")]
        public string CodSubcategoria
        {
            get
            {
                return _CodSubcategoria;
            }
            set
            {
                if(_CodSubcategoria != value)
                {
                    ValidateProperty("CodSubcategoria", value);
                    RaiseDataMemberChanging("CodSubcategoria");
                    _CodSubcategoria = value;
                    RaiseDataMemberChanged("CodSubcategoria");
                }
            }
        }

        /// <summary>
        /// Campo Colecao
        /// </summary>
        [DataMember(IsRequired = true, Name = "Colecao", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Colecao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.COLECAO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COLECAO]")]
        public string Colecao
        {
            get
            {
                return _Colecao;
            }
            set
            {
                if(_Colecao != value)
                {
                    ValidateProperty("Colecao", value);
                    RaiseDataMemberChanging("Colecao");
                    _Colecao = value;
                    RaiseDataMemberChanged("Colecao");
                }
            }
        }

        /// <summary>
        /// Campo Comprimento
        /// </summary>
        [DataMember(Name = "Comprimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Comprimento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.COMPRIMENTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.COMPRIMENTO]")]
        public decimal? Comprimento
        {
            get
            {
                return _Comprimento;
            }
            set
            {
                if(_Comprimento != value)
                {
                    ValidateProperty("Comprimento", value);
                    RaiseDataMemberChanging("Comprimento");
                    _Comprimento = value;
                    RaiseDataMemberChanged("Comprimento");
                }
            }
        }

        /// <summary>
        /// Campo ContaContabil
        /// </summary>
        [DataMember(Name = "ContaContabil", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Contabil", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CONTA_CONTABIL")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL]")]
        public string ContaContabil
        {
            get
            {
                return _ContaContabil;
            }
            set
            {
                if(_ContaContabil != value)
                {
                    ValidateProperty("ContaContabil", value);
                    RaiseDataMemberChanging("ContaContabil");
                    _ContaContabil = value;
                    RaiseDataMemberChanged("ContaContabil");
                }
            }
        }

        /// <summary>
        /// Campo ContaContabilCompra
        /// </summary>
        [DataMember(Name = "ContaContabilCompra", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Contabil Compra", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CONTA_CONTABIL_COMPRA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_COMPRA]")]
        public string ContaContabilCompra
        {
            get
            {
                return _ContaContabilCompra;
            }
            set
            {
                if(_ContaContabilCompra != value)
                {
                    ValidateProperty("ContaContabilCompra", value);
                    RaiseDataMemberChanging("ContaContabilCompra");
                    _ContaContabilCompra = value;
                    RaiseDataMemberChanged("ContaContabilCompra");
                }
            }
        }

        /// <summary>
        /// Campo ContaContabilDevCompra
        /// </summary>
        [DataMember(Name = "ContaContabilDevCompra", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Contabil Dev Compra", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CONTA_CONTABIL_DEV_COMPRA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_DEV_COMPRA]")]
        public string ContaContabilDevCompra
        {
            get
            {
                return _ContaContabilDevCompra;
            }
            set
            {
                if(_ContaContabilDevCompra != value)
                {
                    ValidateProperty("ContaContabilDevCompra", value);
                    RaiseDataMemberChanging("ContaContabilDevCompra");
                    _ContaContabilDevCompra = value;
                    RaiseDataMemberChanged("ContaContabilDevCompra");
                }
            }
        }

        /// <summary>
        /// Campo ContaContabilDevVenda
        /// </summary>
        [DataMember(Name = "ContaContabilDevVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Contabil Dev Venda", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CONTA_CONTABIL_DEV_VENDA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_DEV_VENDA]")]
        public string ContaContabilDevVenda
        {
            get
            {
                return _ContaContabilDevVenda;
            }
            set
            {
                if(_ContaContabilDevVenda != value)
                {
                    ValidateProperty("ContaContabilDevVenda", value);
                    RaiseDataMemberChanging("ContaContabilDevVenda");
                    _ContaContabilDevVenda = value;
                    RaiseDataMemberChanged("ContaContabilDevVenda");
                }
            }
        }

        /// <summary>
        /// Campo ContaContabilVenda
        /// </summary>
        [DataMember(Name = "ContaContabilVenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Conta Contabil Venda", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CONTA_CONTABIL_VENDA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CONTA_CONTABIL_VENDA]")]
        public string ContaContabilVenda
        {
            get
            {
                return _ContaContabilVenda;
            }
            set
            {
                if(_ContaContabilVenda != value)
                {
                    ValidateProperty("ContaContabilVenda", value);
                    RaiseDataMemberChanging("ContaContabilVenda");
                    _ContaContabilVenda = value;
                    RaiseDataMemberChanged("ContaContabilVenda");
                }
            }
        }

        /// <summary>
        /// Campo CustoReposicao1
        /// </summary>
        [DataMember(Name = "CustoReposicao1", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao1", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CUSTO_REPOSICAO1")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO1]")]
        public decimal? CustoReposicao1
        {
            get
            {
                return _CustoReposicao1;
            }
            set
            {
                if(_CustoReposicao1 != value)
                {
                    ValidateProperty("CustoReposicao1", value);
                    RaiseDataMemberChanging("CustoReposicao1");
                    _CustoReposicao1 = value;
                    RaiseDataMemberChanged("CustoReposicao1");
                }
            }
        }

        /// <summary>
        /// Campo CustoReposicao2
        /// </summary>
        [DataMember(Name = "CustoReposicao2", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao2", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CUSTO_REPOSICAO2")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO2]")]
        public decimal? CustoReposicao2
        {
            get
            {
                return _CustoReposicao2;
            }
            set
            {
                if(_CustoReposicao2 != value)
                {
                    ValidateProperty("CustoReposicao2", value);
                    RaiseDataMemberChanging("CustoReposicao2");
                    _CustoReposicao2 = value;
                    RaiseDataMemberChanged("CustoReposicao2");
                }
            }
        }

        /// <summary>
        /// Campo CustoReposicao3
        /// </summary>
        [DataMember(Name = "CustoReposicao3", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao3", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CUSTO_REPOSICAO3")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO3]")]
        public decimal? CustoReposicao3
        {
            get
            {
                return _CustoReposicao3;
            }
            set
            {
                if(_CustoReposicao3 != value)
                {
                    ValidateProperty("CustoReposicao3", value);
                    RaiseDataMemberChanging("CustoReposicao3");
                    _CustoReposicao3 = value;
                    RaiseDataMemberChanged("CustoReposicao3");
                }
            }
        }

        /// <summary>
        /// Campo CustoReposicao4
        /// </summary>
        [DataMember(Name = "CustoReposicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Custo Reposicao4", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.CUSTO_REPOSICAO4")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.CUSTO_REPOSICAO4]")]
        public decimal? CustoReposicao4
        {
            get
            {
                return _CustoReposicao4;
            }
            set
            {
                if(_CustoReposicao4 != value)
                {
                    ValidateProperty("CustoReposicao4", value);
                    RaiseDataMemberChanging("CustoReposicao4");
                    _CustoReposicao4 = value;
                    RaiseDataMemberChanged("CustoReposicao4");
                }
            }
        }

        /// <summary>
        /// Campo DataCadastramento
        /// </summary>
        [DataMember(Name = "DataCadastramento", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Cadastramento", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.DATA_CADASTRAMENTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.DATA_CADASTRAMENTO]")]
        public DateTime? DataCadastramento
        {
            get
            {
                return _DataCadastramento;
            }
            set
            {
                if(_DataCadastramento != value)
                {
                    ValidateProperty("DataCadastramento", value);
                    RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }

        /// <summary>
        /// Campo FabricantePrazoPgto
        /// </summary>
        [DataMember(Name = "FabricantePrazoPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fabricante Prazo Pgto", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.FABRICANTE_PRAZO_PGTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FABRICANTE_PRAZO_PGTO]")]
        public int? FabricantePrazoPgto
        {
            get
            {
                return _FabricantePrazoPgto;
            }
            set
            {
                if(_FabricantePrazoPgto != value)
                {
                    ValidateProperty("FabricantePrazoPgto", value);
                    RaiseDataMemberChanging("FabricantePrazoPgto");
                    _FabricantePrazoPgto = value;
                    RaiseDataMemberChanged("FabricantePrazoPgto");
                }
            }
        }

        /// <summary>
        /// Campo FatorOperacoes
        /// </summary>
        [DataMember(Name = "FatorOperacoes", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fator Operacoes", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.FATOR_OPERACOES")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.FATOR_OPERACOES]")]
        public decimal? FatorOperacoes
        {
            get
            {
                return _FatorOperacoes;
            }
            set
            {
                if(_FatorOperacoes != value)
                {
                    ValidateProperty("FatorOperacoes", value);
                    RaiseDataMemberChanging("FatorOperacoes");
                    _FatorOperacoes = value;
                    RaiseDataMemberChanged("FatorOperacoes");
                }
            }
        }

        /// <summary>
        /// Campo GiroEntrega
        /// </summary>
        [DataMember(Name = "GiroEntrega", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Giro Entrega", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.GIRO_ENTREGA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GIRO_ENTREGA]")]
        public int? GiroEntrega
        {
            get
            {
                return _GiroEntrega;
            }
            set
            {
                if(_GiroEntrega != value)
                {
                    ValidateProperty("GiroEntrega", value);
                    RaiseDataMemberChanging("GiroEntrega");
                    _GiroEntrega = value;
                    RaiseDataMemberChanged("GiroEntrega");
                }
            }
        }

        /// <summary>
        /// Campo Grade
        /// </summary>
        [DataMember(IsRequired = true, Name = "Grade", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Grade", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.GRADE")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRADE]")]
        public string Grade
        {
            get
            {
                return _Grade;
            }
            set
            {
                if(_Grade != value)
                {
                    ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                    _Grade = value;
                    RaiseDataMemberChanged("Grade");
                }
            }
        }

        /// <summary>
        /// Campo Griffe
        /// </summary>
        [DataMember(IsRequired = true, Name = "Griffe", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Griffe", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.GRIFFE")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRIFFE]")]
        public string Griffe
        {
            get
            {
                return _Griffe;
            }
            set
            {
                if(_Griffe != value)
                {
                    ValidateProperty("Griffe", value);
                    RaiseDataMemberChanging("Griffe");
                    _Griffe = value;
                    RaiseDataMemberChanged("Griffe");
                }
            }
        }

        /// <summary>
        /// Campo GrupoProduto
        /// </summary>
        [DataMember(IsRequired = true, Name = "GrupoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Grupo Produto", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.GRUPO_PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.GRUPO_PRODUTO]")]
        public string GrupoProduto
        {
            get
            {
                return _GrupoProduto;
            }
            set
            {
                if(_GrupoProduto != value)
                {
                    ValidateProperty("GrupoProduto", value);
                    RaiseDataMemberChanging("GrupoProduto");
                    _GrupoProduto = value;
                    RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }

        /// <summary>
        /// Campo IdArtigo
        /// </summary>
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Artigo", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.ID_ARTIGO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_ARTIGO]")]
        public int? IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                if(_IdArtigo != value)
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// Campo IdCestNcm
        /// </summary>
        [DataMember(Name = "IdCestNcm", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Cest Ncm", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.ID_CEST_NCM")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_CEST_NCM]")]
        public int? IdCestNcm
        {
            get
            {
                return _IdCestNcm;
            }
            set
            {
                if(_IdCestNcm != value)
                {
                    ValidateProperty("IdCestNcm", value);
                    RaiseDataMemberChanging("IdCestNcm");
                    _IdCestNcm = value;
                    RaiseDataMemberChanged("IdCestNcm");
                }
            }
        }

        /// <summary>
        /// Campo IdExcecaoGrupo
        /// </summary>
        [DataMember(Name = "IdExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Excecao Grupo", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.ID_EXCECAO_GRUPO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.ID_EXCECAO_GRUPO]")]
        public int? IdExcecaoGrupo
        {
            get
            {
                return _IdExcecaoGrupo;
            }
            set
            {
                if(_IdExcecaoGrupo != value)
                {
                    ValidateProperty("IdExcecaoGrupo", value);
                    RaiseDataMemberChanging("IdExcecaoGrupo");
                    _IdExcecaoGrupo = value;
                    RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }

        /// <summary>
        /// Campo Inativo
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inativo", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.INATIVO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if(_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Campo IndicadorCfop
        /// </summary>
        [DataMember(Name = "IndicadorCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indicador Cfop", Description = "", Order = 45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.INDICADOR_CFOP")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.INDICADOR_CFOP]")]
        public byte? IndicadorCfop
        {
            get
            {
                return _IndicadorCfop;
            }
            set
            {
                if(_IndicadorCfop != value)
                {
                    ValidateProperty("IndicadorCfop", value);
                    RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }

        /// <summary>
        /// Campo Largura
        /// </summary>
        [DataMember(Name = "Largura", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Largura", Description = "", Order = 46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.LARGURA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.LARGURA]")]
        public decimal? Largura
        {
            get
            {
                return _Largura;
            }
            set
            {
                if(_Largura != value)
                {
                    ValidateProperty("Largura", value);
                    RaiseDataMemberChanging("Largura");
                    _Largura = value;
                    RaiseDataMemberChanged("Largura");
                }
            }
        }

        /// <summary>
        /// Campo Linha
        /// </summary>
        [DataMember(IsRequired = true, Name = "Linha", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Linha", Description = "", Order = 47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.LINHA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.LINHA]")]
        public string Linha
        {
            get
            {
                return _Linha;
            }
            set
            {
                if(_Linha != value)
                {
                    ValidateProperty("Linha", value);
                    RaiseDataMemberChanging("Linha");
                    _Linha = value;
                    RaiseDataMemberChanged("Linha");
                }
            }
        }

        /// <summary>
        /// Campo LxHash
        /// </summary>
        [DataMember(Name = "LxHash", EmitDefaultValue = true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Lx Hash", Description = "", Order = 48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.LX_HASH")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.LX_HASH]")]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                if(_LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// Campo Material
        /// </summary>
        [DataMember(Name = "Material", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Material", Description = "", Order = 49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.MATERIAL")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MATERIAL]")]
        public string Material
        {
            get
            {
                return _Material;
            }
            set
            {
                if(_Material != value)
                {
                    ValidateProperty("Material", value);
                    RaiseDataMemberChanging("Material");
                    _Material = value;
                    RaiseDataMemberChanged("Material");
                }
            }
        }

        /// <summary>
        /// Campo Modelagem
        /// </summary>
        [DataMember(Name = "Modelagem", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modelagem", Description = "", Order = 50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.MODELAGEM")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELAGEM]")]
        public string Modelagem
        {
            get
            {
                return _Modelagem;
            }
            set
            {
                if(_Modelagem != value)
                {
                    ValidateProperty("Modelagem", value);
                    RaiseDataMemberChanging("Modelagem");
                    _Modelagem = value;
                    RaiseDataMemberChanged("Modelagem");
                }
            }
        }

        /// <summary>
        /// Campo Modelista
        /// </summary>
        [DataMember(Name = "Modelista", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modelista", Description = "", Order = 51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.MODELISTA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELISTA]")]
        public string Modelista
        {
            get
            {
                return _Modelista;
            }
            set
            {
                if(_Modelista != value)
                {
                    ValidateProperty("Modelista", value);
                    RaiseDataMemberChanging("Modelista");
                    _Modelista = value;
                    RaiseDataMemberChanged("Modelista");
                }
            }
        }

        /// <summary>
        /// Campo Modelo
        /// </summary>
        [DataMember(Name = "Modelo", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Modelo", Description = "", Order = 52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.MODELO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MODELO]")]
        public string Modelo
        {
            get
            {
                return _Modelo;
            }
            set
            {
                if(_Modelo != value)
                {
                    ValidateProperty("Modelo", value);
                    RaiseDataMemberChanging("Modelo");
                    _Modelo = value;
                    RaiseDataMemberChanged("Modelo");
                }
            }
        }

        /// <summary>
        /// Campo MontagemKit
        /// </summary>
        [DataMember(Name = "MontagemKit", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Montagem Kit", Description = "", Order = 53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.MONTAGEM_KIT")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.MONTAGEM_KIT]")]
        public byte? MontagemKit
        {
            get
            {
                return _MontagemKit;
            }
            set
            {
                if(_MontagemKit != value)
                {
                    ValidateProperty("MontagemKit", value);
                    RaiseDataMemberChanging("MontagemKit");
                    _MontagemKit = value;
                    RaiseDataMemberChanged("MontagemKit");
                }
            }
        }

        /// <summary>
        /// Campo Obs
        /// </summary>
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Obs", Description = "", Order = 54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.OBS")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.OBS]")]
        public string Obs
        {
            get
            {
                return _Obs;
            }
            set
            {
                if(_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Campo PeriodoPcp
        /// </summary>
        [DataMember(Name = "PeriodoPcp", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Periodo Pcp", Description = "", Order = 55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PERIODO_PCP")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERIODO_PCP]")]
        public string PeriodoPcp
        {
            get
            {
                return _PeriodoPcp;
            }
            set
            {
                if(_PeriodoPcp != value)
                {
                    ValidateProperty("PeriodoPcp", value);
                    RaiseDataMemberChanging("PeriodoPcp");
                    _PeriodoPcp = value;
                    RaiseDataMemberChanged("PeriodoPcp");
                }
            }
        }

        /// <summary>
        /// Campo PermiteEntregaFutura
        /// </summary>
        [DataMember(IsRequired = true, Name = "PermiteEntregaFutura", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Permite Entrega Futura", Description = "", Order = 56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PERMITE_ENTREGA_FUTURA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERMITE_ENTREGA_FUTURA]")]
        public bool PermiteEntregaFutura
        {
            get
            {
                return _PermiteEntregaFutura;
            }
            set
            {
                if(_PermiteEntregaFutura != value)
                {
                    ValidateProperty("PermiteEntregaFutura", value);
                    RaiseDataMemberChanging("PermiteEntregaFutura");
                    _PermiteEntregaFutura = value;
                    RaiseDataMemberChanged("PermiteEntregaFutura");
                }
            }
        }

        /// <summary>
        /// Campo PertenceAConjunto
        /// </summary>
        [DataMember(IsRequired = true, Name = "PertenceAConjunto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Pertence A Conjunto", Description = "", Order = 57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PERTENCE_A_CONJUNTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PERTENCE_A_CONJUNTO]")]
        public bool PertenceAConjunto
        {
            get
            {
                return _PertenceAConjunto;
            }
            set
            {
                if(_PertenceAConjunto != value)
                {
                    ValidateProperty("PertenceAConjunto", value);
                    RaiseDataMemberChanging("PertenceAConjunto");
                    _PertenceAConjunto = value;
                    RaiseDataMemberChanged("PertenceAConjunto");
                }
            }
        }

        /// <summary>
        /// Campo Peso
        /// </summary>
        [DataMember(Name = "Peso", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Peso", Description = "", Order = 58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PESO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PESO]")]
        public decimal? Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                if(_Peso != value)
                {
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        /// <summary>
        /// Campo PonteiroPrecoTam
        /// </summary>
        [DataMember(IsRequired = true, Name = "PonteiroPrecoTam", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ponteiro Preco Tam", Description = "", Order = 59, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PONTEIRO_PRECO_TAM")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PONTEIRO_PRECO_TAM]")]
        public string PonteiroPrecoTam
        {
            get
            {
                return _PonteiroPrecoTam;
            }
            set
            {
                if(_PonteiroPrecoTam != value)
                {
                    ValidateProperty("PonteiroPrecoTam", value);
                    RaiseDataMemberChanging("PonteiroPrecoTam");
                    _PonteiroPrecoTam = value;
                    RaiseDataMemberChanged("PonteiroPrecoTam");
                }
            }
        }

        /// <summary>
        /// Campo PossuiGtin
        /// </summary>
        [DataMember(Name = "PossuiGtin", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Possui Gtin", Description = "", Order = 60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.POSSUI_GTIN")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.POSSUI_GTIN]")]
        public bool? PossuiGtin
        {
            get
            {
                return _PossuiGtin;
            }
            set
            {
                if(_PossuiGtin != value)
                {
                    ValidateProperty("PossuiGtin", value);
                    RaiseDataMemberChanging("PossuiGtin");
                    _PossuiGtin = value;
                    RaiseDataMemberChanged("PossuiGtin");
                }
            }
        }

        /// <summary>
        /// Campo PrecoAVistaReposicao1
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao1", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 1", Description = "", Order = 61, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_A_VISTA_REPOSICAO_1")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_1]")]
        public decimal? PrecoAVistaReposicao1
        {
            get
            {
                return _PrecoAVistaReposicao1;
            }
            set
            {
                if(_PrecoAVistaReposicao1 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao1", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao1");
                    _PrecoAVistaReposicao1 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao1");
                }
            }
        }

        /// <summary>
        /// Campo PrecoAVistaReposicao2
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao2", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 2", Description = "", Order = 62, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_A_VISTA_REPOSICAO_2")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_2]")]
        public decimal? PrecoAVistaReposicao2
        {
            get
            {
                return _PrecoAVistaReposicao2;
            }
            set
            {
                if(_PrecoAVistaReposicao2 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao2", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao2");
                    _PrecoAVistaReposicao2 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao2");
                }
            }
        }

        /// <summary>
        /// Campo PrecoAVistaReposicao3
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao3", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 3", Description = "", Order = 63, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_A_VISTA_REPOSICAO_3")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_3]")]
        public decimal? PrecoAVistaReposicao3
        {
            get
            {
                return _PrecoAVistaReposicao3;
            }
            set
            {
                if(_PrecoAVistaReposicao3 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao3", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao3");
                    _PrecoAVistaReposicao3 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao3");
                }
            }
        }

        /// <summary>
        /// Campo PrecoAVistaReposicao4
        /// </summary>
        [DataMember(Name = "PrecoAVistaReposicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco A Vista Reposicao 4", Description = "", Order = 64, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_A_VISTA_REPOSICAO_4")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_A_VISTA_REPOSICAO_4]")]
        public decimal? PrecoAVistaReposicao4
        {
            get
            {
                return _PrecoAVistaReposicao4;
            }
            set
            {
                if(_PrecoAVistaReposicao4 != value)
                {
                    ValidateProperty("PrecoAVistaReposicao4", value);
                    RaiseDataMemberChanging("PrecoAVistaReposicao4");
                    _PrecoAVistaReposicao4 = value;
                    RaiseDataMemberChanged("PrecoAVistaReposicao4");
                }
            }
        }

        /// <summary>
        /// Campo PrecoReposicao1
        /// </summary>
        [DataMember(Name = "PrecoReposicao1", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 1", Description = "", Order = 65, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_REPOSICAO_1")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_1]")]
        public decimal? PrecoReposicao1
        {
            get
            {
                return _PrecoReposicao1;
            }
            set
            {
                if(_PrecoReposicao1 != value)
                {
                    ValidateProperty("PrecoReposicao1", value);
                    RaiseDataMemberChanging("PrecoReposicao1");
                    _PrecoReposicao1 = value;
                    RaiseDataMemberChanged("PrecoReposicao1");
                }
            }
        }

        /// <summary>
        /// Campo PrecoReposicao2
        /// </summary>
        [DataMember(Name = "PrecoReposicao2", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 2", Description = "", Order = 66, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_REPOSICAO_2")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_2]")]
        public decimal? PrecoReposicao2
        {
            get
            {
                return _PrecoReposicao2;
            }
            set
            {
                if(_PrecoReposicao2 != value)
                {
                    ValidateProperty("PrecoReposicao2", value);
                    RaiseDataMemberChanging("PrecoReposicao2");
                    _PrecoReposicao2 = value;
                    RaiseDataMemberChanged("PrecoReposicao2");
                }
            }
        }

        /// <summary>
        /// Campo PrecoReposicao3
        /// </summary>
        [DataMember(Name = "PrecoReposicao3", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 3", Description = "", Order = 67, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_REPOSICAO_3")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_3]")]
        public decimal? PrecoReposicao3
        {
            get
            {
                return _PrecoReposicao3;
            }
            set
            {
                if(_PrecoReposicao3 != value)
                {
                    ValidateProperty("PrecoReposicao3", value);
                    RaiseDataMemberChanging("PrecoReposicao3");
                    _PrecoReposicao3 = value;
                    RaiseDataMemberChanged("PrecoReposicao3");
                }
            }
        }

        /// <summary>
        /// Campo PrecoReposicao4
        /// </summary>
        [DataMember(Name = "PrecoReposicao4", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Reposicao 4", Description = "", Order = 68, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRECO_REPOSICAO_4")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRECO_REPOSICAO_4]")]
        public decimal? PrecoReposicao4
        {
            get
            {
                return _PrecoReposicao4;
            }
            set
            {
                if(_PrecoReposicao4 != value)
                {
                    ValidateProperty("PrecoReposicao4", value);
                    RaiseDataMemberChanging("PrecoReposicao4");
                    _PrecoReposicao4 = value;
                    RaiseDataMemberChanged("PrecoReposicao4");
                }
            }
        }

        /// <summary>
        /// Campo Produto
        /// </summary>
        [DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order = 69, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.PRODUTO]")]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                if(_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Campo RedeLojas
        /// </summary>
        [DataMember(Name = "RedeLojas", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Rede Lojas", Description = "", Order = 70, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.REDE_LOJAS")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REDE_LOJAS]")]
        public string RedeLojas
        {
            get
            {
                return _RedeLojas;
            }
            set
            {
                if(_RedeLojas != value)
                {
                    ValidateProperty("RedeLojas", value);
                    RaiseDataMemberChanging("RedeLojas");
                    _RedeLojas = value;
                    RaiseDataMemberChanged("RedeLojas");
                }
            }
        }

        /// <summary>
        /// Campo ReferFabricante
        /// </summary>
        [DataMember(Name = "ReferFabricante", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Refer Fabricante", Description = "", Order = 71, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.REFER_FABRICANTE")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REFER_FABRICANTE]")]
        public string ReferFabricante
        {
            get
            {
                return _ReferFabricante;
            }
            set
            {
                if(_ReferFabricante != value)
                {
                    ValidateProperty("ReferFabricante", value);
                    RaiseDataMemberChanging("ReferFabricante");
                    _ReferFabricante = value;
                    RaiseDataMemberChanged("ReferFabricante");
                }
            }
        }

        /// <summary>
        /// Campo Revenda
        /// </summary>
        [DataMember(IsRequired = true, Name = "Revenda", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Revenda", Description = "", Order = 72, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.REVENDA")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REVENDA]")]
        public bool Revenda
        {
            get
            {
                return _Revenda;
            }
            set
            {
                if(_Revenda != value)
                {
                    ValidateProperty("Revenda", value);
                    RaiseDataMemberChanging("Revenda");
                    _Revenda = value;
                    RaiseDataMemberChanged("Revenda");
                }
            }
        }

        /// <summary>
        /// Campo SexoTipo
        /// </summary>
        [DataMember(Name = "SexoTipo", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sexo Tipo", Description = "", Order = 73, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.SEXO_TIPO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SEXO_TIPO]")]
        public short? SexoTipo
        {
            get
            {
                return _SexoTipo;
            }
            set
            {
                if(_SexoTipo != value)
                {
                    ValidateProperty("SexoTipo", value);
                    RaiseDataMemberChanging("SexoTipo");
                    _SexoTipo = value;
                    RaiseDataMemberChanged("SexoTipo");
                }
            }
        }

        /// <summary>
        /// Campo SortimentoCor
        /// </summary>
        [DataMember(IsRequired = true, Name = "SortimentoCor", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sortimento Cor", Description = "", Order = 74, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.SORTIMENTO_COR")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SORTIMENTO_COR]")]
        public bool SortimentoCor
        {
            get
            {
                return _SortimentoCor;
            }
            set
            {
                if(_SortimentoCor != value)
                {
                    ValidateProperty("SortimentoCor", value);
                    RaiseDataMemberChanging("SortimentoCor");
                    _SortimentoCor = value;
                    RaiseDataMemberChanged("SortimentoCor");
                }
            }
        }

        /// <summary>
        /// Campo SortimentoTamanho
        /// </summary>
        [DataMember(IsRequired = true, Name = "SortimentoTamanho", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Sortimento Tamanho", Description = "", Order = 75, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.SORTIMENTO_TAMANHO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SORTIMENTO_TAMANHO]")]
        public bool SortimentoTamanho
        {
            get
            {
                return _SortimentoTamanho;
            }
            set
            {
                if(_SortimentoTamanho != value)
                {
                    ValidateProperty("SortimentoTamanho", value);
                    RaiseDataMemberChanging("SortimentoTamanho");
                    _SortimentoTamanho = value;
                    RaiseDataMemberChanged("SortimentoTamanho");
                }
            }
        }

        /// <summary>
        /// Campo StatusProduto
        /// </summary>
        [DataMember(Name = "StatusProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Status Produto", Description = "", Order = 76, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.STATUS_PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.STATUS_PRODUTO]")]
        public string StatusProduto
        {
            get
            {
                return _StatusProduto;
            }
            set
            {
                if(_StatusProduto != value)
                {
                    ValidateProperty("StatusProduto", value);
                    RaiseDataMemberChanging("StatusProduto");
                    _StatusProduto = value;
                    RaiseDataMemberChanged("StatusProduto");
                }
            }
        }

        /// <summary>
        /// Campo SubgrupoProduto
        /// </summary>
        [DataMember(IsRequired = true, Name = "SubgrupoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Subgrupo Produto", Description = "", Order = 77, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.SUBGRUPO_PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.SUBGRUPO_PRODUTO]")]
        public string SubgrupoProduto
        {
            get
            {
                return _SubgrupoProduto;
            }
            set
            {
                if(_SubgrupoProduto != value)
                {
                    ValidateProperty("SubgrupoProduto", value);
                    RaiseDataMemberChanging("SubgrupoProduto");
                    _SubgrupoProduto = value;
                    RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }

        /// <summary>
        /// Campo TabelaMedidas
        /// </summary>
        [DataMember(Name = "TabelaMedidas", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela Medidas", Description = "", Order = 78, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TABELA_MEDIDAS")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TABELA_MEDIDAS]")]
        public string TabelaMedidas
        {
            get
            {
                return _TabelaMedidas;
            }
            set
            {
                if(_TabelaMedidas != value)
                {
                    ValidateProperty("TabelaMedidas", value);
                    RaiseDataMemberChanging("TabelaMedidas");
                    _TabelaMedidas = value;
                    RaiseDataMemberChanged("TabelaMedidas");
                }
            }
        }

        /// <summary>
        /// Campo TabelaOperacoes
        /// </summary>
        [DataMember(Name = "TabelaOperacoes", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela Operacoes", Description = "", Order = 79, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TABELA_OPERACOES")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TABELA_OPERACOES]")]
        public string TabelaOperacoes
        {
            get
            {
                return _TabelaOperacoes;
            }
            set
            {
                if(_TabelaOperacoes != value)
                {
                    ValidateProperty("TabelaOperacoes", value);
                    RaiseDataMemberChanging("TabelaOperacoes");
                    _TabelaOperacoes = value;
                    RaiseDataMemberChanged("TabelaOperacoes");
                }
            }
        }

        /// <summary>
        /// Campo TamanhoBase
        /// </summary>
        [DataMember(Name = "TamanhoBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tamanho Base", Description = "", Order = 80, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TAMANHO_BASE")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAMANHO_BASE]")]
        public int? TamanhoBase
        {
            get
            {
                return _TamanhoBase;
            }
            set
            {
                if(_TamanhoBase != value)
                {
                    ValidateProperty("TamanhoBase", value);
                    RaiseDataMemberChanging("TamanhoBase");
                    _TamanhoBase = value;
                    RaiseDataMemberChanged("TamanhoBase");
                }
            }
        }

        /// <summary>
        /// Campo TaxaJurosDeflacionar
        /// </summary>
        [DataMember(Name = "TaxaJurosDeflacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Taxa Juros Deflacionar", Description = "", Order = 81, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TAXA_JUROS_DEFLACIONAR")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAXA_JUROS_DEFLACIONAR]")]
        public decimal? TaxaJurosDeflacionar
        {
            get
            {
                return _TaxaJurosDeflacionar;
            }
            set
            {
                if(_TaxaJurosDeflacionar != value)
                {
                    ValidateProperty("TaxaJurosDeflacionar", value);
                    RaiseDataMemberChanging("TaxaJurosDeflacionar");
                    _TaxaJurosDeflacionar = value;
                    RaiseDataMemberChanged("TaxaJurosDeflacionar");
                }
            }
        }

        /// <summary>
        /// Campo TaxasImpostosAplicar
        /// </summary>
        [DataMember(Name = "TaxasImpostosAplicar", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Taxas Impostos Aplicar", Description = "", Order = 82, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TAXAS_IMPOSTOS_APLICAR")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TAXAS_IMPOSTOS_APLICAR]")]
        public decimal? TaxasImpostosAplicar
        {
            get
            {
                return _TaxasImpostosAplicar;
            }
            set
            {
                if(_TaxasImpostosAplicar != value)
                {
                    ValidateProperty("TaxasImpostosAplicar", value);
                    RaiseDataMemberChanging("TaxasImpostosAplicar");
                    _TaxasImpostosAplicar = value;
                    RaiseDataMemberChanged("TaxasImpostosAplicar");
                }
            }
        }

        /// <summary>
        /// Campo TipoProduto
        /// </summary>
        [DataMember(IsRequired = true, Name = "TipoProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Produto", Description = "", Order = 83, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TIPO_PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_PRODUTO]")]
        public string TipoProduto
        {
            get
            {
                return _TipoProduto;
            }
            set
            {
                if(_TipoProduto != value)
                {
                    ValidateProperty("TipoProduto", value);
                    RaiseDataMemberChanging("TipoProduto");
                    _TipoProduto = value;
                    RaiseDataMemberChanged("TipoProduto");
                }
            }
        }

        /// <summary>
        /// Campo TipoStatusProduto
        /// </summary>
        [DataMember(Name = "TipoStatusProduto", EmitDefaultValue = true)]
        [XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tipo Status Produto", Description = "", Order = 84, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"PRODUTOS.TIPO_STATUS_PRODUTO")]
        [FunctionalPoint(@"IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.TIPO_STATUS_PRODUTO]")]
        public int? TipoStatusProduto
        {
            get
            {
                return _TipoStatusProduto;
            }
            set
            {
                if(_TipoStatusProduto != value)
                {
                    ValidateProperty("TipoStatusProduto", value);
                    RaiseDataMemberChanging("TipoStatusProduto");
                    _TipoStatusProduto = value;
                    RaiseDataMemberChanged("TipoStatusProduto");
                }
            }
        }
    }
}
