/*
 * Defines the stock data for one branch and product as change-tracked entity properties, plus a
 * visual state rule for each of several fields. Whenever a new value differs from the stored one,
 * each data property setter runs the same sequence: ValidateProperty, RaiseDataMemberChanging,
 * assign the backing field, then RaiseDataMemberChanged. The entity base class therefore sees the
 * proposed value before the field moves and is told after it has moved. Attributes on each
 * property carry the serialized name, required and length rules, display text and the column or
 * expression the value is published from, and Filial and Produto are marked as keys. The visual
 * state rule properties are excluded from both serializers and signal changes only through
 * RaisePropertyChanged, which keeps them out of data change tracking.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
	#region Base classes

	/// <summary>
	/// Structure wEstoqueProdutosBase.
	/// </summary>
	public partial class wEstoqueProdutosBase : Entity
	{
		#region Simple properties

		/// <summary>
		/// Gets or sets a value for attribute Filial.
		/// </summary>
		[DataMember(Name = "Filial", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[DisplayAttribute(Name = "Filial", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.FILIAL")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.FILIAL]")]
		public String Filial
		{ 
			// A null or empty field is replaced by String.Empty and written back, so this key
			// never reads as null. That write bypasses the setter, so no validation or change
			// notification happens. Example: a new entity whose _Filial is null returns "" and
			// afterwards holds "" in the field.
			get 
			{
				 if (_Filial.IsNullOrEmpty()) _Filial = String.Empty;
				 return _Filial; 
			
			} 
			
			// The comparison uses the raw field, not the normalizing getter. Assigning "" while
			// the field is still null therefore counts as a change and runs validation and both
			// notifications.
			set 
			{
				if (_Filial != value)
				{
					// Validation sees the proposed value while the field still holds the old one,
					// and it runs before any listener is told that a change is coming.
					ValidateProperty("Filial", value);
					// Changing and Changed bracket the assignment, so the base class can act on
					// the state before the change and again after it. Keep the assignment between
					// the two calls when editing this block.
					RaiseDataMemberChanging("Filial");

					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute FiltroRep.
		/// </summary>
		[DataMember(Name = "FiltroRep", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "FiltroRep", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COR_PRODUTO=\" + ESTOQUE_PRODUTOS.COR_PRODUTO + \"{#}FILIAL=\" + ESTOQUE_PRODUTOS.FILIAL + \"{#}PRODUTO=\" + ESTOQUE_PRODUTOS.PRODUTO")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['COR_PRODUTO=' + ESTOQUE_PRODUTOS.COR_PRODUTO + '{#}FILIAL=' + ESTOQUE_PRODUTOS.FILIAL + '{#}PRODUTO=' + ESTOQUE_PRODUTOS.PRODUTO]")]
		public String FiltroRep
		{ 
			// The publication expression joins three columns with {#} markers. Colour 01, branch
			// F1 and product P100 give COR_PRODUTO=01{#}FILIAL=F1{#}PRODUTO=P100.
			get 
			{
				 // Unlike Filial and Produto, the field is returned as it is, so callers can
				 // receive null.
				 return _FiltroRep; 
			
			} 
			
			set 
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises nothing.
				if (_FiltroRep != value)
				{
					ValidateProperty("FiltroRep", value);
					RaiseDataMemberChanging("FiltroRep");

					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute LxHash.
		/// </summary>
		[DataMember(Name = "LxHash", EmitDefaultValue = true)]
		[XmlAttribute]
		[DisplayAttribute(Name = "Lx Hash", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.LX_HASH")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[ESTOQUE_PRODUTOS.LX_HASH]")]
		public Byte[] LxHash
		{ 
			// The getter hands out the array instance kept in the field. Changing its bytes in
			// place alters entity state without going through the setter, so no validation or
			// notification occurs.
			get 
			{
				 return _LxHash; 
			
			} 
			
			set 
			{
				// For Byte[] the != operator compares references. A new array with identical bytes
				// still counts as a change and raises both notifications, while reassigning the
				// same instance does nothing.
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
		/// Gets or sets a value for attribute Produto.
		/// </summary>
		[DataMember(Name = "Produto", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		[DisplayAttribute(Name = "Produto", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[Key()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.PRODUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.PRODUTO]")]
		public String Produto
		{ 
			// Normalized like Filial: null or empty becomes String.Empty, which is stored
			// silently. The length attribute declares at most 12 characters, so a 13-character
			// product code exceeds it.
			get 
			{
				 if (_Produto.IsNullOrEmpty()) _Produto = String.Empty;
				 return _Produto; 
			
			} 
			
			set 
			{
				// As with Filial, the raw field is compared, so the first assignment of "" over a
				// null field still validates and notifies.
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
		/// Gets or sets a value for attribute QtdeTransito.
		/// </summary>
		[DataMember(Name = "QtdeTransito", EmitDefaultValue = true)]
		[XmlAttribute]
		[DisplayAttribute(Name = "Qtde Entrada", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA ?? 0")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA ?? 0]")]
		public Nullable<System.Int32> QtdeTransito
		{ 
			// A nullable quantity. The publication expression reads the entry quantity from
			// LOJA_ENTRADAS_PRODUTO and substitutes 0 when that column has no value, so published
			// data is not null even though this property can be.
			get 
			{
				 return _QtdeTransito; 
			
			} 
			
			set 
			{
				// The comparison is lifted over Nullable: null to 5 and 5 to null are changes,
				// null to null and 5 to 5 are not.
				if (_QtdeTransito != value)
				{
					ValidateProperty("QtdeTransito", value);
					RaiseDataMemberChanging("QtdeTransito");

					_QtdeTransito = value;
					RaiseDataMemberChanged("QtdeTransito");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute RedeLojas.
		/// </summary>
		[DataMember(Name = "RedeLojas", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[DisplayAttribute(Name = "Rede Lojas", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS.REDE_LOJAS")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS.REDE_LOJAS]")]
		public String RedeLojas
		{ 
			// Returned without normalization, so null is possible. The length attribute declares
			// at most 6 characters.
			get 
			{
				 return _RedeLojas; 
			
			} 
			
			set 
			{
				// The same validate, changing, assign, changed sequence as the other data
				// properties, which runs only when the string differs.
				if (_RedeLojas != value)
				{
					ValidateProperty("RedeLojas", value);
					RaiseDataMemberChanging("RedeLojas");

					_RedeLojas = value;
					RaiseDataMemberChanged("RedeLojas");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute TabelaRep.
		/// </summary>
		[DataMember(Name = "TabelaRep", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "TabelaRep", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ESTOQUE_PRODUTOS\"")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey['ESTOQUE_PRODUTOS']")]
		public String TabelaRep
		{ 
			// The publication expression is the constant ESTOQUE_PRODUTOS rather than a column, so
			// every published row gets that same literal. The getter still returns whatever the
			// field holds.
			get 
			{
				 return _TabelaRep; 
			
			} 
			
			set 
			{
				// Assigning the string already stored is skipped entirely, with no validation and
				// no events.
				if (_TabelaRep != value)
				{
					ValidateProperty("TabelaRep", value);
					RaiseDataMemberChanging("TabelaRep");

					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimaEntrada.
		/// </summary>
		[DataMember(Name = "UltimaEntrada", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultima Entrada", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_ENTRADA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_ENTRADA]")]
		public Nullable<System.DateTime> UltimaEntrada
		{ 
			// A nullable date returned as stored. The metadata format d asks for date-only
			// display, but the value itself keeps its time of day.
			get 
			{
				 return _UltimaEntrada; 
			
			} 
			
			set 
			{
				// Nullable DateTime comparison includes the time. 10:00 and 15:30 on the same day
				// are different values, so replacing one with the other validates and notifies.
				if (_UltimaEntrada != value)
				{
					ValidateProperty("UltimaEntrada", value);
					RaiseDataMemberChanging("UltimaEntrada");

					_UltimaEntrada = value;
					RaiseDataMemberChanged("UltimaEntrada");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimaSaida.
		/// </summary>
		[DataMember(Name = "UltimaSaida", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultima Saida", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMA_SAIDA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMA_SAIDA]")]
		public Nullable<System.DateTime> UltimaSaida
		{ 
			// Same shape as UltimaEntrada: a nullable date with date-only display metadata and no
			// default applied by the getter.
			get 
			{
				 return _UltimaSaida; 
			
			} 
			
			set 
			{
				// Equal values, including null replaced by null, skip validation and events.
				if (_UltimaSaida != value)
				{
					ValidateProperty("UltimaSaida", value);
					RaiseDataMemberChanging("UltimaSaida");

					_UltimaSaida = value;
					RaiseDataMemberChanged("UltimaSaida");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimoCusto1.
		/// </summary>
		[DataMember(Name = "UltimoCusto1", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultimo Custo1", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO1")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO1]")]
		public Nullable<System.Decimal> UltimoCusto1
		{ 
			// The metadata declares 14 digits with 2 decimals and N2 display, but the setter
			// stores the decimal unchanged. A value such as 10.005 is kept with three decimals
			// here.
			get 
			{
				 return _UltimoCusto1; 
			
			} 
			
			set 
			{
				// Decimal equality ignores trailing zeros, so 10.5 and 10.50 compare equal and
				// replacing one with the other raises nothing.
				if (_UltimoCusto1 != value)
				{
					ValidateProperty("UltimoCusto1", value);
					RaiseDataMemberChanging("UltimoCusto1");

					_UltimoCusto1 = value;
					RaiseDataMemberChanged("UltimoCusto1");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimoCusto2.
		/// </summary>
		[DataMember(Name = "UltimoCusto2", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultimo Custo2", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO2")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO2]")]
		public Nullable<System.Decimal> UltimoCusto2
		{ 
			// Same precision, display and comparison behaviour as UltimoCusto1. Null is returned
			// as null with no default.
			get 
			{
				 return _UltimoCusto2; 
			
			} 
			
			set 
			{
				if (_UltimoCusto2 != value)
				{
					ValidateProperty("UltimoCusto2", value);
					RaiseDataMemberChanging("UltimoCusto2");

					_UltimoCusto2 = value;
					RaiseDataMemberChanged("UltimoCusto2");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimoCusto3.
		/// </summary>
		[DataMember(Name = "UltimoCusto3", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultimo Custo3", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO3")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO3]")]
		public Nullable<System.Decimal> UltimoCusto3
		{ 
			// Follows the UltimoCusto1 pattern: a nullable decimal stored exactly as assigned.
			get 
			{
				 return _UltimoCusto3; 
			
			} 
			
			set 
			{
				if (_UltimoCusto3 != value)
				{
					ValidateProperty("UltimoCusto3", value);
					RaiseDataMemberChanging("UltimoCusto3");

					_UltimoCusto3 = value;
					RaiseDataMemberChanged("UltimoCusto3");
				}
				
			}
		}

		/// <summary>
		/// Gets or sets a value for attribute UltimoCusto4.
		/// </summary>
		[DataMember(Name = "UltimoCusto4", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Ultimo Custo4", Description = "", Order = -1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[RoundtripOriginal()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "ESTOQUE_PRODUTOS.ULTIMO_CUSTO4")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_PRODUTOS.ULTIMO_CUSTO4]")]
		public Nullable<System.Decimal> UltimoCusto4
		{ 
			// Last of the four cost values, with the same 14:2 metadata and unrounded storage as
			// the other three.
			get 
			{
				 return _UltimoCusto4; 
			
			} 
			
			set 
			{
				// Only a numerically different value, or a switch between null and a number,
				// reaches validation.
				if (_UltimoCusto4 != value)
				{
					ValidateProperty("UltimoCusto4", value);
					RaiseDataMemberChanging("UltimoCusto4");

					_UltimoCusto4 = value;
					RaiseDataMemberChanged("UltimoCusto4");
				}
				
			}
		}

		#endregion

		#region Complex references

		#endregion

		#region Collections

		#endregion

		#region Methods
		
		/// <summary>
		/// The body is empty, so calling it has no effect on the entity.
		/// </summary>
		public void OnAfterAdd()
		{
		}

		/// <summary>
		/// Also empty, so nothing is checked or cleaned up by this method before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		#endregion
		
		#region Beltaro.Tools.IBusinessObjects Members

		/// <summary>
		/// Excluded from XML and data contract serialization, and always null, so any code that
		/// reaches a business context through this entity must handle null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}

		#endregion
		
		#region IVisualStateEntity Members


		/// <summary>
		/// Visual state rules are not serialized and signal changes through RaisePropertyChanged
		/// instead of the data member pair. Setting one therefore runs no ValidateProperty call and
		/// goes through none of the changing and changed steps used for data.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule; }
			set 
			{ 
				// Assigning the rule already held raises no event. Whether two distinct rule
				// objects count as equal depends on how VisualStateRule behaves under !=.
				if(_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CorProdutoStateRule: a plain backing field and a single PropertyChanged
		/// notification on a real change.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CustoMedio1StateRule
		{
			get { return _CustoMedio1StateRule; }
			set 
			{ 
				if(_CustoMedio1StateRule != value)
				{
					_CustoMedio1StateRule = value;
					// The string must match the property name exactly. A misspelt name still
					// compiles, but listeners bound by property name would never refresh.
					RaisePropertyChanged("CustoMedio1StateRule");
				}
			}
		}
		
		/// <summary>
		/// Independent of CustoMedio1StateRule. Each rule has its own backing field, so changing
		/// one never notifies for another.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CustoMedio2StateRule
		{
			get { return _CustoMedio2StateRule; }
			set 
			{ 
				if(_CustoMedio2StateRule != value)
				{
					_CustoMedio2StateRule = value;
					RaisePropertyChanged("CustoMedio2StateRule");
				}
			}
		}
		
		/// <summary>
		/// Follows the same get and set shape. No validation attribute applies, so null is accepted
		/// as a rule.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CustoMedio3StateRule
		{
			get { return _CustoMedio3StateRule; }
			set 
			{ 
				if(_CustoMedio3StateRule != value)
				{
					_CustoMedio3StateRule = value;
					RaisePropertyChanged("CustoMedio3StateRule");
				}
			}
		}
		
		/// <summary>
		/// Setting null after a rule was assigned counts as a change and raises the notification
		/// once.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CustoMedio4StateRule
		{
			get { return _CustoMedio4StateRule; }
			set 
			{ 
				if(_CustoMedio4StateRule != value)
				{
					_CustoMedio4StateRule = value;
					RaisePropertyChanged("CustoMedio4StateRule");
				}
			}
		}
		
		/// <summary>
		/// A rule holder like the others, carrying no data value of its own.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataAjusteStateRule
		{
			get { return _DataAjusteStateRule; }
			set 
			{ 
				if(_DataAjusteStateRule != value)
				{
					_DataAjusteStateRule = value;
					RaisePropertyChanged("DataAjusteStateRule");
				}
			}
		}
		
		/// <summary>
		/// Uses the same compare, assign, notify order, so listeners always read the new rule when
		/// the event fires.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataCustoMedioStateRule
		{
			get { return _DataCustoMedioStateRule; }
			set 
			{ 
				if(_DataCustoMedioStateRule != value)
				{
					_DataCustoMedioStateRule = value;
					RaisePropertyChanged("DataCustoMedioStateRule");
				}
			}
		}
		
		/// <summary>
		/// Neither serializer emits this rule, so it starts from its field default after the entity
		/// is deserialized.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set 
			{ 
				if(_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// When copying this block for a new rule, change the backing field, the property name and
		/// the event string together; a mismatch among them compiles without error.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataUltCustoStateRule
		{
			get { return _DataUltCustoStateRule; }
			set 
			{ 
				if(_DataUltCustoStateRule != value)
				{
					_DataUltCustoStateRule = value;
					RaisePropertyChanged("DataUltCustoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Like the other rules, this one is not part of the change tracking driven by the data
		/// setters.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get { return _EmpresaStateRule; }
			set 
			{ 
				if(_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		
		/// <summary>
		/// A rule holder following the shared pattern, with its own field and notification name.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Es1StateRule
		{
			get { return _Es1StateRule; }
			set 
			{ 
				if(_Es1StateRule != value)
				{
					_Es1StateRule = value;
					RaisePropertyChanged("Es1StateRule");
				}
			}
		}
		
		/// <summary>
		/// A separate property from Es1StateRule, with its own field and event string, even though
		/// the names are similar.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule Es10StateRule
		{
			get { return _Es10StateRule; }
			set 
			{ 
				if(_Es10StateRule != value)
				{
					_Es10StateRule = value;
					RaisePropertyChanged("Es10StateRule");
				}
			}
		}
		
		#endregion
	}

	#endregion
}
