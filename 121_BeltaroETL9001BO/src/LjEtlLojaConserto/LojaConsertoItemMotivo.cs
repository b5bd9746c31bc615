/*
 * Defines an entity for one repair reason on a repair item, identified by four key values:
 * CodigoFilial, CodMotivoConserto, ItemConserto and Protocolo. Every scalar setter takes the same
 * path: do nothing when the value is unchanged, call ValidateProperty, raise the changing
 * notification, store the value, then raise the changed notification. CreateMetaDataMaps ties each
 * property to its column in the POS9531.LOJA_CONSERTO_ITEM_MOTIVO entity set for the data layer.
 * OnAfterAdd fills CodMotivoConserto with a random non-negative number. Per-field VisualStateRule
 * properties hold UI state that neither XML nor data contract serialization carries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;




namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{

	
	/// <summary>
	/// The class attributes declare the four-column key and mark the publication view as not
	/// updatable. SubQueryInfo matches rows to LOJA_CONSERTO_ITEM by CODIGO_FILIAL, ITEM_CONSERTO
	/// and PROTOCOLO, which leaves COD_MOTIVO_CONSERTO to tell sibling reasons apart. The injected
	/// GetIdentity code turns a null filial code into an empty string on the client side.
	/// </summary>
	[Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL,LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO,LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO,LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[DataContract(IsReference = false, Name="LojaConsertoItemMotivo")]
	[Beltaro.Tools.InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONSERTO_ITEM_MOTIVO as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.ITEM_CONSERTO == #ParentAlias#.ITEM_CONSERTO && #Alias#.PROTOCOLO == #ParentAlias#.PROTOCOLO];EdmEntityName[LOJA_CONSERTO_ITEM_MOTIVO];EdmParentEntityName[LOJA_CONSERTO_ITEM];IsIQueryable[true]")]
	public class LojaConsertoItemMotivo : Beltaro.Data.Entity	{
		
		/// <summary>
		/// Only ChecksumOrigem and DataParaTransferencia are nullable, matching IsNull[true] in
		/// their metadata; the four key fields are value types or a string.
		/// </summary>
		private int? _ChecksumOrigem;
		private string _CodigoFilial;
		private int _CodMotivoConserto;
		private DateTime? _DataParaTransferencia;
		private short _ItemConserto;
		private int _Protocolo;

		[DataMember(Name="ChecksumOrigem", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.CHECKSUM_ORIGEM")]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[XmlAttribute()]
		[Display(Name="Checksum Origem", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.CHECKSUM_ORIGEM]")]
		public int? ChecksumOrigem
		{
			get { return _ChecksumOrigem; }
			set
			{
				#pragma warning disable 1718
				// This is a lifted comparison on int?. Null against null counts as equal, so
				// nothing happens. Null against 5, or 5 against 7, counts as a change, so
				// assigning the current value again raises no events.
				if (_ChecksumOrigem != value)
				{
					// Validation runs before the changing notification and the write. Every setter
					// keeps this order, so the field only takes a value after ValidateProperty has
					// seen it.
					ValidateProperty("ChecksumOrigem", value);
					
					RaiseDataMemberChanging("ChecksumOrigem");
					_ChecksumOrigem = value;
					RaiseDataMemberChanged("ChecksumOrigem");
				}
				#pragma warning restore 1718
			}
		}

		[Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(6)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL]")]
		[DataMember(IsRequired = true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.CODIGO_FILIAL")]
		[System.ComponentModel.DataAnnotations.Key()]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string CodigoFilial
		{
			get
			{
				// The getter writes as well as reads. When the field is null or empty it is set to
				// String.Empty directly, with no validation and no change notification, so callers
				// never get null back.
				if(_CodigoFilial.IsNullOrEmpty())
				{
					_CodigoFilial = String.Empty;
				}
				return _CodigoFilial;
			
			}
			set
			{
				#pragma warning disable 1718
				// Strings compare by value here. Once the getter has set the field to empty,
				// assigning null still counts as a change and fires the events.
				if (_CodigoFilial != value)
				{
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
				#pragma warning restore 1718
			}
		}

		/// <summary>
		/// This key column is marked IsAutomaticSequency[true], and OnAfterAdd also assigns it
		/// through the setter below.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO")]
		[Display(Name="Cod Motivo Conserto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.COD_MOTIVO_CONSERTO]")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(IsRequired = true, Name="CodMotivoConserto", EmitDefaultValue=true)]
		[Key()]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int CodMotivoConserto
		{
			get
			{
				return _CodMotivoConserto;
			}
			set
			{
				#pragma warning disable 1718
				if (_CodMotivoConserto != value)
				{
					ValidateProperty("CodMotivoConserto", value);
					
					RaiseDataMemberChanging("CodMotivoConserto");
					_CodMotivoConserto = value;
					RaiseDataMemberChanged("CodMotivoConserto");
				}
				#pragma warning restore 1718
			}
		}

		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.DATA_PARA_TRANSFERENCIA")]
		[XmlAttribute()]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set
			{
				#pragma warning disable 1718
				// Nullable DateTime compares presence and then ticks, so a timestamp that differs
				// by a single tick counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
				#pragma warning restore 1718
			}
		}

		[DataMember(IsRequired = true, Name="ItemConserto", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO")]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name="Item Conserto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.ITEM_CONSERTO]")]
		public short ItemConserto
		{
			get
			{
				return _ItemConserto;
			}
			set
			{
				#pragma warning disable 1718
				// The short type limits ItemConserto to -32768 through 32767, whatever range the
				// column itself allows.
				if (_ItemConserto != value)
				{
					ValidateProperty("ItemConserto", value);
					
					RaiseDataMemberChanging("ItemConserto");
					_ItemConserto = value;
					RaiseDataMemberChanged("ItemConserto");
				}
				#pragma warning restore 1718
			}
		}

		[Key()]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false,LookUpInfo="", EdmKey="LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO")]
		[DataMember(IsRequired = true, Name="Protocolo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name="Protocolo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONSERTO_ITEM_MOTIVO.PROTOCOLO]")]
		public int Protocolo
		{
			get
			{
				return _Protocolo;
			}
			set
			{
				#pragma warning disable 1718
				if (_Protocolo != value)
				{
					ValidateProperty("Protocolo", value);
					
					RaiseDataMemberChanging("Protocolo");
					_Protocolo = value;
					RaiseDataMemberChanged("Protocolo");
				}
				#pragma warning restore 1718
			}
		}

		/// <summary>
		/// Holds the navigation to the parent repair item, joined on CodigoFilial, ItemConserto and
		/// Protocolo. XmlIgnore and SoapIgnore keep it out of XML, while DataMember and Include
		/// keep it in data contracts and service results.
		/// </summary>
		private LojaConsertoItem _LojaConsertoItem;
		[Display(AutoGenerateField = false)]
		[Association("FK_LojaConsertoItem_LojaConsertoItemMotivo", "CodigoFilial,ItemConserto,Protocolo", "CodigoFilial,ItemConserto,Protocolo", IsForeignKey = true)]
		[DataMember(Name = "LojaConsertoItem", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		public LojaConsertoItem LojaConsertoItem
		{
			get { return _LojaConsertoItem; }
			set
			{
				#pragma warning disable 1718
				// The parent is compared by reference, and a plain property notification is raised
				// without ValidateProperty or the data-member events. Assigning a new parent
				// leaves the three joined key fields unchanged.
				if (!object.ReferenceEquals(_LojaConsertoItem, value))
				{
					_LojaConsertoItem = value;
					RaisePropertyChanged("LojaConsertoItem");
				}
				#pragma warning restore 1718
			}
		}

		/// <summary>
		/// Adds this entity's column mapping to the base list. If the base list already has a map
		/// for POS9531.LOJA_CONSERTO_ITEM_MOTIVO, that map is reused; otherwise one is created with
		/// CheckExistence off and appended. Then one property map per scalar property is added to
		/// it.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Maps are matched only by the exact qualified entity set name string. A different
			// spelling here creates a second map instead of reusing the existing one.
			var map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_CONSERTO_ITEM_MOTIVO").FirstOrDefault();
			if (map == null)
			{
    map = new Beltaro.Data.EdmEntityMetaData()
    {
        CheckExistence = false,
        EdmEntityType = typeof(Beltaro.POS9531.EDM.LOJA_CONSERTO_ITEM_MOTIVO),
        QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO"

    };
    maps.Add(map);
			}
			// Four entries are keys (Protocolo, CodigoFilial, ItemConserto, CodMotivoConserto),
			// and none is a foreign key. Each Source must equal a property name and each Target a
			// column of the EDM entity, so renaming either side means editing these strings.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Protocolo", Target = "PROTOCOLO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemConserto", Target = "ITEM_CONSERTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			// Non-key entries leave TargetKeyName unset and take whatever default the property map
			// type gives.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodMotivoConserto", Target = "COD_MOTIVO_CONSERTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_CONSERTO_ITEM_MOTIVO", RelationPropertyName = "LOJA_CONSERTO_ITEM_MOTIVO" });
			return maps;
		}

	/// <summary>
	/// Builds a non-negative key from a fresh Guid. The first four bytes are read as an int, and
	/// masking with int.MaxValue clears the sign bit. For example, bytes read as -5 (0xFFFFFFFB)
	/// become 0x7FFFFFFB, which is 2147483643. The result lies in 0 to int.MaxValue and goes
	/// through the property setter, so validation and change notifications fire.
	/// </summary>
	public void OnAfterAdd()
	{
	 //Comandos executados apos a insercao da LojaConsertoItemMotivo
	 CodMotivoConserto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
	}

	public void OnBeforeDelete()
	{
	 //Comandos a serem executados antes da exclusao da LojaConsertoItemMotivo
	}

		/// <summary>
		/// Always returns null, and both XML and data contract serialization skip it.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
			 return null; 
			}
		}

		/// <summary>
		/// Holds the VisualStateRule for ChecksumOrigem, skipped by XML and data contract
		/// serialization. The setter uses the type's inequality operator and raises a notification
		/// named after this property only when the rule differs.
		/// </summary>
		private VisualStateRule _ChecksumOrigemStateRule;
		[XmlIgnore()]
		[IgnoreDataMember]
		public VisualStateRule ChecksumOrigemStateRule
		{
			get
			{
			 return _ChecksumOrigemStateRule; 
			}
			set
			{
				if(_ChecksumOrigemStateRule != value)
				{
				 _ChecksumOrigemStateRule = value;
				RaisePropertyChanged("ChecksumOrigemStateRule");
			}
		}
		}

		/// <summary>
		/// Follows the ChecksumOrigemStateRule pattern for CodigoFilial; the notification name must
		/// match the property name for bound views to refresh.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
			 return _CodigoFilialStateRule; 
			}
			set 
			{ 
				if(_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the state rule for the generated key CodMotivoConserto, with the same change-only
		/// notification.
		/// </summary>
		private VisualStateRule _CodMotivoConsertoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodMotivoConsertoStateRule
		{
			get
			{
			 return _CodMotivoConsertoStateRule; 
			}
			set 
			{ 
				if(_CodMotivoConsertoStateRule != value)
				{
					_CodMotivoConsertoStateRule = value;
					RaisePropertyChanged("CodMotivoConsertoStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the state rule for DataParaTransferencia, with the same change-only notification.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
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
				if(_DataParaTransferenciaStateRule != value)
				{
				 _DataParaTransferenciaStateRule = value;
				RaisePropertyChanged("DataParaTransferenciaStateRule");
			}
		}
		}

		/// <summary>
		/// Holds the state rule for ItemConserto, with the same change-only notification.
		/// </summary>
		private VisualStateRule _ItemConsertoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ItemConsertoStateRule
		{
			get
			{
			 return _ItemConsertoStateRule; 
			}
			set 
			{ 
				if(_ItemConsertoStateRule != value)
				{
					_ItemConsertoStateRule = value;
					RaisePropertyChanged("ItemConsertoStateRule");
				}
			}
		}

		/// <summary>
		/// Holds the state rule for Protocolo, the last key field, with the same change-only
		/// notification.
		/// </summary>
		private VisualStateRule _ProtocoloStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ProtocoloStateRule
		{
			get
			{
			 return _ProtocoloStateRule; 
			}
			set 
			{ 
				if(_ProtocoloStateRule != value)
				{
					_ProtocoloStateRule = value;
					RaisePropertyChanged("ProtocoloStateRule");
				}
			}
		}

        /// <summary>
        /// Cria uma nova instancia da classe LojaConsertoItemMotivo.
        /// </summary>
        public LojaConsertoItemMotivo()
        {
			// do not add any initialization code here. This constructor will be invoked each time a new instance gets materialized through the LINQ pipeline.
		}

    }
}
