/*
 * Holds one row of the MID_NOTA_NFC entity set as a change-tracked entity whose key, IdNota, also
 * points at a parent MidNota row. Every scalar property setter does nothing when the new value
 * equals the stored one. Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, stores
 * the value and calls RaiseDataMemberChanged, all members of the base Entity. Attributes on each
 * property carry the column key, length cap, required flag and display hints that serialization,
 * validation and screens read. CreateMetaDataMaps tells the base mapping layer which column each
 * property feeds. A parallel set of StateRule properties, kept out of serialization, only raise
 * plain property-changed events.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	/// <summary>
	/// Entidade MidNotaNfc
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "MidNotaNfc")]
	[FunctionalPoint(ClassDescription = "", DisplayName = "", SizeGridConfigurations ="", ReplicationKey="", CompositionHierarchy="", IsOlap=false, IsAggregationView=false, ForceAggregationPaging=false, HasLocalResultEntityAdapters=false, LoadDetailsOnDemand=true, TemporaryKeyName="", ReadOnly=false, SubQueryInfo="Select 1 From MID_NOTA_NFC as #Alias#  where #Alias#.MNOTA.ID_NOTA == #ParentAlias#.ID_NOTA", EdmEntityName="MID_NOTA_NFC", EdmParentEntityName="MID_NOTA", IsIQueryable=true)]
	[BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFC.MNOTA.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	public class MidNotaNfc : global::Beltaro.Data.Entity
	{
	#region Fields

	/// <summary>
	/// Backing field for ArquivoRecebido. Its property declares no BeltaroStringLength and is
	/// marked IsNull=true, so no length limit is declared and null is allowed.
	/// </summary>
	private string _ArquivoRecebido;

	/// <summary>
	/// Backing field for ChaveAcessoMid. The property caps it at 100 characters through
	/// BeltaroStringLength(100), and null is allowed.
	/// </summary>
	private string _ChaveAcessoMid;

	/// <summary>
	/// Backing field for ChaveAcessoRecebida. Its property declares the same 100-character cap and
	/// null allowance as ChaveAcessoMid, so a value from one of them fits the declared limit of the
	/// other.
	/// </summary>
	private string _ChaveAcessoRecebida;

	/// <summary>
	/// Backing field for CodStatus. Its property declares a 10-character cap and allows null; it
	/// starts null on a new instance.
	/// </summary>
	private string _CodStatus;

	/// <summary>
	/// Nullable backing field for DataHoraAutorizacao. It starts as null, and null stays a distinct
	/// value from any date in the setter's comparison.
	/// </summary>
	private DateTime? _DataHoraAutorizacao;

	/// <summary>
	/// Nullable backing field for DataHoraCancelamento, starting null, with the same comparison
	/// rules as the other DateTime? fields.
	/// </summary>
	private DateTime? _DataHoraCancelamento;

	/// <summary>
	/// Nullable backing field for DataHoraContingencia. It starts null and can be set back to null
	/// through the property.
	/// </summary>
	private DateTime? _DataHoraContingencia;

	/// <summary>
	/// Nullable backing field for DataHoraDenegada. It starts null and is mapped to
	/// DATA_HORA_DENEGADA.
	/// </summary>
	private DateTime? _DataHoraDenegada;

	/// <summary>
	/// Nullable backing field for DataHoraInutilizacao. It starts null and is mapped to
	/// DATA_HORA_INUTILIZACAO.
	/// </summary>
	private DateTime? _DataHoraInutilizacao;

	/// <summary>
	/// Non-nullable backing field for DataHoraRecepcao, marked required. A new instance holds
	/// DateTime.MinValue here until something assigns a real date.
	/// </summary>
	private DateTime _DataHoraRecepcao;

	/// <summary>
	/// Nullable backing field for DataHoraRetorno. It starts null.
	/// </summary>
	private DateTime? _DataHoraRetorno;

	/// <summary>
	/// Backing field for DescrStatus. Its property declares a 250-character cap and allows null.
	/// </summary>
	private string _DescrStatus;

	/// <summary>
	/// Required int backing field for IdCadastroEmissorFk, starting at 0. CreateMetaDataMaps maps
	/// it with IsFK false, so the mapping layer treats it as an ordinary column of this entity set.
	/// </summary>
	private int _IdCadastroEmissorFk;

	/// <summary>
	/// Required int backing field for IdGpeconFk, starting at 0. Like IdCadastroEmissorFk, it is
	/// mapped with IsFK false.
	/// </summary>
	private int _IdGpeconFk;

	/// <summary>
	/// Backing field for IdNota. It is the entity key and the foreign key toward MidNota at the
	/// same time, and it starts at 0 on a new instance.
	/// </summary>
	private int _IdNota;

	/// <summary>
	/// Required bool backing field for IndicaCancelada. It starts false.
	/// </summary>
	private bool _IndicaCancelada;

	/// <summary>
	/// Backing field for JustificativaContingencia. Its property declares a 100-character cap and
	/// allows null.
	/// </summary>
	private string _JustificativaContingencia;

	/// <summary>
	/// Required byte backing field, so values are limited to 0..255. It starts at 0, which is also
	/// what a freshly created row reports before it is filled.
	/// </summary>
	private byte _LxStatusHubfiscal;

	/// <summary>
	/// Required byte backing field for LxStatusNota. The range is 0..255 and the start value is 0.
	/// </summary>
	private byte _LxStatusNota;

	/// <summary>
	/// Required byte backing field for LxTipoAutorizacao. The range is 0..255 and the start value
	/// is 0.
	/// </summary>
	private byte _LxTipoAutorizacao;

	/// <summary>
	/// Capped at 1000 characters by BeltaroStringLength(1000), and may be null.
	/// </summary>
	private string _NfEmailTerceiro;

	/// <summary>
	/// Required non-nullable date backing field for NfEmissao. It holds DateTime.MinValue until
	/// assigned.
	/// </summary>
	private DateTime _NfEmissao;

	/// <summary>
	/// Required long backing field for NfNumero, starting at 0.
	/// </summary>
	private long _NfNumero;

	/// <summary>
	/// Nullable long backing field for NfNumeroFinal. It starts null, and null is allowed by its
	/// property.
	/// </summary>
	private long? _NfNumeroFinal;

	/// <summary>
	/// Required string backing field for NfSerie. Its property caps it at 6 characters, and it
	/// still starts null on a new instance until assigned.
	/// </summary>
	private string _NfSerie;

	/// <summary>
	/// Backing field for ProtocoloAutorizacao. Its property declares a 100-character cap and allows
	/// null.
	/// </summary>
	private string _ProtocoloAutorizacao;

	/// <summary>
	/// Backing field for ProtocoloCancelamento, with a 100-character cap and null allowed.
	/// </summary>
	private string _ProtocoloCancelamento;

	/// <summary>
	/// Backing field for ProtocoloDenegada, with a 100-character cap and null allowed.
	/// </summary>
	private string _ProtocoloDenegada;

	/// <summary>
	/// Backing field for ProtocoloInutilizacao, with a 100-character cap and null allowed.
	/// </summary>
	private string _ProtocoloInutilizacao;

	/// <summary>
	/// Backing field for Qrcode. Its property declares the largest cap in this entity, 2000
	/// characters, and allows null.
	/// </summary>
	private string _Qrcode;

	/// <summary>
	/// Backing field for XmlDistribuicao. No BeltaroStringLength is declared on its property, so no
	/// length cap is stated for it.
	/// </summary>
	private string _XmlDistribuicao;

	/// <summary>
	/// Backing field for XmlRecebido. Like XmlDistribuicao, it has no declared length cap and
	/// allows null.
	/// </summary>
	private string _XmlRecebido;

	/// <summary>
	/// Holds the parent MidNota object reached through the association on IdNota. It is set
	/// independently of _IdNota, and nothing in this class keeps the two in step.
	/// </summary>
	private MidNota _MidNota;

	#endregion Fields

		#region Properties
		/// <summary>
		/// Propriedade ArquivoRecebido
		/// </summary>
		[DataMember(Name = "ArquivoRecebido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Arquivo Recebido", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.ARQUIVO_RECEBIDO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.ARQUIVO_RECEBIDO")]
		public string ArquivoRecebido
		{
			get
			{				
				return this._ArquivoRecebido;
			}
			set
			{
				// The string != operator compares contents ordinally, so assigning an equal
				// string, or null over null, skips validation and both notifications. The base
				// Entity is never told about an edit that changes nothing.
				if (this._ArquivoRecebido != value)
				{
					// ValidateProperty receives the incoming value before anything changes. If it
					// throws, the field keeps its old value and neither RaiseDataMemberChanging
					// nor RaiseDataMemberChanged runs.
					this.ValidateProperty("ArquivoRecebido", value);
					// The changing call runs while the field still holds the old value, and the
					// changed call runs after the store. Swapping these lines would give handlers
					// of either call the wrong value.
					this.RaiseDataMemberChanging("ArquivoRecebido");
					this._ArquivoRecebido = value;
					// The member names passed to these calls are string literals matching the
					// property name. Renaming the property needs the same rename here, in the
					// StateRule property and in the Source of CreateMetaDataMaps.
					this.RaiseDataMemberChanged("ArquivoRecebido");
				}
			}
		}
		/// <summary>
		/// Propriedade ChaveAcessoMid
		/// </summary>
		[DataMember(Name = "ChaveAcessoMid", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave Acesso Mid", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.CHAVE_ACESSO_MID")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_MID")]
		[BeltaroStringLength(100)]
		public string ChaveAcessoMid
		{
			get
			{				
				return this._ChaveAcessoMid;
			}
			set
			{
				// The 100-character cap lives only in the BeltaroStringLength attribute; this
				// setter does no length check itself. A 101-character value gets this far and is
				// rejected only if ValidateProperty or another reader of the attribute enforces
				// the cap.
				if (this._ChaveAcessoMid != value)
				{
					this.ValidateProperty("ChaveAcessoMid", value);
					this.RaiseDataMemberChanging("ChaveAcessoMid");
					this._ChaveAcessoMid = value;
					this.RaiseDataMemberChanged("ChaveAcessoMid");
				}
			}
		}
		/// <summary>
		/// Propriedade ChaveAcessoRecebida
		/// </summary>
		[DataMember(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave Acesso Recebida", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA")]
		[BeltaroStringLength(100)]
		public string ChaveAcessoRecebida
		{
			get
			{				
				return this._ChaveAcessoRecebida;
			}
			set
			{
				// String comparison here is case-sensitive. Replacing "abc" with "ABC" counts as a
				// change and runs validation and both notifications.
				if (this._ChaveAcessoRecebida != value)
				{
					this.ValidateProperty("ChaveAcessoRecebida", value);
					this.RaiseDataMemberChanging("ChaveAcessoRecebida");
					this._ChaveAcessoRecebida = value;
					this.RaiseDataMemberChanged("ChaveAcessoRecebida");
				}
			}
		}
		/// <summary>
		/// Propriedade CodStatus
		/// </summary>
		[DataMember(Name = "CodStatus", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Status", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.COD_STATUS")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.COD_STATUS")]
		[BeltaroStringLength(10)]
		public string CodStatus
		{
			get
			{				
				return this._CodStatus;
			}
			set
			{
				// Null and the empty string are different values here. Assigning "" to a CodStatus
				// that is still null goes through the full validate-and-notify path, and the field
				// stores "" rather than null.
				if (this._CodStatus != value)
				{
					this.ValidateProperty("CodStatus", value);
					this.RaiseDataMemberChanging("CodStatus");
					this._CodStatus = value;
					this.RaiseDataMemberChanged("CodStatus");
				}
			}
		}
		/// <summary>
		/// Propriedade DataHoraAutorizacao
		/// </summary>
		[DataMember(Name = "DataHoraAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Autorizacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_AUTORIZACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_AUTORIZACAO")]
		public DateTime? DataHoraAutorizacao
		{
			get
			{				
				return this._DataHoraAutorizacao;
			}
			set
			{
				// For DateTime? the != is lifted: null against null is equal, and null against any
				// date is unequal. Two dates compare by ticks alone, ignoring Kind. For example, a
				// stored 10:00 Local and an assigned 10:00 Utc with equal ticks count as equal, so
				// the setter returns and the stored Kind stays Local.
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
		/// Propriedade DataHoraCancelamento
		/// </summary>
		[DataMember(Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Cancelamento", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_CANCELAMENTO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_CANCELAMENTO")]
		public DateTime? DataHoraCancelamento
		{
			get
			{				
				return this._DataHoraCancelamento;
			}
			set
			{
				// The display attribute uses DataFormatString "d", the short date pattern.
				// Wherever that format is applied, the time of day stored here is not shown, even
				// though the setter compares and keeps full ticks.
				if (this._DataHoraCancelamento != value)
				{
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}
		/// <summary>
		/// Propriedade DataHoraContingencia
		/// </summary>
		[DataMember(Name = "DataHoraContingencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Contingencia", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_CONTINGENCIA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_CONTINGENCIA")]
		public DateTime? DataHoraContingencia
		{
			get
			{				
				return this._DataHoraContingencia;
			}
			set
			{
				// Clearing a date that was set, by assigning null, is a real change under the
				// lifted comparison. It passes through ValidateProperty and both notifications
				// like any other edit.
				if (this._DataHoraContingencia != value)
				{
					this.ValidateProperty("DataHoraContingencia", value);
					this.RaiseDataMemberChanging("DataHoraContingencia");
					this._DataHoraContingencia = value;
					this.RaiseDataMemberChanged("DataHoraContingencia");
				}
			}
		}
		/// <summary>
		/// Propriedade DataHoraDenegada
		/// </summary>
		[DataMember(Name = "DataHoraDenegada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Denegada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_DENEGADA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_DENEGADA")]
		public DateTime? DataHoraDenegada
		{
			get
			{				
				return this._DataHoraDenegada;
			}
			set
			{
				// Same lifted nullable comparison as the other DateTime? properties. Repeating the
				// stored date, or null over null, is a no-op.
				if (this._DataHoraDenegada != value)
				{
					this.ValidateProperty("DataHoraDenegada", value);
					this.RaiseDataMemberChanging("DataHoraDenegada");
					this._DataHoraDenegada = value;
					this.RaiseDataMemberChanged("DataHoraDenegada");
				}
			}
		}
		/// <summary>
		/// Propriedade DataHoraInutilizacao
		/// </summary>
		[DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Inutilizacao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_INUTILIZACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_INUTILIZACAO")]
		public DateTime? DataHoraInutilizacao
		{
			get
			{				
				return this._DataHoraInutilizacao;
			}
			set
			{
				// Nullable date following the same pattern. Only a tick difference or a switch
				// between null and a value counts as a change.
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
		/// Propriedade DataHoraRecepcao
		/// </summary>
		[DataMember(Name = "DataHoraRecepcao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Recepcao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_RECEPCAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_RECEPCAO")]
		public DateTime DataHoraRecepcao
		{
			get
			{				
				return this._DataHoraRecepcao;
			}
			set
			{
				// This property is non-nullable and starts at DateTime.MinValue. Assigning
				// DateTime.MinValue to a new instance therefore matches the stored value, and the
				// setter skips validation entirely. Because the DataMember is IsRequired,
				// DataContractSerializer rejects incoming data that lacks this member.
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
		/// Propriedade DataHoraRetorno
		/// </summary>
		[DataMember(Name = "DataHoraRetorno", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Retorno", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DATA_HORA_RETORNO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DATA_HORA_RETORNO")]
		public DateTime? DataHoraRetorno
		{
			get
			{				
				return this._DataHoraRetorno;
			}
			set
			{
				// DataHoraRetorno allows null, and its "d" display format hides the time part. The
				// setter still distinguishes two times on the same day.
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
		/// Propriedade DescrStatus
		/// </summary>
		[DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descr Status", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="250:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.DESCR_STATUS")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.DESCR_STATUS")]
		[BeltaroStringLength(250)]
		public string DescrStatus
		{
			get
			{				
				return this._DescrStatus;
			}
			set
			{
				// The 250-character cap comes from BeltaroStringLength(250), matching Precision
				// "250:0". This setter does not trim or truncate; the value is stored exactly as
				// given once validation passes.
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
		/// Propriedade IdCadastroEmissorFk
		/// </summary>
		[DataMember(Name = "IdCadastroEmissorFk", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Cadastro Emissor Fk", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.ID_CADASTRO_EMISSOR_FK")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.ID_CADASTRO_EMISSOR_FK")]
		public int IdCadastroEmissorFk
		{
			get
			{				
				return this._IdCadastroEmissorFk;
			}
			set
			{
				// A new instance holds 0 here, so assigning 0 raises nothing. Whether 0 satisfies
				// BeltaroRequired on a value type is decided by that attribute's validator, not by
				// this setter.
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
		/// Propriedade IdGpeconFk
		/// </summary>
		[DataMember(Name = "IdGpeconFk", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Gpecon Fk", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.ID_GPECON_FK")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.ID_GPECON_FK")]
		public int IdGpeconFk
		{
			get
			{				
				return this._IdGpeconFk;
			}
			set
			{
				// Same int pattern as IdCadastroEmissorFk: the default is 0, assigning an equal
				// value is a no-op, and it is mapped as a plain column of MID_NOTA_NFC.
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
		/// Propriedade IdNota
		/// </summary>
		[DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Key]
		[Editable(true)]
		[Display(Name = "Id Nota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="12:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="LookUpTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.MNOTA.ID_NOTA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.MNOTA.ID_NOTA")]
		public int IdNota
		{
			get
			{				
				return this._IdNota;
			}
			set
			{
				// IdNota is the [Key] and also both ends of the FK_MidNota_MidNotaNfc association.
				// Changing it here does not replace the MidNota reference, and setting MidNota
				// does not change it, so callers must keep the two consistent themselves.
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
		/// Propriedade IndicaCancelada
		/// </summary>
		[DataMember(Name = "IndicaCancelada", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Indica Cancelada", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="CheckBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.INDICA_CANCELADA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.INDICA_CANCELADA")]
		public bool IndicaCancelada
		{
			get
			{				
				return this._IndicaCancelada;
			}
			set
			{
				// A bool has only two values, so the full validate-and-notify path runs only when
				// the flag actually flips between false and true.
				if (this._IndicaCancelada != value)
				{
					this.ValidateProperty("IndicaCancelada", value);
					this.RaiseDataMemberChanging("IndicaCancelada");
					this._IndicaCancelada = value;
					this.RaiseDataMemberChanged("IndicaCancelada");
				}
			}
		}
		/// <summary>
		/// Propriedade JustificativaContingencia
		/// </summary>
		[DataMember(Name = "JustificativaContingencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Justificativa Contingencia", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA")]
		[BeltaroStringLength(100)]
		public string JustificativaContingencia
		{
			get
			{				
				return this._JustificativaContingencia;
			}
			set
			{
				// The declared cap is 100 characters, the same as the protocol fields. Null is
				// allowed, and null and "" are treated as different values.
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
		/// Propriedade LxStatusHubfiscal
		/// </summary>
		[DataMember(Name = "LxStatusHubfiscal", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Hubfiscal", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="3:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.LX_STATUS_HUBFISCAL")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.LX_STATUS_HUBFISCAL")]
		public byte LxStatusHubfiscal
		{
			get
			{				
				return this._LxStatusHubfiscal;
			}
			set
			{
				// The byte type bounds this value to 0..255. A caller converting from int with an
				// unchecked cast wraps around, for example (byte)300 becomes 44 (300 − 256), and
				// that wrapped value is what reaches ValidateProperty.
				if (this._LxStatusHubfiscal != value)
				{
					this.ValidateProperty("LxStatusHubfiscal", value);
					this.RaiseDataMemberChanging("LxStatusHubfiscal");
					this._LxStatusHubfiscal = value;
					this.RaiseDataMemberChanged("LxStatusHubfiscal");
				}
			}
		}
		/// <summary>
		/// Propriedade LxStatusNota
		/// </summary>
		[DataMember(Name = "LxStatusNota", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Status Nota", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="3:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.LX_STATUS_NOTA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.LX_STATUS_NOTA")]
		public byte LxStatusNota
		{
			get
			{				
				return this._LxStatusNota;
			}
			set
			{
				// Same byte bounds and wrap-around on unchecked casts as LxStatusHubfiscal. The
				// default of 0 means assigning 0 to a new instance raises nothing.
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
		/// Propriedade LxTipoAutorizacao
		/// </summary>
		[DataMember(Name = "LxTipoAutorizacao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Lx Tipo Autorizacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="3:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.LX_TIPO_AUTORIZACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.LX_TIPO_AUTORIZACAO")]
		public byte LxTipoAutorizacao
		{
			get
			{				
				return this._LxTipoAutorizacao;
			}
			set
			{
				// Third required byte property following the same pattern. Its values are limited
				// to 0..255 by the type, independent of the "3:0" precision text.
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
		/// Propriedade NfEmailTerceiro
		/// </summary>
		[DataMember(Name = "NfEmailTerceiro", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Email Terceiro", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="1000:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.NF_EMAIL_TERCEIRO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_EMAIL_TERCEIRO")]
		[BeltaroStringLength(1000)]
		public string NfEmailTerceiro
		{
			get
			{				
				return this._NfEmailTerceiro;
			}
			set
			{
				// The 1000-character cap is declared by BeltaroStringLength(1000) and repeated in
				// Precision "1000:0". The setter itself stores any length that passes
				// ValidateProperty.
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
		/// Propriedade NfEmissao
		/// </summary>
		[DataMember(Name = "NfEmissao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Emissao", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="10:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="d", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="DateTimeTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.NF_EMISSAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_EMISSAO")]
		public DateTime NfEmissao
		{
			get
			{				
				return this._NfEmissao;
			}
			set
			{
				// NfEmissao is required and non-nullable, so it always has a value,
				// DateTime.MinValue before assignment. Comparison is by ticks only, so
				// re-assigning the same instant with a different Kind does nothing.
				if (this._NfEmissao != value)
				{
					this.ValidateProperty("NfEmissao", value);
					this.RaiseDataMemberChanging("NfEmissao");
					this._NfEmissao = value;
					this.RaiseDataMemberChanged("NfEmissao");
				}
			}
		}
		/// <summary>
		/// Propriedade NfNumero
		/// </summary>
		[DataMember(Name = "NfNumero", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="24:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.NF_NUMERO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_NUMERO")]
		public long NfNumero
		{
			get
			{				
				return this._NfNumero;
			}
			set
			{
				// The long type limits this number to at most 9223372036854775807, which is 19
				// digits, whatever the Precision text declares. Assigning the stored number again
				// skips validation and events.
				if (this._NfNumero != value)
				{
					this.ValidateProperty("NfNumero", value);
					this.RaiseDataMemberChanging("NfNumero");
					this._NfNumero = value;
					this.RaiseDataMemberChanged("NfNumero");
				}
			}
		}
		/// <summary>
		/// Propriedade NfNumeroFinal
		/// </summary>
		[DataMember(Name = "NfNumeroFinal", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Numero Final", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="24:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="NumericTextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.NF_NUMERO_FINAL")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_NUMERO_FINAL")]
		public long? NfNumeroFinal
		{
			get
			{				
				return this._NfNumeroFinal;
			}
			set
			{
				// For long? the lifted != treats null and 0 as different. Moving from null to 0,
				// or from 0 to null, is a change that runs the full path.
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
		/// Propriedade NfSerie
		/// </summary>
		[DataMember(Name = "NfSerie", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nf Serie", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint(Precision="6:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=false, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.NF_SERIE")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.NF_SERIE")]
		[BeltaroStringLength(6)]
		public string NfSerie
		{
			get
			{				
				return this._NfSerie;
			}
			set
			{
				// NfSerie is both required and capped at 6 characters. For example "1" fits the
				// cap and "1234567" exceeds it by one. The setter performs neither check itself;
				// both rest on the attributes and ValidateProperty.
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
		/// Propriedade ProtocoloAutorizacao
		/// </summary>
		[DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Autorizacao", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.PROTOCOLO_AUTORIZACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.PROTOCOLO_AUTORIZACAO")]
		[BeltaroStringLength(100)]
		public string ProtocoloAutorizacao
		{
			get
			{				
				return this._ProtocoloAutorizacao;
			}
			set
			{
				// ProtocoloAutorizacao follows the capped-string pattern: a 100-character cap,
				// null allowed, and an ordinal, case-sensitive change check.
				if (this._ProtocoloAutorizacao != value)
				{
					this.ValidateProperty("ProtocoloAutorizacao", value);
					this.RaiseDataMemberChanging("ProtocoloAutorizacao");
					this._ProtocoloAutorizacao = value;
					this.RaiseDataMemberChanged("ProtocoloAutorizacao");
				}
			}
		}
		/// <summary>
		/// Propriedade ProtocoloCancelamento
		/// </summary>
		[DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Cancelamento", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.PROTOCOLO_CANCELAMENTO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.PROTOCOLO_CANCELAMENTO")]
		[BeltaroStringLength(100)]
		public string ProtocoloCancelamento
		{
			get
			{				
				return this._ProtocoloCancelamento;
			}
			set
			{
				// ProtocoloCancelamento follows the same 100-character, nullable, capped-string
				// pattern.
				if (this._ProtocoloCancelamento != value)
				{
					this.ValidateProperty("ProtocoloCancelamento", value);
					this.RaiseDataMemberChanging("ProtocoloCancelamento");
					this._ProtocoloCancelamento = value;
					this.RaiseDataMemberChanged("ProtocoloCancelamento");
				}
			}
		}
		/// <summary>
		/// Propriedade ProtocoloDenegada
		/// </summary>
		[DataMember(Name = "ProtocoloDenegada", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Denegada", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.PROTOCOLO_DENEGADA")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.PROTOCOLO_DENEGADA")]
		[BeltaroStringLength(100)]
		public string ProtocoloDenegada
		{
			get
			{				
				return this._ProtocoloDenegada;
			}
			set
			{
				// ProtocoloDenegada follows the same 100-character, nullable, capped-string
				// pattern.
				if (this._ProtocoloDenegada != value)
				{
					this.ValidateProperty("ProtocoloDenegada", value);
					this.RaiseDataMemberChanging("ProtocoloDenegada");
					this._ProtocoloDenegada = value;
					this.RaiseDataMemberChanged("ProtocoloDenegada");
				}
			}
		}
		/// <summary>
		/// Propriedade ProtocoloInutilizacao
		/// </summary>
		[DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo Inutilizacao", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="100:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="TextBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.PROTOCOLO_INUTILIZACAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.PROTOCOLO_INUTILIZACAO")]
		[BeltaroStringLength(100)]
		public string ProtocoloInutilizacao
		{
			get
			{				
				return this._ProtocoloInutilizacao;
			}
			set
			{
				// ProtocoloInutilizacao follows the same 100-character, nullable, capped-string
				// pattern.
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
		/// Propriedade Qrcode
		/// </summary>
		[DataMember(Name = "Qrcode", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Qrcode", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="2000:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.QRCODE")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.QRCODE")]
		[BeltaroStringLength(2000)]
		public string Qrcode
		{
			get
			{				
				return this._Qrcode;
			}
			set
			{
				// Qrcode carries the largest declared cap, 2000 characters. As with the other
				// strings, an equal value is detected before ValidateProperty, so re-assigning a
				// long unchanged string costs only the comparison.
				if (this._Qrcode != value)
				{
					this.ValidateProperty("Qrcode", value);
					this.RaiseDataMemberChanging("Qrcode");
					this._Qrcode = value;
					this.RaiseDataMemberChanged("Qrcode");
				}
			}
		}
		/// <summary>
		/// Propriedade XmlDistribuicao
		/// </summary>
		[DataMember(Name = "XmlDistribuicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Xml Distribuicao", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.XML_DISTRIBUICAO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.XML_DISTRIBUICAO")]
		public string XmlDistribuicao
		{
			get
			{				
				return this._XmlDistribuicao;
			}
			set
			{
				// This string has no declared cap. String equality first checks for the same
				// reference and for different lengths, so only equal-length values are scanned in
				// full.
				if (this._XmlDistribuicao != value)
				{
					this.ValidateProperty("XmlDistribuicao", value);
					this.RaiseDataMemberChanging("XmlDistribuicao");
					this._XmlDistribuicao = value;
					this.RaiseDataMemberChanged("XmlDistribuicao");
				}
			}
		}
		/// <summary>
		/// Propriedade XmlRecebido
		/// </summary>
		[DataMember(Name = "XmlRecebido", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Xml Recebido", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[FunctionalPoint(Precision="0:0", IsEditable=true, CustomMediaTable="", IsAutomaticSequency=false, IsNull=true, DomainName="", KpiName="", KpiRelatedAttribute="", DefaultValue="", DataFormatString="", OrderByOrientation="Ascending", OrderBySequence=-1, AggregationFunction="None", ObjectClass="EditBox", ConnectedField="", Mask="", MaskType="", ExcludedAsFilter=false, FilterDataKey="MID_NOTA_NFC.XML_RECEBIDO")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC.XML_RECEBIDO")]
		public string XmlRecebido
		{
			get
			{				
				return this._XmlRecebido;
			}
			set
			{
				// XmlRecebido has no declared cap and allows null. It follows the same compare,
				// validate, changing, store, changed order as every other scalar setter.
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
		/// Propriedade MidNota
		/// </summary>
		[DataMember(Name = "MidNota", EmitDefaultValue = true)]
		[XmlAttribute]
		[Include]
		[SoapIgnore]
		[XmlIgnore]
		[Association("FK_MidNota_MidNotaNfc", "IdNota", "IdNota", IsForeignKey = true)]
		[Display(AutoGenerateField = false)]
		public MidNota MidNota
		{
			get
			{
				return this._MidNota;
			}
			set
			{
				// ReferenceEquals means two distinct MidNota objects with identical contents still
				// count as a change. Only assigning the very same instance, or null over null, is
				// skipped.
				if (!ReferenceEquals(this._MidNota, value))
				{
					// Unlike the scalar setters, this path calls neither ValidateProperty nor
					// RaiseDataMember*. It stores the reference without touching _IdNota.
					this._MidNota = value;
					// Only a plain property-changed notification is raised for the navigation
					// property. The DataMember change tracking used by scalar properties is not
					// involved here.
					this.RaisePropertyChanged("MidNota");
				}
			}
		}
		#endregion Properties

		#region Metodos

		#region CreateMetaDataMaps

		/// <summary>
		/// Cria os mapeamento para tratar os nomes das Entidades.
		/// </summary>
		/// <returns>List<EdmEntityMetaData></returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the list built by the base class, so any maps it contributes are kept.
			// This method only appends to or extends that same list.
			List<EdmEntityMetaData> retorno = base.CreateMetaDataMaps();

			// The lookup is an exact, case-sensitive string match on the qualified set name.
			// FirstOrDefault yields the first matching entry, or null when the base list has none.
			EdmEntityMetaData entityMap = retorno.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC").FirstOrDefault();

			// When the base class produced no entry for this set, one is created here. Without it,
			// the property maps below would have no entry to attach to.
			if (entityMap == null)
			{
				// The new entry ties the set name to the EDM type MID_NOTA_NFC and sets
				// CheckExistence to false. It is added to the returned list at once, so the Adds
				// below reach the caller through it.
				entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC), QualifiedEntitySetName = "MID6601.MID_NOTA_NFC" };
				retorno.Add(entityMap);
			}

			// Each Add appends one map whose Source is a property name of this class and whose
			// Target is the column name. All 32 scalar properties get exactly one map, in an order
			// unrelated to their declaration order. The Adds do not check for an existing map with
			// the same Source.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Qrcode", Target = "QRCODE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			// IdGpeconFk is mapped with IsKey and IsFK both false, in its own set
			// MID6601.MID_NOTA_NFC under relation name MID_NOTA_NFC.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlRecebido", Target = "XML_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			// IdNota is the single map with IsKey and IsFK true, and the only one pointing at
			// MID6601.MID_NOTA through relation MNOTA with TargetKeyName ID_NOTA. This matches the
			// "MID_NOTA_NFC.MNOTA.ID_NOTA" keys in the attributes and the parent link in
			// SubQueryInfo, so changes here must stay in step with those strings.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "ID_NOTA", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumeroFinal", Target = "NF_NUMERO_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ArquivoRecebido", Target = "ARQUIVO_RECEBIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaCancelada", Target = "INDICA_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraRetorno", Target = "DATA_HORA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmailTerceiro", Target = "NF_EMAIL_TERCEIRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraDenegada", Target = "DATA_HORA_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			// DataHoraRecepcao is required on the property but mapped with IsKey false. Being
			// required does not make a column part of the key in this map.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloDenegada", Target = "PROTOCOLO_DENEGADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusHubfiscal", Target = "LX_STATUS_HUBFISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoAutorizacao", Target = "LX_TIPO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloAutorizacao", Target = "PROTOCOLO_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraContingencia", Target = "DATA_HORA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			// IdCadastroEmissorFk, like IdGpeconFk, is mapped with IsFK false and stays within
			// this entity set.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastroEmissorFk", Target = "ID_CADASTRO_EMISSOR_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloCancelamento", Target = "PROTOCOLO_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
			// Source values are string literals. Renaming a property without updating its literal
			// here leaves a map pointing at a name this class no longer has.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });
	
			// Returns the same list instance the base call created, now holding this entity's
			// entry and its 32 property maps.
			return retorno;
		}

		#endregion CreateMetaDataMaps

		#region OnAfterXXXX

		/// <summary>
		/// Validações após a inserção
		/// </summary>
		public void OnAfterAdd()
		{
		}

		#endregion OnAfterXXXX

		#endregion Metodos

		#region IVisoesRepositoriosDSCrud Members

		#region OnBeforeXXXX
		/// <summary>
		/// Rotina executada antes da exclusão.
		/// </summary>		
		public void OnBeforeDelete()
		{
		}
		#endregion OnBeforeXXXX

		#region IValueStateRuleController Members

		/// <summary>
		/// Retorna a instância de IBusinessContextControl disponível no BO
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl { get { return null; } }

		/// <summary>
		/// Each scalar property has one matching StateRule property, 32 in all, with none for
		/// MidNota. Each backing field starts null, so its getter returns null until something
		/// assigns a rule.
		/// </summary>
		private VisualStateRule _ArquivoRecebidoStateRule;
		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep these rules out of both XML and data contract
		/// serialization. A serialized copy of the entity arrives with every rule null.
		/// </summary>
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ArquivoRecebidoStateRule
		{
			get
			{
				return this._ArquivoRecebidoStateRule;
			}
			set
			{
				// The check uses whatever != VisualStateRule defines. The setter calls
				// RaisePropertyChanged directly, skipping ValidateProperty and the
				// RaiseDataMember* calls used by the data properties.
				if (this._ArquivoRecebidoStateRule != value)
				{
					this._ArquivoRecebidoStateRule = value;
					// The raised name is the data property name plus "StateRule". Listeners
					// looking for that exact string miss the notification if only one side is
					// renamed.
					this.RaisePropertyChanged("ArquivoRecebidoStateRule");
				}
			}
		}

		private VisualStateRule _ChaveAcessoMidStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule ChaveAcessoMidStateRule
		{
			get
			{
				return this._ChaveAcessoMidStateRule;
			}
			set
			{
				if (this._ChaveAcessoMidStateRule != value)
				{
					this._ChaveAcessoMidStateRule = value;
					// Same pattern as the other StateRule setters: only an unequal value is stored
					// and announced, and nothing is validated.
					this.RaisePropertyChanged("ChaveAcessoMidStateRule");
				}
			}
		}

		private VisualStateRule _ChaveAcessoRecebidaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The rule for ChaveAcessoRecebida is held separately from the value itself;
					// setting one never changes the other.
					this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
				}
			}
		}

		private VisualStateRule _CodStatusStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The CodStatus rule follows the shared pattern; assigning the rule already
					// stored raises nothing.
					this.RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}

		private VisualStateRule _DataHoraAutorizacaoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// Rules for the nullable date properties are independent of whether the date
					// itself is null.
					this.RaisePropertyChanged("DataHoraAutorizacaoStateRule");
				}
			}
		}

		private VisualStateRule _DataHoraCancelamentoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// DataHoraRecepcao is required, but its rule field still starts null like
					// every other rule.
					this.RaisePropertyChanged("DataHoraRecepcaoStateRule");
				}
			}
		}

		private VisualStateRule _DataHoraRetornoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		private VisualStateRule _IdNotaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The rule for the key property IdNota is stored and announced like any other;
					// nothing here ties it to the key's value or to the MidNota association.
					this.RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		private VisualStateRule _IndicaCanceladaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// Follows the shared pattern, announcing the change under the name
					// "IndicaCanceladaStateRule".
					this.RaisePropertyChanged("IndicaCanceladaStateRule");
				}
			}
		}

		private VisualStateRule _JustificativaContingenciaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		private VisualStateRule _LxStatusHubfiscalStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The three byte properties each have their own rule field, so rules for
					// LxStatusHubfiscal, LxStatusNota and LxTipoAutorizacao are set and announced
					// independently.
					this.RaisePropertyChanged("LxStatusHubfiscalStateRule");
				}
			}
		}

		private VisualStateRule _LxStatusNotaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		private VisualStateRule _NfNumeroFinalStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The NfSerie rule is held and announced separately from NfSerie's required
					// flag and 6-character cap, which live in attributes on the data property.
					this.RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}

		private VisualStateRule _ProtocoloAutorizacaoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		private VisualStateRule _ProtocoloDenegadaStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// The four protocol properties each have their own rule; changing one raises a
					// notification only for that rule's name.
					this.RaisePropertyChanged("ProtocoloInutilizacaoStateRule");
				}
			}
		}

		private VisualStateRule _QrcodeStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public VisualStateRule QrcodeStateRule
		{
			get
			{
				return this._QrcodeStateRule;
			}
			set
			{
				if (this._QrcodeStateRule != value)
				{
					this._QrcodeStateRule = value;
					// The Qrcode rule is replaced only when unequal, and its change is announced
					// as "QrcodeStateRule".
					this.RaisePropertyChanged("QrcodeStateRule");
				}
			}
		}

		private VisualStateRule _XmlDistribuicaoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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

		private VisualStateRule _XmlRecebidoStateRule;
		[XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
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
					// This is the last of the 32 rules. As with the others, the stored value is
					// announced only after the field has been updated.
					this.RaisePropertyChanged("XmlRecebidoStateRule");
				}
			}
		}
		#endregion

		#endregion IValueStateRuleController Members
	}
}
