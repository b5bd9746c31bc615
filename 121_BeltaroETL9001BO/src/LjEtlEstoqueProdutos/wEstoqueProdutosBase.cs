/*
 * Holds one ESTOQUE_PRODUTOS row as a serializable entity. Its three string properties Produto,
 * CorProduto and Filial carry the Key attribute, matching the primary key columns listed in the
 * class attributes. Every value lives in a private backing field that its property reads directly.
 * Each setter follows one fixed sequence: skip an unchanged value, call ValidateProperty, raise
 * RaiseDataMemberChanging while the old value is still stored, assign, then raise
 * RaiseDataMemberChanged. Only the change test differs by type, since strings, plain ints,
 * nullable numbers and nullable dates each compare differently. The GetIdentity text injected by a
 * class attribute maps null key strings to String.Empty, and the CorProduto getter does the same
 * on the server side.
 */
using System;
using System.Transactions;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlEstoqueProdutosDomainService:LxStatusRegistro];CompositionHierarchy[wEstoqueProdutosBase];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[:Empresa];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "wEstoqueProdutosBase")]
    [Serializable()]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "ESTOQUE_PRODUTOS.COR_PRODUTO,ESTOQUE_PRODUTOS.FILIAL,ESTOQUE_PRODUTOS.PRODUTO", EdmName = "")]
    [global::Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
    public partial class wEstoqueProdutosBase: Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Rule slots of type VisualStateRule, one per backing field below and sharing its name
        /// stem (_CustoMedio1StateRule pairs with _CustoMedio1). They are listed in ordinal string
        /// order, so _Es10StateRule comes before _Es2StateRule; keep that pairing when adding or
        /// renaming a field.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;

        private Beltaro.Tools.VisualStateRule _CustoMedio1StateRule;

        private Beltaro.Tools.VisualStateRule _CustoMedio2StateRule;

        private Beltaro.Tools.VisualStateRule _CustoMedio3StateRule;

        private Beltaro.Tools.VisualStateRule _CustoMedio4StateRule;

        private Beltaro.Tools.VisualStateRule _DataAjusteStateRule;

        private Beltaro.Tools.VisualStateRule _DataCustoMedioStateRule;

        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

        private Beltaro.Tools.VisualStateRule _DataUltCustoStateRule;

        private Beltaro.Tools.VisualStateRule _EmpresaStateRule;

        private Beltaro.Tools.VisualStateRule _Es1StateRule;

        private Beltaro.Tools.VisualStateRule _Es10StateRule;

        private Beltaro.Tools.VisualStateRule _Es11StateRule;

        private Beltaro.Tools.VisualStateRule _Es12StateRule;

        private Beltaro.Tools.VisualStateRule _Es13StateRule;

        private Beltaro.Tools.VisualStateRule _Es14StateRule;

        private Beltaro.Tools.VisualStateRule _Es15StateRule;

        private Beltaro.Tools.VisualStateRule _Es16StateRule;

        private Beltaro.Tools.VisualStateRule _Es17StateRule;

        private Beltaro.Tools.VisualStateRule _Es18StateRule;

        private Beltaro.Tools.VisualStateRule _Es19StateRule;

        private Beltaro.Tools.VisualStateRule _Es2StateRule;

        private Beltaro.Tools.VisualStateRule _Es20StateRule;

        private Beltaro.Tools.VisualStateRule _Es21StateRule;

        private Beltaro.Tools.VisualStateRule _Es22StateRule;

        private Beltaro.Tools.VisualStateRule _Es23StateRule;

        private Beltaro.Tools.VisualStateRule _Es24StateRule;

        private Beltaro.Tools.VisualStateRule _Es25StateRule;

        private Beltaro.Tools.VisualStateRule _Es26StateRule;

        private Beltaro.Tools.VisualStateRule _Es27StateRule;

        private Beltaro.Tools.VisualStateRule _Es28StateRule;

        private Beltaro.Tools.VisualStateRule _Es29StateRule;

        private Beltaro.Tools.VisualStateRule _Es3StateRule;

        private Beltaro.Tools.VisualStateRule _Es30StateRule;

        private Beltaro.Tools.VisualStateRule _Es31StateRule;

        private Beltaro.Tools.VisualStateRule _Es32StateRule;

        private Beltaro.Tools.VisualStateRule _Es33StateRule;

        private Beltaro.Tools.VisualStateRule _Es34StateRule;

        private Beltaro.Tools.VisualStateRule _Es35StateRule;

        private Beltaro.Tools.VisualStateRule _Es36StateRule;

        private Beltaro.Tools.VisualStateRule _Es37StateRule;

        private Beltaro.Tools.VisualStateRule _Es38StateRule;

        private Beltaro.Tools.VisualStateRule _Es39StateRule;

        private Beltaro.Tools.VisualStateRule _Es4StateRule;

        private Beltaro.Tools.VisualStateRule _Es40StateRule;

        private Beltaro.Tools.VisualStateRule _Es41StateRule;

        private Beltaro.Tools.VisualStateRule _Es42StateRule;

        private Beltaro.Tools.VisualStateRule _Es43StateRule;

        private Beltaro.Tools.VisualStateRule _Es44StateRule;

        private Beltaro.Tools.VisualStateRule _Es45StateRule;

        private Beltaro.Tools.VisualStateRule _Es46StateRule;

        private Beltaro.Tools.VisualStateRule _Es47StateRule;

        private Beltaro.Tools.VisualStateRule _Es48StateRule;

        private Beltaro.Tools.VisualStateRule _Es5StateRule;

        private Beltaro.Tools.VisualStateRule _Es6StateRule;

        private Beltaro.Tools.VisualStateRule _Es7StateRule;

        private Beltaro.Tools.VisualStateRule _Es8StateRule;

        private Beltaro.Tools.VisualStateRule _Es9StateRule;

        private Beltaro.Tools.VisualStateRule _EstoqueStateRule;

        private Beltaro.Tools.VisualStateRule _FilialStateRule;

        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;

        private Beltaro.Tools.VisualStateRule _LxHashStateRule;

        private Beltaro.Tools.VisualStateRule _ProdutoStateRule;

        private Beltaro.Tools.VisualStateRule _QtdeTransitoStateRule;

        private Beltaro.Tools.VisualStateRule _RedeLojasStateRule;

        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        private Beltaro.Tools.VisualStateRule _UltimaEntradaStateRule;

        private Beltaro.Tools.VisualStateRule _UltimaSaidaStateRule;

        private Beltaro.Tools.VisualStateRule _UltimoCusto1StateRule;

        private Beltaro.Tools.VisualStateRule _UltimoCusto2StateRule;

        private Beltaro.Tools.VisualStateRule _UltimoCusto3StateRule;

        private Beltaro.Tools.VisualStateRule _UltimoCusto4StateRule;

        /// <summary>
        /// Backing fields start at their type defaults: strings and _LxHash at null, nullable
        /// numbers and dates with no value, and _Empresa at zero. The accessors return these fields
        /// as stored, so any normalization must happen in a getter, as CorProduto's does.
        /// </summary>
        private string _CorProduto;
        
        private System.Nullable<decimal> _CustoMedio1;
        
        private System.Nullable<decimal> _CustoMedio2;
        
        private System.Nullable<decimal> _CustoMedio3;
        
        private System.Nullable<decimal> _CustoMedio4;
        
        private System.Nullable<System.DateTime> _DataAjuste;
        
        private System.Nullable<System.DateTime> _DataCustoMedio;
        
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        
        private System.Nullable<System.DateTime> _DataUltCusto;
        
        /// <summary>
        /// Non-nullable, unlike the nullable fields around it, so an unset company code reads as 0
        /// rather than as missing, and the setter below cannot tell "never set" from "set to 0".
        /// </summary>
        private int _Empresa;
        
        /// <summary>
        /// Es1 to Es48 are declared in ordinal string order (Es1, Es10 ... Es19, Es2, Es20 ...),
        /// not numeric order, so find a slot by its number rather than by position in the list.
        /// </summary>
        private System.Nullable<int> _Es1;
        
        private System.Nullable<int> _Es10;
        
        private System.Nullable<int> _Es11;
        
        private System.Nullable<int> _Es12;
        
        private System.Nullable<int> _Es13;
        
        private System.Nullable<int> _Es14;
        
        private System.Nullable<int> _Es15;
        
        private System.Nullable<int> _Es16;
        
        private System.Nullable<int> _Es17;
        
        private System.Nullable<int> _Es18;
        
        private System.Nullable<int> _Es19;
        
        private System.Nullable<int> _Es2;
        
        private System.Nullable<int> _Es20;
        
        private System.Nullable<int> _Es21;
        
        private System.Nullable<int> _Es22;
        
        private System.Nullable<int> _Es23;
        
        private System.Nullable<int> _Es24;
        
        private System.Nullable<int> _Es25;
        
        private System.Nullable<int> _Es26;
        
        private System.Nullable<int> _Es27;
        
        private System.Nullable<int> _Es28;
        
        private System.Nullable<int> _Es29;
        
        private System.Nullable<int> _Es3;
        
        private System.Nullable<int> _Es30;
        
        private System.Nullable<int> _Es31;
        
        private System.Nullable<int> _Es32;
        
        private System.Nullable<int> _Es33;
        
        private System.Nullable<int> _Es34;
        
        private System.Nullable<int> _Es35;
        
        private System.Nullable<int> _Es36;
        
        private System.Nullable<int> _Es37;
        
        private System.Nullable<int> _Es38;
        
        private System.Nullable<int> _Es39;
        
        private System.Nullable<int> _Es4;
        
        private System.Nullable<int> _Es40;
        
        private System.Nullable<int> _Es41;
        
        private System.Nullable<int> _Es42;
        
        private System.Nullable<int> _Es43;
        
        private System.Nullable<int> _Es44;
        
        private System.Nullable<int> _Es45;
        
        private System.Nullable<int> _Es46;
        
        private System.Nullable<int> _Es47;
        
        private System.Nullable<int> _Es48;
        
        private System.Nullable<int> _Es5;
        
        private System.Nullable<int> _Es6;
        
        private System.Nullable<int> _Es7;
        
        private System.Nullable<int> _Es8;
        
        private System.Nullable<int> _Es9;
        
        private System.Nullable<int> _Estoque;
        
        private string _Filial;
        
        private string _FiltroRep;
        
        private byte[] _LxHash;
        
        private string _Produto;
        
        private System.Nullable<int> _QtdeTransito;
        
        private string _RedeLojas;
        
        private string _TabelaRep;
        
        private System.Nullable<System.DateTime> _UltimaEntrada;
        
        private System.Nullable<System.DateTime> _UltimaSaida;
        
        private System.Nullable<decimal> _UltimoCusto1;
        
        private System.Nullable<decimal> _UltimoCusto2;
        
        private System.Nullable<decimal> _UltimoCusto3;
        
        private System.Nullable<decimal> _UltimoCusto4;
        
    	/// <summary>
        /// Gets or sets the 'Produto' value.
        /// </summary>
        [DataMember(Name = "Produto", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        [Key()]
        public string Produto
        {
            // Returns the raw field, so a fresh entity yields null here, whereas the CorProduto
            // getter rewrites its field before returning it.
            get
            {
				return _Produto;
            }
            set
            {
				// String != compares contents ordinally and case-sensitively. Assigning "ABC" over
				// "abc" counts as a change, an equal string skips validation and both notices, and
				// null versus String.Empty also counts as a change.
				if ((_Produto != value))
				{
                    // Validation sees the proposed value while the field still holds the old one.
                    // If the call throws, neither notice is raised and the field is untouched,
                    // because nothing below it has run yet.
                    this.ValidateProperty("Produto", value);
					// Raised before the assignment so handlers can still read the old key.
					// Swapping this with the next line would hand them the new value in the
					// changing notice.
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					// Closes the pair opened above, after the field holds the new value. The name
					// is passed as a literal, so it must be kept equal to the property name by
					// hand if the property is renamed.
					this.RaiseDataMemberChanged("Produto");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'CorProduto' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.COR_PRODUTO]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.COR_PRODUTO", LookUpInfo = "")]
        [DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
		[Beltaro.Tools.BeltaroStringLength(10)]
        [Display(Name = @"Cor Produto", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        [Key()]
        public string CorProduto
        {
            get
            {
                // Whenever IsNullOrEmpty reports true, the field is overwritten in place with
                // String.Empty. The getter can therefore change stored state without validation or
                // any change notice.
                if (_CorProduto.IsNullOrEmpty()) _CorProduto = String.Empty;
				return _CorProduto;
            }
            set
            {
				// Compares against the raw field, not the normalized getter value. With
				// _CorProduto still null, assigning String.Empty counts as a change and fires both
				// notices. After one read has normalized the field, the same assignment does
				// nothing.
				if ((_CorProduto != value))
				{
                    // Receives the incoming value as given, so null can reach validation here even
                    // though the getter rewrites stored values that IsNullOrEmpty flags.
                    this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'CustoMedio1' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO1", LookUpInfo = "")]
        [DataMember(Name = "CustoMedio1", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Custo Medio1", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> CustoMedio1
        {
            // Returns the nullable as stored, so callers can tell a missing cost from 0, because
            // the setter keeps those two apart.
            get
            {
				return _CustoMedio1;
            }
            set
            {
				// Two-part test: first the values with null read as zero, then presence. Old null
				// and new 0m have equal defaults but differ in HasValue, so that is a change. Old
				// 1.50m and new 1.5m are equal decimals, so nothing fires and the stored 1.50m
				// keeps its scale.
				if ((_CustoMedio1.GetValueOrDefault() != value.GetValueOrDefault()) || (_CustoMedio1.HasValue != value.HasValue))
				{
                    // Gets the nullable as is, so clearing a cost to null still passes through
                    // validation and both notices.
                    this.ValidateProperty("CustoMedio1", value);
					this.RaiseDataMemberChanging("CustoMedio1");
					_CustoMedio1 = value;
					this.RaiseDataMemberChanged("CustoMedio1");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'CustoMedio2' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO2]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO2", LookUpInfo = "")]
        [DataMember(Name = "CustoMedio2", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Custo Medio2", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> CustoMedio2
        {
            get
            {
				return _CustoMedio2;
            }
            set
            {
				// Same test as CustoMedio1. The two clauses have no side effects, and the value
				// counts as unchanged only when both are false, so their order does not alter the
				// result.
				if ((_CustoMedio2.GetValueOrDefault() != value.GetValueOrDefault()) || (_CustoMedio2.HasValue != value.HasValue))
				{
                    this.ValidateProperty("CustoMedio2", value);
					this.RaiseDataMemberChanging("CustoMedio2");
					_CustoMedio2 = value;
					this.RaiseDataMemberChanged("CustoMedio2");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'CustoMedio3' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO3]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO3", LookUpInfo = "")]
        [DataMember(Name = "CustoMedio3", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Custo Medio3", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> CustoMedio3
        {
            get
            {
				return _CustoMedio3;
            }
            set
            {
				// Example: old 10.00m and new null give defaults 10.00 versus 0, so the first
				// clause alone reports the change and the second is never evaluated.
				if ((_CustoMedio3.GetValueOrDefault() != value.GetValueOrDefault()) || (_CustoMedio3.HasValue != value.HasValue))
				{
                    this.ValidateProperty("CustoMedio3", value);
					this.RaiseDataMemberChanging("CustoMedio3");
					_CustoMedio3 = value;
					this.RaiseDataMemberChanged("CustoMedio3");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'CustoMedio4' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.CUSTO_MEDIO4]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.CUSTO_MEDIO4", LookUpInfo = "")]
        [DataMember(Name = "CustoMedio4", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Custo Medio4", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<decimal> CustoMedio4
        {
            get
            {
				return _CustoMedio4;
            }
            set
            {
				// Example: old null and new null give defaults 0 and 0, both without a value. Both
				// clauses are false, so no validation and no notices run.
				if ((_CustoMedio4.GetValueOrDefault() != value.GetValueOrDefault()) || (_CustoMedio4.HasValue != value.HasValue))
				{
                    this.ValidateProperty("CustoMedio4", value);
					this.RaiseDataMemberChanging("CustoMedio4");
					_CustoMedio4 = value;
					this.RaiseDataMemberChanged("CustoMedio4");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'DataAjuste' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_AJUSTE]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.DATA_AJUSTE", LookUpInfo = "")]
        [DataMember(Name = "DataAjuste", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Data Ajuste", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataAjuste
        {
            get
            {
				return _DataAjuste;
            }
            set
            {
				// Dates test presence first and compare values only when the old one exists.
				// Presence then matches, so both sides hold values. DateTime equality compares
				// ticks only, so two values with equal ticks but different Kind count as
				// unchanged, and the stored Kind is kept.
				if ((_DataAjuste.HasValue != value.HasValue) || (_DataAjuste.HasValue && (_DataAjuste.GetValueOrDefault() != value.GetValueOrDefault())))
				{
                    // Clearing a date from a value to null passes the first clause, so validation
                    // receives a null argument.
                    this.ValidateProperty("DataAjuste", value);
					this.RaiseDataMemberChanging("DataAjuste");
					_DataAjuste = value;
					this.RaiseDataMemberChanged("DataAjuste");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'DataCustoMedio' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.DATA_CUSTO_MEDIO", LookUpInfo = "")]
        [DataMember(Name = "DataCustoMedio", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Data Custo Medio", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataCustoMedio
        {
            get
            {
				return _DataCustoMedio;
            }
            set
            {
				// Example: old value at midnight and new value one second later differ in ticks,
				// so validation and both notices run. An identical instant raises nothing.
				if ((_DataCustoMedio.HasValue != value.HasValue) || (_DataCustoMedio.HasValue && (_DataCustoMedio.GetValueOrDefault() != value.GetValueOrDefault())))
				{
                    this.ValidateProperty("DataCustoMedio", value);
					this.RaiseDataMemberChanging("DataCustoMedio");
					// The whole nullable is assigned, so both the presence and the Kind of the new
					// value replace the old ones.
					_DataCustoMedio = value;
					this.RaiseDataMemberChanged("DataCustoMedio");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'DataParaTransferencia' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.DATA_PARA_TRANSFERENCIA", LookUpInfo = "")]
        [DataMember(Name = "DataParaTransferencia", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Data Para Transferencia", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
				return _DataParaTransferencia;
            }
            set
            {
				// The attributes of this property carry OrderBySequence[1] while the other
				// properties use -1, but its setter follows the same date test as the other date
				// properties.
				if ((_DataParaTransferencia.HasValue != value.HasValue) || (_DataParaTransferencia.HasValue && (_DataParaTransferencia.GetValueOrDefault() != value.GetValueOrDefault())))
				{
                    this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'DataUltCusto' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.DATA_ULT_CUSTO]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.DATA_ULT_CUSTO", LookUpInfo = "")]
        [DataMember(Name = "DataUltCusto", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Data Ult Custo", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<System.DateTime> DataUltCusto
        {
            get
            {
				return _DataUltCusto;
            }
            set
            {
				// Old null and new null: the first clause is false and the second short-circuits
				// on the missing old value, so nothing runs.
				if ((_DataUltCusto.HasValue != value.HasValue) || (_DataUltCusto.HasValue && (_DataUltCusto.GetValueOrDefault() != value.GetValueOrDefault())))
				{
                    this.ValidateProperty("DataUltCusto", value);
					this.RaiseDataMemberChanging("DataUltCusto");
					_DataUltCusto = value;
					this.RaiseDataMemberChanged("DataUltCusto");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'Empresa' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAIS.EMPRESA]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.FILIAIS.EMPRESA", LookUpInfo = "")]
        [DataMember(Name = "Empresa", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Empresa", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public int Empresa
        {
            get
            {
				return _Empresa;
            }
            set
            {
				// Plain int comparison. On a new entity the field is 0, so assigning 0 raises
				// nothing and skips validation, while any other value, negative ones included,
				// goes to ValidateProperty.
				if ((_Empresa != value))
				{
                    this.ValidateProperty("Empresa", value);
					this.RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					this.RaiseDataMemberChanged("Empresa");
				}
            }
        }
        
    	/// <summary>
        /// Gets or sets the 'Es1' value.
        /// </summary>
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.ES1 ?? 0]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, EdmKey = "ESTOQUE_PRODUTOS.ES1 ?? 0", LookUpInfo = "")]
        [DataMember(Name = "Es1", IsRequired = true, EmitDefaultValue = true)]
        [Display(Name = @"Es1", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [XmlAttribute]
        [RoundtripOriginal()]
        [Editable(true)]
        public System.Nullable<int> Es1
        {
            get
            {
				return _Es1;
            }
            set
            {
				// Same null-aware test as the cost setters but on int?. Old null and new 0 count
				// as different, while old 5 and new 5 count as the same and skip every step below.
				if ((_Es1.GetValueOrDefault() != value.GetValueOrDefault()) || (_Es1.HasValue != value.HasValue))
				{
                    this.ValidateProperty("Es1", value);
					this.RaiseDataMemberChanging("Es1");
					_Es1 = value;
					// Listeners receive the literal "Es1", the same text as the DataMember name,
					// so both must change together if the property is renamed.
					this.RaiseDataMemberChanged("Es1");
				}
            }
        }
    }
}
