/*
 * Defines LojaEntradasProduto, an entity published as a view of LOJA_ENTRADAS_PRODUTO rows. It is
 * keyed by CorProduto, Filial, Produto and RomaneioProduto, and it links to a parent LojaEntradas
 * through RomaneioProduto and Filial. Each scalar property keeps a private backing field, and its
 * setter returns early when the value is unchanged; otherwise it calls ValidateProperty, raises
 * RaiseDataMemberChanging, assigns the field, then raises RaiseDataMemberChanged, while the four
 * key getters turn a null field into an empty string. CreateMetaDataMaps appends one
 * source-to-column mapping per scalar property to the POS9508.LOJA_ENTRADAS_PRODUTO metadata
 * entry, marking the four keys and the two columns that point into the parent set. A parallel set
 * of VisualStateRule properties, one per scalar property, is excluded from both serializers and
 * only raises RaisePropertyChanged when replaced.
 */
#region .NET
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Serialization;
#endregion
#region ServiceModel
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
#endregion
#region DomainServices
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
#endregion
#region Beltaro
using Beltaro.Data;
using Beltaro.Business.Tools;
#endregion
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
	/// <summary>
	/// The view declares a composite key of four columns in alphabetical order: COR_PRODUTO,
	/// FILIAL, PRODUTO and ROMANEIO_PRODUTO, with FILIAL and ROMANEIO_PRODUTO reached through the
	/// LOJA_ENTRADAS path. These match the four [Key] properties below and the four IsKey entries
	/// added in CreateMetaDataMaps. IsUpdatable is false for the view as a whole, and EdmName names
	/// the Beltaro.POS9508.EDM model whose LOJA_ENTRADAS_PRODUTO type CreateMetaDataMaps points at.
	/// </summary>
	[BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO,LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL,LOJA_ENTRADAS_PRODUTO.PRODUTO,LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[InjectClientsideCode("GetIdentity", @"
            if (_corProduto == null) _corProduto =  String.Empty;
            if (_filial == null) _filial =  String.Empty;
            if (_produto == null) _produto =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_ENTRADAS_PRODUTO as #Alias#  where #Alias#.LOJA_ENTRADAS.ROMANEIO_PRODUTO == #ParentAlias#.ROMANEIO_PRODUTO && #Alias#.LOJA_ENTRADAS.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[LOJA_ENTRADAS_PRODUTO];EdmParentEntityName[LOJA_ENTRADAS];IsIQueryable[true]")]
	[global::System.Serializable()]
	[DataContract(IsReference = false, Name="LojaEntradasProduto")]
	public class LojaEntradasProduto : Entity
	{
		/// <summary>
		/// Backing fields are declared in ordinal string order of their names, so _En10 to _En19
		/// sit between _En1 and _En2 and _EntregaPedido follows _En9. All of them are reference or
		/// nullable types that start as null: the four key getters turn that into an empty string,
		/// and the other getters return it unchanged.
		/// </summary>
		private String _CorProduto;
		private String _CorSortidaTrocada;
		private DateTime? _DataParaTransferencia;
		/// <summary>
		/// _En1 is the only En field typed decimal?. _En2 through _En48 are int?, and the
		/// attributes on En1 give it three decimal places where the others declare none.
		/// </summary>
		private decimal? _En1;
		private int? _En10;
		private int? _En11;
		private int? _En12;
		private int? _En13;
		private int? _En14;
		private int? _En15;
		private int? _En16;
		private int? _En17;
		private int? _En18;
		private int? _En19;
		private int? _En2;
		private int? _En20;
		private int? _En21;
		private int? _En22;
		private int? _En23;
		private int? _En24;
		private int? _En25;
		private int? _En26;
		private int? _En27;
		private int? _En28;
		private int? _En29;
		private int? _En3;
		private int? _En30;
		private int? _En31;
		private int? _En32;
		private int? _En33;
		private int? _En34;
		private int? _En35;
		private int? _En36;
		private int? _En37;
		private int? _En38;
		private int? _En39;
		private int? _En4;
		private int? _En40;
		private int? _En41;
		private int? _En42;
		private int? _En43;
		private int? _En44;
		private int? _En45;
		private int? _En46;
		private int? _En47;
		private int? _En48;
		private int? _En5;
		private int? _En6;
		private int? _En7;
		private int? _En8;
		private int? _En9;
		private DateTime? _EntregaPedido;
		private String _Filial;
		/// <summary>
		/// _LjItemPedido is short?, so any value assigned must fit the range -32768 to 32767 before
		/// it can reach the setter.
		/// </summary>
		private short? _LjItemPedido;
		private String _LjPedidoCompra;
		private String _PedidoCompra;
		private decimal? _Preco1;
		private decimal? _Preco2;
		private decimal? _Preco3;
		private decimal? _Preco4;
		private String _Produto;
		private decimal? _QtdeEntrada;
		private String _RomaneioProduto;
		private decimal? _Valor;
		/// <summary>
		/// _LojaEntradas holds the parent entity object behind the LojaEntradas association; it is
		/// stored separately from the Filial and RomaneioProduto key strings, and this class copies
		/// nothing between them.
		/// </summary>
		private LojaEntradas _LojaEntradas;
		
        /// <summary>
        /// CorProduto is one of the four key members: it carries [Key] and BeltaroRequired, is a
        /// required DataMember, and declares a string length and Precision of 10.
        /// RoundtripOriginal, from the domain services library, marks the property so its original
        /// value travels back alongside the current one when changes are submitted. Display Order 2
        /// puts it first, since no property here uses a lower order.
        /// </summary>
        [BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.COR_PRODUTO")]
        [XmlAttribute]
		[DataMember(Name = "CorProduto", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Cor Produto", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]		[RoundtripOriginal]
			[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_PRODUTO]")]
		public String CorProduto
		{
			get
			{
				// String has no instance IsNullOrEmpty, so this is an extension call, which C#
				// allows on a null receiver. A null field is replaced by String.Empty in place,
				// with no change notification, so after the first read the field is no longer
				// null; an already empty field is simply reassigned the same empty value.
				if(_CorProduto.IsNullOrEmpty()) _CorProduto = String.Empty;
				return _CorProduto;
			}
			set
			{
				// The comparison uses the field, not the getter, so a field still null after
				// construction differs from "". On a fresh instance, assigning "" runs validation
				// and both notifications. The same assignment after one read of CorProduto is
				// skipped, because the getter has already stored "".
				if(_CorProduto != value)
				{
					// The incoming value is validated before anything changes; then Changing is
					// raised, the field is assigned and Changed is raised. If ValidateProperty
					// throws, the lines after it never run, so the field keeps its old value and
					// neither notification fires.
					ValidateProperty("CorProduto", value);
					RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					RaiseDataMemberChanged("CorProduto");
				}
			}
		}				
        /// <summary>
        /// CorSortidaTrocada shares CorProduto's length of 10 but is optional: it has no [Key], no
        /// BeltaroRequired and IsNull[true], and it sits at Display Order 3. It maps to
        /// COR_SORTIDA_TROCADA and pairs with CorSortidaTrocadaStateRule.
        /// </summary>
        [BeltaroStringLength(10)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA")]
        [XmlAttribute]
		[DataMember(Name = "CorSortidaTrocada", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Cor Sortida Trocada", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.COR_SORTIDA_TROCADA]")]
		[RoundtripOriginal]		public String CorSortidaTrocada
		{
			get
			{
				// Unlike the key getters, this one has no null-to-empty step, so callers can
				// receive null. Null and "" stay distinct values, and setting one while the other
				// is stored counts as a change.
				return _CorSortidaTrocada; 
			}
			set
			{
				// String != compares content ordinally and case-sensitively. Changing "ab" to "AB"
				// is therefore a change and runs the full validate-and-notify sequence, while
				// assigning an equal string held in a different instance does nothing.
				if(_CorSortidaTrocada != value)
				{
					ValidateProperty("CorSortidaTrocada", value);
					RaiseDataMemberChanging("CorSortidaTrocada");
					_CorSortidaTrocada = value;
					RaiseDataMemberChanged("CorSortidaTrocada");
				}
			}
		}				
        /// <summary>
        /// DataParaTransferencia is an optional date, edited with a DateTimeTextBox and formatted
        /// with d, which .NET formatting resolves to the current culture's short date pattern. It
        /// is at Display Order 4 and maps to DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[RoundtripOriginal]		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia; 
			}
			set
			{
				// Nullable DateTime comparison is lifted: null equals null, and null differs from
				// any date. Two dates compare equal when their Ticks match, whatever their Kind,
				// so replacing a Local value with a Utc value of the same ticks raises nothing and
				// keeps the old Kind.
				if(_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}				
        /// <summary>
        /// En1 maps to column EN1 with Precision 10:3 and format N3, so 1234.5 would display as
        /// 1,234.500 under an en-US culture. Display Order 5 follows the string-sorted layout, so
        /// En10 to En19 come next rather than En2.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN1")]
        [XmlAttribute]
		[DataMember(Name = "En1", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En1", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN1]")]
		[RoundtripOriginal]		public decimal? En1
		{
			get
			{
				return _En1; 
			}
			set
			{
				// Decimal equality ignores trailing zeros. Assigning 2.5 while 2.500 is stored is
				// treated as no change: validation and notifications are skipped, and the stored
				// 2.500 keeps its scale.
				if(_En1 != value)
				{
					ValidateProperty("En1", value);
					RaiseDataMemberChanging("En1");
					_En1 = value;
					RaiseDataMemberChanged("En1");
				}
			}
		}				
        /// <summary>
        /// En10 is an int? with Precision 12:0 and no format string. Its Display Order of 6 shows
        /// it before En2, which has Order 16. Its mapping to EN10 is added in CreateMetaDataMaps,
        /// and En10StateRule holds its visual rule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN10")]
        [XmlAttribute]
		[DataMember(Name = "En10", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En10", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN10]")]
		[RoundtripOriginal]		public int? En10
		{
			get
			{
				return _En10; 
			}
			set
			{
				// int? comparison is lifted. Going from null to 0 is a change and fires both
				// notifications, whereas 0 to 0 or null to null returns without calling anything.
				if(_En10 != value)
				{
					ValidateProperty("En10", value);
					RaiseDataMemberChanging("En10");
					_En10 = value;
					RaiseDataMemberChanged("En10");
				}
			}
		}				
        /// <summary>
        /// En11 is an int? with Precision 12:0 at Display Order 7, mapped to column EN11. Like
        /// every En member after En1 it has no DataFormatString, so values show as plain integers.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN11")]
        [XmlAttribute]
		[DataMember(Name = "En11", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En11", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN11]")]
		[RoundtripOriginal]		public int? En11
		{
			get
			{
				return _En11; 
			}
			set
			{
				if(_En11 != value)
				{
					ValidateProperty("En11", value);
					RaiseDataMemberChanging("En11");
					_En11 = value;
					RaiseDataMemberChanged("En11");
				}
			}
		}				
        /// <summary>
        /// En12 continues the int? pattern at Display Order 8 and maps to EN12. Its setter ignores
        /// an assignment equal to the stored value, including null over null.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN12")]
        [XmlAttribute]
		[DataMember(Name = "En12", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En12", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN12]")]
		[RoundtripOriginal]		public int? En12
		{
			get
			{
				return _En12; 
			}
			set
			{
				// Assigning 3 while 3 is stored returns at once. Assigning null while 3 is stored
				// calls ValidateProperty with null, then raises both notifications around the
				// assignment.
				if(_En12 != value)
				{
					ValidateProperty("En12", value);
					RaiseDataMemberChanging("En12");
					_En12 = value;
					RaiseDataMemberChanged("En12");
				}
			}
		}				
        /// <summary>
        /// En13 is at Display Order 9 with column EN13 and visual rule En13StateRule. A value such
        /// as 5 assigned twice runs validation and notifications only the first time.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN13")]
        [XmlAttribute]
		[DataMember(Name = "En13", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En13", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN13]")]
		[RoundtripOriginal]		public int? En13
		{
			get
			{
				return _En13; 
			}
			set
			{
				if(_En13 != value)
				{
					ValidateProperty("En13", value);
					RaiseDataMemberChanging("En13");
					_En13 = value;
					RaiseDataMemberChanged("En13");
				}
			}
		}				
        /// <summary>
        /// En14 is an int? at Display Order 10, mapped to EN14 as a non-key, non-foreign-key column
        /// of LOJA_ENTRADAS_PRODUTO.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN14")]
        [XmlAttribute]
		[DataMember(Name = "En14", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En14", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN14]")]
		[RoundtripOriginal]		public int? En14
		{
			get
			{
				return _En14; 
			}
			set
			{
				if(_En14 != value)
				{
					ValidateProperty("En14", value);
					RaiseDataMemberChanging("En14");
					_En14 = value;
					RaiseDataMemberChanged("En14");
				}
			}
		}				
        /// <summary>
        /// En15 is an int? at Display Order 11, column EN15, paired with En15StateRule. Its
        /// RoundtripOriginal marks its original value to accompany submitted changes.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN15")]
        [XmlAttribute]
		[DataMember(Name = "En15", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En15", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN15]")]
		[RoundtripOriginal]		public int? En15
		{
			get
			{
				return _En15; 
			}
			set
			{
				if(_En15 != value)
				{
					ValidateProperty("En15", value);
					RaiseDataMemberChanging("En15");
					_En15 = value;
					RaiseDataMemberChanged("En15");
				}
			}
		}				
        /// <summary>
        /// En16 is an int? at Display Order 12 with column EN16. Its attributes match En11's except
        /// for the names and order.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN16")]
        [XmlAttribute]
		[DataMember(Name = "En16", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En16", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN16]")]
		[RoundtripOriginal]		public int? En16
		{
			get
			{
				return _En16; 
			}
			set
			{
				if(_En16 != value)
				{
					ValidateProperty("En16", value);
					RaiseDataMemberChanging("En16");
					_En16 = value;
					RaiseDataMemberChanged("En16");
				}
			}
		}				
        /// <summary>
        /// En17 is an int? at Display Order 13, mapped to EN17. It is editable, nullable and
        /// excluded from nothing as a filter (ExcludedAsFilter false).
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN17")]
        [XmlAttribute]
		[DataMember(Name = "En17", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En17", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN17]")]
		[RoundtripOriginal]		public int? En17
		{
			get
			{
				return _En17; 
			}
			set
			{
				if(_En17 != value)
				{
					ValidateProperty("En17", value);
					RaiseDataMemberChanging("En17");
					_En17 = value;
					RaiseDataMemberChanged("En17");
				}
			}
		}				
        /// <summary>
        /// En18 is an int? at Display Order 14 with column EN18 and rule En18StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN18")]
        [XmlAttribute]
		[DataMember(Name = "En18", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En18", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN18]")]
		[RoundtripOriginal]		public int? En18
		{
			get
			{
				return _En18; 
			}
			set
			{
				if(_En18 != value)
				{
					ValidateProperty("En18", value);
					RaiseDataMemberChanging("En18");
					_En18 = value;
					RaiseDataMemberChanged("En18");
				}
			}
		}				
        /// <summary>
        /// En19 is an int? at Display Order 15, column EN19. It is the last of the En10 to En19 run
        /// that the string-sorted order places between En1 and En2.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN19")]
        [XmlAttribute]
		[DataMember(Name = "En19", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En19", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN19]")]
		[RoundtripOriginal]		public int? En19
		{
			get
			{
				return _En19; 
			}
			set
			{
				if(_En19 != value)
				{
					ValidateProperty("En19", value);
					RaiseDataMemberChanging("En19");
					_En19 = value;
					RaiseDataMemberChanged("En19");
				}
			}
		}				
        /// <summary>
        /// En2 comes after En19 in Display Order (16) because the orders follow the string-sorted
        /// declaration, not the number in the name. In CreateMetaDataMaps, by contrast, its mapping
        /// to EN2 is the second En entry.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN2")]
        [XmlAttribute]
		[DataMember(Name = "En2", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En2", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN2]")]
		[RoundtripOriginal]		public int? En2
		{
			get
			{
				return _En2; 
			}
			set
			{
				// Lifted comparison means 0 and null are different values here. A field cleared to
				// null and then set to 0 raises Changing and Changed both times.
				if(_En2 != value)
				{
					ValidateProperty("En2", value);
					RaiseDataMemberChanging("En2");
					_En2 = value;
					RaiseDataMemberChanged("En2");
				}
			}
		}				
        /// <summary>
        /// En20 is an int? at Display Order 17, mapped to EN20, with En20StateRule as its rule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN20")]
        [XmlAttribute]
		[DataMember(Name = "En20", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En20", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN20]")]
		[RoundtripOriginal]		public int? En20
		{
			get
			{
				return _En20; 
			}
			set
			{
				if(_En20 != value)
				{
					ValidateProperty("En20", value);
					RaiseDataMemberChanging("En20");
					_En20 = value;
					RaiseDataMemberChanged("En20");
				}
			}
		}				
        /// <summary>
        /// En21 is an int? at Display Order 18, column EN21, nullable with Precision 12:0.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN21")]
        [XmlAttribute]
		[DataMember(Name = "En21", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En21", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN21]")]
		[RoundtripOriginal]		public int? En21
		{
			get
			{
				return _En21; 
			}
			set
			{
				if(_En21 != value)
				{
					ValidateProperty("En21", value);
					RaiseDataMemberChanging("En21");
					_En21 = value;
					RaiseDataMemberChanged("En21");
				}
			}
		}				
        /// <summary>
        /// En22 is an int? at Display Order 19 and maps to EN22 as an ordinary column of this set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN22")]
        [XmlAttribute]
		[DataMember(Name = "En22", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En22", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN22]")]
		[RoundtripOriginal]		public int? En22
		{
			get
			{
				return _En22; 
			}
			set
			{
				if(_En22 != value)
				{
					ValidateProperty("En22", value);
					RaiseDataMemberChanging("En22");
					_En22 = value;
					RaiseDataMemberChanged("En22");
				}
			}
		}				
        /// <summary>
        /// En23 is an int? at Display Order 20, column EN23, paired with En23StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN23")]
        [XmlAttribute]
		[DataMember(Name = "En23", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En23", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN23]")]
		[RoundtripOriginal]		public int? En23
		{
			get
			{
				return _En23; 
			}
			set
			{
				if(_En23 != value)
				{
					ValidateProperty("En23", value);
					RaiseDataMemberChanging("En23");
					_En23 = value;
					RaiseDataMemberChanged("En23");
				}
			}
		}				
        /// <summary>
        /// En24 is an int? at Display Order 21 with column EN24. Its setter follows the same
        /// compare, validate, notify order as every scalar member.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN24")]
        [XmlAttribute]
		[DataMember(Name = "En24", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En24", Description = @"", Order = 21, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN24]")]
		[RoundtripOriginal]		public int? En24
		{
			get
			{
				return _En24; 
			}
			set
			{
				if(_En24 != value)
				{
					ValidateProperty("En24", value);
					RaiseDataMemberChanging("En24");
					_En24 = value;
					RaiseDataMemberChanged("En24");
				}
			}
		}				
        /// <summary>
        /// En25 is an int? at Display Order 22, mapped to EN25.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN25")]
        [XmlAttribute]
		[DataMember(Name = "En25", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En25", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN25]")]
		[RoundtripOriginal]		public int? En25
		{
			get
			{
				return _En25; 
			}
			set
			{
				// Setting 25 over an existing 25 is a no-op, so repeated writes of the same number
				// from a binding cause no change events.
				if(_En25 != value)
				{
					ValidateProperty("En25", value);
					RaiseDataMemberChanging("En25");
					_En25 = value;
					RaiseDataMemberChanged("En25");
				}
			}
		}				
        /// <summary>
        /// En26 is an int? at Display Order 23 with column EN26 and rule En26StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN26")]
        [XmlAttribute]
		[DataMember(Name = "En26", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En26", Description = @"", Order = 23, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN26]")]
		[RoundtripOriginal]		public int? En26
		{
			get
			{
				return _En26; 
			}
			set
			{
				if(_En26 != value)
				{
					ValidateProperty("En26", value);
					RaiseDataMemberChanging("En26");
					_En26 = value;
					RaiseDataMemberChanged("En26");
				}
			}
		}				
        /// <summary>
        /// En27 is an int? at Display Order 24, mapped to EN27.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN27")]
        [XmlAttribute]
		[DataMember(Name = "En27", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En27", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN27]")]
		[RoundtripOriginal]		public int? En27
		{
			get
			{
				return _En27; 
			}
			set
			{
				if(_En27 != value)
				{
					ValidateProperty("En27", value);
					RaiseDataMemberChanging("En27");
					_En27 = value;
					RaiseDataMemberChanged("En27");
				}
			}
		}				
        /// <summary>
        /// En28 is an int? at Display Order 25, column EN28, with IsNull[true] allowing a missing
        /// value.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN28")]
        [XmlAttribute]
		[DataMember(Name = "En28", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En28", Description = @"", Order = 25, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN28]")]
		[RoundtripOriginal]		public int? En28
		{
			get
			{
				return _En28; 
			}
			set
			{
				if(_En28 != value)
				{
					ValidateProperty("En28", value);
					RaiseDataMemberChanging("En28");
					_En28 = value;
					RaiseDataMemberChanged("En28");
				}
			}
		}				
        /// <summary>
        /// En29 is an int? at Display Order 26 and maps to EN29.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN29")]
        [XmlAttribute]
		[DataMember(Name = "En29", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En29", Description = @"", Order = 26, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN29]")]
		[RoundtripOriginal]		public int? En29
		{
			get
			{
				return _En29; 
			}
			set
			{
				if(_En29 != value)
				{
					ValidateProperty("En29", value);
					RaiseDataMemberChanging("En29");
					_En29 = value;
					RaiseDataMemberChanged("En29");
				}
			}
		}				
        /// <summary>
        /// En3 sorts after En29 as a string, so its Display Order is 27 even though its mapping to
        /// EN3 is the third En entry in CreateMetaDataMaps.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN3")]
        [XmlAttribute]
		[DataMember(Name = "En3", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En3", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN3]")]
		[RoundtripOriginal]		public int? En3
		{
			get
			{
				return _En3; 
			}
			set
			{
				if(_En3 != value)
				{
					ValidateProperty("En3", value);
					RaiseDataMemberChanging("En3");
					_En3 = value;
					RaiseDataMemberChanged("En3");
				}
			}
		}				
        /// <summary>
        /// En30 is an int? at Display Order 28, column EN30, paired with En30StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN30")]
        [XmlAttribute]
		[DataMember(Name = "En30", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En30", Description = @"", Order = 28, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN30]")]
		[RoundtripOriginal]		public int? En30
		{
			get
			{
				return _En30; 
			}
			set
			{
				if(_En30 != value)
				{
					ValidateProperty("En30", value);
					RaiseDataMemberChanging("En30");
					_En30 = value;
					RaiseDataMemberChanged("En30");
				}
			}
		}				
        /// <summary>
        /// En31 is an int? at Display Order 29, mapped to EN31.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN31")]
        [XmlAttribute]
		[DataMember(Name = "En31", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En31", Description = @"", Order = 29, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN31]")]
		[RoundtripOriginal]		public int? En31
		{
			get
			{
				return _En31; 
			}
			set
			{
				if(_En31 != value)
				{
					ValidateProperty("En31", value);
					RaiseDataMemberChanging("En31");
					_En31 = value;
					RaiseDataMemberChanged("En31");
				}
			}
		}				
        /// <summary>
        /// En32 is an int? at Display Order 30 with column EN32.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN32")]
        [XmlAttribute]
		[DataMember(Name = "En32", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En32", Description = @"", Order = 30, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN32]")]
		[RoundtripOriginal]		public int? En32
		{
			get
			{
				return _En32; 
			}
			set
			{
				// A change from 32 to -32 is a change like any other; no range check appears in
				// this setter, so any limits would come from ValidateProperty.
				if(_En32 != value)
				{
					ValidateProperty("En32", value);
					RaiseDataMemberChanging("En32");
					_En32 = value;
					RaiseDataMemberChanged("En32");
				}
			}
		}				
        /// <summary>
        /// En33 is an int? at Display Order 31, mapped to EN33 with rule En33StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN33")]
        [XmlAttribute]
		[DataMember(Name = "En33", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En33", Description = @"", Order = 31, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN33]")]
		[RoundtripOriginal]		public int? En33
		{
			get
			{
				return _En33; 
			}
			set
			{
				if(_En33 != value)
				{
					ValidateProperty("En33", value);
					RaiseDataMemberChanging("En33");
					_En33 = value;
					RaiseDataMemberChanged("En33");
				}
			}
		}				
        /// <summary>
        /// En34 is an int? at Display Order 32, column EN34.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN34")]
        [XmlAttribute]
		[DataMember(Name = "En34", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En34", Description = @"", Order = 32, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN34]")]
		[RoundtripOriginal]		public int? En34
		{
			get
			{
				return _En34; 
			}
			set
			{
				if(_En34 != value)
				{
					ValidateProperty("En34", value);
					RaiseDataMemberChanging("En34");
					_En34 = value;
					RaiseDataMemberChanged("En34");
				}
			}
		}				
        /// <summary>
        /// En35 is an int? at Display Order 33, mapped to EN35.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN35")]
        [XmlAttribute]
		[DataMember(Name = "En35", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En35", Description = @"", Order = 33, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN35]")]
		[RoundtripOriginal]		public int? En35
		{
			get
			{
				return _En35; 
			}
			set
			{
				if(_En35 != value)
				{
					ValidateProperty("En35", value);
					RaiseDataMemberChanging("En35");
					_En35 = value;
					RaiseDataMemberChanged("En35");
				}
			}
		}				
        /// <summary>
        /// En36 is an int? at Display Order 34, column EN36, paired with En36StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN36")]
        [XmlAttribute]
		[DataMember(Name = "En36", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En36", Description = @"", Order = 34, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN36]")]
		[RoundtripOriginal]		public int? En36
		{
			get
			{
				return _En36; 
			}
			set
			{
				if(_En36 != value)
				{
					ValidateProperty("En36", value);
					RaiseDataMemberChanging("En36");
					_En36 = value;
					RaiseDataMemberChanged("En36");
				}
			}
		}				
        /// <summary>
        /// En37 is an int? at Display Order 35 and maps to EN37.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN37")]
        [XmlAttribute]
		[DataMember(Name = "En37", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En37", Description = @"", Order = 35, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN37]")]
		[RoundtripOriginal]		public int? En37
		{
			get
			{
				return _En37; 
			}
			set
			{
				if(_En37 != value)
				{
					ValidateProperty("En37", value);
					RaiseDataMemberChanging("En37");
					_En37 = value;
					RaiseDataMemberChanged("En37");
				}
			}
		}				
        /// <summary>
        /// En38 is an int? at Display Order 36 with column EN38.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN38")]
        [XmlAttribute]
		[DataMember(Name = "En38", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En38", Description = @"", Order = 36, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN38]")]
		[RoundtripOriginal]		public int? En38
		{
			get
			{
				return _En38; 
			}
			set
			{
				if(_En38 != value)
				{
					ValidateProperty("En38", value);
					RaiseDataMemberChanging("En38");
					_En38 = value;
					RaiseDataMemberChanged("En38");
				}
			}
		}				
        /// <summary>
        /// En39 is an int? at Display Order 37, mapped to EN39.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN39")]
        [XmlAttribute]
		[DataMember(Name = "En39", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En39", Description = @"", Order = 37, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN39]")]
		[RoundtripOriginal]		public int? En39
		{
			get
			{
				return _En39; 
			}
			set
			{
				if(_En39 != value)
				{
					ValidateProperty("En39", value);
					RaiseDataMemberChanging("En39");
					_En39 = value;
					RaiseDataMemberChanged("En39");
				}
			}
		}				
        /// <summary>
        /// En4 follows En39 in string order, so its Display Order is 38, while its mapping to EN4
        /// is the fourth En entry.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN4")]
        [XmlAttribute]
		[DataMember(Name = "En4", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En4", Description = @"", Order = 38, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN4]")]
		[RoundtripOriginal]		public int? En4
		{
			get
			{
				return _En4; 
			}
			set
			{
				// Writing the stored value back, for example 4 over 4, skips ValidateProperty
				// entirely, so a value that was stored without validation is not re-checked by a
				// same-value write.
				if(_En4 != value)
				{
					ValidateProperty("En4", value);
					RaiseDataMemberChanging("En4");
					_En4 = value;
					RaiseDataMemberChanged("En4");
				}
			}
		}				
        /// <summary>
        /// En40 is an int? at Display Order 39, column EN40, with En40StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN40")]
        [XmlAttribute]
		[DataMember(Name = "En40", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En40", Description = @"", Order = 39, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN40]")]
		[RoundtripOriginal]		public int? En40
		{
			get
			{
				return _En40; 
			}
			set
			{
				if(_En40 != value)
				{
					ValidateProperty("En40", value);
					RaiseDataMemberChanging("En40");
					_En40 = value;
					RaiseDataMemberChanged("En40");
				}
			}
		}				
        /// <summary>
        /// En41 is an int? at Display Order 40 and maps to EN41.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN41")]
        [XmlAttribute]
		[DataMember(Name = "En41", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En41", Description = @"", Order = 40, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN41]")]
		[RoundtripOriginal]		public int? En41
		{
			get
			{
				return _En41; 
			}
			set
			{
				if(_En41 != value)
				{
					ValidateProperty("En41", value);
					RaiseDataMemberChanging("En41");
					_En41 = value;
					RaiseDataMemberChanged("En41");
				}
			}
		}				
        /// <summary>
        /// En42 is an int? at Display Order 41, column EN42.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN42")]
        [XmlAttribute]
		[DataMember(Name = "En42", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En42", Description = @"", Order = 41, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN42]")]
		[RoundtripOriginal]		public int? En42
		{
			get
			{
				return _En42; 
			}
			set
			{
				if(_En42 != value)
				{
					ValidateProperty("En42", value);
					RaiseDataMemberChanging("En42");
					_En42 = value;
					RaiseDataMemberChanged("En42");
				}
			}
		}				
        /// <summary>
        /// En43 is an int? at Display Order 42, mapped to EN43.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN43")]
        [XmlAttribute]
		[DataMember(Name = "En43", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En43", Description = @"", Order = 42, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN43]")]
		[RoundtripOriginal]		public int? En43
		{
			get
			{
				return _En43; 
			}
			set
			{
				if(_En43 != value)
				{
					ValidateProperty("En43", value);
					RaiseDataMemberChanging("En43");
					_En43 = value;
					RaiseDataMemberChanged("En43");
				}
			}
		}				
        /// <summary>
        /// En44 is an int? at Display Order 43 with column EN44 and rule En44StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN44")]
        [XmlAttribute]
		[DataMember(Name = "En44", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En44", Description = @"", Order = 43, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN44]")]
		[RoundtripOriginal]		public int? En44
		{
			get
			{
				return _En44; 
			}
			set
			{
				if(_En44 != value)
				{
					ValidateProperty("En44", value);
					RaiseDataMemberChanging("En44");
					_En44 = value;
					RaiseDataMemberChanged("En44");
				}
			}
		}				
        /// <summary>
        /// En45 is an int? at Display Order 44, mapped to EN45.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN45")]
        [XmlAttribute]
		[DataMember(Name = "En45", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En45", Description = @"", Order = 44, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN45]")]
		[RoundtripOriginal]		public int? En45
		{
			get
			{
				return _En45; 
			}
			set
			{
				if(_En45 != value)
				{
					ValidateProperty("En45", value);
					RaiseDataMemberChanging("En45");
					_En45 = value;
					RaiseDataMemberChanged("En45");
				}
			}
		}				
        /// <summary>
        /// En46 is an int? at Display Order 45, column EN46.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN46")]
        [XmlAttribute]
		[DataMember(Name = "En46", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En46", Description = @"", Order = 45, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN46]")]
		[RoundtripOriginal]		public int? En46
		{
			get
			{
				return _En46; 
			}
			set
			{
				if(_En46 != value)
				{
					ValidateProperty("En46", value);
					RaiseDataMemberChanging("En46");
					_En46 = value;
					RaiseDataMemberChanged("En46");
				}
			}
		}				
        /// <summary>
        /// En47 is an int? at Display Order 46 and maps to EN47.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN47")]
        [XmlAttribute]
		[DataMember(Name = "En47", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En47", Description = @"", Order = 46, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN47]")]
		[RoundtripOriginal]		public int? En47
		{
			get
			{
				return _En47; 
			}
			set
			{
				if(_En47 != value)
				{
					ValidateProperty("En47", value);
					RaiseDataMemberChanging("En47");
					_En47 = value;
					RaiseDataMemberChanged("En47");
				}
			}
		}				
        /// <summary>
        /// En48 is the highest-numbered En member, at Display Order 47. Its mapping to EN48 is the
        /// last En entry before Valor in CreateMetaDataMaps.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN48")]
        [XmlAttribute]
		[DataMember(Name = "En48", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En48", Description = @"", Order = 47, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN48]")]
		[RoundtripOriginal]		public int? En48
		{
			get
			{
				return _En48; 
			}
			set
			{
				// The comparison happens before ValidateProperty, so an unchanged value never
				// reaches validation or either notification.
				if(_En48 != value)
				{
					ValidateProperty("En48", value);
					RaiseDataMemberChanging("En48");
					_En48 = value;
					RaiseDataMemberChanged("En48");
				}
			}
		}				
        /// <summary>
        /// En5 sorts after En48 as a string, which gives it Display Order 48; it maps to EN5.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN5")]
        [XmlAttribute]
		[DataMember(Name = "En5", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En5", Description = @"", Order = 48, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN5]")]
		[RoundtripOriginal]		public int? En5
		{
			get
			{
				return _En5; 
			}
			set
			{
				if(_En5 != value)
				{
					ValidateProperty("En5", value);
					RaiseDataMemberChanging("En5");
					_En5 = value;
					RaiseDataMemberChanged("En5");
				}
			}
		}				
        /// <summary>
        /// En6 is an int? at Display Order 49, column EN6.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN6")]
        [XmlAttribute]
		[DataMember(Name = "En6", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En6", Description = @"", Order = 49, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN6]")]
		[RoundtripOriginal]		public int? En6
		{
			get
			{
				return _En6; 
			}
			set
			{
				if(_En6 != value)
				{
					ValidateProperty("En6", value);
					RaiseDataMemberChanging("En6");
					_En6 = value;
					RaiseDataMemberChanged("En6");
				}
			}
		}				
        /// <summary>
        /// En7 is an int? at Display Order 50, mapped to EN7, paired with En7StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN7")]
        [XmlAttribute]
		[DataMember(Name = "En7", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En7", Description = @"", Order = 50, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN7]")]
		[RoundtripOriginal]		public int? En7
		{
			get
			{
				return _En7; 
			}
			set
			{
				if(_En7 != value)
				{
					ValidateProperty("En7", value);
					RaiseDataMemberChanging("En7");
					_En7 = value;
					RaiseDataMemberChanged("En7");
				}
			}
		}				
        /// <summary>
        /// En8 is an int? at Display Order 51 with column EN8.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN8")]
        [XmlAttribute]
		[DataMember(Name = "En8", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En8", Description = @"", Order = 51, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN8]")]
		[RoundtripOriginal]		public int? En8
		{
			get
			{
				return _En8; 
			}
			set
			{
				if(_En8 != value)
				{
					ValidateProperty("En8", value);
					RaiseDataMemberChanging("En8");
					_En8 = value;
					RaiseDataMemberChanged("En8");
				}
			}
		}				
        /// <summary>
        /// En9 is the last En member in display terms, at Display Order 52, just before
        /// EntregaPedido at 53. It maps to EN9.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.EN9")]
        [XmlAttribute]
		[DataMember(Name = "En9", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"En9", Description = @"", Order = 52, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.EN9]")]
		[RoundtripOriginal]		public int? En9
		{
			get
			{
				return _En9; 
			}
			set
			{
				// Assigning 7 while 7 is stored returns immediately. Assigning null while 7 is
				// stored runs ValidateProperty with null, then Changing, the assignment and
				// Changed.
				if(_En9 != value)
				{
					ValidateProperty("En9", value);
					RaiseDataMemberChanging("En9");
					_En9 = value;
					RaiseDataMemberChanged("En9");
				}
			}
		}				
        /// <summary>
        /// EntregaPedido is the second optional date, formatted with d and edited with a
        /// DateTimeTextBox at Display Order 53. Its setter follows the DataParaTransferencia rules,
        /// and it maps to ENTREGA_PEDIDO within the LOJA_ENTRADAS_PRODUTO set.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO")]
        [XmlAttribute]
		[DataMember(Name = "EntregaPedido", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Entrega Pedido", Description = @"", Order = 53, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.ENTREGA_PEDIDO]")]
		[RoundtripOriginal]		public DateTime? EntregaPedido
		{
			get
			{
				return _EntregaPedido; 
			}
			set
			{
				// Lifted DateTime comparison: two values with equal ticks are equal even if their
				// Kind differs, and null differs from every date, including DateTime.MinValue.
				if(_EntregaPedido != value)
				{
					ValidateProperty("EntregaPedido", value);
					RaiseDataMemberChanging("EntregaPedido");
					_EntregaPedido = value;
					RaiseDataMemberChanged("EntregaPedido");
				}
			}
		}				
        /// <summary>
        /// Filial is a key whose EdmKey and FilterDataKey reach the column through LOJA_ENTRADAS.
        /// In CreateMetaDataMaps it is both key and foreign key, mapped into POS9508.LOJA_ENTRADAS,
        /// and it is one of the two members the LojaEntradas association joins on. It has length
        /// 25, is required, and is edited through a LookUpTextBox at Display Order 18.
        /// </summary>
        [BeltaroStringLength(25)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL")]
        [XmlAttribute]
		[DataMember(Name = "Filial", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Filial", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]		[RoundtripOriginal]
			[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.FILIAL]")]
		public String Filial
		{
			get
			{
				// Same null-to-empty rule as CorProduto: a Filial never assigned is stored and
				// returned as "", so a read never yields null.
				if(_Filial.IsNullOrEmpty()) _Filial = String.Empty;
				return _Filial;
			}
			set
			{
				// This setter updates only the key string; the LojaEntradas reference is left as
				// it is, and the reverse holds in the LojaEntradas setter.
				if(_Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					_Filial = value;
					RaiseDataMemberChanged("Filial");
				}
			}
		}				
        /// <summary>
        /// LjItemPedido is an optional short? with Precision 6:0 at Display Order 56, mapped to
        /// LJ_ITEM_PEDIDO. Its comparison is lifted like the int? members, so null to 0 counts as a
        /// change.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO")]
        [XmlAttribute]
		[DataMember(Name = "LjItemPedido", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Lj Item Pedido", Description = @"", Order = 56, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_ITEM_PEDIDO]")]
		[RoundtripOriginal]		public short? LjItemPedido
		{
			get
			{
				return _LjItemPedido; 
			}
			set
			{
				if(_LjItemPedido != value)
				{
					ValidateProperty("LjItemPedido", value);
					RaiseDataMemberChanging("LjItemPedido");
					_LjItemPedido = value;
					RaiseDataMemberChanged("LjItemPedido");
				}
			}
		}				
        /// <summary>
        /// LjPedidoCompra is an optional string of length 8 at Display Order 57, mapped to
        /// LJ_PEDIDO_COMPRA. Like CorSortidaTrocada, it returns null as stored.
        /// </summary>
        [BeltaroStringLength(8)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA")]
        [XmlAttribute]
		[DataMember(Name = "LjPedidoCompra", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Lj Pedido Compra", Description = @"", Order = 57, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LJ_PEDIDO_COMPRA]")]
		[RoundtripOriginal]		public String LjPedidoCompra
		{
			get
			{
				return _LjPedidoCompra; 
			}
			set
			{
				if(_LjPedidoCompra != value)
				{
					ValidateProperty("LjPedidoCompra", value);
					RaiseDataMemberChanging("LjPedidoCompra");
					_LjPedidoCompra = value;
					RaiseDataMemberChanged("LjPedidoCompra");
				}
			}
		}				
        /// <summary>
        /// PedidoCompra follows the same length-8 optional string rules as LjPedidoCompra, at
        /// Display Order 59, mapped to PEDIDO_COMPRA.
        /// </summary>
        [BeltaroStringLength(8)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA")]
        [XmlAttribute]
		[DataMember(Name = "PedidoCompra", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Pedido Compra", Description = @"", Order = 59, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PEDIDO_COMPRA]")]
		[RoundtripOriginal]		public String PedidoCompra
		{
			get
			{
				return _PedidoCompra; 
			}
			set
			{
				// Because the comparison is ordinal, replacing "00012345" with "12345" is a change
				// even if both denote the same number elsewhere.
				if(_PedidoCompra != value)
				{
					ValidateProperty("PedidoCompra", value);
					RaiseDataMemberChanging("PedidoCompra");
					_PedidoCompra = value;
					RaiseDataMemberChanged("PedidoCompra");
				}
			}
		}				
        /// <summary>
        /// Preco1 to Preco4 share Precision 14:2 and format N2, so 1234.5 displays as 1,234.50
        /// under an en-US culture. Preco1 is at Display Order 60 and maps to PRECO1.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO1")]
        [XmlAttribute]
		[DataMember(Name = "Preco1", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Preco1", Description = @"", Order = 60, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO1]")]
		[RoundtripOriginal]		public decimal? Preco1
		{
			get
			{
				return _Preco1; 
			}
			set
			{
				// Decimal comparison ignores scale, so storing 10.00 and then assigning 10.0 is
				// not a change, and the stored 10.00 stays.
				if(_Preco1 != value)
				{
					ValidateProperty("Preco1", value);
					RaiseDataMemberChanging("Preco1");
					_Preco1 = value;
					RaiseDataMemberChanged("Preco1");
				}
			}
		}				
        /// <summary>
        /// Preco2 is a decimal? at Display Order 61, column PRECO2, with the same 14:2 and N2
        /// settings as Preco1.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO2")]
        [XmlAttribute]
		[DataMember(Name = "Preco2", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Preco2", Description = @"", Order = 61, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO2]")]
		[RoundtripOriginal]		public decimal? Preco2
		{
			get
			{
				return _Preco2; 
			}
			set
			{
				if(_Preco2 != value)
				{
					ValidateProperty("Preco2", value);
					RaiseDataMemberChanging("Preco2");
					_Preco2 = value;
					RaiseDataMemberChanged("Preco2");
				}
			}
		}				
        /// <summary>
        /// Preco3 is a decimal? at Display Order 62, mapped to PRECO3, paired with Preco3StateRule.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO3")]
        [XmlAttribute]
		[DataMember(Name = "Preco3", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Preco3", Description = @"", Order = 62, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO3]")]
		[RoundtripOriginal]		public decimal? Preco3
		{
			get
			{
				return _Preco3; 
			}
			set
			{
				if(_Preco3 != value)
				{
					ValidateProperty("Preco3", value);
					RaiseDataMemberChanging("Preco3");
					_Preco3 = value;
					RaiseDataMemberChanged("Preco3");
				}
			}
		}				
        /// <summary>
        /// Preco4 is a decimal? at Display Order 63 and maps to PRECO4. Its mapping is the last of
        /// the four Preco entries, added right after Valor's.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PRECO4")]
        [XmlAttribute]
		[DataMember(Name = "Preco4", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Preco4", Description = @"", Order = 63, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRECO4]")]
		[RoundtripOriginal]		public decimal? Preco4
		{
			get
			{
				return _Preco4; 
			}
			set
			{
				// A negative value such as -1.00 differs from null and from 0, so either
				// replacement runs validation and both notifications.
				if(_Preco4 != value)
				{
					ValidateProperty("Preco4", value);
					RaiseDataMemberChanging("Preco4");
					_Preco4 = value;
					RaiseDataMemberChanged("Preco4");
				}
			}
		}				
        /// <summary>
        /// Produto is a required key of length 12 at Display Order 64. In CreateMetaDataMaps,
        /// Produto and CorProduto are the two keys with IsFK false that stay within
        /// LOJA_ENTRADAS_PRODUTO, while Filial and RomaneioProduto point into LOJA_ENTRADAS.
        /// </summary>
        [BeltaroStringLength(12)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.PRODUTO")]
        [XmlAttribute]
		[DataMember(Name = "Produto", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Produto", Description = @"", Order = 64, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]		[RoundtripOriginal]
			[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.PRODUTO]")]
		public String Produto
		{
			get
			{
				// A null Produto becomes "" on first read without any notification, matching the
				// GetIdentity snippet's treatment of _produto.
				if(_Produto.IsNullOrEmpty()) _Produto = String.Empty;
				return _Produto;
			}
			set
			{
				// As with CorProduto, assigning "" to a never-read instance counts as a change
				// from null, whereas the same assignment after a read does not.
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
        /// QtdeEntrada shares En1's Precision 10:3 and N3 format, at Display Order 65, mapped to
        /// QTDE_ENTRADA. A value such as 12.345 shows all three places, while 12.3456 would display
        /// rounded by N3 to 12.346.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA")]
        [XmlAttribute]
		[DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Qtde Entrada", Description = @"", Order = 65, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.QTDE_ENTRADA]")]
		[RoundtripOriginal]		public decimal? QtdeEntrada
		{
			get
			{
				return _QtdeEntrada; 
			}
			set
			{
				// Decimal comparison ignores trailing zeros, so 5 and 5.000 are the same quantity
				// here and the second assignment is skipped.
				if(_QtdeEntrada != value)
				{
					ValidateProperty("QtdeEntrada", value);
					RaiseDataMemberChanging("QtdeEntrada");
					_QtdeEntrada = value;
					RaiseDataMemberChanged("QtdeEntrada");
				}
			}
		}				
        /// <summary>
        /// RomaneioProduto is a required key of length 15, edited through a LookUpTextBox at
        /// Display Order 34. Like Filial, it reaches its column through LOJA_ENTRADAS, is mapped as
        /// key and foreign key into POS9508.LOJA_ENTRADAS, and is the first of the two members the
        /// association joins on.
        /// </summary>
        [BeltaroStringLength(15)]
		[BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.ROMANEIO_PRODUTO")]
        [XmlAttribute]
		[DataMember(Name = "RomaneioProduto", IsRequired = true, EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Romaneio Produto", Description = @"", Order = 34, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[Key]		[RoundtripOriginal]
			[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.LOJA_ENTRADAS.ROMANEIO_PRODUTO]")]
		public String RomaneioProduto
		{
			get
			{
				// The null-to-empty rule here keeps RomaneioProduto non-null after any read, as
				// for the other three keys.
				if(_RomaneioProduto.IsNullOrEmpty()) _RomaneioProduto = String.Empty;
				return _RomaneioProduto;
			}
			set
			{
				// Changing this key does not update the LojaEntradas reference, which still holds
				// whatever parent object was last assigned.
				if(_RomaneioProduto != value)
				{
					ValidateProperty("RomaneioProduto", value);
					RaiseDataMemberChanging("RomaneioProduto");
					_RomaneioProduto = value;
					RaiseDataMemberChanged("RomaneioProduto");
				}
			}
		}				
        /// <summary>
        /// Valor has Precision 14:2 and format N2 like the Preco members, at Display Order 68. Its
        /// mapping to VALOR is added just before Preco1's in CreateMetaDataMaps.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false,LookUpInfo = "",EdmKey = "LOJA_ENTRADAS_PRODUTO.VALOR")]
        [XmlAttribute]
		[DataMember(Name = "Valor", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = @"Valor", Description = @"", Order = 68, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_PRODUTO.VALOR]")]
		[RoundtripOriginal]		public decimal? Valor
		{
			get
			{
				return _Valor; 
			}
			set
			{
				// Decimal comparison means replacing 99.90 with 99.9 is no change, while replacing
				// it with 99.91 runs the full sequence.
				if(_Valor != value)
				{
					ValidateProperty("Valor", value);
					RaiseDataMemberChanging("Valor");
					_Valor = value;
					RaiseDataMemberChanged("Valor");
				}
			}
		}				
		
		/// <summary>
		/// LojaEntradas is the navigation to the parent. The Association pairs this class's
		/// RomaneioProduto and Filial with the same-named members on LojaEntradas, and IsForeignKey
		/// marks this side as holding the foreign key. [Include], from the domain services library,
		/// lets the parent travel with this entity when a query includes it, and AutoGenerateField
		/// false keeps it out of generated fields.
		/// </summary>
		[Display(AutoGenerateField=false)]		[XmlAttribute]
		[Include]
		[SoapIgnore]
		[Association("FK_LojaEntradas_LojaEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial", IsForeignKey=true)]		[XmlIgnore]

		[DataMember(Name = "LojaEntradas", EmitDefaultValue = true)]		public LojaEntradas LojaEntradas
		{
			get
			{
				return _LojaEntradas; 
			}
			set
			{
				// The setter compares using LojaEntradas's != operator and skips ValidateProperty
				// and the DataMemberChanging and DataMemberChanged pair the scalar properties use;
				// it raises only RaisePropertyChanged and leaves Filial and RomaneioProduto
				// unchanged.
				if(_LojaEntradas != value)
				{
					_LojaEntradas = value;
					RaisePropertyChanged("LojaEntradas");
				}
			}
		}		
		
        /// <summary>
        /// Extends the base metadata list with the mapping for POS9508.LOJA_ENTRADAS_PRODUTO,
        /// pairing each of the 64 scalar properties (Source) with its column (Target). The mappings
        /// are ordered differently from the properties: En1 to En48 come in numeric order, then
        /// Valor, the Preco members and the remaining columns, with the two parent-side keys near
        /// the end.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base call runs first, so an entry for this set that it already produced is found
            // and extended below rather than replaced.
            List<EdmEntityMetaData> __metaDataMaps = base.CreateMetaDataMaps();
            //========
			// POS9508 -> LOJA_ENTRADAS_PRODUTO
			//========
			EdmEntityMetaData __metaData = (from e in __metaDataMaps
                                            where (e.QualifiedEntitySetName == "POS9508.LOJA_ENTRADAS_PRODUTO")
                                            select e).FirstOrDefault();
			// FirstOrDefault returns null when no base entry has this QualifiedEntitySetName. Only
			// then is a new entry created and appended, so this method never adds a second entry
			// for a set name already present.
			if(__metaData == null) 
			{
				// A new entry points at the Beltaro.POS9508.EDM.LOJA_ENTRADAS_PRODUTO type, with
				// CheckExistence set to false.
				__metaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.POS9508.EDM.LOJA_ENTRADAS_PRODUTO),
					QualifiedEntitySetName = @"POS9508.LOJA_ENTRADAS_PRODUTO"
				};
				// The entry is added before its PropertiesMap is filled. Because it is compared
				// with null above it is a reference type, so the Add calls below reach the same
				// object held in the list.
				__metaDataMaps.Add(__metaData);
			}
			// En1 through En48 are added in numeric order, each with IsKey and IsFK false and with
			// QualifiedEntitySetName and RelationPropertyName both pointing at
			// LOJA_ENTRADAS_PRODUTO. Target is the upper-case column name, as in En1 to EN1, and
			// entries are appended to whatever the PropertiesMap already holds.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			// Valor and Preco1 to Preco4 follow, with the same non-key settings and columns VALOR
			// and PRECO1 to PRECO4.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Valor", Target = "VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco1", Target = "PRECO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco2", Target = "PRECO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco3", Target = "PRECO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Preco4", Target = "PRECO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			// Produto and CorProduto are the keys owned by this set: IsKey is true, IsFK is false
			// and TargetKeyName is empty, unlike the two parent-side keys further down.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = @"", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			// QtdeEntrada, PedidoCompra, EntregaPedido, LjItemPedido, LjPedidoCompra and
			// CorSortidaTrocada are ordinary columns of this set.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntrada", Target = "QTDE_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PedidoCompra", Target = "PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EntregaPedido", Target = "ENTREGA_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjItemPedido", Target = "LJ_ITEM_PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LjPedidoCompra", Target = "LJ_PEDIDO_COMPRA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorSortidaTrocada", Target = "COR_SORTIDA_TROCADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			// Filial is mapped against POS9508.LOJA_ENTRADAS with RelationPropertyName
			// LOJA_ENTRADAS, IsKey and IsFK both true and TargetKeyName FILIAL. This matches the
			// LOJA_ENTRADAS path in its EdmKey.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = @"FILIAL", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
			// DataParaTransferencia sits between the two parent-side keys but is a plain column of
			// LOJA_ENTRADAS_PRODUTO.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS_PRODUTO", RelationPropertyName = "LOJA_ENTRADAS_PRODUTO" });
			// RomaneioProduto mirrors Filial's parent-side mapping with TargetKeyName
			// ROMANEIO_PRODUTO. Together they form the two-column link that the LojaEntradas
			// association and the class SubQueryInfo also use.
			__metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = @"ROMANEIO_PRODUTO", IsKey = true, IsFK = true, QualifiedEntitySetName = "POS9508.LOJA_ENTRADAS", RelationPropertyName = "LOJA_ENTRADAS" });
            // The returned list is the base list, with this set's entry either added or extended
            // by 64 property maps.
            return __metaDataMaps;
        }		
		public void OnAfterAdd()
        {
        }
        
        public void OnBeforeDelete()
        {
        }
        
		/// <summary>
		/// BusinessControl is excluded from XML and data contract serialization, and its getter
		/// returns null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}		
      
        /// <summary>
        /// The constructor assigns nothing, so every field starts null, and the first read of a key
        /// property stores an empty string.
        /// </summary>
        public LojaEntradasProduto()
        {
        }
        
		#region Mapping RomaneioProdutoStateRule
		/// <summary>
		/// State rules stay outside the data contract: the field and the property both carry
		/// IgnoreDataMember, and the property also carries XmlIgnore. A deserialized copy of this
		/// entity therefore starts with every rule null.
		/// </summary>
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _RomaneioProdutoStateRule;
		/// <summary>
		/// Holds the VisualStateRule named after RomaneioProduto. There is one such rule property
		/// for each of the 64 scalar properties, each with the same shape.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule RomaneioProdutoStateRule
		{
			get { return _RomaneioProdutoStateRule; }
			set 
			{
				// Unlike the scalar setters, rule setters skip ValidateProperty and the
				// DataMemberChanging and DataMemberChanged pair. They raise only
				// RaisePropertyChanged with the rule property's own name, and only when the new
				// rule differs by VisualStateRule's != operator.
				if(_RomaneioProdutoStateRule != value)
				{
					_RomaneioProdutoStateRule = value;
					RaisePropertyChanged("RomaneioProdutoStateRule");
				}
			}
		}
		#endregion Mapping RomaneioProdutoStateRule
									
		#region Mapping FilialStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		/// <summary>
		/// FilialStateRule is the rule named after the key Filial. Replacing it raises
		/// RaisePropertyChanged with "FilialStateRule", not "Filial".
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
			get { return _FilialStateRule; }
			set 
			{
				if(_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		#endregion Mapping FilialStateRule
									
		#region Mapping ProdutoStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		/// <summary>
		/// ProdutoStateRule is the rule named after the key Produto, unserialized like the others.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule; }
			set 
			{
				if(_ProdutoStateRule != value)
				{
					_ProdutoStateRule = value;
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		#endregion Mapping ProdutoStateRule
									
		#region Mapping CorProdutoStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		/// <summary>
		/// CorProdutoStateRule is the rule named after the key CorProduto; assigning the same rule
		/// instance again raises nothing.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule; }
			set 
			{
				if(_CorProdutoStateRule != value)
				{
					_CorProdutoStateRule = value;
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		#endregion Mapping CorProdutoStateRule
									
		#region Mapping QtdeEntradaStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _QtdeEntradaStateRule;
		/// <summary>
		/// QtdeEntradaStateRule is the rule named after the decimal QtdeEntrada.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule QtdeEntradaStateRule
		{
			get { return _QtdeEntradaStateRule; }
			set 
			{
				if(_QtdeEntradaStateRule != value)
				{
					_QtdeEntradaStateRule = value;
					RaisePropertyChanged("QtdeEntradaStateRule");
				}
			}
		}
		#endregion Mapping QtdeEntradaStateRule
									
		#region Mapping PedidoCompraStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _PedidoCompraStateRule;
		/// <summary>
		/// PedidoCompraStateRule is the rule named after PedidoCompra, notified under its own name
		/// only.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule PedidoCompraStateRule
		{
			get { return _PedidoCompraStateRule; }
			set 
			{
				if(_PedidoCompraStateRule != value)
				{
					_PedidoCompraStateRule = value;
					RaisePropertyChanged("PedidoCompraStateRule");
				}
			}
		}
		#endregion Mapping PedidoCompraStateRule
									
		#region Mapping EntregaPedidoStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _EntregaPedidoStateRule;
		/// <summary>
		/// EntregaPedidoStateRule is the rule named after the date EntregaPedido.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule EntregaPedidoStateRule
		{
			get { return _EntregaPedidoStateRule; }
			set 
			{
				if(_EntregaPedidoStateRule != value)
				{
					_EntregaPedidoStateRule = value;
					RaisePropertyChanged("EntregaPedidoStateRule");
				}
			}
		}
		#endregion Mapping EntregaPedidoStateRule
									
		#region Mapping LjItemPedidoStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _LjItemPedidoStateRule;
		/// <summary>
		/// LjItemPedidoStateRule is the rule named after the short? LjItemPedido.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule LjItemPedidoStateRule
		{
			get { return _LjItemPedidoStateRule; }
			set 
			{
				if(_LjItemPedidoStateRule != value)
				{
					_LjItemPedidoStateRule = value;
					RaisePropertyChanged("LjItemPedidoStateRule");
				}
			}
		}
		#endregion Mapping LjItemPedidoStateRule
									
		#region Mapping LjPedidoCompraStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _LjPedidoCompraStateRule;
		/// <summary>
		/// LjPedidoCompraStateRule is the rule named after LjPedidoCompra.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule LjPedidoCompraStateRule
		{
			get { return _LjPedidoCompraStateRule; }
			set 
			{
				if(_LjPedidoCompraStateRule != value)
				{
					_LjPedidoCompraStateRule = value;
					RaisePropertyChanged("LjPedidoCompraStateRule");
				}
			}
		}
		#endregion Mapping LjPedidoCompraStateRule
									
		#region Mapping CorSortidaTrocadaStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _CorSortidaTrocadaStateRule;
		/// <summary>
		/// CorSortidaTrocadaStateRule is the rule named after CorSortidaTrocada; setting it to null
		/// when it is already null does nothing.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule CorSortidaTrocadaStateRule
		{
			get { return _CorSortidaTrocadaStateRule; }
			set 
			{
				if(_CorSortidaTrocadaStateRule != value)
				{
					_CorSortidaTrocadaStateRule = value;
					RaisePropertyChanged("CorSortidaTrocadaStateRule");
				}
			}
		}
		#endregion Mapping CorSortidaTrocadaStateRule
									
		#region Mapping DataParaTransferenciaStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// DataParaTransferenciaStateRule is the rule named after the date DataParaTransferencia.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
		#endregion Mapping DataParaTransferenciaStateRule
									
		#region Mapping En1StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En1StateRule;
		/// <summary>
		/// En1StateRule is the rule for the one decimal En member. The rule properties appear in
		/// the same string-sorted order as the fields, so En10StateRule follows it.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En1StateRule
		{
			get { return _En1StateRule; }
			set 
			{
				if(_En1StateRule != value)
				{
					_En1StateRule = value;
					RaisePropertyChanged("En1StateRule");
				}
			}
		}
		#endregion Mapping En1StateRule
									
		#region Mapping En10StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En10StateRule;
		/// <summary>
		/// En10StateRule is the rule named after En10.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En10StateRule
		{
			get { return _En10StateRule; }
			set 
			{
				if(_En10StateRule != value)
				{
					_En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		}
		#endregion Mapping En10StateRule
									
		#region Mapping En11StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En11StateRule;
		/// <summary>
		/// En11StateRule is the rule named after En11, raising
		/// RaisePropertyChanged("En11StateRule") on change.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En11StateRule
		{
			get { return _En11StateRule; }
			set 
			{
				if(_En11StateRule != value)
				{
					_En11StateRule = value;
					RaisePropertyChanged("En11StateRule");
				}
			}
		}
		#endregion Mapping En11StateRule
									
		#region Mapping En12StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En12StateRule;
		/// <summary>
		/// En12StateRule is the rule named after En12.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En12StateRule
		{
			get { return _En12StateRule; }
			set 
			{
				if(_En12StateRule != value)
				{
					_En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		}
		#endregion Mapping En12StateRule
									
		#region Mapping En13StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En13StateRule;
		/// <summary>
		/// En13StateRule is the rule named after En13.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En13StateRule
		{
			get { return _En13StateRule; }
			set 
			{
				if(_En13StateRule != value)
				{
					_En13StateRule = value;
					RaisePropertyChanged("En13StateRule");
				}
			}
		}
		#endregion Mapping En13StateRule
									
		#region Mapping En14StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En14StateRule;
		/// <summary>
		/// En14StateRule is the rule named after En14.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En14StateRule
		{
			get { return _En14StateRule; }
			set 
			{
				if(_En14StateRule != value)
				{
					_En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		}
		#endregion Mapping En14StateRule
									
		#region Mapping En15StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En15StateRule;
		/// <summary>
		/// En15StateRule is the rule named after En15.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En15StateRule
		{
			get { return _En15StateRule; }
			set 
			{
				if(_En15StateRule != value)
				{
					_En15StateRule = value;
					RaisePropertyChanged("En15StateRule");
				}
			}
		}
		#endregion Mapping En15StateRule
									
		#region Mapping En16StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En16StateRule;
		/// <summary>
		/// En16StateRule is the rule named after En16.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En16StateRule
		{
			get { return _En16StateRule; }
			set 
			{
				if(_En16StateRule != value)
				{
					_En16StateRule = value;
					RaisePropertyChanged("En16StateRule");
				}
			}
		}
		#endregion Mapping En16StateRule
									
		#region Mapping En17StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En17StateRule;
		/// <summary>
		/// En17StateRule is the rule named after En17.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En17StateRule
		{
			get { return _En17StateRule; }
			set 
			{
				if(_En17StateRule != value)
				{
					_En17StateRule = value;
					RaisePropertyChanged("En17StateRule");
				}
			}
		}
		#endregion Mapping En17StateRule
									
		#region Mapping En18StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En18StateRule;
		/// <summary>
		/// En18StateRule is the rule named after En18.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En18StateRule
		{
			get { return _En18StateRule; }
			set 
			{
				if(_En18StateRule != value)
				{
					_En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		}
		#endregion Mapping En18StateRule
									
		#region Mapping En19StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En19StateRule;
		/// <summary>
		/// En19StateRule is the rule named after En19.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En19StateRule
		{
			get { return _En19StateRule; }
			set 
			{
				if(_En19StateRule != value)
				{
					_En19StateRule = value;
					RaisePropertyChanged("En19StateRule");
				}
			}
		}
		#endregion Mapping En19StateRule
									
		#region Mapping En2StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En2StateRule;
		/// <summary>
		/// En2StateRule is the rule named after En2, placed after En19StateRule by string order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En2StateRule
		{
			get { return _En2StateRule; }
			set 
			{
				if(_En2StateRule != value)
				{
					_En2StateRule = value;
					RaisePropertyChanged("En2StateRule");
				}
			}
		}
		#endregion Mapping En2StateRule
									
		#region Mapping En20StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En20StateRule;
		/// <summary>
		/// En20StateRule is the rule named after En20.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En20StateRule
		{
			get { return _En20StateRule; }
			set 
			{
				if(_En20StateRule != value)
				{
					_En20StateRule = value;
					RaisePropertyChanged("En20StateRule");
				}
			}
		}
		#endregion Mapping En20StateRule
									
		#region Mapping En21StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En21StateRule;
		/// <summary>
		/// En21StateRule is the rule named after En21.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En21StateRule
		{
			get { return _En21StateRule; }
			set 
			{
				if(_En21StateRule != value)
				{
					_En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		}
		#endregion Mapping En21StateRule
									
		#region Mapping En22StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En22StateRule;
		/// <summary>
		/// En22StateRule is the rule named after En22.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En22StateRule
		{
			get { return _En22StateRule; }
			set 
			{
				if(_En22StateRule != value)
				{
					_En22StateRule = value;
					RaisePropertyChanged("En22StateRule");
				}
			}
		}
		#endregion Mapping En22StateRule
									
		#region Mapping En23StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En23StateRule;
		/// <summary>
		/// En23StateRule is the rule named after En23.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En23StateRule
		{
			get { return _En23StateRule; }
			set 
			{
				if(_En23StateRule != value)
				{
					_En23StateRule = value;
					RaisePropertyChanged("En23StateRule");
				}
			}
		}
		#endregion Mapping En23StateRule
									
		#region Mapping En24StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En24StateRule;
		/// <summary>
		/// En24StateRule is the rule named after En24.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En24StateRule
		{
			get { return _En24StateRule; }
			set 
			{
				if(_En24StateRule != value)
				{
					_En24StateRule = value;
					RaisePropertyChanged("En24StateRule");
				}
			}
		}
		#endregion Mapping En24StateRule
									
		#region Mapping En25StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En25StateRule;
		/// <summary>
		/// En25StateRule is the rule named after En25.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En25StateRule
		{
			get { return _En25StateRule; }
			set 
			{
				if(_En25StateRule != value)
				{
					_En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		}
		#endregion Mapping En25StateRule
									
		#region Mapping En26StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En26StateRule;
		/// <summary>
		/// En26StateRule is the rule named after En26.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En26StateRule
		{
			get { return _En26StateRule; }
			set 
			{
				if(_En26StateRule != value)
				{
					_En26StateRule = value;
					RaisePropertyChanged("En26StateRule");
				}
			}
		}
		#endregion Mapping En26StateRule
									
		#region Mapping En27StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En27StateRule;
		/// <summary>
		/// En27StateRule is the rule named after En27.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En27StateRule
		{
			get { return _En27StateRule; }
			set 
			{
				if(_En27StateRule != value)
				{
					_En27StateRule = value;
					RaisePropertyChanged("En27StateRule");
				}
			}
		}
		#endregion Mapping En27StateRule
									
		#region Mapping En28StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En28StateRule;
		/// <summary>
		/// En28StateRule is the rule named after En28.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En28StateRule
		{
			get { return _En28StateRule; }
			set 
			{
				if(_En28StateRule != value)
				{
					_En28StateRule = value;
					RaisePropertyChanged("En28StateRule");
				}
			}
		}
		#endregion Mapping En28StateRule
									
		#region Mapping En29StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En29StateRule;
		/// <summary>
		/// En29StateRule is the rule named after En29.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En29StateRule
		{
			get { return _En29StateRule; }
			set 
			{
				if(_En29StateRule != value)
				{
					_En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		}
		#endregion Mapping En29StateRule
									
		#region Mapping En3StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En3StateRule;
		/// <summary>
		/// En3StateRule is the rule named after En3, placed after En29StateRule by string order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En3StateRule
		{
			get { return _En3StateRule; }
			set 
			{
				if(_En3StateRule != value)
				{
					_En3StateRule = value;
					RaisePropertyChanged("En3StateRule");
				}
			}
		}
		#endregion Mapping En3StateRule
									
		#region Mapping En30StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En30StateRule;
		/// <summary>
		/// En30StateRule is the rule named after En30.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En30StateRule
		{
			get { return _En30StateRule; }
			set 
			{
				if(_En30StateRule != value)
				{
					_En30StateRule = value;
					RaisePropertyChanged("En30StateRule");
				}
			}
		}
		#endregion Mapping En30StateRule
									
		#region Mapping En31StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En31StateRule;
		/// <summary>
		/// En31StateRule is the rule named after En31.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En31StateRule
		{
			get { return _En31StateRule; }
			set 
			{
				if(_En31StateRule != value)
				{
					_En31StateRule = value;
					RaisePropertyChanged("En31StateRule");
				}
			}
		}
		#endregion Mapping En31StateRule
									
		#region Mapping En32StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En32StateRule;
		/// <summary>
		/// En32StateRule is the rule named after En32.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En32StateRule
		{
			get { return _En32StateRule; }
			set 
			{
				if(_En32StateRule != value)
				{
					_En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		}
		#endregion Mapping En32StateRule
									
		#region Mapping En33StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En33StateRule;
		/// <summary>
		/// En33StateRule is the rule named after En33.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En33StateRule
		{
			get { return _En33StateRule; }
			set 
			{
				if(_En33StateRule != value)
				{
					_En33StateRule = value;
					RaisePropertyChanged("En33StateRule");
				}
			}
		}
		#endregion Mapping En33StateRule
									
		#region Mapping En34StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En34StateRule;
		/// <summary>
		/// En34StateRule is the rule named after En34.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En34StateRule
		{
			get { return _En34StateRule; }
			set 
			{
				if(_En34StateRule != value)
				{
					_En34StateRule = value;
					RaisePropertyChanged("En34StateRule");
				}
			}
		}
		#endregion Mapping En34StateRule
									
		#region Mapping En35StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En35StateRule;
		/// <summary>
		/// En35StateRule is the rule named after En35.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En35StateRule
		{
			get { return _En35StateRule; }
			set 
			{
				if(_En35StateRule != value)
				{
					_En35StateRule = value;
					RaisePropertyChanged("En35StateRule");
				}
			}
		}
		#endregion Mapping En35StateRule
									
		#region Mapping En36StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En36StateRule;
		/// <summary>
		/// En36StateRule is the rule named after En36.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En36StateRule
		{
			get { return _En36StateRule; }
			set 
			{
				if(_En36StateRule != value)
				{
					_En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		}
		#endregion Mapping En36StateRule
									
		#region Mapping En37StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En37StateRule;
		/// <summary>
		/// En37StateRule is the rule named after En37.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En37StateRule
		{
			get { return _En37StateRule; }
			set 
			{
				if(_En37StateRule != value)
				{
					_En37StateRule = value;
					RaisePropertyChanged("En37StateRule");
				}
			}
		}
		#endregion Mapping En37StateRule
									
		#region Mapping En38StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En38StateRule;
		/// <summary>
		/// En38StateRule is the rule named after En38.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En38StateRule
		{
			get { return _En38StateRule; }
			set 
			{
				if(_En38StateRule != value)
				{
					_En38StateRule = value;
					RaisePropertyChanged("En38StateRule");
				}
			}
		}
		#endregion Mapping En38StateRule
									
		#region Mapping En39StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En39StateRule;
		/// <summary>
		/// En39StateRule is the rule named after En39.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En39StateRule
		{
			get { return _En39StateRule; }
			set 
			{
				if(_En39StateRule != value)
				{
					_En39StateRule = value;
					RaisePropertyChanged("En39StateRule");
				}
			}
		}
		#endregion Mapping En39StateRule
									
		#region Mapping En4StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En4StateRule;
		/// <summary>
		/// En4StateRule is the rule named after En4, placed after En39StateRule by string order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En4StateRule
		{
			get { return _En4StateRule; }
			set 
			{
				if(_En4StateRule != value)
				{
					_En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		}
		#endregion Mapping En4StateRule
									
		#region Mapping En40StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En40StateRule;
		/// <summary>
		/// En40StateRule is the rule named after En40.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En40StateRule
		{
			get { return _En40StateRule; }
			set 
			{
				if(_En40StateRule != value)
				{
					_En40StateRule = value;
					RaisePropertyChanged("En40StateRule");
				}
			}
		}
		#endregion Mapping En40StateRule
									
		#region Mapping En41StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En41StateRule;
		/// <summary>
		/// En41StateRule is the rule named after En41.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En41StateRule
		{
			get { return _En41StateRule; }
			set 
			{
				if(_En41StateRule != value)
				{
					_En41StateRule = value;
					RaisePropertyChanged("En41StateRule");
				}
			}
		}
		#endregion Mapping En41StateRule
									
		#region Mapping En42StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En42StateRule;
		/// <summary>
		/// En42StateRule is the rule named after En42.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En42StateRule
		{
			get { return _En42StateRule; }
			set 
			{
				if(_En42StateRule != value)
				{
					_En42StateRule = value;
					RaisePropertyChanged("En42StateRule");
				}
			}
		}
		#endregion Mapping En42StateRule
									
		#region Mapping En43StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En43StateRule;
		/// <summary>
		/// En43StateRule is the rule named after En43.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En43StateRule
		{
			get { return _En43StateRule; }
			set 
			{
				if(_En43StateRule != value)
				{
					_En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		}
		#endregion Mapping En43StateRule
									
		#region Mapping En44StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En44StateRule;
		/// <summary>
		/// En44StateRule is the rule named after En44.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En44StateRule
		{
			get { return _En44StateRule; }
			set 
			{
				if(_En44StateRule != value)
				{
					_En44StateRule = value;
					RaisePropertyChanged("En44StateRule");
				}
			}
		}
		#endregion Mapping En44StateRule
									
		#region Mapping En45StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En45StateRule;
		/// <summary>
		/// En45StateRule is the rule named after En45.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En45StateRule
		{
			get { return _En45StateRule; }
			set 
			{
				if(_En45StateRule != value)
				{
					_En45StateRule = value;
					RaisePropertyChanged("En45StateRule");
				}
			}
		}
		#endregion Mapping En45StateRule
									
		#region Mapping En46StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En46StateRule;
		/// <summary>
		/// En46StateRule is the rule named after En46.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En46StateRule
		{
			get { return _En46StateRule; }
			set 
			{
				if(_En46StateRule != value)
				{
					_En46StateRule = value;
					RaisePropertyChanged("En46StateRule");
				}
			}
		}
		#endregion Mapping En46StateRule
									
		#region Mapping En47StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En47StateRule;
		/// <summary>
		/// En47StateRule is the rule named after En47.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En47StateRule
		{
			get { return _En47StateRule; }
			set 
			{
				if(_En47StateRule != value)
				{
					_En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		}
		#endregion Mapping En47StateRule
									
		#region Mapping En48StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En48StateRule;
		/// <summary>
		/// En48StateRule is the rule named after En48, the highest-numbered En member.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En48StateRule
		{
			get { return _En48StateRule; }
			set 
			{
				if(_En48StateRule != value)
				{
					_En48StateRule = value;
					RaisePropertyChanged("En48StateRule");
				}
			}
		}
		#endregion Mapping En48StateRule
									
		#region Mapping En5StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En5StateRule;
		/// <summary>
		/// En5StateRule is the rule named after En5.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En5StateRule
		{
			get { return _En5StateRule; }
			set 
			{
				if(_En5StateRule != value)
				{
					_En5StateRule = value;
					RaisePropertyChanged("En5StateRule");
				}
			}
		}
		#endregion Mapping En5StateRule
									
		#region Mapping En6StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En6StateRule;
		/// <summary>
		/// En6StateRule is the rule named after En6.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En6StateRule
		{
			get { return _En6StateRule; }
			set 
			{
				if(_En6StateRule != value)
				{
					_En6StateRule = value;
					RaisePropertyChanged("En6StateRule");
				}
			}
		}
		#endregion Mapping En6StateRule
									
		#region Mapping En7StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En7StateRule;
		/// <summary>
		/// En7StateRule is the rule named after En7.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En7StateRule
		{
			get { return _En7StateRule; }
			set 
			{
				if(_En7StateRule != value)
				{
					_En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		}
		#endregion Mapping En7StateRule
									
		#region Mapping En8StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En8StateRule;
		/// <summary>
		/// En8StateRule is the rule named after En8.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En8StateRule
		{
			get { return _En8StateRule; }
			set 
			{
				if(_En8StateRule != value)
				{
					_En8StateRule = value;
					RaisePropertyChanged("En8StateRule");
				}
			}
		}
		#endregion Mapping En8StateRule
									
		#region Mapping En9StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _En9StateRule;
		/// <summary>
		/// En9StateRule is the rule named after En9, the last En rule in string order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule En9StateRule
		{
			get { return _En9StateRule; }
			set 
			{
				if(_En9StateRule != value)
				{
					_En9StateRule = value;
					RaisePropertyChanged("En9StateRule");
				}
			}
		}
		#endregion Mapping En9StateRule
									
		#region Mapping Preco1StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _Preco1StateRule;
		/// <summary>
		/// Preco1StateRule is the rule named after Preco1.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Preco1StateRule
		{
			get { return _Preco1StateRule; }
			set 
			{
				if(_Preco1StateRule != value)
				{
					_Preco1StateRule = value;
					RaisePropertyChanged("Preco1StateRule");
				}
			}
		}
		#endregion Mapping Preco1StateRule
									
		#region Mapping Preco2StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _Preco2StateRule;
		/// <summary>
		/// Preco2StateRule is the rule named after Preco2.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Preco2StateRule
		{
			get { return _Preco2StateRule; }
			set 
			{
				if(_Preco2StateRule != value)
				{
					_Preco2StateRule = value;
					RaisePropertyChanged("Preco2StateRule");
				}
			}
		}
		#endregion Mapping Preco2StateRule
									
		#region Mapping Preco3StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _Preco3StateRule;
		/// <summary>
		/// Preco3StateRule is the rule named after Preco3.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Preco3StateRule
		{
			get { return _Preco3StateRule; }
			set 
			{
				if(_Preco3StateRule != value)
				{
					_Preco3StateRule = value;
					RaisePropertyChanged("Preco3StateRule");
				}
			}
		}
		#endregion Mapping Preco3StateRule
									
		#region Mapping Preco4StateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _Preco4StateRule;
		/// <summary>
		/// Preco4StateRule is the rule named after Preco4.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule Preco4StateRule
		{
			get { return _Preco4StateRule; }
			set 
			{
				if(_Preco4StateRule != value)
				{
					_Preco4StateRule = value;
					RaisePropertyChanged("Preco4StateRule");
				}
			}
		}
		#endregion Mapping Preco4StateRule
									
		#region Mapping ValorStateRule
		[IgnoreDataMember]
		private Beltaro.Tools.VisualStateRule _ValorStateRule;
		/// <summary>
		/// ValorStateRule is the last of the 64 rule properties, named after Valor. Like every rule
		/// here it is excluded from both serializers and notified only under its own name.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule ValorStateRule
		{
			get { return _ValorStateRule; }
			set 
			{
				if(_ValorStateRule != value)
				{
					_ValorStateRule = value;
					RaisePropertyChanged("ValorStateRule");
				}
			}
		}
		#endregion Mapping ValorStateRule
						
	}
}
