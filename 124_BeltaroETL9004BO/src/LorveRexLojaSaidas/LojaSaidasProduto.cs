/*
 * Defines LojaSaidasProduto, an entity for rows of LOJA_SAIDAS_PRODUTO. Each of its fifty-nine
 * scalar properties wraps a private backing field, and the entity hangs under a parent LojaSaidas
 * through the RomaneioProduto and Filial columns. Every scalar setter skips equal values, then
 * calls ValidateProperty and RaiseDataMemberChanging, assigns the field and calls
 * RaiseDataMemberChanged, in that order. The parent link and the VisualStateRule properties call
 * only RaisePropertyChanged. When IsNullOrEmpty reports the backing field of one of the four [Key]
 * strings, its getter replaces that field with String.Empty. CreateMetaDataMaps pairs every scalar
 * property name with its POS9508 EDM column.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Data.Objects.DataClasses;

using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Beltaro.ETL9004.BO.LorveRexLojaSaidas
{
	/// <summary>
	/// The class-level metadata ties this type to the EDM entity LOJA_SAIDAS_PRODUTO under the
	/// parent LOJA_SAIDAS. Its SubQueryInfo matches a child row to its parent when both
	/// ROMANEIO_PRODUTO and FILIAL are equal. The publication view below names the same four
	/// primary key columns that carry [Key] on the properties, with IsUpdatable set to false. The
	/// InjectClientsideCode text for GetIdentity assigns String.Empty to four key fields when they
	/// are null.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_SAIDAS_PRODUTO as #Alias#  where #Alias#.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_SAIDAS_PRODUTO];EdmParentEntityName[LOJA_SAIDAS];IsIQueryable[true]")]
	[Serializable]

	[DataContract(IsReference = false, Name="LojaSaidasProduto")]
	[BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_SAIDAS_PRODUTO.COR_PRODUTO,LOJA_SAIDAS_PRODUTO.FILIAL,LOJA_SAIDAS_PRODUTO.PRODUTO,LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]	
	public class LojaSaidasProduto : Entity
	{
		#region Variables

		/// <summary>
		/// Backing field for the CorProduto key. As a C# reference field it starts out null, and
		/// the CorProduto getter, not any initializer, replaces it with String.Empty when it is
		/// read while empty.
		/// </summary>
		private string _CorProduto;
		/// <summary>
		/// Nullable date behind DataParaTransferencia. Null means no value and passes through the
		/// getter unchanged.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// _En1 is the only En field typed decimal?, which matches the Precision[10:3] and N3
		/// format on its property. En2 through En48 are all int?.
		/// </summary>
		private System.Nullable<decimal> _En1;
		/// <summary>
		/// The En fields are declared in text order (En1, En10 … En19, En2, En20 …), not numeric
		/// order. Each one pairs with a property and a VisualStateRule of the same number.
		/// </summary>
		private System.Nullable<int> _En10;
		private System.Nullable<int> _En11;
		private System.Nullable<int> _En12;
		private System.Nullable<int> _En13;
		private System.Nullable<int> _En14;
		private System.Nullable<int> _En15;
		private System.Nullable<int> _En16;
		private System.Nullable<int> _En17;
		private System.Nullable<int> _En18;
		private System.Nullable<int> _En19;
		/// <summary>
		/// _En2 sits after _En19 only because of the text ordering. Its property still maps to
		/// column EN2.
		/// </summary>
		private System.Nullable<int> _En2;
		private System.Nullable<int> _En20;
		private System.Nullable<int> _En21;
		private System.Nullable<int> _En22;
		private System.Nullable<int> _En23;
		private System.Nullable<int> _En24;
		private System.Nullable<int> _En25;
		private System.Nullable<int> _En26;
		private System.Nullable<int> _En27;
		private System.Nullable<int> _En28;
		private System.Nullable<int> _En29;
		private System.Nullable<int> _En3;
		private System.Nullable<int> _En30;
		private System.Nullable<int> _En31;
		private System.Nullable<int> _En32;
		private System.Nullable<int> _En33;
		private System.Nullable<int> _En34;
		private System.Nullable<int> _En35;
		private System.Nullable<int> _En36;
		private System.Nullable<int> _En37;
		private System.Nullable<int> _En38;
		private System.Nullable<int> _En39;
		private System.Nullable<int> _En4;
		private System.Nullable<int> _En40;
		private System.Nullable<int> _En41;
		private System.Nullable<int> _En42;
		private System.Nullable<int> _En43;
		private System.Nullable<int> _En44;
		private System.Nullable<int> _En45;
		private System.Nullable<int> _En46;
		private System.Nullable<int> _En47;
		private System.Nullable<int> _En48;
		private System.Nullable<int> _En5;
		private System.Nullable<int> _En6;
		private System.Nullable<int> _En7;
		private System.Nullable<int> _En8;
		private System.Nullable<int> _En9;
		/// <summary>
		/// _Filial backs the Filial key, which is one of the two columns shared with the parent
		/// LojaSaidas link. BeltaroStringLength caps it at 25 characters.
		/// </summary>
		private string _Filial;
		/// <summary>
		/// The four price fields and _Valor are decimal? values whose properties declare
		/// Precision[14:2] and the N2 format, so they are kept and shown with two decimal places.
		/// </summary>
		private System.Nullable<decimal> _Preco1;
		private System.Nullable<decimal> _Preco2;
		private System.Nullable<decimal> _Preco3;
		private System.Nullable<decimal> _Preco4;
		/// <summary>
		/// _Produto backs the Produto key, which BeltaroStringLength and its Precision[12:0]
		/// metadata limit to 12 characters.
		/// </summary>
		private string _Produto;
		/// <summary>
		/// _QtdeSaida is a decimal? with Precision[10:3], so quantities with up to three decimals,
		/// such as 2.125, are kept exactly.
		/// </summary>
		private System.Nullable<decimal> _QtdeSaida;
		/// <summary>
		/// _RomaneioProduto backs the RomaneioProduto key, which is limited to 15 characters. It is
		/// the other column shared with the parent link and the SubQueryInfo match.
		/// </summary>
		private string _RomaneioProduto;
		/// <summary>
		/// _Valor is the last scalar field. Its property has Display Order 60, the highest value in
		/// the class, so it sorts after RomaneioProduto at 58.
		/// </summary>
		private System.Nullable<decimal> _Valor;
		/// <summary>
		/// _LojaSaidas holds the parent object reference. Setting it writes no key field, so the
		/// reference and the RomaneioProduto and Filial values can disagree unless both are set.
		/// </summary>
		private LojaSaidas _LojaSaidas;
		/// <summary>
		/// Each VisualStateRule field from here down backs the StateRule property of the same name.
		/// All of them start null, and their properties carry XmlIgnore and IgnoreDataMember, so
		/// none of them is serialized.
		/// </summary>
		private VisualStateRule _CorProdutoStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _En1StateRule;
		private VisualStateRule _En10StateRule;
		private VisualStateRule _En11StateRule;
		private VisualStateRule _En12StateRule;
		private VisualStateRule _En13StateRule;
		private VisualStateRule _En14StateRule;
		private VisualStateRule _En15StateRule;
		private VisualStateRule _En16StateRule;
		private VisualStateRule _En17StateRule;
		private VisualStateRule _En18StateRule;
		private VisualStateRule _En19StateRule;
		private VisualStateRule _En2StateRule;
		private VisualStateRule _En20StateRule;
		private VisualStateRule _En21StateRule;
		private VisualStateRule _En22StateRule;
		private VisualStateRule _En23StateRule;
		private VisualStateRule _En24StateRule;
		private VisualStateRule _En25StateRule;
		private VisualStateRule _En26StateRule;
		private VisualStateRule _En27StateRule;
		private VisualStateRule _En28StateRule;
		private VisualStateRule _En29StateRule;
		private VisualStateRule _En3StateRule;
		private VisualStateRule _En30StateRule;
		private VisualStateRule _En31StateRule;
		private VisualStateRule _En32StateRule;
		private VisualStateRule _En33StateRule;
		private VisualStateRule _En34StateRule;
		private VisualStateRule _En35StateRule;
		private VisualStateRule _En36StateRule;
		private VisualStateRule _En37StateRule;
		private VisualStateRule _En38StateRule;
		private VisualStateRule _En39StateRule;
		private VisualStateRule _En4StateRule;
		private VisualStateRule _En40StateRule;
		private VisualStateRule _En41StateRule;
		private VisualStateRule _En42StateRule;
		private VisualStateRule _En43StateRule;
		private VisualStateRule _En44StateRule;
		private VisualStateRule _En45StateRule;
		private VisualStateRule _En46StateRule;
		private VisualStateRule _En47StateRule;
		private VisualStateRule _En48StateRule;
		private VisualStateRule _En5StateRule;
		private VisualStateRule _En6StateRule;
		private VisualStateRule _En7StateRule;
		private VisualStateRule _En8StateRule;
		private VisualStateRule _En9StateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _Preco1StateRule;
		private VisualStateRule _Preco2StateRule;
		private VisualStateRule _Preco3StateRule;
		private VisualStateRule _Preco4StateRule;
		private VisualStateRule _ProdutoStateRule;
		private VisualStateRule _QtdeSaidaStateRule;
		private VisualStateRule _RomaneioProdutoStateRule;
		/// <summary>
		/// _ValorStateRule is the last of fifty-nine rule fields, one for each scalar property.
		/// </summary>
		private VisualStateRule _ValorStateRule;

		#endregion

		#region Entity Properties

		///<summary>
		///There are no comments for CorProduto in the schema.
		///</summary>
		[BeltaroStringLength(10)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.COR_PRODUTO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.COR_PRODUTO]")]
		[DataMember(IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Cor Produto", Description="", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		public string CorProduto
		{
			// Reading the key normalizes the field in place. The getter overwrites _CorProduto
			// itself and does so without ValidateProperty and without any change notification.
			get
			{
				// Example: a fresh entity has _CorProduto null. If IsNullOrEmpty reports true, the
				// field becomes String.Empty, so later reads and the setter's comparison both see
				// an empty string rather than null.
				if(_CorProduto.IsNullOrEmpty()) _CorProduto =  String.Empty;
				// The value returned is the field itself, after any replacement, so the getter and
				// the field agree once this line runs.
				return _CorProduto;
			}
			// The setter does not normalize. Assigning null stores null if ValidateProperty lets
			// it through, and only the next read turns it back into String.Empty.
			set
			{
				// The comparison uses the raw field, not the getter. Trace: with the field null,
				// assigning "" gives null != "" as true, so validation and both notifications run.
				// Had the getter run first, the field would already be "" and the same assignment
				// would do nothing.
				if (_CorProduto != value)
				{
				    // Validation runs before any notification or write. If ValidateProperty
				    // throws, _CorProduto keeps its old value and neither the changing call nor
				    // the changed call is made.
				    ValidateProperty("CorProduto", value);
					// RaiseDataMemberChanging is called while the field still holds the old key,
					// so anything it triggers still reads the previous CorProduto.
					RaiseDataMemberChanging("CorProduto");
					// The write sits between the two notifications. Moving it before
					// RaiseDataMemberChanging would let that call see the new value instead of the
					// old one.
					_CorProduto = value;
					// RaiseDataMemberChanged follows the write, so anything it triggers reads the
					// new key value.
					RaiseDataMemberChanged("CorProduto");
				}
			}
		} 

		///<summary>
		///There are no comments for DataParaTransferencia in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
			// No normalization happens here, unlike the string keys. A null date is returned as
			// null, so readers must allow for HasValue being false.
			get
			{
				// DataFormatString[d] in the metadata asks for a short date when displayed. The
				// stored value keeps its full DateTime, including any time part.
				return _DataParaTransferencia;
			}
			set
			{
				// The lifted != on DateTime? works case by case. Null against null counts as equal
				// and skips the block, null against a date counts as different and runs it, and
				// two dates compare by value down to the tick.
				if (_DataParaTransferencia != value)
				{
				    // Same validate, notify, write order as the key setter. The value handed to
				    // ValidateProperty may be null, because the column is nullable (IsNull[true]).
				    ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					// Assigning null clears the date. A later read returns null, not a default
					// date.
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		} 

		///<summary>
		///There are no comments for En1 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN1")]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN1]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En1", Description="", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> En1
		{
			// En1 returns its decimal? as stored. Under Precision[10:3] and format N3, a value of
			// 1.5 is displayed as 1.500.
			get
			{
				return _En1;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Setting 1.50 over a stored 1.5 compares
				// equal, so nothing is validated or raised.
				if (_En1 != value)
				{
				    // ValidateProperty receives the proposed decimal? before the field changes. If
				    // it throws, _En1 stays as it was.
				    ValidateProperty("En1", value);
					RaiseDataMemberChanging("En1");
					// _En1 is written only here, so the two calls around this line are the only
					// places that see it change.
					_En1 = value;
					RaiseDataMemberChanged("En1");
				}
			}
		} 

		///<summary>
		///There are no comments for En10 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN10")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN10]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En10", Description="", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En10
		{
			// En10 and the other int? En properties declare Precision[12:0] and no format string.
			// Null passes through this getter unchanged, and no default is substituted.
			get
			{
				return _En10;
			}
			set
			{
				// int? comparison: setting 7 over 7 does nothing, while setting null over 7 runs
				// the full sequence because null != 7 is true.
				if (_En10 != value)
				{
				    // Validation for En10 happens before the changing call, so a rejected value
				    // produces no notification at all.
				    ValidateProperty("En10", value);
					RaiseDataMemberChanging("En10");
					_En10 = value;
					RaiseDataMemberChanged("En10");
				}
			}
		} 

		///<summary>
		///There are no comments for En11 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN11")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN11]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En11", Description="", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En11
		{
			// En11, Display Order 5, maps to column EN11. A never-set value reads as null.
			get
			{
				return _En11;
			}
			set
			{
				if (_En11 != value)
				{
				    ValidateProperty("En11", value);
					RaiseDataMemberChanging("En11");
					_En11 = value;
					RaiseDataMemberChanged("En11");
				}
			}
		} 

		///<summary>
		///There are no comments for En12 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN12")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN12]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En12", Description="", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En12
		{
			get
			{
				return _En12;
			}
			set
			{
				// The text "En12" passed to the three calls below must match this property's name.
				// When copying this block, update all three together, or a different member would
				// be validated and reported.
				if (_En12 != value)
				{
				    ValidateProperty("En12", value);
					RaiseDataMemberChanging("En12");
					_En12 = value;
					RaiseDataMemberChanged("En12");
				}
			}
		} 

		///<summary>
		///There are no comments for En13 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN13")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN13]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En13", Description="", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En13
		{
			// En13 follows the same shape as En10: int?, Precision[12:0], a nullable column and no
			// format string, so values show as plain integers.
			get
			{
				return _En13;
			}
			set
			{
				if (_En13 != value)
				{
				    ValidateProperty("En13", value);
					RaiseDataMemberChanging("En13");
					_En13 = value;
					RaiseDataMemberChanged("En13");
				}
			}
		} 

		///<summary>
		///There are no comments for En14 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN14")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN14]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En14", Description="", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En14
		{
			get
			{
				return _En14;
			}
			set
			{
				// Equal-value assignments are ignored. Writing 3 over 3 skips validation and both
				// notification calls.
				if (_En14 != value)
				{
				    ValidateProperty("En14", value);
					RaiseDataMemberChanging("En14");
					_En14 = value;
					RaiseDataMemberChanged("En14");
				}
			}
		} 

		///<summary>
		///There are no comments for En15 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN15")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN15]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En15", Description="", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En15
		{
			get
			{
				return _En15;
			}
			set
			{
				if (_En15 != value)
				{
				    // If ValidateProperty throws for a proposed En15 value, _En15 is left
				    // untouched, because the write comes two lines later.
				    ValidateProperty("En15", value);
					RaiseDataMemberChanging("En15");
					_En15 = value;
					RaiseDataMemberChanged("En15");
				}
			}
		} 

		///<summary>
		///There are no comments for En16 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN16")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN16]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En16", Description="", Order=10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En16
		{
			// En16 has Display Order 10. That Order follows the property's place in the
			// text-sorted sequence, not the number in its name.
			get
			{
				return _En16;
			}
			set
			{
				if (_En16 != value)
				{
				    ValidateProperty("En16", value);
					RaiseDataMemberChanging("En16");
					_En16 = value;
					RaiseDataMemberChanged("En16");
				}
			}
		} 

		///<summary>
		///There are no comments for En17 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN17")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN17]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En17", Description="", Order=11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En17
		{
			get
			{
				return _En17;
			}
			set
			{
				if (_En17 != value)
				{
				    ValidateProperty("En17", value);
					// The changing call comes before the write, so while it runs En17 still
					// reports the previous value.
					RaiseDataMemberChanging("En17");
					_En17 = value;
					RaiseDataMemberChanged("En17");
				}
			}
		} 

		///<summary>
		///There are no comments for En18 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN18")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN18]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En18", Description="", Order=12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En18
		{
			get
			{
				return _En18;
			}
			set
			{
				if (_En18 != value)
				{
				    ValidateProperty("En18", value);
					RaiseDataMemberChanging("En18");
					_En18 = value;
					// The changed call comes after the write, so while it runs En18 already
					// reports the new value.
					RaiseDataMemberChanged("En18");
				}
			}
		} 

		///<summary>
		///There are no comments for En19 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN19")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN19]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En19", Description="", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En19
		{
			// En19 has Display Order 13 and is the last of the En1x group, followed by En2 at
			// Order 14 in the text ordering.
			get
			{
				return _En19;
			}
			set
			{
				if (_En19 != value)
				{
				    ValidateProperty("En19", value);
					RaiseDataMemberChanging("En19");
					_En19 = value;
					RaiseDataMemberChanged("En19");
				}
			}
		} 

		///<summary>
		///There are no comments for En2 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN2")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN2]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En2", Description="", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En2
		{
			// En2 is an int? like En3 through En48, while En1 is decimal?. Code that treats the En
			// values alike must allow for that type difference.
			get
			{
				return _En2;
			}
			set
			{
				if (_En2 != value)
				{
				    ValidateProperty("En2", value);
					RaiseDataMemberChanging("En2");
					_En2 = value;
					RaiseDataMemberChanged("En2");
				}
			}
		} 

		///<summary>
		///There are no comments for En20 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN20")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN20]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En20", Description="", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En20
		{
			get
			{
				return _En20;
			}
			set
			{
				// Null handling: setting null over a stored 20 makes null != 20 true, so the full
				// validate, notify, write sequence runs with a null value.
				if (_En20 != value)
				{
				    ValidateProperty("En20", value);
					RaiseDataMemberChanging("En20");
					_En20 = value;
					RaiseDataMemberChanged("En20");
				}
			}
		} 

		///<summary>
		///There are no comments for En21 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN21")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN21]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En21", Description="", Order=16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En21
		{
			// En21 (column EN21, Order 16) returns the stored int? with no substitution. A
			// never-set value reads as null.
			get
			{
				return _En21;
			}
			set
			{
				if (_En21 != value)
				{
				    ValidateProperty("En21", value);
					RaiseDataMemberChanging("En21");
					_En21 = value;
					RaiseDataMemberChanged("En21");
				}
			}
		} 

		///<summary>
		///There are no comments for En22 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN22")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN22]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En22", Description="", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En22
		{
			get
			{
				return _En22;
			}
			set
			{
				if (_En22 != value)
				{
				    // ValidateProperty gets the name "En22" and the proposed value. At that point
				    // _En22 still holds the old value.
				    ValidateProperty("En22", value);
					RaiseDataMemberChanging("En22");
					_En22 = value;
					RaiseDataMemberChanged("En22");
				}
			}
		} 

		///<summary>
		///There are no comments for En23 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN23")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN23]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En23", Description="", Order=18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En23
		{
			get
			{
				return _En23;
			}
			set
			{
				// Repeated writes of the same int? stop at this check, so the notification calls
				// are made only for real changes.
				if (_En23 != value)
				{
				    ValidateProperty("En23", value);
					RaiseDataMemberChanging("En23");
					_En23 = value;
					RaiseDataMemberChanged("En23");
				}
			}
		} 

		///<summary>
		///There are no comments for En24 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN24")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN24]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En24", Description="", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En24
		{
			// En24 has Display Order 19. Its map entry in CreateMetaDataMaps sends it to column
			// EN24 with IsKey false.
			get
			{
				return _En24;
			}
			set
			{
				if (_En24 != value)
				{
				    ValidateProperty("En24", value);
					RaiseDataMemberChanging("En24");
					_En24 = value;
					RaiseDataMemberChanged("En24");
				}
			}
		} 

		///<summary>
		///There are no comments for En25 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN25")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN25]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En25", Description="", Order=20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En25
		{
			get
			{
				return _En25;
			}
			set
			{
				if (_En25 != value)
				{
				    // Like every En setter, this passes a nullable value to ValidateProperty, so
				    // null reaches validation instead of being turned away here.
				    ValidateProperty("En25", value);
					RaiseDataMemberChanging("En25");
					_En25 = value;
					RaiseDataMemberChanged("En25");
				}
			}
		} 

		///<summary>
		///There are no comments for En26 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN26")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN26]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En26", Description="", Order=21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En26
		{
			get
			{
				return _En26;
			}
			set
			{
				if (_En26 != value)
				{
				    ValidateProperty("En26", value);
					RaiseDataMemberChanging("En26");
					// _En26 changes only on this line, between the changing and changed calls.
					_En26 = value;
					RaiseDataMemberChanged("En26");
				}
			}
		} 

		///<summary>
		///There are no comments for En27 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN27")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN27]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En27", Description="", Order=22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En27
		{
			// En27 carries IsNull[true] in its metadata, which matches the int? type that lets
			// this getter return null.
			get
			{
				return _En27;
			}
			set
			{
				if (_En27 != value)
				{
				    ValidateProperty("En27", value);
					RaiseDataMemberChanging("En27");
					_En27 = value;
					RaiseDataMemberChanged("En27");
				}
			}
		} 

		///<summary>
		///There are no comments for En28 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN28")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN28]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En28", Description="", Order=23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En28
		{
			get
			{
				return _En28;
			}
			set
			{
				if (_En28 != value)
				{
				    ValidateProperty("En28", value);
					// The name given to the change calls is "En28", the same text used as the
					// Source of its metadata map. The two must stay in step if the property is
					// renamed.
					RaiseDataMemberChanging("En28");
					_En28 = value;
					RaiseDataMemberChanged("En28");
				}
			}
		} 

		///<summary>
		///There are no comments for En29 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN29")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN29]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En29", Description="", Order=24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En29
		{
			// Order 24 for En29 places it just before En3 at Order 25 under the text sort.
			get
			{
				return _En29;
			}
			set
			{
				if (_En29 != value)
				{
				    ValidateProperty("En29", value);
					RaiseDataMemberChanging("En29");
					_En29 = value;
					RaiseDataMemberChanged("En29");
				}
			}
		} 

		///<summary>
		///There are no comments for En3 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN3")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN3]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En3", Description="", Order=25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En3
		{
			// En3 maps to column EN3. Its Display Order 25 comes after all of En20 through En29.
			get
			{
				return _En3;
			}
			set
			{
				if (_En3 != value)
				{
				    ValidateProperty("En3", value);
					RaiseDataMemberChanging("En3");
					_En3 = value;
					RaiseDataMemberChanged("En3");
				}
			}
		} 

		///<summary>
		///There are no comments for En30 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN30")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN30]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En30", Description="", Order=26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En30
		{
			get
			{
				return _En30;
			}
			set
			{
				// A change from 5 to null, or from null to 5, passes this check. Only null to
				// null, or two equal integers, are skipped.
				if (_En30 != value)
				{
				    ValidateProperty("En30", value);
					RaiseDataMemberChanging("En30");
					_En30 = value;
					RaiseDataMemberChanged("En30");
				}
			}
		} 

		///<summary>
		///There are no comments for En31 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN31")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN31]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En31", Description="", Order=27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En31
		{
			// En31 is Display Order 27 and column EN31, and the getter returns exactly what the
			// setter last stored.
			get
			{
				return _En31;
			}
			set
			{
				if (_En31 != value)
				{
				    ValidateProperty("En31", value);
					RaiseDataMemberChanging("En31");
					_En31 = value;
					RaiseDataMemberChanged("En31");
				}
			}
		} 

		///<summary>
		///There are no comments for En32 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN32")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN32]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En32", Description="", Order=28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En32
		{
			get
			{
				return _En32;
			}
			set
			{
				if (_En32 != value)
				{
				    // Validation precedes the write for En32 too, so the field never holds a value
				    // that ValidateProperty has rejected by throwing.
				    ValidateProperty("En32", value);
					RaiseDataMemberChanging("En32");
					_En32 = value;
					RaiseDataMemberChanged("En32");
				}
			}
		} 

		///<summary>
		///There are no comments for En33 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN33")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN33]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En33", Description="", Order=29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En33
		{
			get
			{
				return _En33;
			}
			set
			{
				// For En33 the same lifted comparison applies: equal ints, or null against null,
				// leave the block unentered.
				if (_En33 != value)
				{
				    ValidateProperty("En33", value);
					RaiseDataMemberChanging("En33");
					_En33 = value;
					RaiseDataMemberChanged("En33");
				}
			}
		} 

		///<summary>
		///There are no comments for En34 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN34")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN34]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En34", Description="", Order=30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En34
		{
			// En34 has Order 30 and column EN34. There is no range check in the getter or setter;
			// any limit must come from ValidateProperty.
			get
			{
				return _En34;
			}
			set
			{
				if (_En34 != value)
				{
				    ValidateProperty("En34", value);
					RaiseDataMemberChanging("En34");
					_En34 = value;
					RaiseDataMemberChanged("En34");
				}
			}
		} 

		///<summary>
		///There are no comments for En35 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN35")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN35]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En35", Description="", Order=31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En35
		{
			get
			{
				return _En35;
			}
			set
			{
				if (_En35 != value)
				{
				    // En35 is handed to ValidateProperty by name. The attribute metadata on the
				    // property (Precision[12:0], IsNull[true]) is what that call has available to
				    // check against.
				    ValidateProperty("En35", value);
					RaiseDataMemberChanging("En35");
					_En35 = value;
					RaiseDataMemberChanged("En35");
				}
			}
		} 

		///<summary>
		///There are no comments for En36 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN36")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN36]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En36", Description="", Order=32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En36
		{
			// En36 is Display Order 32 and maps to EN36. It has no formatting, so it appears as an
			// unformatted whole number.
			get
			{
				return _En36;
			}
			set
			{
				if (_En36 != value)
				{
				    ValidateProperty("En36", value);
					RaiseDataMemberChanging("En36");
					_En36 = value;
					RaiseDataMemberChanged("En36");
				}
			}
		} 

		///<summary>
		///There are no comments for En37 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN37")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN37]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En37", Description="", Order=33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En37
		{
			get
			{
				return _En37;
			}
			set
			{
				// Setting En37 to its current value returns here without calling ValidateProperty,
				// so a value stored earlier is not re-validated by a repeat write.
				if (_En37 != value)
				{
				    ValidateProperty("En37", value);
					RaiseDataMemberChanging("En37");
					_En37 = value;
					RaiseDataMemberChanged("En37");
				}
			}
		} 

		///<summary>
		///There are no comments for En38 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN38")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN38]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En38", Description="", Order=34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En38
		{
			// En38 is Order 34 and column EN38, and the getter adds no default for null.
			get
			{
				return _En38;
			}
			set
			{
				if (_En38 != value)
				{
				    ValidateProperty("En38", value);
					RaiseDataMemberChanging("En38");
					_En38 = value;
					RaiseDataMemberChanged("En38");
				}
			}
		} 

		///<summary>
		///There are no comments for En39 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN39")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN39]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En39", Description="", Order=35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En39
		{
			get
			{
				return _En39;
			}
			set
			{
				if (_En39 != value)
				{
				    ValidateProperty("En39", value);
					// RaiseDataMemberChanging for En39 runs only after validation has returned, so
					// the changing call is never made for a value that fails by throwing.
					RaiseDataMemberChanging("En39");
					_En39 = value;
					RaiseDataMemberChanged("En39");
				}
			}
		} 

		///<summary>
		///There are no comments for En4 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN4")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN4]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En4", Description="", Order=36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En4
		{
			// En4 has Display Order 36, after En39 at 35, because the orders follow the text sort,
			// which places En4 after En39.
			get
			{
				return _En4;
			}
			set
			{
				if (_En4 != value)
				{
				    ValidateProperty("En4", value);
					RaiseDataMemberChanging("En4");
					_En4 = value;
					RaiseDataMemberChanged("En4");
				}
			}
		} 

		///<summary>
		///There are no comments for En40 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN40")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN40]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En40", Description="", Order=37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En40
		{
			get
			{
				return _En40;
			}
			set
			{
				// int? comparison for En40: 0 and null are different, so replacing null with 0
				// runs the full setter sequence.
				if (_En40 != value)
				{
				    ValidateProperty("En40", value);
					RaiseDataMemberChanging("En40");
					_En40 = value;
					RaiseDataMemberChanged("En40");
				}
			}
		} 

		///<summary>
		///There are no comments for En41 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN41")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN41]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En41", Description="", Order=38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En41
		{
			// En41 is Order 38 and column EN41, and is stored and returned as an int? without
			// conversion.
			get
			{
				return _En41;
			}
			set
			{
				if (_En41 != value)
				{
				    ValidateProperty("En41", value);
					RaiseDataMemberChanging("En41");
					_En41 = value;
					RaiseDataMemberChanged("En41");
				}
			}
		} 

		///<summary>
		///There are no comments for En42 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN42")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN42]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En42", Description="", Order=39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En42
		{
			get
			{
				return _En42;
			}
			set
			{
				if (_En42 != value)
				{
				    ValidateProperty("En42", value);
					RaiseDataMemberChanging("En42");
					// The field write for En42 is the only statement between the two notification
					// calls. The changing call saw the old value, and the changed call will see
					// this one.
					_En42 = value;
					RaiseDataMemberChanged("En42");
				}
			}
		} 

		///<summary>
		///There are no comments for En43 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN43")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN43]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En43", Description="", Order=40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En43
		{
			// En43 has Order 40 and maps to EN43. Its getter, like every En getter, has no side
			// effect.
			get
			{
				return _En43;
			}
			set
			{
				if (_En43 != value)
				{
				    ValidateProperty("En43", value);
					RaiseDataMemberChanging("En43");
					_En43 = value;
					RaiseDataMemberChanged("En43");
				}
			}
		} 

		///<summary>
		///There are no comments for En44 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN44")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN44]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En44", Description="", Order=41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En44
		{
			get
			{
				return _En44;
			}
			set
			{
				// For En44, the check compares the stored field with the incoming value directly,
				// with no normalization on either side.
				if (_En44 != value)
				{
				    ValidateProperty("En44", value);
					RaiseDataMemberChanging("En44");
					_En44 = value;
					RaiseDataMemberChanged("En44");
				}
			}
		} 

		///<summary>
		///There are no comments for En45 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN45")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN45]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En45", Description="", Order=42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En45
		{
			get
			{
				return _En45;
			}
			set
			{
				if (_En45 != value)
				{
				    // ValidateProperty is passed "En45" together with the value. If this property
				    // is renamed, that string has to change with it.
				    ValidateProperty("En45", value);
					RaiseDataMemberChanging("En45");
					_En45 = value;
					RaiseDataMemberChanged("En45");
				}
			}
		} 

		///<summary>
		///There are no comments for En46 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN46")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN46]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En46", Description="", Order=43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En46
		{
			// En46 is Display Order 43 and column EN46.
			get
			{
				return _En46;
			}
			set
			{
				if (_En46 != value)
				{
				    ValidateProperty("En46", value);
					RaiseDataMemberChanging("En46");
					_En46 = value;
					RaiseDataMemberChanged("En46");
				}
			}
		} 

		///<summary>
		///There are no comments for En47 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN47")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN47]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En47", Description="", Order=44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En47
		{
			get
			{
				return _En47;
			}
			set
			{
				if (_En47 != value)
				{
				    ValidateProperty("En47", value);
					RaiseDataMemberChanging("En47");
					_En47 = value;
					// For En47 the changed call is the last step. Once it returns, the field and
					// every listener agree on the new value.
					RaiseDataMemberChanged("En47");
				}
			}
		} 

		///<summary>
		///There are no comments for En48 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN48")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN48]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En48", Description="", Order=45, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En48
		{
			// En48, Order 45, is the highest-numbered En property. Its map entry is the last of
			// the En maps in CreateMetaDataMaps.
			get
			{
				return _En48;
			}
			set
			{
				if (_En48 != value)
				{
				    ValidateProperty("En48", value);
					RaiseDataMemberChanging("En48");
					_En48 = value;
					RaiseDataMemberChanged("En48");
				}
			}
		} 

		///<summary>
		///There are no comments for En5 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN5")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN5]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En5", Description="", Order=46, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En5
		{
			// En5 has Display Order 46, after all of En40 through En48, because of the text
			// ordering.
			get
			{
				return _En5;
			}
			set
			{
				if (_En5 != value)
				{
				    ValidateProperty("En5", value);
					RaiseDataMemberChanging("En5");
					_En5 = value;
					RaiseDataMemberChanged("En5");
				}
			}
		} 

		///<summary>
		///There are no comments for En6 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN6")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN6]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En6", Description="", Order=47, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En6
		{
			get
			{
				return _En6;
			}
			set
			{
				// Repeating the current En6 value, including null over null, is skipped at this
				// check.
				if (_En6 != value)
				{
				    ValidateProperty("En6", value);
					RaiseDataMemberChanging("En6");
					_En6 = value;
					RaiseDataMemberChanged("En6");
				}
			}
		} 

		///<summary>
		///There are no comments for En7 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN7")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN7]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En7", Description="", Order=48, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En7
		{
			// En7 is Order 48 and column EN7.
			get
			{
				return _En7;
			}
			set
			{
				if (_En7 != value)
				{
				    ValidateProperty("En7", value);
					RaiseDataMemberChanging("En7");
					_En7 = value;
					RaiseDataMemberChanged("En7");
				}
			}
		} 

		///<summary>
		///There are no comments for En8 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN8")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN8]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En8", Description="", Order=49, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En8
		{
			get
			{
				return _En8;
			}
			set
			{
				if (_En8 != value)
				{
				    // Validation of En8 happens with the field unchanged, so a throwing validator
				    // leaves the entity exactly as before.
				    ValidateProperty("En8", value);
					RaiseDataMemberChanging("En8");
					_En8 = value;
					RaiseDataMemberChanged("En8");
				}
			}
		} 

		///<summary>
		///There are no comments for En9 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.EN9")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.EN9]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="En9", Description="", Order=50, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<int> En9
		{
			// En9 has Display Order 50, the last of the En properties, because "En9" sorts after
			// every other En name.
			get
			{
				return _En9;
			}
			set
			{
				if (_En9 != value)
				{
				    ValidateProperty("En9", value);
					RaiseDataMemberChanging("En9");
					_En9 = value;
					RaiseDataMemberChanged("En9");
				}
			}
		} 

		///<summary>
		///There are no comments for Filial in the schema.
		///</summary>
		[BeltaroStringLength(25)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.FILIAL")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.FILIAL]")]
		[DataMember(IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Filial", Description="", Order=51, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		public string Filial
		{
			// Filial is read with the same in-place normalization as CorProduto. The field may be
			// overwritten with String.Empty on read, with no validation or notification.
			get
			{
				// Example: _Filial is null. If IsNullOrEmpty reports true, the field becomes
				// String.Empty, and a later assignment of "" then compares equal and does nothing.
				if(_Filial.IsNullOrEmpty()) _Filial =  String.Empty;
				return _Filial;
			}
			set
			{
				// The raw field is compared, so before the first read an assignment of "" still
				// counts as a change from null.
				if (_Filial != value)
				{
				    // Filial is a key and part of the parent link. Validation runs before the
				    // changing call, so a rejected branch value never reaches the field or the
				    // notifications.
				    ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					// Changing Filial writes only this field. The LojaSaidas reference is not
					// updated here, so it can point to a parent with a different Filial.
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		} 

		///<summary>
		///There are no comments for Preco1 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.PRECO1")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO1]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Preco1", Description="", Order=52, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Preco1
		{
			// Preco1 returns its decimal? as stored. With Precision[14:2] and format N2, 12.5 is
			// displayed as 12.50.
			get
			{
				return _Preco1;
			}
			set
			{
				// Decimal equality is by value, so 12.5 and 12.50 count as the same and that
				// assignment is skipped.
				if (_Preco1 != value)
				{
				    ValidateProperty("Preco1", value);
					RaiseDataMemberChanging("Preco1");
					_Preco1 = value;
					RaiseDataMemberChanged("Preco1");
				}
			}
		} 

		///<summary>
		///There are no comments for Preco2 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.PRECO2")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO2]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Preco2", Description="", Order=53, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Preco2
		{
			// Preco2 has the same type and metadata as Preco1: decimal?, Precision[14:2], N2,
			// Display Order 53.
			get
			{
				return _Preco2;
			}
			set
			{
				if (_Preco2 != value)
				{
				    ValidateProperty("Preco2", value);
					RaiseDataMemberChanging("Preco2");
					_Preco2 = value;
					RaiseDataMemberChanged("Preco2");
				}
			}
		} 

		///<summary>
		///There are no comments for Preco3 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.PRECO3")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO3]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Preco3", Description="", Order=54, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Preco3
		{
			get
			{
				return _Preco3;
			}
			set
			{
				// A null Preco3 compared with any amount counts as different, so clearing or first
				// setting the price always runs the full sequence.
				if (_Preco3 != value)
				{
				    ValidateProperty("Preco3", value);
					RaiseDataMemberChanging("Preco3");
					_Preco3 = value;
					RaiseDataMemberChanged("Preco3");
				}
			}
		} 

		///<summary>
		///There are no comments for Preco4 in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.PRECO4")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRECO4]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Preco4", Description="", Order=55, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Preco4
		{
			// Preco4 is Display Order 55, the last of the four prices, and maps to column PRECO4.
			get
			{
				return _Preco4;
			}
			set
			{
				if (_Preco4 != value)
				{
				    ValidateProperty("Preco4", value);
					RaiseDataMemberChanging("Preco4");
					_Preco4 = value;
					RaiseDataMemberChanged("Preco4");
				}
			}
		} 

		///<summary>
		///There are no comments for Produto in the schema.
		///</summary>
		[BeltaroStringLength(12)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.PRODUTO")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.PRODUTO]")]
		[DataMember(IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Produto", Description="", Order=56, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		public string Produto
		{
			// Produto normalizes on read like the other string keys, replacing an empty field with
			// String.Empty through a direct write.
			get
			{
				// Example: after _Produto = null is stored through the setter, the next read of
				// Produto writes String.Empty back into the field and returns it.
				if(_Produto.IsNullOrEmpty()) _Produto =  String.Empty;
				return _Produto;
			}
			set
			{
				// The comparison is ordinal string equality on the raw field, so "abc" and "ABC"
				// count as different values and both trigger the full sequence.
				if (_Produto != value)
				{
				    // ValidateProperty receives the proposed Produto before anything else runs.
				    // The 12-character limit from BeltaroStringLength is metadata on this
				    // property.
				    ValidateProperty("Produto", value);
					RaiseDataMemberChanging("Produto");
					_Produto = value;
					RaiseDataMemberChanged("Produto");
				}
			}
		} 

		///<summary>
		///There are no comments for QtdeSaida in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.QTDE_SAIDA")]
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.QTDE_SAIDA]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Qtde Saida", Description="", Order=57, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> QtdeSaida
		{
			// QtdeSaida returns the stored decimal?. Under Precision[10:3] and N3, 4 is displayed
			// as 4.000.
			get
			{
				return _QtdeSaida;
			}
			set
			{
				// As with En1, equal decimals with different scale, such as 4 and 4.000, compare
				// equal and are skipped.
				if (_QtdeSaida != value)
				{
				    ValidateProperty("QtdeSaida", value);
					RaiseDataMemberChanging("QtdeSaida");
					_QtdeSaida = value;
					RaiseDataMemberChanged("QtdeSaida");
				}
			}
		} 

		///<summary>
		///There are no comments for RomaneioProduto in the schema.
		///</summary>
		[BeltaroStringLength(15)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO")]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO]")]
		[DataMember(IsRequired = true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Romaneio Produto", Description="", Order=58, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[RoundtripOriginal()]
		public string RomaneioProduto
		{
			// RomaneioProduto is the fourth string key and reads with the same normalization. The
			// getter can write String.Empty into the field.
			get
			{
				// If IsNullOrEmpty reports the field, it is replaced with String.Empty. From then
				// on, assigning "" is a no-op, while assigning null counts as a change.
				if(_RomaneioProduto.IsNullOrEmpty()) _RomaneioProduto =  String.Empty;
				return _RomaneioProduto;
			}
			set
			{
				// Like Filial, this key is shared with the parent link, but the comparison and the
				// write touch only this entity's own field.
				if (_RomaneioProduto != value)
				{
				    ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					// Only _RomaneioProduto changes here. The LojaSaidas reference set through its
					// own property is left as it is.
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		} 

		///<summary>
		///There are no comments for Valor in the schema.
		///</summary>
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_SAIDAS_PRODUTO.VALOR")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_SAIDAS_PRODUTO.VALOR]")]
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Valor", Description="", Order=60, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		public System.Nullable<decimal> Valor
		{
			// Valor returns its decimal? as stored, with two-decimal metadata matching the price
			// fields.
			get
			{
				return _Valor;
			}
			set
			{
				// Equal amounts compare equal regardless of scale, so setting 10.00 over 10 makes
				// no call.
				if (_Valor != value)
				{
				    ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		} 

		#endregion

		#region AssociationsEnd

		///<summary>
		///The parent LojaSaidas related to LojaSaidasProduto through the "LojaSaidas_LojaSaidasProduto" association.
		///</summary>
		[DataMember()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[Include()]
		[XmlAttribute()]
		[SoapIgnore()]
		[Association("FK_LojaSaidas_LojaSaidasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=true)]
		public LojaSaidas LojaSaidas
		{
			// The getter only returns the field. It does not look up the parent from
			// RomaneioProduto and Filial.
			get
			{
				return _LojaSaidas;
			}
			set
			{
				// Assigning the same LojaSaidas object again is skipped, since the same reference
				// always compares equal.
				if (_LojaSaidas != value)
				{
					// Assigning the parent writes no key field and calls neither ValidateProperty
					// nor the DataMember change calls used by the scalar setters.
					_LojaSaidas = value;
					// Only RaisePropertyChanged is called, which is the same call the StateRule
					// setters use.
					RaisePropertyChanged("LojaSaidas");
				}
			}
		}

		#endregion AssociationsEnd


	    #region Methods
		/// <summary>
		/// Creates the Map from RIA to EDM data.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // Starts from the base class's list, so any entries it builds are kept. This override
		    // only adds to that list.
		    var list = base.CreateMetaDataMaps();
		    // Finds the entry for this entity set by its qualified name. FirstOrDefault returns
		    // null when the base list has none.
		    var entry = list.Where(e => e.QualifiedEntitySetName == "POS9508.LOJA_SAIDAS_PRODUTO").FirstOrDefault();
		    // When no entry exists, one is created for the LOJA_SAIDAS_PRODUTO EDM type with
		    // CheckExistence false and added to the list. That way the map calls below always have
		    // an entry to fill.
		    if (entry == null) { entry = new EdmEntityMetaData(){CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_SAIDAS_PRODUTO), QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO"}; list.Add(entry); }
            // Each map pairs a property name (Source) with a column name (Target), for example En1
            // to EN1. The Source text must match a property on this class, and the Target must
            // match the column named in that property's EdmKey.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // The En maps run in numeric order, En1 to En48, unlike the text-sorted order of the
            // fields, the properties and Display Order. Each entry names both sides, so the
            // pairings do not depend on that order.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // En48 is the last En map. All forty-eight En maps are non-key and non-FK.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // Valor maps to VALOR as a plain value column.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // Filial is the first of four key maps, with IsKey true and an empty TargetKeyName.
            // The other three are Produto, CorProduto and RomaneioProduto, matching the [Key]
            // properties and the publication view's primary keys.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // Preco1 through Preco4 map to PRECO1 through PRECO4 in the next four entries, and
            // none of them is a key.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // Produto to PRODUTO is the second key map, set up like Filial.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // QtdeSaida goes to QTDE_SAIDA. The column name has an underscore that the property
            // name drops, so this pairing cannot be derived from the name alone.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeSaida", Target = "QTDE_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // CorProduto to COR_PRODUTO is the third key map.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // RomaneioProduto to ROMANEIO_PRODUTO is the fourth key map. No map here sets IsFK to
            // true, even though this column and FILIAL also link to the parent.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
            // DataParaTransferencia is the last map. With it, each of the fifty-nine scalar
            // properties has exactly one entry, while the LojaSaidas reference and the StateRule
            // properties have none.
            entry.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_SAIDAS_PRODUTO", RelationPropertyName = "LOJA_SAIDAS_PRODUTO" });
			// Returns the same list received from the base, which now holds this entity's entry
			// with the maps added above.
			return list;
		}

        /// <summary>
        /// Executed after added the entity to the client context.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Executed before deleted the entity from the client context.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region BusinessControl
        /// <summary>
        /// Gets the BusinessControl.
        /// </summary>
        [XmlIgnore()]        
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl {
			// The getter has no backing field and returns null on every call. Code that reads
			// BusinessControl from this entity must handle null.
			get
			{
				return null;
			}
        }

        #endregion
		#endregion



		#region VisualStateRule

		///<summary>
		///Field state rule for the CorProduto property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CorProdutoStateRule
		{
			// The StateRule getters return their field as set. Each starts null until something
			// assigns a VisualStateRule.
			get
			{
				return _CorProdutoStateRule;
			}
			set
			{
				// An equal VisualStateRule (the same reference, or equal under any != the type
				// defines) is skipped, so reassigning the current rule raises nothing.
				if (_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					// Rule changes use RaisePropertyChanged with the rule's own name,
					// "CorProdutoStateRule", not the name of the CorProduto data property. They
					// also skip ValidateProperty.
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the DataParaTransferencia property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			// The rule for DataParaTransferencia is independent of the date value. Setting one
			// never touches the other.
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En1 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En1StateRule
		{
			// En1StateRule is not serialized (XmlIgnore, IgnoreDataMember), so a rule assigned on
			// one side does not travel with the entity's data.
			get
			{
				return _En1StateRule;
			}
			set
			{
				if (_En1StateRule != value)
				{
					_En1StateRule = value;
					RaisePropertyChanged("En1StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En10 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En10StateRule
		{
			get
			{
				return _En10StateRule;
			}
			set
			{
				// Same equality guard as every StateRule setter. Assigning null over null, or the
				// same rule again, does nothing.
				if (_En10StateRule != value)
				{
					_En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En11 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En11StateRule
		{
			// En11StateRule returns whatever was last assigned, or null.
			get
			{
				return _En11StateRule;
			}
			set
			{
				if (_En11StateRule != value)
				{
					_En11StateRule = value;
					RaisePropertyChanged("En11StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En12 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En12StateRule
		{
			get
			{
				return _En12StateRule;
			}
			set
			{
				if (_En12StateRule != value)
				{
					// The rule field is written without any validation call, unlike the data
					// properties.
					_En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En13 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En13StateRule
		{
			// En13StateRule follows the same getter pattern and has no side effects.
			get
			{
				return _En13StateRule;
			}
			set
			{
				if (_En13StateRule != value)
				{
					_En13StateRule = value;
					RaisePropertyChanged("En13StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En14 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En14StateRule
		{
			get
			{
				return _En14StateRule;
			}
			set
			{
				// Reassigning the current rule for En14 stops at this check, with no notification.
				if (_En14StateRule != value)
				{
					_En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En15 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En15StateRule
		{
			// En15StateRule holds its rule object only in this instance and is never copied into
			// the metadata maps.
			get
			{
				return _En15StateRule;
			}
			set
			{
				if (_En15StateRule != value)
				{
					_En15StateRule = value;
					RaisePropertyChanged("En15StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En16 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En16StateRule
		{
			get
			{
				return _En16StateRule;
			}
			set
			{
				if (_En16StateRule != value)
				{
					_En16StateRule = value;
					// The change is announced under the name "En16StateRule". Listeners keyed on
					// "En16" are not told of it.
					RaisePropertyChanged("En16StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En17 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En17StateRule
		{
			// En17StateRule returns the stored rule without creating a default one.
			get
			{
				return _En17StateRule;
			}
			set
			{
				if (_En17StateRule != value)
				{
					_En17StateRule = value;
					RaisePropertyChanged("En17StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En18 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En18StateRule
		{
			get
			{
				return _En18StateRule;
			}
			set
			{
				// Only a different rule object gets past this check for En18.
				if (_En18StateRule != value)
				{
					_En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En19 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En19StateRule
		{
			// En19StateRule, like the other rules, is declared in the same text order as the data
			// fields.
			get
			{
				return _En19StateRule;
			}
			set
			{
				if (_En19StateRule != value)
				{
					_En19StateRule = value;
					RaisePropertyChanged("En19StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En2 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En2StateRule
		{
			get
			{
				return _En2StateRule;
			}
			set
			{
				if (_En2StateRule != value)
				{
					_En2StateRule = value;
					// Raises the rule's own name, "En2StateRule", after the field write, so a
					// listener reading the property sees the new rule.
					RaisePropertyChanged("En2StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En20 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En20StateRule
		{
			// En20StateRule returns null until a rule is assigned.
			get
			{
				return _En20StateRule;
			}
			set
			{
				if (_En20StateRule != value)
				{
					_En20StateRule = value;
					RaisePropertyChanged("En20StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En21 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En21StateRule
		{
			get
			{
				return _En21StateRule;
			}
			set
			{
				// Null over a set rule for En21 counts as a change and raises the notification.
				// Null over null does not.
				if (_En21StateRule != value)
				{
					_En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En22 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En22StateRule
		{
			// En22StateRule is a plain read of its field.
			get
			{
				return _En22StateRule;
			}
			set
			{
				if (_En22StateRule != value)
				{
					_En22StateRule = value;
					RaisePropertyChanged("En22StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En23 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En23StateRule
		{
			get
			{
				return _En23StateRule;
			}
			set
			{
				if (_En23StateRule != value)
				{
					_En23StateRule = value;
					// The notification follows the write, so En23StateRule already returns the new
					// rule while this call runs.
					RaisePropertyChanged("En23StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En24 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En24StateRule
		{
			// En24StateRule carries no persistence metadata beyond the two ignore attributes, so
			// it exists only on the live object.
			get
			{
				return _En24StateRule;
			}
			set
			{
				if (_En24StateRule != value)
				{
					_En24StateRule = value;
					RaisePropertyChanged("En24StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En25 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En25StateRule
		{
			get
			{
				return _En25StateRule;
			}
			set
			{
				// Reassigning the same rule for En25 returns early at this check.
				if (_En25StateRule != value)
				{
					_En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En26 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En26StateRule
		{
			// En26StateRule is read directly from _En26StateRule.
			get
			{
				return _En26StateRule;
			}
			set
			{
				if (_En26StateRule != value)
				{
					_En26StateRule = value;
					RaisePropertyChanged("En26StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En27 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En27StateRule
		{
			get
			{
				return _En27StateRule;
			}
			set
			{
				if (_En27StateRule != value)
				{
					_En27StateRule = value;
					// Only the rule property name is raised. The En27 data property reports no
					// change here.
					RaisePropertyChanged("En27StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En28 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En28StateRule
		{
			// En28StateRule returns its field with no lazy creation.
			get
			{
				return _En28StateRule;
			}
			set
			{
				if (_En28StateRule != value)
				{
					_En28StateRule = value;
					RaisePropertyChanged("En28StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En29 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En29StateRule
		{
			get
			{
				return _En29StateRule;
			}
			set
			{
				// The equality guard for En29's rule stops repeat assignments before the write.
				if (_En29StateRule != value)
				{
					_En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En3 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En3StateRule
		{
			// En3StateRule is kept apart from the En3 value itself. Changing the rule does not
			// touch _En3.
			get
			{
				return _En3StateRule;
			}
			set
			{
				if (_En3StateRule != value)
				{
					_En3StateRule = value;
					RaisePropertyChanged("En3StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En30 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En30StateRule
		{
			get
			{
				return _En30StateRule;
			}
			set
			{
				if (_En30StateRule != value)
				{
					_En30StateRule = value;
					// "En30StateRule" is the name announced, matching this property exactly.
					RaisePropertyChanged("En30StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En31 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En31StateRule
		{
			// En31StateRule reads its field and nothing else.
			get
			{
				return _En31StateRule;
			}
			set
			{
				if (_En31StateRule != value)
				{
					_En31StateRule = value;
					RaisePropertyChanged("En31StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En32 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En32StateRule
		{
			get
			{
				return _En32StateRule;
			}
			set
			{
				// A different rule object for En32 passes this check and is stored on the next
				// line.
				if (_En32StateRule != value)
				{
					_En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En33 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En33StateRule
		{
			// En33StateRule is null by default.
			get
			{
				return _En33StateRule;
			}
			set
			{
				if (_En33StateRule != value)
				{
					_En33StateRule = value;
					RaisePropertyChanged("En33StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En34 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En34StateRule
		{
			get
			{
				return _En34StateRule;
			}
			set
			{
				if (_En34StateRule != value)
				{
					_En34StateRule = value;
					// The changed notification for En34's rule is raised after the field holds the
					// new object.
					RaisePropertyChanged("En34StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En35 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En35StateRule
		{
			// En35StateRule has no validation or serialization, only a field and a change
			// notification.
			get
			{
				return _En35StateRule;
			}
			set
			{
				if (_En35StateRule != value)
				{
					_En35StateRule = value;
					RaisePropertyChanged("En35StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En36 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En36StateRule
		{
			get
			{
				return _En36StateRule;
			}
			set
			{
				// Assigning the current En36 rule again is a no-op at this check.
				if (_En36StateRule != value)
				{
					_En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En37 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En37StateRule
		{
			// En37StateRule returns the stored rule directly.
			get
			{
				return _En37StateRule;
			}
			set
			{
				if (_En37StateRule != value)
				{
					_En37StateRule = value;
					RaisePropertyChanged("En37StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En38 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En38StateRule
		{
			get
			{
				return _En38StateRule;
			}
			set
			{
				if (_En38StateRule != value)
				{
					_En38StateRule = value;
					// The notification text "En38StateRule" must match the property name if the
					// property is renamed.
					RaisePropertyChanged("En38StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En39 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En39StateRule
		{
			// En39StateRule returns null until assigned.
			get
			{
				return _En39StateRule;
			}
			set
			{
				if (_En39StateRule != value)
				{
					_En39StateRule = value;
					RaisePropertyChanged("En39StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En4 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En4StateRule
		{
			get
			{
				return _En4StateRule;
			}
			set
			{
				// For En4's rule, only a change of object, including to or from null, passes this
				// check.
				if (_En4StateRule != value)
				{
					_En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En40 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En40StateRule
		{
			// En40StateRule is a direct field read.
			get
			{
				return _En40StateRule;
			}
			set
			{
				if (_En40StateRule != value)
				{
					_En40StateRule = value;
					RaisePropertyChanged("En40StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En41 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En41StateRule
		{
			get
			{
				return _En41StateRule;
			}
			set
			{
				if (_En41StateRule != value)
				{
					_En41StateRule = value;
					// Announces the En41 rule change under its own property name, after the write.
					RaisePropertyChanged("En41StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En42 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En42StateRule
		{
			// En42StateRule has no default rule, so callers must allow for null.
			get
			{
				return _En42StateRule;
			}
			set
			{
				if (_En42StateRule != value)
				{
					_En42StateRule = value;
					RaisePropertyChanged("En42StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En43 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En43StateRule
		{
			get
			{
				return _En43StateRule;
			}
			set
			{
				// A repeated assignment of the En43 rule is filtered out here.
				if (_En43StateRule != value)
				{
					_En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En44 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En44StateRule
		{
			// En44StateRule reads its field only.
			get
			{
				return _En44StateRule;
			}
			set
			{
				if (_En44StateRule != value)
				{
					_En44StateRule = value;
					RaisePropertyChanged("En44StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En45 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En45StateRule
		{
			get
			{
				return _En45StateRule;
			}
			set
			{
				if (_En45StateRule != value)
				{
					_En45StateRule = value;
					// Raised after the field write, so En45StateRule already reports the new rule.
					RaisePropertyChanged("En45StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En46 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En46StateRule
		{
			// En46StateRule returns null until assigned.
			get
			{
				return _En46StateRule;
			}
			set
			{
				if (_En46StateRule != value)
				{
					_En46StateRule = value;
					RaisePropertyChanged("En46StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En47 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En47StateRule
		{
			get
			{
				return _En47StateRule;
			}
			set
			{
				// The equality guard for En47's rule skips both the write and the notification
				// when nothing changes.
				if (_En47StateRule != value)
				{
					_En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En48 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En48StateRule
		{
			// En48StateRule is the last of the forty-eight En rule properties.
			get
			{
				return _En48StateRule;
			}
			set
			{
				if (_En48StateRule != value)
				{
					_En48StateRule = value;
					RaisePropertyChanged("En48StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En5 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En5StateRule
		{
			get
			{
				return _En5StateRule;
			}
			set
			{
				if (_En5StateRule != value)
				{
					_En5StateRule = value;
					// "En5StateRule" is raised after the write, and the En5 value is not touched.
					RaisePropertyChanged("En5StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En6 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En6StateRule
		{
			// En6StateRule returns the stored rule.
			get
			{
				return _En6StateRule;
			}
			set
			{
				if (_En6StateRule != value)
				{
					_En6StateRule = value;
					RaisePropertyChanged("En6StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En7 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En7StateRule
		{
			get
			{
				return _En7StateRule;
			}
			set
			{
				// Only a different rule object for En7 reaches the write.
				if (_En7StateRule != value)
				{
					_En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En8 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En8StateRule
		{
			// En8StateRule is a direct read with no side effect.
			get
			{
				return _En8StateRule;
			}
			set
			{
				if (_En8StateRule != value)
				{
					_En8StateRule = value;
					RaisePropertyChanged("En8StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the En9 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule En9StateRule
		{
			get
			{
				return _En9StateRule;
			}
			set
			{
				if (_En9StateRule != value)
				{
					_En9StateRule = value;
					// Announces the En9 rule change under its own name, "En9StateRule".
					RaisePropertyChanged("En9StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Filial property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule FilialStateRule
		{
			// The rule for the Filial key is separate from the key value. Reading this property
			// does not normalize the key the way the Filial getter does.
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Preco1 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco1StateRule
		{
			get
			{
				return _Preco1StateRule;
			}
			set
			{
				// A new rule object for Preco1 passes this check. The same one is skipped.
				if (_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Preco2 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco2StateRule
		{
			// Preco2StateRule returns null until a rule is assigned.
			get
			{
				return _Preco2StateRule;
			}
			set
			{
				if (_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Preco3 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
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
					// The change is raised as "Preco3StateRule" after the field holds the new
					// rule.
					RaisePropertyChanged("Preco3StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Preco4 property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule Preco4StateRule
		{
			// Preco4StateRule reads its field only.
			get
			{
				return _Preco4StateRule;
			}
			set
			{
				if (_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Produto property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProdutoStateRule
		{
			get
			{
				return _ProdutoStateRule;
			}
			set
			{
				// Reassigning the current rule for the Produto key is skipped here, with no
				// notification.
				if (_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the QtdeSaida property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeSaidaStateRule
		{
			// QtdeSaidaStateRule returns the stored rule directly.
			get
			{
				return _QtdeSaidaStateRule;
			}
			set
			{
				if (_QtdeSaidaStateRule != value)
				{
					_QtdeSaidaStateRule = value;
					RaisePropertyChanged("QtdeSaidaStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the RomaneioProduto property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule RomaneioProdutoStateRule
		{
			get
			{
				return _RomaneioProdutoStateRule;
			}
			set
			{
				if (_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value;
					// The notification uses "RomaneioProdutoStateRule". The RomaneioProduto key
					// and the parent link are unaffected.
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		} 

		///<summary>
		///Field state rule for the Valor property.
		///</summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ValorStateRule
		{
			// ValorStateRule is the last of the fifty-nine rule properties, one for each scalar
			// property.
			get
			{
				return _ValorStateRule;
			}
			set
			{
				// Same guard as the other rule setters: an equal rule object for Valor ends the
				// setter here.
				if (_ValorStateRule != value)
				{
					_ValorStateRule = value;
					// Raised after the write, so ValorStateRule already returns the new rule while
					// listeners run.
					RaisePropertyChanged("ValorStateRule");
				}
			}
		} 

		#endregion

	}
}
