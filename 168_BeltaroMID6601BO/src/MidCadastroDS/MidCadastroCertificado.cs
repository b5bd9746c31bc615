/*
 * Represents one certificate row (MID_CADASTRO_CERTIFICADO) that belongs to a parent MidCadastro
 * through IdCadastro, and carries that certificate's validity dates, serial number, inactive flag
 * and a KPI status. Every persistent setter follows the same sequence: skip if the value is
 * unchanged, call ValidateProperty, raise the changing event, store the value, then raise the
 * changed event. When a change to kpiStatus reaches OnPropertyChanged, the readable status text in
 * kpiStatusKpiInfo is recomputed from one KPI definition shared by all instances. A new entity
 * gets a fresh Guid key in OnAfterAdd, and the temporary key falls back to that real key while it
 * is empty. The visual state rule properties only raise RaisePropertyChanged and are excluded from
 * XML and data-contract serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.MID6601.BO.KPIs;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
	///<summary>
	/// Class <c>MidCadastroCertificado</c> 
	///</summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[MidCadastroCertificado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastroCertificado];ReadOnly[false];Entities[MID_CADASTRO_CERTIFICADO:IdCadastroCertificado];SubQueryInfo[Select 1 From MID_CADASTRO_CERTIFICADO as #Alias#  where #Alias#.MCADASTRO.ID_CADASTRO == #ParentAlias#.ID_CADASTRO];EdmEntityName[MID_CADASTRO_CERTIFICADO];EdmParentEntityName[MID_CADASTRO];IsIQueryable[true]")]
	[Serializable]
	[DataContract(IsReference = false, Name = "MidCadastroCertificado")]
	public class MidCadastroCertificado : Beltaro.Data.Entity
	{
		#region Private Fields
		// Fields used for private value control 
		private DateTime _DataValidadeInicio;
		private DateTime _DataValidadeTermino;
		private int _IdCadastro;
		private Guid _IdCadastroCertificado;
		/// <summary>
		/// Nullable so that "no value" stays distinct from 0. The IdCadastroMatrizFk setter
		/// compares HasValue as well as the value to keep that distinction.
		/// </summary>
		private Nullable<int> _IdCadastroMatrizFk;
		private Guid _IdCertificado;
		private bool _Inativo;
		/// <summary>
		/// Raw numeric KPI input. Its human-readable form is stored in _kpiStatusKpiInfo.
		/// </summary>
		private int _kpiStatus;
		private string _NrSerie;
		/// <summary>
		/// Derived text, normally written only through CalculatekpiStatusKpiInfo from the KPI range
		/// that matches _kpiStatus.
		/// </summary>
		private string _kpiStatusKpiInfo;

		// Fields used for temporary value control 
		private Guid _TemporaryIdCadastroCertificado;

		// Relations Fields
		private MidCadastro _MidCadastro;
		#endregion

		#region Visual State Rules

		/// <summary>
		/// One rule per property. Their properties raise only RaisePropertyChanged, with no
		/// validation or changing event.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataValidadeInicioStateRule;
		private Beltaro.Tools.VisualStateRule _DataValidadeTerminoStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroCertificadoStateRule;
		private Beltaro.Tools.VisualStateRule _IdCadastroMatrizFkStateRule;
		private Beltaro.Tools.VisualStateRule _IdCertificadoStateRule;
		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		private Beltaro.Tools.VisualStateRule _kpiStatusStateRule;
		/// <summary>
		/// Static, so one KpiInfo is shared by every instance. It stays null until the first
		/// GetkpiStatusKPI call creates it.
		/// </summary>
		private static Beltaro.Tools.KpiInfo _kpiStatusKPI;
		private Beltaro.Tools.VisualStateRule _NrSerieStateRule;
		private Beltaro.Tools.VisualStateRule _kpiStatusKpiInfoStateRule;
		#endregion

		#region Persistent Properties

		///<summary>
		/// There are no comments for DataValidadeInicio in the schema.
		///</summary>
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_INICIO]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Data Validade Início", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "DataValidadeInicio", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public DateTime DataValidadeInicio
		{
			get
			{
				return _DataValidadeInicio;
			}
			
			set
			{
				// Assigning an equal value does nothing: no validation and no events. DateTime
				// equality compares ticks only, so a value that differs only in Kind counts as
				// unchanged.
				if (_DataValidadeInicio != value)
				{
					// Validation runs before the changing event and the store. If ValidateProperty
					// throws, the field keeps its old value and neither event is raised.
					ValidateProperty("DataValidadeInicio", value);
					RaiseDataMemberChanging("DataValidadeInicio");
					_DataValidadeInicio = value;
					RaiseDataMemberChanged("DataValidadeInicio");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for DataValidadeTermino in the schema.
		///</summary>
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_TERMINO]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Data Validade Término", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "DataValidadeTermino", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public DateTime DataValidadeTermino
		{
			get
			{
				return _DataValidadeTermino;
			}
			
			set
			{
				// Same guard-validate-notify sequence as DataValidadeInicio, with the same
				// tick-only DateTime comparison.
				if (_DataValidadeTermino != value)
				{
					ValidateProperty("DataValidadeTermino", value);
					RaiseDataMemberChanging("DataValidadeTermino");
					_DataValidadeTermino = value;
					RaiseDataMemberChanged("DataValidadeTermino");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for IdCadastro in the schema.
		///</summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.ID_CADASTRO]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Id Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public int IdCadastro
		{
			get
			{
				return _IdCadastro;
			}
			
			set
			{
				// IdCadastro is the foreign key of the MidCadastro association. Changing it here
				// does not replace or clear _MidCadastro, so the two can disagree until the
				// association is set again.
				if (_IdCadastro != value)
				{
					ValidateProperty("IdCadastro", value);
					RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					RaiseDataMemberChanged("IdCadastro");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for IdCadastroCertificado in the schema.
		///</summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.ID_CADASTRO_CERTIFICADO]")]
		[KeyAttribute]
		[XmlAttribute]
		[DisplayAttribute(Name = "Id Cadastro Certificado", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "IdCadastroCertificado", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public Guid IdCadastroCertificado
		{
			// Entity key. It holds Guid.Empty until a value is assigned, for example the new Guid
			// given in OnAfterAdd.
			get
			{
				return _IdCadastroCertificado;
			}
			
			set
			{
				if (_IdCadastroCertificado != value)
				{
					ValidateProperty("IdCadastroCertificado", value);
					RaiseDataMemberChanging("IdCadastroCertificado");
					_IdCadastroCertificado = value;
					RaiseDataMemberChanged("IdCadastroCertificado");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for IdCadastroMatrizFk in the schema.
		///</summary>
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.ID_CADASTRO_MATRIZ_FK]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Id Cadastro Matriz Fk", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "IdCadastroMatrizFk", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public Nullable<int> IdCadastroMatrizFk
		{
			get
			{
				return _IdCadastroMatrizFk;
			}
			
			set
			{
				// Both parts are checked so that null and 0 are treated as different. For example,
				// null to 0 gives 0 == 0 from GetValueOrDefault, but HasValue differs (false vs
				// true), so it is a change. 5 to 5 matches on both parts and is skipped. 3 to null
				// gives 3 != 0, so it is a change.
				if (( (_IdCadastroMatrizFk.GetValueOrDefault() != value.GetValueOrDefault()) || (_IdCadastroMatrizFk.HasValue != value.HasValue) ))
				{
					ValidateProperty("IdCadastroMatrizFk", value);
					RaiseDataMemberChanging("IdCadastroMatrizFk");
					_IdCadastroMatrizFk = value;
					RaiseDataMemberChanged("IdCadastroMatrizFk");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for IdCertificado in the schema.
		///</summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.ID_CERTIFICADO]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Id Certificado", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "IdCertificado", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public Guid IdCertificado
		{
			get
			{
				return _IdCertificado;
			}
			
			set
			{
				// Guid equality compares the full 128-bit value, so assigning a copy of the same
				// Guid is skipped.
				if (_IdCertificado != value)
				{
					ValidateProperty("IdCertificado", value);
					RaiseDataMemberChanging("IdCertificado");
					_IdCertificado = value;
					RaiseDataMemberChanged("IdCertificado");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for Inativo in the schema.
		///</summary>
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.INATIVO]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			
			set
			{
				// Only an actual true/false flip runs validation and notification.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for kpiStatus in the schema.
		///</summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusCertificado];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE_TERMINO)]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "kpiStatus", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "kpiStatus", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public int kpiStatus
		{
			// The attribute's filter expression for this field is the whole-day difference from
			// DateTime.Now to DATA_VALIDADE_TERMINO. Filtering uses that expression rather than
			// the stored number.
			get
			{
				return _kpiStatus;
			}
			
			set
			{
				if (_kpiStatus != value)
				{
					// After the stored value changes, OnPropertyChanged is where a "kpiStatus"
					// change triggers the recomputation of kpiStatusKpiInfo.
					ValidateProperty("kpiStatus", value);
					RaiseDataMemberChanging("kpiStatus");
					_kpiStatus = value;
					RaiseDataMemberChanged("kpiStatus");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for NrSerie in the schema.
		///</summary>
		[FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.NR_SERIE]")]
		[BeltaroStringLengthAttribute(100)]
		[XmlAttribute]
		[DisplayAttribute(Name = "Nr Serie", Description = "", Order = -1, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "NrSerie", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public string NrSerie
		{
			get
			{
				return _NrSerie;
			}
			
			set
			{
				// String != compares content, not references. Changing from null to "" counts as a
				// change and raises both events.
				if (_NrSerie != value)
				{
					ValidateProperty("NrSerie", value);
					RaiseDataMemberChanging("NrSerie");
					_NrSerie = value;
					RaiseDataMemberChanged("NrSerie");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for kpiStatusKpiInfo in the schema.
		///</summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[kpiStatus];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
		[XmlAttribute]
		[DisplayAttribute(Name = "Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[Editable(true)]	
		[DataMemberAttribute(IsRequired = true, Name = "kpiStatusKpiInfo", EmitDefaultValue = true)]
		[BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
		[RoundtripOriginal]
		public string kpiStatusKpiInfo
		{
			get
			{
				return _kpiStatusKpiInfo;
			}
			
			set
			{
				// Written by CalculatekpiStatusKpiInfo. Because of this guard, recomputing the
				// same description raises no events.
				if (_kpiStatusKpiInfo != value)
				{
					ValidateProperty("kpiStatusKpiInfo", value);
					RaiseDataMemberChanging("kpiStatusKpiInfo");
					_kpiStatusKpiInfo = value;
					RaiseDataMemberChanged("kpiStatusKpiInfo");
				}
			}		
		}
		
		///<summary>
		/// There are no comments for TemporaryIdCadastroCertificado in the schema.
		///</summary>
		[XmlAttribute]
		[DisplayAttribute(AutoGenerateField=false, Name = "Id Cadastro Certificado (Tmp)", Description = "Temporary Key", Order = -1, GroupName = "")]
		[Editable(true)]	
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]	
		public Guid TemporaryIdCadastroCertificado
		{
			get
			{
				// While the temporary key is reported empty, each read copies the current real key
				// into it. Once it holds a value, later changes to IdCadastroCertificado no longer
				// flow into it.
				if (_TemporaryIdCadastroCertificado.IsNullOrEmpty())
				{
					this._TemporaryIdCadastroCertificado = _IdCadastroCertificado;
				}
				return _TemporaryIdCadastroCertificado;
			}
			set
			{
				// Unlike the persistent properties, this setter does no validation and raises no
				// events. The value is serialized under the data member name
				// EntityKeyLocalRelation.
				if (_TemporaryIdCadastroCertificado != value)
				{
					_TemporaryIdCadastroCertificado = value; 
				}
			}
		}
		#endregion
	
		#region Association Properties
		///<summary>
		/// There are no comments for MidCadastro in the schema.
		///</summary>
		[System.ComponentModel.DataAnnotations.Association("FK_MidCadastro_MidCadastroCertificado", "IdCadastro", "IdCadastro", IsForeignKey = true)]
		[DisplayAttribute(AutoGenerateField = false)]
		[XmlIgnore()]
		[XmlAttribute]
		[SoapIgnore()]
		[Include()]
		[DataMemberAttribute(IsRequired = false, Name = "MidCadastro", EmitDefaultValue = true)]
		public MidCadastro MidCadastro
		{
			get
			{
				return _MidCadastro;
			}
			set
			{
				// Only RaisePropertyChanged is raised here, with no ValidateProperty and no
				// changing event. IdCadastro is not copied from the new parent.
				if (_MidCadastro != value)
				{
					_MidCadastro = value;
					RaisePropertyChanged("MidCadastro");
				}
			}
		}


		
        #region KPI Calculation Methods
		/// <summary>
		/// Get the KPI value
		/// </summary>
		public string GetKpiForkpiStatus()
		{
			// Refreshes the shared KpiInfo through KpiManager before the lookup, so the range is
			// taken from its state after that update.
			KpiManager.UpdateKpiInfo(GetkpiStatusKPI());

			// The range is selected from the current kpiStatus value. The returned text is that
			// range's Description, or String.Empty when no range is found.
			KpiRangeItem range =  GetkpiStatusKPI().GetRangeByValue(this.kpiStatus);
			// Checks if it is null. this is necessary when calculation is deferred
			if(!range.IsNull())
				return range.Description;
			else
			    return String.Empty;
		}

		/// <summary>
		/// Calculates the KPI
		/// </summary>
		public void CalculatekpiStatusKpiInfo()
		{
			// Assigning through the property setter means the text is validated and notified like
			// any other member, and only when it actually differs.
			this.kpiStatusKpiInfo	= this.GetKpiForkpiStatus();	
		}
 
        
#endregion

        #region Property Changed

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// The base handler runs first. Then the property name is wrapped in commas and
			// searched in ",kpiStatus,". For example, "kpiStatus" becomes ",kpiStatus," and
			// matches. "Status" becomes ",Status," and does not, so partial names never match. A
			// null name becomes ",," and is ignored. The "kpiStatusKpiInfo" change raised by the
			// recomputation does not match either, so the recomputation does not call itself
			// again.
			base.OnPropertyChanged(e);

			//Recalculates the KPI if necessary
			if(",kpiStatus,".IndexOf("," + e.PropertyName + ",") >= 0)
				this.CalculatekpiStatusKpiInfo();
		}

        #endregion

        #region EntityEvents

        public void OnAfterAdd()
        {
        // Goes through the key's setter, so the new key is validated and raises changing and
        // changed events. The temporary key then picks it up on its next read while it is still
        // empty.
        IdCadastroCertificado = Guid.NewGuid();
        }

        public void OnBeforeDelete()
        {
        }
        #endregion

        [IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				// Returns null, so this entity provides no business context control to its
				// callers.
				return null;
			}
		}
		#endregion
				#region Visual State Rule Properties

    /// <summary>
    /// Gets or sets the <cref paramref="DataValidadeInicioStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule DataValidadeInicioStateRule
	{
		get
		{
			return _DataValidadeInicioStateRule;
		}
		set
		{
			// Same pattern as every state rule property: store the new rule and raise
			// RaisePropertyChanged only when it differs from the current one.
			if(_DataValidadeInicioStateRule != value)
			{
				_DataValidadeInicioStateRule = value;
				this.RaisePropertyChanged("DataValidadeInicioStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="DataValidadeTerminoStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule DataValidadeTerminoStateRule
	{
		get
		{
			return _DataValidadeTerminoStateRule;
		}
		set
		{
			if(_DataValidadeTerminoStateRule != value)
			{
				_DataValidadeTerminoStateRule = value;
				this.RaisePropertyChanged("DataValidadeTerminoStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="IdCadastroStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule IdCadastroStateRule
	{
		get
		{
			return _IdCadastroStateRule;
		}
		set
		{
			if(_IdCadastroStateRule != value)
			{
				_IdCadastroStateRule = value;
				this.RaisePropertyChanged("IdCadastroStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="IdCadastroCertificadoStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule IdCadastroCertificadoStateRule
	{
		get
		{
			return _IdCadastroCertificadoStateRule;
		}
		set
		{
			if(_IdCadastroCertificadoStateRule != value)
			{
				_IdCadastroCertificadoStateRule = value;
				this.RaisePropertyChanged("IdCadastroCertificadoStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="IdCadastroMatrizFkStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule IdCadastroMatrizFkStateRule
	{
		get
		{
			return _IdCadastroMatrizFkStateRule;
		}
		set
		{
			if(_IdCadastroMatrizFkStateRule != value)
			{
				_IdCadastroMatrizFkStateRule = value;
				this.RaisePropertyChanged("IdCadastroMatrizFkStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="IdCertificadoStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule IdCertificadoStateRule
	{
		get
		{
			return _IdCertificadoStateRule;
		}
		set
		{
			if(_IdCertificadoStateRule != value)
			{
				_IdCertificadoStateRule = value;
				this.RaisePropertyChanged("IdCertificadoStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="InativoStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule InativoStateRule
	{
		get
		{
			return _InativoStateRule;
		}
		set
		{
			if(_InativoStateRule != value)
			{
				_InativoStateRule = value;
				this.RaisePropertyChanged("InativoStateRule");
			}
		}
	}	


    /// <summary>
    /// Gets or sets the <cref paramref="kpiStatusStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule kpiStatusStateRule
	{
		get
		{
			return _kpiStatusStateRule;
		}
		set
		{
			if(_kpiStatusStateRule != value)
			{
				_kpiStatusStateRule = value;
				this.RaisePropertyChanged("kpiStatusStateRule");
			}
		}
	}	

        /// <summary>
	/// Gets the KPI for <cref paramref="kpiStatus"/>.
	/// </summary>
	/// <returns>A KpiInfo object.</returns>
	/// <value>The KpiInfo object.</value>
      public static Beltaro.Tools.KpiInfo GetkpiStatusKPI()
      {
		// Lazy creation: the first call builds an instance of kpiStatusCertificado, and every
		// later call from any instance returns that same object.
		if(_kpiStatusKPI == null)
			_kpiStatusKPI = new kpiStatusCertificado();		
		return _kpiStatusKPI;
      }

    /// <summary>
    /// Gets or sets the <cref paramref="NrSerieStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule NrSerieStateRule
	{
		get
		{
			return _NrSerieStateRule;
		}
		set
		{
			if(_NrSerieStateRule != value)
			{
				_NrSerieStateRule = value;
				this.RaisePropertyChanged("NrSerieStateRule");
			}
		}
	}	

    /// <summary>
    /// Gets or sets the <cref paramref="kpiStatusKpiInfoStateRule"/>.
    /// </summary>
    /// <value>The entity state VisualStateRule.</value>		
	[XmlIgnore()]
	[IgnoreDataMember]	
	public Beltaro.Tools.VisualStateRule kpiStatusKpiInfoStateRule
	{
		get
		{
			return _kpiStatusKpiInfoStateRule;
		}
		set
		{
			// Last of the state rule setters; same store-and-notify-on-change behaviour as the
			// others.
			if(_kpiStatusKpiInfoStateRule != value)
			{
				_kpiStatusKpiInfoStateRule = value;
				this.RaisePropertyChanged("kpiStatusKpiInfoStateRule");
			}
		}
	}	


		#endregion
	}
}
