/*
 * Holds one MID_NOTA_NFE row as a serializable entity. Its 33 data columns, ArquivoRecebido
 * through XmlRecebido, are properties that share one setter sequence: compare with the current
 * value, call ValidateProperty, raise RaiseDataMemberChanging, assign, then raise
 * RaiseDataMemberChanged. CreateMetaDataMaps appends one property-to-column map per data property
 * to the MID6601.MID_NOTA_NFE entry of the metadata list built by the base Entity, and marks only
 * IdNota as key. IdNota also links the row to its parent MidNota through the FK_MidNota_MidNotaNfe
 * association, and TemporaryIdNota lazily copies it as a local key. A parallel set of
 * VisualStateRule properties, excluded from data-contract and XML serialization, carries per-field
 * display state and raises plain property-change events.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.Collections.Generic;
using Integrational = Beltaro.Tools.ObjectExtension;
using System.Transactions;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data.Objects;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    /// <summary>
    /// Classe (tabela): MidNotaNfe
    /// </summary>
    /// <remarks>
    /// Classe MidNotaNfe.<br />
    /// O código deste objeto está sujeito a alterações. Muitas modificações podem ser perdidas se o código for gerado novamente. 
    /// </remarks>
    [Serializable]
	[DataContract(IsReference=false, Name="MidNotaNfe")]
	[BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFE.ID_NOTA", IsUpdatable = false, EdmName="Beltaro.MID6601.EDM.MID6601")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFE:IdNota];SubQueryInfo[Select 1 From MID_NOTA_NFE as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFE];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
	public class MidNotaNfe : global::Beltaro.Data.Entity
	{
		//*** Fields mapping
		private string _ArquivoRecebido;
		/// <summary>
		/// In this class only the property setters and the TemporaryIdNota getter write these
		/// fields. A direct assignment to a field would skip ValidateProperty and both change
		/// notifications.
		/// </summary>
		private string _ChaveAcessoMid;
		private string _ChaveAcessoRecebida;
		private string _CodStatus;
		/// <summary>
		/// These nullable timestamps, like _DataHoraRetorno below, are null on a new instance,
		/// which matches IsNull[true] in their functional-point metadata.
		/// </summary>
		private Nullable<global::System.DateTime> _DataHoraAutorizacao;
		private Nullable<global::System.DateTime> _DataHoraCancelamento;
		private Nullable<global::System.DateTime> _DataHoraContingencia;
		private Nullable<global::System.DateTime> _DataHoraDenegada;
		private Nullable<global::System.DateTime> _DataHoraInutilizacao;
		/// <summary>
		/// Unlike the neighbouring timestamps this one is not nullable. A fresh instance holds
		/// default(DateTime), which is DateTime.MinValue, until a value is assigned, even though
		/// the property is marked BeltaroRequired and IsNull[false].
		/// </summary>
		private global::System.DateTime _DataHoraRecepcao;
		private Nullable<global::System.DateTime> _DataHoraRetorno;
		private string _DescrStatus;
		/// <summary>
		/// Integer identifiers are 0 on a new instance. The setters' equality check treats
		/// assigning 0 to a fresh object as no change, so neither validation nor any event runs for
		/// it.
		/// </summary>
		private int _IdCadastroEmissorFk;
		private int _IdGpeconFk;
		/// <summary>
		/// _IdNota is the key column. It backs the [Key] property, serves as the key on both ends
		/// of the MidNota association, and is the source copied into _TemporaryIdNota.
		/// </summary>
		private int _IdNota;
		/// <summary>
		/// Booleans are false on a new instance. As with the integers, assigning false to a fresh
		/// object is skipped by the setter's equality check.
		/// </summary>
		private bool _IndicaCancelada;
		private bool _IndicaMigracao;
		private string _JustificativaContingencia;
		/// <summary>
		/// These three byte fields hold only 0 to 255. An int must be cast before assignment, and
		/// an unchecked cast wraps, so (byte)300 stores 44.
		/// </summary>
		private byte _LxStatusHubfiscal;
		private byte _LxStatusNota;
		private byte _LxTipoAutorizacao;
		private string _NfEmailTerceiro;
		private global::System.DateTime _NfEmissao;
		/// <summary>
		/// _NfNumero is a long that cannot be null, so an unset number reads as 0. _NfNumeroFinal
		/// below is nullable and starts as null, which is distinct from 0.
		/// </summary>
		private long _NfNumero;
		private Nullable<long> _NfNumeroFinal;
		private string _NfSerie;
		private string _ProtocoloAutorizacao;
		private string _ProtocoloCancelamento;
		private string _ProtocoloContingencia;
		private string _ProtocoloDenegada;
		private string _ProtocoloInutilizacao;
		private string _XmlDistribuicao;
		private string _XmlRecebido;
		/// <summary>
		/// Kept apart from _IdNota. The TemporaryIdNota getter fills it from _IdNota on demand;
		/// after that it changes only through its own setter or a later lazy copy.
		/// </summary>
		private int _TemporaryIdNota;
		/// <summary>
		/// Reference to the parent MidNota. It is null until assigned, and no code in this class
		/// keeps it in step with _IdNota.
		/// </summary>
		private MidNota _MidNota;
		/// <summary>
		/// Unlike most string columns here, ArquivoRecebido has no BeltaroStringLength attribute.
		/// It has Precision[0:0] and an EditBox object class, the same shape as XmlDistribuicao and
		/// XmlRecebido.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"ARQUIVO_RECEBIDO")]
		[DataMember(Name = "ArquivoRecebido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Arquivo Recebido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ARQUIVO_RECEBIDO]")]
		public string ArquivoRecebido
		{
			get
			{
				return this._ArquivoRecebido;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string held by a
				// different instance does nothing. Null and the empty string count as different,
				// so switching between them runs the full sequence.
				if (this._ArquivoRecebido != value)
				{
					// Validation runs before any event or write. If ValidateProperty throws, the
					// field keeps its old value and neither change event is raised.
					this.ValidateProperty("ArquivoRecebido", value);
					// The changing notification fires while the getter still returns the old
					// value, so listeners can capture it. Moving this line below the assignment
					// would hand them the new value instead.
					this.RaiseDataMemberChanging("ArquivoRecebido");
					this._ArquivoRecebido = value;
					// The changed notification fires only after the write, so a handler that reads
					// ArquivoRecebido here sees the new value.
					this.RaiseDataMemberChanged("ArquivoRecebido");					
				}
			}
		}		
		/// <summary>
		/// Campo: Chave de Acesso da NF-e  (MID) válida, utilizada na autorização na receita é retornada no XML de retorno da NF-e
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"CHAVE_ACESSO_MID")]
		[DataMember(Name = "ChaveAcessoMid", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave Acesso Mid", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_MID]")]
		public string ChaveAcessoMid
		{
			get
			{
				return this._ChaveAcessoMid;
			}
			set
			{
				// ChaveAcessoMid and ChaveAcessoRecebida are separate columns, each with a length
				// attribute of 100. Setting one never updates the other.
				if (this._ChaveAcessoMid != value)
				{
					// The property name is passed as a string literal here and on the next lines.
					// Renaming the property without renaming these literals would make validation
					// and both notifications refer to a name that no longer exists.
					this.ValidateProperty("ChaveAcessoMid", value);
					this.RaiseDataMemberChanging("ChaveAcessoMid");
					this._ChaveAcessoMid = value;
					this.RaiseDataMemberChanged("ChaveAcessoMid");					
				}
			}
		}		
		/// <summary>
		/// Campo: Chave de acesso da nota recebida do emissor
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"CHAVE_ACESSO_RECEBIDA")]
		[DataMember(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave Acesso Recebida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA]")]
		public string ChaveAcessoRecebida
		{
			get
			{
				return this._ChaveAcessoRecebida;
			}
			set
			{
				// ChaveAcessoRecebida has the same comparison and sequence as ChaveAcessoMid. An
				// access key that differs only in letter case counts as a change, because string
				// comparison is ordinal.
				if (this._ChaveAcessoRecebida != value)
				{
					// ValidateProperty receives the incoming value, not the stored one, so it can
					// reject the value before ChaveAcessoRecebida is touched.
					this.ValidateProperty("ChaveAcessoRecebida", value);
					this.RaiseDataMemberChanging("ChaveAcessoRecebida");
					this._ChaveAcessoRecebida = value;
					this.RaiseDataMemberChanged("ChaveAcessoRecebida");					
				}
			}
		}		
		/// <summary>
		/// Campo: Código do Status da NF retornado na consulta da nota
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"COD_STATUS")]
		[DataMember(Name = "CodStatus", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(10)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.COD_STATUS]")]
		public string CodStatus
		{
			get
			{
				return this._CodStatus;
			}
			set
			{
				// CodStatus has a length attribute of 10, while DescrStatus allows 250. The two
				// are set separately, and nothing here derives one from the other.
				if (this._CodStatus != value)
				{
					this.ValidateProperty("CodStatus", value);
					this.RaiseDataMemberChanging("CodStatus");
					this._CodStatus = value;
					// Both events carry the exact name "CodStatus", so a listener that filters by
					// property name receives that string for this column.
					this.RaiseDataMemberChanged("CodStatus");					
				}
			}
		}		
		/// <summary>
		/// Campo: Data e hora da autorização da NF-e na receita, em caso de rejeição a data e hora do retorno da receita é armazenado neste campo
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_AUTORIZACAO")]
		[DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Autorizacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_AUTORIZACAO]")]
		public Nullable<global::System.DateTime> DataHoraAutorizacao
		{
			get
			{
				return this._DataHoraAutorizacao;
			}
			set
			{
				// Lifted != on DateTime? treats null and any date as different, and treats two
				// dates as equal when their Ticks match, ignoring Kind. For example, 10:00 marked
				// Utc replacing 10:00 marked Local raises nothing and keeps the old Kind.
				if (this._DataHoraAutorizacao != value)
				{
					this.ValidateProperty("DataHoraAutorizacao", value);
					this.RaiseDataMemberChanging("DataHoraAutorizacao");
					this._DataHoraAutorizacao = value;
					this.RaiseDataMemberChanged("DataHoraAutorizacao");					
				}
			}
		}		
		/// <summary>
		/// No summary documents this column. It is a nullable date shown with DataFormatString[d]
		/// in a DateTimeTextBox, like the other event timestamps.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_CANCELAMENTO")]
		[DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Cancelamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_CANCELAMENTO]")]
		public Nullable<global::System.DateTime> DataHoraCancelamento
		{
			get
			{
				return this._DataHoraCancelamento;
			}
			set
			{
				// Nothing in this class ties DataHoraCancelamento to IndicaCancelada or
				// ProtocoloCancelamento. Each is validated and notified on its own, so callers
				// that need the three consistent must set each one.
				if (this._DataHoraCancelamento != value)
				{
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_CONTINGENCIA")]
		[DataMember(Name = "DataHoraContingencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Contingencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_CONTINGENCIA]")]
		public Nullable<global::System.DateTime> DataHoraContingencia
		{
			get
			{
				return this._DataHoraContingencia;
			}
			set
			{
				// Contingency data is spread over three independent properties: this timestamp,
				// JustificativaContingencia and ProtocoloContingencia. Each has its own setter
				// sequence and events.
				if (this._DataHoraContingencia != value)
				{
					this.ValidateProperty("DataHoraContingencia", value);
					this.RaiseDataMemberChanging("DataHoraContingencia");
					this._DataHoraContingencia = value;
					this.RaiseDataMemberChanged("DataHoraContingencia");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_DENEGADA")]
		[DataMember(Name = "DataHoraDenegada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Denegada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_DENEGADA]")]
		public Nullable<global::System.DateTime> DataHoraDenegada
		{
			get
			{
				return this._DataHoraDenegada;
			}
			set
			{
				// Clearing the value to null after it held a date counts as a change, so
				// ValidateProperty is called with a null argument.
				if (this._DataHoraDenegada != value)
				{
					this.ValidateProperty("DataHoraDenegada", value);
					this.RaiseDataMemberChanging("DataHoraDenegada");
					this._DataHoraDenegada = value;
					this.RaiseDataMemberChanged("DataHoraDenegada");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_INUTILIZACAO")]
		[DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Inutilizacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_INUTILIZACAO]")]
		public Nullable<global::System.DateTime> DataHoraInutilizacao
		{
			get
			{
				return this._DataHoraInutilizacao;
			}
			set
			{
				// Assigning the same non-null date twice runs the sequence only the first time,
				// because the lifted comparison finds the second value equal.
				if (this._DataHoraInutilizacao != value)
				{
					this.ValidateProperty("DataHoraInutilizacao", value);
					this.RaiseDataMemberChanging("DataHoraInutilizacao");
					this._DataHoraInutilizacao = value;
					this.RaiseDataMemberChanged("DataHoraInutilizacao");					
				}
			}
		}		
		/// <summary>
		/// Campo: Data e hora do recebimento da autorização.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_RECEPCAO")]
		[DataMember(IsRequired = true, Name = "DataHoraRecepcao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Recepcao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_RECEPCAO]")]
		public global::System.DateTime DataHoraRecepcao
		{
			get
			{
				return this._DataHoraRecepcao;
			}
			set
			{
				// A new instance holds DateTime.MinValue here. Assigning DateTime.MinValue is
				// skipped and validation never sees it; any other date runs the full sequence.
				if (this._DataHoraRecepcao != value)
				{
					this.ValidateProperty("DataHoraRecepcao", value);
					this.RaiseDataMemberChanging("DataHoraRecepcao");
					this._DataHoraRecepcao = value;
					this.RaiseDataMemberChanged("DataHoraRecepcao");					
				}
			}
		}		
		/// <summary>
		/// Campo: Data e hora do retorno da consulta, somente para os status de NOTA AUTORIZADA E NOTA CANCELADA
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DATA_HORA_RETORNO")]
		[DataMember(Name = "DataHoraRetorno", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Retorno", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DATA_HORA_RETORNO]")]
		public Nullable<global::System.DateTime> DataHoraRetorno
		{
			get
			{
				return this._DataHoraRetorno;
			}
			set
			{
				// DataHoraRetorno uses the same nullable comparison as the other timestamps. For
				// example, moving from null to a date raises both events, and moving from that
				// date back to null raises them again.
				if (this._DataHoraRetorno != value)
				{
					this.ValidateProperty("DataHoraRetorno", value);
					this.RaiseDataMemberChanging("DataHoraRetorno");
					this._DataHoraRetorno = value;
					this.RaiseDataMemberChanged("DataHoraRetorno");					
				}
			}
		}		
		/// <summary>
		/// Campo: Descrição do Status da NF retornado na consulta da nota
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"DESCR_STATUS")]
		[DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descr Status", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(250)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DESCR_STATUS]")]
		public string DescrStatus
		{
			get
			{
				return this._DescrStatus;
			}
			set
			{
				// The comparison runs before validation, so re-sending an unchanged description is
				// accepted silently, even one that would now fail a rule.
				if (this._DescrStatus != value)
				{
					this.ValidateProperty("DescrStatus", value);
					this.RaiseDataMemberChanging("DescrStatus");
					this._DescrStatus = value;
					this.RaiseDataMemberChanged("DescrStatus");					
				}
			}
		}		
		/// <summary>
		/// IdCadastroEmissorFk is required and not nullable. Despite the Fk suffix,
		/// CreateMetaDataMaps registers it with IsFK = false, and no association to another entity
		/// is declared for it here.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"ID_CADASTRO_EMISSOR_FK")]
		[DataMember(IsRequired = true, Name = "IdCadastroEmissorFk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Emissor Fk", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_CADASTRO_EMISSOR_FK]")]
		public int IdCadastroEmissorFk
		{
			get
			{
				return this._IdCadastroEmissorFk;
			}
			set
			{
				// A fresh instance already holds 0, so assigning 0 skips ValidateProperty. A
				// required-field rule therefore never sees that initial assignment through this
				// setter.
				if (this._IdCadastroEmissorFk != value)
				{
					this.ValidateProperty("IdCadastroEmissorFk", value);
					this.RaiseDataMemberChanging("IdCadastroEmissorFk");
					this._IdCadastroEmissorFk = value;
					this.RaiseDataMemberChanged("IdCadastroEmissorFk");					
				}
			}
		}		
		/// <summary>
		/// IdGpeconFk has the same shape as IdCadastroEmissorFk: a required int with
		/// Precision[12:0], shown as a NumericTextBox, and mapped with IsFK = false.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"ID_GPECON_FK")]
		[DataMember(IsRequired = true, Name = "IdGpeconFk", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon Fk", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_GPECON_FK]")]
		public int IdGpeconFk
		{
			get
			{
				return this._IdGpeconFk;
			}
			set
			{
				if (this._IdGpeconFk != value)
				{
					this.ValidateProperty("IdGpeconFk", value);
					this.RaiseDataMemberChanging("IdGpeconFk");
					this._IdGpeconFk = value;
					this.RaiseDataMemberChanged("IdGpeconFk");					
				}
			}
		}		
		/// <summary>
		/// IdNota is the entity key in places that must stay in step: [Key] here, PrimaryKeys and
		/// TemporaryKeyName in the class-level attributes, and both ends of the
		/// FK_MidNota_MidNotaNfe association on MidNota. It is also the first map
		/// CreateMetaDataMaps adds and the only one with IsKey = true.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"ID_NOTA")]
		[DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
		public int IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				// Changing IdNota refreshes neither MidNota nor TemporaryIdNota. A temporary key
				// filled earlier can still hold the number copied from the previous IdNota.
				if (this._IdNota != value)
				{
					this.ValidateProperty("IdNota", value);
					this.RaiseDataMemberChanging("IdNota");
					this._IdNota = value;
					this.RaiseDataMemberChanged("IdNota");					
				}
			}
		}		
		/// <summary>
		/// IndicaCancelada is a required flag shown as a CheckBox. Because it defaults to false, a
		/// new instance reads as not flagged before any value is loaded.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"INDICA_CANCELADA")]
		[DataMember(IsRequired = true, Name = "IndicaCancelada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Cancelada", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.INDICA_CANCELADA]")]
		public bool IndicaCancelada
		{
			get
			{
				return this._IndicaCancelada;
			}
			set
			{
				if (this._IndicaCancelada != value)
				{
					// For a bool the comparison is exact, so only a flip between true and false
					// reaches validation and the events.
					this.ValidateProperty("IndicaCancelada", value);
					this.RaiseDataMemberChanging("IndicaCancelada");
					this._IndicaCancelada = value;
					this.RaiseDataMemberChanged("IndicaCancelada");					
				}
			}
		}		
		/// <summary>
		/// IndicaMigracao has the same attribute set as IndicaCancelada and is likewise independent
		/// of every other property.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"INDICA_MIGRACAO")]
		[DataMember(IsRequired = true, Name = "IndicaMigracao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Migracao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.INDICA_MIGRACAO]")]
		public bool IndicaMigracao
		{
			get
			{
				return this._IndicaMigracao;
			}
			set
			{
				if (this._IndicaMigracao != value)
				{
					this.ValidateProperty("IndicaMigracao", value);
					this.RaiseDataMemberChanging("IndicaMigracao");
					this._IndicaMigracao = value;
					this.RaiseDataMemberChanged("IndicaMigracao");					
				}
			}
		}		
		/// <summary>
		/// JustificativaContingencia is optional (IsNull[true]) and has a length attribute of 100.
		/// Null, empty and text values all go through the same setter sequence.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"JUSTIFICATIVA_CONTINGENCIA")]
		[DataMember(Name = "JustificativaContingencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Justificativa Contingencia", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.JUSTIFICATIVA_CONTINGENCIA]")]
		public string JustificativaContingencia
		{
			get
			{
				return this._JustificativaContingencia;
			}
			set
			{
				if (this._JustificativaContingencia != value)
				{
					this.ValidateProperty("JustificativaContingencia", value);
					this.RaiseDataMemberChanging("JustificativaContingencia");
					this._JustificativaContingencia = value;
					this.RaiseDataMemberChanged("JustificativaContingencia");					
				}
			}
		}		
		/// <summary>
		/// The three Lx* columns are required bytes with Precision[3:0], shown as NumericTextBox,
		/// and their LookUpInfo is empty. Only the numeric value is stored, and no enumeration in
		/// this class names the values.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"LX_STATUS_HUBFISCAL")]
		[DataMember(IsRequired = true, Name = "LxStatusHubfiscal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Hubfiscal", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_HUBFISCAL]")]
		public byte LxStatusHubfiscal
		{
			get
			{
				return this._LxStatusHubfiscal;
			}
			set
			{
				if (this._LxStatusHubfiscal != value)
				{
					this.ValidateProperty("LxStatusHubfiscal", value);
					this.RaiseDataMemberChanging("LxStatusHubfiscal");
					this._LxStatusHubfiscal = value;
					this.RaiseDataMemberChanged("LxStatusHubfiscal");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"LX_STATUS_NOTA")]
		[DataMember(IsRequired = true, Name = "LxStatusNota", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Nota", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
		public byte LxStatusNota
		{
			get
			{
				return this._LxStatusNota;
			}
			set
			{
				// Byte comparison is by value: setting LxStatusNota from 3 to 3 is skipped, while
				// setting it from 3 to 4 runs validation and both events.
				if (this._LxStatusNota != value)
				{
					this.ValidateProperty("LxStatusNota", value);
					this.RaiseDataMemberChanging("LxStatusNota");
					this._LxStatusNota = value;
					this.RaiseDataMemberChanged("LxStatusNota");					
				}
			}
		}		
		/// <summary>
		/// LxTipoAutorizacao completes the trio. Like the others, it is mapped in
		/// CreateMetaDataMaps to a column of the same name in upper snake case, here
		/// LX_TIPO_AUTORIZACAO.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"LX_TIPO_AUTORIZACAO")]
		[DataMember(IsRequired = true, Name = "LxTipoAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Autorizacao", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_TIPO_AUTORIZACAO]")]
		public byte LxTipoAutorizacao
		{
			get
			{
				return this._LxTipoAutorizacao;
			}
			set
			{
				if (this._LxTipoAutorizacao != value)
				{
					this.ValidateProperty("LxTipoAutorizacao", value);
					this.RaiseDataMemberChanging("LxTipoAutorizacao");
					this._LxTipoAutorizacao = value;
					this.RaiseDataMemberChanged("LxTipoAutorizacao");					
				}
			}
		}		
		/// <summary>
		/// NfEmailTerceiro has a length attribute of 1000, the largest explicit length in the
		/// class, and uses an EditBox rather than a TextBox.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"NF_EMAIL_TERCEIRO")]
		[DataMember(Name = "NfEmailTerceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Email Terceiro", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(1000)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMAIL_TERCEIRO]")]
		public string NfEmailTerceiro
		{
			get
			{
				return this._NfEmailTerceiro;
			}
			set
			{
				if (this._NfEmailTerceiro != value)
				{
					this.ValidateProperty("NfEmailTerceiro", value);
					this.RaiseDataMemberChanging("NfEmailTerceiro");
					this._NfEmailTerceiro = value;
					this.RaiseDataMemberChanged("NfEmailTerceiro");					
				}
			}
		}		
		/// <summary>
		/// NfEmissao is a required, non-nullable DateTime with DataFormatString[d]. Its default is
		/// DateTime.MinValue, and the setter compares by Ticks only.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"NF_EMISSAO")]
		[DataMember(IsRequired = true, Name = "NfEmissao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Emissao", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMISSAO]")]
		public global::System.DateTime NfEmissao
		{
			get
			{
				return this._NfEmissao;
			}
			set
			{
				if (this._NfEmissao != value)
				{
					// Replacing a date with the same instant in a different DateTimeKind is
					// skipped by the Ticks-only comparison, so the stored Kind can differ from the
					// one last assigned.
					this.ValidateProperty("NfEmissao", value);
					this.RaiseDataMemberChanging("NfEmissao");
					this._NfEmissao = value;
					this.RaiseDataMemberChanged("NfEmissao");					
				}
			}
		}		
		/// <summary>
		/// NfNumero is a required long. Unlike NfNumeroFinal it can never be null, so an unset
		/// number reads as 0.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"NF_NUMERO")]
		[DataMember(IsRequired = true, Name = "NfNumero", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO]")]
		public long NfNumero
		{
			get
			{
				return this._NfNumero;
			}
			set
			{
				if (this._NfNumero != value)
				{
					this.ValidateProperty("NfNumero", value);
					this.RaiseDataMemberChanging("NfNumero");
					this._NfNumero = value;
					this.RaiseDataMemberChanged("NfNumero");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"NF_NUMERO_FINAL")]
		[DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero Final", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO_FINAL]")]
		public Nullable<long> NfNumeroFinal
		{
			get
			{
				return this._NfNumeroFinal;
			}
			set
			{
				// Lifted comparison on long? means null and 0 differ. A new instance holding null
				// that receives 0 runs validation and both events, while replacing 0 with 0 does
				// nothing.
				if (this._NfNumeroFinal != value)
				{
					this.ValidateProperty("NfNumeroFinal", value);
					this.RaiseDataMemberChanging("NfNumeroFinal");
					this._NfNumeroFinal = value;
					this.RaiseDataMemberChanged("NfNumeroFinal");					
				}
			}
		}		
		/// <summary>
		/// NfSerie combines BeltaroRequired with a length attribute of 6. The field still starts as
		/// null on a new instance, because a string field has no other default.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"NF_SERIE")]
		[DataMember(IsRequired = true, Name = "NfSerie", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Serie", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_SERIE]")]
		public string NfSerie
		{
			get
			{
				return this._NfSerie;
			}
			set
			{
				// The ordinal comparison applies here too: changing the series "1" to "01" counts
				// as a change, even if a reader treats both as the same series.
				if (this._NfSerie != value)
				{
					this.ValidateProperty("NfSerie", value);
					this.RaiseDataMemberChanging("NfSerie");
					this._NfSerie = value;
					this.RaiseDataMemberChanged("NfSerie");					
				}
			}
		}		
		/// <summary>
		/// The five Protocolo* columns share one shape: optional strings with a length attribute of
		/// 100. Each pairs by name with a DataHora* timestamp, but no code links them.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"PROTOCOLO_AUTORIZACAO")]
		[DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Autorizacao", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_AUTORIZACAO]")]
		public string ProtocoloAutorizacao
		{
			get
			{
				return this._ProtocoloAutorizacao;
			}
			set
			{
				if (this._ProtocoloAutorizacao != value)
				{
					// A protocol is stored as text exactly as given, so "0123" and "123" are
					// different values to this setter and both trigger the full sequence.
					this.ValidateProperty("ProtocoloAutorizacao", value);
					this.RaiseDataMemberChanging("ProtocoloAutorizacao");
					this._ProtocoloAutorizacao = value;
					this.RaiseDataMemberChanged("ProtocoloAutorizacao");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"PROTOCOLO_CANCELAMENTO")]
		[DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Cancelamento", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_CANCELAMENTO]")]
		public string ProtocoloCancelamento
		{
			get
			{
				return this._ProtocoloCancelamento;
			}
			set
			{
				if (this._ProtocoloCancelamento != value)
				{
					this.ValidateProperty("ProtocoloCancelamento", value);
					this.RaiseDataMemberChanging("ProtocoloCancelamento");
					this._ProtocoloCancelamento = value;
					this.RaiseDataMemberChanged("ProtocoloCancelamento");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"PROTOCOLO_CONTINGENCIA")]
		[DataMember(Name = "ProtocoloContingencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Contingencia", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_CONTINGENCIA]")]
		public string ProtocoloContingencia
		{
			get
			{
				return this._ProtocoloContingencia;
			}
			set
			{
				if (this._ProtocoloContingencia != value)
				{
					this.ValidateProperty("ProtocoloContingencia", value);
					this.RaiseDataMemberChanging("ProtocoloContingencia");
					this._ProtocoloContingencia = value;
					this.RaiseDataMemberChanged("ProtocoloContingencia");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"PROTOCOLO_DENEGADA")]
		[DataMember(Name = "ProtocoloDenegada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Denegada", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_DENEGADA]")]
		public string ProtocoloDenegada
		{
			get
			{
				return this._ProtocoloDenegada;
			}
			set
			{
				if (this._ProtocoloDenegada != value)
				{
					this.ValidateProperty("ProtocoloDenegada", value);
					this.RaiseDataMemberChanging("ProtocoloDenegada");
					this._ProtocoloDenegada = value;
					this.RaiseDataMemberChanged("ProtocoloDenegada");					
				}
			}
		}		
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"PROTOCOLO_INUTILIZACAO")]
		[DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Inutilizacao", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(100)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.PROTOCOLO_INUTILIZACAO]")]
		public string ProtocoloInutilizacao
		{
			get
			{
				return this._ProtocoloInutilizacao;
			}
			set
			{
				if (this._ProtocoloInutilizacao != value)
				{
					this.ValidateProperty("ProtocoloInutilizacao", value);
					this.RaiseDataMemberChanging("ProtocoloInutilizacao");
					this._ProtocoloInutilizacao = value;
					this.RaiseDataMemberChanged("ProtocoloInutilizacao");					
				}
			}
		}		
		/// <summary>
		/// XmlDistribuicao has no length attribute and has Precision[0:0], as does XmlRecebido
		/// below, so the attributes put no size bound on the XML text they hold.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"XML_DISTRIBUICAO")]
		[DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Xml Distribuicao", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_DISTRIBUICAO]")]
		public string XmlDistribuicao
		{
			get
			{
				return this._XmlDistribuicao;
			}
			set
			{
				if (this._XmlDistribuicao != value)
				{
					// On every change, validation sees the entire XML string. Replacing a document
					// with an identical copy costs a full string comparison but raises nothing.
					this.ValidateProperty("XmlDistribuicao", value);
					this.RaiseDataMemberChanging("XmlDistribuicao");
					this._XmlDistribuicao = value;
					this.RaiseDataMemberChanged("XmlDistribuicao");					
				}
			}
		}		
		/// <summary>
		/// XmlRecebido is stored separately from XmlDistribuicao, and loading one never fills the
		/// other.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="MID_NOTA_NFE"+"."+"XML_RECEBIDO")]
		[DataMember(Name = "XmlRecebido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Xml Recebido", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.XML_RECEBIDO]")]
		public string XmlRecebido
		{
			get
			{
				return this._XmlRecebido;
			}
			set
			{
				if (this._XmlRecebido != value)
				{
					this.ValidateProperty("XmlRecebido", value);
					this.RaiseDataMemberChanging("XmlRecebido");
					this._XmlRecebido = value;
					this.RaiseDataMemberChanged("XmlRecebido");					
				}
			}
		}		
		/// <summary>
		/// TemporaryIdNota serializes under the data-contract name EntityKeyLocalRelation, not
		/// under its property name. It shares Display Order 15 with IdNota but has
		/// AutoGenerateField false. It carries no publication-field attribute, and
		/// CreateMetaDataMaps does not map it to a column.
		/// </summary>
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 15, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdNota
		{
			get
			{
				// The getter writes state. When the ObjectExtension helper reports the field
				// empty, the current _IdNota is copied in and kept, so the value returned depends
				// on whether the first read happens before or after IdNota is set.
				if (Integrational.IsNullOrEmpty(this._TemporaryIdNota))
				{
					this._TemporaryIdNota = this._IdNota;
				}
				// Later reads return the stored copy rather than re-reading _IdNota.
				return this._TemporaryIdNota;
			}
			set
			{
				// The setter stores the new value without ValidateProperty or any change event, so
				// bound listeners are not told that the temporary key moved.
				if (this._TemporaryIdNota != value)
				{
					this._TemporaryIdNota = value;
				}
			}
		}		
		/// <summary>
		/// Campos: MidNota, 
		/// </summary>
		[DataMember(Name = "MidNota", EmitDefaultValue = true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute]
		[Association("FK_MidNota_MidNotaNfe", "IdNota", "IdNota", IsForeignKey=true)]
		[XmlIgnore]
		[IncludeAttribute]
		[SoapIgnore]
		public MidNota MidNota
		{
			get
			{
				return this._MidNota;
			}
			set
			{
				// The association setter compares references only and runs no validation.
				if (this._MidNota != value)
				{
					// IdNota is not copied from the new parent, so the association's key and this
					// reference can disagree until IdNota is set to match.
					this._MidNota = value;
					// Only RaisePropertyChanged is called here. The RaiseDataMemberChanging and
					// RaiseDataMemberChanged pair that the column setters use is not raised for
					// the parent link.
					this.RaisePropertyChanged("MidNota");					
				}
			}
		}

		/// <summary>
		/// Builds the entity-to-column mapping. It takes the list from the base Entity, finds or
		/// creates the MID6601.MID_NOTA_NFE entry, appends one map per data column (33 in all), and
		/// returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityMeta;
			// The base list may already contain this entity's entry. Starting from that list keeps
			// whatever maps the base added.
			List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
			// The lookup matches QualifiedEntitySetName exactly. FirstOrDefault takes the first
			// match when several entries share the name, and returns null when none does.
			entityMeta = metaDatas.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE").FirstOrDefault();
			if (entityMeta == null)
			{
				// A created entry uses CheckExistence = false, points at the EDM type
				// MID_NOTA_NFE, and is added to the list before its maps are filled.
				entityMeta = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE), QualifiedEntitySetName = "MID6601.MID_NOTA_NFE" };
				metaDatas.Add(entityMeta);
			}			
			// This is the only map with IsKey = true and an explicit empty TargetKeyName. Every
			// map, this one included, has IsFK = false, RelationPropertyName MID_NOTA_NFE and the
			// same set name. Source names a property and Target names its column, for example
			// NfSerie to NF_SERIE.
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			// Maps are appended in this order, which differs from the property declaration order.
			// Code that reads PropertiesMap by position sees IdNota first, then NfSerie, then
			// NfNumero.
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaMigracao", Target = "INDICA_MIGRACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			// When the base already returned this entry, these maps are added after its existing
			// ones rather than replacing them, so each call extends that entry's PropertiesMap.
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumeroFinal", Target = "NF_NUMERO_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ArquivoRecebido", Target = "ARQUIVO_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaCancelada", Target = "INDICA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraDenegada", Target = "DATA_HORA_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloDenegada", Target = "PROTOCOLO_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoAutorizacao", Target = "LX_TIPO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraContingencia", Target = "DATA_HORA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroEmissorFk", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloContingencia", Target = "PROTOCOLO_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			// Maps are written out by name, not derived from the properties, so a data property
			// missing from this list has no entry in the mapping.
			entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
			// The returned list is the base list, with this entity's entry found or added and then
			// extended.
			return metaDatas;
		}
		//*** Element Events

		public void OnAfterAdd()
		{
		}
		public void OnBeforeDelete()
		{
		}
		#region *** Business Control 

		/// <summary>
		/// Propriedade normalmente utilizada pelas camadas de interface para realizar a verificação dos estados das propriedades do objeto.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			// The getter always returns null and the property has no setter, so callers reading
			// BusinessControl must handle a null result.
			get
			{
				return null;
			}
		}

		#endregion
		//*** State Rules
		private VisualStateRule _ArquivoRecebidoStateRule;
        /// <summary>
        /// Each state rule property is excluded from data-contract and XML serialization, so a rule
        /// set on one side is not carried in those serialized forms.
        /// </summary>
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ArquivoRecebidoStateRule
		{
			get
			{
				return this._ArquivoRecebidoStateRule;
			}
			set
			{
				// The setter raises RaisePropertyChanged with the rule's own name, not the
				// column's name, and runs no validation. Null is an accepted value, and replacing
				// null with null raises nothing.
				if (this._ArquivoRecebidoStateRule != value)
				{
					this._ArquivoRecebidoStateRule = value;
					this.RaisePropertyChanged("ArquivoRecebidoStateRule");
				}
			}
		}
		/// <summary>
		/// Each rule is stored independently of the column it is named after. Assigning
		/// ChaveAcessoMid leaves ChaveAcessoMidStateRule untouched, and the reverse also holds.
		/// </summary>
		private VisualStateRule _ChaveAcessoMidStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ChaveAcessoMidStateRule
		{
			get
			{
				return this._ChaveAcessoMidStateRule;
			}
			set
			{
				// This uses the != operator of VisualStateRule. If that is reference equality,
				// assigning a different rule object with identical settings still raises the
				// event.
				if (this._ChaveAcessoMidStateRule != value)
				{
					this._ChaveAcessoMidStateRule = value;
					this.RaisePropertyChanged("ChaveAcessoMidStateRule");
				}
			}
		}
		private VisualStateRule _ChaveAcessoRecebidaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ChaveAcessoRecebidaStateRule
		{
			get
			{
				return this._ChaveAcessoRecebidaStateRule;
			}
			set
			{
				if (this._ChaveAcessoRecebidaStateRule != value)
				{
					this._ChaveAcessoRecebidaStateRule = value;
					this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
				}
			}
		}
		/// <summary>
		/// CodStatus neither reads nor checks CodStatusStateRule before accepting a value. The rule
		/// only stores state for whoever binds to it.
		/// </summary>
		private VisualStateRule _CodStatusStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodStatusStateRule
		{
			get
			{
				return this._CodStatusStateRule;
			}
			set
			{
				if (this._CodStatusStateRule != value)
				{
					this._CodStatusStateRule = value;
					this.RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}
		/// <summary>
		/// DataHoraAutorizacaoStateRule is the first of the timestamp rules. Each timestamp has its
		/// own rule, and no rule is shared.
		/// </summary>
		private VisualStateRule _DataHoraAutorizacaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraAutorizacaoStateRule
		{
			get
			{
				return this._DataHoraAutorizacaoStateRule;
			}
			set
			{
				if (this._DataHoraAutorizacaoStateRule != value)
				{
					this._DataHoraAutorizacaoStateRule = value;
					this.RaisePropertyChanged("DataHoraAutorizacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraCancelamentoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraCancelamentoStateRule
		{
			get
			{
				return this._DataHoraCancelamentoStateRule;
			}
			set
			{
				if (this._DataHoraCancelamentoStateRule != value)
				{
					this._DataHoraCancelamentoStateRule = value;
					this.RaisePropertyChanged("DataHoraCancelamentoStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraContingenciaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraContingenciaStateRule
		{
			get
			{
				return this._DataHoraContingenciaStateRule;
			}
			set
			{
				if (this._DataHoraContingenciaStateRule != value)
				{
					this._DataHoraContingenciaStateRule = value;
					this.RaisePropertyChanged("DataHoraContingenciaStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraDenegadaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraDenegadaStateRule
		{
			get
			{
				return this._DataHoraDenegadaStateRule;
			}
			set
			{
				if (this._DataHoraDenegadaStateRule != value)
				{
					this._DataHoraDenegadaStateRule = value;
					this.RaisePropertyChanged("DataHoraDenegadaStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraInutilizacaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraInutilizacaoStateRule
		{
			get
			{
				return this._DataHoraInutilizacaoStateRule;
			}
			set
			{
				if (this._DataHoraInutilizacaoStateRule != value)
				{
					this._DataHoraInutilizacaoStateRule = value;
					this.RaisePropertyChanged("DataHoraInutilizacaoStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraRecepcaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraRecepcaoStateRule
		{
			get
			{
				return this._DataHoraRecepcaoStateRule;
			}
			set
			{
				if (this._DataHoraRecepcaoStateRule != value)
				{
					this._DataHoraRecepcaoStateRule = value;
					this.RaisePropertyChanged("DataHoraRecepcaoStateRule");
				}
			}
		}
		private VisualStateRule _DataHoraRetornoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataHoraRetornoStateRule
		{
			get
			{
				return this._DataHoraRetornoStateRule;
			}
			set
			{
				if (this._DataHoraRetornoStateRule != value)
				{
					this._DataHoraRetornoStateRule = value;
					this.RaisePropertyChanged("DataHoraRetornoStateRule");
				}
			}
		}
		private VisualStateRule _DescrStatusStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DescrStatusStateRule
		{
			get
			{
				return this._DescrStatusStateRule;
			}
			set
			{
				if (this._DescrStatusStateRule != value)
				{
					this._DescrStatusStateRule = value;
					this.RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}
		private VisualStateRule _IdCadastroEmissorFkStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdCadastroEmissorFkStateRule
		{
			get
			{
				return this._IdCadastroEmissorFkStateRule;
			}
			set
			{
				if (this._IdCadastroEmissorFkStateRule != value)
				{
					this._IdCadastroEmissorFkStateRule = value;
					this.RaisePropertyChanged("IdCadastroEmissorFkStateRule");
				}
			}
		}
		private VisualStateRule _IdGpeconFkStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdGpeconFkStateRule
		{
			get
			{
				return this._IdGpeconFkStateRule;
			}
			set
			{
				if (this._IdGpeconFkStateRule != value)
				{
					this._IdGpeconFkStateRule = value;
					this.RaisePropertyChanged("IdGpeconFkStateRule");
				}
			}
		}
		/// <summary>
		/// IdNotaStateRule applies only to IdNota. TemporaryIdNota and MidNota have no rule of
		/// their own.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IdNotaStateRule
		{
			get
			{
				return this._IdNotaStateRule;
			}
			set
			{
				if (this._IdNotaStateRule != value)
				{
					this._IdNotaStateRule = value;
					this.RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		private VisualStateRule _IndicaCanceladaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaCanceladaStateRule
		{
			get
			{
				return this._IndicaCanceladaStateRule;
			}
			set
			{
				if (this._IndicaCanceladaStateRule != value)
				{
					this._IndicaCanceladaStateRule = value;
					this.RaisePropertyChanged("IndicaCanceladaStateRule");
				}
			}
		}
		private VisualStateRule _IndicaMigracaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule IndicaMigracaoStateRule
		{
			get
			{
				return this._IndicaMigracaoStateRule;
			}
			set
			{
				if (this._IndicaMigracaoStateRule != value)
				{
					this._IndicaMigracaoStateRule = value;
					this.RaisePropertyChanged("IndicaMigracaoStateRule");
				}
			}
		}
		private VisualStateRule _JustificativaContingenciaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule JustificativaContingenciaStateRule
		{
			get
			{
				return this._JustificativaContingenciaStateRule;
			}
			set
			{
				if (this._JustificativaContingenciaStateRule != value)
				{
					this._JustificativaContingenciaStateRule = value;
					this.RaisePropertyChanged("JustificativaContingenciaStateRule");
				}
			}
		}
		/// <summary>
		/// Each of the three Lx* byte columns has its own rule, so one status field can be shown
		/// differently from the other two.
		/// </summary>
		private VisualStateRule _LxStatusHubfiscalStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusHubfiscalStateRule
		{
			get
			{
				return this._LxStatusHubfiscalStateRule;
			}
			set
			{
				if (this._LxStatusHubfiscalStateRule != value)
				{
					this._LxStatusHubfiscalStateRule = value;
					this.RaisePropertyChanged("LxStatusHubfiscalStateRule");
				}
			}
		}
		private VisualStateRule _LxStatusNotaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxStatusNotaStateRule
		{
			get
			{
				return this._LxStatusNotaStateRule;
			}
			set
			{
				if (this._LxStatusNotaStateRule != value)
				{
					this._LxStatusNotaStateRule = value;
					this.RaisePropertyChanged("LxStatusNotaStateRule");
				}
			}
		}
		private VisualStateRule _LxTipoAutorizacaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LxTipoAutorizacaoStateRule
		{
			get
			{
				return this._LxTipoAutorizacaoStateRule;
			}
			set
			{
				if (this._LxTipoAutorizacaoStateRule != value)
				{
					this._LxTipoAutorizacaoStateRule = value;
					this.RaisePropertyChanged("LxTipoAutorizacaoStateRule");
				}
			}
		}
		private VisualStateRule _NfEmailTerceiroStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfEmailTerceiroStateRule
		{
			get
			{
				return this._NfEmailTerceiroStateRule;
			}
			set
			{
				if (this._NfEmailTerceiroStateRule != value)
				{
					this._NfEmailTerceiroStateRule = value;
					this.RaisePropertyChanged("NfEmailTerceiroStateRule");
				}
			}
		}
		private VisualStateRule _NfEmissaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfEmissaoStateRule
		{
			get
			{
				return this._NfEmissaoStateRule;
			}
			set
			{
				if (this._NfEmissaoStateRule != value)
				{
					this._NfEmissaoStateRule = value;
					this.RaisePropertyChanged("NfEmissaoStateRule");
				}
			}
		}
		private VisualStateRule _NfNumeroStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfNumeroStateRule
		{
			get
			{
				return this._NfNumeroStateRule;
			}
			set
			{
				if (this._NfNumeroStateRule != value)
				{
					this._NfNumeroStateRule = value;
					this.RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}
		/// <summary>
		/// NfNumeroFinalStateRule is separate from NfNumeroStateRule, so each of the two numbers
		/// can carry its own state.
		/// </summary>
		private VisualStateRule _NfNumeroFinalStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfNumeroFinalStateRule
		{
			get
			{
				return this._NfNumeroFinalStateRule;
			}
			set
			{
				if (this._NfNumeroFinalStateRule != value)
				{
					this._NfNumeroFinalStateRule = value;
					this.RaisePropertyChanged("NfNumeroFinalStateRule");
				}
			}
		}
		private VisualStateRule _NfSerieStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule NfSerieStateRule
		{
			get
			{
				return this._NfSerieStateRule;
			}
			set
			{
				if (this._NfSerieStateRule != value)
				{
					this._NfSerieStateRule = value;
					this.RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}
		private VisualStateRule _ProtocoloAutorizacaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloAutorizacaoStateRule
		{
			get
			{
				return this._ProtocoloAutorizacaoStateRule;
			}
			set
			{
				if (this._ProtocoloAutorizacaoStateRule != value)
				{
					this._ProtocoloAutorizacaoStateRule = value;
					this.RaisePropertyChanged("ProtocoloAutorizacaoStateRule");
				}
			}
		}
		private VisualStateRule _ProtocoloCancelamentoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloCancelamentoStateRule
		{
			get
			{
				return this._ProtocoloCancelamentoStateRule;
			}
			set
			{
				if (this._ProtocoloCancelamentoStateRule != value)
				{
					this._ProtocoloCancelamentoStateRule = value;
					this.RaisePropertyChanged("ProtocoloCancelamentoStateRule");
				}
			}
		}
		private VisualStateRule _ProtocoloContingenciaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloContingenciaStateRule
		{
			get
			{
				return this._ProtocoloContingenciaStateRule;
			}
			set
			{
				if (this._ProtocoloContingenciaStateRule != value)
				{
					this._ProtocoloContingenciaStateRule = value;
					this.RaisePropertyChanged("ProtocoloContingenciaStateRule");
				}
			}
		}
		private VisualStateRule _ProtocoloDenegadaStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloDenegadaStateRule
		{
			get
			{
				return this._ProtocoloDenegadaStateRule;
			}
			set
			{
				if (this._ProtocoloDenegadaStateRule != value)
				{
					this._ProtocoloDenegadaStateRule = value;
					this.RaisePropertyChanged("ProtocoloDenegadaStateRule");
				}
			}
		}
		private VisualStateRule _ProtocoloInutilizacaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule ProtocoloInutilizacaoStateRule
		{
			get
			{
				return this._ProtocoloInutilizacaoStateRule;
			}
			set
			{
				if (this._ProtocoloInutilizacaoStateRule != value)
				{
					this._ProtocoloInutilizacaoStateRule = value;
					this.RaisePropertyChanged("ProtocoloInutilizacaoStateRule");
				}
			}
		}
		private VisualStateRule _XmlDistribuicaoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlDistribuicaoStateRule
		{
			get
			{
				return this._XmlDistribuicaoStateRule;
			}
			set
			{
				if (this._XmlDistribuicaoStateRule != value)
				{
					this._XmlDistribuicaoStateRule = value;
					this.RaisePropertyChanged("XmlDistribuicaoStateRule");
				}
			}
		}
		/// <summary>
		/// XmlRecebidoStateRule is the last of the 33 rules, one for each data column.
		/// </summary>
		private VisualStateRule _XmlRecebidoStateRule;
        [IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule XmlRecebidoStateRule
		{
			get
			{
				return this._XmlRecebidoStateRule;
			}
			set
			{
				if (this._XmlRecebidoStateRule != value)
				{
					this._XmlRecebidoStateRule = value;
					// The event name passed here must match the property name exactly; a mismatch
					// would notify listeners under a name that no property carries.
					this.RaisePropertyChanged("XmlRecebidoStateRule");
				}
			}
		}
	}	
}
