/*
 * Holds one row of the MID_NOTA_NFC_LOG table as a WCF RIA Services entity. Its parent MID_NOTA
 * row is reached through IdNotaFk and the MidNota association. Each scalar property wraps a
 * private field, and its setter acts only on a real change: it validates the value, raises the
 * changing notification, stores the value, then raises the changed notification.
 * CreateMetaDataMaps pairs the nineteen scalar properties with their column names for the
 * MID6601.MID_NOTA_NFC_LOG set. OnAfterAdd gives a new row a random non-negative key,
 * TemporaryIdNotaNfcLog copies the key lazily when read, and a parallel set of VisualStateRule
 * properties carries per-field screen state that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Data.EntityClient;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;
using System.Data.Linq;
using Newtonsoft.Json;
using Ionic.Zip;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    /// <summary>
    /// Tabela com o log de envio da nfce para a secretaria 
    /// </summary>
    [Serializable]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfcLog];ReadOnly[false];Entities[MID_NOTA_NFC_LOG:IdNotaNfcLog];SubQueryInfo[Select 1 From MID_NOTA_NFC_LOG as #Alias#  where #Alias#.ID_NOTA_FK == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFC_LOG];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "MidNotaNfcLog")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidNotaNfcLog : Beltaro.Data.Entity
    {
        #region Fields

        /// <summary>
        /// Backing field for CodStatus. The property's attributes cap it at 10 characters and allow
        /// null. Inside this class it is only written by the CodStatus setter, so every change
        /// passes through validation and the changing and changed notifications.
        /// </summary>
        private string _CodStatus;
		
		/// <summary>
		/// Backing field for CodStatusNota. Like CodStatus, it is limited to 10 characters and
		/// nullable. It is only written by its own setter here.
		/// </summary>
		private string _CodStatusNota;
		
		/// <summary>
		/// Nullable so a row can exist with no e-mail send time. The lifted != in the setter treats
		/// null and null as equal, so assigning null to a field that is already null raises
		/// nothing.
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataEnvioEmail;
		
		/// <summary>
		/// Nullable send time for the movement step. It follows the same null rules as the other
		/// date fields and is shown with the short date format "d".
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataEnvioMov;
		
		/// <summary>
		/// Nullable batch time, set through DataLote. As with every date field here, null is a
		/// distinct value from any stored time, so going from a time to null counts as a change.
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataLote;
		
		/// <summary>
		/// Nullable time of the e-mail return. Written only through DataRetornoEmail.
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataRetornoEmail;
		
		/// <summary>
		/// Nullable time of the movement return. Written only through DataRetornoMov.
		/// </summary>
		private global::System.Nullable<System.DateTime> _DataRetornoMov;
		
		/// <summary>
		/// Status description, allowed up to 3500 characters and edited in an EditBox, where the
		/// short code fields use a TextBox.
		/// </summary>
		private string _DescrStatus;
		
		/// <summary>
		/// Note status description, limited to 250 characters and nullable.
		/// </summary>
		private string _DescrStatusNota;
		
		/// <summary>
		/// Send e-mail text, allowed up to 1000 characters. This class does no parsing or format
		/// check of its own, beyond whatever ValidateProperty applies.
		/// </summary>
		private string _EmailEnvio;
		
		/// <summary>
		/// Optional integer reference. It is nullable, carries no required attribute, and is mapped
		/// as a plain column with IsFK false.
		/// </summary>
		private global::System.Nullable<int> _IdNotaCcFk;
		
		/// <summary>
		/// Parent note key. Being a plain int it is 0 until assigned or loaded. It is the required
		/// side of the FK_MidNota_MidNotaNfcLog association, matched against MidNota.IdNota.
		/// </summary>
		private int _IdNotaFk;
		
		/// <summary>
		/// Entity key. It is 0 on a new instance until OnAfterAdd replaces it with a random
		/// non-negative value, or until it is loaded.
		/// </summary>
		private int _IdNotaNfcLog;
		
		/// <summary>
		/// Required integer reference with no nullable form. An instance that was never assigned
		/// carries 0 here.
		/// </summary>
		private int _IdServicoDetalheFk;

		/// <summary>
		/// Optional Guid reference. Its DisplayAttribute sets AutoGenerateField to false, so
		/// generated forms and grids leave it out, unlike the other data fields.
		/// </summary>
		private global::System.Nullable<System.Guid> _IdTokenFk;
		
		/// <summary>
		/// Receipt number text, limited to 25 characters.
		/// </summary>
		private string _NrRecibo;
		
		/// <summary>
		/// Nullable send count. Null and 0 are different values, so the setter treats a move from
		/// null to 0 as a change and raises both notifications.
		/// </summary>
		private global::System.Nullable<int> _QtdeEnvio;
		
		/// <summary>
		/// Batch XML text. It has no string-length attribute and declares Precision[0:0], so no
		/// length cap is stated for it in this class.
		/// </summary>
		private string _XmlLote;
		
		/// <summary>
		/// Return XML text. Like XmlLote, it has no length attribute.
		/// </summary>
		private string _XmlRetorno;

		/// <summary>
		/// Temporary key, serialized under the contract name EntityKeyLocalRelation. It stays 0
		/// until its getter seeds it from _IdNotaNfcLog or its setter stores a value.
		/// </summary>
		private int _TemporaryIdNotaNfcLog;


        //STATE RULES
        private VisualStateRule _CodStatusStateRule;
        /// <summary>
        /// One VisualStateRule field per scalar property, following the CodStatus rule declared
        /// just above: nineteen in all, with none for the temporary key. Each stays null until
        /// screen code assigns it. Their properties carry XmlIgnore and IgnoreDataMember, so none
        /// of them travels with the entity.
        /// </summary>
        private VisualStateRule _CodStatusNotaStateRule;
        private VisualStateRule _DataEnvioEmailStateRule;
        private VisualStateRule _DataEnvioMovStateRule;
        private VisualStateRule _DataLoteStateRule;
        private VisualStateRule _DataRetornoEmailStateRule;
        private VisualStateRule _DataRetornoMovStateRule;
        /// <summary>
        /// Holds screen state for DescrStatus only. Changing it never touches the data field or its
        /// validation.
        /// </summary>
        private VisualStateRule _DescrStatusStateRule;
        private VisualStateRule _DescrStatusNotaStateRule;
        private VisualStateRule _EmailEnvioStateRule;
        private VisualStateRule _IdNotaCcFkStateRule;
        private VisualStateRule _IdNotaFkStateRule;
        /// <summary>
        /// Holds screen state for the key field IdNotaNfcLog. It is independent of the key's value,
        /// so OnAfterAdd assigning a key leaves this rule untouched.
        /// </summary>
        private VisualStateRule _IdNotaNfcLogStateRule;
        private VisualStateRule _IdServicoDetalheFkStateRule;
        private VisualStateRule _IdTokenFkStateRule;
        private VisualStateRule _NrReciboStateRule;
        private VisualStateRule _QtdeEnvioStateRule;
        private VisualStateRule _XmlLoteStateRule;
        /// <summary>
        /// Last of the state rule fields. The same pattern extends to XmlLote and XmlRetorno so
        /// that every data property has a matching rule.
        /// </summary>
        private VisualStateRule _XmlRetornoStateRule;
	
        #endregion

		#region Properties
		
        /// <summary>
		/// Este campo receberá o código VERIFYXML ou o código do status do registro 
		/// de SALVAR SCHEMA/ENVIAR
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.COD_STATUS")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Order = 1, Name = "Cod Status", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string CodStatus
        {
            // Returns the stored code as is, with no trimming or defaulting, so an unset value
            // reads as null.
            get {
                return _CodStatus;
            }
            set {
                // String != compares by value, case-sensitively and ordinally. Assigning "ABC"
                // over "abc" counts as a change, while assigning an equal string adds no
                // validation and no notifications.
                if ((_CodStatus != value))
                {
                    // Validation runs before anything is announced or written, so the old value is
                    // still stored while ValidateProperty inspects the new one.
                    ValidateProperty("CodStatus", value);
                    // The changing notification is raised before the write, so anything listening
                    // to it still sees the previous value.
                    base.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    // The changed notification is raised only after the field holds the new value.
                    // Keeping changing, write and changed in this order is what lets change
                    // tracking record both sides of the edit.
                    base.RaiseDataMemberChanged("CodStatus");
				}
            }
        }
        /// <summary>
		/// Este campo receberá o código da nota ou null quando o registro estiver 
		/// aguardando EnvFuncArquivo
		/// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.COD_STATUS_NOTA]")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [DataMember(Name = "CodStatusNota", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 2, Name = "Cod Status Nota", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.COD_STATUS_NOTA")]
        public string CodStatusNota
        {
            // Returns the stored note code, which is null until set.
            get {
                return _CodStatusNota;
            }
            set {
                // Same change test as CodStatus: an identical string skips validation and both
                // notifications entirely.
                if ((_CodStatusNota != value))
                {
                    // Passes the property name as a string, which must match the property for
                    // validation to find its attributes. Renaming the property without updating
                    // every literal in this setter would break that link.
                    ValidateProperty("CodStatusNota", value);
                    base.RaiseDataMemberChanging("CodStatusNota");
                    this._CodStatusNota = value;
                    base.RaiseDataMemberChanged("CodStatusNota");
				}
            }
        }
        /// <summary>
        /// The attribute set matches the other date properties: DateTimeTextBox, the short date
        /// format "d", nullable column, and RoundtripOriginal, which has RIA Services send the
        /// original value back with updates.
        /// </summary>
        [DataMember(Name = "DataEnvioEmail", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 3, Name = "Data Envio Email", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_EMAIL]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_ENVIO_EMAIL")]
        public global::System.Nullable<System.DateTime> DataEnvioEmail
        {
            get {
                return _DataEnvioEmail;
            }
            set {
                // Compares two Nullable<DateTime> values. Null against null is equal, and null
                // against a time is unequal. Two times compare by tick count only, so the same
                // ticks with a different DateTimeKind count as no change.
                if ((_DataEnvioEmail != value))
                {
                    // Validation receives the boxed nullable value, so a null assignment reaches
                    // ValidateProperty as null.
                    ValidateProperty("DataEnvioEmail", value);
                    base.RaiseDataMemberChanging("DataEnvioEmail");
                    this._DataEnvioEmail = value;
                    base.RaiseDataMemberChanged("DataEnvioEmail");
				}
            }
        }
        /// <summary>
        /// DataEnvioMov shares the date attribute set of DataEnvioEmail, differing only in its
        /// column key DATA_ENVIO_MOV and display order 4.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_ENVIO_MOV]")]
        [DataMember(Name = "DataEnvioMov", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 4, Name = "Data Envio Mov", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_ENVIO_MOV")]
        public global::System.Nullable<System.DateTime> DataEnvioMov
        {
            get {
                return _DataEnvioMov;
            }
            set {
                // Because DateTime equality ignores Kind, replacing a local time with a UTC time
                // that has the same ticks is skipped here and raises nothing.
                if ((_DataEnvioMov != value))
                {
                    ValidateProperty("DataEnvioMov", value);
                    base.RaiseDataMemberChanging("DataEnvioMov");
                    this._DataEnvioMov = value;
                    // Raised only after the store, so listeners reading DataEnvioMov in the
                    // changed handler get the new time.
                    base.RaiseDataMemberChanged("DataEnvioMov");
				}
            }
        }
        /// <summary>
        /// Batch date property, display order 5 with the short date format.
        /// </summary>
        [DataMember(Name = "DataLote", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 5, Name = "Data Lote", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_LOTE]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_LOTE")]
        public global::System.Nullable<System.DateTime> DataLote
        {
            get {
                return _DataLote;
            }
            set {
                // Same lifted comparison as the other dates: a set from null to a time, or the
                // reverse, passes the test.
                if ((_DataLote != value))
                {
                    ValidateProperty("DataLote", value);
                    base.RaiseDataMemberChanging("DataLote");
                    this._DataLote = value;
                    base.RaiseDataMemberChanged("DataLote");
				}
            }
        }
        /// <summary>
        /// Return e-mail date, display order 6. It is mapped to DATA_RETORNO_EMAIL in
        /// CreateMetaDataMaps.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_EMAIL]")]
        [DataMember(Name = "DataRetornoEmail", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 6, Name = "Data Retorno Email", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_RETORNO_EMAIL")]
        public global::System.Nullable<System.DateTime> DataRetornoEmail
        {
            get {
                return _DataRetornoEmail;
            }
            set {
                // No conversion happens between the incoming value and the stored one, so whatever
                // time zone the caller supplies is kept unchanged.
                if ((_DataRetornoEmail != value))
                {
                    ValidateProperty("DataRetornoEmail", value);
                    base.RaiseDataMemberChanging("DataRetornoEmail");
                    this._DataRetornoEmail = value;
                    base.RaiseDataMemberChanged("DataRetornoEmail");
				}
            }
        }
        /// <summary>
        /// Return movement date, display order 7, column DATA_RETORNO_MOV.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DATA_RETORNO_MOV]")]
        [DataMember(Name = "DataRetornoMov", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 7, Name = "Data Retorno Mov", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DATA_RETORNO_MOV")]
        public global::System.Nullable<System.DateTime> DataRetornoMov
        {
            get {
                return _DataRetornoMov;
            }
            set {
                // Change test for DataRetornoMov, identical in form to the other nullable dates.
                if ((_DataRetornoMov != value))
                {
                    ValidateProperty("DataRetornoMov", value);
                    base.RaiseDataMemberChanging("DataRetornoMov");
                    this._DataRetornoMov = value;
                    base.RaiseDataMemberChanged("DataRetornoMov");
				}
            }
        }
        /// <summary>
        /// The string-length attribute allows 3500 characters here, far more than the 10 allowed
        /// for CodStatus. The EditBox object class reflects that multi-line size.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS]")]
        [Beltaro.Tools.BeltaroStringLength(3500)]
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 8, Name = "Descr Status", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DESCR_STATUS")]
        public string DescrStatus
        {
            get {
                return _DescrStatus;
            }
            set {
                // Comparing two long descriptions costs time in proportion to their length only
                // when the lengths match. Strings of different length are found unequal at once.
                if ((_DescrStatus != value))
                {
                    ValidateProperty("DescrStatus", value);
                    base.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    base.RaiseDataMemberChanged("DescrStatus");
				}
            }
        }
        /// <summary>
        /// Attributes are listed in a different order here than on the neighbouring properties.
        /// Attribute order has no effect, and the set is the same kind: a 250-character limit,
        /// nullable, with TextBox.
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(Name = "DescrStatusNota", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.DESCR_STATUS_NOTA]")]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 9, Name = "Descr Status Nota", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.DESCR_STATUS_NOTA")]
        public string DescrStatusNota
        {
            get {
                return _DescrStatusNota;
            }
            set {
                // Same value-equality test. Null over null and equal text are both skipped.
                if ((_DescrStatusNota != value))
                {
                    ValidateProperty("DescrStatusNota", value);
                    base.RaiseDataMemberChanging("DescrStatusNota");
                    this._DescrStatusNota = value;
                    base.RaiseDataMemberChanged("DescrStatusNota");
				}
            }
        }
        /// <summary>
        /// Declares a 1000-character limit and an EditBox.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.EMAIL_ENVIO]")]
        [Beltaro.Tools.BeltaroStringLength(1000)]
        [DataMember(Name = "EmailEnvio", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 10, Name = "Email Envio", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.EMAIL_ENVIO")]
        public string EmailEnvio
        {
            get {
                return _EmailEnvio;
            }
            set {
                // Replacing one address string with an identical string does nothing, so repeated
                // writes of the same value are cheap and silent.
                if ((_EmailEnvio != value))
                {
                    ValidateProperty("EmailEnvio", value);
                    base.RaiseDataMemberChanging("EmailEnvio");
                    this._EmailEnvio = value;
                    base.RaiseDataMemberChanged("EmailEnvio");
				}
            }
        }
        /// <summary>
        /// Optional integer field with Precision[12:0] and a NumericTextBox. Unlike IdNotaFk it has
        /// no required attribute and its DataMember is not IsRequired.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_NOTA_CC_FK")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_NOTA_CC_FK]")]
        [DataMember(Name = "IdNotaCcFk", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 11, Name = "Id Nota Cc Fk", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public global::System.Nullable<int> IdNotaCcFk
        {
            get {
                return _IdNotaCcFk;
            }
            set {
                // A lifted int comparison. Null against 0 is unequal, so clearing a 0 to null, or
                // setting null to 0, raises the full notification sequence.
                if ((_IdNotaCcFk != value))
                {
                    ValidateProperty("IdNotaCcFk", value);
                    base.RaiseDataMemberChanging("IdNotaCcFk");
                    this._IdNotaCcFk = value;
                    base.RaiseDataMemberChanged("IdNotaCcFk");
				}
            }
        }
        /// <summary>
        /// IsRequired on the DataMember makes the DataContractSerializer reject an incoming payload
        /// that lacks IdNotaFk. The required attribute also declares RequiredMessage as its error
        /// key.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_NOTA_FK")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_NOTA_FK]")]
        [DataMember(IsRequired=true, Name = "IdNotaFk", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 12, Name = "Id Nota Fk", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdNotaFk
        {
            get {
                return _IdNotaFk;
            }
            set {
                // Changing this value does not assign or clear _MidNota. The MidNota object keeps
                // whatever it last held until something sets it.
                if ((_IdNotaFk != value))
                {
                    ValidateProperty("IdNotaFk", value);
                    base.RaiseDataMemberChanging("IdNotaFk");
                    this._IdNotaFk = value;
                    base.RaiseDataMemberChanged("IdNotaFk");
				}
            }
        }
        /// <summary>
        /// KeyAttribute marks this as the entity key for RIA Services. The metadata also declares
        /// IsAutomaticSequency[true], yet in this class the value comes from OnAfterAdd.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_NOTA_NFC_LOG]")]
        [DataMember(IsRequired=true, Name = "IdNotaNfcLog", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 13, Name = "Id Nota Nfc Log", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public int IdNotaNfcLog
        {
            get {
                return _IdNotaNfcLog;
            }
            set {
                // OnAfterAdd writes the key through this setter, so a generated key also goes
                // through validation and both notifications, unless it happens to equal the
                // current value.
                if ((_IdNotaNfcLog != value))
                {
                    // Validation of the key runs before the changing notification, as with every
                    // other data property.
                    ValidateProperty("IdNotaNfcLog", value);
                    base.RaiseDataMemberChanging("IdNotaNfcLog");
                    this._IdNotaNfcLog = value;
                    base.RaiseDataMemberChanged("IdNotaNfcLog");
				}
            }
        }
        /// <summary>
        /// Required like IdNotaFk: IsRequired makes deserialization fail when it is missing, and
        /// the required attribute declares RequiredMessage.
        /// </summary>
        [DataMember(IsRequired=true, Name = "IdServicoDetalheFk", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 14, Name = "Id Servico Detalhe Fk", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_SERVICO_DETALHE_FK]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_SERVICO_DETALHE_FK")]
        public int IdServicoDetalheFk
        {
            get {
                return _IdServicoDetalheFk;
            }
            set {
                // A plain int comparison, so setting 0 on a new instance whose field is already 0
                // raises nothing and skips validation.
                if ((_IdServicoDetalheFk != value))
                {
                    ValidateProperty("IdServicoDetalheFk", value);
                    base.RaiseDataMemberChanging("IdServicoDetalheFk");
                    this._IdServicoDetalheFk = value;
                    base.RaiseDataMemberChanged("IdServicoDetalheFk");
				}
            }
        }
        /// <summary>
        /// AutoGenerateField is false only here among the data fields. The FunctionalPoint declares
        /// a TextBox even though the value is a Guid.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.ID_TOKEN_FK]")]
        [DataMember(Name = "IdTokenFk", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 15, Name = "Id Token Fk", Description = "", AutoGenerateField = false, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.ID_TOKEN_FK")]
        public global::System.Nullable<System.Guid> IdTokenFk
        {
            get {
                return _IdTokenFk;
            }
            set {
                // Nullable<Guid> comparison. Null against Guid.Empty is unequal, so the two count
                // as different values.
                if ((_IdTokenFk != value))
                {
                    ValidateProperty("IdTokenFk", value);
                    base.RaiseDataMemberChanging("IdTokenFk");
                    this._IdTokenFk = value;
                    base.RaiseDataMemberChanged("IdTokenFk");
				}
            }
        }
        /// <summary>
        /// Receipt number limited to 25 characters, nullable, display order 16.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.NR_RECIBO")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.NR_RECIBO]")]
        [BeltaroStringLength(25)]
        [DataMember(Name = "NrRecibo", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 16, Name = "Nr Recibo", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string NrRecibo
        {
            get {
                return _NrRecibo;
            }
            set {
                // Value comparison on strings, so a receipt number that only differs in letter
                // case still counts as a change.
                if ((_NrRecibo != value))
                {
                    ValidateProperty("NrRecibo", value);
                    base.RaiseDataMemberChanging("NrRecibo");
                    this._NrRecibo = value;
                    base.RaiseDataMemberChanged("NrRecibo");
				}
            }
        }
        /// <summary>
        /// Nullable count with a NumericTextBox and Precision[12:0].
        /// </summary>
        [Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.QTDE_ENVIO]")]
        [DataMember(Name = "QtdeEnvio", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 17, Name = "Qtde Envio", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.QTDE_ENVIO")]
        public global::System.Nullable<int> QtdeEnvio
        {
            get {
                return _QtdeEnvio;
            }
            set {
                // A count moving from null to 0 is a change, but the class never increments it
                // itself. Any counting happens wherever QtdeEnvio is assigned.
                if ((_QtdeEnvio != value))
                {
                    ValidateProperty("QtdeEnvio", value);
                    base.RaiseDataMemberChanging("QtdeEnvio");
                    this._QtdeEnvio = value;
                    base.RaiseDataMemberChanged("QtdeEnvio");
				}
            }
        }
        /// <summary>
        /// Batch XML property. With Precision[0:0] and no string-length attribute, this class
        /// places no limit on its size.
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.XML_LOTE]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.XML_LOTE")]
        [DataMember(Name = "XmlLote", EmitDefaultValue = true)]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[DisplayAttribute(Order = 18, Name = "Xml Lote", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        public string XmlLote
        {
            get {
                return _XmlLote;
            }
            set {
                if ((_XmlLote != value))
                {
                    // The full XML string is passed to validation on every real change, so the
                    // cost of validating grows with the document's size.
                    ValidateProperty("XmlLote", value);
                    base.RaiseDataMemberChanging("XmlLote");
                    this._XmlLote = value;
                    base.RaiseDataMemberChanged("XmlLote");
				}
            }
        }
        /// <summary>
        /// Same attribute kinds as XmlLote, listed in a different order. The order of attributes
        /// has no effect.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_NFC_LOG.XML_RETORNO")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_LOG.XML_RETORNO]")]
        [DisplayAttribute(Order = 19, Name = "Xml Retorno", Description = "", AutoGenerateField = true, ResourceType = null, GroupName = "")]
        [DataMember(Name = "XmlRetorno", EmitDefaultValue = true)]
        [RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        public string XmlRetorno
        {
            get {
                return _XmlRetorno;
            }
            set {
                // Equality on two large XML strings of the same length compares character by
                // character before deciding. Different lengths are rejected at once.
                if ((_XmlRetorno != value))
                {
                    ValidateProperty("XmlRetorno", value);
                    base.RaiseDataMemberChanging("XmlRetorno");
                    this._XmlRetorno = value;
                    // Raised after the new return XML is stored.
                    base.RaiseDataMemberChanged("XmlRetorno");
				}
            }
        }
        
		/// <summary>
		/// Temporary Key
		/// </summary>
		[DisplayAttribute(Order = 13, Name = "Id Nota Nfc Log (Tmp)", Description = "Temporary Key", AutoGenerateField = false, ResourceType = null, GroupName = "")]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        public int TemporaryIdNotaNfcLog 
		{
            // The getter has a side effect. When the extension reports the temporary field as null
            // or empty, it copies the current _IdNotaNfcLog into it, then returns the field.
            get {
				if(Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaNfcLog))
				{
					// Copies the raw field rather than going through the IdNotaNfcLog property, so
					// no validation or notification fires. If the field already holds a value the
					// extension does not report as empty, later key changes, including one made by
					// OnAfterAdd, are not picked up.
					_TemporaryIdNotaNfcLog = _IdNotaNfcLog;
				}
				
                // Returns the temporary key. After the first seeding it is independent of
                // IdNotaNfcLog.
                return _TemporaryIdNotaNfcLog;
            }
            // Unlike every other data property, this setter neither validates nor raises any
            // notification. Callers that need change tracking on the temporary key get none from
            // here.
            set {
                // Plain int comparison. Storing the current value is skipped, while any other
                // value, 0 included, replaces it.
                if((_TemporaryIdNotaNfcLog != value))
                {
                    _TemporaryIdNotaNfcLog = value;
				}
            }
        }
        
        #endregion

        #region Relationship Properties

        /// <summary>
        /// Backing field for the parent note object. It is null until assigned, and this class
        /// never fills it from IdNotaFk.
        /// </summary>
        private MidNota _MidNota;

		/// <summary>
		/// Association names IdNotaFk on this side and IdNota on MidNota, with IsForeignKey true.
		/// Include has RIA Services send the parent along when a query includes it, and
		/// AutoGenerateField false keeps it out of generated forms.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore()]
        [DataMember(Name = "MidNota", EmitDefaultValue = true)]
        [Association("FK_MidNota_MidNotaNfcLog", "IdNotaFk", "IdNota", IsForeignKey = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Include]
        [DisplayAttribute(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        public MidNota MidNota
        {
            get
            {
                // Returns whatever object was last assigned, which is null until then. No loading
                // happens here.
                return this._MidNota;
            }
            set
            {
                // A reference comparison, unless MidNota defines its own != operator. Assigning
                // the same instance raises nothing.
                if ((this._MidNota != value))
                {
                    // The object is stored without validation and without the data-member changing
                    // and changed pair, so it is not recorded as an edit of a data field.
                    this._MidNota = value;
                    // Only a property-changed notification is raised. IdNotaFk is left untouched,
                    // so the key and the object can point to different notes until the caller
                    // aligns them.
                    base.RaisePropertyChanged("MidNota");
                }
            }
        }
	
        #endregion
		
        #region MetaData

        /// <summary>
        /// Builds the list of entity-set maps for this class. It starts from the base class list,
        /// ensures there is an entry for MID6601.MID_NOTA_NFC_LOG, and appends one map for each
        /// scalar property.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {			
			// The base list is taken first, so any maps the base class contributes stay in the
			// result ahead of this class's own.
			var edmMetaData = base.CreateMetaDataMaps();
			
			// Finds the entry by its qualified set name. FirstOrDefault returns the first match,
			// or null when the base list has none.
			var metaDataExists = edmMetaData.Where(e => e.QualifiedEntitySetName == @"MID6601.MID_NOTA_NFC_LOG").FirstOrDefault();
			// Only when no entry exists is a new one created. Otherwise the maps below are
			// appended to the entry the base supplied.
			if (metaDataExists == null)
			{
				// The new entry ties the set name to the EDM type MID_NOTA_NFC_LOG and sets
				// CheckExistence to false.
				metaDataExists = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFC_LOG),
					QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				};
			
				// Adding the entry to the same list that is returned means the maps appended below
				// travel with the result without any further step.
				edmMetaData.Add(metaDataExists);
			}
			
			
			// Maps are appended, not merged. Nothing checks for an existing map with the same
			// Source, and the order they are added in is not the property or column order.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "XmlLote",
				Target = "XML_LOTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// DataLote maps to DATA_LOTE. Like every other map except the key, it is neither key
			// nor foreign key.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataLote",
				Target = "DATA_LOTE",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "NrRecibo",
				Target = "NR_RECIBO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// CodStatus maps to COD_STATUS. Source is the property name and Target the column, so
			// renaming either side requires changing this string.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodStatus",
				Target = "COD_STATUS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// IdNotaFk maps to ID_NOTA_FK with IsFK set to false, even though the MidNota
			// association uses this property as its foreign key.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdNotaFk",
				Target = "ID_NOTA_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "QtdeEnvio",
				Target = "QTDE_ENVIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "EmailEnvio",
				Target = "EMAIL_ENVIO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// The Guid reference maps to ID_TOKEN_FK, also with IsFK false.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdTokenFk",
				Target = "ID_TOKEN_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "XmlRetorno",
				Target = "XML_RETORNO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescrStatus",
				Target = "DESCR_STATUS",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// IdNotaCcFk maps to ID_NOTA_CC_FK, flagged as neither key nor foreign key.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdNotaCcFk",
				Target = "ID_NOTA_CC_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataEnvioMov",
				Target = "DATA_ENVIO_MOV",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "CodStatusNota",
				Target = "COD_STATUS_NOTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// This is the only map with IsKey set to true. It is also the only one that sets
			// TargetKeyName, here to an empty string.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdNotaNfcLog",
				Target = "ID_NOTA_NFC_LOG",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// DataEnvioEmail maps to DATA_ENVIO_EMAIL, placed after the key map in this sequence.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataEnvioEmail",
				Target = "DATA_ENVIO_EMAIL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataRetornoMov",
				Target = "DATA_RETORNO_MOV",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DescrStatusNota",
				Target = "DESCR_STATUS_NOTA",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "DataRetornoEmail",
				Target = "DATA_RETORNO_EMAIL",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});
			
			// This is the last of the nineteen maps, one for each scalar property. Neither
			// TemporaryIdNotaNfcLog nor MidNota gets a map.
			metaDataExists.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				Source = "IdServicoDetalheFk",
				Target = "ID_SERVICO_DETALHE_FK",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = @"MID6601.MID_NOTA_NFC_LOG",
				RelationPropertyName = "MID_NOTA_NFC_LOG"
			});

			// Returns the same list the base produced, now holding this set's entry and its maps.
			return edmMetaData;
        }
        #endregion

        #region Hook methods

        /// <summary>
        /// Hook that assigns a fresh key through the IdNotaNfcLog property. The result lies from 0
        /// to int.MaxValue: bytes 00 00 00 80 read little-endian give int.MinValue, and masking the
        /// sign bit turns that into 0. The hook does not update _TemporaryIdNotaNfcLog.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds the key from the first four bytes of a new Guid read as an Int32, then masks
            // off its sign bit so the key is not negative. For example, bytes 01 00 00 80 read
            // on a little-endian machine give -2147483647, which becomes 1. The key is
            // random rather than sequential, so no row order can be inferred from it.
            this.IdNotaNfcLog = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Hook with an empty body, so deleting an instance runs no step of its own from this
        /// class.
        /// </summary>
        public void OnBeforeDelete() { }

        #endregion

        #region IBusinessObject Members

        /// <summary>
        /// Business Tools Implementation
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so nothing reaches a business context through this entity. The
            // property is excluded from both XML and data-contract serialization.
            get { return null; }
        }

        #endregion
		
		#region Screen Properties
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodStatusStateRule
        {
			// Returns the rule object itself, which is null until screen code sets one.
			get
            {
                return this._CodStatusStateRule;
            }

            set
			{
				// The comparison uses VisualStateRule's != operator, which is a reference check
				// unless that type overloads it. Assigning the same rule again raises nothing.
				if(this._CodStatusStateRule != value)
				{
					// The rule is stored without validation, since it is screen state and not a
					// data field.
					this._CodStatusStateRule = value;
					// Raises plain property-changed with the rule property's name, not the
					// data-member pair, so changing a rule does not register as an edit of the
					// entity's data.
					this.RaisePropertyChanged("CodStatusStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodStatusNotaStateRule
        {
			get
            {
                return this._CodStatusNotaStateRule;
            }

            set
			{
				// Same change test and notification as the CodStatus rule, for CodStatusNota.
				if(this._CodStatusNotaStateRule != value)
				{
					this._CodStatusNotaStateRule = value;
					this.RaisePropertyChanged("CodStatusNotaStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataEnvioEmailStateRule
        {
			get
            {
                return this._DataEnvioEmailStateRule;
            }

            set
			{
				// Replacing the rule for DataEnvioEmail affects only this rule property. The date
				// field and its value are untouched.
				if(this._DataEnvioEmailStateRule != value)
				{
					this._DataEnvioEmailStateRule = value;
					this.RaisePropertyChanged("DataEnvioEmailStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataEnvioMovStateRule
        {
			get
            {
                return this._DataEnvioMovStateRule;
            }

            set
			{
				if(this._DataEnvioMovStateRule != value)
				{
					this._DataEnvioMovStateRule = value;
					this.RaisePropertyChanged("DataEnvioMovStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataLoteStateRule
        {
			get
            {
                return this._DataLoteStateRule;
            }

            set
			{
				// Stores the DataLote rule and then raises its own change notification. Nothing
				// here links it to the DataLote value.
				if(this._DataLoteStateRule != value)
				{
					this._DataLoteStateRule = value;
					this.RaisePropertyChanged("DataLoteStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataRetornoEmailStateRule
        {
			get
            {
                return this._DataRetornoEmailStateRule;
            }

            set
			{
				if(this._DataRetornoEmailStateRule != value)
				{
					this._DataRetornoEmailStateRule = value;
					this.RaisePropertyChanged("DataRetornoEmailStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataRetornoMovStateRule
        {
			get
            {
                return this._DataRetornoMovStateRule;
            }

            set
			{
				if(this._DataRetornoMovStateRule != value)
				{
					this._DataRetornoMovStateRule = value;
					this.RaisePropertyChanged("DataRetornoMovStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DescrStatusStateRule
        {
			get
            {
                return this._DescrStatusStateRule;
            }

            set
			{
				// Same pattern for DescrStatus: a store and a property-changed, with no
				// validation.
				if(this._DescrStatusStateRule != value)
				{
					this._DescrStatusStateRule = value;
					this.RaisePropertyChanged("DescrStatusStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DescrStatusNotaStateRule
        {
			get
            {
                return this._DescrStatusNotaStateRule;
            }

            set
			{
				if(this._DescrStatusNotaStateRule != value)
				{
					this._DescrStatusNotaStateRule = value;
					this.RaisePropertyChanged("DescrStatusNotaStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule EmailEnvioStateRule
        {
			get
            {
                return this._EmailEnvioStateRule;
            }

            set
			{
				if(this._EmailEnvioStateRule != value)
				{
					this._EmailEnvioStateRule = value;
					this.RaisePropertyChanged("EmailEnvioStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaCcFkStateRule
        {
			get
            {
                return this._IdNotaCcFkStateRule;
            }

            set
			{
				// The rule for IdNotaCcFk follows the same different-reference test before
				// storing.
				if(this._IdNotaCcFkStateRule != value)
				{
					this._IdNotaCcFkStateRule = value;
					this.RaisePropertyChanged("IdNotaCcFkStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaFkStateRule
        {
			get
            {
                return this._IdNotaFkStateRule;
            }

            set
			{
				if(this._IdNotaFkStateRule != value)
				{
					this._IdNotaFkStateRule = value;
					this.RaisePropertyChanged("IdNotaFkStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdNotaNfcLogStateRule
        {
			get
            {
                return this._IdNotaNfcLogStateRule;
            }

            set
			{
				// The rule for the key property can be replaced at any time. It is independent of
				// whether OnAfterAdd has assigned a key yet.
				if(this._IdNotaNfcLogStateRule != value)
				{
					this._IdNotaNfcLogStateRule = value;
					this.RaisePropertyChanged("IdNotaNfcLogStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdServicoDetalheFkStateRule
        {
			get
            {
                return this._IdServicoDetalheFkStateRule;
            }

            set
			{
				if(this._IdServicoDetalheFkStateRule != value)
				{
					this._IdServicoDetalheFkStateRule = value;
					this.RaisePropertyChanged("IdServicoDetalheFkStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdTokenFkStateRule
        {
			get
            {
                return this._IdTokenFkStateRule;
            }

            set
			{
				// Stores the IdTokenFk rule. The field itself is hidden from generated forms, but
				// its rule is still notified like the others.
				if(this._IdTokenFkStateRule != value)
				{
					this._IdTokenFkStateRule = value;
					this.RaisePropertyChanged("IdTokenFkStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule NrReciboStateRule
        {
			get
            {
                return this._NrReciboStateRule;
            }

            set
			{
				if(this._NrReciboStateRule != value)
				{
					this._NrReciboStateRule = value;
					this.RaisePropertyChanged("NrReciboStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule QtdeEnvioStateRule
        {
			get
            {
                return this._QtdeEnvioStateRule;
            }

            set
			{
				// The QtdeEnvio rule follows the same pattern as every other rule property in this
				// class.
				if(this._QtdeEnvioStateRule != value)
				{
					this._QtdeEnvioStateRule = value;
					this.RaisePropertyChanged("QtdeEnvioStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule XmlLoteStateRule
        {
			get
            {
                return this._XmlLoteStateRule;
            }

            set
			{
				if(this._XmlLoteStateRule != value)
				{
					this._XmlLoteStateRule = value;
					this.RaisePropertyChanged("XmlLoteStateRule");
				}
			}
        }
		
		/// State Rule
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule XmlRetornoStateRule
        {
			get
            {
                return this._XmlRetornoStateRule;
            }

            set
			{
				// Last rule property, for XmlRetorno. It uses the same different-reference test
				// before the store.
				if(this._XmlRetornoStateRule != value)
				{
					this._XmlRetornoStateRule = value;
					// The name passed must match the property so that bound screens update. A
					// renamed rule property needs this string changed with it.
					this.RaisePropertyChanged("XmlRetornoStateRule");
				}
			}
        }
		
		#endregion
    }
}
