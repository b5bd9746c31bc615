/*
 * Represents one row of the MID_NOTA_NFC_LOG table as a serializable entity, and tells a mapping
 * layer which of its properties are columns of that table and which are keys into related tables.
 * Each data property setter acts only on a real change: it validates the new value, raises a
 * changing event, stores the value and then raises a changed event, always in that order.
 * CreateMetaDataMaps builds the map from properties to columns. OnAfterAdd draws a random key.
 * TemporaryIdNotaNfcLog keeps a copy of that key, taken while its own field reads as empty. Each
 * data property also has a VisualStateRule property for per-field display state, which is kept out
 * of XML and data-contract output.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcLogDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design.Serialization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.Xml;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// <para> ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfcLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfcLog];ReadOnly[false];Entities[MID_NOTA_NFC_LOG:IdNotaNfcLog|MID_NOTA_NFC:IdNota|MID_NOTA_CC:IdNotaCc|MID_SERVICO_DETALHE:IdServicoDetalhe|MID_TOKEN:IdToken];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC_LOG];EdmParentEntityName[];IsIQueryable[true] </para>
    /// </summary>
    [DataContract(Name = "MidNotaNfcLog", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfcLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfcLog];ReadOnly[false];Entities[MID_NOTA_NFC_LOG:IdNotaNfcLog|MID_NOTA_NFC:IdNota|MID_NOTA_CC:IdNotaCc|MID_SERVICO_DETALHE:IdServicoDetalhe|MID_TOKEN:IdToken];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC_LOG];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [Serializable()]
    public class MidNotaNfcLog : Entity
    {
        /// <summary>
        /// Backing fields for the data properties. In this class each one is assigned only by its
        /// own property setter, so every change that goes through this code also goes through
        /// validation and the changing and changed events.
        /// </summary>
        private string _CodStatus;
        
        private string _CodStatusNota;
        
        private string _Correcao;
        
        /// <summary>
        /// The five date fields are nullable, so null means "no date yet". Comparisons on them use
        /// lifted operators: two nulls are equal, and a null against any date is unequal.
        /// </summary>
        private System.Nullable<System.DateTime> _DataEnvioEmail;
        
        private System.Nullable<System.DateTime> _DataEnvioMov;
        
        private System.Nullable<System.DateTime> _DataLote;
        
        private System.Nullable<System.DateTime> _DataRetornoEmail;
        
        private System.Nullable<System.DateTime> _DataRetornoMov;
        
        private string _DescrServico;
        
        private string _DescrServicoTipo;
        
        private string _DescrStatus;
        
        private string _DescrStatusNota;
        
        private string _EmailEnvio;
        
        /// <summary>
        /// Not nullable, so it reads 0 until something assigns it. The property is both
        /// data-contract required and Beltaro-required.
        /// </summary>
        private int _IdNota;
        
        /// <summary>
        /// Nullable link to a MID_NOTA_CC row. Null and 0 are different values here, so moving
        /// between them counts as a change.
        /// </summary>
        private System.Nullable<int> _IdNotaCc;
        
        /// <summary>
        /// Backing field of the key property. It stays at the int default until OnAfterAdd or a
        /// caller sets IdNotaNfcLog, and the temporary key copies it lazily.
        /// </summary>
        private int _IdNotaNfcLog;
        
        private int _IdServicoDetalhe;
        
        private int _IdServicoTipo;
        
        /// <summary>
        /// Nullable Guid link to a MID_TOKEN row. Equality compares all sixteen bytes of the Guid,
        /// or nullness when either side is null.
        /// </summary>
        private System.Nullable<System.Guid> _IdToken;
        
        /// <summary>
        /// The byte type alone fixes the range at 0 through 255, which matches the three-digit
        /// precision declared on the property.
        /// </summary>
        private byte _LxGrupoServico;
        
        private string _NrRecibo;
        
        /// <summary>
        /// Nullable count. Null and any number, including 0, are distinct states for the change
        /// check in the setter.
        /// </summary>
        private System.Nullable<int> _QtdeEnvio;
        
        private string _Token;
        
        private string _VersaoSchema;
        
        /// <summary>
        /// XmlLote and XmlRetorno declare no length attribute and precision 0, unlike the other
        /// string columns here, so no declared cap applies to them.
        /// </summary>
        private string _XmlLote;
        
        private string _XmlRetorno;
        
        /// <summary>
        /// Filled on first read by the TemporaryIdNotaNfcLog getter from _IdNotaNfcLog. After that
        /// it changes only through its own setter or through another refill while it reads as
        /// empty.
        /// </summary>
        private int _TemporaryIdNotaNfcLog;
        
        /// <summary>
        /// One display-rule field per data property. Each stays null until its property is set, and
        /// none of them takes part in the data-member events or the column map.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodStatusStateRule;
        
        private Beltaro.Tools.VisualStateRule _CodStatusNotaStateRule;
        
        private Beltaro.Tools.VisualStateRule _CorrecaoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataEnvioEmailStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataEnvioMovStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataLoteStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataRetornoEmailStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataRetornoMovStateRule;
        
        private Beltaro.Tools.VisualStateRule _DescrServicoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DescrServicoTipoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DescrStatusStateRule;
        
        private Beltaro.Tools.VisualStateRule _DescrStatusNotaStateRule;
        
        private Beltaro.Tools.VisualStateRule _EmailEnvioStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdNotaCcStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdNotaNfcLogStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdServicoTipoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdTokenStateRule;
        
        private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;
        
        private Beltaro.Tools.VisualStateRule _NrReciboStateRule;
        
        private Beltaro.Tools.VisualStateRule _QtdeEnvioStateRule;
        
        private Beltaro.Tools.VisualStateRule _TokenStateRule;
        
        private Beltaro.Tools.VisualStateRule _VersaoSchemaStateRule;
        
        private Beltaro.Tools.VisualStateRule _XmlLoteStateRule;
        
        private Beltaro.Tools.VisualStateRule _XmlRetornoStateRule;
        
        /// <summary>
        /// There are no comments for CodStatus in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.COD_STATUS")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "CodStatus")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS]")]
        [BeltaroStringLength(10)]
        [DisplayAttribute(GroupName ="", Order = 1, Name = "Cod Status", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string CodStatus
        {
            get
            {
                return this._CodStatus;
            }
            set
            {
                // The string != operator compares contents, not references. Assigning a different
                // string object with the same characters is therefore a no-op: no validation and
                // no events. Null and "" count as different, so clearing from null to "" still
                // raises both events.
                if ((this._CodStatus != value))
                {
                    this.ValidateProperty("CodStatus", value);
                    // The field still holds the old value at this point. Handlers of the changing
                    // event that read CodStatus see the value being replaced, not the incoming
                    // one.
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    // The field already holds the new value, so handlers of the changed event that
                    // read CodStatus get what was just stored.
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for CodStatusNota in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.COD_STATUS_NOTA")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "CodStatusNota")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS_NOTA]")]
        [BeltaroStringLength(10)]
        [DisplayAttribute(GroupName ="", Order = 2, Name = "Cod Status Nota", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string CodStatusNota
        {
            get
            {
                return this._CodStatusNota;
            }
            set
            {
                // The declared limit here is 10 characters, the same as CodStatus. The setter
                // itself checks no length; only the equality test guards entry, so an 11-character
                // value reaches ValidateProperty like any other change.
                if ((this._CodStatusNota != value))
                {
                    // Validation comes before the changing event, so ValidateProperty runs while
                    // the field and every listener still see the old value.
                    this.ValidateProperty("CodStatusNota", value);
                    this.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    this.RaiseDataMemberChanged("CodStatusNota");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Correcao in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#Correcao#false#::LookUpMnotaCc##false#false#MNOTA_CC#MID_NOTA_CC#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MNOTA_CC.CORRECAO")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Correcao")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[1000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MNOTA_CC.CORRECAO]")]
        [BeltaroStringLength(1000)]
        [DisplayAttribute(GroupName ="", Order = 1, Name = "Correcao", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string Correcao
        {
            get
            {
                return this._Correcao;
            }
            set
            {
                // CreateMetaDataMaps gives Correcao no column entry; its EdmKey points through the
                // related MNOTA_CC row instead. A change here still raises the same validation and
                // events as a mapped column. Its functional point marks it not editable, even
                // though EditableAttribute is true.
                if ((this._Correcao != value))
                {
                    this.ValidateProperty("Correcao", value);
                    this.RaiseDataMemberChanging("Correcao");
                    this._Correcao = value;
                    this.RaiseDataMemberChanged("Correcao");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DataEnvioEmail in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_ENVIO_EMAIL")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataEnvioEmail")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_EMAIL]")]
        [DisplayAttribute(GroupName ="", Order = 3, Name = "Data Envio Email", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataEnvioEmail
        {
            get
            {
                return this._DataEnvioEmail;
            }
            set
            {
                // A lifted comparison on DateTime? values. Going from null to a date, or from a
                // date to null, is a change. Null to null is not, so repeated clears raise nothing
                // after the first.
                if ((this._DataEnvioEmail != value))
                {
                    // ValidateProperty gets the boxed DateTime? itself, so a null date arrives as
                    // a null value rather than as a default DateTime.
                    this.ValidateProperty("DataEnvioEmail", value);
                    this.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    this.RaiseDataMemberChanged("DataEnvioEmail");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DataEnvioMov in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_ENVIO_MOV")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataEnvioMov")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_MOV]")]
        [DisplayAttribute(GroupName ="", Order = 4, Name = "Data Envio Mov", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataEnvioMov
        {
            get
            {
                return this._DataEnvioMov;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same tick count counts as no change, and the new Kind is
                // never stored.
                if ((this._DataEnvioMov != value))
                {
                    // Runs only after the inequality test has passed, so for an unchanged date
                    // neither validation nor either event happens.
                    this.ValidateProperty("DataEnvioMov", value);
                    this.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    this.RaiseDataMemberChanged("DataEnvioMov");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DataLote in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_LOTE")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataLote")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_LOTE]")]
        [DisplayAttribute(GroupName ="", Order = 5, Name = "Data Lote", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataLote
        {
            get
            {
                return this._DataLote;
            }
            set
            {
                // The display format is the short date "d", but the comparison uses the full time
                // of day. Moving a batch date from 10:00 to 11:00 on the same day is a change and
                // raises both events, even though the shown value looks the same.
                if ((this._DataLote != value))
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DataRetornoEmail in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_RETORNO_EMAIL")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataRetornoEmail")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_EMAIL]")]
        [DisplayAttribute(GroupName ="", Order = 6, Name = "Data Retorno Email", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataRetornoEmail
        {
            get
            {
                return this._DataRetornoEmail;
            }
            set
            {
                // Setting this property to null when it holds a date passes the inequality test.
                // The cleared value then goes through validation and both events like any other
                // edit.
                if ((this._DataRetornoEmail != value))
                {
                    this.ValidateProperty("DataRetornoEmail", value);
                    this.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    this.RaiseDataMemberChanged("DataRetornoEmail");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DataRetornoMov in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_RETORNO_MOV")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DataRetornoMov")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_MOV]")]
        [DisplayAttribute(GroupName ="", Order = 7, Name = "Data Retorno Mov", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.DateTime> DataRetornoMov
        {
            get
            {
                return this._DataRetornoMov;
            }
            set
            {
                // Uses the same tick-based equality as the other date properties. Two values a
                // single tick apart count as different and both events fire.
                if ((this._DataRetornoMov != value))
                {
                    // Validating the return date is independent of DataEnvioMov. No rule in this
                    // class orders the send and return dates against each other.
                    this.ValidateProperty("DataRetornoMov", value);
                    this.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    this.RaiseDataMemberChanged("DataRetornoMov");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DescrServico in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescrServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "DescrServico")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [BeltaroStringLength(90)]
        [DisplayAttribute(GroupName ="", Order = 1, Name = "Descr Servico", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public string DescrServico
        {
            get
            {
                return this._DescrServico;
            }
            set
            {
                // DescrServico is required by both the data contract and the Beltaro required
                // attribute. With IsRequired set, DataContractSerializer rejects incoming data
                // that lacks this member. CreateMetaDataMaps gives it no column entry, since its
                // EdmKey runs through MSERVICO_DETALHE to MSERVICO.
                if ((this._DescrServico != value))
                {
                    // Validation sees the incoming description, declared at up to 90 characters,
                    // before any listener is told a change is coming.
                    this.ValidateProperty("DescrServico", value);
                    this.RaiseDataMemberChanging("DescrServico");
                    this._DescrServico = value;
                    this.RaiseDataMemberChanged("DescrServico");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DescrServicoTipo in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescrServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "DescrServicoTipo")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [BeltaroStringLength(90)]
        [DisplayAttribute(GroupName ="", Order = 1, Name = "Descr Servico Tipo", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                // Same rules as DescrServico: required, no column entry in the map, and its value
                // is reached through MSERVICO_DETALHE and MSERVICO_TIPO per its EdmKey. Setting
                // the same text again is skipped entirely.
                if ((this._DescrServicoTipo != value))
                {
                    this.ValidateProperty("DescrServicoTipo", value);
                    this.RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DescrStatus in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DESCR_STATUS")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DescrStatus")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS]")]
        [BeltaroStringLength(3500)]
        [DisplayAttribute(GroupName ="", Order = 4, Name = "Descr Status", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string DescrStatus
        {
            get
            {
                return this._DescrStatus;
            }
            set
            {
                // The widest declared text here, up to 3500 characters. Comparing two long strings
                // of equal length walks every character before the setter can decide whether
                // anything changed.
                if ((this._DescrStatus != value))
                {
                    // Runs on a change only; the field keeps its previous text until the
                    // assignment below, after the changing event.
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for DescrStatusNota in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DESCR_STATUS_NOTA")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "DescrStatusNota")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS_NOTA]")]
        [BeltaroStringLength(250)]
        [DisplayAttribute(GroupName ="", Order = 9, Name = "Descr Status Nota", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string DescrStatusNota
        {
            get
            {
                return this._DescrStatusNota;
            }
            set
            {
                // Declared up to 250 characters and nullable. Going from "ok" to "OK" is a change,
                // because string != is ordinal and case-sensitive.
                if ((this._DescrStatusNota != value))
                {
                    // Called with the property's public name as a string. Renaming DescrStatusNota
                    // without updating this literal and the two event literals breaks the link
                    // between them.
                    this.ValidateProperty("DescrStatusNota", value);
                    this.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    this.RaiseDataMemberChanged("DescrStatusNota");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for EmailEnvio in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.EMAIL_ENVIO")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "EmailEnvio")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.EMAIL_ENVIO]")]
        [BeltaroStringLength(1000)]
        [DisplayAttribute(GroupName ="", Order = 10, Name = "Email Envio", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string EmailEnvio
        {
            get
            {
                return this._EmailEnvio;
            }
            set
            {
                // Declared up to 1000 characters. A value that differs only by trailing spaces,
                // such as "a" against "a ", is a change, because no trimming happens before the
                // comparison.
                if ((this._EmailEnvio != value))
                {
                    this.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    this._EmailEnvio = value;
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdNota in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnotaNfc##false#false#MNOTA_NFC#MID_NOTA_NFC#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MNOTA_NFC.ID_NOTA")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdNota")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MNOTA_NFC.ID_NOTA]")]
        [DisplayAttribute(GroupName ="", Order = 11, Name = "Id Nota", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // Not nullable, so an unset IdNota reads 0. CreateMetaDataMaps marks it as the
                // foreign key to MID_NOTA_NFC under the relation name MNOTA_NFC, so this value
                // picks the parent row for the map.
                if ((this._IdNota != value))
                {
                    // The new foreign key is validated before the changing event. Until the
                    // assignment below, IdNota still reads as the old parent.
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdNotaCc in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdNotaCc#true#::LookUpMnotaCc##false#false#MNOTA_CC#MID_NOTA_CC#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MNOTA_CC.ID_NOTA_CC")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdNotaCc")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MNOTA_CC.ID_NOTA_CC]")]
        [DisplayAttribute(GroupName ="", Order = 4, Name = "Id Nota Cc", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<int> IdNotaCc
        {
            get
            {
                return this._IdNotaCc;
            }
            set
            {
                // Nullable foreign key to MID_NOTA_CC. With IdNotaCc at 5, setting null is a
                // change, and setting 5 again is not. Data-contract output writes the null,
                // because EmitDefaultValue is true.
                if ((this._IdNotaCc != value))
                {
                    this.ValidateProperty("IdNotaCc", value);
                    this.RaiseDataMemberChanging("IdNotaCc");
                    this._IdNotaCc = value;
                    this.RaiseDataMemberChanged("IdNotaCc");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdNotaNfcLog in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdNotaNfcLog")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG]")]
        [DisplayAttribute(GroupName ="", Order = 6, Name = "Id Nota Nfc Log", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [KeyAttribute()]
        [EditableAttribute(true)]
        public int IdNotaNfcLog
        {
            get
            {
                return this._IdNotaNfcLog;
            }
            set
            {
                // The one property marked as key in both its attributes and the column map.
                // Changing it does not update TemporaryIdNotaNfcLog once that holds a value, so
                // after a key change the two can differ.
                if ((this._IdNotaNfcLog != value))
                {
                    // The key is validated like any other member here, including the value drawn
                    // in OnAfterAdd, which comes through this same setter.
                    this.ValidateProperty("IdNotaNfcLog", value);
                    this.RaiseDataMemberChanging("IdNotaNfcLog");
                    this._IdNotaNfcLog = value;
                    this.RaiseDataMemberChanged("IdNotaNfcLog");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdServicoDetalhe in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdServicoDetalhe")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [DisplayAttribute(GroupName ="", Order = 1, Name = "Id Servico Detalhe", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                // Required int foreign key to MID_SERVICO_DETALHE, relation MSERVICO_DETALHE in
                // the map. IdServicoTipo, LxGrupoServico, VersaoSchema and the two descriptions
                // are reached through that same relation, but this setter leaves them unchanged.
                if ((this._IdServicoDetalhe != value))
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdServicoTipo in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "IdServicoTipo")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        [DisplayAttribute(GroupName ="", Order = 2, Name = "Id Servico Tipo", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public int IdServicoTipo
        {
            get
            {
                return this._IdServicoTipo;
            }
            set
            {
                // Not in the column map; its EdmKey runs through MSERVICO_DETALHE to
                // MSERVICO_TIPO. It is still data-contract required, so serialized input must
                // include it even though it has no column of its own.
                if ((this._IdServicoTipo != value))
                {
                    this.ValidateProperty("IdServicoTipo", value);
                    this.RaiseDataMemberChanging("IdServicoTipo");
                    this._IdServicoTipo = value;
                    this.RaiseDataMemberChanged("IdServicoTipo");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IdToken in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Guid>#IdToken#true#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MTOKEN.ID_TOKEN")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "IdToken")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MTOKEN.ID_TOKEN]")]
        [DisplayAttribute(GroupName ="", Order = 4, Name = "Id Token", Description = "", ResourceType = null, AutoGenerateField = false)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<System.Guid> IdToken
        {
            get
            {
                return this._IdToken;
            }
            set
            {
                if ((this._IdToken != value))
                {
                    // The Guid is validated only when it really differs, so reassigning the same
                    // token id raises nothing.
                    this.ValidateProperty("IdToken", value);
                    this.RaiseDataMemberChanging("IdToken");
                    this._IdToken = value;
                    this.RaiseDataMemberChanged("IdToken");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for LxGrupoServico in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Byte#LxGrupoServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "LxGrupoServico")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [DisplayAttribute(GroupName ="", Order = 3, Name = "Lx Grupo Servico", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                // A required byte reached through MSERVICO_DETALHE and MSERVICO_TIPO, with no
                // column entry in the map. Byte equality is plain numeric, so 7 against 7 is
                // skipped and 7 against 8 raises both events.
                if ((this._LxGrupoServico != value))
                {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for NrRecibo in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.NR_RECIBO")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "NrRecibo")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.NR_RECIBO]")]
        [BeltaroStringLength(25)]
        [DisplayAttribute(GroupName ="", Order = 7, Name = "Nr Recibo", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string NrRecibo
        {
            get
            {
                return this._NrRecibo;
            }
            set
            {
                // Declared up to 25 characters and nullable. Replacing a stored receipt number
                // with null passes the inequality test and is reported as a change.
                if ((this._NrRecibo != value))
                {
                    this.ValidateProperty("NrRecibo", value);
                    this.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    this.RaiseDataMemberChanged("NrRecibo");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for QtdeEnvio in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.QTDE_ENVIO")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "QtdeEnvio")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.QTDE_ENVIO]")]
        [DisplayAttribute(GroupName ="", Order = 17, Name = "Qtde Envio", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public System.Nullable<int> QtdeEnvio
        {
            get
            {
                return this._QtdeEnvio;
            }
            set
            {
                // Nullable count. Going from null to 0 is a change, and 3 to 3 is not. The setter
                // does not increment anything; callers supply the full new count.
                if ((this._QtdeEnvio != value))
                {
                    // Validation sees the nullable int as passed, so null reaches ValidateProperty
                    // as null rather than as 0.
                    this.ValidateProperty("QtdeEnvio", value);
                    this.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    this.RaiseDataMemberChanged("QtdeEnvio");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Token in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#Token#true#::LookUpMtoken##false#false#MTOKEN#MID_TOKEN#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MTOKEN.TOKEN")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "Token")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MTOKEN.TOKEN]")]
        [BeltaroStringLength(36)]
        [DisplayAttribute(GroupName ="", Order = 7, Name = "Token", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                // Declared up to 36 characters. It is read through the MTOKEN relation per its
                // EdmKey and has no column entry; the column map links to the token row through
                // IdToken instead. Setting Token does not change IdToken.
                if ((this._Token != value))
                {
                    this.ValidateProperty("Token", value);
                    this.RaiseDataMemberChanging("Token");
                    this._Token = value;
                    this.RaiseDataMemberChanged("Token");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for VersaoSchema in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#VersaoSchema#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfcLogDS#IQueryable", EdmKey = "MID_NOTA_NFC_LOG.MSERVICO_DETALHE.VERSAO_SCHEMA")]
        [DataMemberAttribute(IsRequired = true, EmitDefaultValue = true, Name = "VersaoSchema")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.MSERVICO_DETALHE.VERSAO_SCHEMA]")]
        [BeltaroStringLength(5)]
        [DisplayAttribute(GroupName ="", Order = 6, Name = "Versao Schema", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [EditableAttribute(true)]
        public string VersaoSchema
        {
            get
            {
                return this._VersaoSchema;
            }
            set
            {
                // Required text of at most 5 characters, reached through MSERVICO_DETALHE, with no
                // column entry in the map. Like the other required members, it must be present in
                // data-contract input.
                if ((this._VersaoSchema != value))
                {
                    this.ValidateProperty("VersaoSchema", value);
                    this.RaiseDataMemberChanging("VersaoSchema");
                    this._VersaoSchema = value;
                    this.RaiseDataMemberChanged("VersaoSchema");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for XmlLote in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.XML_LOTE")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "XmlLote")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.XML_LOTE]")]
        [DisplayAttribute(GroupName ="", Order = 18, Name = "Xml Lote", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string XmlLote
        {
            get
            {
                return this._XmlLote;
            }
            set
            {
                // No declared length. A changed XML payload is compared character by character
                // when the lengths match, so two multi-megabyte batch documents that differ only
                // at the end cost a full scan.
                if ((this._XmlLote != value))
                {
                    this.ValidateProperty("XmlLote", value);
                    this.RaiseDataMemberChanging("XmlLote");
                    // The whole string is stored as given; no XML parsing or normalization happens
                    // in this setter.
                    this._XmlLote = value;
                    this.RaiseDataMemberChanged("XmlLote");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for XmlRetorno in the schema.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.XML_RETORNO")]
        [DataMemberAttribute(EmitDefaultValue = true, Name = "XmlRetorno")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.XML_RETORNO]")]
        [DisplayAttribute(GroupName ="", Order = 19, Name = "Xml Retorno", Description = "", ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true)]
        public string XmlRetorno
        {
            get
            {
                return this._XmlRetorno;
            }
            set
            {
                // Same rules as XmlLote: unbounded, compared by content, and mapped to its own
                // XML_RETORNO column.
                if ((this._XmlRetorno != value))
                {
                    // Validation and both events fire for every content change, including
                    // whitespace-only differences inside the XML text.
                    this.ValidateProperty("XmlRetorno", value);
                    this.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    this.RaiseDataMemberChanged("XmlRetorno");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TemporaryKey in the schema.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
        [XmlAttribute()]
        [DisplayAttribute(GroupName ="", Order = 6, Name = "Id Nota Nfc Log (Tmp)", Description = "Temporary Key", ResourceType = null, AutoGenerateField = false)]
        [EditableAttribute(true)]
        public int TemporaryIdNotaNfcLog
        {
            get
            {
                // The Beltaro.Tools extension decides when the int counts as empty. While it does,
                // each read refills the field from the current key. Once it no longer does, later
                // key changes stop flowing through.
                if (this._TemporaryIdNotaNfcLog.IsNullOrEmpty())
                {
                    // Copies the key rather than keeping a reference. With IdNotaNfcLog at 42, the
                    // first read stores 42, and a later change of the key to 43 leaves this
                    // property returning 42.
                    this._TemporaryIdNotaNfcLog = this._IdNotaNfcLog;
                }
                return this._TemporaryIdNotaNfcLog;
            }
            set
            {
                // Unlike the data properties, this setter neither validates nor raises events.
                // Changes to it are invisible to change listeners, and it is written in
                // data-contract output under the name EntityKeyLocalRelation.
                if ((this._TemporaryIdNotaNfcLog != value))
                {
                    this._TemporaryIdNotaNfcLog = value;
                }
            }
        }
        
        /// <summary>
        /// Takes the maps from the base class, makes sure one exists for MID6601.MID_NOTA_NFC_LOG,
        /// and appends one property-to-column entry for each of 19 properties. The other 7
        /// properties, whose values come through related rows, get no entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place and returned, so any maps it already holds for
            // other entity sets stay in the result.
            var maps = base.CreateMetaDataMaps();
            // Picks the first map whose qualified set name matches exactly. If none matches,
            // FirstOrDefault yields null and the block below creates one.
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC_LOG").FirstOrDefault();
            if (map == null)
            {
                // The new map points at the generated MID_NOTA_NFC_LOG entity type with
                // CheckExistence false. It joins the returned list before any properties are
                // added.
                map = new EdmEntityMetaData { EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG), QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", CheckExistence = false };
                maps.Add(map);
            }

            // Each plain column entry uses this table's own set name and relation name, with IsKey
            // and IsFK false. Source is the property name, and Target is the column name.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlLote", Target = "XML_LOTE", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataLote", Target = "DATA_LOTE", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NrRecibo", Target = "NR_RECIBO", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEnvio", Target = "QTDE_ENVIO", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlRetorno", Target = "XML_RETORNO", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEnvioMov", Target = "DATA_ENVIO_MOV", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatusNota", Target = "COD_STATUS_NOTA", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            // The only key entry. It maps IdNotaNfcLog to ID_NOTA_NFC_LOG with an empty
            // TargetKeyName, matching the primary key named in the class's publication attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaNfcLog", Target = "ID_NOTA_NFC_LOG", IsKey = true, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" , TargetKeyName = ""});
            // Foreign-key entries carry the related table's set name and the relation property
            // name. This one ties IdToken to ID_TOKEN in MID_TOKEN through MTOKEN.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdToken", Target = "ID_TOKEN", IsKey = false, QualifiedEntitySetName = "MID6601.MID_TOKEN", IsFK = true, RelationPropertyName = "MTOKEN" , TargetKeyName = ""});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEnvioEmail", Target = "DATA_ENVIO_EMAIL", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataRetornoMov", Target = "DATA_RETORNO_MOV", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatusNota", Target = "DESCR_STATUS_NOTA", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            // Ties IdNota to ID_NOTA in MID_NOTA_NFC through the relation MNOTA_NFC, the required
            // parent link.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", IsFK = true, RelationPropertyName = "MNOTA_NFC" , TargetKeyName = ""});
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataRetornoEmail", Target = "DATA_RETORNO_EMAIL", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC_LOG", IsFK = false, RelationPropertyName = "MID_NOTA_NFC_LOG" });
            // Ties the nullable IdNotaCc to ID_NOTA_CC in MID_NOTA_CC through MNOTA_CC. The map
            // itself does not express that this link may be absent.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaCc", Target = "ID_NOTA_CC", IsKey = false, QualifiedEntitySetName = "MID6601.MID_NOTA_CC", IsFK = true, RelationPropertyName = "MNOTA_CC" , TargetKeyName = ""});
            // The last of the four foreign-key entries. It ties IdServicoDetalhe to
            // MID_SERVICO_DETALHE through MSERVICO_DETALHE, the relation that the unmapped service
            // fields are read through.
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", IsKey = false, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", IsFK = true, RelationPropertyName = "MSERVICO_DETALHE" , TargetKeyName = ""});
            // Returns the same list object it received from the base, now holding this table's map
            // with all 19 entries appended.
            return maps;
        }
        
        /// <summary>
        /// Assigns through the IdNotaNfcLog property rather than its field, so the drawn key gets
        /// the same validation and changing and changed events as any edit. A TemporaryIdNotaNfcLog
        /// that already holds a value keeps it.
        /// </summary>
        public void OnAfterAdd()
        {
            // Draws the new key from the first four bytes of a fresh Guid, read as an int and made
            // non-negative, so every added record gets a key in 0..int.MaxValue without a database
            // round trip. For example, bytes that read as -1 give the key int.MaxValue.
            this.IdNotaNfcLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
        }
        
        #region Business Logic

        /// <summary>
        /// Has an empty body, so a call to it runs no checks and no side effects from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so code that reads BusinessControl must handle null. The two
        /// attributes keep it out of XML and data-contract output.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion
        
        /// <summary>
        /// Display rule for CodStatus. Like every rule property below, its setter raises only a
        /// property-changed notification named after itself, with no validation and no data-member
        /// changing or changed pair.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodStatusStateRule
        {
            get
            {
                return this._CodStatusStateRule;
            }
            set
            {
                // Uses the != operator of VisualStateRule; without an overload, that is a
                // reference comparison. A new rule object with equal contents then counts as a
                // change and raises the notification.
                if ((this._CodStatusStateRule != value))
                {
                    this._CodStatusStateRule = value;
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodStatusNotaStateRule
        {
            get
            {
                return this._CodStatusNotaStateRule;
            }
            set
            {
                // Setting the same rule object again is skipped. Setting null over a rule is a
                // change and is announced as CodStatusNotaStateRule.
                if ((this._CodStatusNotaStateRule != value))
                {
                    this._CodStatusNotaStateRule = value;
                    this.RaisePropertyChanged("CodStatusNotaStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CorrecaoStateRule
        {
            get
            {
                return this._CorrecaoStateRule;
            }
            set
            {
                // Holds display state for Correcao, a field that has no column entry in the map.
                // Assigning a rule affects only this property and its notification.
                if ((this._CorrecaoStateRule != value))
                {
                    this._CorrecaoStateRule = value;
                    this.RaisePropertyChanged("CorrecaoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataEnvioEmailStateRule
        {
            get
            {
                return this._DataEnvioEmailStateRule;
            }
            set
            {
                // The notification name matches the property name exactly. Renaming the property
                // without renaming this literal leaves listeners watching a name that never fires.
                if ((this._DataEnvioEmailStateRule != value))
                {
                    this._DataEnvioEmailStateRule = value;
                    this.RaisePropertyChanged("DataEnvioEmailStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataEnvioMovStateRule
        {
            get
            {
                return this._DataEnvioMovStateRule;
            }
            set
            {
                // Set and announced apart from DataEnvioMov itself, so changing the rule never
                // touches the stored date or its validation.
                if ((this._DataEnvioMovStateRule != value))
                {
                    this._DataEnvioMovStateRule = value;
                    this.RaisePropertyChanged("DataEnvioMovStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataLoteStateRule
        {
            get
            {
                return this._DataLoteStateRule;
            }
            set
            {
                // Each rule property owns its own field. Setting DataLoteStateRule leaves every
                // other field's rule untouched.
                if ((this._DataLoteStateRule != value))
                {
                    this._DataLoteStateRule = value;
                    this.RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataRetornoEmailStateRule
        {
            get
            {
                return this._DataRetornoEmailStateRule;
            }
            set
            {
                // Null is allowed and stored as is; a rule cleared to null is reported once, and
                // clearing it again raises nothing.
                if ((this._DataRetornoEmailStateRule != value))
                {
                    this._DataRetornoEmailStateRule = value;
                    this.RaisePropertyChanged("DataRetornoEmailStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataRetornoMovStateRule
        {
            get
            {
                return this._DataRetornoMovStateRule;
            }
            set
            {
                // The assignment happens before the notification, so handlers reading
                // DataRetornoMovStateRule see the new rule.
                if ((this._DataRetornoMovStateRule != value))
                {
                    this._DataRetornoMovStateRule = value;
                    this.RaisePropertyChanged("DataRetornoMovStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescrServicoStateRule
        {
            get
            {
                return this._DescrServicoStateRule;
            }
            set
            {
                // Display rule for the required, lookup-filled DescrServico. Rule changes here do
                // not affect whether that field passes validation.
                if ((this._DescrServicoStateRule != value))
                {
                    this._DescrServicoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return this._DescrServicoTipoStateRule;
            }
            set
            {
                // Same pattern: the comparison is on the rule reference or overloaded equality,
                // and a real change raises DescrServicoTipoStateRule.
                if ((this._DescrServicoTipoStateRule != value))
                {
                    this._DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescrStatusStateRule
        {
            get
            {
                return this._DescrStatusStateRule;
            }
            set
            {
                // No serialization carries this rule, because the property is marked with
                // XmlIgnore and IgnoreDataMember. A deserialized entity therefore starts with it
                // null.
                if ((this._DescrStatusStateRule != value))
                {
                    this._DescrStatusStateRule = value;
                    this.RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DescrStatusNotaStateRule
        {
            get
            {
                return this._DescrStatusNotaStateRule;
            }
            set
            {
                // Stores the new rule first and then notifies under its own name; the
                // DescrStatusNota value is never read or changed here.
                if ((this._DescrStatusNotaStateRule != value))
                {
                    this._DescrStatusNotaStateRule = value;
                    this.RaisePropertyChanged("DescrStatusNotaStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule EmailEnvioStateRule
        {
            get
            {
                return this._EmailEnvioStateRule;
            }
            set
            {
                // Display state for EmailEnvio. The rule is not validated, so any VisualStateRule
                // instance or null is accepted.
                if ((this._EmailEnvioStateRule != value))
                {
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                // Rule for the required parent link IdNota. Changing it raises no data-member
                // events, unlike changing IdNota itself.
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaCcStateRule
        {
            get
            {
                return this._IdNotaCcStateRule;
            }
            set
            {
                // Rule for the nullable IdNotaCc link. As with the others, an unchanged reference
                // is skipped before any notification.
                if ((this._IdNotaCcStateRule != value))
                {
                    this._IdNotaCcStateRule = value;
                    this.RaisePropertyChanged("IdNotaCcStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaNfcLogStateRule
        {
            get
            {
                return this._IdNotaNfcLogStateRule;
            }
            set
            {
                // Rule for the key field. It has no bearing on OnAfterAdd or on
                // TemporaryIdNotaNfcLog, which read and write only the key fields.
                if ((this._IdNotaNfcLogStateRule != value))
                {
                    this._IdNotaNfcLogStateRule = value;
                    this.RaisePropertyChanged("IdNotaNfcLogStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                // Stores the rule for IdServicoDetalhe and announces it under
                // IdServicoDetalheStateRule only when the comparison reports a difference.
                if ((this._IdServicoDetalheStateRule != value))
                {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdServicoTipoStateRule
        {
            get
            {
                return this._IdServicoTipoStateRule;
            }
            set
            {
                // Rule for IdServicoTipo, a field with no column entry. It is handled exactly like
                // the rules for mapped fields.
                if ((this._IdServicoTipoStateRule != value))
                {
                    this._IdServicoTipoStateRule = value;
                    this.RaisePropertyChanged("IdServicoTipoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdTokenStateRule
        {
            get
            {
                return this._IdTokenStateRule;
            }
            set
            {
                if ((this._IdTokenStateRule != value))
                {
                    this._IdTokenStateRule = value;
                    this.RaisePropertyChanged("IdTokenStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return this._LxGrupoServicoStateRule;
            }
            set
            {
                // Rule for the byte LxGrupoServico. The rule field is independent of the 0 to 255
                // range of the value it describes.
                if ((this._LxGrupoServicoStateRule != value))
                {
                    this._LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule NrReciboStateRule
        {
            get
            {
                return this._NrReciboStateRule;
            }
            set
            {
                // Stores the receipt-number rule; a repeated assignment of the same rule object
                // raises no second notification.
                if ((this._NrReciboStateRule != value))
                {
                    this._NrReciboStateRule = value;
                    this.RaisePropertyChanged("NrReciboStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule QtdeEnvioStateRule
        {
            get
            {
                return this._QtdeEnvioStateRule;
            }
            set
            {
                // Rule for the nullable count QtdeEnvio. Null here means no rule assigned, which
                // is separate from a null count.
                if ((this._QtdeEnvioStateRule != value))
                {
                    this._QtdeEnvioStateRule = value;
                    this.RaisePropertyChanged("QtdeEnvioStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TokenStateRule
        {
            get
            {
                return this._TokenStateRule;
            }
            set
            {
                // Rule for Token. Setting it has no effect on IdToken or IdTokenStateRule.
                if ((this._TokenStateRule != value))
                {
                    this._TokenStateRule = value;
                    this.RaisePropertyChanged("TokenStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule VersaoSchemaStateRule
        {
            get
            {
                return this._VersaoSchemaStateRule;
            }
            set
            {
                // Rule for VersaoSchema. The notification carries only the property name, not the
                // old or new rule.
                if ((this._VersaoSchemaStateRule != value))
                {
                    this._VersaoSchemaStateRule = value;
                    this.RaisePropertyChanged("VersaoSchemaStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule XmlLoteStateRule
        {
            get
            {
                return this._XmlLoteStateRule;
            }
            set
            {
                // Rule for the unbounded XmlLote text. Assigning it never compares or copies the
                // XML payload.
                if ((this._XmlLoteStateRule != value))
                {
                    this._XmlLoteStateRule = value;
                    this.RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule XmlRetornoStateRule
        {
            get
            {
                return this._XmlRetornoStateRule;
            }
            set
            {
                // The last rule property. It follows the same compare, store and notify order, so
                // handlers of XmlRetornoStateRule always read the rule just stored.
                if ((this._XmlRetornoStateRule != value))
                {
                    this._XmlRetornoStateRule = value;
                    this.RaisePropertyChanged("XmlRetornoStateRule");
                }
            }
        }
    }
}
