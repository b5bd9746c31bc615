/*
 * Holds one schedule row of the MID_PROCESSO_SERVIDOR_AGENDA table and ties it to a parent
 * MidProcessoServidor through IdProcessoServidor. Each data property's setter skips equal values,
 * validates the new value, raises a changing event, assigns, then raises a changed event.
 * CreateMetaDataMaps tells the data layer which column backs each property. A new row gets a
 * random placeholder key in OnAfterAdd. The static OnSavingContextChanges then replaces that key
 * with the next number after the table's current maximum, and OnSavingChanges passes inserts and
 * updates to MidProcessoServidorRules before they are persisted.
 */
namespace Beltaro.MID6601.BO.MidProcessoServidorDS 
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;
	using Beltaro.Data;
		
    /// <summary>
    /// The 'MidProcessoServidorAgenda' entity class.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference = false, Name = "MidProcessoServidorAgenda")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Agenda];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidorAgenda];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR_AGENDA:IdProcessoServidorAgenda];SubQueryInfo[Select 1 From MID_PROCESSO_SERVIDOR_AGENDA as #Alias#  where #Alias#.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR == #ParentAlias#.ID_PROCESSO_SERVIDOR];EdmEntityName[MID_PROCESSO_SERVIDOR_AGENDA];EdmParentEntityName[MID_PROCESSO_SERVIDOR];IsIQueryable[true]")]
	public class MidProcessoServidorAgenda : Beltaro.Data.Entity
	{
		#region Attributes

    	/// <summary>
    	/// Backing field for DataFinal; the only null-capable dates in the entity are this one and
    	/// _DataFinalProcesso, and both map to nullable columns (IsNull[true]).
    	/// </summary>
    	private Nullable<System.DateTime> _DataFinal;
    	private Nullable<System.DateTime> _DataFinalProcesso;
    	/// <summary>
    	/// Non-nullable, so it holds DateTime.MinValue until a value is assigned, even though the
    	/// property is marked required.
    	/// </summary>
    	private System.DateTime _DataInicio;
    	/// <summary>
    	/// Start time kept as text rather than a time type; its length is capped at five characters
    	/// by the property attributes.
    	/// </summary>
    	private string _HoraInicio;
    	/// <summary>
    	/// Foreign key to the parent row; the MidProcessoServidor association is defined on this
    	/// column on both sides.
    	/// </summary>
    	private int _IdProcessoServidor;
    	/// <summary>
    	/// Primary key. It holds a random placeholder after OnAfterAdd and receives its final
    	/// sequential value in OnSavingContextChanges.
    	/// </summary>
    	private int _IdProcessoServidorAgenda;
    	/// <summary>
    	/// The seven Indica flags for the days of the week each default to false and map to their
    	/// own column.
    	/// </summary>
    	private bool _IndicaDomingo;
    	/// <summary>
    	/// Not a weekday flag; it is mapped to INDICA_PROCESSANDO and shown as the Processando
    	/// check box.
    	/// </summary>
    	private bool _IndicaProcessando;
    	private bool _IndicaQuarta;
    	private bool _IndicaQuinta;
    	private bool _IndicaSabado;
    	private bool _IndicaSegunda;
    	private bool _IndicaSexta;
    	private bool _IndicaTerca;
    	/// <summary>
    	/// Schedule type code; its allowed values come from the dmvLxTipoAgendamento domain through
    	/// GetLxTipoAgendamentoValues.
    	/// </summary>
    	private byte _LxTipoAgendamento;
    	private int _QtdeMinutosFinal;
    	/// <summary>
    	/// Client-side key copy; the getter fills it from _IdProcessoServidorAgenda on first read
    	/// and it has no column in CreateMetaDataMaps.
    	/// </summary>
    	private int _TemporaryIdProcessoServidorAgenda;
	
		#endregion
		#region Relations

      	/// <summary>
      	/// Parent navigation reference; setting it does not change _IdProcessoServidor, and the two
      	/// are kept apart in this class.
      	/// </summary>
      	private MidProcessoServidor _MidProcessoServidor;

		#endregion
		#region Rules
		
		/// <summary>
		/// One VisualStateRule per mapped data property (sixteen in all); they are exposed through
		/// properties that are excluded from both data-contract and XML serialization.
		/// </summary>
		private VisualStateRule _DataFinalStateRule;
		private VisualStateRule _DataFinalProcessoStateRule;
		private VisualStateRule _DataInicioStateRule;
		private VisualStateRule _HoraInicioStateRule;
		private VisualStateRule _IdProcessoServidorStateRule;
		private VisualStateRule _IdProcessoServidorAgendaStateRule;
		private VisualStateRule _IndicaDomingoStateRule;
		private VisualStateRule _IndicaProcessandoStateRule;
		private VisualStateRule _IndicaQuartaStateRule;
		private VisualStateRule _IndicaQuintaStateRule;
		private VisualStateRule _IndicaSabadoStateRule;
		private VisualStateRule _IndicaSegundaStateRule;
		private VisualStateRule _IndicaSextaStateRule;
		private VisualStateRule _IndicaTercaStateRule;
		private VisualStateRule _LxTipoAgendamentoStateRule;
		private VisualStateRule _QtdeMinutosFinalStateRule;

		#endregion
		#region Lx Declarations
		/// <summary>
		/// Optional end date: it has no BeltaroRequired attribute and its FunctionalPoint allows
		/// null.
		/// </summary>
		[DataMember(Name = "DataFinal", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.DATA_FINAL]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Display(Name = "Data Final", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataFinal
		{
			get
			{
		    	return this._DataFinal;
			}
			set
			{
				// Nullable comparison treats null and null as equal, and null and any date as
				// different, so clearing a set date does raise the events.
				if ((_DataFinal != value))
				{
					// Validation runs before anything is changed; if ValidateProperty throws, the
					// field keeps its old value and no change event is raised.
					ValidateProperty("DataFinal", value);
					// The changing event is raised before the assignment and the changed event
					// after it, so listeners can read the old value first and the new one second.
					RaiseDataMemberChanging("DataFinal");
		   			this._DataFinal = value;
					RaiseDataMemberChanged("DataFinal");
		    	}
			}
		}

		/// <summary>
		/// Second optional date, mapped to DATA_FINAL_PROCESSO; its setter follows the same
		/// skip-validate-notify order as DataFinal.
		/// </summary>
		[DataMember(Name = "DataFinalProcesso", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.DATA_FINAL_PROCESSO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Display(Name = "Data Final Processo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataFinalProcesso
		{
			get
			{
		    	return this._DataFinalProcesso;
			}
			set
			{
				if ((_DataFinalProcesso != value))
				{
					ValidateProperty("DataFinalProcesso", value);
					RaiseDataMemberChanging("DataFinalProcesso");
		   			this._DataFinalProcesso = value;
					RaiseDataMemberChanged("DataFinalProcesso");
		    	}
			}
		}

		/// <summary>
		/// Required start date; IsRequired on the DataMember means deserialization expects the
		/// member to be present.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataInicio", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.DATA_INICIO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Data Início", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public System.DateTime DataInicio
		{
			get
			{
		    	return this._DataInicio;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind counts as no change and raises no events.
				if ((_DataInicio != value))
				{
					ValidateProperty("DataInicio", value);
					RaiseDataMemberChanging("DataInicio");
		   			this._DataInicio = value;
					RaiseDataMemberChanged("DataInicio");
		    	}
			}
		}

		/// <summary>
		/// Required start time as text, limited to five characters by BeltaroStringLength.
		/// </summary>
		[DataMember(IsRequired = true, Name = "HoraInicio", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.HORA_INICIO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(5)]
		[Display(Name = "Hora Início", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string HoraInicio
		{
			get
			{
		    	return this._HoraInicio;
			}
			set
			{
				// The string comparison here is by value, so assigning an equal string is a no-op.
				// BeltaroStringLength(5) limits the start time to five characters.
				if ((_HoraInicio != value))
				{
					ValidateProperty("HoraInicio", value);
					RaiseDataMemberChanging("HoraInicio");
		   			this._HoraInicio = value;
					RaiseDataMemberChanged("HoraInicio");
		    	}
			}
		}

		/// <summary>
		/// Foreign key to the parent MidProcessoServidor. FilterDataKey reaches it through the
		/// MPROCESSO_SERVIDOR relation rather than a column of this table.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdProcessoServidor", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.MPROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Id. Processo/Servidor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdProcessoServidor
		{
			get
			{
		    	return this._IdProcessoServidor;
			}
			set
			{
				// Changing this value does not reload or clear the MidProcessoServidor reference;
				// callers that switch parents must update both.
				if ((_IdProcessoServidor != value))
				{
					ValidateProperty("IdProcessoServidor", value);
					RaiseDataMemberChanging("IdProcessoServidor");
		   			this._IdProcessoServidor = value;
					RaiseDataMemberChanged("IdProcessoServidor");
		    	}
			}
		}

		/// <summary>
		/// Entity key, marked with KeyAttribute and flagged as automatically sequenced; the value
		/// the client holds before saving is not the stored one.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdProcessoServidorAgenda", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.ID_PROCESSO_SERVIDOR_AGENDA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[KeyAttribute()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Id Processo Servidor Agenda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdProcessoServidorAgenda
		{
			get
			{
		    	return this._IdProcessoServidorAgenda;
			}
			set
			{
				// OnAfterAdd and OnSavingContextChanges both assign through this setter, so their
				// values are validated and raise the same events as a user edit.
				if ((_IdProcessoServidorAgenda != value))
				{
					ValidateProperty("IdProcessoServidorAgenda", value);
					RaiseDataMemberChanging("IdProcessoServidorAgenda");
		   			this._IdProcessoServidorAgenda = value;
					RaiseDataMemberChanged("IdProcessoServidorAgenda");
		    	}
			}
		}

		/// <summary>
		/// Sunday flag; like every weekday flag it is a non-nullable bool, so the required check
		/// never sees an empty value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaDomingo", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_DOMINGO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Domingo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaDomingo
		{
			get
			{
		    	return this._IndicaDomingo;
			}
			set
			{
				if ((_IndicaDomingo != value))
				{
					ValidateProperty("IndicaDomingo", value);
					RaiseDataMemberChanging("IndicaDomingo");
		   			this._IndicaDomingo = value;
					RaiseDataMemberChanged("IndicaDomingo");
		    	}
			}
		}

		/// <summary>
		/// Flag mapped to INDICA_PROCESSANDO; nothing in this class sets or reads it apart from its
		/// property.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaProcessando", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_PROCESSANDO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Processando", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaProcessando
		{
			get
			{
		    	return this._IndicaProcessando;
			}
			set
			{
				if ((_IndicaProcessando != value))
				{
					ValidateProperty("IndicaProcessando", value);
					RaiseDataMemberChanging("IndicaProcessando");
		   			this._IndicaProcessando = value;
					RaiseDataMemberChanged("IndicaProcessando");
		    	}
			}
		}

		/// <summary>
		/// Wednesday flag, mapped to INDICA_QUARTA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaQuarta", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_QUARTA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Quarta-Feira", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaQuarta
		{
			get
			{
		    	return this._IndicaQuarta;
			}
			set
			{
				if ((_IndicaQuarta != value))
				{
					ValidateProperty("IndicaQuarta", value);
					RaiseDataMemberChanging("IndicaQuarta");
		   			this._IndicaQuarta = value;
					RaiseDataMemberChanged("IndicaQuarta");
		    	}
			}
		}

		/// <summary>
		/// Thursday flag, mapped to INDICA_QUINTA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaQuinta", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_QUINTA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Quinta-Feira", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaQuinta
		{
			get
			{
		    	return this._IndicaQuinta;
			}
			set
			{
				if ((_IndicaQuinta != value))
				{
					ValidateProperty("IndicaQuinta", value);
					RaiseDataMemberChanging("IndicaQuinta");
		   			this._IndicaQuinta = value;
					RaiseDataMemberChanged("IndicaQuinta");
		    	}
			}
		}

		/// <summary>
		/// Saturday flag, mapped to INDICA_SABADO.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSabado", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_SABADO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Sábado", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaSabado
		{
			get
			{
		    	return this._IndicaSabado;
			}
			set
			{
				if ((_IndicaSabado != value))
				{
					ValidateProperty("IndicaSabado", value);
					RaiseDataMemberChanging("IndicaSabado");
		   			this._IndicaSabado = value;
					RaiseDataMemberChanged("IndicaSabado");
		    	}
			}
		}

		/// <summary>
		/// Monday flag, mapped to INDICA_SEGUNDA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSegunda", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_SEGUNDA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Segunda-Feira", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaSegunda
		{
			get
			{
		    	return this._IndicaSegunda;
			}
			set
			{
				if ((_IndicaSegunda != value))
				{
					ValidateProperty("IndicaSegunda", value);
					RaiseDataMemberChanging("IndicaSegunda");
		   			this._IndicaSegunda = value;
					RaiseDataMemberChanged("IndicaSegunda");
		    	}
			}
		}

		/// <summary>
		/// Friday flag, mapped to INDICA_SEXTA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaSexta", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_SEXTA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Sexta-Feira", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaSexta
		{
			get
			{
		    	return this._IndicaSexta;
			}
			set
			{
				if ((_IndicaSexta != value))
				{
					ValidateProperty("IndicaSexta", value);
					RaiseDataMemberChanging("IndicaSexta");
		   			this._IndicaSexta = value;
					RaiseDataMemberChanged("IndicaSexta");
		    	}
			}
		}

		/// <summary>
		/// Tuesday flag, mapped to INDICA_TERCA.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IndicaTerca", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.INDICA_TERCA]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Terça-Feira", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public bool IndicaTerca
		{
			get
			{
		    	return this._IndicaTerca;
			}
			set
			{
				if ((_IndicaTerca != value))
				{
					ValidateProperty("IndicaTerca", value);
					RaiseDataMemberChanging("IndicaTerca");
		   			this._IndicaTerca = value;
					RaiseDataMemberChanged("IndicaTerca");
		    	}
			}
		}

		/// <summary>
		/// Schedule type code shown as a combo box over the dmvLxTipoAgendamento domain. Its
		/// required attribute is the only one in this class with ForceAlways set to true. A new
		/// entity starts at byte 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAgendamento", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoAgendamento];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.LX_TIPO_AGENDAMENTO]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[Display(Name = "Tipo de Agendamento", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public byte LxTipoAgendamento
		{
			get
			{
		    	return this._LxTipoAgendamento;
			}
			set
			{
				if ((_LxTipoAgendamento != value))
				{
					ValidateProperty("LxTipoAgendamento", value);
					RaiseDataMemberChanging("LxTipoAgendamento");
		   			this._LxTipoAgendamento = value;
					RaiseDataMemberChanged("LxTipoAgendamento");
		    	}
			}
		}

		/// <summary>
		/// Minutes count stored as a plain int; no range attribute is declared, so negative values
		/// pass the attributes shown here.
		/// </summary>
		[DataMember(IsRequired = true, Name = "QtdeMinutosFinal", EmitDefaultValue = true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_AGENDA.QTDE_MINUTOS_FINAL]")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Display(Name = "Quantidade de Minutos", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int QtdeMinutosFinal
		{
			get
			{
		    	return this._QtdeMinutosFinal;
			}
			set
			{
				if ((_QtdeMinutosFinal != value))
				{
					ValidateProperty("QtdeMinutosFinal", value);
					RaiseDataMemberChanging("QtdeMinutosFinal");
		   			this._QtdeMinutosFinal = value;
					RaiseDataMemberChanged("QtdeMinutosFinal");
		    	}
			}
		}
		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation and hidden from generated UI; it
		/// carries a local key alongside the real IdProcessoServidorAgenda.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id Processo Servidor Agenda (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		public int TemporaryIdProcessoServidorAgenda
		{
			get
			{
				// Lazy copy: whenever ObjectExtension.IsNullOrEmpty reports the field as empty,
				// the current key is copied in. Once a non-empty value is stored, later key
				// changes do not reach it. For example, if OnAfterAdd sets the key to 12345 and
				// this getter is read, it stays 12345 after the save assigns 8, unless something
				// resets it.
				if (ObjectExtension.IsNullOrEmpty(_TemporaryIdProcessoServidorAgenda))
				{
					_TemporaryIdProcessoServidorAgenda = _IdProcessoServidorAgenda;
				}
				return this._TemporaryIdProcessoServidorAgenda;
			}
			set
			{
				// No validation and no change events here, unlike the mapped properties, so bound
				// views are not told when this value changes.
				if ((this._TemporaryIdProcessoServidorAgenda != value))
				{
					this._TemporaryIdProcessoServidorAgenda = value;
				}
			}
		}
		#endregion
		#region Relations
		/// <summary>
		/// Parent association over IdProcessoServidor on both sides, with this entity holding the
		/// foreign key. Include marks it to travel with query results. XmlIgnore keeps it out of
		/// XML serialization despite the XmlAttribute marker.
		/// </summary>
		[DataMember(Name = "MidProcessoServidor", EmitDefaultValue = true)]
		[Include()]
		[Association("FK_MidProcessoServidor_MidProcessoServidorAgenda", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = true)]
		[SoapIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		public MidProcessoServidor MidProcessoServidor 
		{
			get 
			{
				return this._MidProcessoServidor;
			}
			set 
			{
			    // Reference comparison. Assigning raises only a plain property-changed event, with
			    // no validation and no changing event, and leaves IdProcessoServidor as it was.
			    if ((this._MidProcessoServidor != value))
				{
					this._MidProcessoServidor = value;
					RaisePropertyChanged("MidProcessoServidor");
				}
			}
		}
		#endregion
		#region OnCreateMaps
		/// <summary>
		/// Builds on the base class's metadata list and adds this entity's property-to-column pairs
		/// to the entry for the MID6601.MID_PROCESSO_SERVIDOR_AGENDA set, creating that entry if
		/// the base list lacks it.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var edmEntityMap = base.CreateMetaDataMaps();
			// Reuses an entry the base list may already hold for this set, so the maps below are
			// appended to it instead of going into a second entry.
			var _DataFinalmapping = edmEntityMap.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR_AGENDA").FirstOrDefault();
			if (_DataFinalmapping == null)
			{
				// New entry bound to the generated EDM type for the table, with CheckExistence
				// turned off.
				_DataFinalmapping = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_AGENDA), QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA" };
				edmEntityMap.Add(_DataFinalmapping);
			}
			_DataFinalmapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataFinal",
				Target = "DATA_FINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			// This and every later mapping variable refer to the same entry object, so all the
			// maps end up in one PropertiesMap; the variable names only label each step.
			var _DataIniciomapping = _DataFinalmapping;
			_DataIniciomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataInicio",
				Target = "DATA_INICIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _HoraIniciomapping = _DataFinalmapping;
			_HoraIniciomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "HoraInicio",
				Target = "HORA_INICIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaSextamapping = _DataFinalmapping;
			_IndicaSextamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaSexta",
				Target = "INDICA_SEXTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaTercamapping = _DataFinalmapping;
			_IndicaTercamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaTerca",
				Target = "INDICA_TERCA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaQuartamapping = _DataFinalmapping;
			_IndicaQuartamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaQuarta",
				Target = "INDICA_QUARTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaQuintamapping = _DataFinalmapping;
			_IndicaQuintamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaQuinta",
				Target = "INDICA_QUINTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaSabadomapping = _DataFinalmapping;
			_IndicaSabadomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaSabado",
				Target = "INDICA_SABADO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaDomingomapping = _DataFinalmapping;
			_IndicaDomingomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaDomingo",
				Target = "INDICA_DOMINGO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaSegundamapping = _DataFinalmapping;
			_IndicaSegundamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaSegunda",
				Target = "INDICA_SEGUNDA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _IndicaProcessandomapping = _DataFinalmapping;
			_IndicaProcessandomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IndicaProcessando",
				Target = "INDICA_PROCESSANDO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _QtdeMinutosFinalmapping = _DataFinalmapping;
			_QtdeMinutosFinalmapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "QtdeMinutosFinal",
				Target = "QTDE_MINUTOS_FINAL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			// DataFinalProcesso is mapped after the weekday flags; the order of Add calls sets the
			// order of PropertiesMap, not the order of the properties.
			var _DataFinalProcessomapping = _DataFinalmapping;
			_DataFinalProcessomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataFinalProcesso",
				Target = "DATA_FINAL_PROCESSO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			var _LxTipoAgendamentomapping = _DataFinalmapping;
			_LxTipoAgendamentomapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "LxTipoAgendamento",
				Target = "LX_TIPO_AGENDAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			// The only map with IsKey set; it ties the entity key to ID_PROCESSO_SERVIDOR_AGENDA
			// with an empty TargetKeyName.
			var _IdProcessoServidorAgendamapping = _DataFinalmapping;
			_IdProcessoServidorAgendamapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdProcessoServidorAgenda",
				Target = "ID_PROCESSO_SERVIDOR_AGENDA",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_AGENDA",
				RelationPropertyName = "MID_PROCESSO_SERVIDOR_AGENDA"
			});
			// The only map with IsFK set. Its QualifiedEntitySetName names the parent set and its
			// RelationPropertyName names MPROCESSO_SERVIDOR, the same path used by FilterDataKey
			// and SubQueryInfo, yet it is stored in this table's entry.
			// TemporaryIdProcessoServidorAgenda and the MidProcessoServidor reference get no map.
			var _IdProcessoServidormapping = _DataFinalmapping;
			_IdProcessoServidormapping.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdProcessoServidor",
				Target = "ID_PROCESSO_SERVIDOR",
				TargetKeyName = "",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR",
				RelationPropertyName = "MPROCESSO_SERVIDOR"
			});
			// Returns the base list, now extended; the caller receives the same list object that
			// base.CreateMetaDataMaps returned.
			return edmEntityMap;
		}
		#endregion
		#region OnSavingChanges
		
		/// <summary>
		/// Assigns final keys to inserted rows before the change set is saved. Starting at one
		/// above the current maximum, it hands out consecutive numbers in change-set order and
		/// leaves updates and deletes untouched. For example, with a stored maximum of 7 and
		/// entries [insert, update, insert], the inserts get 8 and 9. With an empty table they get
		/// 1 and 2.
		/// </summary>
		public static void OnSavingContextChanges(MidProcessoServidorDSDomainService context, ChangeSetEntry[] entities)
		{
			Int32 newID = 0;
			// The count check is needed because Max on an empty sequence of non-nullable int
			// throws InvalidOperationException; the query is then run a second time to take the
			// maximum.
			if (context.GetMidProcessoServidorAgenda().Count() > 0)
				newID = context.GetMidProcessoServidorAgenda().Max(f => f.IdProcessoServidorAgenda);
			newID++;
			foreach(ChangeSetEntry ce in entities)
			{
				// The as-cast expects every entry to be a MidProcessoServidorAgenda; only entries
				// whose Operation is Insert are touched.
				var entity = ce.Entity as MidProcessoServidorAgenda;
				if (ce.Operation == DomainOperation.Insert)
				{
					// Overwrites the random placeholder from OnAfterAdd. newID is read once before
					// the loop, so rows saved elsewhere between that read and the save are not
					// seen.
					entity.IdProcessoServidorAgenda = newID;
					newID++;
				}
			}
		}
		
		/// <summary>
		/// Executed after submitting the entity.
		/// </summary>
		/// <param name="context">Domain service.</param>
		/// <param name="changeOperation">Persistance operation.</param>
		public void OnSavedChanges(MidProcessoServidorDSDomainService context, ChangeOperation changeOperation)
		{
		}
		
		/// <summary>
		/// Executed before submitting the entity.
		/// </summary>
		/// <param name="context">Domain service.</param>
		/// <param name="changeOperation">Persistance operation.</param>
		public void OnSavingChanges(MidProcessoServidorDSDomainService context, ChangeOperation changeOperation)
		{
			// Deletes skip the rule check; only inserts and updates go through
			// MidProcessoServidorRules.
			if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
			{
				#region Validations
				// A new rules object is created on each call and given this entity and the
				// operation; its fvProcessoAgenda method is the only thing this hook runs.
				Beltaro.MID6601.BO.Classes.MidProcessoServidorRules mpsr = new Beltaro.MID6601.BO.Classes.MidProcessoServidorRules();
				mpsr.fvProcessoAgenda(this, changeOperation);
				#endregion
			}
		}
		
		#endregion
		#region OnEventsAdd/Delete
		/// <summary>
		/// The placeholder is assigned through the IdProcessoServidorAgenda setter, so it is
		/// validated and raises change events like any other edit.
		/// </summary>
		public void OnAfterAdd()
		{
			// Draws a random key from the first four bytes of a new GUID, folded to non-negative
			// by masking off the sign bit. The value is only a placeholder until
			// OnSavingContextChanges overwrites it on insert.
			this.IdProcessoServidorAgenda = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		public void OnBeforeDelete()
		{
		}

		#endregion
		#region Control properties
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region Rules Properties

		/// <summary>
		/// State-rule properties use reference comparison and a plain property-changed event; they
		/// are never serialized, so their state exists only on the side that set them.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataFinalStateRule
		{
		    get
		    {
		        return _DataFinalStateRule;
		    }
		    set
		    {
		        if (_DataFinalStateRule != value)
		        {
		            _DataFinalStateRule = value;
		            RaisePropertyChanged("DataFinalStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for DataFinalProcesso; it follows the same compare-then-notify pattern as the other
		/// rule properties.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataFinalProcessoStateRule
		{
		    get
		    {
		        return _DataFinalProcessoStateRule;
		    }
		    set
		    {
		        if (_DataFinalProcessoStateRule != value)
		        {
		            _DataFinalProcessoStateRule = value;
		            RaisePropertyChanged("DataFinalProcessoStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for DataInicio.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataInicioStateRule
		{
		    get
		    {
		        return _DataInicioStateRule;
		    }
		    set
		    {
		        if (_DataInicioStateRule != value)
		        {
		            _DataInicioStateRule = value;
		            RaisePropertyChanged("DataInicioStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for HoraInicio.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule HoraInicioStateRule
		{
		    get
		    {
		        return _HoraInicioStateRule;
		    }
		    set
		    {
		        if (_HoraInicioStateRule != value)
		        {
		            _HoraInicioStateRule = value;
		            RaisePropertyChanged("HoraInicioStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for the foreign key IdProcessoServidor.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdProcessoServidorStateRule
		{
		    get
		    {
		        return _IdProcessoServidorStateRule;
		    }
		    set
		    {
		        if (_IdProcessoServidorStateRule != value)
		        {
		            _IdProcessoServidorStateRule = value;
		            RaisePropertyChanged("IdProcessoServidorStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for the key IdProcessoServidorAgenda.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdProcessoServidorAgendaStateRule
		{
		    get
		    {
		        return _IdProcessoServidorAgendaStateRule;
		    }
		    set
		    {
		        if (_IdProcessoServidorAgendaStateRule != value)
		        {
		            _IdProcessoServidorAgendaStateRule = value;
		            RaisePropertyChanged("IdProcessoServidorAgendaStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for IndicaDomingo; each weekday flag has its own rule property.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaDomingoStateRule
		{
		    get
		    {
		        return _IndicaDomingoStateRule;
		    }
		    set
		    {
		        if (_IndicaDomingoStateRule != value)
		        {
		            _IndicaDomingoStateRule = value;
		            RaisePropertyChanged("IndicaDomingoStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for IndicaProcessando.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaProcessandoStateRule
		{
		    get
		    {
		        return _IndicaProcessandoStateRule;
		    }
		    set
		    {
		        if (_IndicaProcessandoStateRule != value)
		        {
		            _IndicaProcessandoStateRule = value;
		            RaisePropertyChanged("IndicaProcessandoStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaQuartaStateRule
		{
		    get
		    {
		        return _IndicaQuartaStateRule;
		    }
		    set
		    {
		        if (_IndicaQuartaStateRule != value)
		        {
		            _IndicaQuartaStateRule = value;
		            RaisePropertyChanged("IndicaQuartaStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaQuintaStateRule
		{
		    get
		    {
		        return _IndicaQuintaStateRule;
		    }
		    set
		    {
		        if (_IndicaQuintaStateRule != value)
		        {
		            _IndicaQuintaStateRule = value;
		            RaisePropertyChanged("IndicaQuintaStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaSabadoStateRule
		{
		    get
		    {
		        return _IndicaSabadoStateRule;
		    }
		    set
		    {
		        if (_IndicaSabadoStateRule != value)
		        {
		            _IndicaSabadoStateRule = value;
		            RaisePropertyChanged("IndicaSabadoStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaSegundaStateRule
		{
		    get
		    {
		        return _IndicaSegundaStateRule;
		    }
		    set
		    {
		        if (_IndicaSegundaStateRule != value)
		        {
		            _IndicaSegundaStateRule = value;
		            RaisePropertyChanged("IndicaSegundaStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaSextaStateRule
		{
		    get
		    {
		        return _IndicaSextaStateRule;
		    }
		    set
		    {
		        if (_IndicaSextaStateRule != value)
		        {
		            _IndicaSextaStateRule = value;
		            RaisePropertyChanged("IndicaSextaStateRule");
		        }
		    }
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaTercaStateRule
		{
		    get
		    {
		        return _IndicaTercaStateRule;
		    }
		    set
		    {
		        if (_IndicaTercaStateRule != value)
		        {
		            _IndicaTercaStateRule = value;
		            RaisePropertyChanged("IndicaTercaStateRule");
		        }
		    }
		}
		/// <summary>
		/// Rule for LxTipoAgendamento, the combo-box field whose options come from
		/// GetLxTipoAgendamentoValues.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LxTipoAgendamentoStateRule
		{
		    get
		    {
		        return _LxTipoAgendamentoStateRule;
		    }
		    set
		    {
		        if (_LxTipoAgendamentoStateRule != value)
		        {
		            _LxTipoAgendamentoStateRule = value;
		            RaisePropertyChanged("LxTipoAgendamentoStateRule");
		        }
		    }
		}
		
		/// <summary>
		/// Supplies the option list for LxTipoAgendamento by delegating to the dmvLxTipoAgendamento
		/// domain. The entity stores a byte, so callers convert between the stored code and the
		/// dictionary's string entries.
		/// </summary>
		public Dictionary<string, string> GetLxTipoAgendamentoValues()
		{
			return Beltaro.MID6601.BO.Domains.dmvLxTipoAgendamento.GetValues();
		}
		/// <summary>
		/// Rule for QtdeMinutosFinal, the last of the sixteen rule properties.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QtdeMinutosFinalStateRule
		{
		    get
		    {
		        return _QtdeMinutosFinalStateRule;
		    }
		    set
		    {
		        if (_QtdeMinutosFinalStateRule != value)
		        {
		            _QtdeMinutosFinalStateRule = value;
		            RaisePropertyChanged("QtdeMinutosFinalStateRule");
		        }
		    }
		}
		
		#endregion
	}
}
