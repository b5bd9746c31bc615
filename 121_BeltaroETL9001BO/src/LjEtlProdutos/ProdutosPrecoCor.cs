/*
 * Defines a data-contract entity for one PRODUTOS_PRECO_COR row of the POS9531 model, keyed by
 * CodigoTabPreco, CorProduto and Produto, with nullable dates, four Preco and four PrecoLiquido
 * values and a PromocaoDesconto. Scalar setters skip unchanged values; otherwise they call
 * validation, a changing notice, the field write and a changed notice, in that order. The three
 * key getters replace a field their check flags as null or empty with string.Empty.
 * CreateMetaDataMaps ties each property to its column, OnSearching narrows queries when an
 * Exporting search is present, and FillDetails and AdjustHierarchyForSaving load or link the
 * ProdutosPrecoCorLog children that share all three keys. VisualStateRule properties and a nested
 * class for the child rows carry per-field display rules and are kept out of serialization.
 */
using System;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlTypes;
using System.ServiceModel.DomainServices;
using System.Runtime.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    /// <summary>
    /// Publishes the entity as a view with IsUpdatable false and a three-column key. The
    /// FunctionalPoint string names PRODUTO_CORES as the parent entity, and its sub-query matches
    /// only COR_PRODUTO and PRODUTO against the parent alias, so the parent link uses two of the
    /// three keys. The injected GetIdentity snippet sets null key fields to String.Empty, the same
    /// outcome the key getters below produce for null fields.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO,PRODUTOS_PRECO_COR.COR_PRODUTO,PRODUTOS_PRECO_COR.PRODUTO", EdmName = "Beltaro.POS9531.EDM.POS9531")]
[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_PRECO_COR as #Alias#  where #Alias#.COR_PRODUTO == #ParentAlias#.COR_PRODUTO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_PRECO_COR];EdmParentEntityName[PRODUTO_CORES];IsIQueryable[true]")]
[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_produto == null) _produto =  String.Empty;")]
[System.Serializable()]
	        [System.Runtime.Serialization.DataContractAttribute(IsReference=false,
                                                    Name="ProdutosPrecoCor")]
	public class ProdutosPrecoCor : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the persisted columns. The string keys stay null until a getter or
		/// setter writes them. For the nullable dates and decimals, null is a real "no value" state
		/// that the setters compare against.
		/// </summary>
		private string _CodigoTabPreco;
		private string _CorProduto;
		/// <summary>
		/// Nullable, so an unset date is stored as null rather than DateTime.MinValue.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		private DateTime? _FimPromocao;
		private DateTime? _InicioPromocao;
		/// <summary>
		/// Nullable decimals, so null and 0m are different values and switching between them counts
		/// as a change.
		/// </summary>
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
		/// <summary>
		/// Reference to the parent colour row. It changes only through its own setter and gets no
		/// entry in CreateMetaDataMaps.
		/// </summary>
		private Etl02ProdutoCores _Etl02ProdutoCores;
		/// <summary>
		/// Child log rows that share all three key values. This stays null until the getter creates
		/// an empty list or FillDetails assigns a snapshot.
		/// </summary>
		private IEnumerable<ProdutosPrecoCorLog> _ProdutosPrecoCorLogList;
		
		/// <summary>
		/// First of the three key parts. The attributes mark it required, at most two characters
		/// and first in display order. RoundtripOriginal keeps its original value travelling with
		/// updates, so a changed key can still be matched to the stored row.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,
                                            Name="CodigoTabPreco",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO", IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(2)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string CodigoTabPreco
		{
			get
			{
                // When the extension check flags the field, the field is overwritten with
                // string.Empty. The getter therefore stores its own result, and later reads return
                // that same string. FillDetails and AdjustHierarchyForSaving compare child keys
                // against this normalised value.
                if (_CodigoTabPreco.IsNullOrEmpty())
                {
                    _CodigoTabPreco = string.Empty;
                }
				return _CodigoTabPreco;
			}
			set
			{
                // The comparison uses the raw field, not the getter. While the field is null,
                // assigning string.Empty counts as a change and raises both notices, but assigning
                // null again is skipped. String inequality is ordinal, so "ab" and "AB" count as
                // different.
                if (_CodigoTabPreco != value)
                {
			        // Validation runs before the notices and the write. If it throws, the field
			        // keeps its old value and no notice goes out.
			        this.ValidateProperty("CodigoTabPreco", value);
			        // The changing notice fires while the old value is still in the field. The
			        // changed notice below fires after the new value is stored.
			        this.RaiseDataMemberChanging("CodigoTabPreco");
					this._CodigoTabPreco = value;
			        this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }
		
		
		/// <summary>
		/// Second key part, at most ten characters. Together with Produto it forms the foreign key
		/// to Etl02ProdutoCores declared further down.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,
                                            Name="CorProduto",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order=2, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.COR_PRODUTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.COR_PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string CorProduto
		{
			get
			{
                // Same normalisation as CodigoTabPreco: a flagged field becomes string.Empty on
                // the first read and stays that way.
                if (_CorProduto.IsNullOrEmpty())
                {
                    _CorProduto = string.Empty;
                }
				return _CorProduto;
			}
			set
			{
                // Compares against the raw field. For example, setting "AZ" twice raises the
                // notices only the first time.
                if (_CorProduto != value)
                {
			        // Validation, changing notice, write and changed notice follow the same order
			        // as in the other key setters.
			        this.ValidateProperty("CorProduto", value);
			        this.RaiseDataMemberChanging("CorProduto");
					this._CorProduto = value;
			        this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }
		
		
		/// <summary>
		/// Optional date with the short date format "d". There is no required attribute, so null is
		/// accepted.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order=3, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.DATA_PARA_TRANSFERENCIA", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
                // Lifted comparison on DateTime?: null to null is no change, and null to any date
                // is a change. DateTime equality compares ticks only, so a value that differs only
                // in Kind counts as unchanged and is not stored.
                if(_DataParaTransferencia != value)
                {
			        this.ValidateProperty("DataParaTransferencia", value);
			        this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
			        this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
		
		
		/// <summary>
		/// Promotion end date. Nothing in this class compares it with InicioPromocao, so the two
		/// dates are accepted in any order.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="FimPromocao",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Fim Promocao", Description = "", Order=4, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.FIM_PROMOCAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.FIM_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public DateTime? FimPromocao
		{
			get
			{
				return _FimPromocao;
			}
			set
			{
                // Same skip-if-equal rule as the other nullable setters. Clearing a set date back
                // to null counts as a change and raises both notices.
                if(_FimPromocao != value)
                {
			        this.ValidateProperty("FimPromocao", value);
			        this.RaiseDataMemberChanging("FimPromocao");
					this._FimPromocao = value;
			        this.RaiseDataMemberChanged("FimPromocao");
                }
            }
        }
		
		
		/// <summary>
		/// Start date, display order 5. FimPromocao is at 4, so the end date is listed before the
		/// start date.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="InicioPromocao",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inicio Promocao", Description = "", Order=5, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.INICIO_PROMOCAO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.INICIO_PROMOCAO", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public DateTime? InicioPromocao
		{
			get
			{
				return _InicioPromocao;
			}
			set
			{
                // Lifted comparison again: only a real change of value, including to or from null,
                // reaches validation and the notices.
                if(_InicioPromocao != value)
                {
			        this.ValidateProperty("InicioPromocao", value);
			        this.RaiseDataMemberChanging("InicioPromocao");
					this._InicioPromocao = value;
			        this.RaiseDataMemberChanged("InicioPromocao");
                }
            }
        }
		
		
		/// <summary>
		/// First of four Preco values: 14 digits with 2 decimals, formatted N2. Display order 10
		/// puts Preco1 to Preco4 after the four PrecoLiquido values at 6 to 9, although they are
		/// declared first.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Preco1",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco1", Description = "", Order=10, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO1]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO1", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Preco1
		{
			get
			{
				return _Preco1;
			}
			set
			{
                // Decimal equality ignores scale. With the field at 1.0m, setting 1.00m is skipped
                // and the stored value keeps scale 1. Going from null to 0m is a change.
                if(_Preco1 != value)
                {
			        this.ValidateProperty("Preco1", value);
			        this.RaiseDataMemberChanging("Preco1");
					this._Preco1 = value;
			        this.RaiseDataMemberChanged("Preco1");
                }
            }
        }
		
		
		/// <summary>
		/// Same 14:2 precision and N2 format as Preco1, display order 11.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Preco2",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco2", Description = "", Order=11, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO2]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO2", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Preco2
		{
			get
			{
				return _Preco2;
			}
			set
			{
                // Same rule as Preco1: equal values such as 5m and 5.00m are skipped, and null
                // differs from every number.
                if(_Preco2 != value)
                {
			        this.ValidateProperty("Preco2", value);
			        this.RaiseDataMemberChanging("Preco2");
					this._Preco2 = value;
			        this.RaiseDataMemberChanged("Preco2");
                }
            }
        }
		
		
		/// <summary>
		/// Display order 12, same precision and format as the other Preco values.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Preco3",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco3", Description = "", Order=12, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO3]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO3", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Preco3
		{
			get
			{
				return _Preco3;
			}
			set
			{
                // Only a real change of value reaches validation and the two notices.
                if(_Preco3 != value)
                {
			        this.ValidateProperty("Preco3", value);
			        this.RaiseDataMemberChanging("Preco3");
					this._Preco3 = value;
			        this.RaiseDataMemberChanged("Preco3");
                }
            }
        }
		
		
		/// <summary>
		/// Last of the four Preco values, display order 13.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="Preco4",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco4", Description = "", Order=13, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO4]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO4", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? Preco4
		{
			get
			{
				return _Preco4;
			}
			set
			{
                // Unchanged values, including null to null, leave the field and the notices
                // untouched.
                if(_Preco4 != value)
                {
			        this.ValidateProperty("Preco4", value);
			        this.RaiseDataMemberChanging("Preco4");
					this._Preco4 = value;
			        this.RaiseDataMemberChanged("Preco4");
                }
            }
        }
		
		
		/// <summary>
		/// First PrecoLiquido value: same 14:2 precision as the Preco values, display order 6. No
		/// code in this class derives it from Preco1 or PromocaoDesconto.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido1",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Liquido1", Description = "", Order=6, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO1]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO1", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? PrecoLiquido1
		{
			get
			{
				return _PrecoLiquido1;
			}
			set
			{
                // Setting the current value again is skipped, so re-assigning a loaded row does
                // not raise notices.
                if(_PrecoLiquido1 != value)
                {
			        this.ValidateProperty("PrecoLiquido1", value);
			        this.RaiseDataMemberChanging("PrecoLiquido1");
					this._PrecoLiquido1 = value;
			        this.RaiseDataMemberChanged("PrecoLiquido1");
                }
            }
        }
		
		
		/// <summary>
		/// Display order 7, second of the PrecoLiquido values.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido2",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Liquido2", Description = "", Order=7, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO2]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO2", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? PrecoLiquido2
		{
			get
			{
				return _PrecoLiquido2;
			}
			set
			{
                // Same change test and call order as the other decimal setters.
                if(_PrecoLiquido2 != value)
                {
			        this.ValidateProperty("PrecoLiquido2", value);
			        this.RaiseDataMemberChanging("PrecoLiquido2");
					this._PrecoLiquido2 = value;
			        this.RaiseDataMemberChanged("PrecoLiquido2");
                }
            }
        }
		
		
		/// <summary>
		/// Display order 8.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido3",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Liquido3", Description = "", Order=8, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO3]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO3", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? PrecoLiquido3
		{
			get
			{
				return _PrecoLiquido3;
			}
			set
			{
                // A value equal to the stored one, including null to null, is skipped.
                if(_PrecoLiquido3 != value)
                {
			        this.ValidateProperty("PrecoLiquido3", value);
			        this.RaiseDataMemberChanging("PrecoLiquido3");
					this._PrecoLiquido3 = value;
			        this.RaiseDataMemberChanged("PrecoLiquido3");
                }
            }
        }
		
		
		/// <summary>
		/// Display order 9, the last of the four PrecoLiquido values shown before Preco1.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PrecoLiquido4",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Preco Liquido4", Description = "", Order=9, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRECO_LIQUIDO4]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRECO_LIQUIDO4", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? PrecoLiquido4
		{
			get
			{
				return _PrecoLiquido4;
			}
			set
			{
                // Validation, changing notice, write and changed notice run only for a different
                // value.
                if(_PrecoLiquido4 != value)
                {
			        this.ValidateProperty("PrecoLiquido4", value);
			        this.RaiseDataMemberChanging("PrecoLiquido4");
					this._PrecoLiquido4 = value;
			        this.RaiseDataMemberChanged("PrecoLiquido4");
                }
            }
        }
		
		
		/// <summary>
		/// Third key part, at most twelve characters, display order 14. It pairs with CorProduto
		/// for the parent link and with both other keys for the child logs.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true,
                                            Name="Produto",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order=14, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PRODUTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PRODUTO", IsSuggestion = false, LookUpInfo = "")]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public string Produto
		{
			get
			{
                // Same normalisation as the other keys: a flagged field is replaced by
                // string.Empty before it is returned.
                if (_Produto.IsNullOrEmpty())
                {
                    _Produto = string.Empty;
                }
				return _Produto;
			}
			set
			{
                // Compares the raw field, so null and string.Empty count as different here even
                // though the getter treats them alike.
                if (_Produto != value)
                {
			        this.ValidateProperty("Produto", value);
			        this.RaiseDataMemberChanging("Produto");
					this._Produto = value;
			        this.RaiseDataMemberChanged("Produto");
                }
            }
        }
		
		
		/// <summary>
		/// Kept with ten decimal places (precision 13:10, format N10), much finer than the
		/// two-decimal prices. Nothing in this class applies it to a price.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="PromocaoDesconto",
                                            EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Promocao Desconto", Description = "", Order=15, AutoGenerateField=true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey = "PRODUTOS_PRECO_COR.PROMOCAO_DESCONTO", IsSuggestion = false, LookUpInfo = "")]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		public decimal? PromocaoDesconto
		{
			get
			{
				return _PromocaoDesconto;
			}
			set
			{
                // With ten decimals, 0.1m and 0.1000000000m are equal as decimals, so switching
                // between them is skipped.
                if(_PromocaoDesconto != value)
                {
			        this.ValidateProperty("PromocaoDesconto", value);
			        this.RaiseDataMemberChanging("PromocaoDesconto");
					this._PromocaoDesconto = value;
			        this.RaiseDataMemberChanged("PromocaoDesconto");
                }
            }
        }
		
        /// <summary>
        /// Gets the metadata maps of this entity class already well configured.
        /// </summary>
        /// <returns>Returns the metadata maps of this entity class already well configured.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps, so this entity adds to them instead of replacing
            // them.
            var metaDataList = base.CreateMetaDataMaps();
            // Looks up the entry for POS9531.PRODUTOS_PRECO_COR by exact name. If none is found, a
            // new entry is built and appended, so the adds below always have a target.
            var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_PRECO_COR").FirstOrDefault();
            if (metaData == null)
            {
                // CheckExistence false is set only on an entry created here. An entry returned by
                // the base keeps whatever setting it already had.
                metaData = new EdmEntityMetaData 
                { 
                    QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", 
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_PRECO_COR), 
                    CheckExistence = false 
                };
                metaDataList.Add(metaData);
            }
            // Appends one map per scalar property, 15 in all, linking each Source property name to
            // its Target column. Only the three key maps set IsKey true and carry an empty
            // TargetKeyName. No map sets IsFK, and the two navigation properties get no map.
            // Because names are plain strings, renaming a property or column needs the matching
            // Source or Target changed here as well.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = true, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = true, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FimPromocao", Target = "FIM_PROMOCAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InicioPromocao", Target = "INICIO_PROMOCAO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido1", Target = "PRECO_LIQUIDO1", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido2", Target = "PRECO_LIQUIDO2", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido3", Target = "PRECO_LIQUIDO3", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrecoLiquido4", Target = "PRECO_LIQUIDO4", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = true, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PromocaoDesconto", Target = "PROMOCAO_DESCONTO", QualifiedEntitySetName = "POS9531.PRODUTOS_PRECO_COR", IsKey = false, IsFK = false, RelationPropertyName = "PRODUTOS_PRECO_COR" });
            // Returns the same list the base produced, with this entity's entry found or added and
            // its property maps appended.
            return metaDataList;
        }
		
		/// <summary>
		/// Foreign-key association to the parent colour row through CorProduto and Produto. The
		/// Include attribute lets the parent be sent along with this entity.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Etl02ProdutoCores",
                                            EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute(@"FK_Etl02ProdutoCores_ProdutosPrecoCor", "CorProduto,Produto", "CorProduto,Produto", IsForeignKey=true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		public Etl02ProdutoCores Etl02ProdutoCores
		{
			get
			{
				return this._Etl02ProdutoCores;
			}
			set
			{
				// Unlike the scalar setters, this checks only reference identity and raises a
				// plain property-changed notice, with no validation and no changing notice.
				// Assigning a different object with equal keys still counts as a change.
				if ((object.ReferenceEquals(this._Etl02ProdutoCores, value) == false))
				{
					this._Etl02ProdutoCores = value;
					this.RaisePropertyChanged("Etl02ProdutoCores");
				}
			}
		}

        /// <summary>
        /// Loads the price log entries that belong to this product, colour and price table.
        /// </summary>
        /// <param name="context">Domain service used to read the log entries.</param>
        public virtual void FillDetails(LjEtlProdutosDomainService context, string serializedEntitySearch = null)
        {
			// Runs the domain service search, forwarding serializedEntitySearch as given. It
			// defaults to null when the caller omits it.
			var returnValue = context.GetProdutosPrecoCorLogByEntitySearchNoAssociations(serializedEntitySearch);        
            // Keeps only log rows whose three keys equal this row's keys, read through the
            // normalising getters. For example, a row with Produto "P1", CodigoTabPreco "01" and
            // CorProduto "AZ" keeps only logs carrying all three of those values.
            returnValue = returnValue.Where(r => r.Produto == this.Produto && 
				r.CodigoTabPreco == this.CodigoTabPreco && r.CorProduto == this.CorProduto);
            // ToArray enumerates the result once, so the list is a fixed snapshot rather than a
            // live query. The new array reference always differs from the old one, so the setter
            // raises its notice.
            this.ProdutosPrecoCorLogList = returnValue.ToArray();
        }

        /// <summary>
        /// Composition association to the log rows on all three keys. IsForeignKey is false because
        /// the key values are held by the child rows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute(@"FK_ProdutosPrecoCor_ProdutosPrecoCorLog", "Produto,CodigoTabPreco,CorProduto", "Produto,CodigoTabPreco,CorProduto", IsForeignKey=false)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ProdutosPrecoCorLogList",
                                            EmitDefaultValue=true)]
		public IEnumerable<ProdutosPrecoCorLog> ProdutosPrecoCorLogList
		{
			get
			{
				// Lazy creation means the getter never returns null. After the setter stores null,
				// the next read puts in a new empty list without raising a notice.
				if (this._ProdutosPrecoCorLogList == null)
				{
					this._ProdutosPrecoCorLogList = new List<ProdutosPrecoCorLog>();
				}
				return this._ProdutosPrecoCorLogList;
			}
			set
			{
				// Reference check only. Assigning the same collection instance again is ignored,
				// even if its contents have changed.
				if ((object.ReferenceEquals(this._ProdutosPrecoCorLogList, value) == false))
				{
					this._ProdutosPrecoCorLogList = value;
					this.RaisePropertyChanged("ProdutosPrecoCorLogList");
				}
			}
		}

        /// <summary>
        /// Attaches unlinked child log entries of a change set to this row's entry. Returns true
        /// only when it actually linked them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving (ChangeSetEntry entity, ChangeSet changeSet)
        {
        	var returnValue = false;
        
			// Selects log entries that have no parent object and neither current nor original
			// associations, and whose Produto, CodigoTabPreco and CorProduto equal this row's
			// values. Entries the client already linked are left out. ToList fixes the set first,
			// because the loop below sets the very fields this filter tests.
			var children = changeSet.ChangeSetEntries
        		.Where(e => e.Entity is LjEtlProdutos.ProdutosPrecoCorLog && 
				((LjEtlProdutos.ProdutosPrecoCorLog) e.Entity).ProdutosPrecoCor == null && 
				e.Associations == null && 
				e.OriginalAssociations == null && 
				((LjEtlProdutos.ProdutosPrecoCorLog) e.Entity).Produto == this.Produto && 
                ((LjEtlProdutos.ProdutosPrecoCorLog) e.Entity).CodigoTabPreco == this.CodigoTabPreco && 
                ((LjEtlProdutos.ProdutosPrecoCorLog) e.Entity).CorProduto == this.CorProduto).ToList();        
                
            // With no matching entries, the method returns false and changes nothing.
            if (children.Count > 0)            
            {            
            	// Linking happens only while this row's log list is empty. If the list already
            	// holds items, nothing is linked and false is returned even though matches exist.
            	if (ProdutosPrecoCorLogList.Count() == 0)
            	{
		            // The matching entities become the log list, in change-set order.
		            this.ProdutosPrecoCorLogList = children.Select(e => (ProdutosPrecoCorLog) e.Entity).ToList();            
					var indexes = new List<int>();                
					// Position of this parent's entry within ChangeSetEntries. Each child will
					// point back to the parent by this index.
					var indexParentEntity = changeSet.ChangeSetEntries.IndexOf(entity);        

		            // For each child, the loop records its position, sets its parent reference to
		            // this row and gives it an association pointing at the parent. Example: a
		            // parent at position 0 with matching logs at 3 and 5 gives each child
		            // {ProdutosPrecoCor: [0]} and the parent {ProdutosPrecoCorLogList: [3, 5]}.
		            foreach(var child in children)
		            {
						indexes.Add(changeSet.ChangeSetEntries.IndexOf(child));
						((LjEtlProdutos.ProdutosPrecoCorLog) child.Entity).ProdutosPrecoCor = this;
			            
			            // A fresh dictionary cannot overwrite earlier links here, because the
			            // filter only picked entries whose Associations was null.
			            child.Associations = 
							new Dictionary<string, int[]>();
	
						child.Associations.Add(
							"ProdutosPrecoCor", new int[] 
							{
								indexParentEntity
							});            	
		            }
		            
		            // The result is true once any child has been linked.
		            returnValue = true;
	            
		            // The parent entry may already carry other associations, so a map is created
		            // only when none exists.
		            if (entity.Associations == null)
		            {
						entity.Associations = new Dictionary<string, int[]>();
		            }
		            
					// Dictionary.Add throws when the key is already present, so the parent entry
					// must not already hold a ProdutosPrecoCorLogList association.
					entity.Associations.Add("ProdutosPrecoCorLogList", indexes.ToArray());        
				}	            
            }        
            
            return returnValue;   		        
        }
        
        /// <summary>
        /// Narrows a search over this entity by replacing the query through the ref parameter.
        /// noAssociations is not read.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<ProdutosPrecoCor> searchDefinition, bool noAssociations, 
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> searchList)
        {
			// Reads the query's Context property by name and casts it with "as" to the POS9531
			// model, which gives null for any other type. It is used only in the Exporting branch,
			// where TABELAS_PRECO is read as the query is built, so it must resolve there.
			var context =  searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.POS9531;
			// The null-conditional operator gives null when searchList is null. Otherwise the
			// first search whose EntityName is "Exporting" is taken, and any later ones are
			// ignored.
			var exportingSearch =  searchList?.Where( e => e.EntityName == "Exporting").FirstOrDefault();
			// Without an Exporting search, the query passes through unchanged.
			if (!exportingSearch.IsNullOrEmpty())
			{
		    	// Inner join on the price table code that keeps only rows whose table has
		    	// ENVIA_LOJA_VAREJO true. Rows with no matching table drop out, and a code that
		    	// matches two table rows would return the row twice. The result stays a composable
		    	// query, so nothing runs until the caller enumerates it.
		    	searchDefinition = ( 
						     (
						      	from entity0 in searchDefinition 
								join 
									entity1 in context.TABELAS_PRECO on entity0.CodigoTabPreco equals entity1.CODIGO_TAB_PRECO 
								 where 
									 entity1.ENVIA_LOJA_VAREJO == true
								  select entity0));
			}
		}

		public void OnAfterAdd ()
		{
		
		}

		public void OnBeforeDelete ()
		{		
		}
		
		/// <summary>
		/// Always returns null. It is excluded from both data-contract and XML serialization.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
   		public Beltaro.Tools.IBusinessContextControl BusinessControl
   		{
      		get
      		{
            	return null;
      		}
   		}

		/// <summary>
		/// Display rules per scalar property start here, one for each. All are excluded from both
		/// serializers and start as null. Each setter raises PropertyChanged under its own name
		/// ending in StateRule, and only when the inequality check reports a difference.
		/// </summary>
		VisualStateRule _CodigoTabPrecoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			}
			set
			{
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					this.RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the CorProduto key field. It follows the same pattern as the CodigoTabPreco
		/// rule.
		/// </summary>
		VisualStateRule _CorProdutoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule CorProdutoStateRule
		{
			get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Rules for the three date fields, each raising its own StateRule name.
		/// </summary>
		VisualStateRule _DataParaTransferenciaStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		VisualStateRule _FimPromocaoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule FimPromocaoStateRule
		{
			get
			{
				return _FimPromocaoStateRule;
			}
			set
			{
				if (_FimPromocaoStateRule != value)
				{
					_FimPromocaoStateRule = value;
					this.RaisePropertyChanged("FimPromocaoStateRule");
				}
			}
		}
		VisualStateRule _InicioPromocaoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule InicioPromocaoStateRule
		{
			get
			{
				return _InicioPromocaoStateRule;
			}
			set
			{
				if (_InicioPromocaoStateRule != value)
				{
					_InicioPromocaoStateRule = value;
					this.RaisePropertyChanged("InicioPromocaoStateRule");
				}
			}
		}
		/// <summary>
		/// Rules for the four Preco fields, each independent of the others.
		/// </summary>
		VisualStateRule _Preco1StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule Preco1StateRule
		{
			get
			{
				return _Preco1StateRule;
			}
			set
			{
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					this.RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
		VisualStateRule _Preco2StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule Preco2StateRule
		{
			get
			{
				return _Preco2StateRule;
			}
			set
			{
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					this.RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
		VisualStateRule _Preco3StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule Preco3StateRule
		{
			get
			{
				return _Preco3StateRule;
			}
			set
			{
				if (_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					this.RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
		VisualStateRule _Preco4StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule Preco4StateRule
		{
			get
			{
				return _Preco4StateRule;
			}
			set
			{
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					this.RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
		/// <summary>
		/// Rules for the four PrecoLiquido fields.
		/// </summary>
		VisualStateRule _PrecoLiquido1StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule PrecoLiquido1StateRule
		{
			get
			{
				return _PrecoLiquido1StateRule;
			}
			set
			{
				if (_PrecoLiquido1StateRule != value)
				{
					_PrecoLiquido1StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido1StateRule");
				}
			}
		}
		VisualStateRule _PrecoLiquido2StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule PrecoLiquido2StateRule
		{
			get
			{
				return _PrecoLiquido2StateRule;
			}
			set
			{
				if (_PrecoLiquido2StateRule != value)
				{
					_PrecoLiquido2StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido2StateRule");
				}
			}
		}
		VisualStateRule _PrecoLiquido3StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule PrecoLiquido3StateRule
		{
			get
			{
				return _PrecoLiquido3StateRule;
			}
			set
			{
				if (_PrecoLiquido3StateRule != value)
				{
					_PrecoLiquido3StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido3StateRule");
				}
			}
		}
		VisualStateRule _PrecoLiquido4StateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule PrecoLiquido4StateRule
		{
			get
			{
				return _PrecoLiquido4StateRule;
			}
			set
			{
				if (_PrecoLiquido4StateRule != value)
				{
					_PrecoLiquido4StateRule = value;
					this.RaisePropertyChanged("PrecoLiquido4StateRule");
				}
			}
		}
		/// <summary>
		/// Rule for the Produto key field.
		/// </summary>
		VisualStateRule _ProdutoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		/// <summary>
		/// Last per-field rule of the parent row.
		/// </summary>
		VisualStateRule _PromocaoDescontoStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public VisualStateRule PromocaoDescontoStateRule
		{
			get
			{
				return _PromocaoDescontoStateRule;
			}
			set
			{
				if (_PromocaoDescontoStateRule != value)
				{
					_PromocaoDescontoStateRule = value;
					this.RaisePropertyChanged("PromocaoDescontoStateRule");
				}
			}
		}
		/// <summary>
		/// Rules for the child log grid. The object is created on first read and never replaced,
		/// because the property has no setter.
		/// </summary>
		ProdutosPrecoCorLogVisualStateRule _ProdutosPrecoCorLogListStateRule;
		[System.Runtime.Serialization.IgnoreDataMember()]
		[System.Xml.Serialization.XmlIgnore()]
		public ProdutosPrecoCorLogVisualStateRule ProdutosPrecoCorLogListStateRule
		{
			get
			{
				// Lazy creation gives callers a non-null rule holder whose individual rules are
				// still null.
				if(_ProdutosPrecoCorLogListStateRule == null)
					_ProdutosPrecoCorLogListStateRule = new ProdutosPrecoCorLogVisualStateRule();
				return _ProdutosPrecoCorLogListStateRule;
			}
		}
	    
		/// <summary>
		/// Holds one display rule per log column plus an All rule. It raises its own
		/// PropertyChanged event because it does not derive from the entity base. Property names
		/// carry no StateRule suffix, and the raised names match them. It includes DataAtivacao,
		/// DataDigitacao and Processado, which the parent entity has no property for.
		/// </summary>
		public class ProdutosPrecoCorLogVisualStateRule: System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// Rule not tied to a single column. A change to it raises "All".
			/// </summary>
			VisualStateRule _AllStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return _AllStateRule;
				}
				set
				{
					if (_AllStateRule != value)
					{
						_AllStateRule = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			/// <summary>
			/// Column rules below raise the column's own name, such as "CodigoTabPreco", when the
			/// inequality check reports a change.
			/// </summary>
			VisualStateRule _CodigoTabPrecoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule CodigoTabPreco
			{
				get
				{
					return _CodigoTabPrecoStateRule;
				}
				set
				{
					if (_CodigoTabPrecoStateRule != value)
					{
						_CodigoTabPrecoStateRule = value;
						this.RaisePropertyChanged("CodigoTabPreco");
					}
				}
			}
			VisualStateRule _CorProdutoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule CorProduto
			{
				get
				{
					return _CorProdutoStateRule;
				}
				set
				{
					if (_CorProdutoStateRule != value)
					{
						_CorProdutoStateRule = value;
						this.RaisePropertyChanged("CorProduto");
					}
				}
			}
			/// <summary>
			/// Rule for a log column with no matching property on the parent entity.
			/// </summary>
			VisualStateRule _DataAtivacaoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule DataAtivacao
			{
				get
				{
					return _DataAtivacaoStateRule;
				}
				set
				{
					if (_DataAtivacaoStateRule != value)
					{
						_DataAtivacaoStateRule = value;
						this.RaisePropertyChanged("DataAtivacao");
					}
				}
			}
			/// <summary>
			/// Another log-only column rule. It follows the same skip-if-equal pattern.
			/// </summary>
			VisualStateRule _DataDigitacaoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule DataDigitacao
			{
				get
				{
					return _DataDigitacaoStateRule;
				}
				set
				{
					if (_DataDigitacaoStateRule != value)
					{
						_DataDigitacaoStateRule = value;
						this.RaisePropertyChanged("DataDigitacao");
					}
				}
			}
			VisualStateRule _DataParaTransferenciaStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule DataParaTransferencia
			{
				get
				{
					return _DataParaTransferenciaStateRule;
				}
				set
				{
					if (_DataParaTransferenciaStateRule != value)
					{
						_DataParaTransferenciaStateRule = value;
						this.RaisePropertyChanged("DataParaTransferencia");
					}
				}
			}
			VisualStateRule _FimPromocaoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule FimPromocao
			{
				get
				{
					return _FimPromocaoStateRule;
				}
				set
				{
					if (_FimPromocaoStateRule != value)
					{
						_FimPromocaoStateRule = value;
						this.RaisePropertyChanged("FimPromocao");
					}
				}
			}
			VisualStateRule _InicioPromocaoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule InicioPromocao
			{
				get
				{
					return _InicioPromocaoStateRule;
				}
				set
				{
					if (_InicioPromocaoStateRule != value)
					{
						_InicioPromocaoStateRule = value;
						this.RaisePropertyChanged("InicioPromocao");
					}
				}
			}
			/// <summary>
			/// Price column rules for the child grid. They are separate objects from the parent's
			/// Preco rules.
			/// </summary>
			VisualStateRule _Preco1StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Preco1
			{
				get
				{
					return _Preco1StateRule;
				}
				set
				{
					if (_Preco1StateRule != value)
					{
						_Preco1StateRule = value;
						this.RaisePropertyChanged("Preco1");
					}
				}
			}
			VisualStateRule _Preco2StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Preco2
			{
				get
				{
					return _Preco2StateRule;
				}
				set
				{
					if (_Preco2StateRule != value)
					{
						_Preco2StateRule = value;
						this.RaisePropertyChanged("Preco2");
					}
				}
			}
			VisualStateRule _Preco3StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Preco3
			{
				get
				{
					return _Preco3StateRule;
				}
				set
				{
					if (_Preco3StateRule != value)
					{
						_Preco3StateRule = value;
						this.RaisePropertyChanged("Preco3");
					}
				}
			}
			VisualStateRule _Preco4StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Preco4
			{
				get
				{
					return _Preco4StateRule;
				}
				set
				{
					if (_Preco4StateRule != value)
					{
						_Preco4StateRule = value;
						this.RaisePropertyChanged("Preco4");
					}
				}
			}
			VisualStateRule _PrecoLiquido1StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule PrecoLiquido1
			{
				get
				{
					return _PrecoLiquido1StateRule;
				}
				set
				{
					if (_PrecoLiquido1StateRule != value)
					{
						_PrecoLiquido1StateRule = value;
						this.RaisePropertyChanged("PrecoLiquido1");
					}
				}
			}
			VisualStateRule _PrecoLiquido2StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule PrecoLiquido2
			{
				get
				{
					return _PrecoLiquido2StateRule;
				}
				set
				{
					if (_PrecoLiquido2StateRule != value)
					{
						_PrecoLiquido2StateRule = value;
						this.RaisePropertyChanged("PrecoLiquido2");
					}
				}
			}
			VisualStateRule _PrecoLiquido3StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule PrecoLiquido3
			{
				get
				{
					return _PrecoLiquido3StateRule;
				}
				set
				{
					if (_PrecoLiquido3StateRule != value)
					{
						_PrecoLiquido3StateRule = value;
						this.RaisePropertyChanged("PrecoLiquido3");
					}
				}
			}
			VisualStateRule _PrecoLiquido4StateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule PrecoLiquido4
			{
				get
				{
					return _PrecoLiquido4StateRule;
				}
				set
				{
					if (_PrecoLiquido4StateRule != value)
					{
						_PrecoLiquido4StateRule = value;
						this.RaisePropertyChanged("PrecoLiquido4");
					}
				}
			}
			/// <summary>
			/// Rule for the log-only Processado column.
			/// </summary>
			VisualStateRule _ProcessadoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Processado
			{
				get
				{
					return _ProcessadoStateRule;
				}
				set
				{
					if (_ProcessadoStateRule != value)
					{
						_ProcessadoStateRule = value;
						this.RaisePropertyChanged("Processado");
					}
				}
			}
			VisualStateRule _ProdutoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule Produto
			{
				get
				{
					return _ProdutoStateRule;
				}
				set
				{
					if (_ProdutoStateRule != value)
					{
						_ProdutoStateRule = value;
						this.RaisePropertyChanged("Produto");
					}
				}
			}
			VisualStateRule _PromocaoDescontoStateRule;
			[System.Runtime.Serialization.IgnoreDataMember()]
			[System.Xml.Serialization.XmlIgnore()]
			public VisualStateRule PromocaoDesconto
			{
				get
				{
					return _PromocaoDescontoStateRule;
				}
				set
				{
					if (_PromocaoDescontoStateRule != value)
					{
						_PromocaoDescontoStateRule = value;
						this.RaisePropertyChanged("PromocaoDesconto");
					}
				}
			}

			/// <summary>
			/// Raised by every setter in this class after a changed rule has been stored.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				// IsNull is called as an extension, so the call also runs when the event has no
				// subscribers. In that case the notice is dropped.
				if (!PropertyChanged.IsNull())
				{
					PropertyChanged(this, e);
				}
			}
	
			/// <summary>
			/// Wraps the name in PropertyChangedEventArgs and routes it through the virtual
			/// OnPropertyChanged, so a subclass can intercept every notice.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
				
	}	
}
