/*
 * Represents one INVENTARIO_PRODUTO row as a data-bound entity. Four string keys (inventory code,
 * colour, branch, product) identify it. It also holds a transfer date, two Decimal columns (En1
 * and Qtde) and Int32 columns En2 through En48. Every data setter follows one path: compare with
 * the stored value, call ValidateProperty, raise RaiseDataMemberChanging, store, then raise
 * RaiseDataMemberChanged, so an unchanged value is neither validated nor announced. The Inventario
 * reference joins the row to its parent on CodigoInventario and Filial, and CreateMetaDataMaps
 * tells the data layer which EDM column each property feeds and which four columns form the key.
 * Each data property also has a VisualStateRule property that holds UI state and is left out of
 * data contract and XML output.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
	using System;
	using System.Collections.Generic;
	using System.Data.Objects;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Server;


	#region Entidade(s): LorveRexInventarioProduto
	/// <summary>
	/// The class attributes carry the metadata the framework reads. They give the data contract
	/// name InventarioProduto and the EDM entity INVENTARIO_PRODUTO under parent INVENTARIO. They
	/// define a subquery that matches a child row to its parent on CODIGO_INVENTARIO and FILIAL.
	/// They declare a publication view marked IsUpdatable false, with its four key columns listed
	/// alphabetically. The injected client-side GetIdentity code sets each of four key fields to
	/// String.Empty when it holds null.
	/// </summary>
	[DataContract(IsReference = false, Name = "InventarioProduto"), Serializable]	
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_PRODUTO as #Alias#  where #Alias#.CODIGO_INVENTARIO == #ParentAlias#.CODIGO_INVENTARIO && #Alias#.FILIAL == #ParentAlias#.FILIAL];EdmEntityName[INVENTARIO_PRODUTO];EdmParentEntityName[INVENTARIO];IsIQueryable[true]")]
	[BeltaroPublicationView(EdmName = "Beltaro.POS9508.EDM.POS9508", IsUpdatable = false, PrimaryKeys = "INVENTARIO_PRODUTO.CODIGO_INVENTARIO,INVENTARIO_PRODUTO.COR_PRODUTO,INVENTARIO_PRODUTO.FILIAL,INVENTARIO_PRODUTO.PRODUTO")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codigoInventario == null) _codigoInventario =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_filial == null) _filial =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
	public class InventarioProduto : Beltaro.Data.Entity
	{

		#region Declaração de propriedades locais
			
		/// <summary>
		/// Starts as null. The CodigoInventario getter writes string.Empty into this field when
		/// ObjectExtension.IsNullOrEmpty accepts it, so the field can change on a plain read and
		/// not only through the setter.
		/// </summary>
		private String _CodigoInventario = null;

				
		/// <summary>
		/// Second key component; its property is declared BeltaroStringLength(10). Like the other
		/// three string keys, it holds null until it is either set or read.
		/// </summary>
		private String _CorProduto = null;

				
		/// <summary>
		/// Null here means no transfer date. No getter replaces the null, so callers reading
		/// DataParaTransferencia must handle HasValue being false.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia = null;

				
		/// <summary>
		/// The only En column stored as Decimal. Its property declares Precision[10:3] and the
		/// standard N3 format, so 12.5 is shown with three decimals. En2 through En48 hold Int32
		/// instead.
		/// </summary>
		private Nullable<Decimal> _En1 = null;

				
		/// <summary>
		/// The En fields are declared in the string order of their names: _En10 follows _En1, and
		/// _En2 follows _En19. That is the same order their Display Order values use, while
		/// CreateMetaDataMaps lists them numerically.
		/// </summary>
		private Nullable<Int32> _En10 = null;

				
		private Nullable<Int32> _En11 = null;

				
		private Nullable<Int32> _En12 = null;

				
		private Nullable<Int32> _En13 = null;

				
		private Nullable<Int32> _En14 = null;

				
		private Nullable<Int32> _En15 = null;

				
		private Nullable<Int32> _En16 = null;

				
		private Nullable<Int32> _En17 = null;

				
		private Nullable<Int32> _En18 = null;

				
		private Nullable<Int32> _En19 = null;

				
		private Nullable<Int32> _En2 = null;

				
		private Nullable<Int32> _En20 = null;

				
		private Nullable<Int32> _En21 = null;

				
		private Nullable<Int32> _En22 = null;

				
		private Nullable<Int32> _En23 = null;

				
		private Nullable<Int32> _En24 = null;

				
		private Nullable<Int32> _En25 = null;

				
		private Nullable<Int32> _En26 = null;

				
		private Nullable<Int32> _En27 = null;

				
		private Nullable<Int32> _En28 = null;

				
		private Nullable<Int32> _En29 = null;

				
		private Nullable<Int32> _En3 = null;

				
		private Nullable<Int32> _En30 = null;

				
		private Nullable<Int32> _En31 = null;

				
		private Nullable<Int32> _En32 = null;

				
		private Nullable<Int32> _En33 = null;

				
		private Nullable<Int32> _En34 = null;

				
		private Nullable<Int32> _En35 = null;

				
		private Nullable<Int32> _En36 = null;

				
		private Nullable<Int32> _En37 = null;

				
		private Nullable<Int32> _En38 = null;

				
		private Nullable<Int32> _En39 = null;

				
		private Nullable<Int32> _En4 = null;

				
		private Nullable<Int32> _En40 = null;

				
		private Nullable<Int32> _En41 = null;

				
		private Nullable<Int32> _En42 = null;

				
		private Nullable<Int32> _En43 = null;

				
		private Nullable<Int32> _En44 = null;

				
		private Nullable<Int32> _En45 = null;

				
		private Nullable<Int32> _En46 = null;

				
		private Nullable<Int32> _En47 = null;

				
		private Nullable<Int32> _En48 = null;

				
		private Nullable<Int32> _En5 = null;

				
		private Nullable<Int32> _En6 = null;

				
		private Nullable<Int32> _En7 = null;

				
		private Nullable<Int32> _En8 = null;

				
		private Nullable<Int32> _En9 = null;

				
		/// <summary>
		/// Branch key, declared BeltaroStringLength(25) on its property. Together with
		/// _CodigoInventario it forms the pair the Inventario association joins on.
		/// </summary>
		private String _Filial = null;

				
		/// <summary>
		/// Product key, declared BeltaroStringLength(12). Its FunctionalPoint sets
		/// IsAutomaticSequency[true], as CorProduto's does; the CodigoInventario and Filial keys
		/// have that flag false.
		/// </summary>
		private String _Produto = null;

				
		/// <summary>
		/// Decimal quantity with the same Precision[10:3] and N3 format as En1. A null is kept as
		/// null on read.
		/// </summary>
		private Nullable<Decimal> _Qtde = null;

		/// <summary>
		/// Parent inventory reference. Nothing in this class derives it from CodigoInventario or
		/// Filial, so it stays null until something calls the Inventario setter.
		/// </summary>
		private Inventario _Inventario = null;

		/// <summary>
		/// One VisualStateRule field exists per data property and starts as null. Their properties
		/// carry IgnoreDataMember and XmlIgnore, so the data contract and XML serializers skip
		/// them.
		/// </summary>
		private VisualStateRule _CodigoInventarioStateRule;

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

		private VisualStateRule _ProdutoStateRule;

		private VisualStateRule _QtdeStateRule;



		#endregion

		#region Declaração de propriedades de navegação


		#endregion

		#region Implementação das propriedades de dados


		/// <summary>
		/// First of the four [Key] properties, and one side of the FK_Inventario_InventarioProduto
		/// association. BeltaroRequired and DataMember IsRequired both mark it mandatory.
		/// RoundtripOriginal makes the domain service send its loaded value back alongside the
		/// current one when an update is submitted.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Codigo Inventario", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[BeltaroStringLength(8)]						
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.CODIGO_INVENTARIO]")]						
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.CODIGO_INVENTARIO", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(IsRequired = true, Name="CodigoInventario", EmitDefaultValue=true)]		
        [Editable(true)]				
		[Key]								
		[RoundtripOriginal]				
		public String CodigoInventario
		{
			get
			{
					// On a fresh instance the field is null. If ObjectExtension.IsNullOrEmpty
					// accepts it, string.Empty is stored into the field before returning, so the
					// first read both answers and initialises the key.
					if(ObjectExtension.IsNullOrEmpty(_CodigoInventario)) {
						_CodigoInventario = string.Empty;
					}
					return _CodigoInventario;
				}
				set
				{
					// String != compares contents, so an equal string from another instance
					// changes nothing. Null against an empty field does count as a change. After a
					// read has stored string.Empty, setting null stores null, raises both events,
					// and the next read turns it back into string.Empty.
					if (_CodigoInventario != value)
				    {
						// Validation sees the incoming value before any event. If it throws, the
						// old key stays in the field and no Changing notification goes out.
						ValidateProperty("CodigoInventario", value);
						// RaiseDataMemberChanging runs while the old key is still stored, and
						// RaiseDataMemberChanged runs after the assignment. Code handling the
						// first event therefore reads the old key, and code handling the second
						// reads the new one.
						RaiseDataMemberChanging("CodigoInventario");
						_CodigoInventario = value;
						RaiseDataMemberChanged("CodigoInventario");
					}
				}
			}



		/// <summary>
		/// Key with Display Order 2. Its FunctionalPoint sets IsAutomaticSequency[true]. It is not
		/// part of the Inventario association, which pairs only CodigoInventario and Filial.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Cor Produto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[BeltaroStringLength(10)]						
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.COR_PRODUTO", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(IsRequired = true, Name="CorProduto", EmitDefaultValue=true)]		
        [Editable(true)]				
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.COR_PRODUTO]")]						
		[Key]								
		[RoundtripOriginal]				
		public String CorProduto
		{
			get
			{
					// Worked case: reading CorProduto on a fresh instance stores string.Empty into
					// _CorProduto. A later assignment of string.Empty is then equal to the stored
					// value and raises nothing.
					if(ObjectExtension.IsNullOrEmpty(_CorProduto)) {
						_CorProduto = string.Empty;
					}
					return _CorProduto;
				}
				set
				{
					// If CorProduto has never been read and is still null, assigning string.Empty
					// is a change, because null != "" is true. Whether an earlier read happened
					// therefore decides whether events fire.
					if (_CorProduto != value)
				    {
						ValidateProperty("CorProduto", value);
						RaiseDataMemberChanging("CorProduto");
						_CorProduto = value;
						RaiseDataMemberChanged("CorProduto");
					}
				}
			}



		/// <summary>
		/// Nullable date shown with the standard short-date format d and edited through a
		/// DateTimeTextBox. It declares IsNull[true] and has no BeltaroRequired, so null is a valid
		/// stored value.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Data Para Transferencia", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
					return _DataParaTransferencia;
				}
				set
				{
					// The static Equals boxes both nullables. Null against null is equal and
					// skipped, and null against a date is a change. Two DateTime values compare by
					// ticks, so the same day with a different time of day still counts as a
					// change.
					if (!Equals(_DataParaTransferencia, value))
				    {
						ValidateProperty("DataParaTransferencia", value);
						RaiseDataMemberChanging("DataParaTransferencia");
						// The date is stored exactly as given. Its time part and Kind are kept
						// even though the display format shows only the date.
						_DataParaTransferencia = value;
						RaiseDataMemberChanged("DataParaTransferencia");
					}
				}
			}



		/// <summary>
		/// Display Order 4, because Order follows the string sort of the property names. It maps to
		/// column EN1 and declares Precision[10:3] with N3 formatting, which matches its Decimal
		/// backing field.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En1", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN1]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN1", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En1", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Decimal> En1
		{
			get
			{
					return _En1;
				}
				set
				{
					// Decimal equality compares value, not scale. Changing En1 from 1.5 to 1.50 is
					// therefore treated as no change and raises nothing, although the stored scale
					// would have differed.
					if (!Equals(_En1, value))
				    {
						ValidateProperty("En1", value);
						RaiseDataMemberChanging("En1");
						_En1 = value;
						RaiseDataMemberChanged("En1");
					}
				}
			}



		/// <summary>
		/// Display Order 5: because Order follows the text order of names, En10 comes straight
		/// after En1 (4) and well before En2 (15). CreateMetaDataMaps adds it as the tenth En map,
		/// targeting EN10.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En10", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN10]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN10", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En10", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En10
		{
			get
			{
					return _En10;
				}
				set
				{
					// Worked case: null to 0 boxes a null and a 0, which are not equal, so
					// validation runs and both events fire. A second assignment of 0 finds the
					// values equal and returns.
					if (!Equals(_En10, value))
				    {
						ValidateProperty("En10", value);
						RaiseDataMemberChanging("En10");
						_En10 = value;
						RaiseDataMemberChanged("En10");
					}
				}
			}



		/// <summary>
		/// Declares Precision[12:0] while the backing type is Int32, which holds at most ten digits
		/// (2,147,483,647). Every value this property can hold therefore fits the declared
		/// precision. Display Order 6.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En11", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN11]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN11", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En11", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En11
		{
			get
			{
					return _En11;
				}
				set
				{
					if (!Equals(_En11, value))
				    {
						ValidateProperty("En11", value);
						RaiseDataMemberChanging("En11");
						_En11 = value;
						RaiseDataMemberChanged("En11");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En12", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN12]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN12", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En12", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En12
		{
			get
			{
					return _En12;
				}
				set
				{
					if (!Equals(_En12, value))
				    {
						// ValidateProperty receives the new value while _En12 still holds the old
						// one. An exception thrown there leaves the field as it was and skips both
						// events.
						ValidateProperty("En12", value);
						RaiseDataMemberChanging("En12");
						_En12 = value;
						RaiseDataMemberChanged("En12");
					}
				}
			}



		/// <summary>
		/// IsNull[true] with no BeltaroRequired, so null is an ordinary value here. With
		/// EmitDefaultValue true, a null En13 is still written as a member when the entity is
		/// serialized as a data contract. Display Order 8.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En13", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN13]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN13", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En13", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En13
		{
			get
			{
					return _En13;
				}
				set
				{
					if (!Equals(_En13, value))
				    {
						ValidateProperty("En13", value);
						RaiseDataMemberChanging("En13");
						_En13 = value;
						RaiseDataMemberChanged("En13");
					}
				}
			}



		/// <summary>
		/// RoundtripOriginal keeps the value En14 had when loaded and sends it back next to the
		/// current value when an update is submitted. Display Order 9, column EN14.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En14", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN14]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN14", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En14", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En14
		{
			get
			{
					return _En14;
				}
				set
				{
					if (!Equals(_En14, value))
				    {
						ValidateProperty("En14", value);
						RaiseDataMemberChanging("En14");
						_En14 = value;
						RaiseDataMemberChanged("En14");
					}
				}
			}



		/// <summary>
		/// Unlike En1 and Qtde, no DataFormatString is declared, so the value uses default numeric
		/// formatting. Display Order 10, column EN15.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En15", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN15]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN15", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En15", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En15
		{
			get
			{
					return _En15;
				}
				set
				{
					if (!Equals(_En15, value))
				    {
						ValidateProperty("En15", value);
						RaiseDataMemberChanging("En15");
						_En15 = value;
						RaiseDataMemberChanged("En15");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En16", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN16]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN16", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En16", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En16
		{
			get
			{
					return _En16;
				}
				set
				{
					// Worked case: setting En16 to 3 and then to 3 again runs ValidateProperty and
					// the two events only once. The second call finds the boxed values equal even
					// though they are separate boxes.
					if (!Equals(_En16, value))
				    {
						ValidateProperty("En16", value);
						RaiseDataMemberChanging("En16");
						_En16 = value;
						RaiseDataMemberChanged("En16");
					}
				}
			}



		/// <summary>
		/// Neither a key nor part of the Inventario association. CreateMetaDataMaps adds it with
		/// IsKey and IsFK false as the seventeenth En map, targeting EN17. Display Order 12.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En17", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN17]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN17", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En17", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En17
		{
			get
			{
					return _En17;
				}
				set
				{
					if (!Equals(_En17, value))
				    {
						ValidateProperty("En17", value);
						RaiseDataMemberChanging("En17");
						_En17 = value;
						RaiseDataMemberChanged("En17");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En18", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN18]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN18", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En18", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En18
		{
			get
			{
					return _En18;
				}
				set
				{
					if (!Equals(_En18, value))
				    {
						ValidateProperty("En18", value);
						// The property name reaches both notifications only as the literal "En18".
						// Renaming the property without editing these literals would raise the
						// events under the old name.
						RaiseDataMemberChanging("En18");
						_En18 = value;
						RaiseDataMemberChanged("En18");
					}
				}
			}



		/// <summary>
		/// Display Order 14, the last of the En1x names. En2 follows at 15 because "19" sorts
		/// before "2" when compared as text.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En19", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN19]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN19", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En19", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En19
		{
			get
			{
					return _En19;
				}
				set
				{
					if (!Equals(_En19, value))
				    {
						ValidateProperty("En19", value);
						RaiseDataMemberChanging("En19");
						// The assignment sits between the two events. A Changing handler reading
						// En19 sees the old number, and a Changed handler sees the new one.
						_En19 = value;
						RaiseDataMemberChanged("En19");
					}
				}
			}



		/// <summary>
		/// Display Order 15, although CreateMetaDataMaps lists it second among the En maps (column
		/// EN2). Anything that sorts fields by Display Order shows it after En19.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En2", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN2]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN2", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En2", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En2
		{
			get
			{
					return _En2;
				}
				set
				{
					// Clearing is a change too: going from 8 to null makes Equals(8, null) false,
					// so ValidateProperty runs on null and both events fire.
					if (!Equals(_En2, value))
				    {
						ValidateProperty("En2", value);
						RaiseDataMemberChanging("En2");
						_En2 = value;
						RaiseDataMemberChanged("En2");
					}
				}
			}



		/// <summary>
		/// FunctionalPoint names INVENTARIO_PRODUTO.EN20 as FilterDataKey and leaves
		/// ExcludedAsFilter false. BeltaroPublicationField uses the same column as its EdmKey.
		/// Display Order 16.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En20", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN20]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN20", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En20", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En20
		{
			get
			{
					return _En20;
				}
				set
				{
					if (!Equals(_En20, value))
				    {
						ValidateProperty("En20", value);
						RaiseDataMemberChanging("En20");
						_En20 = value;
						RaiseDataMemberChanged("En20");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En21", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN21]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN21", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En21", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En21
		{
			get
			{
					// Returned as stored, with no defaulting. Unlike the string keys, a null En21
					// stays null on read and reading never writes the field.
					return _En21;
				}
				set
				{
					if (!Equals(_En21, value))
				    {
						ValidateProperty("En21", value);
						RaiseDataMemberChanging("En21");
						_En21 = value;
						RaiseDataMemberChanged("En21");
					}
				}
			}



		/// <summary>
		/// ObjectClass NumericTextBox with IsEditable[true], plus Editable(true) on the property,
		/// so the annotation and the functional metadata agree that En22 is editable. Display Order
		/// 18.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En22", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN22]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN22", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En22", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En22
		{
			get
			{
					return _En22;
				}
				set
				{
					if (!Equals(_En22, value))
				    {
						ValidateProperty("En22", value);
						RaiseDataMemberChanging("En22");
						_En22 = value;
						RaiseDataMemberChanged("En22");
					}
				}
			}



		/// <summary>
		/// The DataMember omits IsRequired, so unlike the four keys, En23 may be missing from an
		/// incoming data contract without failing deserialization. Display Order 19.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En23", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN23]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN23", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En23", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En23
		{
			get
			{
					return _En23;
				}
				set
				{
					if (!Equals(_En23, value))
				    {
						ValidateProperty("En23", value);
						RaiseDataMemberChanging("En23");
						_En23 = value;
						RaiseDataMemberChanged("En23");
					}
				}
			}



		/// <summary>
		/// AggregationFunction None and OrderBySequence -1 in its functional metadata, the same
		/// values every En column declares. Display Order 20, column EN24.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En24", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN24]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN24", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En24", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En24
		{
			get
			{
					return _En24;
				}
				set
				{
					if (!Equals(_En24, value))
				    {
						ValidateProperty("En24", value);
						RaiseDataMemberChanging("En24");
						_En24 = value;
						RaiseDataMemberChanged("En24");
					}
				}
			}



		/// <summary>
		/// Display Order 21, yet it is the twenty-fifth En entry in CreateMetaDataMaps. Here the
		/// display position and the mapping position differ by four.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En25", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN25]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN25", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En25", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En25
		{
			get
			{
					return _En25;
				}
				set
				{
					if (!Equals(_En25, value))
				    {
						ValidateProperty("En25", value);
						RaiseDataMemberChanging("En25");
						_En25 = value;
						RaiseDataMemberChanged("En25");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En26", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN26]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN26", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En26", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En26
		{
			get
			{
					return _En26;
				}
				set
				{
					// Each assignment boxes both nullables for the static Equals. An unchanged
					// value therefore costs that comparison and nothing more, with no validation
					// and no events. Display Order 22.
					if (!Equals(_En26, value))
				    {
						ValidateProperty("En26", value);
						RaiseDataMemberChanging("En26");
						_En26 = value;
						RaiseDataMemberChanged("En26");
					}
				}
			}



		/// <summary>
		/// Display Order 23, column EN27. Description and GroupName are empty, as on every data
		/// property in this class, so the label shown is the plain name En27.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En27", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN27]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN27", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En27", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En27
		{
			get
			{
					return _En27;
				}
				set
				{
					if (!Equals(_En27, value))
				    {
						ValidateProperty("En27", value);
						RaiseDataMemberChanging("En27");
						_En27 = value;
						RaiseDataMemberChanged("En27");
					}
				}
			}



		/// <summary>
		/// Display Order 24, mapped to EN28 with Precision[12:0].
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En28", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN28]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN28", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En28", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En28
		{
			get
			{
					return _En28;
				}
				set
				{
					if (!Equals(_En28, value))
				    {
						ValidateProperty("En28", value);
						RaiseDataMemberChanging("En28");
						// The store happens only after RaiseDataMemberChanging returns. If that
						// call throws, _En28 is never assigned and the Changed event never fires.
						_En28 = value;
						RaiseDataMemberChanged("En28");
					}
				}
			}



		/// <summary>
		/// Display Order 25, the last of the En2x group; En3 takes 26 next.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En29", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN29]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN29", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En29", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En29
		{
			get
			{
					return _En29;
				}
				set
				{
					if (!Equals(_En29, value))
				    {
						ValidateProperty("En29", value);
						RaiseDataMemberChanging("En29");
						_En29 = value;
						RaiseDataMemberChanged("En29");
					}
				}
			}



		/// <summary>
		/// Display Order 26, but the third En map in CreateMetaDataMaps (EN3). The field _En3
		/// likewise sits after _En29 in the declarations.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En3", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN3]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN3", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En3", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En3
		{
			get
			{
					return _En3;
				}
				set
				{
					// Negative numbers pass this guard like any other value: going from -1 to 1 is
					// a change. The setter itself has no range check beyond what ValidateProperty
					// applies.
					if (!Equals(_En3, value))
				    {
						ValidateProperty("En3", value);
						RaiseDataMemberChanging("En3");
						_En3 = value;
						RaiseDataMemberChanged("En3");
					}
				}
			}



		/// <summary>
		/// Display Order 27, column EN30, with Precision[12:0] like the other Int32 columns.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En30", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN30]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN30", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En30", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En30
		{
			get
			{
					return _En30;
				}
				set
				{
					if (!Equals(_En30, value))
				    {
						ValidateProperty("En30", value);
						RaiseDataMemberChanging("En30");
						_En30 = value;
						RaiseDataMemberChanged("En30");
					}
				}
			}



		/// <summary>
		/// Display Order 28. AutoGenerateField is true in its Display attribute, so generators that
		/// honour the attribute produce a field for En31.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En31", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN31]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN31", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En31", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En31
		{
			get
			{
					return _En31;
				}
				set
				{
					if (!Equals(_En31, value))
				    {
						ValidateProperty("En31", value);
						RaiseDataMemberChanging("En31");
						_En31 = value;
						RaiseDataMemberChanged("En31");
					}
				}
			}



		[XmlAttribute()]						
		[Display(Name="En32", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN32]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN32", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En32", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En32
		{
			get
			{
					return _En32;
				}
				set
				{
					// The Int32 type bounds the value to -2,147,483,648 through 2,147,483,647
					// before this setter runs. Nothing here narrows that range further beyond
					// whatever ValidateProperty enforces.
					if (!Equals(_En32, value))
				    {
						ValidateProperty("En32", value);
						RaiseDataMemberChanging("En32");
						_En32 = value;
						RaiseDataMemberChanged("En32");
					}
				}
			}



		/// <summary>
		/// Display Order 30; CreateMetaDataMaps maps the property En33 to column EN33.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En33", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN33]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN33", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En33", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En33
		{
			get
			{
					return _En33;
				}
				set
				{
					if (!Equals(_En33, value))
				    {
						ValidateProperty("En33", value);
						RaiseDataMemberChanging("En33");
						_En33 = value;
						RaiseDataMemberChanged("En33");
					}
				}
			}



		/// <summary>
		/// Display Order 31. BeltaroPublicationField for EN34 has IsSuggestion false and an empty
		/// LookUpInfo, so no lookup is declared for this column.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En34", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN34]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN34", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En34", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En34
		{
			get
			{
					return _En34;
				}
				set
				{
					if (!Equals(_En34, value))
				    {
						ValidateProperty("En34", value);
						RaiseDataMemberChanging("En34");
						_En34 = value;
						RaiseDataMemberChanged("En34");
					}
				}
			}



		/// <summary>
		/// Display Order 32, column EN35, editable and nullable like the other En columns.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En35", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN35]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN35", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En35", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En35
		{
			get
			{
					return _En35;
				}
				set
				{
					if (!Equals(_En35, value))
				    {
						// Validation runs only for real changes. Assigning 12 over a stored 12
						// skips ValidateProperty entirely, so an already-stored value is not
						// re-validated by repeating it.
						ValidateProperty("En35", value);
						RaiseDataMemberChanging("En35");
						_En35 = value;
						RaiseDataMemberChanged("En35");
					}
				}
			}



		/// <summary>
		/// Display Order 33; the property map for it targets EN36.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En36", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN36]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN36", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En36", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En36
		{
			get
			{
					return _En36;
				}
				set
				{
					if (!Equals(_En36, value))
				    {
						ValidateProperty("En36", value);
						RaiseDataMemberChanging("En36");
						_En36 = value;
						RaiseDataMemberChanged("En36");
					}
				}
			}



		/// <summary>
		/// Display Order 34. DataMember name En37 matches the property name, so data contract
		/// payloads use the same name.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En37", Description="", Order=34, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN37]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN37", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En37", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En37
		{
			get
			{
					return _En37;
				}
				set
				{
					if (!Equals(_En37, value))
				    {
						ValidateProperty("En37", value);
						RaiseDataMemberChanging("En37");
						_En37 = value;
						RaiseDataMemberChanged("En37");
					}
				}
			}



		/// <summary>
		/// Display Order 35; the Display Name is En38, identical to the property name.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En38", Description="", Order=35, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN38]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN38", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En38", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En38
		{
			get
			{
					return _En38;
				}
				set
				{
					if (!Equals(_En38, value))
				    {
						ValidateProperty("En38", value);
						RaiseDataMemberChanging("En38");
						_En38 = value;
						RaiseDataMemberChanged("En38");
					}
				}
			}



		/// <summary>
		/// Display Order 36, the last of the En3x group, just before En4 at 37.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En39", Description="", Order=36, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN39]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN39", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En39", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En39
		{
			get
			{
					return _En39;
				}
				set
				{
					if (!Equals(_En39, value))
				    {
						ValidateProperty("En39", value);
						RaiseDataMemberChanging("En39");
						_En39 = value;
						RaiseDataMemberChanged("En39");
					}
				}
			}



		/// <summary>
		/// Display Order 37 but fourth in CreateMetaDataMaps (EN4), for the same text-sort reason
		/// as En2 and En3.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En4", Description="", Order=37, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN4]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN4", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En4", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En4
		{
			get
			{
					return _En4;
				}
				set
				{
					// From null to 4 is a change; from 4 to 4 is not. The guard only decides
					// whether the remaining four steps run.
					if (!Equals(_En4, value))
				    {
						ValidateProperty("En4", value);
						RaiseDataMemberChanging("En4");
						_En4 = value;
						RaiseDataMemberChanged("En4");
					}
				}
			}



		/// <summary>
		/// Display Order 38, column EN40.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En40", Description="", Order=38, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN40]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN40", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En40", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En40
		{
			get
			{
					return _En40;
				}
				set
				{
					if (!Equals(_En40, value))
				    {
						ValidateProperty("En40", value);
						RaiseDataMemberChanging("En40");
						_En40 = value;
						RaiseDataMemberChanged("En40");
					}
				}
			}



		/// <summary>
		/// Display Order 39. Like each En property, it carries RoundtripOriginal, so its loaded
		/// value goes back with updates.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En41", Description="", Order=39, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN41]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN41", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En41", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En41
		{
			get
			{
					return _En41;
				}
				set
				{
					if (!Equals(_En41, value))
				    {
						ValidateProperty("En41", value);
						RaiseDataMemberChanging("En41");
						_En41 = value;
						RaiseDataMemberChanged("En41");
					}
				}
			}



		/// <summary>
		/// Display Order 40, mapped to EN42 with IsKey false.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En42", Description="", Order=40, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN42]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN42", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En42", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En42
		{
			get
			{
					return _En42;
				}
				set
				{
					if (!Equals(_En42, value))
				    {
						ValidateProperty("En42", value);
						RaiseDataMemberChanging("En42");
						_En42 = value;
						RaiseDataMemberChanged("En42");
					}
				}
			}



		/// <summary>
		/// Display Order 41. FilterDataKey INVENTARIO_PRODUTO.EN43 matches the EdmKey on its
		/// publication field.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En43", Description="", Order=41, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN43]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN43", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En43", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En43
		{
			get
			{
					return _En43;
				}
				set
				{
					if (!Equals(_En43, value))
				    {
						ValidateProperty("En43", value);
						RaiseDataMemberChanging("En43");
						_En43 = value;
						RaiseDataMemberChanged("En43");
					}
				}
			}



		/// <summary>
		/// Display Order 42; the getter returns _En44 directly, null included.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En44", Description="", Order=42, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN44]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN44", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En44", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En44
		{
			get
			{
					return _En44;
				}
				set
				{
					if (!Equals(_En44, value))
				    {
						ValidateProperty("En44", value);
						RaiseDataMemberChanging("En44");
						_En44 = value;
						RaiseDataMemberChanged("En44");
					}
				}
			}



		/// <summary>
		/// Display Order 43, column EN45, Precision[12:0].
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En45", Description="", Order=43, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN45]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN45", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En45", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En45
		{
			get
			{
					return _En45;
				}
				set
				{
					if (!Equals(_En45, value))
				    {
						ValidateProperty("En45", value);
						RaiseDataMemberChanging("En45");
						_En45 = value;
						RaiseDataMemberChanged("En45");
					}
				}
			}



		/// <summary>
		/// Display Order 44. With EmitDefaultValue true, a null is still emitted for En46 in data
		/// contract output.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En46", Description="", Order=44, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN46]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN46", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En46", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En46
		{
			get
			{
					return _En46;
				}
				set
				{
					if (!Equals(_En46, value))
				    {
						ValidateProperty("En46", value);
						RaiseDataMemberChanging("En46");
						_En46 = value;
						RaiseDataMemberChanged("En46");
					}
				}
			}



		/// <summary>
		/// Display Order 45, mapped to EN47.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En47", Description="", Order=45, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN47]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN47", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En47", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En47
		{
			get
			{
					return _En47;
				}
				set
				{
					if (!Equals(_En47, value))
				    {
						ValidateProperty("En47", value);
						RaiseDataMemberChanging("En47");
						_En47 = value;
						RaiseDataMemberChanged("En47");
					}
				}
			}



		/// <summary>
		/// Display Order 46. It is the highest-numbered En column and the last En map in
		/// CreateMetaDataMaps, added just before Qtde.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En48", Description="", Order=46, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN48]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN48", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En48", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En48
		{
			get
			{
					return _En48;
				}
				set
				{
					if (!Equals(_En48, value))
				    {
						ValidateProperty("En48", value);
						RaiseDataMemberChanging("En48");
						_En48 = value;
						RaiseDataMemberChanged("En48");
					}
				}
			}



		/// <summary>
		/// Display Order 47, coming after En48 (46) because "5" sorts after "48" as text.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En5", Description="", Order=47, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN5]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN5", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En5", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En5
		{
			get
			{
					return _En5;
				}
				set
				{
					if (!Equals(_En5, value))
				    {
						ValidateProperty("En5", value);
						RaiseDataMemberChanging("En5");
						_En5 = value;
						RaiseDataMemberChanged("En5");
					}
				}
			}



		/// <summary>
		/// Display Order 48, mapped to EN6.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En6", Description="", Order=48, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN6]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN6", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En6", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En6
		{
			get
			{
					return _En6;
				}
				set
				{
					if (!Equals(_En6, value))
				    {
						ValidateProperty("En6", value);
						RaiseDataMemberChanging("En6");
						_En6 = value;
						RaiseDataMemberChanged("En6");
					}
				}
			}



		/// <summary>
		/// Display Order 49, mapped to EN7; it is editable and nullable.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En7", Description="", Order=49, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN7]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN7", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En7", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En7
		{
			get
			{
					return _En7;
				}
				set
				{
					if (!Equals(_En7, value))
				    {
						ValidateProperty("En7", value);
						RaiseDataMemberChanging("En7");
						_En7 = value;
						RaiseDataMemberChanged("En7");
					}
				}
			}



		/// <summary>
		/// Display Order 50, mapped to EN8.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En8", Description="", Order=50, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN8]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN8", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En8", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En8
		{
			get
			{
					return _En8;
				}
				set
				{
					if (!Equals(_En8, value))
				    {
						ValidateProperty("En8", value);
						RaiseDataMemberChanging("En8");
						_En8 = value;
						RaiseDataMemberChanged("En8");
					}
				}
			}



		/// <summary>
		/// Display Order 51, the last En column by Display Order, directly before Filial at 52.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="En9", Description="", Order=51, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.EN9]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.EN9", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="En9", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Int32> En9
		{
			get
			{
					return _En9;
				}
				set
				{
					if (!Equals(_En9, value))
				    {
						ValidateProperty("En9", value);
						RaiseDataMemberChanging("En9");
						_En9 = value;
						RaiseDataMemberChanged("En9");
					}
				}
			}



		/// <summary>
		/// Branch key with Display Order 52 and BeltaroStringLength(25). Together with
		/// CodigoInventario, it is the pair the Inventario association and the parent subquery join
		/// on.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Filial", Description="", Order=52, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[BeltaroStringLength(25)]						
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.FILIAL]")]						
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.FILIAL", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(IsRequired = true, Name="Filial", EmitDefaultValue=true)]		
        [Editable(true)]				
		[Key]								
		[RoundtripOriginal]				
		public String Filial
		{
			get
			{
					// Same read-side normalisation as the other keys. A branch that was never set
					// reads as string.Empty, and that empty string is stored back into _Filial.
					if(ObjectExtension.IsNullOrEmpty(_Filial)) {
						_Filial = string.Empty;
					}
					return _Filial;
				}
				set
				{
					// String != compares by content. Setting "A" over a stored "A" is skipped,
					// while "a" over "A" is a change because the comparison is case-sensitive.
					if (_Filial != value)
				    {
						ValidateProperty("Filial", value);
						RaiseDataMemberChanging("Filial");
						_Filial = value;
						RaiseDataMemberChanged("Filial");
					}
				}
			}



		/// <summary>
		/// Product key with Display Order 53 and BeltaroStringLength(12). It is not part of the
		/// Inventario association, so changing it never affects the parent link.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Produto", Description="", Order=53, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[BeltaroStringLength(12)]						
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.PRODUTO]")]						
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.PRODUTO", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(IsRequired = true, Name="Produto", EmitDefaultValue=true)]		
        [Editable(true)]				
		[Key]								
		[RoundtripOriginal]				
		public String Produto
		{
			get
			{
					// A fresh instance reads Produto as string.Empty, and the read leaves that
					// empty string in _Produto.
					if(ObjectExtension.IsNullOrEmpty(_Produto)) {
						_Produto = string.Empty;
					}
					return _Produto;
				}
				set
				{
					// Worked case: if Produto was read (field now "") and is then set to null, !=
					// is true. Null is stored, both events fire, and the next read stores "" again
					// without any event.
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
		/// Last data property, Display Order 54. It declares Precision[10:3] with N3 formatting and
		/// a Decimal backing, matching En1.
		/// </summary>
		[XmlAttribute()]						
		[Display(Name="Qtde", Description="", Order=54, AutoGenerateField=true, GroupName="", ResourceType=null)]								
		[FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_PRODUTO.QTDE]")]						
		[BeltaroPublicationField(EdmKey="INVENTARIO_PRODUTO.QTDE", IsSuggestion=false, LookUpInfo="")]						
		[DataMember(Name="Qtde", EmitDefaultValue=true)]		
        [Editable(true)]				
		[RoundtripOriginal]				
		public Nullable<Decimal> Qtde
		{
			get
			{
					return _Qtde;
				}
				set
				{
					// As with En1, Decimal equality ignores scale: 2.0 and 2.000 compare equal, so
					// that assignment does nothing.
					if (!Equals(_Qtde, value))
				    {
						ValidateProperty("Qtde", value);
						RaiseDataMemberChanging("Qtde");
						_Qtde = value;
						RaiseDataMemberChanged("Qtde");
					}
				}
			}


		#endregion

		#region Implementação das propriedades de navegação

		/// <summary>
		/// The association FK_Inventario_InventarioProduto joins this row's CodigoInventario and
		/// Filial to the same-named members on Inventario. Include asks the domain service to send
		/// the loaded parent along with the row. XmlIgnore and SoapIgnore keep it out of XML and
		/// SOAP output, while DataMember still carries it in data contracts.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Include()]
		[Association("FK_Inventario_InventarioProduto", "CodigoInventario,Filial", "CodigoInventario,Filial", IsForeignKey = true)]
		[DataMember(Name = "Inventario", EmitDefaultValue=true)]
		public Inventario Inventario
		{
			get
			{
					return _Inventario;
				}
				set
				{
					// ReferenceEquals means any other Inventario instance counts as a change, even
					// one with the same keys. The setter only swaps the reference and raises
					// RaisePropertyChanged, with no validation, no Changing event and no update of
					// CodigoInventario or Filial.
					if (!ReferenceEquals(_Inventario, value))
				    {
						_Inventario = value;
						RaisePropertyChanged("Inventario");
					}
				}
			}


		#endregion

		#region Métodos para Mapeamento(s) de Entidade de Dados
		
		/// <summary>
		/// Extends the base metadata list with the column mapping for this entity. The list
		/// returned is the one base produced, with at most one entry added for
		/// POS9508.INVENTARIO_PRODUTO.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
			List<EdmEntityMetaData> map = base.CreateMetaDataMaps();
            // Finds any entry base already made for this entity set by its qualified name.
            // FirstOrDefault yields null when there is none, and when there are several, only the
            // first one receives the property maps.
            EdmEntityMetaData fromEntitySetMap = map.Where(e => e.QualifiedEntitySetName == "POS9508.INVENTARIO_PRODUTO").FirstOrDefault();
			if (fromEntitySetMap == null) {
				// A missing entry is created with CheckExistence false and the EDM type
				// INVENTARIO_PRODUTO, then added to the list, so the property maps below always
				// have an entry to go into.
				fromEntitySetMap = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9508.EDM.INVENTARIO_PRODUTO) };
				map.Add(fromEntitySetMap);
			}
			
			// Each map pairs a property name (Source) with its EDM column (Target). The En maps
			// are added numerically from En1 to En48, unlike the text order used for Display
			// Order, and all carry IsKey and IsFK false.
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En1", Target = "EN1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En2", Target = "EN2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En3", Target = "EN3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En4", Target = "EN4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En5", Target = "EN5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En6", Target = "EN6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En7", Target = "EN7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En8", Target = "EN8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En9", Target = "EN9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En10", Target = "EN10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En11", Target = "EN11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En12", Target = "EN12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En13", Target = "EN13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En14", Target = "EN14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En15", Target = "EN15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En16", Target = "EN16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En17", Target = "EN17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En18", Target = "EN18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En19", Target = "EN19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En20", Target = "EN20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En21", Target = "EN21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En22", Target = "EN22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En23", Target = "EN23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En24", Target = "EN24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En25", Target = "EN25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En26", Target = "EN26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En27", Target = "EN27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En28", Target = "EN28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En29", Target = "EN29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En30", Target = "EN30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En31", Target = "EN31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En32", Target = "EN32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En33", Target = "EN33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En34", Target = "EN34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En35", Target = "EN35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En36", Target = "EN36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En37", Target = "EN37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En38", Target = "EN38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En39", Target = "EN39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En40", Target = "EN40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En41", Target = "EN41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En42", Target = "EN42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En43", Target = "EN43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En44", Target = "EN44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En45", Target = "EN45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En46", Target = "EN46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En47", Target = "EN47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "En48", Target = "EN48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			// Qtde is added after the 48 En maps and before the four keys.
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			// The key maps set IsKey true and an empty TargetKeyName. They are added in the order
			// Filial, Produto, CorProduto, CodigoInventario, which differs from the alphabetical
			// order in the class's PrimaryKeys attribute. IsFK stays false for CodigoInventario
			// and Filial as well; the link to Inventario is declared only by the Association
			// attribute.
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" } );
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" } );
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" } );
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoInventario", Target = "CODIGO_INVENTARIO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" } );
			// DataParaTransferencia is the last of 54 maps: 48 En columns, Qtde, four keys and
			// this date.
			fromEntitySetMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.INVENTARIO_PRODUTO", RelationPropertyName = "INVENTARIO_PRODUTO" });
			
			// Nothing above checks whether PropertiesMap already held these sources. An entry that
			// base had already filled for this set therefore receives every map again.
			return map;
	    }
		
		#endregion
			
		#region Métodos Extends

		/// <summary>
		/// The body is empty, so a call here changes nothing on the entity.
		/// </summary>
		public void OnAfterAdd(){
		}

		/// <summary>
		/// Also empty; nothing runs before a delete through this method.
		/// </summary>
		public void OnBeforeDelete(){
		}
		#endregion

		#region Implementação da interface IDataContext para Business Control Context


        /// <summary>
        /// IgnoreDataMember and XmlIgnore keep this out of every serialized form.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
		public IBusinessContextControl BusinessControl {
			get {
				// Always null: this entity provides no business control context, so callers must
				// handle a null IBusinessContextControl.
				return null;
			}
		}

		#endregion


		#region Regras de Visibilidade de Componentes de UI


		/// <summary>
		/// The state rule properties hold UI state for the matching data property. They raise
		/// RaisePropertyChanged rather than the data-member events used by the data setters, and
		/// they skip ValidateProperty.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule CodigoInventarioStateRule
		{
			get
			{
				return _CodigoInventarioStateRule;
			}
			set
			{
				// The != uses whatever equality VisualStateRule defines. For a class without an
				// operator overload this is reference equality, so two rules with the same content
				// still notify.
				if (_CodigoInventarioStateRule != value)
				{
					_CodigoInventarioStateRule = value;
					RaisePropertyChanged("CodigoInventarioStateRule");
				}
			}
		}


		/// <summary>
		/// Paired with the CorProduto key; the rule is stored without any check against the key's
		/// value.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}


		/// <summary>
		/// Paired with DataParaTransferencia; it starts null and stays null until assigned.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}


		/// <summary>
		/// Paired with En1, the Decimal column; the rule type is the same as for the Int32 columns.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En1StateRule
		{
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


		/// <summary>
		/// Rule for En10, notified under the literal name "En10StateRule".
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En10StateRule
		{
			get
			{
				return _En10StateRule;
			}
			set
			{
				if (_En10StateRule != value)
				{
					_En10StateRule = value;
					RaisePropertyChanged("En10StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for En11; it does not appear in CreateMetaDataMaps, so it has no EDM column.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En11StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					_En12StateRule = value;
					RaisePropertyChanged("En12StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En13StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En14StateRule
		{
			get
			{
				return _En14StateRule;
			}
			set
			{
				if (_En14StateRule != value)
				{
					_En14StateRule = value;
					RaisePropertyChanged("En14StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for En15; assigning the same instance twice raises the notification only once.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En15StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En16StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En17StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En18StateRule
		{
			get
			{
				return _En18StateRule;
			}
			set
			{
				if (_En18StateRule != value)
				{
					_En18StateRule = value;
					RaisePropertyChanged("En18StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En19StateRule
		{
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


		/// <summary>
		/// Rule for En2; it is declared after En19StateRule, following the same text order as the
		/// data properties.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En2StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En20StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En21StateRule
		{
			get
			{
				return _En21StateRule;
			}
			set
			{
				if (_En21StateRule != value)
				{
					_En21StateRule = value;
					RaisePropertyChanged("En21StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En22StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En23StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En24StateRule
		{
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


		/// <summary>
		/// Rule for En25; like every rule here, it is kept out of both data contract and XML
		/// output.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En25StateRule
		{
			get
			{
				return _En25StateRule;
			}
			set
			{
				if (_En25StateRule != value)
				{
					_En25StateRule = value;
					RaisePropertyChanged("En25StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En26StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En27StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En28StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En29StateRule
		{
			get
			{
				return _En29StateRule;
			}
			set
			{
				if (_En29StateRule != value)
				{
					_En29StateRule = value;
					RaisePropertyChanged("En29StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for En3; changing it never touches _En3 or its events.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En3StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En30StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En31StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En32StateRule
		{
			get
			{
				return _En32StateRule;
			}
			set
			{
				if (_En32StateRule != value)
				{
					_En32StateRule = value;
					RaisePropertyChanged("En32StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En33StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En34StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for En35, raised through RaisePropertyChanged with its own name.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En35StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En36StateRule
		{
			get
			{
				return _En36StateRule;
			}
			set
			{
				if (_En36StateRule != value)
				{
					_En36StateRule = value;
					RaisePropertyChanged("En36StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En37StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En38StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En39StateRule
		{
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


		/// <summary>
		/// Rule for En4; the getter returns the field as stored, null included.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En4StateRule
		{
			get
			{
				return _En4StateRule;
			}
			set
			{
				if (_En4StateRule != value)
				{
					_En4StateRule = value;
					RaisePropertyChanged("En4StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En40StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En41StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En42StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En43StateRule
		{
			get
			{
				return _En43StateRule;
			}
			set
			{
				if (_En43StateRule != value)
				{
					_En43StateRule = value;
					RaisePropertyChanged("En43StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En44StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En45StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En46StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En47StateRule
		{
			get
			{
				return _En47StateRule;
			}
			set
			{
				if (_En47StateRule != value)
				{
					_En47StateRule = value;
					RaisePropertyChanged("En47StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for En48, the highest-numbered En column.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En48StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En5StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En6StateRule
		{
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


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En7StateRule
		{
			get
			{
				return _En7StateRule;
			}
			set
			{
				if (_En7StateRule != value)
				{
					_En7StateRule = value;
					RaisePropertyChanged("En7StateRule");
				}
			}
		}


		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule En8StateRule
		{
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


		/// <summary>
		/// Rule for En9, the last En rule in declaration order.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("En9StateRule");
				}
			}
		}


		/// <summary>
		/// Rule for the Filial key; no ValidateProperty call guards it.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FilialStateRule
		{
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


		/// <summary>
		/// Rule for the Produto key.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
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
					RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}


		/// <summary>
		/// Rule for Qtde, the last state rule declared in the class.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule QtdeStateRule
		{
			get
			{
				return _QtdeStateRule;
			}
			set
			{
				if (_QtdeStateRule != value)
				{
					_QtdeStateRule = value;
					RaisePropertyChanged("QtdeStateRule");
				}
			}
		}
		#endregion

	}
	#endregion

}
