namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;


[Serializable()]
[DataContract(IsReference = false, Name = "ProdutosSubgrupo")]
[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_SUBGRUPO.GRUPO_PRODUTO,PRODUTOS_SUBGRUPO.ID_BELTARO,PRODUTOS_SUBGRUPO.SUBGRUPO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
[InjectClientsideCode("GetIdentity", "\r\n            if (_grupoProduto == null) _grupoProduto =  String.Empty;\r\n            if (_subgrupoProduto == null) _subgrupoProduto =  String.Empty;")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_SUBGRUPO as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.GRUPO_PRODUTO == #ParentAlias#.GRUPO_PRODUTO];EdmEntityName[PRODUTOS_SUBGRUPO];EdmParentEntityName[PRODUTOS_GRUPO];IsIQueryable[true]")]
public class ProdutosSubgrupo : Entity
{       
    
    // Private fields
   private byte _AceitaEncomenda;
   private System.String _CodigoSequencial;
   private System.String _CodigoSubgrupo;
   private System.Nullable<System.DateTime> _Dataparatransferencia;
   private short _DiasGarantiaFabricante;
   private short _DiasGarantiaLoja;
   private System.Nullable<System.Int32> _GiroEntrega;
   private System.String _GrupoProduto;
   private System.Nullable<System.Int32> _IdAtributo;
   private System.Int32 _PrefixoErpOrigem;
   private System.Nullable<System.Int16> _NumeroPartesProduto;
   private System.Boolean _OpPorCor;
   private System.Nullable<System.Int32> _OpQtdeMaxima;
   private System.Nullable<System.Int32> _OpQtdeMinima;
   private System.String _PartesDoProduto;
   private System.String _PartesDoProdutoComDrop;
   private System.Decimal _PercComissao;
   private System.String _SubgrupoProduto;

    [Editable(true)]
    [DataMember(IsRequired = true, Name = "AceitaEncomenda", EmitDefaultValue = true)]
    [Display(Name = "Aceita Encomenda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.ACEITA_ENCOMENDA]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.ACEITA_ENCOMENDA")]
    [XmlAttribute]
    public byte AceitaEncomenda
    {
        get
        {
            return this._AceitaEncomenda;
        }
        set
        {
            if( this._AceitaEncomenda != value ) {
                base.ValidateProperty("AceitaEncomenda", value);
                base.RaiseDataMemberChanging("AceitaEncomenda");
                this._AceitaEncomenda = value;
                base.RaiseDataMemberChanged("AceitaEncomenda");
            }
        }
    }

    [Display(Name = "Codigo Sequencial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [DataMember(Name = "CodigoSequencial", EmitDefaultValue = true)]
    [RoundtripOriginal]
    [BeltaroStringLength(4)]
    [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.CODIGO_SEQUENCIAL]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.CODIGO_SEQUENCIAL")]
    [XmlAttribute]
    public System.String CodigoSequencial
    {
        get
        {
            return this._CodigoSequencial;
        }
        set
        {
            if( this._CodigoSequencial != value ) {
                base.ValidateProperty("CodigoSequencial", value);
                base.RaiseDataMemberChanging("CodigoSequencial");
                this._CodigoSequencial = value;
                base.RaiseDataMemberChanged("CodigoSequencial");
            }
        }
    }

    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Codigo Subgrupo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [BeltaroStringLength(2)]
    [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.CODIGO_SUBGRUPO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.CODIGO_SUBGRUPO")]
    [DataMember(IsRequired = true, Name = "CodigoSubgrupo", EmitDefaultValue = true)]
    public System.String CodigoSubgrupo
    {
        get
        {
            return this._CodigoSubgrupo;
        }
        set
        {
            if( this._CodigoSubgrupo != value ) {
                base.ValidateProperty("CodigoSubgrupo", value);
                base.RaiseDataMemberChanging("CodigoSubgrupo");
                this._CodigoSubgrupo = value;
                base.RaiseDataMemberChanged("CodigoSubgrupo");
            }
        }
    }

    [DataMember(Name = "Dataparatransferencia", EmitDefaultValue = true)]
    [XmlAttribute]
    [Display(Name = "Data para transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.Data_para_transferencia]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.Data_para_transferencia")]
    [Editable(true)]
    public System.Nullable<System.DateTime> Dataparatransferencia
    {
        get
        {
            return this._Dataparatransferencia;
        }
        set
        {
            if( this._Dataparatransferencia != value ) {
                base.ValidateProperty("Dataparatransferencia", value);
                base.RaiseDataMemberChanging("Dataparatransferencia");
                this._Dataparatransferencia = value;
                base.RaiseDataMemberChanged("Dataparatransferencia");
            }
        }
    }

    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Dias Garantia Fabricante", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.DIAS_GARANTIA_FABRICANTE]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.DIAS_GARANTIA_FABRICANTE")]
    [DataMember(IsRequired = true, Name = "DiasGarantiaFabricante", EmitDefaultValue = true)]
    public short DiasGarantiaFabricante
    {
        get
        {
            return this._DiasGarantiaFabricante;
        }
        set
        {
            if( this._DiasGarantiaFabricante != value ) {
                base.ValidateProperty("DiasGarantiaFabricante", value);
                base.RaiseDataMemberChanging("DiasGarantiaFabricante");
                this._DiasGarantiaFabricante = value;
                base.RaiseDataMemberChanged("DiasGarantiaFabricante");
            }
        }
    }

    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.DIAS_GARANTIA_LOJA]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [DataMember(IsRequired = true, Name = "DiasGarantiaLoja", EmitDefaultValue = true)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.DIAS_GARANTIA_LOJA")]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Dias Garantia Loja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    public short DiasGarantiaLoja
    {
        get
        {
            return this._DiasGarantiaLoja;
        }
        set
        {
            if( this._DiasGarantiaLoja != value ) {
                base.ValidateProperty("DiasGarantiaLoja", value);
                base.RaiseDataMemberChanging("DiasGarantiaLoja");
                this._DiasGarantiaLoja = value;
                base.RaiseDataMemberChanged("DiasGarantiaLoja");
            }
        }
    }

    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.GIRO_ENTREGA")]
    [RoundtripOriginal]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.GIRO_ENTREGA]")]
    [DataMember(Name = "GiroEntrega", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Giro Entrega", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    public System.Nullable<System.Int32> GiroEntrega
    {
        get
        {
            return this._GiroEntrega;
        }
        set
        {
            if( this._GiroEntrega != value ) {
                base.ValidateProperty("GiroEntrega", value);
                base.RaiseDataMemberChanging("GiroEntrega");
                this._GiroEntrega = value;
                base.RaiseDataMemberChanged("GiroEntrega");
            }
        }
    }

    [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.GRUPO_PRODUTO]")]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [BeltaroStringLength(25)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.GRUPO_PRODUTO")]
    [DataMember(IsRequired = true, Name = "GrupoProduto", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Grupo Produto", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [RoundtripOriginal]
    public System.String GrupoProduto
    {
        get
        {
            if( ObjectExtension.IsNullOrEmpty(this._GrupoProduto) ) {
                this._GrupoProduto = String.Empty;
            }
            return this._GrupoProduto;
        }
        set
        {
            if( this._GrupoProduto != value ) {
                base.ValidateProperty("GrupoProduto", value);
                base.RaiseDataMemberChanging("GrupoProduto");
                this._GrupoProduto = value;
                base.RaiseDataMemberChanged("GrupoProduto");
            }
        }
    }

    [XmlAttribute]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.ID_ATRIBUTO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.ID_ATRIBUTO")]
    [RoundtripOriginal]
    [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
    [Editable(true)]
    [Display(Name = "Id Atributo", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    public System.Nullable<System.Int32> IdAtributo
    {
        get
        {
            return this._IdAtributo;
        }
        set
        {
            if( this._IdAtributo != value ) {
                base.ValidateProperty("IdAtributo", value);
                base.RaiseDataMemberChanging("IdAtributo");
                this._IdAtributo = value;
                base.RaiseDataMemberChanged("IdAtributo");
            }
        }
    }

    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.ID_BELTARO")]
    [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Beltaro", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.ID_BELTARO]")]
    public System.Int32 PrefixoErpOrigem
    {
        get
        {
            return this._PrefixoErpOrigem;
        }
        set
        {
            if( this._PrefixoErpOrigem != value ) {
                base.ValidateProperty("PrefixoErpOrigem", value);
                base.RaiseDataMemberChanging("PrefixoErpOrigem");
                this._PrefixoErpOrigem = value;
                base.RaiseDataMemberChanged("PrefixoErpOrigem");
            }
        }
    }

    [Display(Name = "Numero Partes Produto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.NUMERO_PARTES_PRODUTO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.NUMERO_PARTES_PRODUTO")]
    [RoundtripOriginal]
    [XmlAttribute]
    [DataMember(Name = "NumeroPartesProduto", EmitDefaultValue = true)]
    public System.Nullable<System.Int16> NumeroPartesProduto
    {
        get
        {
            return this._NumeroPartesProduto;
        }
        set
        {
            if( this._NumeroPartesProduto != value ) {
                base.ValidateProperty("NumeroPartesProduto", value);
                base.RaiseDataMemberChanging("NumeroPartesProduto");
                this._NumeroPartesProduto = value;
                base.RaiseDataMemberChanged("NumeroPartesProduto");
            }
        }
    }

    [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.OP_POR_COR]")]
    [Display(Name = "Op Por Cor", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.OP_POR_COR")]
    [RoundtripOriginal]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [DataMember(IsRequired = true, Name = "OpPorCor", EmitDefaultValue = true)]
    [XmlAttribute]
    [Editable(true)]
    public System.Boolean OpPorCor
    {
        get
        {
            return this._OpPorCor;
        }
        set
        {
            if( this._OpPorCor != value ) {
                base.ValidateProperty("OpPorCor", value);
                base.RaiseDataMemberChanging("OpPorCor");
                this._OpPorCor = value;
                base.RaiseDataMemberChanged("OpPorCor");
            }
        }
    }

    [RoundtripOriginal]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.OP_QTDE_MAXIMA")]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Op Qtde Maxima", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [DataMember(Name = "OpQtdeMaxima", EmitDefaultValue = true)]
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.OP_QTDE_MAXIMA]")]
    public System.Nullable<System.Int32> OpQtdeMaxima
    {
        get
        {
            return this._OpQtdeMaxima;
        }
        set
        {
            if( this._OpQtdeMaxima != value ) {
                base.ValidateProperty("OpQtdeMaxima", value);
                base.RaiseDataMemberChanging("OpQtdeMaxima");
                this._OpQtdeMaxima = value;
                base.RaiseDataMemberChanged("OpQtdeMaxima");
            }
        }
    }

    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.OP_QTDE_MINIMA]")]
    [DataMember(Name = "OpQtdeMinima", EmitDefaultValue = true)]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.OP_QTDE_MINIMA")]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Op Qtde Minima", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    public System.Nullable<System.Int32> OpQtdeMinima
    {
        get
        {
            return this._OpQtdeMinima;
        }
        set
        {
            if( this._OpQtdeMinima != value ) {
                base.ValidateProperty("OpQtdeMinima", value);
                base.RaiseDataMemberChanging("OpQtdeMinima");
                this._OpQtdeMinima = value;
                base.RaiseDataMemberChanged("OpQtdeMinima");
            }
        }
    }

    [BeltaroStringLength(30)]
    [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.PARTES_DO_PRODUTO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.PARTES_DO_PRODUTO")]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Partes Do Produto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [DataMember(Name = "PartesDoProduto", EmitDefaultValue = true)]
    public System.String PartesDoProduto
    {
        get
        {
            return this._PartesDoProduto;
        }
        set
        {
            if( this._PartesDoProduto != value ) {
                base.ValidateProperty("PartesDoProduto", value);
                base.RaiseDataMemberChanging("PartesDoProduto");
                this._PartesDoProduto = value;
                base.RaiseDataMemberChanged("PartesDoProduto");
            }
        }
    }

    [Display(Name = "Partes Do Produto Com Drop", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.PARTES_DO_PRODUTO_COM_DROP")]
    [BeltaroStringLength(30)]
    [FunctionalPoint("Precision[30:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.PARTES_DO_PRODUTO_COM_DROP]")]
    [XmlAttribute]
    [Editable(true)]
    [DataMember(Name = "PartesDoProdutoComDrop", EmitDefaultValue = true)]
    public System.String PartesDoProdutoComDrop
    {
        get
        {
            return this._PartesDoProdutoComDrop;
        }
        set
        {
            if( this._PartesDoProdutoComDrop != value ) {
                base.ValidateProperty("PartesDoProdutoComDrop", value);
                base.RaiseDataMemberChanging("PartesDoProdutoComDrop");
                this._PartesDoProdutoComDrop = value;
                base.RaiseDataMemberChanged("PartesDoProdutoComDrop");
            }
        }
    }

    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.PERC_COMISSAO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.PERC_COMISSAO")]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Perc Comissao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal]
    [DataMember(IsRequired = true, Name = "PercComissao", EmitDefaultValue = true)]
    public System.Decimal PercComissao
    {
        get
        {
            return this._PercComissao;
        }
        set
        {
            if( this._PercComissao != value ) {
                base.ValidateProperty("PercComissao", value);
                base.RaiseDataMemberChanging("PercComissao");
                this._PercComissao = value;
                base.RaiseDataMemberChanged("PercComissao");
            }
        }
    }

    [Editable(true)]
    [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
    [BeltaroStringLength(25)]
    [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SUBGRUPO.SUBGRUPO_PRODUTO]")]
    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SUBGRUPO.SUBGRUPO_PRODUTO")]
    [XmlAttribute]
    [DataMember(IsRequired = true, Name = "SubgrupoProduto", EmitDefaultValue = true)]
    [Display(Name = "Subgrupo Produto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Key]
    [RoundtripOriginal]
    public System.String SubgrupoProduto
    {
        get
        {
            if( ObjectExtension.IsNullOrEmpty(this._SubgrupoProduto) ) {
                this._SubgrupoProduto = String.Empty;
            }
            return this._SubgrupoProduto;
        }
        set
        {
            if( this._SubgrupoProduto != value ) {
                base.ValidateProperty("SubgrupoProduto", value);
                base.RaiseDataMemberChanging("SubgrupoProduto");
                this._SubgrupoProduto = value;
                base.RaiseDataMemberChanged("SubgrupoProduto");
            }
        }
    }
   
	private ProdutosGrupo _ProdutosGrupo;

    [DataMember(Name="ProdutosGrupo", EmitDefaultValue=true)]
    [Include]
    [SoapIgnore]
    [XmlIgnore]
    [XmlAttribute]
    [Display(AutoGenerateField=false, Name=null)]
    [AssociationAttribute("FK_ProdutosGrupo_ProdutosSubgrupo", "PrefixoErpOrigem,GrupoProduto", "PrefixoErpOrigem,GrupoProduto", IsForeignKey=true)]
	public ProdutosGrupo ProdutosGrupo {
		get {
			return this._ProdutosGrupo;
		}
		set{
			if( this._ProdutosGrupo != value ) {
				this._ProdutosGrupo = value;
				base.RaisePropertyChanged("ProdutosGrupo");
			}
		}
	}

    /// <summary>
    ///<para/>Dynamic properties for beltaro server only
    ///</summary>
    #if !SILVERLIGHT
	public override List<EdmEntityMetaData> CreateMetaDataMaps() {
	List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();
		
		var maps =  ret.Where(e=> e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_SUBGRUPO").FirstOrDefault();
		if (maps == null) {
			maps = new EdmEntityMetaData {CheckExistence = true, EdmEntityType = typeof(PRODUTOS_SUBGRUPO), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO"};
			ret.Add(maps);
		}
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OpPorCor", Target = "OP_POR_COR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GiroEntrega", Target = "GIRO_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "GrupoProduto", Target = "GRUPO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PercComissao", Target = "PERC_COMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OpQtdeMaxima", Target = "OP_QTDE_MAXIMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OpQtdeMinima", Target = "OP_QTDE_MINIMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoSubgrupo", Target = "CODIGO_SUBGRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AceitaEncomenda", Target = "ACEITA_ENCOMENDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SubgrupoProduto", Target = "SUBGRUPO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoSequencial", Target = "CODIGO_SEQUENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PartesDoProduto", Target = "PARTES_DO_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DiasGarantiaLoja", Target = "DIAS_GARANTIA_LOJA", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroPartesProduto", Target = "NUMERO_PARTES_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Dataparatransferencia", Target = "Data_para_transferencia", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DiasGarantiaFabricante", Target = "DIAS_GARANTIA_FABRICANTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			maps.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PartesDoProdutoComDrop", Target = "PARTES_DO_PRODUTO_COM_DROP", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SUBGRUPO", RelationPropertyName = "PRODUTOS_SUBGRUPO"});
			
    return ret;
	}

    /// <summary>
    /// <para/>Method to replace the select from metadata or view properies
    /// </summary>
    /// <param name="context">the persistence context to get ef types</param>
    /// <param name="dynquery">The where clause that was geenrated based on filters and metadata properiteis</param>
    /// <param name="parameters">The output parameters for the dynquery</param>
    /// <param name="entitySearchList">The variables of filtered values by the user (not from database)</param>
    /// <returns>
    /// ProdutosSubgrupo query projected from the filtered PRODUTOS_SUBGRUPO rows
    /// </returns>
    public static IQueryable<ProdutosSubgrupo> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery,  List<System.Data.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
    {
      
			{ 
				var ret = context.PRODUTOS_SUBGRUPO.Where(dynQuery, parameters.ToArray())
					.Select(entity0 =>
			new ProdutosSubgrupo
			{
				
            	// Column ACEITA_ENCOMENDA
                AceitaEncomenda = entity0.ACEITA_ENCOMENDA,
				
            	// Column CODIGO_SEQUENCIAL
                CodigoSequencial = entity0.CODIGO_SEQUENCIAL,
				
            	// Column CODIGO_SUBGRUPO
                CodigoSubgrupo = entity0.CODIGO_SUBGRUPO,
				
            	// Column Data_para_transferencia
                Dataparatransferencia = entity0.Data_para_transferencia,
				
            	// Column DIAS_GARANTIA_FABRICANTE
                DiasGarantiaFabricante = entity0.DIAS_GARANTIA_FABRICANTE,
				
            	// Column DIAS_GARANTIA_LOJA
                DiasGarantiaLoja = entity0.DIAS_GARANTIA_LOJA,
				
            	// Column GIRO_ENTREGA
                GiroEntrega = entity0.GIRO_ENTREGA,
				
            	// Column GRUPO_PRODUTO
                GrupoProduto = entity0.GRUPO_PRODUTO.Trim(),
				
            	// Column ID_ATRIBUTO
                IdAtributo = entity0.ID_ATRIBUTO,
				
            	// Column ID_BELTARO
                PrefixoErpOrigem = entity0.ID_BELTARO,
				
            	// Column NUMERO_PARTES_PRODUTO
                NumeroPartesProduto = entity0.NUMERO_PARTES_PRODUTO,
				
            	// Column OP_POR_COR
                OpPorCor = entity0.OP_POR_COR,
				
            	// Column OP_QTDE_MAXIMA
                OpQtdeMaxima = entity0.OP_QTDE_MAXIMA,
				
            	// Column OP_QTDE_MINIMA
                OpQtdeMinima = entity0.OP_QTDE_MINIMA,
				
            	// Column PARTES_DO_PRODUTO
                PartesDoProduto = entity0.PARTES_DO_PRODUTO,
				
            	// Column PARTES_DO_PRODUTO_COM_DROP
                PartesDoProdutoComDrop = entity0.PARTES_DO_PRODUTO_COM_DROP,
				
            	// Column PERC_COMISSAO
                PercComissao = entity0.PERC_COMISSAO,
				
            	// Column SUBGRUPO_PRODUTO
                SubgrupoProduto = entity0.SUBGRUPO_PRODUTO,
				});
		
    return ret;
}
}
	#endif

     /// <summary>
    /// <para/>Called by the server after this entity was persisted in some operation
    /// </summary>
    public  void OnAfterAdd()
    {
    
   	}
    /// <summary>
    /// <para/>Called by the server before this entity was deleted in some operation
    /// </summary>
    public  void OnBeforeDelete()
    {
    
    
   	}

    /// <summary>
    ///<para/>A property that gets the business rule control for this instance.
    ///</summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public IBusinessContextControl BusinessControl
    {
        get
        {
            
            return null;
        }
    }
    
   
   private Beltaro.Tools.VisualStateRule _AceitaEncomendaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the AceitaEncomenda, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule AceitaEncomendaStateRule
    {
        get
        {
            return this._AceitaEncomendaStateRule;
        }
        set
        {
            if( this._AceitaEncomendaStateRule != value ) {
                this._AceitaEncomendaStateRule = value;
                this.RaisePropertyChanged("AceitaEncomendaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _CodigoSequencialStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the CodigoSequencial, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule CodigoSequencialStateRule
    {
        get
        {
            return this._CodigoSequencialStateRule;
        }
        set
        {
            if( this._CodigoSequencialStateRule != value ) {
                this._CodigoSequencialStateRule = value;
                this.RaisePropertyChanged("CodigoSequencialStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _CodigoSubgrupoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the CodigoSubgrupo, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule CodigoSubgrupoStateRule
    {
        get
        {
            return this._CodigoSubgrupoStateRule;
        }
        set
        {
            if( this._CodigoSubgrupoStateRule != value ) {
                this._CodigoSubgrupoStateRule = value;
                this.RaisePropertyChanged("CodigoSubgrupoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _DataparatransferenciaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the Dataparatransferencia, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule DataparatransferenciaStateRule
    {
        get
        {
            return this._DataparatransferenciaStateRule;
        }
        set
        {
            if( this._DataparatransferenciaStateRule != value ) {
                this._DataparatransferenciaStateRule = value;
                this.RaisePropertyChanged("DataparatransferenciaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _DiasGarantiaFabricanteStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the DiasGarantiaFabricante, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule DiasGarantiaFabricanteStateRule
    {
        get
        {
            return this._DiasGarantiaFabricanteStateRule;
        }
        set
        {
            if( this._DiasGarantiaFabricanteStateRule != value ) {
                this._DiasGarantiaFabricanteStateRule = value;
                this.RaisePropertyChanged("DiasGarantiaFabricanteStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _DiasGarantiaLojaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the DiasGarantiaLoja, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule DiasGarantiaLojaStateRule
    {
        get
        {
            return this._DiasGarantiaLojaStateRule;
        }
        set
        {
            if( this._DiasGarantiaLojaStateRule != value ) {
                this._DiasGarantiaLojaStateRule = value;
                this.RaisePropertyChanged("DiasGarantiaLojaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _GiroEntregaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the GiroEntrega, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule GiroEntregaStateRule
    {
        get
        {
            return this._GiroEntregaStateRule;
        }
        set
        {
            if( this._GiroEntregaStateRule != value ) {
                this._GiroEntregaStateRule = value;
                this.RaisePropertyChanged("GiroEntregaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _GrupoProdutoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the GrupoProduto, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule GrupoProdutoStateRule
    {
        get
        {
            return this._GrupoProdutoStateRule;
        }
        set
        {
            if( this._GrupoProdutoStateRule != value ) {
                this._GrupoProdutoStateRule = value;
                this.RaisePropertyChanged("GrupoProdutoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the IdAtributo, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule IdAtributoStateRule
    {
        get
        {
            return this._IdAtributoStateRule;
        }
        set
        {
            if( this._IdAtributoStateRule != value ) {
                this._IdAtributoStateRule = value;
                this.RaisePropertyChanged("IdAtributoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the PrefixoErpOrigem, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule PrefixoErpOrigemStateRule
    {
        get
        {
            return this._PrefixoErpOrigemStateRule;
        }
        set
        {
            if( this._PrefixoErpOrigemStateRule != value ) {
                this._PrefixoErpOrigemStateRule = value;
                this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _NumeroPartesProdutoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the NumeroPartesProduto, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule NumeroPartesProdutoStateRule
    {
        get
        {
            return this._NumeroPartesProdutoStateRule;
        }
        set
        {
            if( this._NumeroPartesProdutoStateRule != value ) {
                this._NumeroPartesProdutoStateRule = value;
                this.RaisePropertyChanged("NumeroPartesProdutoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _OpPorCorStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the OpPorCor, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule OpPorCorStateRule
    {
        get
        {
            return this._OpPorCorStateRule;
        }
        set
        {
            if( this._OpPorCorStateRule != value ) {
                this._OpPorCorStateRule = value;
                this.RaisePropertyChanged("OpPorCorStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _OpQtdeMaximaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the OpQtdeMaxima, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule OpQtdeMaximaStateRule
    {
        get
        {
            return this._OpQtdeMaximaStateRule;
        }
        set
        {
            if( this._OpQtdeMaximaStateRule != value ) {
                this._OpQtdeMaximaStateRule = value;
                this.RaisePropertyChanged("OpQtdeMaximaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _OpQtdeMinimaStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the OpQtdeMinima, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule OpQtdeMinimaStateRule
    {
        get
        {
            return this._OpQtdeMinimaStateRule;
        }
        set
        {
            if( this._OpQtdeMinimaStateRule != value ) {
                this._OpQtdeMinimaStateRule = value;
                this.RaisePropertyChanged("OpQtdeMinimaStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _PartesDoProdutoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the PartesDoProduto, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule PartesDoProdutoStateRule
    {
        get
        {
            return this._PartesDoProdutoStateRule;
        }
        set
        {
            if( this._PartesDoProdutoStateRule != value ) {
                this._PartesDoProdutoStateRule = value;
                this.RaisePropertyChanged("PartesDoProdutoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _PartesDoProdutoComDropStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the PartesDoProdutoComDrop, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule PartesDoProdutoComDropStateRule
    {
        get
        {
            return this._PartesDoProdutoComDropStateRule;
        }
        set
        {
            if( this._PartesDoProdutoComDropStateRule != value ) {
                this._PartesDoProdutoComDropStateRule = value;
                this.RaisePropertyChanged("PartesDoProdutoComDropStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _PercComissaoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the PercComissao, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule PercComissaoStateRule
    {
        get
        {
            return this._PercComissaoStateRule;
        }
        set
        {
            if( this._PercComissaoStateRule != value ) {
                this._PercComissaoStateRule = value;
                this.RaisePropertyChanged("PercComissaoStateRule");
            }
        }
    }
   
   private Beltaro.Tools.VisualStateRule _SubgrupoProdutoStateRule;
   
    /// <summary>
    /// <para/>Entity Method: Gets or sets the state rule for the SubgrupoProduto, between the states invisible, visibleButReadOnly, visibleAndEditable.
    /// </summary>
    #if !SILVERLIGHT
    [IgnoreDataMember]
    [XmlIgnore]
    #endif
    public VisualStateRule SubgrupoProdutoStateRule
    {
        get
        {
            return this._SubgrupoProdutoStateRule;
        }
        set
        {
            if( this._SubgrupoProdutoStateRule != value ) {
                this._SubgrupoProdutoStateRule = value;
                this.RaisePropertyChanged("SubgrupoProdutoStateRule");
            }
        }
    }
    
}

}
