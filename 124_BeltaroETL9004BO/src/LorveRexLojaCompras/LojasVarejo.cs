/*
 * Holds one row of the LOJAS_VAREJO table from the POS9508 EDM model, keyed by CodigoFilial, as an
 * Entity subclass. Each data property keeps a private backing field, and its setter acts only on a
 * changed value: it calls ValidateProperty, raises the changing notification, assigns the field
 * and raises the changed notification, in that order. CreateMetaDataMaps extends the base class's
 * map list with an entry for POS9508.LOJAS_VAREJO and adds one property-to-column pair for each of
 * the nine data properties. The VisualStateRule properties are kept out of both the data contract
 * and XML output, and they raise only a property-changed notification.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9508.EDM;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    /// <summary>
    /// Entity implementation class for Entity - LojasVarejo (Store)
    /// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojasVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojasVarejo")]
    [BeltaroPublicationView(PrimaryKeys = "LOJAS_VAREJO.CODIGO_FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [Serializable()]
    public class LojasVarejo : Entity
    {
		/// <summary>
		/// Backing field for the key property; it is null on a new instance until the property is
		/// set or first read.
		/// </summary>
		private string _CodigoFilial;
	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CODIGO_FILIAL")]
	[BeltaroStringLength(6)]
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[Key]
	[RoundtripOriginal()]
	[Display(Name = "Codigo Filial", AutoGenerateField = true, GroupName = "", Description = "", Order = 11, ResourceType = null)]
	[Editable(true)]
	[DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
	[XmlAttribute()]

	public string CodigoFilial
	{
		// When IsNullOrEmpty holds for the field, the getter overwrites it with string.Empty
		// before returning, so a fresh instance reads as "" rather than null; this write raises no
		// change notification.
		get{if(_CodigoFilial.IsNullOrEmpty()){_CodigoFilial = string.Empty;} return _CodigoFilial;}
		set
		{
			// Compares against the raw field, not the getter, so assigning "" to a fresh instance
			// (field still null) counts as a change and runs validation and both notifications.
			if (_CodigoFilial != value)
			{

				// Validation sees the incoming value while the field still holds the old one, and
				// it runs before any notification is raised.
				ValidateProperty("CodigoFilial", value);
				// The changing notification comes before the assignment and the changed
				// notification after it, so listeners read the old value in the first and the new
				// value in the second.
				RaiseDataMemberChanging("CodigoFilial");
				_CodigoFilial = value;
				RaiseDataMemberChanged("CodigoFilial");
			}
		}
	}


		/// <summary>
		/// Nullable date with no default; null is a legal stored value.
		/// </summary>
		private Nullable<DateTime> _DataParaTransferencia;
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
	[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
	[Display(Name = "Data Para Transferencia", AutoGenerateField = true, GroupName = "", Description = "", Order = 15, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public Nullable<DateTime> DataParaTransferencia
	{
		get{ return _DataParaTransferencia;}
		set
		{
			// Uses the lifted nullable comparison: null to null is equal and raises nothing, while
			// null to a date or one date to a different date counts as a change.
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
		/// Unlike CodigoFilial, this getter has no empty-string substitution, so it returns null
		/// until a value is assigned.
		/// </summary>
		private string _Filial;
	[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.FILIAL")]
	[BeltaroStringLength(25)]
	[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
	[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
	[Display(Name = "Filial", AutoGenerateField = true, GroupName = "", Description = "", Order = 26, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string Filial
	{
		// Returns the field unchanged, so callers must handle null themselves.
		get{ return _Filial;}
		set
		{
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
		/// Backing field limited to 128 characters by its string-length attribute; null is allowed.
		/// </summary>
		private string _SenhaTecnica;
	[FunctionalPoint("Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SENHA_TECNICA")]
	[BeltaroStringLength(128)]
	[DataMember(Name = "SenhaTecnica", EmitDefaultValue = true)]
	[Display(Name = "Senha Tecnica", AutoGenerateField = true, GroupName = "", Description = "", Order = 76, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SenhaTecnica
	{
		get{ return _SenhaTecnica;}
		set
		{
			if (_SenhaTecnica != value)
			{

				ValidateProperty("SenhaTecnica", value);
				RaiseDataMemberChanging("SenhaTecnica");
				_SenhaTecnica = value;
				RaiseDataMemberChanged("SenhaTecnica");
			}
		}
	}


		/// <summary>
		/// This and the three other Sequencia fields below each carry an 8-character string-length
		/// limit and follow the same setter sequence.
		/// </summary>
		private string _SequenciaClientes;
	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
	[BeltaroStringLength(8)]
	[DataMember(Name = "SequenciaClientes", EmitDefaultValue = true)]
	[Display(Name = "Sequencia Clientes", AutoGenerateField = true, GroupName = "", Description = "", Order = 78, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SequenciaClientes
	{
		get{ return _SequenciaClientes;}
		set
		{
			// A plain string inequality check, so setting the same text again raises no
			// notifications.
			if (_SequenciaClientes != value)
			{

				ValidateProperty("SequenciaClientes", value);
				RaiseDataMemberChanging("SequenciaClientes");
				_SequenciaClientes = value;
				RaiseDataMemberChanged("SequenciaClientes");
			}
		}
	}


		/// <summary>
		/// Same 8-character, nullable layout as SequenciaClientes, mapped to SEQUENCIA_ENTRADAS.
		/// </summary>
		private string _SequenciaEntradas;
	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
	[BeltaroStringLength(8)]
	[DataMember(Name = "SequenciaEntradas", EmitDefaultValue = true)]
	[Display(Name = "Sequencia Entradas", AutoGenerateField = true, GroupName = "", Description = "", Order = 80, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SequenciaEntradas
	{
		get{ return _SequenciaEntradas;}
		set
		{
			if (_SequenciaEntradas != value)
			{

				ValidateProperty("SequenciaEntradas", value);
				RaiseDataMemberChanging("SequenciaEntradas");
				_SequenciaEntradas = value;
				RaiseDataMemberChanged("SequenciaEntradas");
			}
		}
	}


		/// <summary>
		/// Same 8-character, nullable layout, mapped to SEQUENCIA_RESERVA.
		/// </summary>
		private string _SequenciaReserva;
	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_RESERVA")]
	[BeltaroStringLength(8)]
	[DataMember(Name = "SequenciaReserva", EmitDefaultValue = true)]
	[Display(Name = "Sequencia Reserva", AutoGenerateField = true, GroupName = "", Description = "", Order = 85, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SequenciaReserva
	{
		get{ return _SequenciaReserva;}
		set
		{
			if (_SequenciaReserva != value)
			{

				ValidateProperty("SequenciaReserva", value);
				RaiseDataMemberChanging("SequenciaReserva");
				_SequenciaReserva = value;
				RaiseDataMemberChanged("SequenciaReserva");
			}
		}
	}


		/// <summary>
		/// Same 8-character, nullable layout, mapped to SEQUENCIA_SAIDAS.
		/// </summary>
		private string _SequenciaSaidas;
	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
	[BeltaroStringLength(8)]
	[DataMember(Name = "SequenciaSaidas", EmitDefaultValue = true)]
	[Display(Name = "Sequencia Saidas", AutoGenerateField = true, GroupName = "", Description = "", Order = 86, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SequenciaSaidas
	{
		get{ return _SequenciaSaidas;}
		set
		{
			if (_SequenciaSaidas != value)
			{

				ValidateProperty("SequenciaSaidas", value);
				RaiseDataMemberChanging("SequenciaSaidas");
				_SequenciaSaidas = value;
				RaiseDataMemberChanged("SequenciaSaidas");
			}
		}
	}


		/// <summary>
		/// Same 8-character, nullable layout, mapped to SEQUENCIA_TICKET.
		/// </summary>
		private string _SequenciaTicket;
	[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_TICKET")]
	[BeltaroStringLength(8)]
	[DataMember(Name = "SequenciaTicket", EmitDefaultValue = true)]
	[Display(Name = "Sequencia Ticket", AutoGenerateField = true, GroupName = "", Description = "", Order = 87, ResourceType = null)]
	[Editable(true)]
	[RoundtripOriginal()]
	[XmlAttribute()]

	public string SequenciaTicket
	{
		get{ return _SequenciaTicket;}
		set
		{
			if (_SequenciaTicket != value)
			{

				ValidateProperty("SequenciaTicket", value);
				RaiseDataMemberChanging("SequenciaTicket");
				_SequenciaTicket = value;
				RaiseDataMemberChanged("SequenciaTicket");
			}
		}
	}


		/// <summary>
		/// Builds the list from the base implementation and then adds this entity's column mappings
		/// to it, so any entries the base returns are kept.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var edmMap = base.CreateMetaDataMaps();

			// Looks for an existing entry by qualified set name; FirstOrDefault yields null when
			// the base supplied none, and picks the first match if several share the name.
			var entityMap = edmMap.Where(e => e.QualifiedEntitySetName == "POS9508.LOJAS_VAREJO").FirstOrDefault();
			if (entityMap == null)
			{
				// CheckExistence is false on a map created here, and the EDM type is the
				// LOJAS_VAREJO type from the POS9508 model named in BeltaroPublicationView.
				entityMap = new EdmEntityMetaData { 
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.POS9508.EDM.LOJAS_VAREJO), 
					QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" 
				};
				// The new entry is appended to the same list that is returned, so later lookups by
				// set name find it.
				edmMap.Add(entityMap);
			
			}
			
// Each call appends a pair whose Source is the entity property name and whose Target is the table
// column; the order of these calls differs from the order in which the properties are declared.
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial" , Target = "FILIAL" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
// This is the only pair with IsKey set to true, which matches the Key attribute on CodigoFilial
// and the PrimaryKeys value on the class.
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial" , Target = "CODIGO_FILIAL" , TargetKeyName = "", IsKey = true , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SenhaTecnica" , Target = "SENHA_TECNICA" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaSaidas" , Target = "SEQUENCIA_SAIDAS" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaTicket" , Target = "SEQUENCIA_TICKET" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaReserva" , Target = "SEQUENCIA_RESERVA" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaClientes" , Target = "SEQUENCIA_CLIENTES" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaEntradas" , Target = "SEQUENCIA_ENTRADAS" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			
			
// The nullable date property maps to DATA_PARA_TRANSFERENCIA, giving nine pairs in all, one per
// data property.
entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia" , Target = "DATA_PARA_TRANSFERENCIA" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9508.LOJAS_VAREJO" ,RelationPropertyName = "LOJAS_VAREJO" });
			// Returns the list it received from the base call, now holding the LOJAS_VAREJO entry
			// and its nine property pairs.
			return edmMap;
		}
		
        /// <summary>
        /// Public hook with an empty body; calling it leaves the entity unchanged.
        /// </summary>
        public void OnAfterAdd()
        {
        }

		/// <summary>
		/// Also has an empty body, so calling it performs no checks and changes no state.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		
		/// <summary>
		/// Kept out of both the data contract and XML output, so it never travels with the entity.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so any caller reading this property must handle a null
				// result.
				return null;
			}
		}
			
		/// <summary>
		/// This and the following StateRule fields hold a per-property VisualStateRule; each starts
		/// null and is never serialized.
		/// </summary>
		VisualStateRule _CodigoFilialStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get { return _CodigoFilialStateRule; }
			// Unlike the data properties, this setter skips ValidateProperty and the
			// changing/changed pair and raises only a property-changed notification, and it does
			// so only when the new rule differs from the stored one.
			set { if (_CodigoFilialStateRule != value) { _CodigoFilialStateRule = value; RaisePropertyChanged("CodigoFilialStateRule"); } }
		}	
		
		VisualStateRule _DataParaTransferenciaStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get { return _DataParaTransferenciaStateRule; }
			// Same notify-on-change pattern, used for the DataParaTransferencia rule.
			set { if (_DataParaTransferenciaStateRule != value) { _DataParaTransferenciaStateRule = value; RaisePropertyChanged("DataParaTransferenciaStateRule"); } }
		}	
		
		VisualStateRule _FilialStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule FilialStateRule
		{
			get { return _FilialStateRule; }
			// Same pattern for the Filial rule; assigning the same instance again raises nothing.
			set { if (_FilialStateRule != value) { _FilialStateRule = value; RaisePropertyChanged("FilialStateRule"); } }
		}	
		
		VisualStateRule _SenhaTecnicaStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SenhaTecnicaStateRule
		{
			get { return _SenhaTecnicaStateRule; }
			// Same pattern for the SenhaTecnica rule.
			set { if (_SenhaTecnicaStateRule != value) { _SenhaTecnicaStateRule = value; RaisePropertyChanged("SenhaTecnicaStateRule"); } }
		}	
		
		VisualStateRule _SequenciaClientesStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SequenciaClientesStateRule
		{
			get { return _SequenciaClientesStateRule; }
			// Same pattern for the SequenciaClientes rule.
			set { if (_SequenciaClientesStateRule != value) { _SequenciaClientesStateRule = value; RaisePropertyChanged("SequenciaClientesStateRule"); } }
		}	
		
		VisualStateRule _SequenciaEntradasStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SequenciaEntradasStateRule
		{
			get { return _SequenciaEntradasStateRule; }
			// Same pattern for the SequenciaEntradas rule.
			set { if (_SequenciaEntradasStateRule != value) { _SequenciaEntradasStateRule = value; RaisePropertyChanged("SequenciaEntradasStateRule"); } }
		}	
		
		VisualStateRule _SequenciaReservaStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SequenciaReservaStateRule
		{
			get { return _SequenciaReservaStateRule; }
			// Same pattern for the SequenciaReserva rule.
			set { if (_SequenciaReservaStateRule != value) { _SequenciaReservaStateRule = value; RaisePropertyChanged("SequenciaReservaStateRule"); } }
		}	
		
		VisualStateRule _SequenciaSaidasStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SequenciaSaidasStateRule
		{
			get { return _SequenciaSaidasStateRule; }
			// Same pattern for the SequenciaSaidas rule.
			set { if (_SequenciaSaidasStateRule != value) { _SequenciaSaidasStateRule = value; RaisePropertyChanged("SequenciaSaidasStateRule"); } }
		}	
		
		VisualStateRule _SequenciaTicketStateRule;
		[IgnoreDataMember]
		[XmlIgnore()]
		public VisualStateRule SequenciaTicketStateRule
		{
			get { return _SequenciaTicketStateRule; }
			// Same pattern for the SequenciaTicket rule, the last of the nine rules, one for each
			// data property.
			set { if (_SequenciaTicketStateRule != value) { _SequenciaTicketStateRule = value; RaisePropertyChanged("SequenciaTicketStateRule"); } }
		}	
		
    }
}
