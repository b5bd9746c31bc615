/*
 * Represents one row of the MID_NOTA_LOTE_MOV_EMAIL table as an entity whose fields are exposed
 * through attributes to data-contract, XML and domain-service serialization and to generated
 * forms. Each data property's setter first compares the new value with the stored one. Only on a
 * real change does it call ValidateProperty, RaiseDataMemberChanging, assign the field and call
 * RaiseDataMemberChanged, in that order. CreateMetaDataMaps pairs every data property with its
 * column so the inherited Entity code can move values to and from the EDM type, and OnAfterAdd
 * gives a newly added record a random key. The record belongs to a MidNotaLoteMov parent through
 * IdNotaLoteMovFk, and a per-field VisualStateRule set sits beside the data without being
 * serialized.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// The publication view names ID_NOTA_LOTE_MOV_EMAIL as the primary key and is marked not
    /// updatable. The FunctionalPoint string ties these rows to their parent with a correlated
    /// subquery that matches ID_NOTA_LOTE_MOV_FK against the parent's ID_NOTA_LOTE_MOV. Its
    /// TemporaryKeyName, IdNotaLoteMovEmail, is the key that TemporaryIdNotaLoteMovEmail shadows
    /// further down.
    /// </summary>
    [Serializable()]  
    [DataContract(IsReference = false, Name="MidNotaLoteMovEmail")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaLoteMovEmail];ReadOnly[false];Entities[MID_NOTA_LOTE_MOV_EMAIL:IdNotaLoteMovEmail];SubQueryInfo[Select 1 From MID_NOTA_LOTE_MOV_EMAIL as #Alias#  where #Alias#.ID_NOTA_LOTE_MOV_FK == #ParentAlias#.ID_NOTA_LOTE_MOV];EdmEntityName[MID_NOTA_LOTE_MOV_EMAIL];EdmParentEntityName[MID_NOTA_LOTE_MOV];IsIQueryable[true]")]
    public class MidNotaLoteMovEmail : Beltaro.Data.Entity
    {
        #region Primitive Properties

        /// <summary>
        /// DataEnvio
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO")]
        [XmlAttribute]
        [DataMember(Name = "DataEnvio", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Envio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [RoundtripOriginal]
		public System.Nullable<System.DateTime> DataEnvio
		{
			// Returns the backing field as stored, so null means no send date has been recorded.
			get
			{
                return _DataEnvio;
			}
			// Nullable dates cannot be compared safely by value alone, so the setter first checks
			// whether HasValue differs and then compares the values.
			set
			{
				System.Nullable<System.DateTime> oldValue = _DataEnvio;
				System.Nullable<System.DateTime> newValue = value;
					// A change is detected when exactly one side is null, or when both hold dates
					// that differ. For example, null to null and 10:00 to 10:00 skip the block,
					// while null to 10:00 and 10:00 to 11:00 enter it.
					if (((oldValue.HasValue != newValue.HasValue) 
								|| ((oldValue.HasValue 
								&& (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))))
					{
						// Validation runs before the changing notification and before the
						// assignment. If ValidateProperty throws, _DataEnvio keeps its old value
						// and no change events have been raised.
						this.ValidateProperty("DataEnvio", value);
						this.RaiseDataMemberChanging("DataEnvio");
						_DataEnvio = value;
						this.RaiseDataMemberChanged("DataEnvio");
					}
			}
		}
        /// <summary>
        /// Backing store for DataEnvio. Writing it directly bypasses validation and both change
        /// notifications.
        /// </summary>
        System.Nullable<System.DateTime> _DataEnvio;
        /// <summary>
        /// DataRetorno
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO")]
        [XmlAttribute]
        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Retorno", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        [RoundtripOriginal]
		public System.Nullable<System.DateTime> DataRetorno
		{
			// Returns the stored return date, which may be null.
			get
			{
                return _DataRetorno;
			}
			set
			{
				// Uses the same null-aware comparison as DataEnvio, so setting the same date twice
				// raises events only once.
				System.Nullable<System.DateTime> oldValue = _DataRetorno;
				System.Nullable<System.DateTime> newValue = value;
					if (((oldValue.HasValue != newValue.HasValue) 
								|| ((oldValue.HasValue 
								&& (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))))
					{
						// The order of calls matches every other data setter here: validate,
						// announce the change, assign, then announce that it is done.
						this.ValidateProperty("DataRetorno", value);
						this.RaiseDataMemberChanging("DataRetorno");
						_DataRetorno = value;
						this.RaiseDataMemberChanged("DataRetorno");
					}
			}
		}
        /// <summary>
        /// Backing store for DataRetorno. Any direct write skips the setter's checks and events.
        /// </summary>
        System.Nullable<System.DateTime> _DataRetorno;
        /// <summary>
        /// EmailEnvio
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(1000)]
        [XmlAttribute]
        [DataMember(Name = "EmailEnvio", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Email Envio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        [RoundtripOriginal]
		public string EmailEnvio
		{
			// Hands back the address text unchanged, with no trimming or normalising.
			get
			{
                return _EmailEnvio;
			}
			set
			{
				// String inequality compares content, not references, so assigning an equal string
				// raises nothing. Null and an empty string count as different, so replacing null
				// with an empty string still raises the events.
				if (_EmailEnvio != value)
				{
						// The attributes mark this field as required and limit it to 1000
						// characters, and any such check applied to the value happens here before
						// the field changes.
						ValidateProperty("EmailEnvio", value);
						RaiseDataMemberChanging("EmailEnvio");
						_EmailEnvio = value;
						RaiseDataMemberChanged("EmailEnvio");
				}
			}
		}
        /// <summary>
        /// Backing store for EmailEnvio. It starts as null until a value is assigned.
        /// </summary>
        string _EmailEnvio;
        /// <summary>
        /// Id Gpecon Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_GPECON_FK")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdGpeconFk", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Gpecon Fk", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_GPECON_FK]")]
        [RoundtripOriginal]
		public int IdGpeconFk
		{
			// Non-nullable, so a record that was never assigned this value reads as 0.
			get
			{
                return _IdGpeconFk;
			}
			set
			{
				// A fresh record already holds 0, so assigning 0 raises no events and does not run
				// validation.
				if (_IdGpeconFk != value)
				{
						ValidateProperty("IdGpeconFk", value);
						RaiseDataMemberChanging("IdGpeconFk");
						_IdGpeconFk = value;
						RaiseDataMemberChanged("IdGpeconFk");
				}
			}
		}
        /// <summary>
        /// Backing store for IdGpeconFk. It defaults to 0.
        /// </summary>
        int _IdGpeconFk;
        /// <summary>
        /// Id Nota Cc Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_CC_FK")]
        [XmlAttribute]
        [DataMember(Name = "IdNotaCcFk", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Nota Cc Fk", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_CC_FK]")]
        [RoundtripOriginal]
		public System.Nullable<int> IdNotaCcFk
		{
			// Optional reference, so null is a valid stored state.
			get
			{
                return _IdNotaCcFk;
			}
			set
			{
				System.Nullable<int> oldValue = _IdNotaCcFk;
				System.Nullable<int> newValue = value;
					// This test is written differently from the date setters but gives the same
					// result. For example, going from null to 0 gives 0 == 0 on GetValueOrDefault,
					// yet HasValue differs (false versus true), so it counts as a change. Going
					// from 5 to 5 fails both tests and is skipped.
					if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
								|| (!(oldValue.HasValue == newValue.HasValue))))
					{
						// Validation runs only after a real change has been detected, so repeating
						// the same value never re-validates.
						this.ValidateProperty("IdNotaCcFk", value);
						this.RaiseDataMemberChanging("IdNotaCcFk");
						_IdNotaCcFk = value;
						this.RaiseDataMemberChanged("IdNotaCcFk");
					}
			}
		}
        /// <summary>
        /// Backing store for IdNotaCcFk. It starts as null.
        /// </summary>
        System.Nullable<int> _IdNotaCcFk;
        /// <summary>
        /// Id Nota Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_FK")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdNotaFk", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Nota Fk", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_FK]")]
        [RoundtripOriginal]
		public int IdNotaFk
		{
			// Required and non-nullable, so the value is never null; an unset record reads 0.
			get
			{
                return _IdNotaFk;
			}
			set
			{
				// Plain integer comparison; only a different number triggers validation and the
				// events.
				if (_IdNotaFk != value)
				{
						ValidateProperty("IdNotaFk", value);
						RaiseDataMemberChanging("IdNotaFk");
						_IdNotaFk = value;
						RaiseDataMemberChanged("IdNotaFk");
				}
			}
		}
        /// <summary>
        /// Backing store for IdNotaFk.
        /// </summary>
        int _IdNotaFk;
        /// <summary>
        /// Id Nota Lote Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_FK")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdNotaLoteFk", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Fk", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_FK]")]
        [RoundtripOriginal]
		public int IdNotaLoteFk
		{
			// Required and non-nullable like IdNotaFk; an unset record reads 0.
			get
			{
                return _IdNotaLoteFk;
			}
			set
			{
				// Only a different number passes this check, so re-assigning the current value is
				// a no-op.
				if (_IdNotaLoteFk != value)
				{
						ValidateProperty("IdNotaLoteFk", value);
						RaiseDataMemberChanging("IdNotaLoteFk");
						_IdNotaLoteFk = value;
						RaiseDataMemberChanged("IdNotaLoteFk");
				}
			}
		}
        /// <summary>
        /// Backing store for IdNotaLoteFk.
        /// </summary>
        int _IdNotaLoteFk;
        /// <summary>
        /// Id Nota Lote Mov Email
        /// </summary>
        /// <remarks>
        /// Busisness Rules: AutoNumber
        /// </remarks>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdNotaLoteMovEmail", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Mov Email", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        [RoundtripOriginal]
		public int IdNotaLoteMovEmail
		{
			// This is the entity key (it carries the Key attribute), and its metadata marks it as
			// automatically sequenced. OnAfterAdd overwrites it through this setter.
			get
			{
                return _IdNotaLoteMovEmail;
			}
			set
			{
				// Because the setter goes through the same change check, a key assigned by
				// OnAfterAdd that equals the current value raises no events.
				if (_IdNotaLoteMovEmail != value)
				{
						ValidateProperty("IdNotaLoteMovEmail", value);
						RaiseDataMemberChanging("IdNotaLoteMovEmail");
						_IdNotaLoteMovEmail = value;
						RaiseDataMemberChanged("IdNotaLoteMovEmail");
				}
			}
		}
        /// <summary>
        /// Backing store for the key. TemporaryIdNotaLoteMovEmail reads this field directly when it
        /// seeds itself.
        /// </summary>
        int _IdNotaLoteMovEmail;
        /// <summary>
        /// Id Nota Lote Mov Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_FK")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdNotaLoteMovFk", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Nota Lote Mov Fk", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_FK]")]
        [RoundtripOriginal]
		public int IdNotaLoteMovFk
		{
			// This is the foreign key that the MidNotaLoteMov association matches against the
			// parent's IdNotaLoteMov.
			get
			{
                return _IdNotaLoteMovFk;
			}
			set
			{
				// Changing this number does not touch the MidNotaLoteMov navigation property; the
				// two are set independently in this class.
				if (_IdNotaLoteMovFk != value)
				{
						ValidateProperty("IdNotaLoteMovFk", value);
						RaiseDataMemberChanging("IdNotaLoteMovFk");
						_IdNotaLoteMovFk = value;
						RaiseDataMemberChanged("IdNotaLoteMovFk");
				}
			}
		}
        /// <summary>
        /// Backing store for IdNotaLoteMovFk.
        /// </summary>
        int _IdNotaLoteMovFk;
        /// <summary>
        /// Id Servico Detalhe Fk
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "IdServicoDetalheFk", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Id Servico Detalhe Fk", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK]")]
        [RoundtripOriginal]
		public int IdServicoDetalheFk
		{
			// Required and non-nullable; an unset record reads 0.
			get
			{
                return _IdServicoDetalheFk;
			}
			set
			{
				// Integer inequality decides whether validation and the events run.
				if (_IdServicoDetalheFk != value)
				{
						ValidateProperty("IdServicoDetalheFk", value);
						RaiseDataMemberChanging("IdServicoDetalheFk");
						_IdServicoDetalheFk = value;
						RaiseDataMemberChanged("IdServicoDetalheFk");
				}
			}
		}
        /// <summary>
        /// Backing store for IdServicoDetalheFk.
        /// </summary>
        int _IdServicoDetalheFk;
        /// <summary>
        /// Lx Status Email
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL")]
        [Beltaro.Tools.BeltaroRequired(ForceAlways = false, ErrorMessage="RequiredMessage")]
        [XmlAttribute]
        [DataMember(Name = "LxStatusEmail", EmitDefaultValue = true, IsRequired = true)]
        [Editable(true)]
        [Display(Name = "Lx Status Email", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        [RoundtripOriginal]
		public byte LxStatusEmail
		{
			// Stored as a byte, so it holds 0 to 255; its metadata gives a precision of 3 digits.
			get
			{
                return _LxStatusEmail;
			}
			set
			{
				// A byte compare; assigning the current status again is ignored.
				if (_LxStatusEmail != value)
				{
						ValidateProperty("LxStatusEmail", value);
						RaiseDataMemberChanging("LxStatusEmail");
						_LxStatusEmail = value;
						RaiseDataMemberChanged("LxStatusEmail");
				}
			}
		}
        /// <summary>
        /// Backing store for LxStatusEmail. It defaults to 0.
        /// </summary>
        byte _LxStatusEmail;
        /// <summary>
        /// Obs
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_LOTE_MOV_EMAIL.OBS")]
        [XmlAttribute]
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Obs", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.OBS]")]
        [RoundtripOriginal]
		public string Obs
		{
			// Optional free text; unlike EmailEnvio it has no required or length attribute.
			get
			{
                return _Obs;
			}
			set
			{
				// Same content-based string comparison as EmailEnvio, so null and an empty string
				// are treated as different values.
				if (_Obs != value)
				{
						ValidateProperty("Obs", value);
						RaiseDataMemberChanging("Obs");
						_Obs = value;
						RaiseDataMemberChanged("Obs");
				}
			}
		}
        /// <summary>
        /// Backing store for Obs.
        /// </summary>
        string _Obs;

        #endregion
        #region Temporary EntityKey

        /// <summary>
        /// Carries the same Display order as the real key but is hidden from generated forms. It is
        /// serialized under the data member name EntityKeyLocalRelation rather than its property
        /// name.
        /// </summary>
        [Display(Name = "Id Nota Lote Mov Email (Tmp)", Description = "Temporary Key", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        public int TemporaryIdNotaLoteMovEmail
        {
            // The getter seeds the temporary key lazily, so the value depends on when it is first
            // read relative to the key being set.
            get
            {
                // When IsNullOrEmpty reports the temporary key as empty, it is copied from
                // _IdNotaLoteMovEmail. A read after OnAfterAdd therefore picks up the random key,
                // provided no earlier read had already stored a value the check treats as
                // non-empty.
                if (this._TemporaryIdNotaLoteMovEmail.IsNullOrEmpty())
                    this._TemporaryIdNotaLoteMovEmail = this._IdNotaLoteMovEmail;
                return this._TemporaryIdNotaLoteMovEmail;
            }
            // Unlike the data setters, this one neither validates nor raises any change event; it
            // only stores the value.
            set
            {
                if (this._TemporaryIdNotaLoteMovEmail != value)
                    this._TemporaryIdNotaLoteMovEmail = value;
            }
        }
        /// <summary>
        /// Backing store for the temporary key. It is not among the property maps built in
        /// CreateMetaDataMaps.
        /// </summary>
        int _TemporaryIdNotaLoteMovEmail;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Links this row's IdNotaLoteMovFk to the parent's IdNotaLoteMov. Include asks the domain
        /// service to send the parent along, while SoapIgnore and XmlIgnore keep it out of SOAP and
        /// XML output.
        /// </summary>
        [Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMovFk", "IdNotaLoteMov", IsForeignKey=true)]
        [Include]
        [SoapIgnore()]
        [DataMember(Name = "MidNotaLoteMov", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [XmlAttribute()]
        [XmlIgnore()]
        public MidNotaLoteMov MidNotaLoteMov
        {
            // Returns whatever parent object was last assigned, or null if none was.
            get
            {
                return this._MidNotaLoteMov;
            }
            set
            {
                // The parent is compared with != and stored without validation. It raises
                // RaisePropertyChanged, not the data-member changing and changed pair, and it does
                // not copy the parent's key into IdNotaLoteMovFk.
                if ((this._MidNotaLoteMov != value))
                {
                    this._MidNotaLoteMov = value;
                    this.RaisePropertyChanged("MidNotaLoteMov");
                }
            }
        }
        /// <summary>
        /// Backing store for the navigation property. It is not mapped to any column.
        /// </summary>
        MidNotaLoteMov _MidNotaLoteMov;

        #endregion
        #region Override Functions

        /// <summary>
        /// Builds on the list from the base class and makes sure it holds an entry for this table,
        /// with one property map per data property. The temporary key, the navigation property and
        /// the state rules are left unmapped.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base list keeps any entries the base class already supplies.
            var edmActivityList = base.CreateMetaDataMaps();
            // The entry is found by its qualified entity set name, which must match the string
            // used when the entry is created below and in every map's QualifiedEntitySetName.
            var edmActivity = edmActivityList.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_LOTE_MOV_EMAIL").FirstOrDefault();

            // When the base list has no entry for this set, one is created and appended, so later
            // steps always have an entry to fill.
            if (edmActivity == null)
            {
                // CheckExistence is set to false and the entry is bound to the generated EDM type
                // for this table.
                edmActivity = new Beltaro.Data.EdmEntityMetaData() 
                { 
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_LOTE_MOV_EMAIL),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL"
                };
                // The new entry is added before its maps are filled. Because it is the same object
                // that is stored in the list, the maps added next appear in the returned list.
                edmActivityList.Add(edmActivity);                           
            }
 
            // Each map links a property name (Source) to its column name (Target), which matches
            // the EdmKey on that property's attribute. Add appends, so every call puts a fresh set
            // of maps onto whatever the found entry already holds.
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataEnvio", Target = "DATA_ENVIO", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            // IdNotaFk, like the other foreign-key columns here, is mapped with IsFK false.
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaFk", Target = "ID_NOTA_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataRetorno", Target = "DATA_RETORNO", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdGpeconFk", Target = "ID_GPECON_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            // IdNotaCcFk is mapped the same way as the required keys, even though the property
            // itself is nullable.
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaCcFk", Target = "ID_NOTA_CC_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLoteFk", Target = "ID_NOTA_LOTE_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "LxStatusEmail", Target = "LX_STATUS_EMAIL", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            // IdNotaLoteMovFk, which carries the parent association, is also mapped with IsFK
            // false.
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLoteMovFk", Target = "ID_NOTA_LOTE_MOV_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdServicoDetalheFk", Target = "ID_SERVICO_DETALHE_FK", IsKey=false, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            // This is the only map with IsKey true, and it alone sets TargetKeyName (to an empty
            // string). It pairs the key property with its column.
            edmActivity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdNotaLoteMovEmail", Target = "ID_NOTA_LOTE_MOV_EMAIL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName = "MID6601.MID_NOTA_LOTE_MOV_EMAIL", RelationPropertyName = "MID_NOTA_LOTE_MOV_EMAIL" });
            // Returns the base list with the ensured entry and its new maps added in place.
            return edmActivityList;
        }

        /// <summary>
        /// Assigns the record's key when it is added.
        /// </summary>
        public void OnAfterAdd()
        {
			// Takes the first four bytes of a fresh Guid as an Int32 and masks off the sign bit, so
			// each added record gets a random non-negative key rather than a sequential one. For
			// example, bytes that read as -1 give the key int.MaxValue. The value goes through the
			// IdNotaLoteMovEmail setter, so it is validated and raises the change events like any
			// other edit, and it replaces whatever key the record held before.
			this.IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Kept out of XML and data-contract serialization. Its getter always returns null, so
        /// callers get no business control from this entity.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }        

        #endregion
        #region " StateRule & MetaAttributes "

        /// <summary>
        /// Each StateRule property holds a VisualStateRule for the data field of the same name.
        /// They are ignored by both serializers, so their values stay local to the object.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataEnvioStateRule
        {
            get
            {
                return this._DataEnvioStateRule;
            }
            set
            {
                // The rule is stored without validation and announced through RaisePropertyChanged
                // only when it differs under !=.
                if (this._DataEnvioStateRule != value)
                {
                    this._DataEnvioStateRule = value;
                    this.RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }
        /// <summary>
        /// Backing store for the DataEnvio rule. It starts as null until a rule is assigned.
        /// </summary>
        Beltaro.Tools.VisualStateRule _DataEnvioStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataRetornoStateRule
        {
            get
            {
                return this._DataRetornoStateRule;
            }
            set
            {
                // Same pattern: no validation, and a property-changed notice only on a real
                // change.
                if (this._DataRetornoStateRule != value)
                {
                    this._DataRetornoStateRule = value;
                    this.RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _DataRetornoStateRule;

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
                // Assigning the rule already held raises nothing.
                if (this._EmailEnvioStateRule != value)
                {
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _EmailEnvioStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdGpeconFkStateRule
        {
            get
            {
                return this._IdGpeconFkStateRule;
            }
            set
            {
                // Stored and announced only when the new rule differs from the current one.
                if (this._IdGpeconFkStateRule != value)
                {
                    this._IdGpeconFkStateRule = value;
                    this.RaisePropertyChanged("IdGpeconFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdGpeconFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaCcFkStateRule
        {
            get
            {
                return this._IdNotaCcFkStateRule;
            }
            set
            {
                // The rule for the nullable IdNotaCcFk field follows the same store-and-notify
                // pattern as the others.
                if (this._IdNotaCcFkStateRule != value)
                {
                    this._IdNotaCcFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaCcFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdNotaCcFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaFkStateRule
        {
            get
            {
                return this._IdNotaFkStateRule;
            }
            set
            {
                // A different rule is stored and then announced under the name IdNotaFkStateRule.
                if (this._IdNotaFkStateRule != value)
                {
                    this._IdNotaFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdNotaFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaLoteFkStateRule
        {
            get
            {
                return this._IdNotaLoteFkStateRule;
            }
            set
            {
                // The notification name must match the property name exactly for bound listeners
                // to react to the change.
                if (this._IdNotaLoteFkStateRule != value)
                {
                    this._IdNotaLoteFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdNotaLoteFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get
            {
                return this._IdNotaLoteMovEmailStateRule;
            }
            set
            {
                // Holds the rule for the key field, which OnAfterAdd fills in on a new record.
                if (this._IdNotaLoteMovEmailStateRule != value)
                {
                    this._IdNotaLoteMovEmailStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdNotaLoteMovEmailStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdNotaLoteMovFkStateRule
        {
            get
            {
                return this._IdNotaLoteMovFkStateRule;
            }
            set
            {
                // Holds the rule for the parent foreign key, separate from the navigation
                // property.
                if (this._IdNotaLoteMovFkStateRule != value)
                {
                    this._IdNotaLoteMovFkStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdNotaLoteMovFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IdServicoDetalheFkStateRule
        {
            get
            {
                return this._IdServicoDetalheFkStateRule;
            }
            set
            {
                // Stored only when different, then announced.
                if (this._IdServicoDetalheFkStateRule != value)
                {
                    this._IdServicoDetalheFkStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheFkStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _IdServicoDetalheFkStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LxStatusEmailStateRule
        {
            get
            {
                return this._LxStatusEmailStateRule;
            }
            set
            {
                // Holds the rule for the status byte; the same no-validation, notify-on-change
                // pattern applies.
                if (this._LxStatusEmailStateRule != value)
                {
                    this._LxStatusEmailStateRule = value;
                    this.RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }
        Beltaro.Tools.VisualStateRule _LxStatusEmailStateRule;

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                // Holds the rule for the Obs text field and raises ObsStateRule only when it
                // changes.
                if (this._ObsStateRule != value)
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        /// <summary>
        /// Backing store for the Obs rule. It starts as null.
        /// </summary>
        Beltaro.Tools.VisualStateRule _ObsStateRule;

        #endregion
    }
}
