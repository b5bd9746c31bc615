/*
 * Holds one e-mail sending record as a serializable data entity: its own columns (send and return
 * times, address, resend count, status, notes, service detail) plus values read from the related
 * note, batch, batch movement and economic group records. Every data property uses the same setter
 * path: skip an unchanged value, validate, raise the changing notification, store, then raise the
 * changed notification. CreateMetaDataMaps tells the data layer which entity set and columns back
 * the entity's own and foreign-key properties. The lookup-derived properties are bound only
 * through the EdmKey paths in their attributes. OnAfterAdd assigns a random non-negative key,
 * which TemporaryIdNotaLoteMovEmail copies the first time it is read while empty. Each data
 * property also has a VisualStateRule companion that both serializers skip and that raises a plain
 * property-changed notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS
{
    #region Metadados de Entidade

    /// <summary>
    /// Envio de E-mail
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(Name = "MidNotaLoteMovEmail", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaLoteMovEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMovEmail];ReadOnly[false];Entities[MID_NOTA_LOTE_MOV_EMAIL:IdNotaLoteMovEmail|TBC_GRUPO_ECONOMICO:IdGpecon|MID_NOTA:IdNota|MID_NOTA_LOTE:IdNotaLote|MID_NOTA_LOTE_MOV:IdNotaLoteMov];SubQueryInfo[];EdmEntityName[MID_NOTA_LOTE_MOV_EMAIL];EdmParentEntityName[];IsIQueryable[true]")]

    #endregion Metadados de Entidade

    [Serializable]
    public class MidNotaLoteMovEmail : Beltaro.Data.Entity
    {

        /// <summary>
        /// Nullable, matching IsNull[true] in its attributes, and not marked required, so null is a
        /// legal stored value. It is one of the entity's own columns (DATA_ENVIO) and has an entry
        /// in CreateMetaDataMaps. Its display format shows milliseconds after a colon, while the
        /// lookup dates use the general "G" format.
        /// </summary>
        private DateTime? _DataEnvio;


        /// <summary>
        /// Criar 'Data Envio'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Envio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO")]
        [DataMember(Name = "DataEnvio", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        public DateTime? DataEnvio
        {
            // Returns the backing field as stored; reading runs no validation and raises no
            // notification.
            get { return _DataEnvio; }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal and ends the
                // setter, and null against any value counts as a change. Assigning the current
                // value again therefore runs no validation and raises no events.
                if (_DataEnvio != value)
                {
                    // Validation runs before any notification and before the store. If
                    // ValidateProperty throws, the field keeps its old value and no changing or
                    // changed notification has been raised for this assignment.
                    this.ValidateProperty("DataEnvio", value);
                    // The changing notification fires while the field still holds the old value,
                    // so a listener can read the value being replaced; the changed notification
                    // below fires only after the store.
                    this.RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
                }
            }
        }


        /// <summary>
        /// Non-nullable, so a fresh instance holds default(DateTime), which is DateTime.MinValue,
        /// until a value is assigned. Its EdmKey reads DATA_ENVIO through the MNOTA_LOTE_MOV
        /// relation, and it has no entry in CreateMetaDataMaps. Its display label is the same "Data
        /// Envio" that DataEnvio uses.
        /// </summary>
        private DateTime _DataEnvioNota;

        /// <summary>
        /// Criar 'Envio Nota'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataEnvioNota#false#::LookUpMnotaLoteMov##false#false#MNOTA_LOTE_MOV#MID_NOTA_LOTE_MOV#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.DATA_ENVIO")]
        [DataMember(Name = "DataEnvioNota", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.DATA_ENVIO]")]
        public DateTime DataEnvioNota
        {
            // Returns the stored value; when nothing has been assigned, that value is
            // DateTime.MinValue, not an empty marker.
            get { return _DataEnvioNota; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. An assignment that
                // differs from the current value only in Kind, for example the same ticks marked
                // Utc instead of Local, is treated as unchanged and skipped.
                if (_DataEnvioNota != value)
                {
                    this.ValidateProperty("DataEnvioNota", value);
                    this.RaiseDataMemberChanging("DataEnvioNota");
                    _DataEnvioNota = value;
                    this.RaiseDataMemberChanged("DataEnvioNota");
                }
            }
        }


        /// <summary>
        /// Required and non-nullable. It is read through the MNOTA_LOTE relation (EdmKey
        /// MNOTA_LOTE.DATA_LOTE) and is not in the property map, so its value comes from the batch
        /// record rather than from a column of this entity's own table.
        /// </summary>
        private DateTime _DataLote;

        /// <summary>
        /// Criar 'Data Lote'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Lote", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.DateTime#DataLote#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.DATA_LOTE")]
        [DataMember(Name = "DataLote", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.DATA_LOTE]")]
        public DateTime DataLote
        {
            get { return _DataLote; }
            set
            {
                // Same skip-if-equal rule as the other DateTime properties: equal ticks end the
                // setter with no validation and no events.
                if (_DataLote != value)
                {
                    this.ValidateProperty("DataLote", value);
                    this.RaiseDataMemberChanging("DataLote");
                    _DataLote = value;
                    this.RaiseDataMemberChanged("DataLote");
                }
            }
        }


        /// <summary>
        /// Nullable own column DATA_RETORNO, mapped in CreateMetaDataMaps. It is optional, so
        /// validation is asked to accept null here, unlike the required lookup dates.
        /// </summary>
        private DateTime? _DataRetorno;

        /// <summary>
        /// Criar 'Data Retorno'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Retorno", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO")]
        [DataMember(Name = "DataRetorno", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        public DateTime? DataRetorno
        {
            get { return _DataRetorno; }
            set
            {
                // Lifted comparison: moving from null to a value, or from a value back to null,
                // counts as a change and goes through validation and both notifications.
                if (_DataRetorno != value)
                {
                    this.ValidateProperty("DataRetorno", value);
                    this.RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
                }
            }
        }


        /// <summary>
        /// Nullable date read through the MNOTA_LOTE_MOV relation (EdmKey
        /// MNOTA_LOTE_MOV.DATA_RETORNO) and absent from the property map. Its display label "Data
        /// Retorno" is the same as DataRetorno's, but the value comes from the related movement
        /// record, not from this entity's DATA_RETORNO column.
        /// </summary>
        private DateTime? _DataRetornoNota;

        /// <summary>
        /// Criar 'Retorno Nota'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Data Retorno", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.DateTime>#DataRetornoNota#false#::LookUpMnotaLoteMov##false#false#MNOTA_LOTE_MOV#MID_NOTA_LOTE_MOV#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.DATA_RETORNO")]
        [DataMember(Name = "DataRetornoNota", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[G];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.DATA_RETORNO]")]
        public DateTime? DataRetornoNota
        {
            get { return _DataRetornoNota; }
            set
            {
                // null and null compare equal and skip the update; any other difference runs the
                // full validate-notify-store path.
                if (_DataRetornoNota != value)
                {
                    this.ValidateProperty("DataRetornoNota", value);
                    this.RaiseDataMemberChanging("DataRetornoNota");
                    _DataRetornoNota = value;
                    this.RaiseDataMemberChanged("DataRetornoNota");
                }
            }
        }


        /// <summary>
        /// Required text of at most 60 characters, read through the TBC_GRUPO_ECONOMICO relation
        /// and absent from the property map. Its attributes name IdGpecon as the connected field,
        /// so the description and the group id are bound as a pair in the lookup.
        /// </summary>
        private string _DescGrupoEconomico;

        /// <summary>
        /// Criar 'Descricao'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(60)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [DataMember(Name = "DescGrupoEconomico", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                // String != compares content ordinally, not references. "ABC" to "abc" is
                // therefore a change, null to "" is also a change, and assigning a different
                // string instance with the same characters is skipped.
                if (_DescGrupoEconomico != value)
                {
                    // The string is validated against the required rule and the 60-character limit
                    // declared on the property; the setter itself does no trimming or length
                    // check.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }


        /// <summary>
        /// Required own column EMAIL_ENVIO, at most 100 characters according to its attributes.
        /// Like the other strings, it starts as null in a new instance, so validation applies only
        /// when a value is assigned.
        /// </summary>
        private string _EmailEnvio;

        /// <summary>
        /// Criar 'E-mail Envio'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"E-mail", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO")]
        [DataMember(Name = "EmailEnvio", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        public string EmailEnvio
        {
            get { return _EmailEnvio; }
            set
            {
                // Ordinal content comparison: only an actual character difference, or a switch
                // between null and text, gets past this check.
                if (_EmailEnvio != value)
                {
                    this.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    _EmailEnvio = value;
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }
        }


        /// <summary>
        /// Foreign key into TBC_GRUPO_ECONOMICO. The property map lists it with IsFK true and the
        /// relation name TBC_GRUPO_ECONOMICO. As a plain int it starts at 0 in a new instance, and
        /// 0 is stored like any other value.
        /// </summary>
        private int _IdGpecon;

        /// <summary>
        /// Criar 'Id Gpecon'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [DataMember(Name = "IdGpecon", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                // int comparison: assigning the current id again, including 0 on a new instance,
                // raises nothing.
                if (_IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }


        /// <summary>
        /// Foreign key into MID_NOTA, mapped to column ID_NOTA through the relation named MNOTA.
        /// Required; defaults to 0 until set.
        /// </summary>
        private int _IdNota;

        /// <summary>
        /// Criar 'Id. Nota'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Nota", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA")]
        [DataMember(Name = "IdNota", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                if (_IdNota != value)
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }


        /// <summary>
        /// Foreign key into MID_NOTA_LOTE, mapped to ID_NOTA_LOTE through the relation MNOTA_LOTE.
        /// DataLote and LxStatusLote are read through the same relation.
        /// </summary>
        private int _IdNotaLote;

        /// <summary>
        /// Criar 'Id. Lote'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Lote", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNotaLote#true#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.ID_NOTA_LOTE")]
        [DataMember(Name = "IdNotaLote", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.ID_NOTA_LOTE]")]
        public int IdNotaLote
        {
            get { return _IdNotaLote; }
            set
            {
                if (_IdNotaLote != value)
                {
                    this.ValidateProperty("IdNotaLote", value);
                    this.RaiseDataMemberChanging("IdNotaLote");
                    _IdNotaLote = value;
                    this.RaiseDataMemberChanged("IdNotaLote");
                }
            }
        }


        /// <summary>
        /// Foreign key into MID_NOTA_LOTE_MOV through the relation MNOTA_LOTE_MOV. DataEnvioNota
        /// and DataRetornoNota are looked up through the same relation.
        /// </summary>
        private int _IdNotaLoteMov;

        /// <summary>
        /// Criar 'Movimentação Lote'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Movimentação Lote", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNotaLoteMov#true#::LookUpMnotaLoteMov##false#false#MNOTA_LOTE_MOV#MID_NOTA_LOTE_MOV#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV")]
        [DataMember(Name = "IdNotaLoteMov", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        public int IdNotaLoteMov
        {
            get { return _IdNotaLoteMov; }
            set
            {
                if (_IdNotaLoteMov != value)
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    _IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }


        /// <summary>
        /// Primary key: it carries [Key], it is the only entry that CreateMetaDataMaps marks IsKey
        /// true, and it matches the PrimaryKeys named on the class. OnAfterAdd overwrites it with a
        /// random non-negative value, and TemporaryIdNotaLoteMovEmail copies it on first read.
        /// </summary>
        private int _IdNotaLoteMovEmail;

        /// <summary>
        /// Criar 'Id Nota Lote Mov Email'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Envio E-mail", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL")]
        [DataMember(Name = "IdNotaLoteMovEmail", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        public int IdNotaLoteMovEmail
        {
            get { return _IdNotaLoteMovEmail; }
            set
            {
                // Changing the key passes through the same validation and notifications as any
                // data field, so listeners see key changes too, including the one made by
                // OnAfterAdd.
                if (_IdNotaLoteMovEmail != value)
                {
                    this.ValidateProperty("IdNotaLoteMovEmail", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    _IdNotaLoteMovEmail = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }


        private int _IdServicoDetalhe;

        /// <summary>
        /// Criar 'Id Servico Detalhe'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Servico Detalhe Fk", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK")]
        [DataMember(Name = "IdServicoDetalhe", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK]")]
        public int IdServicoDetalhe
        {
            get { return _IdServicoDetalhe; }
            set
            {
                if (_IdServicoDetalhe != value)
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    _IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }


        /// <summary>
        /// Byte status, so the value range is 0–255. Its attributes name the dmvLxStatusEmail
        /// domain, whose values GetLxStatusEmailValues returns. It is the only property whose
        /// required rule sets ForceAlways. A new instance holds 0.
        /// </summary>
        private byte _LxStatusEmail;

        /// <summary>
        /// Criar 'Status Email'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Status Envio E-mail", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroRequired(ForceAlways = true, ErrorMessage = "RequiredMessage")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL")]
        [DataMember(Name = "LxStatusEmail", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        public byte LxStatusEmail
        {
            get { return _LxStatusEmail; }
            set
            {
                // Byte comparison; assigning the current status again raises no notification.
                if (_LxStatusEmail != value)
                {
                    this.ValidateProperty("LxStatusEmail", value);
                    this.RaiseDataMemberChanging("LxStatusEmail");
                    _LxStatusEmail = value;
                    this.RaiseDataMemberChanged("LxStatusEmail");
                }
            }
        }


        /// <summary>
        /// Nullable byte read through the MNOTA_LOTE relation and absent from the property map,
        /// tied to the dmvLxStatusLote domain. Null and 0 are different values here and the setter
        /// treats a move between them as a change.
        /// </summary>
        private byte? _LxStatusLote;

        /// <summary>
        /// Criar 'LxStatusLote'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Status do Lote", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Byte>#LxStatusLote#false#::LookUpMnotaLote##false#false#MNOTA_LOTE#MID_NOTA_LOTE#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.LX_STATUS_LOTE")]
        [DataMember(Name = "LxStatusLote", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE.LX_STATUS_LOTE]")]
        public byte? LxStatusLote
        {
            get { return _LxStatusLote; }
            set
            {
                if (_LxStatusLote != value)
                {
                    this.ValidateProperty("LxStatusLote", value);
                    this.RaiseDataMemberChanging("LxStatusLote");
                    _LxStatusLote = value;
                    this.RaiseDataMemberChanged("LxStatusLote");
                }
            }
        }


        /// <summary>
        /// Nullable byte own column NR_REENVIOS, so a stored count is 0–255 or null. A caller that
        /// adds one to 255 gets 0 in an unchecked context or an OverflowException in a checked one
        /// before the setter ever sees it.
        /// </summary>
        private byte? _NrReenvios;

        /// <summary>
        /// Criar 'Nr Reenvios'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Nr Reenvios", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.NR_REENVIOS")]
        [DataMember(Name = "NrReenvios", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.NR_REENVIOS]")]
        public byte? NrReenvios
        {
            get { return _NrReenvios; }
            set
            {
                // Lifted comparison: null to 0 is a change, and 0 to 0 is skipped.
                if (_NrReenvios != value)
                {
                    this.ValidateProperty("NrReenvios", value);
                    this.RaiseDataMemberChanging("NrReenvios");
                    _NrReenvios = value;
                    this.RaiseDataMemberChanged("NrReenvios");
                }
            }
        }


        /// <summary>
        /// Free text in own column OBS with no length attribute (Precision[0:0]) and no required
        /// rule, so null and empty strings are both accepted and are treated as different values by
        /// the setter.
        /// </summary>
        private string _Obs;

        /// <summary>
        /// Criar 'Obs'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Obs", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.OBS")]
        [DataMember(Name = "Obs", IsRequired = false, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.OBS]")]
        public string Obs
        {
            get { return _Obs; }
            set
            {
                if (_Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }


        /// <summary>
        /// Backing value for the temporary key. It starts as int's default until the getter fills
        /// it from the real key or a caller assigns it.
        /// </summary>
        private int _TemporaryIdNotaLoteMovEmail;

        /// <summary>
        /// Criar 'TemporaryIdNotaLoteMovEmail'
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Envio E-mail (Tmp)", Description = @"Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "")]
        [DataMember(Name = "EntityKeyLocalRelation", IsRequired = false, EmitDefaultValue = true)]
        public int TemporaryIdNotaLoteMovEmail
        {
            // Fills itself lazily. With an empty temp value and IdNotaLoteMovEmail equal to 500,
            // the first read stores and returns 500. If the key later becomes 700, reads keep
            // returning 500 for as long as IsNullOrEmpty does not treat 500 as empty.
            get
            {
                // IsNullOrEmpty is an extension method applied here to an int; its result alone
                // decides whether the current key is copied in.
                if (_TemporaryIdNotaLoteMovEmail.IsNullOrEmpty())
                {
                    _TemporaryIdNotaLoteMovEmail = this._IdNotaLoteMovEmail;
                }
                return _TemporaryIdNotaLoteMovEmail;
            }
            // Unlike the data properties, this setter runs no validation and raises no
            // notification. It is serialized under the data member name EntityKeyLocalRelation,
            // and it has no EdmKey or property-map entry.
            set
            {
                if (_TemporaryIdNotaLoteMovEmail != value)
                {
                    _TemporaryIdNotaLoteMovEmail = value;
                }
            }
        }



        /// <summary>
        /// Extends the base metadata list with this entity's set and one property map per own or
        /// foreign-key property. Twelve of the seventeen data properties are mapped; the five
        /// lookup-derived ones (DataEnvioNota, DataLote, DataRetornoNota, DescGrupoEconomico,
        /// LxStatusLote) are not.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {

            // Starts from the base result so that entries the base class supplies are kept, and
            // this method only adds to them.
            List<Beltaro.Data.EdmEntityMetaData> metaData = base.CreateMetaDataMaps();

            EdmEntityMetaData metaDataEntity;

            // Reuses an existing entry for the set if the base list already has one.
            // FirstOrDefault yields null when none matches, which triggers the creation below.
            metaDataEntity = metaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_MOV_EMAIL").FirstOrDefault();
            if (metaDataEntity == null)
            {
                // The new entry is tied to the MID_NOTA_LOTE_MOV_EMAIL EDM type and is added to
                // the list before any maps, so the maps below always land on an entry that the
                // returned list contains.
                metaDataEntity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV_EMAIL), QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL" };
                metaData.Add(metaDataEntity);
            }

            #region EdmEntityPropertydMap

            // Each map pairs an entity property (Source) with a column (Target). Own columns name
            // this entity's set and MID_NOTA_LOTE_MOV_EMAIL as the relation property.
            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataEnvio", Target = "DATA_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "NrReenvios", Target = "NR_REENVIOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataRetorno", Target = "DATA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            // Foreign-key maps instead name the related entity set and the navigation relation
            // (here MID_NOTA through MNOTA), with IsFK true and an empty TargetKeyName.
            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxStatusEmail", Target = "LX_STATUS_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            // The column name ends in _FK, but this entry is declared IsFK false against the own
            // set, so the data layer receives it as a plain column.
            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            // The single key map, matching the [Key] attribute on IdNotaLoteMovEmail and the
            // PrimaryKeys list on the class.
            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLoteMovEmail", Target = "ID_NOTA_LOTE_MOV_EMAIL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLote", Target = "ID_NOTA_LOTE", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE", RelationPropertyName = "MNOTA_LOTE" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });

            metaDataEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLoteMov", Target = "ID_NOTA_LOTE_MOV", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV", RelationPropertyName = "MNOTA_LOTE_MOV" });

            #endregion EdmEntityPropertydMap

            // Returns the same list instance received from the base, now holding this entity's
            // entry with its maps appended.
            return metaData;
        }

        /// <summary>
        /// Overwrites any key already set. If TemporaryIdNotaLoteMovEmail was read before this call
        /// and filled from the old key, it keeps that old value, because this method does not touch
        /// it.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a new key from the first four bytes of a fresh Guid, read as an Int32 and
            // made non-negative. For example, the bytes FF FF FF FF read as -1 and are stored as
            // int.MaxValue (2147483647). Going through the setter means the key change is validated
            // and raises change events like any other edit.
            this.IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #region IBusinessPartManager Members
        /// <summary>
        /// Both serializers skip this property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so any code reading BusinessControl from this entity has to
                // handle a null result.
                return null;
            }
        }
        #endregion IBusinessPartManager Members



        #region IStateRuleManager Members

        /// <summary>
        /// First of the per-field VisualStateRule properties, one for each data property. All of
        /// them are excluded from XML and data-contract serialization, so their values are not
        /// serialized with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioStateRule
        {
            get { return _DataEnvioStateRule; }
            set
            {
                // Uses VisualStateRule's != operator; unless that type overloads it, this is a
                // reference check, so assigning a different rule object with the same content
                // still counts as a change.
                if (_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    // Raises only the general property-changed notification. There is no
                    // ValidateProperty call and none of the RaiseDataMemberChanging/Changed calls
                    // that the data properties use.
                    RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }
        /// <summary>
        /// Starts as null; the getter returns null until a rule is assigned.
        /// </summary>
        private VisualStateRule _DataEnvioStateRule;

        /// <summary>
        /// Rule slot for DataEnvioNota. It is separate from DataEnvioStateRule even though both
        /// fields carry the same display label.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioNotaStateRule
        {
            get { return _DataEnvioNotaStateRule; }
            set
            {
                if (_DataEnvioNotaStateRule != value)
                {
                    _DataEnvioNotaStateRule = value;
                    RaisePropertyChanged("DataEnvioNotaStateRule");
                }
            }
        }
        private VisualStateRule _DataEnvioNotaStateRule;

        /// <summary>
        /// Rule slot for DataLote; it follows the same reference-compare and notify pattern.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLoteStateRule
        {
            get { return _DataLoteStateRule; }
            set
            {
                if (_DataLoteStateRule != value)
                {
                    _DataLoteStateRule = value;
                    RaisePropertyChanged("DataLoteStateRule");
                }
            }
        }
        private VisualStateRule _DataLoteStateRule;

        /// <summary>
        /// Rule slot for DataRetorno, the entity's own return-date column.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoStateRule
        {
            get { return _DataRetornoStateRule; }
            set
            {
                if (_DataRetornoStateRule != value)
                {
                    _DataRetornoStateRule = value;
                    RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoStateRule;

        /// <summary>
        /// Rule slot for DataRetornoNota, the return date looked up from the movement record.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoNotaStateRule
        {
            get { return _DataRetornoNotaStateRule; }
            set
            {
                if (_DataRetornoNotaStateRule != value)
                {
                    _DataRetornoNotaStateRule = value;
                    RaisePropertyChanged("DataRetornoNotaStateRule");
                }
            }
        }
        private VisualStateRule _DataRetornoNotaStateRule;

        /// <summary>
        /// Rule slot for DescGrupoEconomico. It is kept apart from IdGpeconStateRule although the
        /// two fields are connected in the lookup.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescGrupoEconomicoStateRule
        {
            get { return _DescGrupoEconomicoStateRule; }
            set
            {
                if (_DescGrupoEconomicoStateRule != value)
                {
                    _DescGrupoEconomicoStateRule = value;
                    RaisePropertyChanged("DescGrupoEconomicoStateRule");
                }
            }
        }
        private VisualStateRule _DescGrupoEconomicoStateRule;

        /// <summary>
        /// Rule slot for EmailEnvio.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmailEnvioStateRule
        {
            get { return _EmailEnvioStateRule; }
            set
            {
                if (_EmailEnvioStateRule != value)
                {
                    _EmailEnvioStateRule = value;
                    RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        private VisualStateRule _EmailEnvioStateRule;

        
        /// <summary>
        /// The attribute order is reversed from the neighbouring properties, which has no effect:
        /// the property is still excluded from both serializers.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdGpeconStateRule
        {
            get { return _IdGpeconStateRule; }
            set
            {
                if (_IdGpeconStateRule != value)
                {
                    _IdGpeconStateRule = value;
                    RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }
        private VisualStateRule _IdGpeconStateRule;

        /// <summary>
        /// Rule slot for the IdNota foreign key.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get { return _IdNotaStateRule; }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaStateRule;

        
        /// <summary>
        /// Rule slot for IdNotaLote; both serializers skip it, as with the other rule slots.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaLoteStateRule
        {
            get { return _IdNotaLoteStateRule; }
            set
            {
                if (_IdNotaLoteStateRule != value)
                {
                    _IdNotaLoteStateRule = value;
                    RaisePropertyChanged("IdNotaLoteStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteStateRule;

        /// <summary>
        /// Rule slot for IdNotaLoteMov.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get { return _IdNotaLoteMovStateRule; }
            set
            {
                if (_IdNotaLoteMovStateRule != value)
                {
                    _IdNotaLoteMovStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteMovStateRule;

        
        /// <summary>
        /// Rule slot for the primary key IdNotaLoteMovEmail; the temporary key has no rule slot of
        /// its own.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get { return _IdNotaLoteMovEmailStateRule; }
            set
            {
                if (_IdNotaLoteMovEmailStateRule != value)
                {
                    _IdNotaLoteMovEmailStateRule = value;
                    RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }
        private VisualStateRule _IdNotaLoteMovEmailStateRule;

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get { return _IdServicoDetalheStateRule; }
            set
            {
                if (_IdServicoDetalheStateRule != value)
                {
                    _IdServicoDetalheStateRule = value;
                    RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        private VisualStateRule _IdServicoDetalheStateRule;

        /// <summary>
        /// Rule slot for LxStatusEmail.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusEmailStateRule
        {
            get { return _LxStatusEmailStateRule; }
            set
            {
                if (_LxStatusEmailStateRule != value)
                {
                    _LxStatusEmailStateRule = value;
                    RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }
        private VisualStateRule _LxStatusEmailStateRule;
        /// <summary>
        /// Passes through whatever dmvLxStatusEmail.GetValues returns. Each call asks the domain
        /// again, because nothing is cached on the entity.
        /// </summary>
        public Dictionary<string, string> GetLxStatusEmailValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusEmail.GetValues();
        }

        /// <summary>
        /// Rule slot for LxStatusLote.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusLoteStateRule
        {
            get { return _LxStatusLoteStateRule; }
            set
            {
                if (_LxStatusLoteStateRule != value)
                {
                    _LxStatusLoteStateRule = value;
                    RaisePropertyChanged("LxStatusLoteStateRule");
                }
            }
        }
        private VisualStateRule _LxStatusLoteStateRule;
        /// <summary>
        /// Same pass-through as GetLxStatusEmailValues, but for the dmvLxStatusLote domain named in
        /// LxStatusLote's attributes.
        /// </summary>
        public Dictionary<string, string> GetLxStatusLoteValues()
        {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusLote.GetValues();
        }

        
        /// <summary>
        /// Rule slot for NrReenvios.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule NrReenviosStateRule
        {
            get { return _NrReenviosStateRule; }
            set
            {
                if (_NrReenviosStateRule != value)
                {
                    _NrReenviosStateRule = value;
                    RaisePropertyChanged("NrReenviosStateRule");
                }
            }
        }
        private VisualStateRule _NrReenviosStateRule;

        /// <summary>
        /// Rule slot for Obs, the last data property.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get { return _ObsStateRule; }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        /// <summary>
        /// Backing field for the last rule slot. Like every other rule field, it is null on a new
        /// instance and is only set through its property.
        /// </summary>
        private VisualStateRule _ObsStateRule;

		#endregion IStateRuleManager Members
    }
}
