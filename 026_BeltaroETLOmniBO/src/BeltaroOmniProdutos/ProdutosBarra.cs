/*
 * Binds rows of the PRODUTOS_BARRA entity in the Omni_Stage_ERP model to a serializable entity
 * class. Each scalar property wraps a private field. When a new value differs from the stored one,
 * the setter validates it, raises a changing notification, stores it and raises a changed
 * notification. CreateMetaDataMaps tells the data layer which EDM column each property maps to and
 * which two form the key. OnSearchingReplacement filters the EDM set with a string predicate and
 * projects each row into this class. A parallel set of VisualStateRule properties holds per-field
 * display state that is excluded from serialization.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	/// <summary>
	/// Read-only view over the PRODUTOS_BARRA staging table. Its identity is the pair CODIGO_BARRA
	/// and ID_BELTARO, so both key properties below must stay in step with the PrimaryKeys list.
	/// The SubQueryInfo ties each row to its parent PRODUTOS by ID_BELTARO and PRODUTO, the same
	/// pair the Produtos association uses.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_BARRA.CODIGO_BARRA,PRODUTOS_BARRA.ID_BELTARO", IsUpdatable = false,
		EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP"), InjectClientsideCode("GetIdentity",
			@"
            if (_codigoBarra == null) _codigoBarra =  String.Empty;"),
		FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_BARRA as #Alias#  where #Alias#.ID_BELTARO == #ParentAlias#.ID_BELTARO && #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_BARRA];EdmParentEntityName[PRODUTOS];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "ProdutosBarra")]
	public class ProdutosBarra : Beltaro.Data.Entity
	{
		#region Properties
		/// <summary>
		/// Backing field for the barcode key. It can hold null until the getter first reads it,
		/// because the getter replaces a null or empty value with string.Empty.
		/// </summary>
		private string _CodigoBarra;
		[Editable(true)]
		[Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA")]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		public string CodigoBarra
		{
			get
			{
				// IsNullOrEmpty is called on a possibly null field, so it must be an extension
				// that accepts null. Both null and "" take this branch.
				if ((_CodigoBarra.IsNullOrEmpty()))
				{
					// This write bypasses the setter, so it raises no changing or changed
					// notification and skips validation. For example, a fresh instance with a null
					// field stores "" and returns "" on its first read, and no listener hears
					// about it.
					_CodigoBarra = string.Empty;
				}
				return _CodigoBarra;
			}
			set
			{
				// Only a value that differs by string equality gets past this check. Assigning the
				// same text again raises nothing and is not validated. Null and "" count as
				// different, so setting null over a field the getter has already turned into ""
				// goes through the full path.
				if ((_CodigoBarra != value))
				{
					// Validation receives the incoming value while the field still holds the old
					// one, and it runs before either notification.
					this.ValidateProperty("CodigoBarra", value);
					// Changing is raised before the write and Changed after it. Listeners to the
					// first still read the old value, and listeners to the second read the new
					// one. Every scalar setter in the class keeps this order.
					this.RaiseDataMemberChanging("CodigoBarra");
					_CodigoBarra = value;
					this.RaiseDataMemberChanged("CodigoBarra");
				}
			}
		}
		/// <summary>
		/// A plain bool, so a new instance reads false until a row or caller sets it. Assigning the
		/// same flag again raises no events.
		/// </summary>
		private bool _CodigoBarraPadrao;
		[Editable(true)]
		[Display(Name = "Codigo Barra Padrao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "CodigoBarraPadrao", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA_PADRAO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA_PADRAO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool CodigoBarraPadrao
		{
			get
			{
				return _CodigoBarraPadrao;
			}
			set
			{
				if ((_CodigoBarraPadrao != value))
				{
					this.ValidateProperty("CodigoBarraPadrao", value);
					this.RaiseDataMemberChanging("CodigoBarraPadrao");
					_CodigoBarraPadrao = value;
					this.RaiseDataMemberChanged("CodigoBarraPadrao");
				}
			}
		}
		/// <summary>
		/// Unlike CodigoBarra, this field is returned exactly as stored by its getter. It can
		/// therefore read null even though the property carries the required and length-10
		/// attributes.
		/// </summary>
		private string _CorProduto;
		[Editable(true)]
		[Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "CorProduto", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.COR_PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.COR_PRODUTO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(10)]
		public string CorProduto
		{
			get
			{
				return _CorProduto;
			}
			set
			{
				if ((_CorProduto != value))
				{
					this.ValidateProperty("CorProduto", value);
					this.RaiseDataMemberChanging("CorProduto");
					_CorProduto = value;
					this.RaiseDataMemberChanged("CorProduto");
				}
			}
		}
		/// <summary>
		/// A nullable date. The lifted != in the setter treats two nulls as equal, so assigning
		/// null to a null field raises nothing. Null against any date, or two different dates,
		/// counts as a change.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA")]
		[RoundtripOriginal()]
		public Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				if ((_DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		/// <summary>
		/// Returned as stored, null included. The setter follows the same change-gated path as the
		/// other scalar properties.
		/// </summary>
		private string _Grade;
		[Editable(true)]
		[Display(Name = "Grade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "Grade", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.GRADE]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.GRADE")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(8)]
		public string Grade
		{
			get
			{
				return _Grade;
			}
			set
			{
				if ((_Grade != value))
				{
					this.ValidateProperty("Grade", value);
					this.RaiseDataMemberChanging("Grade");
					_Grade = value;
					this.RaiseDataMemberChanged("Grade");
				}
			}
		}
		/// <summary>
		/// The second half of the composite key. It is stored in the ID_BELTARO column, as the
		/// metadata map and FilterDataKey show, even though the property has a different name.
		/// </summary>
		private int _PrefixoErpOrigem;
		[Editable(true)]
		[Display(Name = "Id Beltaro", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.ID_BELTARO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.ID_BELTARO")]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int PrefixoErpOrigem
		{
			// Part of the identity together with CodigoBarra, and also one of the two values the
			// Produtos association matches on. Changing it on a loaded instance changes both the
			// key and the association values. The setter does not touch the Produtos reference
			// itself.
			get
			{
				return _PrefixoErpOrigem;
			}
			set
			{
				// Integer comparison, so assigning the current value, including the default 0 on a
				// new instance, raises no events.
				if ((_PrefixoErpOrigem != value))
				{
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					_PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}
		/// <summary>
		/// An optional integer for which null is a valid stored value. Null-to-null assignment is
		/// skipped by the lifted comparison in the setter.
		/// </summary>
		private Nullable<int> _IdSku;
		[Editable(true)]
		[Display(Name = "Id Sku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "IdSku", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.ID_SKU]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.ID_SKU")]
		[RoundtripOriginal()]
		public Nullable<int> IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				if ((_IdSku != value))
				{
					this.ValidateProperty("IdSku", value);
					this.RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					this.RaiseDataMemberChanged("IdSku");
				}
			}
		}
		/// <summary>
		/// Flag mapped to INATIVO. A new instance starts false, and only an assignment of the
		/// opposite value passes the check in the setter.
		/// </summary>
		private bool _Inativo;
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.INATIVO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.INATIVO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if ((_Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Optional text of up to 25 characters. Unlike most strings here it has no required
		/// attribute, which matches IsNull[true] in its functional-point string.
		/// </summary>
		private string _NomeClifor;
		[Editable(true)]
		[Display(Name = "Nome Clifor", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "NomeClifor", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.NOME_CLIFOR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.NOME_CLIFOR")]
		[RoundtripOriginal()]
		[BeltaroStringLength(25)]
		public string NomeClifor
		{
			get
			{
				return _NomeClifor;
			}
			set
			{
				if ((_NomeClifor != value))
				{
					this.ValidateProperty("NomeClifor", value);
					this.RaiseDataMemberChanging("NomeClifor");
					_NomeClifor = value;
					this.RaiseDataMemberChanged("NomeClifor");
				}
			}
		}
		/// <summary>
		/// Product code that, with PrefixoErpOrigem, ties this row to its parent in both the
		/// Produtos association and the SubQueryInfo filter. It is not part of this row's own key,
		/// so rows with the same product differ by barcode.
		/// </summary>
		private string _Produto;
		[Editable(true)]
		[Display(Name = "Produto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(IsRequired = true, Name = "Produto", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.PRODUTO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.PRODUTO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(12)]
		public string Produto
		{
			get
			{
				return _Produto;
			}
			set
			{
				// Plain string comparison, so null and "" are different values here as well.
				// Unlike the barcode getter, this getter never replaces a null.
				if ((_Produto != value))
				{
					this.ValidateProperty("Produto", value);
					this.RaiseDataMemberChanging("Produto");
					_Produto = value;
					this.RaiseDataMemberChanged("Produto");
				}
			}
		}
		/// <summary>
		/// An optional integer. It follows the same nullable rules as IdSku: null is allowed, and
		/// null-to-null raises nothing.
		/// </summary>
		private Nullable<int> _Tamanho;
		[Editable(true)]
		[Display(Name = "Tamanho", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "Tamanho", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.TAMANHO]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.TAMANHO")]
		[RoundtripOriginal()]
		public Nullable<int> Tamanho
		{
			get
			{
				return _Tamanho;
			}
			set
			{
				if ((_Tamanho != value))
				{
					this.ValidateProperty("Tamanho", value);
					this.RaiseDataMemberChanging("Tamanho");
					_Tamanho = value;
					this.RaiseDataMemberChanged("Tamanho");
				}
			}
		}
		/// <summary>
		/// A nullable byte, so only null or a value from 0 to 255 can be stored. Precision[3:0] in
		/// its functional-point string fits that range.
		/// </summary>
		private Nullable<byte> _TipoCodBar;
		[Editable(true)]
		[Display(Name = "Tipo Cod Bar", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "TipoCodBar", EmitDefaultValue = true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.TIPO_COD_BAR]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.TIPO_COD_BAR")]
		[RoundtripOriginal()]
		public Nullable<byte> TipoCodBar
		{
			get
			{
				return _TipoCodBar;
			}
			set
			{
				if ((_TipoCodBar != value))
				{
					this.ValidateProperty("TipoCodBar", value);
					this.RaiseDataMemberChanging("TipoCodBar");
					_TipoCodBar = value;
					this.RaiseDataMemberChanged("TipoCodBar");
				}
			}
		}
		/// <summary>
		/// Reference to the parent product row. OnSearchingReplacement never fills it, so on
		/// instances from that query it stays null unless a caller assigns it.
		/// </summary>
		private Produtos _Produtos;
		[DataMember(Name = "Produtos", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[Include()]
		[Association("FK_Produtos_ProdutosBarra", "PrefixoErpOrigem,Produto", "PrefixoErpOrigem,Produto", IsForeignKey = true)]
		[XmlAttribute]
		[SoapIgnore()]
		[XmlIgnore()]
		public Produtos Produtos
		{
			get
			{
				return _Produtos;
			}
			set
			{
				// Compared by reference. A change raises only RaisePropertyChanged, with no
				// validation and no changing/changed pair, so the parent link does not go through
				// the path the column properties use.
				if ((_Produtos != value))
				{
					_Produtos = value;
					this.RaisePropertyChanged("Produtos");
				}
			}
		}
		#endregion
		#region Metadata
		/// <summary>
		/// Builds on the base list instead of replacing it. It finds the map for
		/// Omni_Stage_ERP.PRODUTOS_BARRA, creates and registers that map only when it is absent,
		/// then appends one entry per scalar property. Each entry's Source is a property name and
		/// its Target is the EDM column.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<Beltaro.Data.EdmEntityMetaData> toReturn = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no map for this set, which is the
			// case the next block handles. If several maps match, only the first one receives the
			// entries.
			Beltaro.Data.EdmEntityMetaData map = toReturn.Where(e => (e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_BARRA")).FirstOrDefault();
			if ((map == null))
			{
				map = new Beltaro.Data.EdmEntityMetaData();
				// CheckExistence, EdmEntityType and the set name are assigned only on a map
				// created here. A map found in the base list keeps the values it already had.
				map.CheckExistence = true;
				map.EdmEntityType = typeof(Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_BARRA);
				map.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA";
				// Adding the new map to the returned list before filling it still works, because
				// the same instance is filled afterwards.
				toReturn.Add(map);
			}
			// Entries are appended after any that a found map already holds. The twelve added
			// below cover every scalar property and leave out Produtos and the state rules. They
			// do not follow the order of the property declarations.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "Grade",
				Target = "GRADE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "IdSku",
				Target = "ID_SKU",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// Key entry. PrefixoErpOrigem goes to ID_BELTARO. It and CodigoBarra are the only
			// entries with IsKey true.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "PrefixoErpOrigem",
				Target = "ID_BELTARO",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "Inativo",
				Target = "INATIVO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// Produto maps to PRODUTO as an ordinary column. Within this map, only the
			// PrefixoErpOrigem and CodigoBarra entries set IsKey true; every other entry has both
			// flags false.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "Produto",
				Target = "PRODUTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "Tamanho",
				Target = "TAMANHO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// Each entry repeats the set name and RelationPropertyName PRODUTOS_BARRA, so any new
			// column added to the class needs an entry in this same form.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "CorProduto",
				Target = "COR_PRODUTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "NomeClifor",
				Target = "NOME_CLIFOR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// Key entry for the barcode. Together with the ID_BELTARO entry it forms the composite
			// key declared on the class.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "CodigoBarra",
				Target = "CODIGO_BARRA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "TipoCodBar",
				Target = "TIPO_COD_BAR",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// CODIGO_BARRA_PADRAO and DATA_PARA_TRANSFERENCIA complete the list. At this point all
			// twelve columns that OnSearchingReplacement reads have a matching entry here.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "CodigoBarraPadrao",
				Target = "CODIGO_BARRA_PADRAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{
				Source = "DataParaTransferencia",
				Target = "DATA_PARA_TRANSFERENCIA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_BARRA",
				RelationPropertyName = "PRODUTOS_BARRA"
			});
			// The caller receives the base list with this entity's map in it, either the one found
			// or the one added above.
			return toReturn;
		}
		#endregion
		#region Extensibility Method Definitions
		/// <summary>
		/// Builds a deferred query, so the database is not read until the result is enumerated. The
		/// string predicate is applied to the EDM set before projection, so dynQuery must name EDM
		/// members such as CODIGO_BARRA or ID_BELTARO, not this class's property names.
		/// parameters.ToArray() throws if parameters is null.
		/// </summary>
		public static IQueryable<ProdutosBarra> OnSearchingReplacement(
			Omni_Stage_ERP context,
			string dynQuery,
			List<System.Data.Objects.ObjectParameter> parameters,
			List<EntitySearch> entitySearchList)
		{
			// Each EDM row becomes a new ProdutosBarra with its twelve scalar properties copied
			// column for column, ID_BELTARO going into PrefixoErpOrigem. The Produtos reference
			// and the state rules are left unset. For example, a row with CODIGO_BARRA "123" and
			// ID_BELTARO 7 yields CodigoBarra "123" and PrefixoErpOrigem 7.
			return
				context.PRODUTOS_BARRA
					.Where(dynQuery, parameters.ToArray())
					.Select(entity0 => new ProdutosBarra
					{
						CodigoBarra = entity0.CODIGO_BARRA,
						CodigoBarraPadrao = entity0.CODIGO_BARRA_PADRAO,
						CorProduto = entity0.COR_PRODUTO,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						Grade = entity0.GRADE,
						PrefixoErpOrigem = entity0.ID_BELTARO,
						IdSku = entity0.ID_SKU,
						Inativo = entity0.INATIVO,
						NomeClifor = entity0.NOME_CLIFOR,
						Produto = entity0.PRODUTO,
						Tamanho = entity0.TAMANHO,
						TipoCodBar = entity0.TIPO_COD_BAR
					});
		}

		/// <summary>
		/// An empty hook: adding an instance runs no extra logic from this class.
		/// </summary>
		public void OnAfterAdd() { }
		/// <summary>
		/// Also empty, so deleting an instance runs nothing from this class before the delete.
		/// </summary>
		public void OnBeforeDelete() { }
		#endregion
		#region Business Control
		/// <summary>
		/// Always returns null and is excluded from both data-contract and XML serialization, so
		/// callers never get a business context control from this entity.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }
		#endregion
		#region StateRules
		/// <summary>
		/// Display state for CodigoBarra. Like every StateRule property below, it is excluded from
		/// data-contract and XML serialization and compared by reference. A change raises only
		/// RaisePropertyChanged, and no validation runs, so serialized copies carry none of these
		/// rules.
		/// </summary>
		private VisualStateRule _CodigoBarraStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoBarraStateRule { get { return _CodigoBarraStateRule; } set { if (_CodigoBarraStateRule != value) { _CodigoBarraStateRule = value; RaisePropertyChanged("CodigoBarraStateRule"); } } }
		private VisualStateRule _CodigoBarraPadraoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoBarraPadraoStateRule { get { return _CodigoBarraPadraoStateRule; } set { if (_CodigoBarraPadraoStateRule != value) { _CodigoBarraPadraoStateRule = value; RaisePropertyChanged("CodigoBarraPadraoStateRule"); } } }
		private VisualStateRule _CorProdutoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CorProdutoStateRule { get { return _CorProdutoStateRule; } set { if (_CorProdutoStateRule != value) { _CorProdutoStateRule = value; RaisePropertyChanged("CorProdutoStateRule"); } } }
		private VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule { get { return _DataParaTransferenciaStateRule; } set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } } }
		private VisualStateRule _GradeStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule GradeStateRule { get { return _GradeStateRule; } set { if (_GradeStateRule != value) { _GradeStateRule = value; RaisePropertyChanged("GradeStateRule"); } } }
		/// <summary>
		/// The rule for the key field PrefixoErpOrigem is held the same way. It stays null until a
		/// caller assigns one, as do all the other rules.
		/// </summary>
		private VisualStateRule _PrefixoErpOrigemStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrefixoErpOrigemStateRule { get { return _PrefixoErpOrigemStateRule; } set { if (_PrefixoErpOrigemStateRule != value) { _PrefixoErpOrigemStateRule = value; RaisePropertyChanged("PrefixoErpOrigemStateRule"); } } }
		private VisualStateRule _IdSkuStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdSkuStateRule { get { return _IdSkuStateRule; } set { if (_IdSkuStateRule != value) { _IdSkuStateRule = value; RaisePropertyChanged("IdSkuStateRule"); } } }
		private VisualStateRule _InativoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule InativoStateRule { get { return _InativoStateRule; } set { if (_InativoStateRule != value) { _InativoStateRule = value; RaisePropertyChanged("InativoStateRule"); } } }
		private VisualStateRule _NomeCliforStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule NomeCliforStateRule { get { return _NomeCliforStateRule; } set { if (_NomeCliforStateRule != value) { _NomeCliforStateRule = value; RaisePropertyChanged("NomeCliforStateRule"); } } }
		/// <summary>
		/// The rule for Produto, the field shared with the parent link. Setting it affects only
		/// this display-state property and not the association.
		/// </summary>
		private VisualStateRule _ProdutoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule ProdutoStateRule { get { return _ProdutoStateRule; } set { if (_ProdutoStateRule != value) { _ProdutoStateRule = value; RaisePropertyChanged("ProdutoStateRule"); } } }
		private VisualStateRule _TamanhoStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TamanhoStateRule { get { return _TamanhoStateRule; } set { if (_TamanhoStateRule != value) { _TamanhoStateRule = value; RaisePropertyChanged("TamanhoStateRule"); } } }
		/// <summary>
		/// The last rule, for TipoCodBar. There is one rule per scalar property, twelve in all, and
		/// none for the Produtos reference.
		/// </summary>
		private VisualStateRule _TipoCodBarStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TipoCodBarStateRule { get { return _TipoCodBarStateRule; } set { if (_TipoCodBarStateRule != value) { _TipoCodBarStateRule = value; RaisePropertyChanged("TipoCodBarStateRule"); } } }

		#endregion
	}
}
