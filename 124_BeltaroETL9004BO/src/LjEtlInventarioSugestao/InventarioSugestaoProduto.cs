/*
 * Models one row of the INVENTARIO_SUGESTAO_PRODUTO table as a data entity with nine column
 * properties, a link to a parent InventarioSugestao object, and one visual state rule holder per
 * column. Every column setter follows the same order: compare with the stored value, call
 * ValidateProperty, raise the changing notice, store the value, then raise the changed notice. An
 * unchanged value triggers none of these steps. Four columns form the composite key, and the three
 * string parts of that key are read back as string.Empty instead of null. CreateMetaDataMaps ties
 * each column property to its table column in the base Entity's metadata list and marks the same
 * four columns as keys.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlInventarioSugestao
{
	
	
	/// <summary>

	/// Model class for the Sugestão de Inventário
	/// ("InventarioSugestaoProduto") Entity. 
	/// </summary>
	[Serializable()]
	[global::System.Runtime.Serialization.DataContract(IsReference=false, Name="InventarioSugestaoProduto")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From INVENTARIO_SUGESTAO_PRODUTO as #Alias#  where #Alias#.INVENTARIO_SUGESTAO == #ParentAlias#.INVENTARIO_SUGESTAO1];EdmEntityName[INVENTARIO_SUGESTAO_PRODUTO];EdmParentEntityName[INVENTARIO_SUGESTAO];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="INVENTARIO_SUGESTAO_PRODUTO.COD_FILIAL,INVENTARIO_SUGESTAO_PRODUTO.COR_PRODUTO,INVENTARIO_SUGESTAO_PRODUTO.INVENTARIO_SUGESTAO,INVENTARIO_SUGESTAO_PRODUTO.PRODUTO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_codFilial == null) _codFilial =  String.Empty;\r\n            if (_corProduto == null) _corProduto =  String.Empty;\r\n            if (_produto == null) _produto =  String.Empty;")]
	public class InventarioSugestaoProduto : Beltaro.Data.Entity
	{
		#region Constructors
		
		/// <summary>
		/// Sets nothing, so every backing field starts at its language default: strings and
		/// Timestamp are null, InventarioSugestao1 is zero, and DataParaTransferencia and Ordem are
		/// null. The key string getters replace null with string.Empty the first time they are
		/// read.
		/// </summary>
		public InventarioSugestaoProduto()
		{
		}
		#endregion
		#region Public and protected properties
		#region Primitive Properties
		
		
		
		/// <summary>

		/// Codigo - CodFilial
		/// </summary>

		/// <remarks>
		
		/// PRECISION[6]|SCALE[0]|NULLABLE[False]|DocumentDBType[string]|
		/// Default Value: 
		/// </remarks>
		[EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.COD_FILIAL]")]
		[DataMemberAttribute(IsRequired = true, Name="CodFilial", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cod Filial", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.COD_FILIAL")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public string CodFilial
		{
			// Reading normalises the field in place: whenever IsNullOrEmpty reports true, the
			// field is overwritten with string.Empty, so a fresh instance returns "" and the field
			// is no longer null afterwards. This write goes around ValidateProperty and the
			// RaiseDataMember pair, so a read never signals a change.
			get
			{
				if (_CodFilial.IsNullOrEmpty())
				{
					_CodFilial = string.Empty;
				}
				return _CodFilial;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string does
				// nothing. Example: if the field is still null because CodFilial was never read,
				// setting "" runs all four steps. If the getter already stored "", the same
				// assignment is silent. Setting "01" runs all four steps in both cases.
				if (_CodFilial != value)
				{
					// Validation comes before the changing notice and before the store, so if
					// ValidateProperty throws, the field keeps its old value and neither notice is
					// raised.
					ValidateProperty("CodFilial", value);
					RaiseDataMemberChanging("CodFilial");
					// Because the store sits between the two notices, code run inside
					// RaiseDataMemberChanging still sees the old value, and code run inside
					// RaiseDataMemberChanged sees the new one.
					_CodFilial = value;
					RaiseDataMemberChanged("CodFilial");
				}
			}
		}
		/// <summary>
		/// Holds null until the getter or setter writes to it; read it through CodFilial to get the
		/// empty-string default.
		/// </summary>
		private string _CodFilial;
		
		/// <summary>

		/// Cor do Produto
		/// </summary>

		/// <remarks>
		
		/// PRECISION[10]|SCALE[0]|NULLABLE[False]|DocumentDBType[string]|
		/// Default Value: 
		/// </remarks>
		[EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.COR_PRODUTO]")]
		[DataMemberAttribute(IsRequired = true, Name="CorProduto", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Cor Produto", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.COR_PRODUTO")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public string CorProduto
		{
			get
			{
				// Uses the same in-place defaulting as CodFilial: a null or empty value becomes
				// string.Empty, and no change notice is raised.
				if (_CorProduto.IsNullOrEmpty())
				{
					_CorProduto = string.Empty;
				}
				return _CorProduto;
			}
			set
			{
				// Second string part of the composite key; it follows the same validate, notify,
				// store, notify order, and a value equal to the stored one skips all of it.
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
		/// Null until CorProduto is read or assigned.
		/// </summary>
		private string _CorProduto;
		
		/// <summary>

		/// Data
		/// </summary>

		/// <remarks>
		
		/// PRECISION[10]|SCALE[0]|NULLABLE[True]|DocumentDBType[datetime]|
		/// </remarks>
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA]")]
		[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginalAttribute()]
		public global::System.Nullable<System.DateTime> DataParaTransferencia
		{
			// No defaulting here: an unset date comes back as null, matching the nullable column.
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Comparison is lifted over Nullable<DateTime>. Null against null counts as equal
				// and skips the body. Null against a date, or two different dates, runs it,
				// including dates that differ only in their time part.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Null until a date is assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		
		/// <summary>

		/// Inventario Sugestao
		/// </summary>

		/// <remarks>
		
		/// PRECISION[12]|SCALE[0]|NULLABLE[False]|DocumentDBType[Integer]|
		/// Default Value: 
		/// </remarks>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.INVENTARIO_SUGESTAO]")]
		[DataMemberAttribute(IsRequired = true, Name="InventarioSugestao1", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Inventario Sugestao", Description = "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.INVENTARIO_SUGESTAO")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[KeyAttribute()]
		[global::System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public int InventarioSugestao1
		{
			get
			{
				return _InventarioSugestao1;
			}
			set
			{
				// A new instance holds 0, so assigning 0 is silent and ValidateProperty never sees
				// that value through this path. Assigning 42 runs validation and both notices
				// once; assigning 42 again does nothing.
				if (_InventarioSugestao1 != value)
				{
					ValidateProperty("InventarioSugestao1", value);
					RaiseDataMemberChanging("InventarioSugestao1");
					_InventarioSugestao1 = value;
					RaiseDataMemberChanged("InventarioSugestao1");
				}
			}
		}
		/// <summary>
		/// Both sides of the association to InventarioSugestao use this key. Assigning the
		/// navigation property does not update this field.
		/// </summary>
		private int _InventarioSugestao1;
		
		/// <summary>

		/// Motivo
		/// </summary>

		/// <remarks>
		
		/// PRECISION[100]|SCALE[0]|NULLABLE[True]|DocumentDBType[string]|
		/// Default Value: 
		/// </remarks>
		[EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(100)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.MOTIVO]")]
		[DataMemberAttribute(Name="Motivo", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Motivo", Description = "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.MOTIVO")]
		[RoundtripOriginalAttribute()]
		public string Motivo
		{
			// Returned as stored, so a Motivo that was never set reads as null, unlike the key
			// strings.
			get
			{
				return _Motivo;
			}
			set
			{
				// Null and "" count as different here, so switching between them runs validation
				// and both notices.
				if (_Motivo != value)
				{
					ValidateProperty("Motivo", value);
					RaiseDataMemberChanging("Motivo");
					_Motivo = value;
					RaiseDataMemberChanged("Motivo");
				}
			}
		}
		private string _Motivo;
		
		/// <summary>

		/// Ordem
		/// </summary>

		/// <remarks>
		
		/// PRECISION[12]|SCALE[0]|NULLABLE[True]|DocumentDBType[Integer]|
		/// Default Value: 
		/// </remarks>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.ORDEM]")]
		[DataMemberAttribute(Name="Ordem", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Ordem", Description = "", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.ORDEM")]
		[global::System.Xml.Serialization.XmlAttribute]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		public global::System.Nullable<int> Ordem
		{
			get
			{
				return _Ordem;
			}
			set
			{
				// Lifted comparison on Nullable<int>: going from null to 0 counts as a change,
				// while 0 to 0 does not.
				if (_Ordem != value)
				{
					ValidateProperty("Ordem", value);
					RaiseDataMemberChanging("Ordem");
					_Ordem = value;
					RaiseDataMemberChanged("Ordem");
				}
			}
		}
		private System.Nullable<int> _Ordem;
		
		/// <summary>

		/// Codigo - Produto
		/// </summary>

		/// <remarks>
		
		/// PRECISION[12]|SCALE[0]|NULLABLE[False]|DocumentDBType[string]|
		/// Default Value: 
		/// </remarks>
		[EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(12)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.PRODUTO]")]
		[DataMemberAttribute(IsRequired = true, Name="Produto", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Produto", Description = "", Order=7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.PRODUTO")]
		[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[KeyAttribute()]
		[RoundtripOriginalAttribute()]
		public string Produto
		{
			get
			{
				// Third string key part with the same defaulting. The GetIdentity snippet injected
				// on the class also turns null into String.Empty for these three keys.
				if (_Produto.IsNullOrEmpty())
				{
					_Produto = string.Empty;
				}
				return _Produto;
			}
			set
			{
				// Because the getter may already have turned null into "", a first assignment of
				// "" is silent if Produto was read before it and runs the full path if it was not.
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
		/// Null until Produto is read or assigned.
		/// </summary>
		private string _Produto;
		
		/// <summary>

		/// SEQ
		/// </summary>

		/// <remarks>
		
		/// PRECISION[6]|SCALE[0]|NULLABLE[True]|DocumentDBType[string]|
		/// Default Value: 
		/// </remarks>
		[EditableAttribute(true)]
		[Beltaro.Tools.BeltaroStringLength(6)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.SEQ]")]
		[DataMemberAttribute(Name="Seq", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Seq", Description = "", Order=8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.SEQ")]
		[RoundtripOriginalAttribute()]
		public string Seq
		{
			get
			{
				// Not part of the key and not defaulted, so this getter can return null.
				return _Seq;
			}
			set
			{
				// Same change check as the other strings: an equal string is ignored, while null
				// versus "" counts as a change.
				if (_Seq != value)
				{
					ValidateProperty("Seq", value);
					RaiseDataMemberChanging("Seq");
					_Seq = value;
					RaiseDataMemberChanged("Seq");
				}
			}
		}
		private string _Seq;
		
		/// <summary>

		/// Timestamp
		/// </summary>

		/// <remarks>
		
		/// PRECISION[3]|SCALE[0]|NULLABLE[True]|DocumentDBType[varbinary]|
		/// </remarks>
		[EditableAttribute(true)]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[INVENTARIO_SUGESTAO_PRODUTO.TIMESTAMP]")]
		[DataMemberAttribute(Name="Timestamp", EmitDefaultValue=true)]
		[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Timestamp", Description = "", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="INVENTARIO_SUGESTAO_PRODUTO.TIMESTAMP")]
		[RoundtripOriginalAttribute()]
		public byte[] Timestamp
		{
			// Returns the stored array itself, so changing its bytes through the returned
			// reference alters the entity without going through the setter.
			get
			{
				return _Timestamp;
			}
			set
			{
				// On byte[], != compares references. A new array with identical bytes still counts
				// as a change and runs validation and both notices, while editing elements of the
				// current array never does.
				if (_Timestamp != value)
				{
					ValidateProperty("Timestamp", value);
					RaiseDataMemberChanging("Timestamp");
					_Timestamp = value;
					RaiseDataMemberChanged("Timestamp");
				}
			}
		}
		private byte[] _Timestamp;
		#endregion
		#endregion
		#region Public and protected properties for associations
		
		/// <summary>

		/// Navigation property for the asociated InventarioSugestaoList
		/// </summary>
		
	[XmlIgnore]
	[SoapIgnore]
	[XmlAttribute()]
	[DataMemberAttribute(Name="InventarioSugestao", EmitDefaultValue=true)]
	[IncludeAttribute()]
	[AssociationAttribute("FK_InventarioSugestao_InventarioSugestaoProduto", "InventarioSugestao1", "InventarioSugestao1", IsForeignKey = true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
	public InventarioSugestao InventarioSugestao
	{
		// Holds whatever parent object was last assigned, and is null until then; nothing in this
		// getter fetches it.
		get
		{
			return _InventarioSugestao;
		}
		set
		{
			// Reference comparison, so two distinct parent objects with equal data still count as
			// a change.
			if (!ReferenceEquals(_InventarioSugestao, value))
			{
				_InventarioSugestao = value;
				// Only a plain property-changed notice is raised: no ValidateProperty and no
				// RaiseDataMember pair. InventarioSugestao1 is not copied from the parent, so the
				// key and the linked object can disagree until both are set.
				RaisePropertyChanged("InventarioSugestao");
			}
		}
	}
	private InventarioSugestao _InventarioSugestao;
		#endregion
		#region Meta Data for rules injection

		/// <summary>

		/// Method for generation of Metadata used in injection
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Extends the list returned by the base class instead of building a new one, so
			// entries the base already produced are kept.
			var mapsReturn = base.CreateMetaDataMaps();

			// Looks up this table's entity set by its qualified name; if several entries match,
			// the first one is used.
			var qualifiedEntitySetNameKeyMap = mapsReturn.Where(e => e.QualifiedEntitySetName == "POS9531.INVENTARIO_SUGESTAO_PRODUTO").FirstOrDefault();
			// When the base list has no entry for the set, one is created with the table's EDM
			// type and CheckExistence false, then appended, so the property maps below always have
			// an entry to go into.
			if (qualifiedEntitySetNameKeyMap == null)
			{
				qualifiedEntitySetNameKeyMap = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.INVENTARIO_SUGESTAO_PRODUTO), QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO" };
				mapsReturn.Add(qualifiedEntitySetNameKeyMap);
			}
			// One map per column property, nine in all. Source is the property name on this class
			// and Target is the column. Produto, CodFilial, CorProduto and InventarioSugestao1
			// carry IsKey true, matching the KeyAttribute properties and the PrimaryKeys of the
			// publication view. No entry is flagged IsFK, and the InventarioSugestao navigation
			// property gets no map.
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Seq", Target = "SEQ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: SEQ
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ordem", Target = "ORDEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: ORDEM
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Motivo", Target = "MOTIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: MOTIVO
			// Key entries also set TargetKeyName to an empty string; the non-key entries leave it
			// unset.
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: PRODUTO
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: TIMESTAMP
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: COD_FILIAL
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: COR_PRODUTO
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "InventarioSugestao1", Target = "INVENTARIO_SUGESTAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: INVENTARIO_SUGESTAO
			qualifiedEntitySetNameKeyMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.INVENTARIO_SUGESTAO_PRODUTO", RelationPropertyName ="INVENTARIO_SUGESTAO_PRODUTO" });	// Map in Entity: InventarioSugestaoProduto			 							table: INVENTARIO_SUGESTAO_PRODUTO			column: DATA_PARA_TRANSFERENCIA

			// Returns the same list object received from the base, which now holds this set's
			// entry and its nine property maps.
			return mapsReturn;
		}

		#endregion

		public void OnAfterAdd()
		{
			
		}

		public void OnBeforeDelete()
		{
			
		}

	
		/// <summary>
		/// Always returns null; IgnoreDataMember and XmlIgnore keep it out of both DataContract and
		/// XML serialisation.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
		
		#region VisualStateRules
		
		/// <summary>
		/// Each column property has a matching VisualStateRule holder. None of them is serialised,
		/// so a rule exists only on the in-memory instance it was assigned to.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodFilialStateRule
		{
			get { return _CodFilialStateRule; }
			// Raises a property-changed notice named after the rule property, and only when the
			// new rule differs from the stored one. ValidateProperty and the RaiseDataMember pair
			// are not involved, so assigning a rule does not go through the data-change path.
			set
			{
				if (this._CodFilialStateRule != value)
				{
					this._CodFilialStateRule = value;
					this.RaisePropertyChanged("CodFilialStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _CodFilialStateRule;
		
		/// <summary>
		/// Rule holder for CorProduto, with the same change check and notice as CodFilialStateRule.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorProdutoStateRule
		{
			get { return _CorProdutoStateRule; }
			set
			{
				if (this._CorProdutoStateRule != value)
				{
					this._CorProdutoStateRule = value;
					this.RaisePropertyChanged("CorProdutoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		
		/// <summary>
		/// Rule for the key column InventarioSugestao1; the InventarioSugestao navigation property
		/// has no rule holder of its own.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InventarioSugestao1StateRule
		{
			get { return _InventarioSugestao1StateRule; }
			set
			{
				if (this._InventarioSugestao1StateRule != value)
				{
					this._InventarioSugestao1StateRule = value;
					this.RaisePropertyChanged("InventarioSugestao1StateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _InventarioSugestao1StateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule MotivoStateRule
		{
			get { return _MotivoStateRule; }
			set
			{
				if (this._MotivoStateRule != value)
				{
					this._MotivoStateRule = value;
					this.RaisePropertyChanged("MotivoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _MotivoStateRule;
		
		/// <summary>
		/// Rule for Ordem, which is a nullable number; the rule holder itself stays null until one
		/// is assigned.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule OrdemStateRule
		{
			get { return _OrdemStateRule; }
			set
			{
				if (this._OrdemStateRule != value)
				{
					this._OrdemStateRule = value;
					this.RaisePropertyChanged("OrdemStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _OrdemStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ProdutoStateRule
		{
			get { return _ProdutoStateRule; }
			set
			{
				if (this._ProdutoStateRule != value)
				{
					this._ProdutoStateRule = value;
					this.RaisePropertyChanged("ProdutoStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _ProdutoStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SeqStateRule
		{
			get { return _SeqStateRule; }
			set
			{
				if (this._SeqStateRule != value)
				{
					this._SeqStateRule = value;
					this.RaisePropertyChanged("SeqStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _SeqStateRule;
		
		/// <summary>
		/// The last of nine rule holders, one for each column property; assigning the same rule
		/// object again raises nothing.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TimestampStateRule
		{
			get { return _TimestampStateRule; }
			set
			{
				if (this._TimestampStateRule != value)
				{
					this._TimestampStateRule = value;
					this.RaisePropertyChanged("TimestampStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TimestampStateRule;
		#endregion
	}
}
