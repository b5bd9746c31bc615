/*
 * Represents one row of the MID_NOTA_CONSUMO table as a data entity, together with lookup values
 * taken from the related MID_STATUS_SEFAZ and MID_OPERACAO_LIMITE tables. Attributes on each
 * property drive serialization, display, validation and the EDM path of the value. Every data
 * property's setter ignores an unchanged value, then calls ValidateProperty, raises a changing
 * event, stores the value and raises a changed event, while the parallel state-rule properties
 * only store and raise a property-changed event. CreateMetaDataMaps tells the base entity how nine
 * properties map to columns: seven on MID_NOTA_CONSUMO, one of them the key, and two foreign keys.
 * OnAfterAdd gives a new row a random non-negative key, which TemporaryIdNotaConsumo copies when
 * its own value is empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
	/// <summary>
	/// Entity keyed on MID_NOTA_CONSUMO.ID_NOTA_CONSUMO whose attributes list three EDM entities,
	/// MID_NOTA_CONSUMO, MID_OPERACAO_LIMITE and MID_STATUS_SEFAZ, and name IdNotaConsumo as the
	/// temporary key. The data properties below come from two sources: columns of its own table,
	/// and values read through the two related tables by lookup.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidNotaConsumo")]
	[BeltaroPublicationView(PrimaryKeys = "MID_NOTA_CONSUMO.ID_NOTA_CONSUMO", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaConsumo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaConsumo];ReadOnly[false];Entities[MID_NOTA_CONSUMO:IdNotaConsumo|MID_OPERACAO_LIMITE:IdOperacaoLimite|MID_STATUS_SEFAZ:IdStatusSefaz];SubQueryInfo[];EdmEntityName[MID_NOTA_CONSUMO];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaConsumo : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the data properties, one per property; each is written only through
		/// its setter, except _TemporaryIdNotaConsumo, which its getter can also fill.
		/// </summary>
		private string _CodStatusSefaz;
		/// <summary>
		/// Nullable because the DATA column allows nulls (IsNull[true]); every other data field is
		/// a non-nullable value or a string.
		/// </summary>
		private System.DateTime? _Data;
		private bool _DesbloqueioTemp;
		private string _DescrStatusSefaz;
		private int _IdNota;
		private int _IdNotaConsumo;
		private int _IdOperacaoLimite;
		private int _IdStatusSefaz;
		private bool _IndicaEnvioEmail;
		/// <summary>
		/// Byte codes whose readable labels come from the dmvLxGrupoServico and dmvLxOrigem
		/// domains.
		/// </summary>
		private byte _LxGrupoServico;
		private byte _LxOrigem;
		private int _QtdeLimite;
		private int _Qtde;
		/// <summary>
		/// Holds the temporary key; serialized as EntityKeyLocalRelation and filled from
		/// _IdNotaConsumo on first read when empty.
		/// </summary>
		private int _TemporaryIdNotaConsumo;
		/// <summary>
		/// Visual state for each data property, one field per property; these are not serialized
		/// and carry no validation.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodStatusSefazStateRule;
		private Beltaro.Tools.VisualStateRule _DataStateRule;
		private Beltaro.Tools.VisualStateRule _DesbloqueioTempStateRule;
		private Beltaro.Tools.VisualStateRule _DescrStatusSefazStateRule;
		private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
		private Beltaro.Tools.VisualStateRule _IdNotaConsumoStateRule;
		private Beltaro.Tools.VisualStateRule _IdOperacaoLimiteStateRule;
		private Beltaro.Tools.VisualStateRule _IdStatusSefazStateRule;
		private Beltaro.Tools.VisualStateRule _IndicaEnvioEmailStateRule;
		private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;
		private Beltaro.Tools.VisualStateRule _LxOrigemStateRule;
		private Beltaro.Tools.VisualStateRule _QtdeLimiteStateRule;
		private Beltaro.Tools.VisualStateRule _QtdeStateRule;
		/// <summary>
		/// Status code read from MID_STATUS_SEFAZ through the IdStatusSefaz lookup, limited to 10
		/// characters and required. CreateMetaDataMaps adds no column map for it, because its
		/// EdmKey path runs through the related table.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodStatusSefaz", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodStatusSefaz#false#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ")]
		[Editable(true)]
		[XmlAttribute]
		[Display(Name="Cod Status Sefaz", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(10)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ]")]
		public string CodStatusSefaz
		{
			get
			{
				return _CodStatusSefaz;
			}
			set
			{
                // Assigning the value already held does nothing: no validation and no events. For
                // strings the != operator compares content, so an equal but distinct string
                // instance is also ignored.
                if (_CodStatusSefaz != value) 
                {
                    // Validation runs with the new value before anything changes. If it throws,
                    // the field keeps its old value and neither event is raised, because the
                    // assignment and both Raise calls come after it.
                    ValidateProperty("CodStatusSefaz", value);
					// The changing event fires while the old value is still in place, and the
					// changed event fires after the store, so listeners can see both states.
					RaiseDataMemberChanging("CodStatusSefaz");
					_CodStatusSefaz = value;
					RaiseDataMemberChanged("CodStatusSefaz");
				}
			}
		}
		/// <summary>
		/// Only nullable property; shown with the dd/MM/yyyy HH:mm:ss format and, unlike the
		/// others, its DataMember is not IsRequired. Maps to the DATA column of the entity's own
		/// table.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.DATA]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.DATA")]
		[XmlAttribute]
		[DataMember(Name="Data", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Data", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public System.DateTime? Data
		{
			get
			{
				return _Data;
			}
			set
			{
                // Lifted comparison on DateTime?: null against a date counts as a change, so
                // clearing a set date, or setting one on a null, runs validation and both events;
                // null to null does not.
                if (_Data != value) 
                {
                    ValidateProperty("Data", value);
					RaiseDataMemberChanging("Data");
					_Data = value;
					RaiseDataMemberChanged("Data");
				}
			}
		}
		/// <summary>
		/// Check-box flag stored in DESBLOQUEIO_TEMP on the entity's own table.
		/// </summary>
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.DESBLOQUEIO_TEMP]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.DESBLOQUEIO_TEMP")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="DesbloqueioTemp", EmitDefaultValue=true)]
		[Display(Name="Desbloqueio Temp", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public bool DesbloqueioTemp
		{
			get
			{
				return _DesbloqueioTemp;
			}
			set
			{
                if (_DesbloqueioTemp != value) 
                {
                    ValidateProperty("DesbloqueioTemp", value);
					RaiseDataMemberChanging("DesbloqueioTemp");
					_DesbloqueioTemp = value;
					RaiseDataMemberChanged("DesbloqueioTemp");
				}
			}
		}
		/// <summary>
		/// Status description, up to 250 characters, read from MID_STATUS_SEFAZ through the same
		/// lookup as CodStatusSefaz; it gets no column map in CreateMetaDataMaps.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescrStatusSefaz#false#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ")]
		[Display(Name="Status Sefaz", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
		[XmlAttribute]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="DescrStatusSefaz", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(250)]
		public string DescrStatusSefaz
		{
			get
			{
				return _DescrStatusSefaz;
			}
			set
			{
                if (_DescrStatusSefaz != value) 
                {
                    ValidateProperty("DescrStatusSefaz", value);
					RaiseDataMemberChanging("DescrStatusSefaz");
					_DescrStatusSefaz = value;
					RaiseDataMemberChanged("DescrStatusSefaz");
				}
			}
		}
		/// <summary>
		/// Plain integer column ID_NOTA; CreateMetaDataMaps maps it with IsFK false, so no relation
		/// is followed through it.
		/// </summary>
		[XmlAttribute]
		[Display(Name="Id Nota", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.ID_NOTA")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.ID_NOTA]")]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
                if (_IdNota != value) 
                {
                    ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		/// <summary>
		/// Primary key of the entity ([Key], the class's PrimaryKeys, and the only map with IsKey
		/// true). OnAfterAdd assigns it through this setter, so a new key is validated and raises
		/// the same events as a user edit.
		/// </summary>
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.ID_NOTA_CONSUMO]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.ID_NOTA_CONSUMO")]
		[XmlAttribute]
		[Key()]
		[Display(Name="Id Nota Consumo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="IdNotaConsumo", EmitDefaultValue=true)]
		public int IdNotaConsumo
		{
			get
			{
				return _IdNotaConsumo;
			}
			set
			{
                if (_IdNotaConsumo != value) 
                {
                    ValidateProperty("IdNotaConsumo", value);
					RaiseDataMemberChanging("IdNotaConsumo");
					_IdNotaConsumo = value;
					RaiseDataMemberChanged("IdNotaConsumo");
				}
			}
		}
		/// <summary>
		/// Foreign key to MID_OPERACAO_LIMITE. LxGrupoServico and QtdeLimite use the same
		/// LookUpMidOperacaoLimite lookup, so they describe the row this key selects.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdOperacaoLimite#true#::LookUpMidOperacaoLimite##false#false#MID_OPERACAO_LIMITE#MID_OPERACAO_LIMITE#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE")]
		[DataMember(IsRequired=true, Name="IdOperacaoLimite", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Operacao Limite", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE]")]
		public int IdOperacaoLimite
		{
			get
			{
				return _IdOperacaoLimite;
			}
			set
			{
                if (_IdOperacaoLimite != value) 
                {
                    ValidateProperty("IdOperacaoLimite", value);
					RaiseDataMemberChanging("IdOperacaoLimite");
					_IdOperacaoLimite = value;
					RaiseDataMemberChanged("IdOperacaoLimite");
				}
			}
		}
		/// <summary>
		/// Foreign key to MID_STATUS_SEFAZ; CodStatusSefaz and DescrStatusSefaz are read through
		/// the same LookUpMidStatusSefaz lookup.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdStatusSefaz#true#::LookUpMidStatusSefaz##false#false#MID_STATUS_SEFAZ#MID_STATUS_SEFAZ#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ")]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="IdStatusSefaz", EmitDefaultValue=true)]
		[Display(Name="Id Status Sefaz", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		public int IdStatusSefaz
		{
			get
			{
				return _IdStatusSefaz;
			}
			set
			{
                if (_IdStatusSefaz != value) 
                {
                    ValidateProperty("IdStatusSefaz", value);
					RaiseDataMemberChanging("IdStatusSefaz");
					_IdStatusSefaz = value;
					RaiseDataMemberChanged("IdStatusSefaz");
				}
			}
		}
		/// <summary>
		/// Check-box flag in INDICA_ENVIO_EMAIL, displayed under the label "Enviou Email".
		/// </summary>
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[DataMember(IsRequired=true, Name="IndicaEnvioEmail", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.INDICA_ENVIO_EMAIL]")]
		[Display(Name="Enviou Email", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.INDICA_ENVIO_EMAIL")]
		[Editable(true)]
		public bool IndicaEnvioEmail
		{
			get
			{
				return _IndicaEnvioEmail;
			}
			set
			{
                if (_IndicaEnvioEmail != value) 
                {
                    ValidateProperty("IndicaEnvioEmail", value);
					RaiseDataMemberChanging("IndicaEnvioEmail");
					_IndicaEnvioEmail = value;
					RaiseDataMemberChanged("IndicaEnvioEmail");
				}
			}
		}
		/// <summary>
		/// Code read from MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO through the IdOperacaoLimite lookup,
		/// listed by the dmvLxGrupoServico domain. Its required check uses ForceAlways=true, unlike
		/// most properties here.
		/// </summary>
		[RoundtripOriginal()]
		[Display(Name="Grupo Serviço", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO]")]
		[XmlAttribute]
		[DataMember(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMidOperacaoLimite##false#false#MID_OPERACAO_LIMITE#MID_OPERACAO_LIMITE#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO")]
		[Editable(true)]
		public byte LxGrupoServico
		{
			get
			{
				return _LxGrupoServico;
			}
			set
			{
                // Byte comparison: for example, holding 2 and assigning 2 changes nothing, while
                // assigning 3 runs validation and both events.
                if (_LxGrupoServico != value) 
                {
                    ValidateProperty("LxGrupoServico", value);
					RaiseDataMemberChanging("LxGrupoServico");
					_LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}
		/// <summary>
		/// Origin code stored in the entity's own LX_ORIGEM column, with labels from the
		/// dmvLxOrigem domain; required with ForceAlways=true.
		/// </summary>
		[Display(Name="Origem", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="LxOrigem", EmitDefaultValue=true)]
		[XmlAttribute]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.LX_ORIGEM")]
		[RoundtripOriginal()]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxOrigem];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.LX_ORIGEM]")]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
		public byte LxOrigem
		{
			get
			{
				return _LxOrigem;
			}
			set
			{
                if (_LxOrigem != value) 
                {
                    ValidateProperty("LxOrigem", value);
					RaiseDataMemberChanging("LxOrigem");
					_LxOrigem = value;
					RaiseDataMemberChanged("LxOrigem");
				}
			}
		}
		/// <summary>
		/// Limit quantity read from MID_OPERACAO_LIMITE.QTDE through the IdOperacaoLimite lookup.
		/// It is not the same column as Qtde, which lives on MID_NOTA_CONSUMO, and it gets no
		/// column map in CreateMetaDataMaps.
		/// </summary>
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.QTDE]")]
		[Display(Name="Quantidade Limite MIDe", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#Qtde#false#::LookUpMidOperacaoLimite##false#false#MID_OPERACAO_LIMITE#MID_OPERACAO_LIMITE#Beltaro.MID6601.BO.MidNotaConsumoDS#IQueryable", EdmKey = "MID_NOTA_CONSUMO.MID_OPERACAO_LIMITE.QTDE")]
		[DataMember(IsRequired=true, Name="QtdeLimite", EmitDefaultValue=true)]
		[XmlAttribute]
		public int QtdeLimite
		{
			get
			{
				return _QtdeLimite;
			}
			set
			{
                if (_QtdeLimite != value) 
                {
                    ValidateProperty("QtdeLimite", value);
					RaiseDataMemberChanging("QtdeLimite");
					_QtdeLimite = value;
					RaiseDataMemberChanged("QtdeLimite");
				}
			}
		}
		/// <summary>
		/// Quantity stored in the QTDE column of the entity's own table; this is the value mapped
		/// in CreateMetaDataMaps, not QtdeLimite.
		/// </summary>
		[Display(Name="Quantidade", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[DataMember(IsRequired=true, Name="Qtde", EmitDefaultValue=true)]
		[XmlAttribute]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_CONSUMO.QTDE]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_CONSUMO.QTDE")]
		[RoundtripOriginal()]
		public int Qtde
		{
			get
			{
				return _Qtde;
			}
			set
			{
                if (_Qtde != value) 
                {
                    ValidateProperty("Qtde", value);
					RaiseDataMemberChanging("Qtde");
					_Qtde = value;
					RaiseDataMemberChanged("Qtde");
				}
			}
		}
		/// <summary>
		/// Temporary key used as the local relation key, serialized under the name
		/// EntityKeyLocalRelation and hidden from generated fields. It has no validation and raises
		/// no events.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Nota Consumo (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdNotaConsumo
		{
			get
			{
                // When the IsNullOrEmpty extension reports the stored value as empty, the getter
                // copies the current IdNotaConsumo and keeps it. After that copy, a later change
                // to IdNotaConsumo is not followed unless the stored value is seen as empty again.
                if (_TemporaryIdNotaConsumo.IsNullOrEmpty())
                    _TemporaryIdNotaConsumo = _IdNotaConsumo;
                return _TemporaryIdNotaConsumo;
			}
			set
			{
                // Only the field is written: no ValidateProperty and no change events, unlike the
                // data properties.
                if (_TemporaryIdNotaConsumo != value)
                    _TemporaryIdNotaConsumo = value;
			}
		}
		/// <summary>
		/// Extends the base metadata list with this entity's property-to-column maps and returns
		/// that same list.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> retorno = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this entity set, and
			// the first entry when there is more than one.
			var metadata = retorno.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_CONSUMO").FirstOrDefault();
			if (metadata == null)
			{
				// Builds a new entry for the MID_NOTA_CONSUMO EDM type with CheckExistence false
				// and adds it to the list, so the maps below always have a target.
				metadata = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_CONSUMO), QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO" };
				retorno.Add(metadata);
			}
			// Each map links a property name (Source) to a column name (Target); these seven
			// target the entity's own table.
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Qtde", Target = "QTDE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxOrigem", Target = "LX_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			// The only map marked IsKey, matching the [Key] on IdNotaConsumo.
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaConsumo", Target = "ID_NOTA_CONSUMO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DesbloqueioTemp", Target = "DESBLOQUEIO_TEMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IndicaEnvioEmail", Target = "INDICA_ENVIO_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CONSUMO", RelationPropertyName = "MID_NOTA_CONSUMO" });
			// The two foreign-key maps name the related entity sets and relations
			// (MID_STATUS_SEFAZ, MID_OPERACAO_LIMITE) rather than MID_NOTA_CONSUMO.
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdStatusSefaz", Target = "ID_STATUS_SEFAZ", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_STATUS_SEFAZ", RelationPropertyName = "MID_STATUS_SEFAZ" });
			metadata.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdOperacaoLimite", Target = "ID_OPERACAO_LIMITE", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE", RelationPropertyName = "MID_OPERACAO_LIMITE" });
			// The returned list holds the base entries plus this entity's entry, carrying the nine
			// maps appended above.
			return retorno;
		}
		public void OnAfterAdd()
		{
			// The new key is the first four bytes of a fresh Guid read as an Int32 and made
			// non-negative, so it is random rather than sequential. For example, bytes whose Int32
			// value is -1 give a key of int.MaxValue.
			IdNotaConsumo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		public void OnBeforeDelete()
		{
		}
		/// <summary>
		/// Kept out of both data-contract and XML serialization; the getter returns null in every
		/// case.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }
		/// <summary>
		/// State-rule properties are excluded from serialization. Each setter stores the rule and
		/// raises RaisePropertyChanged only when the value differs, without ValidateProperty or the
		/// DataMember changing/changed events.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule CodStatusSefazStateRule
		{
			get
			{
				return _CodStatusSefazStateRule;
			}
			set
			{
                if (_CodStatusSefazStateRule != value) 
                {
					_CodStatusSefazStateRule = value;
					RaisePropertyChanged("CodStatusSefazStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Data.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DataStateRule
		{
			get
			{
				return _DataStateRule;
			}
			set
			{
                if (_DataStateRule != value) 
                {
					_DataStateRule = value;
					RaisePropertyChanged("DataStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DesbloqueioTemp.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DesbloqueioTempStateRule
		{
			get
			{
				return _DesbloqueioTempStateRule;
			}
			set
			{
                if (_DesbloqueioTempStateRule != value) 
                {
					_DesbloqueioTempStateRule = value;
					RaisePropertyChanged("DesbloqueioTempStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for DescrStatusSefaz.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule DescrStatusSefazStateRule
		{
			get
			{
				return _DescrStatusSefazStateRule;
			}
			set
			{
                if (_DescrStatusSefazStateRule != value) 
                {
					_DescrStatusSefazStateRule = value;
					RaisePropertyChanged("DescrStatusSefazStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for IdNota.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdNotaStateRule
		{
			get
			{
				return _IdNotaStateRule;
			}
			set
			{
                if (_IdNotaStateRule != value) 
                {
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for the key IdNotaConsumo.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaConsumoStateRule
		{
			get
			{
				return _IdNotaConsumoStateRule;
			}
			set
			{
                if (_IdNotaConsumoStateRule != value) 
                {
					_IdNotaConsumoStateRule = value;
					RaisePropertyChanged("IdNotaConsumoStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for IdOperacaoLimite.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdOperacaoLimiteStateRule
		{
			get
			{
				return _IdOperacaoLimiteStateRule;
			}
			set
			{
                if (_IdOperacaoLimiteStateRule != value) 
                {
					_IdOperacaoLimiteStateRule = value;
					RaisePropertyChanged("IdOperacaoLimiteStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for IdStatusSefaz.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule IdStatusSefazStateRule
		{
			get
			{
				return _IdStatusSefazStateRule;
			}
			set
			{
                if (_IdStatusSefazStateRule != value) 
                {
					_IdStatusSefazStateRule = value;
					RaisePropertyChanged("IdStatusSefazStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for IndicaEnvioEmail.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IndicaEnvioEmailStateRule
		{
			get
			{
				return _IndicaEnvioEmailStateRule;
			}
			set
			{
                if (_IndicaEnvioEmailStateRule != value) 
                {
					_IndicaEnvioEmailStateRule = value;
					RaisePropertyChanged("IndicaEnvioEmailStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for LxGrupoServico.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule
		{
			get
			{
				return _LxGrupoServicoStateRule;
			}
			set
			{
                if (_LxGrupoServicoStateRule != value) 
                {
					_LxGrupoServicoStateRule = value;
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}
		/// <summary>
		/// Returns the code-to-label dictionary from the dmvLxGrupoServico domain, the same domain
		/// named for LxGrupoServico's ComboBox.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxGrupoServicoValues()
		{
			return Domains.dmvLxGrupoServico.GetValues();
		}
		/// <summary>
		/// Visual state for LxOrigem.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LxOrigemStateRule
		{
			get
			{
				return _LxOrigemStateRule;
			}
			set
			{
                if (_LxOrigemStateRule != value) 
                {
					_LxOrigemStateRule = value;
					RaisePropertyChanged("LxOrigemStateRule");
				}
			}
		}
		/// <summary>
		/// Returns the code-to-label dictionary from the dmvLxOrigem domain, the same domain named
		/// for LxOrigem's ComboBox.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxOrigemValues()
		{
			return Domains.dmvLxOrigem.GetValues();
		}
		/// <summary>
		/// Visual state for QtdeLimite.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule QtdeLimiteStateRule
		{
			get
			{
				return _QtdeLimiteStateRule;
			}
			set
			{
                if (_QtdeLimiteStateRule != value) 
                {
					_QtdeLimiteStateRule = value;
					RaisePropertyChanged("QtdeLimiteStateRule");
				}
			}
		}
		/// <summary>
		/// Visual state for Qtde; the event name matches the property name, as in every other
		/// state-rule setter.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule QtdeStateRule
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
	}
}
