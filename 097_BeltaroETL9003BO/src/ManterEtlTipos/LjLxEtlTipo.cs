/*
 * Holds one row of the LJ_LX_ETL_TIPO set of the ETL model as an entity with eleven data
 * properties, each tied to a column named as the property in upper-case, underscored form. Every
 * data setter does nothing on an equal value; otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, stores the value, then calls RaiseDataMemberChanged, in that order. The
 * Origem setter then also calls an empty hook. Each data property has a companion VisualStateRule
 * property that is kept out of serialization and raises only RaisePropertyChanged.
 * CreateMetaDataMaps builds the property-to-column map, OnAfterAdd fills the key with a generated
 * value, and GetOrigemValues returns the Origem domain.
 */
#region Entity Header
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
	/// <summary>
	/// Marked [Serializable] and as a data contract named LjLxEtlTipo. The publication view names
	/// LJ_LX_ETL_TIPO.ID_ETL_TIPO as the primary key, the column IdEtlTipo is mapped to in
	/// CreateMetaDataMaps, and it sets IsUpdatable to false.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false, Name="LjLxEtlTipo")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
	public class LjLxEtlTipo : Beltaro.Data.Entity
	{        
#endregion Entity Header

        #region Entity Fields
		/// <summary>
		/// Each data property names its column three times: in FilterDataKey, in the EdmKey of
		/// BeltaroPublicationField, and as Target in CreateMetaDataMaps. Renaming a column means
		/// changing all three. Renaming a property also means changing its Source string there and
		/// the names passed to the Validate and Raise calls.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DATA_HORA_ULTIMO_LOTE")]

		[System.Runtime.Serialization.DataMember(Name="DataHoraUltimoLote", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [Display(Name="Data Hora Ultimo Lote", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public Nullable<DateTime> DataHoraUltimoLote
	{
		get {return _DataHoraUltimoLote;}
		set 
		{
			// This is a lifted comparison on Nullable<DateTime>. Null against null counts as
			// equal, and null against a date counts as different. So clearing a stored date runs
			// the full validate-and-notify sequence, while assigning null twice runs it only once.
			if (_DataHoraUltimoLote != value)
			{
				// Validation comes before any notification or store. If ValidateProperty throws,
				// the field keeps its old value and neither the changing nor the changed
				// notification has been raised.
				this.ValidateProperty("DataHoraUltimoLote", value);    
				RaiseDataMemberChanging("DataHoraUltimoLote");
				// The store sits between the two notifications. Changing still sees the old value
				// in the field, and changed is raised only after the new value is in place, so a
				// listener reading the property at that point gets the new value.
				_DataHoraUltimoLote = value;
				RaiseDataMemberChanged("DataHoraUltimoLote");
			}
		}
	}
	/// <summary>
	/// Null in a new instance, so the first non-null assignment always counts as a change.
	/// </summary>
	private Nullable<DateTime> _DataHoraUltimoLote;
	[Beltaro.Tools.FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD")]

		[System.Runtime.Serialization.DataMember(Name="DescEad", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroStringLength(150)]    [Display(Name="Desc Ead", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  string DescEad
	{
		get {return _DescEad;}
		set 
		{
			 // String != compares contents, not references, so assigning an equal string built
			 // elsewhere raises nothing. Null and any non-null string compare unequal.
			 if(_DescEad  != value)
			{
				// DescEad is nullable in its metadata and limited to 150 characters by
				// BeltaroStringLength.
				this.ValidateProperty("DescEad", value);
				RaiseDataMemberChanging("DescEad");
				_DescEad = value;
				RaiseDataMemberChanged("DescEad");
			}
		}
	}
	private string _DescEad;
	[Beltaro.Tools.FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_EAD_DESTINO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_EAD_DESTINO")]

		[System.Runtime.Serialization.DataMember(Name="DescEadDestino", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroStringLength(150)]    [Display(Name="Desc Ead Destino", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  string DescEadDestino
	{
		get {return _DescEadDestino;}
		set 
		{
			 // Has the same nullable, 150-character metadata as DescEad but its own column,
			 // DESC_EAD_DESTINO.
			 if(_DescEadDestino  != value)
			{
				this.ValidateProperty("DescEadDestino", value);
				RaiseDataMemberChanging("DescEadDestino");
				_DescEadDestino = value;
				RaiseDataMemberChanged("DescEadDestino");
			}
		}
	}
	private string _DescEadDestino;
	/// <summary>
	/// Unlike the two DescEad strings, this one is IsNull[false] in its metadata, IsRequired in its
	/// data contract, carries BeltaroRequired, and is limited to 40 characters.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.DESC_ETL_TIPO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.DESC_ETL_TIPO")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="DescEtlTipo", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [BeltaroStringLength(40)]    [Display(Name="Desc Etl Tipo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  string DescEtlTipo
	{
		get {return _DescEtlTipo;}
		set 
		{
			 // A new entity holds null here, so the first assignment of any string reaches
			 // ValidateProperty.
			 if(_DescEtlTipo  != value)
			{
				this.ValidateProperty("DescEtlTipo", value);
				RaiseDataMemberChanging("DescEtlTipo");
				_DescEtlTipo = value;
				RaiseDataMemberChanged("DescEtlTipo");
			}
		}
	}
	private string _DescEtlTipo;
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.EXCLUI_PROCESSO_CONCLUIDO")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="ExcluiProcessoConcluido", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [Display(Name="Exclui Processo Concluido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  bool ExcluiProcessoConcluido
	{
		get {return _ExcluiProcessoConcluido;}
		set 
		{
			 // A new entity holds false, so assigning false skips the setter body entirely, with
			 // no validation and no notification. Only a real flip, such as false to true, passes
			 // through ValidateProperty.
			 if(_ExcluiProcessoConcluido  != value)
			{
				this.ValidateProperty("ExcluiProcessoConcluido", value);
				RaiseDataMemberChanging("ExcluiProcessoConcluido");
				_ExcluiProcessoConcluido = value;
				RaiseDataMemberChanged("ExcluiProcessoConcluido");
			}
		}
	}
	private bool _ExcluiProcessoConcluido;
	/// <summary>
	/// Key column. The [Key] attribute, the view's PrimaryKeys and the only IsKey map in
	/// CreateMetaDataMaps all point at ID_ETL_TIPO. Its metadata marks it as an automatic sequence,
	/// and OnAfterAdd overwrites it with a generated value.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ID_ETL_TIPO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ID_ETL_TIPO")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [Key()]
    [Display(Name="Id Etl Tipo", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  short IdEtlTipo
	{
		get {return _IdEtlTipo;}
		set 
		{
			 if(_IdEtlTipo  != value)
			{
				// The key goes through the same validate-and-notify path as ordinary fields, so
				// changing it on a loaded entity raises the usual data-member notifications.
				this.ValidateProperty("IdEtlTipo", value);
				RaiseDataMemberChanging("IdEtlTipo");
				_IdEtlTipo = value;
				RaiseDataMemberChanged("IdEtlTipo");
			}
		}
	}
	/// <summary>
	/// A short, so it holds -32768 to 32767. The value OnAfterAdd writes always lies in 0 to 32767.
	/// </summary>
	private short _IdEtlTipo;
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INATIVO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INATIVO")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [Display(Name="Inativo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  bool Inativo
	{
		get {return _Inativo;}
		set 
		{
			 if(_Inativo  != value)
			{
				this.ValidateProperty("Inativo", value);
				RaiseDataMemberChanging("Inativo");
				_Inativo = value;
				RaiseDataMemberChanged("Inativo");
			}
		}
	}
	private bool _Inativo;
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.INDICA_SOMENTE_MASTER")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndicaSomenteMaster", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [Display(Name="Indica Somente Master", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  bool IndicaSomenteMaster
	{
		get {return _IndicaSomenteMaster;}
		set 
		{
			 // IndicaSomenteMaster and IndSomenteEntidadePrincipal are separate fields with
			 // separate column maps, so setting one never touches the other.
			 if(_IndicaSomenteMaster  != value)
			{
				this.ValidateProperty("IndicaSomenteMaster", value);
				RaiseDataMemberChanging("IndicaSomenteMaster");
				_IndicaSomenteMaster = value;
				RaiseDataMemberChanged("IndicaSomenteMaster");
			}
		}
	}
	/// <summary>
	/// Like the other bool flags, this is IsNull[false] in metadata and non-nullable in code, so
	/// there is no unset state distinct from false.
	/// </summary>
	private bool _IndicaSomenteMaster;
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.IND_SOMENTE_ENTIDADE_PRINCIPAL")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="IndSomenteEntidadePrincipal", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=false)]    [Display(Name="Ind Somente Entidade Principal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  bool IndSomenteEntidadePrincipal
	{
		get {return _IndSomenteEntidadePrincipal;}
		set 
		{
			 if(_IndSomenteEntidadePrincipal  != value)
			{
				this.ValidateProperty("IndSomenteEntidadePrincipal", value);
				RaiseDataMemberChanging("IndSomenteEntidadePrincipal");
				_IndSomenteEntidadePrincipal = value;
				RaiseDataMemberChanged("IndSomenteEntidadePrincipal");
			}
		}
	}
	private bool _IndSomenteEntidadePrincipal;
	/// <summary>
	/// Origem is the only property whose BeltaroRequired has ForceAlways=true. Its metadata names
	/// the dmvOrigem domain, the same domain GetOrigemValues reads.
	/// </summary>
	[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvOrigem];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.ORIGEM]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.ORIGEM")]

		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="Origem", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [BeltaroRequired(ErrorMessage = "RequiredMessage",ForceAlways=true)]    [Display(Name="Origem", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  byte Origem
	{
		get {return _Origem;}
		set 
		{
			 // A new entity holds 0, so setting 0 does nothing. Origem is validated through this
			 // setter only when its value actually changes.
			 if(_Origem  != value)
			{
				this.ValidateProperty("Origem", value);
				RaiseDataMemberChanging("Origem");
				_Origem = value;
				RaiseDataMemberChanged("Origem");
				// Runs last, after the changed notification, so the hook sees the new value
				// already stored. It runs only on a real change, not on every assignment.
				OnOrigemChanged();
			}
		}
	}
	private byte _Origem;
	[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_LX_ETL_TIPO.PERIODO_FECHAMENTO_LOTE")]

		[System.Runtime.Serialization.DataMember(Name="PeriodoFechamentoLote", EmitDefaultValue = true)]	
		[System.Xml.Serialization.XmlAttribute]	
		[Editable(true)]
		[RoundtripOriginal]
		
    [Display(Name="Periodo Fechamento Lote", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType = null)]
	public  Nullable<int> PeriodoFechamentoLote
	{
		get {return _PeriodoFechamentoLote;}
		set 
		{
			// The comparison is lifted as for the date. Null against 0 counts as a change, so
			// clearing a stored period of 0 still raises both notifications.
			if ((_PeriodoFechamentoLote != value))
			{
				this.ValidateProperty("PeriodoFechamentoLote",value);      
				RaiseDataMemberChanging("PeriodoFechamentoLote");
				_PeriodoFechamentoLote = value;
				RaiseDataMemberChanged("PeriodoFechamentoLote");
			}
		}
	}
	private Nullable<int> _PeriodoFechamentoLote;
    #endregion

        /// <summary>
        /// Each data property has one matching VisualStateRule property, eleven in all. They are
        /// marked IgnoreDataMember and XmlIgnore, so they never travel with a serialized entity.
        /// Because no field has an initializer, a deserialized copy starts with all of them null.
        /// </summary>
        private VisualStateRule _OrigemStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule OrigemStateRule
{
	get{return _OrigemStateRule;}
	set
	{
		// Compared with !=. Unless VisualStateRule overloads that operator, this is reference
		// identity, so assigning a different instance with equal contents still raises the
		// notification.
		if (_OrigemStateRule != value)
		{
			_OrigemStateRule = value;
			// State rules skip both the validation call and the changing/changed pair used by data
			// fields, and raise only this single notification.
			RaisePropertyChanged("OrigemStateRule");
		}
	}
}
/// <summary>
/// Has no backing field and is excluded from both serializers. Its getter returns null in every
/// case.
/// </summary>
[System.Runtime.Serialization.IgnoreDataMember]		[System.Xml.Serialization.XmlIgnore()]
public Beltaro.Tools.IBusinessContextControl BusinessControl
{
	get{return null;}
}
        private VisualStateRule _DataHoraUltimoLoteStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule DataHoraUltimoLoteStateRule
{
	get{return _DataHoraUltimoLoteStateRule;}
	set
	{
		if (_DataHoraUltimoLoteStateRule != value)
		{
			_DataHoraUltimoLoteStateRule = value;
			RaisePropertyChanged("DataHoraUltimoLoteStateRule");
		}
	}
}

        private VisualStateRule _DescEadStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule DescEadStateRule
{
	get{return _DescEadStateRule;}
	set
	{
		if (_DescEadStateRule != value)
		{
			_DescEadStateRule = value;
			RaisePropertyChanged("DescEadStateRule");
		}
	}
}

        private VisualStateRule _DescEadDestinoStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule DescEadDestinoStateRule
{
	get{return _DescEadDestinoStateRule;}
	set
	{
		if (_DescEadDestinoStateRule != value)
		{
			_DescEadDestinoStateRule = value;
			RaisePropertyChanged("DescEadDestinoStateRule");
		}
	}
}

        private VisualStateRule _DescEtlTipoStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule DescEtlTipoStateRule
{
	get{return _DescEtlTipoStateRule;}
	set
	{
		if (_DescEtlTipoStateRule != value)
		{
			_DescEtlTipoStateRule = value;
			RaisePropertyChanged("DescEtlTipoStateRule");
		}
	}
}

        private VisualStateRule _ExcluiProcessoConcluidoStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule ExcluiProcessoConcluidoStateRule
{
	get{return _ExcluiProcessoConcluidoStateRule;}
	set
	{
		if (_ExcluiProcessoConcluidoStateRule != value)
		{
			_ExcluiProcessoConcluidoStateRule = value;
			RaisePropertyChanged("ExcluiProcessoConcluidoStateRule");
		}
	}
}

        private VisualStateRule _IdEtlTipoStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule IdEtlTipoStateRule
{
	get{return _IdEtlTipoStateRule;}
	set
	{
		if (_IdEtlTipoStateRule != value)
		{
			_IdEtlTipoStateRule = value;
			RaisePropertyChanged("IdEtlTipoStateRule");
		}
	}
}

        private VisualStateRule _InativoStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule InativoStateRule
{
	get{return _InativoStateRule;}
	set
	{
		if (_InativoStateRule != value)
		{
			_InativoStateRule = value;
			RaisePropertyChanged("InativoStateRule");
		}
	}
}

        private VisualStateRule _IndicaSomenteMasterStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule IndicaSomenteMasterStateRule
{
	get{return _IndicaSomenteMasterStateRule;}
	set
	{
		if (_IndicaSomenteMasterStateRule != value)
		{
			_IndicaSomenteMasterStateRule = value;
			RaisePropertyChanged("IndicaSomenteMasterStateRule");
		}
	}
}

        private VisualStateRule _IndSomenteEntidadePrincipalStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule IndSomenteEntidadePrincipalStateRule
{
	get{return _IndSomenteEntidadePrincipalStateRule;}
	set
	{
		if (_IndSomenteEntidadePrincipalStateRule != value)
		{
			_IndSomenteEntidadePrincipalStateRule = value;
			RaisePropertyChanged("IndSomenteEntidadePrincipalStateRule");
		}
	}
}

        /// <summary>
        /// Last of the state-rule pairs. Each follows the same compare, store and notify pattern as
        /// the one for Origem above.
        /// </summary>
        private VisualStateRule _PeriodoFechamentoLoteStateRule;
[IgnoreDataMember]		[XmlIgnore()]
public VisualStateRule PeriodoFechamentoLoteStateRule
{
	get{return _PeriodoFechamentoLoteStateRule;}
	set
	{
		if (_PeriodoFechamentoLoteStateRule != value)
		{
			_PeriodoFechamentoLoteStateRule = value;
			RaisePropertyChanged("PeriodoFechamentoLoteStateRule");
		}
	}
}

#region Entity Mapping

/// <summary>
/// Extends the metadata list from the base class. It looks for an entry for ETL.LJ_LX_ETL_TIPO; if
/// there is none, it creates one bound to SolsaDex.EDM.LJ_LX_ETL_TIPO with CheckExistence false and
/// appends it. It then adds one property map per data property, eleven in all, to that entry and
/// returns the same list.
/// </summary>
public override List<EdmEntityMetaData> CreateMetaDataMaps()
{
			List<EdmEntityMetaData> baseReturn = base.CreateMetaDataMaps();
			// FirstOrDefault means that if the base list held several entries for this set, only
			// the first receives the maps below.
			EdmEntityMetaData firstMetaEdm = baseReturn.Where(e => e.QualifiedEntitySetName == @"ETL.LJ_LX_ETL_TIPO").FirstOrDefault();
			if (firstMetaEdm == null)
			{
				firstMetaEdm = new EdmEntityMetaData(){ CheckExistence = false, EdmEntityType = typeof(SolsaDex.EDM.LJ_LX_ETL_TIPO), QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO"};
        baseReturn.Add(firstMetaEdm);
			}
			// Source is the property name on this class and Target its column. These are plain
			// strings, so the compiler does not catch a property rename here.
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Origem",  Target = "ORIGEM", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "Inativo",  Target = "INATIVO", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DescEad",  Target = "DESC_EAD", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			// The only map with IsKey true, and the only one that sets TargetKeyName. It matches
			// the [Key] on IdEtlTipo.
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEtlTipo",  Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DescEtlTipo",  Target = "DESC_ETL_TIPO", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DescEadDestino",  Target = "DESC_EAD_DESTINO", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataHoraUltimoLote",  Target = "DATA_HORA_ULTIMO_LOTE", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IndicaSomenteMaster",  Target = "INDICA_SOMENTE_MASTER", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "PeriodoFechamentoLote",  Target = "PERIODO_FECHAMENTO_LOTE", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "ExcluiProcessoConcluido",  Target = "EXCLUI_PROCESSO_CONCLUIDO", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			firstMetaEdm.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IndSomenteEntidadePrincipal",  Target = "IND_SOMENTE_ENTIDADE_PRINCIPAL", IsKey = false, IsFK = false,  QualifiedEntitySetName = @"ETL.LJ_LX_ETL_TIPO", RelationPropertyName = @"LJ_LX_ETL_TIPO"});
			// Returns the same list object the base produced, now with this entity's entry present
			// and filled.
			return baseReturn;
}
#endregion Mapping

    
    /// <summary>
    /// Called only from the Origem setter, after the changed notification. Its body is empty, so as
    /// written an Origem change triggers nothing beyond the setter's own notifications.
    /// </summary>
    private void OnOrigemChanged()
    {
    }

    /// <summary>
    /// Writes through the IdEtlTipo setter, so the generated key goes through ValidateProperty and
    /// both data-member notifications. If the generated value happens to equal the current key,
    /// none of them runs.
    /// </summary>
    public void OnAfterAdd()
    {
        // Builds the key from the first two bytes of a new Guid, read as a little-endian short,
        // then made non-negative by masking off the sign bit. For example, bytes 0x34, 0x12 give
        // 0x1234 = 4660, and bytes 0xFF, 0xFF give -1, which becomes 32767. This runs after the entity is added, so
        // any IdEtlTipo set before then is replaced.
        this.IdEtlTipo = (short)(System.BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);

    }

    /// <summary>
    /// Has no body, so nothing specific to this entity happens before deletion.
    /// </summary>
    public void OnBeforeDelete()
    {
    }

    /// <summary>
    /// Returns the string-to-string dictionary of the dmvOrigem domain, the domain named in
    /// Origem's metadata. Nothing in this class compares Origem with these values.
    /// </summary>
    public Dictionary<string, string> GetOrigemValues()
    {
		return Domains.dmvOrigem.GetValues();
    }
  }
}
