/*
 * Holds one row of the read-only VW_LJ_ENT_FISCAL_ITEM view as an entity: an invoice item
 * identified by seven key columns and tied to its parent VwLjEntFiscal through the three invoice
 * fields NomeClifor, NfEntrada and SerieNfEntrada. The thirteen data properties share one setter
 * pattern: compare, then ValidateProperty, RaiseDataMemberChanging, assign,
 * RaiseDataMemberChanged. The string key getters replace a null or empty backing field with
 * string.Empty on read. CreateMetaDataMaps tells the data layer which view column backs each
 * property and which columns form the key. OnAfterAdd gives a new row a random SubItemTamanho. The
 * StateRule properties hold per-field visual rules that are left out of both serializers.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    
    /// <summary>
    /// View VwLjEntFiscalItem. 
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "VwLjEntFiscalItem")]
    [BeltaroPublicationView(PrimaryKeys="VW_LJ_ENT_FISCAL_ITEM.CODIGO_ITEM,VW_LJ_ENT_FISCAL_ITEM.COR_PRODUTO,VW_LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO,VW_LJ_ENT_FISCAL_ITEM.NF_ENTRADA,VW_LJ_ENT_FISCAL_ITEM.NOME_CLIFOR,VW_LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA,VW_LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoItem == null) _codigoItem =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_itemImpressao == null) _itemImpressao =  String.Empty;\r\n            if (_nfEntrada == null) _nfEntrada =  String.Empty;\r\n            if (_nomeClifor == null) _nomeClifor =  String.Empty;\r\n            if (_serieNfEntrada == null) _serieNfEntrada =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From VW_LJ_ENT_FISCAL_ITEM as #Alias#  where #Alias#.NOME_CLIFOR == #ParentAlias#.NOME_CLIFOR && #Alias#.NF_ENTRADA == #ParentAlias#.NF_ENTRADA && #Alias#.SERIE_NF_ENTRADA == #ParentAlias#.SERIE_NF_ENTRADA];EdmEntityName[VW_LJ_ENT_FISCAL_ITEM];EdmParentEntityName[VW_LJ_ENT_FISCAL];IsIQueryable[true]")]
    public class VwLjEntFiscalItem : Beltaro.Data.Entity
    {
        
        #region Private Fields

        /// <summary>
        /// Código Item 
        /// </summary>
        private string _CodigoItem;
        
        /// <summary>
        /// Cor Produto 
        /// </summary>
        private string _CorProduto;
        
        /// <summary>
        /// Custo1 
        /// </summary>
        private Nullable<decimal> _Custo1;
        
        /// <summary>
        /// Custo2 
        /// </summary>
        private Nullable<decimal> _Custo2;
        
        /// <summary>
        /// Custo3 
        /// </summary>
        private Nullable<decimal> _Custo3;
        
        /// <summary>
        /// Custo4 
        /// </summary>
        private Nullable<decimal> _Custo4;
        
        /// <summary>
        /// Id Excecao Imposto 
        /// </summary>
        private Nullable<int> _IdExcecaoImposto;
        
        /// <summary>
        /// Item Impressao 
        /// </summary>
        private string _ItemImpressao;
        
        /// <summary>
        /// Nf Entrada 
        /// </summary>
        private string _NfEntrada;
        
        /// <summary>
        /// Nome Clifor 
        /// </summary>
        private string _NomeClifor;
        
        /// <summary>
        /// Qtde Item 
        /// </summary>
        private Nullable<decimal> _QtdeItem;
        
        /// <summary>
        /// Serie Nf Entrada 
        /// </summary>
        private string _SerieNfEntrada;
        
        /// <summary>
        /// Sub Item Tamanho 
        /// </summary>
        private int _SubItemTamanho;
        
        /// <summary>
        /// Referência da entidade pai VwLjEntFiscal
        /// </summary>
        private VwLjEntFiscal _VwLjEntFiscal;
        
        /// <summary>
        /// Estado da regra para o campo CodigoItem
        /// </summary>
        private VisualStateRule _CodigoItemStateRule;
        
        /// <summary>
        /// Estado da regra para o campo CorProduto
        /// </summary>
        private VisualStateRule _CorProdutoStateRule;
        
        /// <summary>
        /// Estado da regra para o campo Custo1
        /// </summary>
        private VisualStateRule _Custo1StateRule;
        
        /// <summary>
        /// Estado da regra para o campo Custo2
        /// </summary>
        private VisualStateRule _Custo2StateRule;
        
        /// <summary>
        /// Estado da regra para o campo Custo3
        /// </summary>
        private VisualStateRule _Custo3StateRule;
        
        /// <summary>
        /// Estado da regra para o campo Custo4
        /// </summary>
        private VisualStateRule _Custo4StateRule;
        
        /// <summary>
        /// Estado da regra para o campo IdExcecaoImposto
        /// </summary>
        private VisualStateRule _IdExcecaoImpostoStateRule;
        
        /// <summary>
        /// Estado da regra para o campo ItemImpressao
        /// </summary>
        private VisualStateRule _ItemImpressaoStateRule;
        
        /// <summary>
        /// Estado da regra para o campo NfEntrada
        /// </summary>
        private VisualStateRule _NfEntradaStateRule;
        
        /// <summary>
        /// Estado da regra para o campo NomeClifor
        /// </summary>
        private VisualStateRule _NomeCliforStateRule;
        
        /// <summary>
        /// Estado da regra para o campo QtdeItem
        /// </summary>
        private VisualStateRule _QtdeItemStateRule;
        
        /// <summary>
        /// Estado da regra para o campo SerieNfEntrada
        /// </summary>
        private VisualStateRule _SerieNfEntradaStateRule;
        
        /// <summary>
        /// Estado da regra para o campo SubItemTamanho
        /// </summary>
        private VisualStateRule _SubItemTamanhoStateRule;
        #endregion

        #region Public Properties
        
        /// <summary>
        /// Código Item 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.CODIGO_ITEM")]
        [Display(Name="Codigo Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="CodigoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(50)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.CODIGO_ITEM]")]
        public string CodigoItem
        {
            // Reading can write the field: when ObjectExtension.IsNullOrEmpty reports the backing
            // value, it is overwritten with string.Empty before it is returned. No change event is
            // raised for that write.
            get
            {
                // Null and empty take the same branch here, so a caller reading CodigoItem gets
                // string.Empty for both. It cannot tell a field that was never set from one set to
                // "".
                if(ObjectExtension.IsNullOrEmpty(this._CodigoItem))
                {
                    this._CodigoItem = string.Empty;
                }
                return this._CodigoItem;
            }
            // Writes go through a fixed order: the guard, then validation, then the changing
            // notice, then the assignment, then the changed notice. The same order is repeated in
            // the other data setters below.
            set
            {
                // String != compares by ordinal value, so case counts. Setting "abc" over a stored
                // "ABC" is a change and raises both events, but setting an equal string raises
                // nothing and skips validation.
                if((this._CodigoItem != value))
                {
                    // Validation sees the proposed value before anything changes. If it throws,
                    // neither notice fires and _CodigoItem keeps its old value.
                    this.ValidateProperty("CodigoItem", value);
                    // Raised while the old value is still in the field, so listeners that record
                    // original values see the value being replaced.
                    this.RaiseDataMemberChanging("CodigoItem");
                    this._CodigoItem = value;
                    // Raised only after the assignment, so handlers reading CodigoItem here
                    // already get the new value, normalised by the getter if it is null or empty.
                    this.RaiseDataMemberChanged("CodigoItem");
                }
            }
        }
        
        /// <summary>
        /// Cor Produto 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.COR_PRODUTO")]
        [Display(Name="Cor Produto", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="CorProduto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.COR_PRODUTO]")]
        public string CorProduto
        {
            // Same read-time normalisation as CodigoItem: a null or empty _CorProduto is replaced
            // with string.Empty and returned without an event.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(this._CorProduto))
                {
                    this._CorProduto = string.Empty;
                }
                return this._CorProduto;
            }
            set
            {
                // CorProduto is one of the seven key properties, and the guard decides whether the
                // key visibly changes. Assigning null over a stored "" counts as a change, because
                // "" != null, so both events fire even though later reads go back to "".
                if((this._CorProduto != value))
                {
                    // Runs before the changing notice, so a rejected value leaves both the field
                    // and any change tracking untouched.
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
        
        /// <summary>
        /// Custo1 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.CUSTO1")]
        [Display(Name="Custo1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Custo1", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.CUSTO1]")]
        public Nullable<decimal> Custo1
        {
            // No normalisation for the nullable cost fields. A null stays null and is returned as
            // is.
            get
            {
                return this._Custo1;
            }
            set
            {
                // Lifted decimal comparison: null vs null is equal, null vs 0 is a change. Decimal
                // equality ignores scale, so setting 1.5m over a stored 1.50m raises no events and
                // the field keeps 1.50m.
                if((this._Custo1 != value))
                {
                    // A value that passes the guard is validated before either notice. If
                    // validation throws, Custo1 keeps its previous value.
                    this.ValidateProperty("Custo1", value);
                    this.RaiseDataMemberChanging("Custo1");
                    this._Custo1 = value;
                    this.RaiseDataMemberChanged("Custo1");
                }
            }
        }
        
        /// <summary>
        /// Custo2 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.CUSTO2")]
        [Display(Name="Custo2", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Custo2", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.CUSTO2]")]
        public Nullable<decimal> Custo2
        {
            get
            {
                return this._Custo2;
            }
            // Same lifted comparison as Custo1. Clearing a value to null is a change, and
            // re-assigning an equal decimal at a different scale is not.
            set
            {
                if((this._Custo2 != value))
                {
                    // Validation precedes the notices here as in every data setter of this class,
                    // so a failure leaves no half-raised change.
                    this.ValidateProperty("Custo2", value);
                    this.RaiseDataMemberChanging("Custo2");
                    this._Custo2 = value;
                    this.RaiseDataMemberChanged("Custo2");
                }
            }
        }
        
        /// <summary>
        /// Custo3 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.CUSTO3")]
        [Display(Name="Custo3", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Custo3", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.CUSTO3]")]
        public Nullable<decimal> Custo3
        {
            get
            {
                return this._Custo3;
            }
            // Custo3 follows the Custo1 pattern. For example, 10m over a stored 10.00m is no
            // change, and 10m over a stored null is one.
            set
            {
                if((this._Custo3 != value))
                {
                    // Validation runs only for values that differ from the stored one.
                    // Re-assigning the current value never reaches this call.
                    this.ValidateProperty("Custo3", value);
                    this.RaiseDataMemberChanging("Custo3");
                    this._Custo3 = value;
                    this.RaiseDataMemberChanged("Custo3");
                }
            }
        }
        
        /// <summary>
        /// Custo4 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.CUSTO4")]
        [Display(Name="Custo4", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="Custo4", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.CUSTO4]")]
        public Nullable<decimal> Custo4
        {
            get
            {
                return this._Custo4;
            }
            // Custo4 follows the same null-aware guard. Only a real difference in value, not in
            // scale, lets the setter proceed.
            set
            {
                if((this._Custo4 != value))
                {
                    // Runs before RaiseDataMemberChanging, so listeners are told of a change only
                    // after the value has passed validation.
                    this.ValidateProperty("Custo4", value);
                    this.RaiseDataMemberChanging("Custo4");
                    this._Custo4 = value;
                    this.RaiseDataMemberChanged("Custo4");
                }
            }
        }
        
        /// <summary>
        /// Id Excecao Imposto 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO")]
        [DataMember(Name="IdExcecaoImposto", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [Display(Name="Id Excecao Imposto", Description="", Order=57, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.ID_EXCECAO_IMPOSTO]")]
        public Nullable<int> IdExcecaoImposto
        {
            get
            {
                return this._IdExcecaoImposto;
            }
            // Nullable<int> compares by value with null as its own state. Setting 0 over a stored
            // null is a change, and null over null is not.
            set
            {
                if((this._IdExcecaoImposto != value))
                {
                    // Validated like the other data properties, although IdExcecaoImposto is not
                    // part of the key and is mapped as a plain column.
                    this.ValidateProperty("IdExcecaoImposto", value);
                    this.RaiseDataMemberChanging("IdExcecaoImposto");
                    this._IdExcecaoImposto = value;
                    this.RaiseDataMemberChanged("IdExcecaoImposto");
                }
            }
        }
        
        /// <summary>
        /// Item Impressao 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO")]
        [Display(Name="Item Impressao", Description="", Order=58, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ItemImpressao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(4)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.ITEM_IMPRESSAO]")]
        public string ItemImpressao
        {
            // Same read-time normalisation as the other string keys. A null or empty
            // _ItemImpressao becomes string.Empty when first read.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(this._ItemImpressao))
                {
                    this._ItemImpressao = string.Empty;
                }
                return this._ItemImpressao;
            }
            set
            {
                // Ordinal comparison: " 1" and "1" differ, so no trimming happens before the guard
                // and both count as distinct key values.
                if((this._ItemImpressao != value))
                {
                    // Validation sees the raw value, not the normalised one. A null passed in is
                    // validated as null even though reads later return "".
                    this.ValidateProperty("ItemImpressao", value);
                    this.RaiseDataMemberChanging("ItemImpressao");
                    this._ItemImpressao = value;
                    this.RaiseDataMemberChanged("ItemImpressao");
                }
            }
        }
        
        /// <summary>
        /// Nf Entrada 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.NF_ENTRADA")]
        [Display(Name="Nf Entrada", Description="", Order=59, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="NfEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(15)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.NF_ENTRADA]")]
        public string NfEntrada
        {
            // Empty or null _NfEntrada reads back as string.Empty. NfEntrada is one of the three
            // fields the association uses to find the parent VwLjEntFiscal.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(this._NfEntrada))
                {
                    this._NfEntrada = string.Empty;
                }
                return this._NfEntrada;
            }
            set
            {
                // Changing NfEntrada here does not touch the VwLjEntFiscal navigation field. The
                // two can disagree until something reassigns the parent reference.
                if((this._NfEntrada != value))
                {
                    // Validation before the changing notice keeps a rejected invoice number from
                    // being reported to change tracking.
                    this.ValidateProperty("NfEntrada", value);
                    this.RaiseDataMemberChanging("NfEntrada");
                    this._NfEntrada = value;
                    this.RaiseDataMemberChanged("NfEntrada");
                }
            }
        }
        
        /// <summary>
        /// Nome Clifor 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.NOME_CLIFOR")]
        [Display(Name="Nome Clifor", Description="", Order=60, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="NomeClifor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(25)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.NOME_CLIFOR]")]
        public string NomeClifor
        {
            // Read-time normalisation to string.Empty, as with the other string keys. NomeClifor
            // is also a join field for the parent association.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(this._NomeClifor))
                {
                    this._NomeClifor = string.Empty;
                }
                return this._NomeClifor;
            }
            set
            {
                // Guarded by ordinal string inequality, so a case-only change such as "Abc" to
                // "ABC" counts and raises both events.
                if((this._NomeClifor != value))
                {
                    // The value is validated before either notice. A failure leaves NomeClifor and
                    // the parent lookup fields unchanged.
                    this.ValidateProperty("NomeClifor", value);
                    this.RaiseDataMemberChanging("NomeClifor");
                    this._NomeClifor = value;
                    this.RaiseDataMemberChanged("NomeClifor");
                }
            }
        }
        
        /// <summary>
        /// Qtde Item 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.QTDE_ITEM")]
        [Display(Name="Qtde Item", Description="", Order=64, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(Name="QtdeItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.QTDE_ITEM]")]
        public Nullable<decimal> QtdeItem
        {
            get
            {
                return this._QtdeItem;
            }
            // QtdeItem is nullable and read back unchanged, with no defaulting.
            set
            {
                // Lifted comparison with decimal value equality: 2.000m over 2m is no change, and
                // null over 0m is a change.
                if((this._QtdeItem != value))
                {
                    // Validation runs before the changing notice, so a rejected quantity never
                    // reaches listeners.
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        
        /// <summary>
        /// Serie Nf Entrada 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA")]
        [Display(Name="Serie Nf Entrada", Description="", Order=66, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="SerieNfEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroStringLength(6)]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.SERIE_NF_ENTRADA]")]
        public string SerieNfEntrada
        {
            // Null or empty _SerieNfEntrada reads as string.Empty. This is the third join field
            // for the parent invoice.
            get
            {
                if(ObjectExtension.IsNullOrEmpty(this._SerieNfEntrada))
                {
                    this._SerieNfEntrada = string.Empty;
                }
                return this._SerieNfEntrada;
            }
            set
            {
                // Ordinal comparison as in the other string setters. Assigning null over a stored
                // "" passes the guard and raises both events.
                if((this._SerieNfEntrada != value))
                {
                    // The raw value is validated before the changing notice and the assignment.
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }
        
        /// <summary>
        /// Sub Item Tamanho 
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="VW_LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO")]
        [Display(Name="Sub Item Tamanho", Description="", Order=67, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="SubItemTamanho", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal()]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_LJ_ENT_FISCAL_ITEM.SUB_ITEM_TAMANHO]")]
        public int SubItemTamanho
        {
            // A plain int, so a new instance reads 0 until something assigns it, such as
            // OnAfterAdd.
            get
            {
                return this._SubItemTamanho;
            }
            set
            {
                // Integer inequality. Re-assigning the current number, including 0 over 0, raises
                // nothing and skips validation.
                if((this._SubItemTamanho != value))
                {
                    // OnAfterAdd's assignment also comes through here, so the random key value is
                    // validated and announced like any other write.
                    this.ValidateProperty("SubItemTamanho", value);
                    this.RaiseDataMemberChanging("SubItemTamanho");
                    this._SubItemTamanho = value;
                    this.RaiseDataMemberChanged("SubItemTamanho");
                }
            }
        }
        
        /// <summary>
        /// Propriedade de navegação para VwLjEntFiscal
        /// </summary>
        [Display(AutoGenerateField=false)]
        [Association("FK_VwLjEntFiscal_VwLjEntFiscalItem", "NomeClifor,NfEntrada,SerieNfEntrada", "NomeClifor,NfEntrada,SerieNfEntrada", IsForeignKey=true)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name="VwLjEntFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        public VwLjEntFiscal VwLjEntFiscal
        {
            // Returns whatever reference was last assigned. Nothing here loads the parent or looks
            // it up from the three association fields.
            get
            {
                return this._VwLjEntFiscal;
            }
            // Unlike the data setters, this one skips ValidateProperty and the changing/changed
            // pair and raises only RaisePropertyChanged.
            set
            {
                // The comparison is the type's != operator, so assigning the same parent again
                // raises nothing.
                if((this._VwLjEntFiscal != value))
                {
                    // Only the reference is stored. NomeClifor, NfEntrada and SerieNfEntrada are
                    // not copied from the new parent, so they must already match it.
                    this._VwLjEntFiscal = value;
                    this.RaisePropertyChanged("VwLjEntFiscal");
                }
            }
        }
        #endregion

        #region Metadata
        // Builds the column map for this view on top of the base list. It returns the same list it
        // received, with at most one entry added.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list may already hold an entry for this entity set, and the lookup below
            // reuses it instead of adding a second.
            var list = base.CreateMetaDataMaps();
            EdmEntityMetaData metaData;
            // Exact, case-sensitive match on the qualified name. If several entries match, only
            // the first gets the property maps.
            metaData = list.Where(e => e.QualifiedEntitySetName == "POS9502.VW_LJ_ENT_FISCAL_ITEM").FirstOrDefault();
            // The entry is created only when missing, so an entry supplied by the base keeps its
            // own CheckExistence and EdmEntityType.
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData();
                // Set only on an entry created here. A reused entry keeps whatever value the base
                // gave it.
                metaData.CheckExistence = false;
                metaData.EdmEntityType = typeof(Beltaro.POS9502.EDM.VW_LJ_ENT_FISCAL_ITEM);
                metaData.QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM";
                // Added before its maps are filled in, so the maps appended below land in the
                // returned list whichever branch was taken.
                list.Add(metaData);
            }
            // Source is the property name and Target the view column. These six non-key maps,
            // Custo1 to Custo4, QtdeItem and IdExcecaoImposto, are added with IsKey false.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo1", Target = "CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo2", Target = "CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo3", Target = "CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo4", Target = "CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeItem", Target = "QTDE_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            // The seven IsKey maps, NfEntrada through SubItemTamanho, match the seven [Key]
            // properties and the PrimaryKeys attribute. The three association fields are still
            // mapped with IsFK false.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEntrada", Target = "NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoItem", Target = "CODIGO_ITEM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeClifor", Target = "NOME_CLIFOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ItemImpressao", Target = "ITEM_IMPRESSAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SubItemTamanho", Target = "SUB_ITEM_TAMANHO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            // The maps are appended with no duplicate check, so an entry that already held these
            // maps ends up with them twice. The navigation property is not mapped.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdExcecaoImposto", Target = "ID_EXCECAO_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.VW_LJ_ENT_FISCAL_ITEM", RelationPropertyName = "VW_LJ_ENT_FISCAL_ITEM"});
            // Hands back the same list from the base call, now holding this entity set's entry and
            // its thirteen property maps.
            return list;
        }
        #endregion
        
        #region Inject Code
        
        // Worked example: if the Guid's first four bytes read as -5 (0xFFFFFFFB), masking with
        // int.MaxValue (0x7FFFFFFF) leaves 0x7FFFFFFB = 2147483643. The result lies in 0 to
        // 2147483647, and 0 is possible when those bits are clear.
        public void OnAfterAdd()
        {
            // Gives a new row a size sub-item value taken from the first four bytes of a fresh
            // Guid, made non-negative by masking off the sign bit. SubItemTamanho is part of
            // the seven-column key, so this keeps rows that share the other key fields from
            // colliding before the view supplies real values. The value is random, not a
            // sequence.
            this.SubItemTamanho = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        // Empty, so deleting a row runs no extra steps from this class.
        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Business Context (BC_ID)
    
        /// <summary>
        /// Instancia do controlador de contextos de negócio
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Returns null whatever the entity's state, so callers of BusinessControl must handle
            // a null controller.
            get
            {
                return null;
            }
        }
        #endregion
        
        #region StateRules
        
        /// <summary>
        /// Estado da regra para o campo CodigoItem
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoItemStateRule {
            // Holds the visual rule for the CodigoItem field. It is excluded from both
            // data-contract and XML serialization, so the rule does not travel with the entity.
            get
            {
                return this._CodigoItemStateRule;
            }
            // Raises only RaisePropertyChanged, with no validation and no changing/changed pair,
            // so a rule change is not reported as a data change.
            set
            {
                // Reference comparison on the type's != operator. Re-assigning the same rule
                // object raises nothing.
                if((this._CodigoItemStateRule != value))
                {
                    this._CodigoItemStateRule = value;
                    this.RaisePropertyChanged("CodigoItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo CorProduto
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CorProdutoStateRule {
            // Visual rule for CorProduto, kept out of serialization like the other StateRule
            // properties.
            get
            {
                return this._CorProdutoStateRule;
            }
            // Same pattern as CodigoItemStateRule: no validation, and a single
            // RaisePropertyChanged only when the reference differs.
            set
            {
                if((this._CorProdutoStateRule != value))
                {
                    this._CorProdutoStateRule = value;
                    this.RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo Custo1
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Custo1StateRule {
            // Rule for the Custo1 field, held only in memory on this instance.
            get
            {
                return this._Custo1StateRule;
            }
            // Assigning a different rule object raises RaisePropertyChanged("Custo1StateRule").
            // Assigning the same one does nothing.
            set
            {
                if((this._Custo1StateRule != value))
                {
                    this._Custo1StateRule = value;
                    this.RaisePropertyChanged("Custo1StateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo Custo2
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Custo2StateRule {
            // Rule for Custo2, not sent with the entity because of IgnoreDataMember and XmlIgnore.
            get
            {
                return this._Custo2StateRule;
            }
            // Only a different reference passes the guard and raises the change event.
            set
            {
                if((this._Custo2StateRule != value))
                {
                    this._Custo2StateRule = value;
                    this.RaisePropertyChanged("Custo2StateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo Custo3
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule Custo3StateRule {
            // Rule for Custo3, local to this instance.
            get
            {
                return this._Custo3StateRule;
            }
            // Reference-guarded. The data value Custo3 is untouched, and only the rule's own
            // change event is raised.
            set
            {
                if((this._Custo3StateRule != value))
                {
                    this._Custo3StateRule = value;
                    this.RaisePropertyChanged("Custo3StateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo Custo4
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule Custo4StateRule {
            // Rule for Custo4, kept out of both serializers.
            get
            {
                return this._Custo4StateRule;
            }
            // Raises one RaisePropertyChanged and no DataMember events, so change tracking of the
            // data fields is unaffected.
            set
            {
                if((this._Custo4StateRule != value))
                {
                    this._Custo4StateRule = value;
                    this.RaisePropertyChanged("Custo4StateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo IdExcecaoImposto
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdExcecaoImpostoStateRule {
            // Rule for IdExcecaoImposto, stored only on this instance.
            get
            {
                return this._IdExcecaoImpostoStateRule;
            }
            // Same reference guard and single event as the other StateRule setters.
            set
            {
                if((this._IdExcecaoImpostoStateRule != value))
                {
                    this._IdExcecaoImpostoStateRule = value;
                    this.RaisePropertyChanged("IdExcecaoImpostoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo ItemImpressao
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ItemImpressaoStateRule {
            // Rule for the ItemImpressao key field, not serialized.
            get
            {
                return this._ItemImpressaoStateRule;
            }
            // Changing the rule does not validate or touch ItemImpressao itself, and only the
            // rule's own event fires.
            set
            {
                if((this._ItemImpressaoStateRule != value))
                {
                    this._ItemImpressaoStateRule = value;
                    this.RaisePropertyChanged("ItemImpressaoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo NfEntrada
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NfEntradaStateRule {
            // Rule for NfEntrada, held in memory only.
            get
            {
                return this._NfEntradaStateRule;
            }
            // Reference-guarded. Re-assigning the same rule object raises no event.
            set
            {
                if((this._NfEntradaStateRule != value))
                {
                    this._NfEntradaStateRule = value;
                    this.RaisePropertyChanged("NfEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo NomeClifor
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NomeCliforStateRule {
            // Rule for NomeClifor, excluded from data-contract and XML output.
            get
            {
                return this._NomeCliforStateRule;
            }
            // One RaisePropertyChanged per different reference, with no effect on the NomeClifor
            // value or the parent link.
            set
            {
                if((this._NomeCliforStateRule != value))
                {
                    this._NomeCliforStateRule = value;
                    this.RaisePropertyChanged("NomeCliforStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo QtdeItem
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeItemStateRule {
            // Rule for QtdeItem, local to this instance.
            get
            {
                return this._QtdeItemStateRule;
            }
            // Same reference guard as the other StateRule setters. Only a new object raises the
            // event.
            set
            {
                if((this._QtdeItemStateRule != value))
                {
                    this._QtdeItemStateRule = value;
                    this.RaisePropertyChanged("QtdeItemStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo SerieNfEntrada
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SerieNfEntradaStateRule {
            // Rule for SerieNfEntrada, not serialized.
            get
            {
                return this._SerieNfEntradaStateRule;
            }
            // Raises RaisePropertyChanged("SerieNfEntradaStateRule") only when a different rule
            // object is assigned.
            set
            {
                if((this._SerieNfEntradaStateRule != value))
                {
                    this._SerieNfEntradaStateRule = value;
                    this.RaisePropertyChanged("SerieNfEntradaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado da regra para o campo SubItemTamanho
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SubItemTamanhoStateRule {
            // Rule for SubItemTamanho, kept out of serialization, so the random key OnAfterAdd
            // assigns is not affected by it.
            get
            {
                return this._SubItemTamanhoStateRule;
            }
            // The last StateRule setter, with the same reference guard and single event and no
            // DataMember notifications.
            set
            {
                if((this._SubItemTamanhoStateRule != value))
                {
                    this._SubItemTamanhoStateRule = value;
                    this.RaisePropertyChanged("SubItemTamanhoStateRule");
                }
            }
        }
        #endregion
        #region OnSearching
        /// <summary>
        /// The items' search hook, which the service's searches call as VwLjEntFiscal's: the items carry no replication key of
        /// their own (ReplicationKey[]) and go out with their invoice, whose hook picks the invoices to export, so their
        /// search stays as it is.
        /// </summary>
        public static void OnSearching(ref IQueryable<VwLjEntFiscalItem> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
        }
        #endregion
    }
}
