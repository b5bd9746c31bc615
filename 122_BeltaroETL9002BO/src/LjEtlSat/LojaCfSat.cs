/*
 * Declares the data properties of the partial entity LojaCfSat, one per column of the LOJA_CF_SAT
 * table named in each EdmKey, with serialization, XML, display and validation metadata on each.
 * Every setter runs the same sequence: it compares the incoming value with its backing field, and
 * only if they differ does it call ValidateProperty, then RaiseDataMemberChanging, then assign,
 * then RaiseDataMemberChanged. The backing fields are the only state these accessors touch.
 * Because the comparison comes first, assigning an equal value skips validation and raises no
 * notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlSat {
	public partial class LojaCfSat: Beltaro.Data.Entity {
		#region Propriedades
		
		/// <summary>
		/// A nullable short holds -32768 to 32767 or null, and the metadata string declares
		/// precision 6 with no decimals and allows null. EmitDefaultValue = true makes DataContract
		/// serialization write the member even when it is null rather than omit it.
		/// RoundtripOriginal asks RIA Services to send the original value back to the server along
		/// with any change.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LogStatusCfe")]
		[Display(Name = "Log Status Cfe", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.LOG_STATUS_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.LOG_STATUS_CFE]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Int16> LogStatusCfe {
			get { return this._LogStatusCfe; }
			set {
				// The lifted != on Nullable<short> treats two nulls as equal and null versus any
				// number as different. Clearing an already null value is therefore a no-op, while
				// setting 0 over null runs the full validate-and-notify sequence.
				if ((this._LogStatusCfe != value)) {
					// Validation runs before any notification or assignment, so if it throws, the
					// field keeps its old value and neither the changing nor the changed event is
					// raised.
					this.ValidateProperty("LogStatusCfe", value);
					this.RaiseDataMemberChanging("LogStatusCfe");
					// The assignment sits between the two notifications: handlers of the changing
					// event still read the old value through the getter, and handlers of the
					// changed event read the new one.
					this._LogStatusCfe = value;
					this.RaiseDataMemberChanged("LogStatusCfe");
				}
			}
		}
		
		/// <summary>
		/// A nullable byte limits the value to 0 through 255 or null. The metadata string declares
		/// precision 3 with no decimals.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LxStatusRegistro")]
		[Display(Name = "Lx Status Registro", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.LX_STATUS_REGISTRO")]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.LX_STATUS_REGISTRO]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Byte> LxStatusRegistro {
			get { return this._LxStatusRegistro; }
			set {
				// As with the short properties, the lifted comparison makes null-to-null a no-op,
				// and any switch between null and a number counts as a change.
				if ((this._LxStatusRegistro != value)) {
					this.ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		
		/// <summary>
		/// A nullable string whose length limit of 255 is declared both by the string length
		/// attribute and by the precision entry in the metadata string. It uses a TextBox object
		/// class, unlike the two 5000-character fields further down, which use EditBox.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "MotivoCancelamentoCfe")]
		[Display(Name = "Motivo Cancelamento Cfe", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.MOTIVO_CANCELAMENTO_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[255:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.MOTIVO_CANCELAMENTO_CFE]")]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(255)]
		[System.Xml.Serialization.XmlAttribute()]
		public string MotivoCancelamentoCfe {
			get { return this._MotivoCancelamentoCfe; }
			set {
				// The string != operator compares characters ordinally, not references. A
				// different string instance with the same text is skipped, while text differing
				// only in letter case, such as "abc" versus "ABC", counts as a change and is
				// validated.
				if ((this._MotivoCancelamentoCfe != value)) {
					this.ValidateProperty("MotivoCancelamentoCfe", value);
					this.RaiseDataMemberChanging("MotivoCancelamentoCfe");
					this._MotivoCancelamentoCfe = value;
					this.RaiseDataMemberChanged("MotivoCancelamentoCfe");
				}
			}
		}
		
		/// <summary>
		/// Holds text up to 8 characters by its length attribute; it is optional, with IsNull[true]
		/// and no required attribute.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "NaturezaOperacaoCodigo")]
		[Display(Name = "Natureza Operacao Codigo", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.NATUREZA_OPERACAO_CODIGO")]
		[Editable(true)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.NATUREZA_OPERACAO_CODIGO]")]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(8)]
		[System.Xml.Serialization.XmlAttribute()]
		public string NaturezaOperacaoCodigo {
			get { return this._NaturezaOperacaoCodigo; }
			set {
				if ((this._NaturezaOperacaoCodigo != value)) {
					this.ValidateProperty("NaturezaOperacaoCodigo", value);
					this.RaiseDataMemberChanging("NaturezaOperacaoCodigo");
					this._NaturezaOperacaoCodigo = value;
					this.RaiseDataMemberChanged("NaturezaOperacaoCodigo");
				}
			}
		}
		
		/// <summary>
		/// DataMember IsRequired = true makes DataContract deserialization fail when this member is
		/// absent from the incoming data. As a plain bool it cannot be null and reads false until
		/// assigned; the metadata marks it non-nullable and shows it as a CheckBox.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NotaCancelada")]
		[Display(Name = "Nota Cancelada", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.NOTA_CANCELADA")]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.NOTA_CANCELADA]")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Xml.Serialization.XmlAttribute()]
		public bool NotaCancelada {
			get { return this._NotaCancelada; }
			set {
				// Because a bool starts as false, assigning false to an untouched instance is
				// skipped entirely. Only a true value, or a later switch back to false, triggers
				// validation and both events.
				if ((this._NotaCancelada != value)) {
					this.ValidateProperty("NotaCancelada", value);
					this.RaiseDataMemberChanging("NotaCancelada");
					this._NotaCancelada = value;
					this.RaiseDataMemberChanged("NotaCancelada");
				}
			}
		}
		
		/// <summary>
		/// Marked the same way as NotaCancelada: a required, non-nullable bool that must be present
		/// when deserialized and is shown as a CheckBox.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NotaImpressa")]
		[Display(Name = "Nota Impressa", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.NOTA_IMPRESSA")]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.NOTA_IMPRESSA]")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Xml.Serialization.XmlAttribute()]
		public bool NotaImpressa {
			get { return this._NotaImpressa; }
			set {
				// The same skip rule applies: only an actual flip between true and false reaches
				// ValidateProperty and the notifications.
				if ((this._NotaImpressa != value)) {
					this.ValidateProperty("NotaImpressa", value);
					this.RaiseDataMemberChanging("NotaImpressa");
					this._NotaImpressa = value;
					this.RaiseDataMemberChanged("NotaImpressa");
				}
			}
		}
		
		/// <summary>
		/// Free text allowing up to 5000 characters by its length attribute and precision entry,
		/// shown through an EditBox object class, and nullable.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "Obs")]
		[Display(Name = "Obs", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.OBS")]
		[Editable(true)]
		[FunctionalPoint("Precision[5000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.OBS]")]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(5000)]
		[System.Xml.Serialization.XmlAttribute()]
		public string Obs {
			get { return this._Obs; }
			set {
				// A long text that is reassigned with identical content still costs only the
				// character comparison; no validation or events follow.
				if ((this._Obs != value)) {
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Shares the 5000-character limit, the EditBox object class and the nullable setting of
		/// Obs.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ObsInteresseFisco")]
		[Display(Name = "Obs Interesse Fisco", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.OBS_INTERESSE_FISCO")]
		[Editable(true)]
		[FunctionalPoint("Precision[5000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.OBS_INTERESSE_FISCO]")]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(5000)]
		[System.Xml.Serialization.XmlAttribute()]
		public string ObsInteresseFisco {
			get { return this._ObsInteresseFisco; }
			set {
				if ((this._ObsInteresseFisco != value)) {
					this.ValidateProperty("ObsInteresseFisco", value);
					this.RaiseDataMemberChanging("ObsInteresseFisco");
					this._ObsInteresseFisco = value;
					this.RaiseDataMemberChanged("ObsInteresseFisco");
				}
			}
		}
		
		/// <summary>
		/// A nullable Guid. AutoGenerateField = false tells UI generators that honor
		/// DisplayAttribute not to build a field for it, unlike most properties here.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ProtocoloAutorizacaoCfe")]
		[Display(Name = "Protocolo Autorizacao Cfe", Description = "", Order = 36, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.PROTOCOLO_AUTORIZACAO_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.PROTOCOLO_AUTORIZACAO_CFE]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Guid> ProtocoloAutorizacaoCfe {
			get { return this._ProtocoloAutorizacaoCfe; }
			set {
				// Guid equality compares the full 128-bit value, and the lifted operator treats
				// two nulls as equal, so only a different identifier or a switch to or from null
				// counts as a change.
				if ((this._ProtocoloAutorizacaoCfe != value)) {
					this.ValidateProperty("ProtocoloAutorizacaoCfe", value);
					this.RaiseDataMemberChanging("ProtocoloAutorizacaoCfe");
					this._ProtocoloAutorizacaoCfe = value;
					this.RaiseDataMemberChanged("ProtocoloAutorizacaoCfe");
				}
			}
		}
		
		/// <summary>
		/// Declared like ProtocoloAutorizacaoCfe: a nullable Guid, excluded from automatic field
		/// generation, with no required attribute.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "ProtocoloCancelamentoCfe")]
		[Display(Name = "Protocolo Cancelamento Cfe", Description = "", Order = 37, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.PROTOCOLO_CANCELAMENTO_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.PROTOCOLO_CANCELAMENTO_CFE]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Guid> ProtocoloCancelamentoCfe {
			get { return this._ProtocoloCancelamentoCfe; }
			set {
				if ((this._ProtocoloCancelamentoCfe != value)) {
					this.ValidateProperty("ProtocoloCancelamentoCfe", value);
					this.RaiseDataMemberChanging("ProtocoloCancelamentoCfe");
					this._ProtocoloCancelamentoCfe = value;
					this.RaiseDataMemberChanged("ProtocoloCancelamentoCfe");
				}
			}
		}
		
		/// <summary>
		/// A required decimal whose metadata declares precision 9 with 3 decimals and the N3
		/// display format. For example, 1234.5 formatted with N3 under the en-US culture reads
		/// "1,234.500". IsRequired = true means deserialization fails if the member is missing.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeTotal")]
		[Display(Name = "Qtde Total", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.QTDE_TOTAL")]
		[Editable(true)]
		[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.QTDE_TOTAL]")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[System.Xml.Serialization.XmlAttribute()]
		public decimal QtdeTotal {
			get { return this._QtdeTotal; }
			set {
				// Decimal != compares numeric value and ignores scale. If 1.0m is stored,
				// assigning 1.00m is treated as no change, so the stored value keeps its single
				// decimal place and no events fire.
				if ((this._QtdeTotal != value)) {
					this.ValidateProperty("QtdeTotal", value);
					this.RaiseDataMemberChanging("QtdeTotal");
					this._QtdeTotal = value;
					this.RaiseDataMemberChanged("QtdeTotal");
				}
			}
		}
		
		/// <summary>
		/// Optional text limited to 6 characters by its length attribute; nullable per its
		/// metadata.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "SerieNf")]
		[Display(Name = "Serie Nf", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.SERIE_NF")]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.SERIE_NF]")]
		[RoundtripOriginal()]
		[BeltaroStringLengthAttribute(6)]
		[System.Xml.Serialization.XmlAttribute()]
		public string SerieNf {
			get { return this._SerieNf; }
			set {
				if ((this._SerieNf != value)) {
					this.ValidateProperty("SerieNf", value);
					this.RaiseDataMemberChanging("SerieNf");
					this._SerieNf = value;
					this.RaiseDataMemberChanged("SerieNf");
				}
			}
		}
		
		/// <summary>
		/// Typed like LogStatusCfe: a nullable short with a metadata precision of 6 and no
		/// decimals, edited through a NumericTextBox.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "StatusCfe")]
		[Display(Name = "Status Cfe", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.STATUS_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.STATUS_CFE]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Int16> StatusCfe {
			get { return this._StatusCfe; }
			set {
				// A null-to-null assignment is skipped, as with the other nullable numbers; any
				// other difference runs the full sequence.
				if ((this._StatusCfe != value)) {
					this.ValidateProperty("StatusCfe", value);
					this.RaiseDataMemberChanging("StatusCfe");
					this._StatusCfe = value;
					this.RaiseDataMemberChanged("StatusCfe");
				}
			}
		}
		
		/// <summary>
		/// The only string property here that carries the required attribute. It combines that with
		/// a 3-character length limit and a DataMember IsRequired flag, so the member must be
		/// present whenever the data is deserialized.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Terminal")]
		[Display(Name = "Terminal", Description = "", Order = 42, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.TERMINAL")]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.TERMINAL]")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLengthAttribute(3)]
		[System.Xml.Serialization.XmlAttribute()]
		public string Terminal {
			get { return this._Terminal; }
			set {
				// Since string comparison is ordinal, a value such as "01" differs from "1", and
				// replacing one with the other is validated and announced as a change.
				if ((this._Terminal != value)) {
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}
		
		/// <summary>
		/// A nullable byte in the 0 to 255 range, with precision 3 and no decimals in its metadata
		/// string.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "TipoEmissaoCfe")]
		[Display(Name = "Tipo Emissao Cfe", Description = "", Order = 43, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.TIPO_EMISSAO_CFE")]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.TIPO_EMISSAO_CFE]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Byte> TipoEmissaoCfe {
			get { return this._TipoEmissaoCfe; }
			set {
				if ((this._TipoEmissaoCfe != value)) {
					this.ValidateProperty("TipoEmissaoCfe", value);
					this.RaiseDataMemberChanging("TipoEmissaoCfe");
					this._TipoEmissaoCfe = value;
					this.RaiseDataMemberChanged("TipoEmissaoCfe");
				}
			}
		}
		
		/// <summary>
		/// The last property here, with the highest Display order, 44. It is a nullable byte
		/// declared like TipoEmissaoCfe.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "TipoOrigem")]
		[Display(Name = "Tipo Origem", Description = "", Order = 44, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_CF_SAT.TIPO_ORIGEM")]
		[Editable(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CF_SAT.TIPO_ORIGEM]")]
		[RoundtripOriginal()]
		[System.Xml.Serialization.XmlAttribute()]
		public Nullable<System.Byte> TipoOrigem {
			get { return this._TipoOrigem; }
			set {
				if ((this._TipoOrigem != value)) {
					// As in every setter, validation happens only after the inequality check
					// passes, and before the changing notification and the assignment.
					this.ValidateProperty("TipoOrigem", value);
					this.RaiseDataMemberChanging("TipoOrigem");
					this._TipoOrigem = value;
					// This notification fires after assignment, so any handler that reads
					// TipoOrigem sees the new value.
					this.RaiseDataMemberChanged("TipoOrigem");
				}
			}
		}
		
		#endregion
	}
}
