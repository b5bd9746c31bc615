/*
 * Represents one row of the MID_NOTA_SAT table as a serializable entity for RIA domain services.
 * Each of the twenty data properties wraps a private field. On a real change, the setter runs
 * ValidateProperty, then RaiseDataMemberChanging, then the assignment, then
 * RaiseDataMemberChanged, so the Entity base class sees every edit in that order.
 * CreateMetaDataMaps ties each property to its column and marks IdNota as the only key. OnAfterAdd
 * fills IdNota with a random value when a record is added. A second set of VisualStateRule
 * properties holds per-field display state; it is kept out of serialization and raises only plain
 * property-change notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidNotaSATDS;
using Beltaro.MID6601.BO.Properties;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaSATDS {
	/// <summary>
	/// IsReference=false makes the data contract serializer write each instance by value, so an
	/// entity reached twice in one graph is written twice. The FunctionalPoint string names
	/// MID_NOTA_SAT as the backing entity and IdNota as the key and the temporary key. Those are
	/// the same names that CreateMetaDataMaps and TemporaryIdNota use below.
	/// </summary>
	[DataContract(IsReference=false, Name="MidNotaSat")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[Emissores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaSat];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_SAT:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA_SAT];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable]
	public class MidNotaSat : global::Beltaro.Data.Entity {

		/// <summary>
		/// Backing fields for the data properties. A new instance leaves strings null, integers 0,
		/// the two plain DateTime fields at default(DateTime) and the nullable dates without a
		/// value, until a caller or a load assigns them.
		/// </summary>
		private String _ChaveAcessoMid;
		private String _ChaveAcessoRecebida;
		private String _CodStatus;
		private Nullable<DateTime> _DataExportXmlS3;
		private Nullable<DateTime> _DataHoraAutorizacao;
		private Nullable<DateTime> _DataHoraCancelamento;
		/// <summary>
		/// _DataHoraRecepcao and _NfEmissao are plain DateTime, matching the IsNull[false] flag on
		/// their columns. Every other date field is nullable and may stay empty.
		/// </summary>
		private DateTime _DataHoraRecepcao;
		private String _DescrStatus;
		private Nullable<DateTime> _DtIntegracao;
		private Int32 _IdCadastroEmissor;
		private Int32 _IdGpecon;
		private Int32 _IdNota;
		/// <summary>
		/// A Byte holds 0 to 255, which fits the three-digit precision declared for LX_STATUS_NOTA.
		/// </summary>
		private Byte _LxStatusNota;
		private DateTime _NfEmissao;
		/// <summary>
		/// Int64, so note numbers above Int32.MaxValue (2147483647) still fit.
		/// </summary>
		private Int64 _NfNumero;
		private String _NfSerie;
		private String _Qrcode;
		private String _Servidor;
		private String _VersaoSchema;
		private String _XmlExportPath;

		/// <summary>
		/// BeltaroStringLength(100) limits the text to the 100 characters given as the column
		/// precision. XmlAttribute makes XmlSerializer write the value as an attribute.
		/// RoundtripOriginal has RIA Services send the loaded value back with an update, so the
		/// original stays available on the server.
		/// </summary>
		[DataMember(Name="ChaveAcessoMid", EmitDefaultValue=true)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.CHAVE_ACESSO_MID]")]
		[Editable(true)]
		[Display(Name="Chave Acesso Mid", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String ChaveAcessoMid {
			get {
				return _ChaveAcessoMid;
			}
			// The setter acts only on a real change. Strings compare by ordinal content, so null
			// to "" or a change of letter case counts as a change. Assigning the same text again
			// raises no notices and skips validation.
			set {
				if ((this._ChaveAcessoMid != value)) {
					// Validation runs before the changing notice and the write, so the field is
					// assigned only after ValidateProperty returns. The changing and changed
					// notices bracket the write, so a listener sees the old value first and the
					// new one after.
					this.ValidateProperty("ChaveAcessoMid", value);
					this.RaiseDataMemberChanging("ChaveAcessoMid");
					this._ChaveAcessoMid = value;
					this.RaiseDataMemberChanged("ChaveAcessoMid");
				}
			}

		}

		/// <summary>
		/// Optional text of up to 100 characters, with the same setter pattern as ChaveAcessoMid.
		/// </summary>
		[DataMember(Name="ChaveAcessoRecebida", EmitDefaultValue=true)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.CHAVE_ACESSO_RECEBIDA]")]
		[Editable(true)]
		[Display(Name="Chave Acesso Recebida", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String ChaveAcessoRecebida {
			get {
				return _ChaveAcessoRecebida;
			}
			set {
				if ((this._ChaveAcessoRecebida != value)) {
					this.ValidateProperty("ChaveAcessoRecebida", value);
					this.RaiseDataMemberChanging("ChaveAcessoRecebida");
					this._ChaveAcessoRecebida = value;
					this.RaiseDataMemberChanged("ChaveAcessoRecebida");
				}
			}

		}

		/// <summary>
		/// IsRequired on DataMember makes the data contract serializer demand this member when
		/// reading a record. BeltaroRequired and IsNull[false] mark the column as not nullable, and
		/// the length limit is ten characters.
		/// </summary>
		[DataMember(IsRequired=true, Name="CodStatus", EmitDefaultValue=true)]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.COD_STATUS]")]
		[Editable(true)]
		[Display(Name="Cod Status", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String CodStatus {
			get {
				return _CodStatus;
			}
			set {
				if ((this._CodStatus != value)) {
					this.ValidateProperty("CodStatus", value);
					this.RaiseDataMemberChanging("CodStatus");
					this._CodStatus = value;
					this.RaiseDataMemberChanged("CodStatus");
				}
			}

		}

		/// <summary>
		/// A nullable date. DataFormatString[d] asks for the short date pattern on display, but the
		/// stored value keeps its time of day.
		/// </summary>
		[DataMember(Name="DataExportXmlS3", EmitDefaultValue=true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DATA_EXPORT_XML_S3]")]
		[Editable(true)]
		[Display(Name="Data Export Xml S3", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<DateTime> DataExportXmlS3 {
			get {
				return _DataExportXmlS3;
			}
			set {
				// The test equals the lifted != for Nullable<DateTime>. Null to null: HasValue
				// matches and the old value is empty, so nothing happens. Null to 10:00: HasValue
				// differs, so it is a change. 10:00 to 10:00: both have values and they are equal,
				// so nothing happens. 10:00 to 11:00: both have values and they differ, so it is a
				// change.
				if ((this._DataExportXmlS3.HasValue != value.HasValue || (this._DataExportXmlS3.HasValue && this._DataExportXmlS3.GetValueOrDefault() != value.GetValueOrDefault()))) {
					this.ValidateProperty("DataExportXmlS3", value);
					this.RaiseDataMemberChanging("DataExportXmlS3");
					this._DataExportXmlS3 = value;
					this.RaiseDataMemberChanged("DataExportXmlS3");
				}
			}

		}

		/// <summary>
		/// Optional date with the same nullable change test as DataExportXmlS3.
		/// </summary>
		[DataMember(Name="DataHoraAutorizacao", EmitDefaultValue=true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DATA_HORA_AUTORIZACAO]")]
		[Editable(true)]
		[Display(Name="Data Hora Autorizacao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<DateTime> DataHoraAutorizacao {
			get {
				return _DataHoraAutorizacao;
			}
			set {
				if ((this._DataHoraAutorizacao.HasValue != value.HasValue || (this._DataHoraAutorizacao.HasValue && this._DataHoraAutorizacao.GetValueOrDefault() != value.GetValueOrDefault()))) {
					this.ValidateProperty("DataHoraAutorizacao", value);
					this.RaiseDataMemberChanging("DataHoraAutorizacao");
					this._DataHoraAutorizacao = value;
					this.RaiseDataMemberChanged("DataHoraAutorizacao");
				}
			}

		}

		/// <summary>
		/// Optional date. Like the other nullable dates, assigning null when a value is present
		/// counts as a change and runs validation.
		/// </summary>
		[DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DATA_HORA_CANCELAMENTO]")]
		[Editable(true)]
		[Display(Name="Data Hora Cancelamento", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<DateTime> DataHoraCancelamento {
			get {
				return _DataHoraCancelamento;
			}
			set {
				if ((this._DataHoraCancelamento.HasValue != value.HasValue || (this._DataHoraCancelamento.HasValue && this._DataHoraCancelamento.GetValueOrDefault() != value.GetValueOrDefault()))) {
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}

		}

		/// <summary>
		/// Required plain DateTime. It cannot hold null, so an unassigned record carries
		/// default(DateTime) here rather than an empty value.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataHoraRecepcao", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DATA_HORA_RECEPCAO]")]
		[Editable(true)]
		[Display(Name="Data Hora Recepcao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public DateTime DataHoraRecepcao {
			get {
				return _DataHoraRecepcao;
			}
			set {
				// DateTime equality compares ticks only. Two values with the same ticks but a
				// different Kind count as equal, so such an assignment raises nothing and does not
				// update Kind.
				if ((this._DataHoraRecepcao != value)) {
					this.ValidateProperty("DataHoraRecepcao", value);
					this.RaiseDataMemberChanging("DataHoraRecepcao");
					this._DataHoraRecepcao = value;
					this.RaiseDataMemberChanged("DataHoraRecepcao");
				}
			}

		}

		/// <summary>
		/// Required text of up to 250 characters.
		/// </summary>
		[DataMember(IsRequired=true, Name="DescrStatus", EmitDefaultValue=true)]
		[BeltaroStringLength(250)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DESCR_STATUS]")]
		[Editable(true)]
		[Display(Name="Descr Status", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String DescrStatus {
			get {
				return _DescrStatus;
			}
			set {
				if ((this._DescrStatus != value)) {
					this.ValidateProperty("DescrStatus", value);
					this.RaiseDataMemberChanging("DescrStatus");
					this._DescrStatus = value;
					this.RaiseDataMemberChanged("DescrStatus");
				}
			}

		}

		/// <summary>
		/// Optional date with the nullable change test used by the other optional dates.
		/// </summary>
		[DataMember(Name="DtIntegracao", EmitDefaultValue=true)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.DT_INTEGRACAO]")]
		[Editable(true)]
		[Display(Name="Dt Integracao", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Nullable<DateTime> DtIntegracao {
			get {
				return _DtIntegracao;
			}
			set {
				if ((this._DtIntegracao.HasValue != value.HasValue || (this._DtIntegracao.HasValue && this._DtIntegracao.GetValueOrDefault() != value.GetValueOrDefault()))) {
					this.ValidateProperty("DtIntegracao", value);
					this.RaiseDataMemberChanging("DtIntegracao");
					this._DtIntegracao = value;
					this.RaiseDataMemberChanged("DtIntegracao");
				}
			}

		}

		/// <summary>
		/// Required Int32. It cannot be null, so an unset field reads 0 rather than empty.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdCadastroEmissor", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.ID_CADASTRO_EMISSOR]")]
		[Editable(true)]
		[Display(Name="Id Cadastro Emissor", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Int32 IdCadastroEmissor {
			get {
				return _IdCadastroEmissor;
			}
			set {
				if ((this._IdCadastroEmissor != value)) {
					this.ValidateProperty("IdCadastroEmissor", value);
					this.RaiseDataMemberChanging("IdCadastroEmissor");
					this._IdCadastroEmissor = value;
					this.RaiseDataMemberChanged("IdCadastroEmissor");
				}
			}

		}

		/// <summary>
		/// Required Int32 that starts at 0 like IdCadastroEmissor. The setter follows the same
		/// validate-then-notify order.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdGpecon", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.ID_GPECON]")]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Int32 IdGpecon {
			get {
				return _IdGpecon;
			}
			set {
				if ((this._IdGpecon != value)) {
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}

		}

		/// <summary>
		/// [Key] makes IdNota the identity RIA Services uses to tell records apart.
		/// IsAutomaticSequency[true] flags it as generated, and the value is drawn in OnAfterAdd.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.ID_NOTA]")]
		[Editable(true)]
		[Key()]
		[Display(Name="Id Nota", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Int32 IdNota {
			get {
				return _IdNota;
			}
			set {
				if ((this._IdNota != value)) {
					// OnAfterAdd assigns through this setter, so a generated key passes the same
					// validation and raises the same notices as a typed one.
					this.ValidateProperty("IdNota", value);
					this.RaiseDataMemberChanging("IdNota");
					this._IdNota = value;
					this.RaiseDataMemberChanged("IdNota");
				}
			}

		}

		[DataMember(IsRequired=true, Name="LxStatusNota", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.LX_STATUS_NOTA]")]
		[Editable(true)]
		[Display(Name="Lx Status Nota", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Byte LxStatusNota {
			get {
				return _LxStatusNota;
			}
			set {
				if ((this._LxStatusNota != value)) {
					this.ValidateProperty("LxStatusNota", value);
					this.RaiseDataMemberChanging("LxStatusNota");
					this._LxStatusNota = value;
					this.RaiseDataMemberChanged("LxStatusNota");
				}
			}

		}

		/// <summary>
		/// Required issue date. Like DataHoraRecepcao, it sits at default(DateTime) until assigned.
		/// </summary>
		[DataMember(IsRequired=true, Name="NfEmissao", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.NF_EMISSAO]")]
		[Editable(true)]
		[Display(Name="Nf Emissao", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public DateTime NfEmissao {
			get {
				return _NfEmissao;
			}
			set {
				if ((this._NfEmissao != value)) {
					this.ValidateProperty("NfEmissao", value);
					this.RaiseDataMemberChanging("NfEmissao");
					this._NfEmissao = value;
					this.RaiseDataMemberChanged("NfEmissao");
				}
			}

		}

		/// <summary>
		/// Required number. Being a value type, it reads 0 on a new record.
		/// </summary>
		[DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.NF_NUMERO]")]
		[Editable(true)]
		[Display(Name="Nf Numero", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public Int64 NfNumero {
			get {
				return _NfNumero;
			}
			set {
				if ((this._NfNumero != value)) {
					this.ValidateProperty("NfNumero", value);
					this.RaiseDataMemberChanging("NfNumero");
					this._NfNumero = value;
					this.RaiseDataMemberChanged("NfNumero");
				}
			}

		}

		/// <summary>
		/// Required text of up to ten characters, the same limit as CodStatus and VersaoSchema.
		/// </summary>
		[DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue=true)]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.NF_SERIE]")]
		[Editable(true)]
		[Display(Name="Nf Serie", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String NfSerie {
			get {
				return _NfSerie;
			}
			set {
				if ((this._NfSerie != value)) {
					this.ValidateProperty("NfSerie", value);
					this.RaiseDataMemberChanging("NfSerie");
					this._NfSerie = value;
					this.RaiseDataMemberChanged("NfSerie");
				}
			}

		}

		/// <summary>
		/// The longest text field, at up to 2000 characters. It is required, and
		/// ObjectClass[EditBox] asks for a multi-line editor instead of a TextBox.
		/// </summary>
		[DataMember(IsRequired=true, Name="Qrcode", EmitDefaultValue=true)]
		[BeltaroStringLength(2000)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.QRCODE]")]
		[Editable(true)]
		[Display(Name="Qrcode", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String Qrcode {
			get {
				return _Qrcode;
			}
			set {
				if ((this._Qrcode != value)) {
					this.ValidateProperty("Qrcode", value);
					this.RaiseDataMemberChanging("Qrcode");
					this._Qrcode = value;
					this.RaiseDataMemberChanged("Qrcode");
				}
			}

		}

		/// <summary>
		/// Required text of up to 100 characters. It shares Display Order 18 with VersaoSchema.
		/// </summary>
		[DataMember(IsRequired=true, Name="Servidor", EmitDefaultValue=true)]
		[BeltaroStringLength(100)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.SERVIDOR]")]
		[Editable(true)]
		[Display(Name="Servidor", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String Servidor {
			get {
				return _Servidor;
			}
			set {
				if ((this._Servidor != value)) {
					this.ValidateProperty("Servidor", value);
					this.RaiseDataMemberChanging("Servidor");
					this._Servidor = value;
					this.RaiseDataMemberChanged("Servidor");
				}
			}

		}

		/// <summary>
		/// Required text of up to ten characters. It has the same Display Order, 18, as Servidor,
		/// and XmlExportPath follows at 19.
		/// </summary>
		[DataMember(IsRequired=true, Name="VersaoSchema", EmitDefaultValue=true)]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.VERSAO_SCHEMA]")]
		[Editable(true)]
		[Display(Name="Versao Schema", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String VersaoSchema {
			get {
				return _VersaoSchema;
			}
			set {
				if ((this._VersaoSchema != value)) {
					this.ValidateProperty("VersaoSchema", value);
					this.RaiseDataMemberChanging("VersaoSchema");
					this._VersaoSchema = value;
					this.RaiseDataMemberChanged("VersaoSchema");
				}
			}

		}

		/// <summary>
		/// Optional text of up to 150 characters. It is the last of the data properties and the
		/// only one with Display Order 19.
		/// </summary>
		[DataMember(Name="XmlExportPath", EmitDefaultValue=true)]
		[BeltaroStringLength(150)]
		[FunctionalPoint(@"Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT.XML_EXPORT_PATH]")]
		[Editable(true)]
		[Display(Name="Xml Export Path", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public String XmlExportPath {
			get {
				return _XmlExportPath;
			}
			set {
				if ((this._XmlExportPath != value)) {
					this.ValidateProperty("XmlExportPath", value);
					this.RaiseDataMemberChanging("XmlExportPath");
					this._XmlExportPath = value;
					this.RaiseDataMemberChanged("XmlExportPath");
				}
			}

		}

		/// <summary>
		/// Holds the local key that TemporaryIdNota returns. It starts at 0 and is filled from
		/// IdNota by the getter.
		/// </summary>
		private Int32 _TemporaryIdNota;
		
		/// <summary>
		/// Serialized under the name EntityKeyLocalRelation, not TemporaryIdNota, so serialized
		/// data carries that name. AutoGenerateField=false keeps it out of generated forms. Neither
		/// accessor calls ValidateProperty or raises change notices, so edits here are not reported
		/// the way data-property edits are.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
		[Display(Name="Id Nota (Tmp)", Description="Temporary Key", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		[Editable(true)]
		public Int32 TemporaryIdNota {
			get {
				// The getter copies IdNota only while the IsNullOrEmpty extension reports this
				// field empty, and then keeps that copy. Once filled, later changes to IdNota no
				// longer reach it. For example, if the copy took 12345 and IdNota later becomes
				// 999, this property still returns 12345.
				if (this._TemporaryIdNota.IsNullOrEmpty()) {
					this._TemporaryIdNota = _IdNota;
				}
				return this._TemporaryIdNota;
			}
			set {
				// The value is written straight to the field. The getter returns it unless the
				// extension reports it empty, in which case IdNota is copied over it on the next
				// read.
				if (this._TemporaryIdNota != value) {
					this._TemporaryIdNota = value;
				}
			}
		}
		
		/// <summary>
		/// Builds the property-to-column map that links this entity to the EDM type MID_NOTA_SAT.
		/// It starts from the base list and looks for an entry for MID6601.MID_NOTA_SAT. It reuses
		/// that entry if present and creates one otherwise, then appends twenty property maps, one
		/// per data property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			var _result = base.CreateMetaDataMaps();
			// FirstOrDefault gives null when no entry has this set name. If several entries match,
			// only the first receives the property maps.
			var map = _result.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_SAT").FirstOrDefault();
			if(map == null) {
				// A new entry gets CheckExistence false and the EDM type. It is added to the list
				// so that the returned result includes it.
				map = new EdmEntityMetaData() {
					 CheckExistence = false
					,EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_SAT)
					,QualifiedEntitySetName = "MID6601.MID_NOTA_SAT"
				};
				_result.Add(map);
			}
			// Each map pairs a property name (Source) with a column name (Target), both as plain
			// strings. Renaming a property or column therefore needs the matching string changed
			// here, and the compiler will not flag a mismatch. The order of the entries does not
			// follow declaration order.
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "Qrcode", Target = "QRCODE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			// IdNota is the only entry with IsKey true, which matches the [Key] attribute on the
			// property. No entry sets IsFK, so this map declares no foreign keys.
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "Servidor", Target = "SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "IdGpecon", Target = "ID_GPECON", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DtIntegracao", Target = "DT_INTEGRACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "VersaoSchema", Target = "VERSAO_SCHEMA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "XmlExportPath", Target = "XML_EXPORT_PATH", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DataExportXmlS3", Target = "DATA_EXPORT_XML_S3", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DataHoraRecepcao", Target = "DATA_HORA_RECEPCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "IdCadastroEmissor", Target = "ID_CADASTRO_EMISSOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DataHoraAutorizacao", Target = "DATA_HORA_AUTORIZACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			map.PropertiesMap.Add(new EdmEntityPropertydMap(){ Source = "DataHoraCancelamento", Target = "DATA_HORA_CANCELAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT", RelationPropertyName = "MID_NOTA_SAT" });			
			// The twenty maps are appended to the entry's PropertiesMap. When the entry came from
			// the base list, anything already in it stays ahead of them.
			return _result;
		}		
		
		/// <summary>
		/// Runs after a new record is added and gives it a random key in place of a database
		/// sequence. The first four bytes of a fresh Guid are read as an Int32, and masking off the
		/// sign bit makes the key non-negative. For example, bytes FF FF FF FF read as -1 and give
		/// int.MaxValue (2147483647). Two records can still draw the same key, because only 32 of
		/// the Guid's 128 bits are used.
		/// </summary>
		public void OnAfterAdd() {
			// IdNota is set through the property, not the field, so ValidateProperty and both
			// change notices run. TemporaryIdNota picks up this value only if it has not already
			// been filled, because its getter copies IdNota only while its own field is reported
			// empty.
			var _bytes = Guid.NewGuid().ToByteArray();
			// BitConverter.ToInt32 reads bytes 0 to 3 in the machine's byte order. The & with
			// int.MaxValue clears only bit 31: 5 stays 5 and -2 becomes 2147483646. Four zero
			// bytes would give a key of 0.
			this.IdNota = BitConverter.ToInt32(_bytes, 0) & int.MaxValue;
		}
					
		public void OnBeforeDelete() {
		}

		/// <summary>
		/// Display state for ChaveAcessoMid. Like every StateRule property below, it is ignored by
		/// XML and data-contract serialization, so it never travels with the record. Its setter
		/// raises RaisePropertyChanged and skips ValidateProperty and the data-member notices that
		/// the data properties use.
		/// </summary>
		private VisualStateRule _ChaveAcessoMidStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ChaveAcessoMidStateRule {
			get {
				return _ChaveAcessoMidStateRule;
			}
			set {
				// On VisualStateRule, != is reference inequality unless that type overloads the
				// operator. Assigning the same instance again raises nothing, and assigning null
				// clears the rule with one notice.
				if (_ChaveAcessoMidStateRule != value) {
				_ChaveAcessoMidStateRule = value; 
					this.RaisePropertyChanged("ChaveAcessoMidStateRule");
				}
			}
		}

		private VisualStateRule _ChaveAcessoRecebidaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ChaveAcessoRecebidaStateRule {
			get {
				return _ChaveAcessoRecebidaStateRule;
			}
			set {
				if (_ChaveAcessoRecebidaStateRule != value) {
				_ChaveAcessoRecebidaStateRule = value; 
					this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the required CodStatus field. Setting a rule here leaves the
		/// BeltaroRequired attribute and the data-member checks on CodStatus as they are.
		/// </summary>
		private VisualStateRule _CodStatusStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodStatusStateRule {
			get {
				return _CodStatusStateRule;
			}
			set {
				if (_CodStatusStateRule != value) {
				_CodStatusStateRule = value; 
					this.RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}

		private VisualStateRule _DataExportXmlS3StateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataExportXmlS3StateRule {
			get {
				return _DataExportXmlS3StateRule;
			}
			set {
				if (_DataExportXmlS3StateRule != value) {
				_DataExportXmlS3StateRule = value; 
					this.RaisePropertyChanged("DataExportXmlS3StateRule");
				}
			}
		}

		private VisualStateRule _DataHoraAutorizacaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataHoraAutorizacaoStateRule {
			get {
				return _DataHoraAutorizacaoStateRule;
			}
			set {
				if (_DataHoraAutorizacaoStateRule != value) {
				_DataHoraAutorizacaoStateRule = value; 
					this.RaisePropertyChanged("DataHoraAutorizacaoStateRule");
				}
			}
		}

		private VisualStateRule _DataHoraCancelamentoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataHoraCancelamentoStateRule {
			get {
				return _DataHoraCancelamentoStateRule;
			}
			set {
				if (_DataHoraCancelamentoStateRule != value) {
				_DataHoraCancelamentoStateRule = value; 
					this.RaisePropertyChanged("DataHoraCancelamentoStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the required DataHoraRecepcao date. It follows the same
		/// not-serialized, plain-notice pattern as the others.
		/// </summary>
		private VisualStateRule _DataHoraRecepcaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataHoraRecepcaoStateRule {
			get {
				return _DataHoraRecepcaoStateRule;
			}
			set {
				if (_DataHoraRecepcaoStateRule != value) {
				_DataHoraRecepcaoStateRule = value; 
					this.RaisePropertyChanged("DataHoraRecepcaoStateRule");
				}
			}
		}

		private VisualStateRule _DescrStatusStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescrStatusStateRule {
			get {
				return _DescrStatusStateRule;
			}
			set {
				if (_DescrStatusStateRule != value) {
				_DescrStatusStateRule = value; 
					this.RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}

		private VisualStateRule _DtIntegracaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DtIntegracaoStateRule {
			get {
				return _DtIntegracaoStateRule;
			}
			set {
				if (_DtIntegracaoStateRule != value) {
				_DtIntegracaoStateRule = value; 
					this.RaisePropertyChanged("DtIntegracaoStateRule");
				}
			}
		}

		private VisualStateRule _IdCadastroEmissorStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdCadastroEmissorStateRule {
			get {
				return _IdCadastroEmissorStateRule;
			}
			set {
				if (_IdCadastroEmissorStateRule != value) {
				_IdCadastroEmissorStateRule = value; 
					this.RaisePropertyChanged("IdCadastroEmissorStateRule");
				}
			}
		}

		private VisualStateRule _IdGpeconStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdGpeconStateRule {
			get {
				return _IdGpeconStateRule;
			}
			set {
				if (_IdGpeconStateRule != value) {
				_IdGpeconStateRule = value; 
					this.RaisePropertyChanged("IdGpeconStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the key column. It is set on its own, so a key assigned by OnAfterAdd
		/// leaves this rule untouched.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdNotaStateRule {
			get {
				return _IdNotaStateRule;
			}
			set {
				if (_IdNotaStateRule != value) {
				_IdNotaStateRule = value; 
					this.RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		private VisualStateRule _LxStatusNotaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule LxStatusNotaStateRule {
			get {
				return _LxStatusNotaStateRule;
			}
			set {
				if (_LxStatusNotaStateRule != value) {
				_LxStatusNotaStateRule = value; 
					this.RaisePropertyChanged("LxStatusNotaStateRule");
				}
			}
		}

		private VisualStateRule _NfEmissaoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NfEmissaoStateRule {
			get {
				return _NfEmissaoStateRule;
			}
			set {
				if (_NfEmissaoStateRule != value) {
				_NfEmissaoStateRule = value; 
					this.RaisePropertyChanged("NfEmissaoStateRule");
				}
			}
		}

		private VisualStateRule _NfNumeroStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NfNumeroStateRule {
			get {
				return _NfNumeroStateRule;
			}
			set {
				if (_NfNumeroStateRule != value) {
				_NfNumeroStateRule = value; 
					this.RaisePropertyChanged("NfNumeroStateRule");
				}
			}
		}

		private VisualStateRule _NfSerieStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule NfSerieStateRule {
			get {
				return _NfSerieStateRule;
			}
			set {
				if (_NfSerieStateRule != value) {
				_NfSerieStateRule = value; 
					this.RaisePropertyChanged("NfSerieStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for Qrcode. Like every rule, it is reset to null whenever a record is
		/// rebuilt from serialized data, because it is never written out.
		/// </summary>
		private VisualStateRule _QrcodeStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule QrcodeStateRule {
			get {
				return _QrcodeStateRule;
			}
			set {
				if (_QrcodeStateRule != value) {
				_QrcodeStateRule = value; 
					this.RaisePropertyChanged("QrcodeStateRule");
				}
			}
		}

		private VisualStateRule _ServidorStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ServidorStateRule {
			get {
				return _ServidorStateRule;
			}
			set {
				if (_ServidorStateRule != value) {
				_ServidorStateRule = value; 
					this.RaisePropertyChanged("ServidorStateRule");
				}
			}
		}

		private VisualStateRule _VersaoSchemaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule VersaoSchemaStateRule {
			get {
				return _VersaoSchemaStateRule;
			}
			set {
				if (_VersaoSchemaStateRule != value) {
				_VersaoSchemaStateRule = value; 
					this.RaisePropertyChanged("VersaoSchemaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for XmlExportPath, the last of the twenty rules, which match the twenty
		/// data properties one for one.
		/// </summary>
		private VisualStateRule _XmlExportPathStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule XmlExportPathStateRule {
			get {
				return _XmlExportPathStateRule;
			}
			set {
				if (_XmlExportPathStateRule != value) {
				_XmlExportPathStateRule = value; 
					this.RaisePropertyChanged("XmlExportPathStateRule");
				}
			}
		}
		
		/// <summary>
		/// Read-only and not serialized. The getter returns null, so any caller reading
		/// BusinessControl from this entity gets no context object and must handle null.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl {
			get {
				return null;
			}
		}

		/// <summary>
		/// Chains only to the Entity base constructor. Fields keep their type defaults, and IdNota
		/// stays 0 until OnAfterAdd or another assignment sets it.
		/// </summary>
		public MidNotaSat() : base() {}
	}
}
