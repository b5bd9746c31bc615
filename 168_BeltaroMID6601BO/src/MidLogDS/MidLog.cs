/*
 * Defines MidLog, an entity for rows of the MID_LOG table. It travels as a data contract and is
 * read through a view that the class's publication-view attribute marks as not updatable. Each
 * persisted value has a private backing field and a property whose setter ignores an equal value
 * and otherwise validates, raises a changing notification, assigns, and raises a changed
 * notification. CreateMetaDataMaps tells the base Entity how properties line up with MID_LOG
 * columns and, for six foreign keys, with related entity sets; seven lookup properties get no map
 * entry. OnAfterAdd assigns the integer key and TemporaryIdLog mirrors it for local relations.
 * Unserialized VisualStateRule properties and domain-value getters serve the UI.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Linq;
using System.Runtime.Serialization;
namespace Beltaro.MID6601.BO.MidLogDS
{
    /// <GenerationGUID>3863bea2-9c78-46ee-be2b-39b4888b6c54</GenerationGUID>
    [DataContract(IsReference=false, Name="MidLog")]
    [Serializable]
    [FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];"   
  + "HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];"	
  +  "TemporaryKeyName[IdLog];"
  +  "ReadOnly[false];"
  + "Entities[MID_LOG:IdLog"
 + "|MID_CADASTRO:IdCadastro"
 + "|MID_CLIENT_CONFIG:IdClientConfig"
 + "|TBC_GRUPO_ECONOMICO:IdGpecon"
 + "|MID_CLIENT:IdMidClient"
 + "|MID_PRODUTO:IdProduto];"	
  + "SubQueryInfo[];"
  + "EdmEntityName[MID_LOG];"
  + "EdmParentEntityName[];"
  + "IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="MID_LOG.ID_LOG", EdmName="Beltaro.MID6601.EDM.MID6601", IsUpdatable=false)]
	public class MidLog : Entity
	{
		
		 /// <summary>
		 /// Backing fields, one per data member property below. Each setter names its property in
		 /// plain strings for ValidateProperty and both change notifications. A rename must update
		 /// those strings too, or validation and notification will target a name that no longer
		 /// exists.
		 /// </summary>
		 private string _CodigoAplicacao; 
		 private string _CodigoPfj; 
		 /// <summary>
		 /// DataAgendamento, DataFinal and DataInicial are nullable and may stay null for the life
		 /// of the entity. DataLog, three fields further down, is a plain DateTime instead.
		 /// </summary>
		 private Nullable<System.DateTime> _DataAgendamento; 
		 private Nullable<System.DateTime> _DataFinal; 
		 private Nullable<System.DateTime> _DataInicial;
		 /// <summary>
		 /// Non-nullable, so a new MidLog holds DateTime.MinValue here until DataLog is assigned.
		 /// </summary>
		 private System.DateTime _DataLog; 
		 private string _DescGrupoEconomico; 
		 private string _DescrProduto; 
		 private string _EnderecoIp; 
		 private string _HostName; 
		 /// <summary>
		 /// The Id fields from here through _IdUf, except _IdLog, hold foreign keys into the entity
		 /// sets named in CreateMetaDataMaps. Two are Guids and the rest are integral. Every one is
		 /// nullable, so a log row may carry no link to a given related set.
		 /// </summary>
		 private Nullable<int> _IdCadastro; 
		 private Nullable<System.Guid> _IdClientConfig; 
		 private Nullable<int> _IdGpecon; 
		 /// <summary>
		 /// Entity key; it starts at 0 and OnAfterAdd assigns it when the entity is added.
		 /// </summary>
		 private int _IdLog; 
		 private Nullable<System.Guid> _IdMidClient; 
		 private Nullable<int> _IdProduto; 
		 private Nullable<short> _IdUf;
		 private Nullable<bool> _IndicaContingenciaAuto;
		 /// <summary>
		 /// _LxAmbiente, _LxSituacaoServico and _LxTipoLog hold codes from the domains served by
		 /// the Get...Values methods near the end of the class. Only _LxTipoLog is non-nullable, so
		 /// it reads 0 until set.
		 /// </summary>
		 private Nullable<byte> _LxAmbiente;
		 private Nullable<int> _LxSituacaoServico; 
		 private byte _LxTipoLog;
		 private string _NomeFantasiaApelido;
		 private string _Origem; 
		 private string _SiglaUf; 
		 /// <summary>
		 /// Non-nullable Guid, so it always holds some Guid rather than null.
		 /// </summary>
		 private System.Guid _UidUsuario;
		 private string _UrlComunicacao; 
		
		/// <summary>
		/// Mapped straight to the MID_LOG.CODIGO_APLICACAO column in CreateMetaDataMaps, with a
		/// declared length limit of 100 characters.
		/// </summary>
		[BeltaroStringLength( 100 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.CODIGO_APLICACAO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.CODIGO_APLICACAO" )]
		[RoundtripOriginal()]
		[DataMember(Name="CodigoAplicacao", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Código Aplicação", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string CodigoAplicacao
		{
			get
			{
				return this._CodigoAplicacao;
			}
			set
			{
			    // The guard makes reassigning the current value a no-op: no validation runs and no
			    // change event fires. Strings compare by value, so setting "ABC" over a stored
			    // "ABC" does nothing, while setting null over "ABC" runs the full sequence.
			    if (_CodigoAplicacao != value)
                {
                    // Validation runs before the changing notification and the assignment, so
                    // whatever ValidateProperty does with the value happens while the previous
                    // value is still stored.
                    ValidateProperty("CodigoAplicacao", value);
                    // Changing is raised before the field is written and Changed after it. A
                    // handler that reads the property from the first sees the old value; one that
                    // reads it from the second sees the new value.
                    RaiseDataMemberChanging("CodigoAplicacao");
                    _CodigoAplicacao = value;
                    RaiseDataMemberChanged("CodigoAplicacao");
                }
			}
		}

		/// <summary>
		/// Has no entry in CreateMetaDataMaps. It is a lookup value reached through the MCADASTRO
		/// relation (EdmKey MID_LOG.MCADASTRO.CADASTRO.CODIGO_PFJ) and is capped at 18 characters.
		/// NomeFantasiaApelido names it as its connected field.
		/// </summary>
		[BeltaroStringLength( 18 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCADASTRO.CADASTRO.CODIGO_PFJ]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#CodigoPfj#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCADASTRO.CADASTRO.CODIGO_PFJ" )]
		[DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Terceiro", Description = "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string CodigoPfj
		{
			get
			{
				return this._CodigoPfj;
			}
			set
			{
			    // Same guard, validate and notify sequence as CodigoAplicacao. Filling the
			    // property with the value it already holds raises nothing.
			    if (_CodigoPfj != value)
                {
                    ValidateProperty("CodigoPfj", value);
                    RaiseDataMemberChanging("CodigoPfj");
                    _CodigoPfj = value;
                    RaiseDataMemberChanged("CodigoPfj");
                }
			}
		}

		/// <summary>
		/// Nullable date mapped to DATA_AGENDAMENTO. DataFormatString[d] in its metadata asks for a
		/// short-date display.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.DATA_AGENDAMENTO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.DATA_AGENDAMENTO" )]
		[RoundtripOriginal()]
		[DataMember(Name="DataAgendamento", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Data Agendamento", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataAgendamento
		{
			get
			{
				return this._DataAgendamento;
			}
			set
			{
			    // Lifted comparison on Nullable<DateTime>: null against null is equal and skips
			    // the body, and null against a date is unequal. Two dates differ on any tick, so a
			    // date-only value set over a stored value with a time part still counts as a
			    // change.
			    if (_DataAgendamento != value)
                {
                    ValidateProperty("DataAgendamento", value);
                    RaiseDataMemberChanging("DataAgendamento");
                    _DataAgendamento = value;
                    RaiseDataMemberChanged("DataAgendamento");
                }
			}
		}

		/// <summary>
		/// Optional date mapped to DATA_FINAL, with the same short-date format and nullable
		/// comparison as DataAgendamento.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.DATA_FINAL]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.DATA_FINAL" )]
		[RoundtripOriginal()]
		[DataMember(Name="DataFinal", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Data Final", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataFinal
		{
			get
			{
				return this._DataFinal;
			}
			set
			{
			    if (_DataFinal != value)
                {
                    ValidateProperty("DataFinal", value);
                    RaiseDataMemberChanging("DataFinal");
                    _DataFinal = value;
                    RaiseDataMemberChanged("DataFinal");
                }
			}
		}

		/// <summary>
		/// Optional date mapped to DATA_INICIAL. Its metadata marks it IsNull[true], matching the
		/// Nullable&lt;DateTime&gt; type.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.DATA_INICIAL]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.DATA_INICIAL" )]
		[RoundtripOriginal()]
		[DataMember(Name="DataInicial", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Data Inicial", Description = "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public Nullable<System.DateTime> DataInicial
		{
			get
			{
				return this._DataInicial;
			}
			set
			{
			    if (_DataInicial != value)
                {
                    ValidateProperty("DataInicial", value);
                    RaiseDataMemberChanging("DataInicial");
                    _DataInicial = value;
                    RaiseDataMemberChanged("DataInicial");
                }
			}
		}

		/// <summary>
		/// Required in two ways. The data contract declares IsRequired=true, so deserializing a
		/// message that lacks DataLog fails. The required attribute with ForceAlways=false adds a
		/// validation rule on top.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.DATA_LOG]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.DATA_LOG" )]
		[RoundtripOriginal()]
		[DataMember(IsRequired=true, Name="DataLog", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Data Log", Description = "", Order=5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public System.DateTime DataLog
		{
			get
			{
				return this._DataLog;
			}
			set
			{
			    // DateTime comparison is exact, so a value that differs only in its time part
			    // still counts as a change and goes through validation.
			    if (_DataLog != value)
                {
                    ValidateProperty("DataLog", value);
                    RaiseDataMemberChanging("DataLog");
                    _DataLog = value;
                    RaiseDataMemberChanged("DataLog");
                }
			}
		}

		/// <summary>
		/// Description read from TBC_GRUPO_ECONOMICO, with IdGpecon as its connected field and a
		/// 60-character limit. It has no entry in CreateMetaDataMaps, so that map does not tie it
		/// to any MID_LOG column.
		/// </summary>
		[BeltaroStringLength( 60 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO" )]
		[DataMember(Name="DescGrupoEconomico", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Descrição Grupo Econômico", Description = "", Order=1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
			    if (_DescGrupoEconomico != value)
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
			}
		}

		/// <summary>
		/// Lookup description from MID_PRODUTO, connected to IdProduto and capped at 90 characters.
		/// Like the other lookup strings, it is absent from the property map.
		/// </summary>
		[BeltaroStringLength( 90 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdProduto];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MPRODUTO.DESCR_PRODUTO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#DescrProduto#false#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MPRODUTO.DESCR_PRODUTO" )]
		[DataMember(Name="DescrProduto", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Descrição Produto", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
			    if (_DescrProduto != value)
                {
                    ValidateProperty("DescrProduto", value);
                    RaiseDataMemberChanging("DescrProduto");
                    _DescrProduto = value;
                    RaiseDataMemberChanged("DescrProduto");
                }
			}
		}

		/// <summary>
		/// Read through the MCLIENT relation (EdmKey MID_LOG.MCLIENT.ENDERECO_IP) and capped at 40
		/// characters. Its FunctionalPoint entry sets IsEditable[false]; the setter runs the same
		/// sequence as the other properties.
		/// </summary>
		[BeltaroStringLength( 40 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCLIENT.ENDERECO_IP]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#EnderecoIp#false#::LookUpMclient##false#false#MCLIENT#MID_CLIENT#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCLIENT.ENDERECO_IP" )]
		[DataMember(Name="EnderecoIp", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Endereco Ip", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string EnderecoIp
		{
			get
			{
				return this._EnderecoIp;
			}
			set
			{
			    if (_EnderecoIp != value)
                {
                    ValidateProperty("EnderecoIp", value);
                    RaiseDataMemberChanging("EnderecoIp");
                    _EnderecoIp = value;
                    RaiseDataMemberChanged("EnderecoIp");
                }
			}
		}

		/// <summary>
		/// Also read through the MCLIENT relation that IdMidClient points into. It is capped at 100
		/// characters, is marked IsEditable[false] in its metadata, and has no entry in
		/// CreateMetaDataMaps.
		/// </summary>
		[BeltaroStringLength( 100 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCLIENT.HOST_NAME]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#HostName#false#::LookUpMclient##false#false#MCLIENT#MID_CLIENT#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCLIENT.HOST_NAME" )]
		[DataMember(Name="HostName", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Host Name", Description = "", Order=4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string HostName
		{
			get
			{
				return this._HostName;
			}
			set
			{
			    if (_HostName != value)
                {
                    ValidateProperty("HostName", value);
                    RaiseDataMemberChanging("HostName");
                    _HostName = value;
                    RaiseDataMemberChanged("HostName");
                }
			}
		}

		/// <summary>
		/// Foreign key mapped with IsFK=true into MID6601.MID_CADASTRO through the MCADASTRO
		/// relation; null leaves the row without that link. CodigoPfj and NomeFantasiaApelido are
		/// read through the same relation.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCADASTRO.ID_CADASTRO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdCadastro#true#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCADASTRO.ID_CADASTRO" )]
		[DataMember(Name="IdCadastro", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Id Cadastro", Description = "", Order=2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<int> IdCadastro
		{
			get
			{
				return this._IdCadastro;
			}
			set
			{
			    // Nullable int comparison: null to 5 or 5 to null is a change, while 5 to 5 or
			    // null to null is not.
			    if (_IdCadastro != value)
                {
                    ValidateProperty("IdCadastro", value);
                    RaiseDataMemberChanging("IdCadastro");
                    _IdCadastro = value;
                    RaiseDataMemberChanged("IdCadastro");
                }
			}
		}

		/// <summary>
		/// Guid foreign key into MID_CLIENT_CONFIG through the MCLIENT_CONFIG relation.
		/// AutoGenerateField=false keeps it out of automatically generated UI fields.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCLIENT_CONFIG.ID_CLIENT_CONFIG]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<System.Guid>#IdClientConfig#true#::LookUpMclientConfig##false#false#MCLIENT_CONFIG#MID_CLIENT_CONFIG#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCLIENT_CONFIG.ID_CLIENT_CONFIG" )]
		[DataMember(Name="IdClientConfig", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Id Client Config", Description = "", Order=2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<System.Guid> IdClientConfig
		{
			get
			{
				return this._IdClientConfig;
			}
			set
			{
			    // Nullable Guid comparison is by value, so a different Guid instance with the same
			    // value skips the setter.
			    if (_IdClientConfig != value)
                {
                    ValidateProperty("IdClientConfig", value);
                    RaiseDataMemberChanging("IdClientConfig");
                    _IdClientConfig = value;
                    RaiseDataMemberChanged("IdClientConfig");
                }
			}
		}

		/// <summary>
		/// Integer foreign key into TBC_GRUPO_ECONOMICO. DescGrupoEconomico lists it as its
		/// connected field, so the description shown beside it depends on this value.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.TBC_GRUPO_ECONOMICO.ID_GPECON]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.TBC_GRUPO_ECONOMICO.ID_GPECON" )]
		[DataMember(Name="IdGpecon", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Grupo Econômico", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<int> IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
			    if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
			}
		}

		/// <summary>
		/// Entity key ([Key]) and the only map entry with IsKey=true. IsAutomaticSequency[true] in
		/// its metadata goes with OnAfterAdd, which assigns the value on the entity side; a fresh
		/// instance reads 0 until then. The data contract requires it in every message.
		/// </summary>
		[XmlAttribute()]
        [Key]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.ID_LOG]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.ID_LOG" )]
		[DataMember(IsRequired=true, Name="IdLog", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Id Log", Description = "", Order=9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public int IdLog
		{
			get
			{
				return this._IdLog;
			}
			set
			{
			    // After OnAfterAdd has run, TemporaryIdLog picks up a changed key only while its
			    // own field still counts as empty.
			    if (_IdLog != value)
                {
                    ValidateProperty("IdLog", value);
                    RaiseDataMemberChanging("IdLog");
                    _IdLog = value;
                    RaiseDataMemberChanged("IdLog");
                }
			}
		}

		/// <summary>
		/// Guid foreign key into MID_CLIENT through the MCLIENT relation and hidden from generated
		/// UI. EnderecoIp and HostName are read through the same relation.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCLIENT.ID_MID_CLIENT]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<System.Guid>#IdMidClient#true#::LookUpMclient##false#false#MCLIENT#MID_CLIENT#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCLIENT.ID_MID_CLIENT" )]
		[DataMember(Name="IdMidClient", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Id Mid Client", Description = "", Order=7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<System.Guid> IdMidClient
		{
			get
			{
				return this._IdMidClient;
			}
			set
			{
			    if (_IdMidClient != value)
                {
                    ValidateProperty("IdMidClient", value);
                    RaiseDataMemberChanging("IdMidClient");
                    _IdMidClient = value;
                    RaiseDataMemberChanged("IdMidClient");
                }
			}
		}

		/// <summary>
		/// Integer foreign key into MID_PRODUTO through the MPRODUTO relation, with DescrProduto as
		/// its connected description.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MPRODUTO.ID_PRODUTO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdProduto#true#::LookUpMproduto##false#false#MPRODUTO#MID_PRODUTO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MPRODUTO.ID_PRODUTO" )]
		[DataMember(Name="IdProduto", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Produto", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<int> IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
			    if (_IdProduto != value)
                {
                    ValidateProperty("IdProduto", value);
                    RaiseDataMemberChanging("IdProduto");
                    _IdProduto = value;
                    RaiseDataMemberChanged("IdProduto");
                }
			}
		}

		/// <summary>
		/// Nullable short foreign key mapped into GEO_UNIDADE_FEDERACAO under a relation of the
		/// same name. SiglaUf is read through that same relation.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.GEO_UNIDADE_FEDERACAO.ID_UF]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.Nullable<Int16>#IdUf#true#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.GEO_UNIDADE_FEDERACAO.ID_UF" )]
		[DataMember(Name="IdUf", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Id Uf", Description = "", Order=3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<short> IdUf
		{
			get
			{
				return this._IdUf;
			}
			set
			{
			    if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
			}
		}

		/// <summary>
		/// Nullable bool shown as a check box, so it has three states: null differs from false.
		/// Assigning false over null is therefore a change and runs the full setter.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.INDICA_CONTINGENCIA_AUTO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.INDICA_CONTINGENCIA_AUTO" )]
		[DataMember(Name="IndicaContingenciaAuto", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Contingência Automática", Description = "", Order=13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<bool> IndicaContingenciaAuto
		{
			get
			{
				return this._IndicaContingenciaAuto;
			}
			set
			{
			    // false against null is unequal under lifted comparison, so clearing an unset box
			    // still raises both notifications.
			    if (_IndicaContingenciaAuto != value)
                {
                    ValidateProperty("IndicaContingenciaAuto", value);
                    RaiseDataMemberChanging("IndicaContingenciaAuto");
                    _IndicaContingenciaAuto = value;
                    RaiseDataMemberChanged("IndicaContingenciaAuto");
                }
			}
		}

		/// <summary>
		/// Byte code from the dmvLxAmbiente domain, shown as a combo box. GetLxAmbienteValues
		/// supplies the choices; this setter accepts any byte without checking it against them.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxAmbiente];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.LX_AMBIENTE]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.LX_AMBIENTE" )]
		[DataMember(Name="LxAmbiente", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Ambiente", Description = "", Order=14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<byte> LxAmbiente
		{
			get
			{
				return this._LxAmbiente;
			}
			set
			{
			    if (_LxAmbiente != value)
                {
                    ValidateProperty("LxAmbiente", value);
                    RaiseDataMemberChanging("LxAmbiente");
                    _LxAmbiente = value;
                    RaiseDataMemberChanged("LxAmbiente");
                }
			}
		}

		/// <summary>
		/// Nullable int code from the dmvLxSituacaoServico domain. GetLxSituacaoServicoValues is
		/// its source of choices, and the mapped column is LX_SITUACAO_SERVICO.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxSituacaoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.LX_SITUACAO_SERVICO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.LX_SITUACAO_SERVICO" )]
		[DataMember(Name="LxSituacaoServico", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Situação Serviço", Description = "", Order=15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public Nullable<int> LxSituacaoServico
		{
			get
			{
				return this._LxSituacaoServico;
			}
			set
			{
			    if (_LxSituacaoServico != value)
                {
                    ValidateProperty("LxSituacaoServico", value);
                    RaiseDataMemberChanging("LxSituacaoServico");
                    _LxSituacaoServico = value;
                    RaiseDataMemberChanged("LxSituacaoServico");
                }
			}
		}

		/// <summary>
		/// Non-nullable byte from dmvLxTipoLog, and the only required property here whose required
		/// attribute sets ForceAlways=true. Because a byte can't be null, an untouched instance
		/// carries 0, and assigning 0 skips the setter.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxTipoLog];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.LX_TIPO_LOG]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.LX_TIPO_LOG" )]
		[DataMember(IsRequired=true, Name="LxTipoLog", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Ação", Description = "", Order=16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		public byte LxTipoLog
		{
			get
			{
				return this._LxTipoLog;
			}
			set
			{
			    // Byte comparison: assigning 0 to a fresh instance matches the default and
			    // triggers neither validation nor notifications.
			    if (_LxTipoLog != value)
                {
                    ValidateProperty("LxTipoLog", value);
                    RaiseDataMemberChanging("LxTipoLog");
                    _LxTipoLog = value;
                    RaiseDataMemberChanged("LxTipoLog");
                }
			}
		}

		/// <summary>
		/// Lookup name from the MCADASTRO relation (through CADASTRO), connected to CodigoPfj and
		/// capped at 40 characters. It has no entry in the property map.
		/// </summary>
		[BeltaroStringLength( 40 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelido#false#::LookUpMcadastro##false#false#MCADASTRO#MID_CADASTRO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO" )]
		[DataMember(Name="NomeFantasiaApelido", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Nome Fantasia", Description = "", Order=20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string NomeFantasiaApelido
		{
			get
			{
				return this._NomeFantasiaApelido;
			}
			set
			{
			    if (_NomeFantasiaApelido != value)
                {
                    ValidateProperty("NomeFantasiaApelido", value);
                    RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    RaiseDataMemberChanged("NomeFantasiaApelido");
                }
			}
		}

		/// <summary>
		/// Required string mapped to ORIGEM and capped at 50 characters. IsRequired=true on the
		/// data contract makes deserialization fail when the member is missing, and the required
		/// attribute adds a validation rule.
		/// </summary>
		[BeltaroStringLength( 50 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.ORIGEM]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.ORIGEM" )]
		[DataMember(IsRequired=true, Name="Origem", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Origem", Description = "", Order=17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		public string Origem
		{
			get
			{
				return this._Origem;
			}
			set
			{
			    // Ordinal string comparison, so "Web" and "web" count as different and the second
			    // assignment goes through validation.
			    if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                    _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
			}
		}

		/// <summary>
		/// Short code read through the GEO_UNIDADE_FEDERACAO relation that IdUf points into. It is
		/// capped at 10 characters and is not mapped as a MID_LOG column.
		/// </summary>
		[BeltaroStringLength( 10 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.GEO_UNIDADE_FEDERACAO.SIGLA_UF]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="System.String#SiglaUf#false#::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.MID6601.BO.MidLogDS#IQueryable", EdmKey="MID_LOG.GEO_UNIDADE_FEDERACAO.SIGLA_UF" )]
		[DataMember(Name="SiglaUf", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "UF", Description = "", Order=6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		public string SiglaUf
		{
			get
			{
				return this._SiglaUf;
			}
			set
			{
			    if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
			}
		}

		/// <summary>
		/// Required Guid mapped to UID_USUARIO and hidden from generated UI. The data contract
		/// requires it in every message.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint( "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.UID_USUARIO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.UID_USUARIO" )]
		[DataMember(IsRequired=true, Name="UidUsuario", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Uid Usuario", Description = "", Order=18, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[RoundtripOriginal()]
		[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		public System.Guid UidUsuario
		{
			get
			{
				return this._UidUsuario;
			}
			set
			{
			    if (_UidUsuario != value)
                {
                    ValidateProperty("UidUsuario", value);
                    RaiseDataMemberChanging("UidUsuario");
                    _UidUsuario = value;
                    RaiseDataMemberChanged("UidUsuario");
                }
			}
		}

		/// <summary>
		/// Optional string of up to 100 characters mapped to URL_COMUNICACAO.
		/// </summary>
		[BeltaroStringLength( 100 )]
		[XmlAttribute()]
		[FunctionalPoint( "Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_LOG.URL_COMUNICACAO]" )]
		[BeltaroPublicationField( IsSuggestion=false, LookUpInfo="", EdmKey="MID_LOG.URL_COMUNICACAO" )]
		[RoundtripOriginal()]
		[DataMember(Name="UrlComunicacao", EmitDefaultValue=true)]
		[EditableAttribute( true )]
        [Display(Name = "Url Comunicação", Description = "", Order=19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public string UrlComunicacao
		{
			get
			{
				return this._UrlComunicacao;
			}
			set
			{
			    if (_UrlComunicacao != value)
                {
                    ValidateProperty("UrlComunicacao", value);
                    RaiseDataMemberChanging("UrlComunicacao");
                    _UrlComunicacao = value;
                    RaiseDataMemberChanged("UrlComunicacao");
                }
			}
		}

		/// <summary>
		/// Local copy of the key, carried in the data contract under the name
		/// EntityKeyLocalRelation. The class metadata names IdLog as the temporary key.
		/// </summary>
		private int _TemporaryIdLog;

		/// <summary>
		/// Id Log (Tmp)
		/// </summary>
		/// <GenerationGUID>955bd0aa-048a-4a33-bdf3-30b797bc2ded</GenerationGUID>
        [Display(Name = "Id Log (Tmp)", Description = "Temporary Key", Order=9, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute( true )]
		public int TemporaryIdLog
		{
			get
			{
				// Lazy fill: while IsNullOrEmpty reports the field as empty, each read copies the
				// current IdLog. Once the field holds a value that check does not treat as empty,
				// later reads return it even if IdLog changes.
				if(_TemporaryIdLog.IsNullOrEmpty())
				{
					_TemporaryIdLog = IdLog;
 				}
				return this._TemporaryIdLog;
			}
			set
			{
				// Only writes the field. Unlike the data member setters, it runs no validation and
				// raises no notification, so bindings to TemporaryIdLog are not told of changes.
				if(_TemporaryIdLog != value)
				{
					_TemporaryIdLog = value;
				}
			}
		}

		#region Mapeamento - Esta região contém métodos para efetuar o mapeamento entre as collections do entity e os campos do BO.

		
		
		/// <summary>
		///  Cria o mapeamento de todas as collections do Do para Entities.
		/// </summary>
		/// <returns>MetaData de mapeamento.</returns>
		/// <GenerationGUID>f4acf108-e075-4518-ba93-0f682255140b</GenerationGUID>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			//Initialize os mapeamentos da classe base
			List<EdmEntityMetaData> ret = base.CreateMetaDataMaps();

			//Guarda o mapeamento em uma variavel auxiliar
			EdmEntityMetaData map = null;
			//permite pesquisar dentro do mapa montado anteriormente (do pai)
			map = ret.Where(e => e.QualifiedEntitySetName == "MID6601.MID_LOG").FirstOrDefault();
			//testa se a classe ja foi mapeada
			if(map == null)
			{
				// Created only when the base list has no map for MID6601.MID_LOG, passing
				// CheckExistence=false. It is appended so later lookups in the same list find it.
				// When the base already supplied a map, the entries below are added to that map
				// instead.
				map = new EdmEntityMetaData()
					{
						CheckExistence = false,
						EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_LOG),
						QualifiedEntitySetName = "MID6601.MID_LOG"
					};
				//adiciona o mapeamento para a classe - caso um BO seja mapeado em va;rias entidades (TPT)
				ret.Add(map);
			}
			// IdLog is the only entry flagged IsKey. Source is the property name and Target the
			// column, so renaming IdLog means changing this string as well.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdLog", 
						Target = "ID_LOG", 
						TargetKeyName = "",
						IsKey = true,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			// Plain MID_LOG columns carry IsFK=false and RelationPropertyName MID_LOG. Their
			// Source strings must match property names exactly, because nothing ties them to the
			// properties at compile time.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "Origem", 
						Target = "ORIGEM", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "DataLog", 
						Target = "DATA_LOG", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "DataFinal", 
						Target = "DATA_FINAL", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "LxAmbiente", 
						Target = "LX_AMBIENTE", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "LxTipoLog", 
						Target = "LX_TIPO_LOG", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "UidUsuario", 
						Target = "UID_USUARIO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "DataInicial", 
						Target = "DATA_INICIAL", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "UrlComunicacao", 
						Target = "URL_COMUNICACAO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "CodigoAplicacao", 
						Target = "CODIGO_APLICACAO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "DataAgendamento", 
						Target = "DATA_AGENDAMENTO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			// First foreign key entry: IsFK=true, and QualifiedEntitySetName and
			// RelationPropertyName point at MID_PRODUTO and the MPRODUTO relation rather than
			// MID_LOG. The same shape repeats for IdCadastro, IdMidClient, IdUf, IdGpecon and
			// IdClientConfig.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdProduto", 
						Target = "ID_PRODUTO", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.MID_PRODUTO",
						RelationPropertyName = "MPRODUTO"		
					});	
			// An ordinary MID_LOG column again, listed between foreign key entries.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "LxSituacaoServico", 
						Target = "LX_SITUACAO_SERVICO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdCadastro", 
						Target = "ID_CADASTRO", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.MID_CADASTRO",
						RelationPropertyName = "MCADASTRO"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdMidClient", 
						Target = "ID_MID_CLIENT", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.MID_CLIENT",
						RelationPropertyName = "MCLIENT"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IndicaContingenciaAuto", 
						Target = "INDICA_CONTINGENCIA_AUTO", 
						IsKey = false,
						IsFK = false,
						QualifiedEntitySetName = "MID6601.MID_LOG",
						RelationPropertyName = "MID_LOG"		
					});	
			// IdUf maps into GEO_UNIDADE_FEDERACAO, whose relation name equals the set name.
			// SiglaUf, read through that relation, gets no entry of its own.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdUf", 
						Target = "ID_UF", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO",
						RelationPropertyName = "GEO_UNIDADE_FEDERACAO"		
					});	
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdGpecon", 
						Target = "ID_GPECON", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO",
						RelationPropertyName = "TBC_GRUPO_ECONOMICO"		
					});	
			// Last entry; this method adds 19 in all, 13 MID_LOG columns including the key plus 6
			// foreign keys. CodigoPfj, DescGrupoEconomico, DescrProduto, EnderecoIp, HostName,
			// NomeFantasiaApelido and SiglaUf get none. The returned list holds the base maps plus
			// this one.
			map.PropertiesMap.Add(
					new EdmEntityPropertydMap 
					{
						Source = "IdClientConfig", 
						Target = "ID_CLIENT_CONFIG", 
						TargetKeyName = "",
						IsKey = false,
						IsFK = true,
						QualifiedEntitySetName = "MID6601.MID_CLIENT_CONFIG",
						RelationPropertyName = "MCLIENT_CONFIG"		
					});			return ret;
		}
		#endregion


		//BEGIN CUSTOM CODE - Agrupe customizações de código aqui.

        public void OnAfterAdd()
        {
            // Masking off the sign bit keeps the key non-negative. Only the first four bytes of the
            // new Guid are used, so two entries can receive the same IdLog, and nothing here checks
            // for it.
            this.IdLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Counterpart to OnAfterAdd with an empty body, so deleting a MidLog runs no entity-side
        /// step here.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		//END CUSTOM CODE
        #region Business Control

        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null. The property is excluded from both XML and data-contract
            // serialization.
            get
            {
                return null;
            }
        }
        #endregion



        #region Control Properties

		/// <summary>
		/// Visual-state rules follow, one field and property per data member. They are ignored by
		/// XML and data-contract serialization, so they never travel with the entity.
		/// </summary>
		private VisualStateRule _CodigoAplicacaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoAplicacaoStateRule
		{
			get { return _CodigoAplicacaoStateRule;}
			set
			{
				// Reassigning the rule already held raises nothing. A different rule raises
				// PropertyChanged under the name CodigoAplicacaoStateRule.
				if(_CodigoAplicacaoStateRule != value)
				{
					_CodigoAplicacaoStateRule = value;
					// Uses RaisePropertyChanged rather than the data-member pair, so a rule change
					// skips ValidateProperty and the data-member notifications.
					RaisePropertyChanged("CodigoAplicacaoStateRule");
				}
			}
		}	

		private VisualStateRule _CodigoPfjStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoPfjStateRule
		{
			get { return _CodigoPfjStateRule;}
			set
			{
				if(_CodigoPfjStateRule != value)
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}	

		/// <summary>
		/// Same pattern: the notification name is the property name as a string, so a rename must
		/// change both.
		/// </summary>
		private VisualStateRule _DataAgendamentoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataAgendamentoStateRule
		{
			get { return _DataAgendamentoStateRule;}
			set
			{
				if(_DataAgendamentoStateRule != value)
				{
					_DataAgendamentoStateRule = value;
					RaisePropertyChanged("DataAgendamentoStateRule");
				}
			}
		}	

		private VisualStateRule _DataFinalStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataFinalStateRule
		{
			get { return _DataFinalStateRule;}
			set
			{
				if(_DataFinalStateRule != value)
				{
					_DataFinalStateRule = value;
					RaisePropertyChanged("DataFinalStateRule");
				}
			}
		}	

		private VisualStateRule _DataInicialStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataInicialStateRule
		{
			get { return _DataInicialStateRule;}
			set
			{
				if(_DataInicialStateRule != value)
				{
					_DataInicialStateRule = value;
					RaisePropertyChanged("DataInicialStateRule");
				}
			}
		}	

		/// <summary>
		/// Rule for the required DataLog. Setting it changes no data and runs no validation on
		/// DataLog.
		/// </summary>
		private VisualStateRule _DataLogStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataLogStateRule
		{
			get { return _DataLogStateRule;}
			set
			{
				if(_DataLogStateRule != value)
				{
					_DataLogStateRule = value;
					RaisePropertyChanged("DataLogStateRule");
				}
			}
		}	

		private VisualStateRule _DescGrupoEconomicoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescGrupoEconomicoStateRule
		{
			get { return _DescGrupoEconomicoStateRule;}
			set
			{
				if(_DescGrupoEconomicoStateRule != value)
				{
					_DescGrupoEconomicoStateRule = value;
					RaisePropertyChanged("DescGrupoEconomicoStateRule");
				}
			}
		}	

		private VisualStateRule _DescrProdutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescrProdutoStateRule
		{
			get { return _DescrProdutoStateRule;}
			set
			{
				if(_DescrProdutoStateRule != value)
				{
					_DescrProdutoStateRule = value;
					RaisePropertyChanged("DescrProdutoStateRule");
				}
			}
		}	

		private VisualStateRule _EnderecoIpStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EnderecoIpStateRule
		{
			get { return _EnderecoIpStateRule;}
			set
			{
				if(_EnderecoIpStateRule != value)
				{
					_EnderecoIpStateRule = value;
					RaisePropertyChanged("EnderecoIpStateRule");
				}
			}
		}	

		private VisualStateRule _HostNameStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule HostNameStateRule
		{
			get { return _HostNameStateRule;}
			set
			{
				if(_HostNameStateRule != value)
				{
					_HostNameStateRule = value;
					RaisePropertyChanged("HostNameStateRule");
				}
			}
		}	

		private VisualStateRule _IdCadastroStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCadastroStateRule
		{
			get { return _IdCadastroStateRule;}
			set
			{
				if(_IdCadastroStateRule != value)
				{
					_IdCadastroStateRule = value;
					RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}	

		private VisualStateRule _IdClientConfigStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdClientConfigStateRule
		{
			get { return _IdClientConfigStateRule;}
			set
			{
				if(_IdClientConfigStateRule != value)
				{
					_IdClientConfigStateRule = value;
					RaisePropertyChanged("IdClientConfigStateRule");
				}
			}
		}	

		private VisualStateRule _IdGpeconStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdGpeconStateRule
		{
			get { return _IdGpeconStateRule;}
			set
			{
				if(_IdGpeconStateRule != value)
				{
					_IdGpeconStateRule = value;
					RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}	

		/// <summary>
		/// Rule for the key property IdLog. Like the others, it stays local to the instance.
		/// </summary>
		private VisualStateRule _IdLogStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdLogStateRule
		{
			get { return _IdLogStateRule;}
			set
			{
				if(_IdLogStateRule != value)
				{
					_IdLogStateRule = value;
					RaisePropertyChanged("IdLogStateRule");
				}
			}
		}	

		private VisualStateRule _IdMidClientStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdMidClientStateRule
		{
			get { return _IdMidClientStateRule;}
			set
			{
				if(_IdMidClientStateRule != value)
				{
					_IdMidClientStateRule = value;
					RaisePropertyChanged("IdMidClientStateRule");
				}
			}
		}	

		private VisualStateRule _IdProdutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdProdutoStateRule
		{
			get { return _IdProdutoStateRule;}
			set
			{
				if(_IdProdutoStateRule != value)
				{
					_IdProdutoStateRule = value;
					RaisePropertyChanged("IdProdutoStateRule");
				}
			}
		}	

		private VisualStateRule _IdUfStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdUfStateRule
		{
			get { return _IdUfStateRule;}
			set
			{
				if(_IdUfStateRule != value)
				{
					_IdUfStateRule = value;
					RaisePropertyChanged("IdUfStateRule");
				}
			}
		}	

		private VisualStateRule _IndicaContingenciaAutoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaContingenciaAutoStateRule
		{
			get { return _IndicaContingenciaAutoStateRule;}
			set
			{
				if(_IndicaContingenciaAutoStateRule != value)
				{
					_IndicaContingenciaAutoStateRule = value;
					RaisePropertyChanged("IndicaContingenciaAutoStateRule");
				}
			}
		}	

        /// <summary>
        /// From here, each of the three coded properties pairs its rule with a Get...Values method.
        /// </summary>
        private VisualStateRule _LxAmbienteStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxAmbienteStateRule
        {
            get { return _LxAmbienteStateRule; }
            set
            {
                if (_LxAmbienteStateRule != value)
                {
                    _LxAmbienteStateRule = value;
                    RaisePropertyChanged("LxAmbienteStateRule");
                }
            }
        }

        /// <summary>
        /// Returns whatever dmvLxAmbiente.GetValues produces: a string-to-string dictionary of
        /// choices for the LxAmbiente combo box. This method adds no filtering or caching of its
        /// own.
        /// </summary>
        public Dictionary<string, string> GetLxAmbienteValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxAmbiente.GetValues();
        } 

        private VisualStateRule _LxSituacaoServicoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxSituacaoServicoStateRule
        {
            get { return _LxSituacaoServicoStateRule; }
            set
            {
                if (_LxSituacaoServicoStateRule != value)
                {
                    _LxSituacaoServicoStateRule = value;
                    RaisePropertyChanged("LxSituacaoServicoStateRule");
                }
            }
        }

        /// <summary>
        /// Choices for LxSituacaoServico, passed through unchanged from
        /// dmvLxSituacaoServico.GetValues.
        /// </summary>
        public Dictionary<string, string> GetLxSituacaoServicoValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxSituacaoServico.GetValues();
        } 

        /// <summary>
        /// Rule for the required LxTipoLog. Rule changes never touch the byte value itself.
        /// </summary>
        private VisualStateRule _LxTipoLogStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxTipoLogStateRule
        {
            get { return _LxTipoLogStateRule; }
            set
            {
                if (_LxTipoLogStateRule != value)
                {
                    _LxTipoLogStateRule = value;
                    RaisePropertyChanged("LxTipoLogStateRule");
                }
            }
        }

        /// <summary>
        /// Choices for LxTipoLog, passed through unchanged from dmvLxTipoLog.GetValues.
        /// </summary>
        public Dictionary<string, string> GetLxTipoLogValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxTipoLog.GetValues();
        } 

		private VisualStateRule _NomeFantasiaApelidoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NomeFantasiaApelidoStateRule
		{
			get { return _NomeFantasiaApelidoStateRule;}
			set
			{
				if(_NomeFantasiaApelidoStateRule != value)
				{
					_NomeFantasiaApelidoStateRule = value;
					RaisePropertyChanged("NomeFantasiaApelidoStateRule");
				}
			}
		}	

		private VisualStateRule _OrigemStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule OrigemStateRule
		{
			get { return _OrigemStateRule;}
			set
			{
				if(_OrigemStateRule != value)
				{
					_OrigemStateRule = value;
					RaisePropertyChanged("OrigemStateRule");
				}
			}
		}	

		private VisualStateRule _SiglaUfStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule SiglaUfStateRule
		{
			get { return _SiglaUfStateRule;}
			set
			{
				if(_SiglaUfStateRule != value)
				{
					_SiglaUfStateRule = value;
					RaisePropertyChanged("SiglaUfStateRule");
				}
			}
		}	

		private VisualStateRule _UidUsuarioStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UidUsuarioStateRule
		{
			get { return _UidUsuarioStateRule;}
			set
			{
				if(_UidUsuarioStateRule != value)
				{
					_UidUsuarioStateRule = value;
					RaisePropertyChanged("UidUsuarioStateRule");
				}
			}
		}	

		/// <summary>
		/// Last rule property. Each of the 26 data member properties has exactly one rule property,
		/// named by appending StateRule; TemporaryIdLog has none.
		/// </summary>
		private VisualStateRule _UrlComunicacaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UrlComunicacaoStateRule
		{
			get { return _UrlComunicacaoStateRule;}
			set
			{
				if(_UrlComunicacaoStateRule != value)
				{
					_UrlComunicacaoStateRule = value;
					RaisePropertyChanged("UrlComunicacaoStateRule");
				}
			}
		}		

 
        #endregion
	}
}
