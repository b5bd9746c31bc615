/*
 * Defines a serializable entity that carries one log row, whose attribute metadata maps each
 * property to a column of MID_NOTA_NFC_LOG or a related table, plus a Guid key and a link to a
 * MidNotaNfcAux record. Data enters through property setters that share one pattern. Each setter
 * ignores a value equal to the current one, validates a new value, raises a changing notification,
 * writes the backing field and raises a changed notification. A parallel set of VisualStateRule
 * properties holds per-field display state; those properties skip validation and are kept out of
 * XML and data-contract serialization. The key is created lazily when first read and is replaced
 * with a fresh Guid in OnAfterAdd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    #region MidNotaNfcLog
    /// <summary>
    /// Entidad MidNotaNfcLog.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaNfcLog")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[MidNotaNfcLog];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaNfcLog : Entity
    {
        /// <summary>
        /// VisualStateRule CodStatusLog
        /// </summary>
        private VisualStateRule _CodStatusLogStateRule;

        /// <summary>
        /// VisualStateRule CodStatusNota
        /// </summary>
        private VisualStateRule _CodStatusNotaStateRule;

        /// <summary>
        /// VisualStateRule DataEnvioEmail
        /// </summary>
        private VisualStateRule _DataEnvioEmailStateRule;

        /// <summary>
        /// VisualStateRule DataEnvioMov
        /// </summary>
        private VisualStateRule _DataEnvioMovStateRule;

        /// <summary>
        /// VisualStateRule DataLote
        /// </summary>
        private VisualStateRule _DataLoteStateRule;

        /// <summary>
        /// VisualStateRule DataRetornoEmail
        /// </summary>
        private VisualStateRule _DataRetornoEmailStateRule;

        /// <summary>
        /// VisualStateRule DataRetornoMov
        /// </summary>
        private VisualStateRule _DataRetornoMovStateRule;

        /// <summary>
        /// VisualStateRule DescrServico
        /// </summary>
        private VisualStateRule _DescrServicoStateRule;

        /// <summary>
        /// VisualStateRule DescrServicoTipo
        /// </summary>
        private VisualStateRule _DescrServicoTipoStateRule;

        /// <summary>
        /// VisualStateRule DescrStatusLog
        /// </summary>
        private VisualStateRule _DescrStatusLogStateRule;

        /// <summary>
        /// VisualStateRule DescrStatusNota
        /// </summary>
        private VisualStateRule _DescrStatusNotaStateRule;

        /// <summary>
        /// VisualStateRule EmailEnvio
        /// </summary>
        private VisualStateRule _EmailEnvioStateRule;

        /// <summary>
        /// VisualStateRule IdNota
        /// </summary>
        private VisualStateRule _IdNotaStateRule;

        /// <summary>
        /// VisualStateRule IdNotaCc
        /// </summary>
        private VisualStateRule _IdNotaCcStateRule;

        /// <summary>
        /// VisualStateRule IdServicoDetalhe
        /// </summary>
        private VisualStateRule _IdServicoDetalheStateRule;

        /// <summary>
        /// VisualStateRule IdToken
        /// </summary>
        private VisualStateRule _IdTokenStateRule;

        /// <summary>
        /// VisualStateRule LxGrupoServico
        /// </summary>
        private VisualStateRule _LxGrupoServicoStateRule;

        /// <summary>
        /// VisualStateRule NrRecibo
        /// </summary>
        private VisualStateRule _NrReciboStateRule;

        /// <summary>
        /// VisualStateRule QtdeEnvio
        /// </summary>
        private VisualStateRule _QtdeEnvioStateRule;

        /// <summary>
        /// Backing field for CodStatusLog, null until it is set or deserialized. The property's
        /// attributes cap it at 10 characters, and its metadata links it to the description held in
        /// DescrStatusLog.
        /// </summary>
        private string _CodStatusLog;

        /// <summary>
        /// Backing field for CodStatusNota, also capped at 10 characters by the property attributes
        /// and linked in metadata to DescrStatusNota.
        /// </summary>
        private string _CodStatusNota;

        /// <summary>
        /// Nullable date fields keep null apart from every real DateTime. The setters compare them
        /// with the lifted != operator, so two nulls count as equal and a null against any date
        /// counts as a change.
        /// </summary>
        private Nullable<DateTime> _DataEnvioEmail;

        private Nullable<DateTime> _DataEnvioMov;

        /// <summary>
        /// Backing field for DataLote. It starts as null because the field is
        /// Nullable&lt;DateTime&gt;.
        /// </summary>
        private Nullable<DateTime> _DataLote;

        private Nullable<DateTime> _DataRetornoEmail;

        private Nullable<DateTime> _DataRetornoMov;

        /// <summary>
        /// The two service description fields are filled from columns reached through the service
        /// detail relation, according to their FilterDataKey metadata. They are still plain
        /// writable fields here.
        /// </summary>
        private string _DescrServico;

        private string _DescrServicoTipo;

        /// <summary>
        /// Status descriptions may hold up to 250 characters, a much larger limit than the
        /// 10-character codes they describe.
        /// </summary>
        private string _DescrStatusLog;

        private string _DescrStatusNota;

        private string _EmailEnvio;

        /// <summary>
        /// The int key of the related record starts at 0 until it is assigned. The MidNotaNfcAux
        /// association joins on this value.
        /// </summary>
        private int _IdNota;

        /// <summary>
        /// Null here is a different state from 0. A setter call that moves from null to 0 counts as
        /// a change and raises notifications.
        /// </summary>
        private Nullable<int> _IdNotaCc;

        private int _IdServicoDetalhe;

        /// <summary>
        /// A nullable Guid, so an unassigned token is null rather than any Guid value.
        /// </summary>
        private Nullable<Guid> _IdToken;

        /// <summary>
        /// A byte holds 0 to 255 and can never be null, so this field always has a value and starts
        /// at 0. Its allowed values come from the dmvLxGrupoServico domain.
        /// </summary>
        private byte _LxGrupoServico;

        private string _NrRecibo;

        /// <summary>
        /// A nullable send count. Null stays distinct from 0 in the setter's comparison.
        /// </summary>
        private Nullable<int> _QtdeEnvio;

        /// <summary>
        /// Backing field for EntityUniqueKey. It holds default(Guid) until the key getter or
        /// OnAfterAdd assigns a generated value.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// CodStatusLog
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "CodStatusLog", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Status Sefaz", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        public string CodStatusLog
        {
            // Returns the stored code and never runs validation or raises events, so a read has no
            // side effects.
            get
            {
                return this._CodStatusLog;
            }
            set
            {
                // The guard stops redundant work. Setting a value equal to the current one returns
                // at once with no validation and no events. String != compares content ordinally,
                // so null and an empty string count as different, and assigning an empty string
                // over null fires the full sequence.
                if ((this._CodStatusLog != value))
                {
                    // Validation runs before anything changes, against the property's attributes:
                    // required, plus a 10-character maximum. If it rejects the value by throwing,
                    // the field keeps its old value and no notifications are raised.
                    this.ValidateProperty("CodStatusLog", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so listeners can capture the original before the write.
                    this.RaiseDataMemberChanging("CodStatusLog");
                    // The write happens only after validation and the changing notification have
                    // both completed.
                    this._CodStatusLog = value;
                    // The changed notification is raised last, once the new value is readable
                    // through the getter.
                    this.RaiseDataMemberChanged("CodStatusLog");
                }
            }
        }

        /// <summary>
        /// CodStatusNota
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS_NOTA]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "CodStatusNota", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Status Nota", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(10)]
        public string CodStatusNota
        {
            // Returns the stored status code without side effects.
            get
            {
                return this._CodStatusNota;
            }
            set
            {
                // The same value-equality guard as CodStatusLog. For example, assigning the
                // current code again raises nothing.
                if ((this._CodStatusNota != value))
                {
                    // The attributes checked here include a 10-character maximum, so an
                    // 11-character code is checked against that limit before the field changes.
                    this.ValidateProperty("CodStatusNota", value);
                    this.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    // Listeners see the new code only after this event. DescrStatusNota is not
                    // updated by this setter, so the code and its description are kept in step by
                    // whoever sets them.
                    this.RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }

        /// <summary>
        /// DataEnvioEmail
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_EMAIL]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DataEnvioEmail", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Envio", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<DateTime> DataEnvioEmail
        {
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // Nullable comparison is lifted. Null to null is a no-op, null to a date fires,
                // and two dates differing only in time also fire.
                if ((this._DataEnvioEmail != value))
                {
                    // The date properties carry the required attribute, but its ForceAlways flag
                    // is false, unlike LxGrupoServico.
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    // Raised after the send date changes. The metadata display format is "d", so a
                    // change that only alters the time part fires this event even though a
                    // short-date display looks the same.
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }

        /// <summary>
        /// DataEnvioMov
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_MOV]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DataEnvioMov", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Envio", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<DateTime> DataEnvioMov
        {
            get
            {
                return this._DataEnvioMov;
            }
            set
            {
                // DateTime equality includes the time of day. For example, two values on the same
                // day, one at midnight and one at noon, are unequal, so the assignment proceeds
                // even though a short-date view shows no difference.
                if ((this._DataEnvioMov != value))
                {
                    this.ValidateProperty("DataEnvioMov", value);
                    this.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    // Raised after the write, in the same changing-then-changed order as every
                    // data setter in this class.
                    this.RaiseDataMemberChanged("DataEnvioMov");
                }
            }
        }

        /// <summary>
        /// DataLote
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_LOTE]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DataLote", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Lote", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<DateTime> DataLote
        {
            get
            {
                return this._DataLote;
            }
            set
            {
                // Same lifted comparison. Clearing a set batch date to null counts as a change and
                // goes through validation.
                if ((this._DataLote != value))
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    // Notifies listeners that DataLote now holds the new value or null.
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }

        /// <summary>
        /// DataRetornoEmail
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_EMAIL]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DataRetornoEmail", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Retorno", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<DateTime> DataRetornoEmail
        {
            get
            {
                return this._DataRetornoEmail;
            }
            set
            {
                // The return-date setter follows the same sequence as the send-date setters. The
                // two fields are independent, and no rule ties a return date to come after a send
                // date.
                if ((this._DataRetornoEmail != value))
                {
                    this.ValidateProperty("DataRetornoEmail", value);
                    this.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    // Raised after the return date is stored.
                    this.RaiseDataMemberChanged("DataRetornoEmail");
                }
            }
        }

        /// <summary>
        /// DataRetornoMov
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_MOV]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DataRetornoMov", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Data Retorno", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<DateTime> DataRetornoMov
        {
            get
            {
                return this._DataRetornoMov;
            }
            set
            {
                // DataRetornoMov is the only property whose metadata sets a positive
                // OrderBySequence (1); all others use -1. Its setter behaves like the other date
                // setters.
                if ((this._DataRetornoMov != value))
                {
                    this.ValidateProperty("DataRetornoMov", value);
                    this.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    // Notifies listeners after the write, in the usual order.
                    this.RaiseDataMemberChanged("DataRetornoMov");
                }
            }
        }

        /// <summary>
        /// DescrServico
        /// </summary>
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DescrServico", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Descrição Serviço", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(90)]
        public string DescrServico
        {
            get
            {
                return this._DescrServico;
            }
            set
            {
                // A string compare guard. A description equal to the stored one, including in
                // case, does nothing, while a change only in letter case counts as a change.
                if ((this._DescrServico != value))
                {
                    // Checked against a 90-character maximum. The metadata path for this value
                    // runs through the service detail relation, but the setter accepts any string
                    // that passes validation.
                    this.ValidateProperty("DescrServico", value);
                    this.RaiseDataMemberChanging("DescrServico");
                    this._DescrServico = value;
                    // Listeners learn of the new description only after the field holds it.
                    this.RaiseDataMemberChanged("DescrServico");
                }
            }
        }

        /// <summary>
        /// DescrServicoTipo
        /// </summary>
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DescrServicoTipo", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Tipo de Serviço", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(90)]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                // Same guard as DescrServico. Null to null is a no-op.
                if ((this._DescrServicoTipo != value))
                {
                    // Also limited to 90 characters by the property attributes.
                    this.ValidateProperty("DescrServicoTipo", value);
                    this.RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    // Raised after the service-type description is stored.
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }

        /// <summary>
        /// DescrStatusLog
        /// </summary>
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusLog];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DescrStatusLog", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Descr Status", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(250)]
        public string DescrStatusLog
        {
            get
            {
                return this._DescrStatusLog;
            }
            set
            {
                // Ordinal string comparison decides whether this is a change.
                if ((this._DescrStatusLog != value))
                {
                    // Validates against a 250-character maximum. Metadata connects this field to
                    // CodStatusLog, but the setter does not read or change that code.
                    this.ValidateProperty("DescrStatusLog", value);
                    this.RaiseDataMemberChanging("DescrStatusLog");
                    this._DescrStatusLog = value;
                    // Raised after the description is stored. No event is raised for CodStatusLog.
                    this.RaiseDataMemberChanged("DescrStatusLog");
                }
            }
        }

        /// <summary>
        /// DescrStatusNota
        /// </summary>
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodStatusNota];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS_NOTA]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "DescrStatusNota", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Descr Status Nota", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(250)]
        public string DescrStatusNota
        {
            get
            {
                return this._DescrStatusNota;
            }
            set
            {
                // Same guard as the other status description.
                if ((this._DescrStatusNota != value))
                {
                    // A 250-character maximum applies here as for DescrStatusLog.
                    this.ValidateProperty("DescrStatusNota", value);
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    // Raised after the note status description is written.
                    this.RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }

        /// <summary>
        /// EmailEnvio
        /// </summary>
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.EMAIL_ENVIO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "EmailEnvio", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "E-mail de Envio", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(100)]
        public string EmailEnvio
        {
            get
            {
                return this._EmailEnvio;
            }
            set
            {
                // Ordinal comparison, so an address that differs only in letter case is treated as
                // a new value.
                if ((this._EmailEnvio != value))
                {
                    // The attributes applied here are required and a 100-character maximum. No
                    // address-format rule appears among them.
                    this.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    this._EmailEnvio = value;
                    // Notifies listeners after the address is stored.
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }

        /// <summary>
        /// IdNota
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MNOTA_NFC.ID_NOTA]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = false, Description = "", GroupName = "", Name = "Id Nota", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public int IdNota
        {
            get
            {
                // Returns the stored key, 0 if it was never assigned.
                return this._IdNota;
            }
            set
            {
                // Plain int comparison. For example, writing 0 over the default 0 is a no-op.
                if ((this._IdNota != value))
                {
                    // Validated before the write. The required check cannot see a missing value,
                    // because an int always holds a number.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    // This notifies only IdNota. The MidNotaNfcAux navigation property is not
                    // reset, so after a key change it can still point at a record with the old
                    // IdNota until someone replaces it.
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// IdNotaCc
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MNOTA_CC.ID_NOTA_CC]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "IdNotaCc", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Carta de Correção", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<int> IdNotaCc
        {
            get
            {
                return this._IdNotaCc;
            }
            set
            {
                // Lifted comparison on Nullable<int>. For example, current null and new 0 are
                // unequal, so the validate and notify sequence runs; current 5 and new 5 return at
                // once.
                if ((this._IdNotaCc != value))
                {
                    // Validation sees the boxed nullable value, so null reaches the validators as
                    // null.
                    this.ValidateProperty("IdNotaCc", value);
                    this.RaiseDataMemberChanging("IdNotaCc");
                    this._IdNotaCc = value;
                    // Raised once the correction-letter reference holds its new value.
                    this.RaiseDataMemberChanged("IdNotaCc");
                }
            }
        }

        /// <summary>
        /// IdServicoDetalhe
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id. Servico Detalhe", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                // An int compare. Its metadata marks the control as a lookup, but the setter
                // accepts any int that passes validation.
                if ((this._IdServicoDetalhe != value))
                {
                    // Validation runs before the lookup key changes, so a rejected key leaves the
                    // previous one in place.
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    // This notification does not refresh DescrServico, DescrServicoTipo or
                    // LxGrupoServico, which come from the related service detail. Those remain
                    // whatever was last assigned to them.
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }

        /// <summary>
        /// IdToken
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MTOKEN.ID_TOKEN]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "IdToken", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Token", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<Guid> IdToken
        {
            get
            {
                return this._IdToken;
            }
            set
            {
                // Lifted Guid comparison. Null to null returns, and a Guid replacing null goes
                // through validation.
                if ((this._IdToken != value))
                {
                    // The nullable Guid is passed to validation as it stands, null included.
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    // Raised after the token reference is stored.
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }

        /// <summary>
        /// LxGrupoServico
        /// </summary>
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "LxGrupoServico", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Grupo Serviço", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = true, ErrorMessage = "RequiredMessage")]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                // A byte compare. For example, setting 3 when 3 is stored does nothing.
                if ((this._LxGrupoServico != value))
                {
                    // This is the only property whose required attribute sets ForceAlways to true.
                    // Because a byte cannot be null, the stored value is always some number from 0
                    // to 255, starting at 0.
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    // Raised after the group code changes. The dictionary from
                    // GetLxGrupoServicoValues uses string keys, so matching this byte against it
                    // needs a conversion.
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }

        /// <summary>
        /// NrRecibo
        /// </summary>
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.NR_RECIBO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "NrRecibo", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Nr. Recibo", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(25)]
        public string NrRecibo
        {
            get
            {
                return this._NrRecibo;
            }
            set
            {
                // Ordinal string guard, as with the other text fields.
                if ((this._NrRecibo != value))
                {
                    // Checked against a 25-character maximum before the receipt number is stored.
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    // Raised once the new receipt number is visible.
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }

        /// <summary>
        /// QtdeEnvio
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.QTDE_ENVIO]")]
        [RoundtripOriginal]
        [DataMemberAttribute(IsRequired = true, Name = "QtdeEnvio", EmitDefaultValue = true)]
        [DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Quatidade de Envios", Order = -1)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        public Nullable<int> QtdeEnvio
        {
            get
            {
                return this._QtdeEnvio;
            }
            set
            {
                // Lifted comparison. Setting 0 over null counts as a change.
                if ((this._QtdeEnvio != value))
                {
                    // The count is written as a whole value. Nothing here increments it, and
                    // validation sees exactly the number passed in.
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    // Raised after the count is stored.
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }

        /// <summary>
        /// Propiedade del campo que pasa a ser la clave de la entidad
        /// </summary>
        [RoundtripOriginal]
        [DataMemberAttribute(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // The key is created on demand. When the IsNullOrEmpty extension reports the field
                // as unset, a new Guid is generated, so the first read fixes the key and later
                // reads return the same one.
                if ((this._entityUniqueKey.IsNullOrEmpty()))
                {
                    // This writes the field directly, bypassing ValidateProperty and the changing
                    // and changed notifications. Reading the key can therefore change entity state
                    // without any change being reported.
                    this._entityUniqueKey = Guid.NewGuid();
                }
                // Returns either the stored key or the one just generated. Repeated reads are
                // stable until the setter or OnAfterAdd replaces it.
                return this._entityUniqueKey;
            }
            set
            {
                // Guid equality compares the full value. Assigning the current key again raises
                // nothing.
                if ((this._entityUniqueKey != value))
                {
                    // Unlike the lazy path in the getter, an explicit assignment is validated and
                    // announced.
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    // Listeners are told of the new key only when it is set through this setter,
                    // never when the getter generates it.
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        /// <summary>
        /// Método invocado después de un registro son insertada.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key goes through the setter, so validation and change notifications run. Any key
            // generated earlier by a read is discarded. For example, if a read produced key A and
            // this method then sets B, anything that stored A no longer matches this entity.
            this.EntityUniqueKey = System.Guid.NewGuid();
        }

        /// <summary>
        /// Método invocado antes de un registro sea eliminado.
        /// </summary>
        public void OnBeforeDelete()
        {
            // Returns immediately, so no entity-side step runs before deletion.
            return;
        }
        /// <summary>
        /// Controle el contexto
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null. It is excluded from XML and data-contract serialization, so
                // callers must handle a null context.
                return null;
            }
        }
        /// <summary>
        /// CodStatusLogStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusLogStateRule
        {
            get
            {
                // Returns the display rule for CodStatusLog, or null if none was assigned.
                return this._CodStatusLogStateRule;
            }
            set
            {
                // State rule setters skip validation and the data-member notifications and raise
                // only PropertyChanged. These properties are excluded from serialization, so a
                // rule does not travel with the entity and has to be assigned again after a round
                // trip.
                if ((this._CodStatusLogStateRule != value))
                {
                    this._CodStatusLogStateRule = value;
                    // Only a property-changed notification is raised here, with no changing
                    // notification before the write.
                    this.RaisePropertyChanged("CodStatusLogStateRule");
                }
            }
        }

        /// <summary>
        /// CodStatusNotaStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusNotaStateRule
        {
            get
            {
                return this._CodStatusNotaStateRule;
            }
            set
            {
                if ((this._CodStatusNotaStateRule != value))
                {
                    // Same pattern: the rule is stored and announced without validation.
                    this._CodStatusNotaStateRule = value;
                    this.RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }

        /// <summary>
        /// DataEnvioEmailStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                return this._DataEnvioEmailStateRule;
            }
            set
            {
                if ((this._DataEnvioEmailStateRule != value))
                {
                    // Assigning the same rule instance again raises nothing, because of the !=
                    // guard.
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }

        /// <summary>
        /// DataEnvioMovStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioMovStateRule
        {
            get
            {
                return this._DataEnvioMovStateRule;
            }
            set
            {
                if ((this._DataEnvioMovStateRule != value))
                {
                    // Stores the rule for DataEnvioMov and notifies listeners.
                    this._DataEnvioMovStateRule = value;
                    this.RaisePropertyChanged("DataEnvioMovStateRule");
                }
            }
        }

        /// <summary>
        /// DataLoteStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLoteStateRule
        {
            get
            {
                return this._DataLoteStateRule;
            }
            set
            {
                if ((this._DataLoteStateRule != value))
                {
                    // Stores the rule for DataLote and notifies listeners.
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }

        /// <summary>
        /// DataRetornoEmailStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoEmailStateRule
        {
            get
            {
                return this._DataRetornoEmailStateRule;
            }
            set
            {
                if ((this._DataRetornoEmailStateRule != value))
                {
                    // Stores the rule for DataRetornoEmail and notifies listeners.
                    this._DataRetornoEmailStateRule = value;
                    this.RaisePropertyChanged("DataRetornoEmailStateRule");
                }
            }
        }

        /// <summary>
        /// DataRetornoMovStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoMovStateRule
        {
            get
            {
                return this._DataRetornoMovStateRule;
            }
            set
            {
                if ((this._DataRetornoMovStateRule != value))
                {
                    // Stores the rule for DataRetornoMov and notifies listeners.
                    this._DataRetornoMovStateRule = value;
                    this.RaisePropertyChanged("DataRetornoMovStateRule");
                }
            }
        }

        /// <summary>
        /// DescrServicoStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrServicoStateRule
        {
            get
            {
                return this._DescrServicoStateRule;
            }
            set
            {
                if ((this._DescrServicoStateRule != value))
                {
                    // Stores the rule for DescrServico and notifies listeners. It is independent
                    // of that field's value.
                    this._DescrServicoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoStateRule");
                }
            }
        }

        /// <summary>
        /// DescrServicoTipoStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return this._DescrServicoTipoStateRule;
            }
            set
            {
                if ((this._DescrServicoTipoStateRule != value))
                {
                    // Stores the rule for DescrServicoTipo and notifies listeners.
                    this._DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }

        /// <summary>
        /// DescrStatusLogStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusLogStateRule
        {
            get
            {
                return this._DescrStatusLogStateRule;
            }
            set
            {
                if ((this._DescrStatusLogStateRule != value))
                {
                    // Stores the rule for DescrStatusLog and notifies listeners.
                    this._DescrStatusLogStateRule = value;
                    this.RaisePropertyChanged("DescrStatusLogStateRule");
                }
            }
        }

        /// <summary>
        /// DescrStatusNotaStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusNotaStateRule
        {
            get
            {
                return this._DescrStatusNotaStateRule;
            }
            set
            {
                if ((this._DescrStatusNotaStateRule != value))
                {
                    // Stores the rule for DescrStatusNota and notifies listeners.
                    this._DescrStatusNotaStateRule = value;
                    this.RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }

        /// <summary>
        /// EmailEnvioStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailEnvioStateRule
        {
            get
            {
                return this._EmailEnvioStateRule;
            }
            set
            {
                if ((this._EmailEnvioStateRule != value))
                {
                    // Stores the rule for EmailEnvio and notifies listeners.
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// IdNotaStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if ((this._IdNotaStateRule != value))
                {
                    // Stores the rule for IdNota. Changing the rule does not touch the IdNota
                    // value.
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// IdNotaCcStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaCcStateRule
        {
            get
            {
                return this._IdNotaCcStateRule;
            }
            set
            {
                if ((this._IdNotaCcStateRule != value))
                {
                    // Stores the rule for IdNotaCc and notifies listeners.
                    this._IdNotaCcStateRule = value;
                    this.RaisePropertyChanged("IdNotaCcStateRule");
                }
            }
        }

        /// <summary>
        /// IdServicoDetalheStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                if ((this._IdServicoDetalheStateRule != value))
                {
                    // Stores the rule for IdServicoDetalhe and notifies listeners.
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// IdTokenStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }
            set
            {
                if ((this._IdTokenStateRule != value))
                {
                    // Stores the rule for IdToken and notifies listeners.
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }

        /// <summary>
        /// LxGrupoServicoStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return this._LxGrupoServicoStateRule;
            }
            set
            {
                if ((this._LxGrupoServicoStateRule != value))
                {
                    // Stores the rule for LxGrupoServico and notifies listeners.
                    this._LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }

        #region Domains
        /// <summary>
        /// GetLxGrupoServicoValues
        /// </summary>
        public Dictionary<string, string> GetLxGrupoServicoValues()
        {
            // Delegates to the dmvLxGrupoServico domain class and returns whatever dictionary its
            // GetValues call yields. This entity neither caches nor filters the result.
            return Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.GetValues();
        }
        #endregion
        /// <summary>
        /// NrReciboStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NrReciboStateRule
        {
            get
            {
                return this._NrReciboStateRule;
            }
            set
            {
                if ((this._NrReciboStateRule != value))
                {
                    // Stores the rule for NrRecibo and notifies listeners.
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }

        /// <summary>
        /// QtdeEnvioStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return this._QtdeEnvioStateRule;
            }
            set
            {
                if ((this._QtdeEnvioStateRule != value))
                {
                    // Stores the rule for QtdeEnvio and notifies listeners.
                    this._QtdeEnvioStateRule = value;
                    this.RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// MidNotaNfcAux
        /// </summary>
        [Include()]
        [Association("FK_MidNotaNfcAux_MidNotaNfcLog", "IdNota", "IdNota", IsForeignKey = true)]
        [XmlAttribute()]
        [DataMemberAttribute(Name = "MidNotaNfcAux", EmitDefaultValue = true)]
        [System.Xml.Serialization.SoapIgnore()]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        public MidNotaNfcAux MidNotaNfcAux
        {
            // The association pairs this entity's IdNota with IdNota on MidNotaNfcAux and marks
            // this side as holding the foreign key. Its Include attribute asks the domain service
            // layer to send the related record along with query results.
            get
            {
                // Returns the related record, or null if none was loaded or assigned.
                return this._MidNotaNfcAux;
            }
            set
            {
                // A reference check on the related object. Assigning the same instance again
                // raises nothing.
                if ((this._MidNotaNfcAux != value))
                {
                    // Only the navigation field changes. IdNota is not copied from the assigned
                    // record, so a record whose IdNota differs leaves the two out of step.
                    this._MidNotaNfcAux = value;
                    // Raises only a property-changed notification, with no validation, matching
                    // the state rule setters rather than the data setters.
                    this.RaisePropertyChanged("MidNotaNfcAux");
                }
            }
        }

        /// <summary>
        /// Backing field for the MidNotaNfcAux navigation property. It is null until a related
        /// record is assigned or included by a query.
        /// </summary>
        private MidNotaNfcAux _MidNotaNfcAux;
    }
    #endregion
}
