/*
 * Defines two serializable data entities. Each holds its properties in private fields and tells
 * the shared Entity base how those properties map onto the columns of a database table. Writes to
 * a data property follow one pattern: the setter compares the old and new values, and only on a
 * change does it run base validation, raise the changing event, store the value and raise the
 * changed event. Each entity also keeps a temporary key that copies its real key when read while
 * empty, and an OnAfterAdd that draws a random non-negative key. Each also has per-property
 * VisualStateRule slots, which are kept out of data contract and XML serialization and signal
 * changes through RaisePropertyChanged.
 */
namespace Beltaro.MID6601.BO.MidNotaSATDS
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

	/// <summary>
	/// 
	///
	/// Purposes:
	/// Manutenção da Email que a nota vai ser enviada e o PDF
	///
	/// Stereotype: Information
	///
	/// </summary>
    [DataContract(IsReference = false, Name = "MidNotaSatEmail")]
	[Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Emissores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaSatEmail];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaSatEmail];ReadOnly[false];Entities[MID_NOTA_SAT_EMAIL:IdNotaSatEmail];SubQueryInfo[];EdmEntityName[MID_NOTA_SAT_EMAIL];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaSatEmail : Entity  
    {
        #region DataMembers

        /// <summary>
        /// Backing fields for the data properties below. Code in this class that writes them
        /// directly skips validation and the changing and changed events.
        /// </summary>
        private Nullable<DateTime> _DataEnvio;
        private Nullable<DateTime> _DataRetorno;
        private String _EmailEnvio;
        /// <summary>
        /// _IdNota is an ordinary column here: its metadata map below marks it neither key nor
        /// foreign key, unlike the IdNota of MidNotaSatXml.
        /// </summary>
        private Int32 _IdNota;
        /// <summary>
        /// _IdNotaSatEmail is 0 on a new instance until OnAfterAdd or a caller sets it. It is the
        /// only field mapped with IsKey true in CreateMetaDataMaps.
        /// </summary>
        private Int32 _IdNotaSatEmail;
        /// <summary>
        /// A Byte, so it holds 0 to 255 and is 0 on a new instance; being non-nullable, it has no
        /// "not set" state apart from that 0.
        /// </summary>
        private Byte _LxStatusEmail;
        /// <summary>
        /// Nullable, so null (never set) stays distinct from 0.
        /// </summary>
        private Nullable<Byte> _NrReenvios;
        private String _Obs;
        /// <summary>
        /// Filled lazily from _IdNotaSatEmail by the TemporaryIdNotaSatEmail getter; its own setter
        /// has no validation or events.
        /// </summary>
        private Int32 _TemporaryIdNotaSatEmail;

        #endregion 

        #region DataMemberProperties


        /// <summary>
		/// Data Envio
		/// Decription: Data de Envio da Nota
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.DATA_ENVIO]
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.DATA_ENVIO]")]
        [DataMember(EmitDefaultValue = true, Name = @"DataEnvio")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Envio", Description = "", Order = 1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<DateTime> DataEnvio
        {
			get
            {
                return _DataEnvio;
            }
			set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and a null against
                // a date as different. Setting null over null, or the same date again, therefore
                // skips validation and raises no events, while going from null to a date runs the
                // full sequence once.
                if (_DataEnvio != value)
                {
                    // Validation gets the incoming value before the field changes. If it throws,
                    // the field keeps its old value and neither event is raised.
                    base.ValidateProperty("DataEnvio", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // after the new one is stored, so handlers see each state in turn; keep this
                    // order if steps are added here.
                    this.RaiseDataMemberChanging("DataEnvio");
                    _DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
                }
            }

        }


        /// <summary>
		/// Data Retorno
		/// Decription: Data de Retorno do email.
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.DATA_RETORNO]
        /// </summary>
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.DATA_RETORNO]")]
        [DataMember(EmitDefaultValue = true, Name = @"DataRetorno")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Retorno", Description = "", Order = 2, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<DateTime> DataRetorno
        {
			get
            {
                return _DataRetorno;
            }
			set
            {
                // Same guard and sequence as DataEnvio: only a real change of the nullable date
                // validates and raises events.
                if (_DataRetorno != value)
                {
                    base.ValidateProperty("DataRetorno", value);
                    this.RaiseDataMemberChanging("DataRetorno");
                    _DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
                }
            }

        }


        /// <summary>
		/// Email Envio
		/// Decription: Email de envio.
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.EMAIL_ENVIO]
        /// </summary>
        [FunctionalPoint(@"Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.EMAIL_ENVIO]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"EmailEnvio")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Email Envio", Description = "", Order = 3, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLengthAttribute(1000)]
        public String EmailEnvio
        {
			get
            {
                return _EmailEnvio;
            }
			set
            {
                // String != compares contents, so assigning an equal string from another instance
                // does nothing. Null and the empty string count as different, so moving between
                // them does validate and raise events.
                if (_EmailEnvio != value)
                {
                    // The property name is passed as a string literal to ValidateProperty and both
                    // events; nothing ties it to the property at compile time, so it must be
                    // changed along with any rename.
                    base.ValidateProperty("EmailEnvio", value);
                    this.RaiseDataMemberChanging("EmailEnvio");
                    _EmailEnvio = value;
                    this.RaiseDataMemberChanged("EmailEnvio");
                }
            }

        }


        /// <summary>
		/// Id Nota
		/// Decription: Identificador da Nota onde o email e arquivo PDF foi gerado.
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.ID_NOTA]
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.ID_NOTA]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"IdNota")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Nota", Description = "", Order = 4, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public Int32 IdNota
        {
			get
            {
                return _IdNota;
            }
			set
            {
                // IdNota starts at 0, so setting 0 on a new instance is a no-op and raises
                // nothing.
                if (_IdNota != value)
                {
                    base.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }

        }


        /// <summary>
		/// Id Nota Sat Email
		/// Decription: Código da Nota SAT Email.
        /// 
        /// Identity [Automatic seed: False - Required for insertion: False]
		/// Related Indexes
		///     Unique     : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.ID_NOTA_SAT_EMAIL]
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.ID_NOTA_SAT_EMAIL]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"IdNotaSatEmail")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Nota Sat Email", Description = "", Order = 5, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.Key()]
        public Int32 IdNotaSatEmail
        {
			get
            {
                return _IdNotaSatEmail;
            }
			set
            {
                // Because of this guard, the key drawn in OnAfterAdd validates and raises events
                // only when it differs from the current value.
                if (_IdNotaSatEmail != value)
                {
                    base.ValidateProperty("IdNotaSatEmail", value);
                    this.RaiseDataMemberChanging("IdNotaSatEmail");
                    _IdNotaSatEmail = value;
                    this.RaiseDataMemberChanged("IdNotaSatEmail");
                }
            }

        }


        /// <summary>
		/// Lx Status Email
		/// Decription: Status do Email
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.LX_STATUS_EMAIL]
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.LX_STATUS_EMAIL]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"LxStatusEmail")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Status Email", Description = "", Order = 6, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public Byte LxStatusEmail
        {
			get
            {
                return _LxStatusEmail;
            }
			set
            {
                // The Byte type limits values to 0 through 255 before this setter runs, so no
                // range check is needed here.
                if (_LxStatusEmail != value)
                {
                    base.ValidateProperty("LxStatusEmail", value);
                    this.RaiseDataMemberChanging("LxStatusEmail");
                    _LxStatusEmail = value;
                    this.RaiseDataMemberChanged("LxStatusEmail");
                }
            }

        }


        /// <summary>
		/// Nr Reenvios
		/// Decription: Número de reenvios do email.
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_EMAIL
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.NR_REENVIOS]
        /// </summary>
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.NR_REENVIOS]")]
        [DataMember(EmitDefaultValue = true, Name = @"NrReenvios")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Nr Reenvios", Description = "", Order = 7, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Nullable<Byte> NrReenvios
        {
			get
            {
                return _NrReenvios;
            }
			set
            {
                // Compared like the dates: null to 0 counts as a change, 0 to 0 does not.
                if (_NrReenvios != value)
                {
                    base.ValidateProperty("NrReenvios", value);
                    this.RaiseDataMemberChanging("NrReenvios");
                    _NrReenvios = value;
                    this.RaiseDataMemberChanged("NrReenvios");
                }
            }

        }


        /// <summary>
		/// Obs
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_EMAIL.OBS]
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_EMAIL.OBS]")]
        [DataMember(EmitDefaultValue = true, Name = @"Obs")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Obs", Description = "", Order = 8, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public String Obs
        {
			get
            {
                return _Obs;
            }
			set
            {
                // Same content comparison as EmailEnvio. Obs has no required or length attribute,
                // so null and any length reach ValidateProperty.
                if (_Obs != value)
                {
                    base.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }

        }


        /// <summary>
		/// Temporary key of Id Nota Sat Email
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"EntityKeyLocalRelation")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Nota Sat Email (Tmp)", Description = "Temporary Key", Order = 5, GroupName = "", AutoGenerateField = false, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Int32 TemporaryIdNotaSatEmail
        {
			get
            {
                // ObjectExtension.IsNullOrEmpty decides when the temporary key counts as empty; in
                // that case the getter copies the current real key into it before returning.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaSatEmail))
                {
                    // The copy happens only while the field is empty, so later changes to
                    // IdNotaSatEmail no longer show here. Example: IdNotaSatEmail is 7, and the
                    // first read stores and returns 7 if the check reports 7 as not empty; after
                    // IdNotaSatEmail becomes 9, reads still return 7 until this setter writes a
                    // new value.
                    _TemporaryIdNotaSatEmail = _IdNotaSatEmail;
                }
                return _TemporaryIdNotaSatEmail;
            }
			set
            {
                // Writes the field with no validation and no change events, unlike the data
                // properties. Both temporary key properties in this document serialize under the
                // same data member name, "EntityKeyLocalRelation".
                if (_TemporaryIdNotaSatEmail != value)
                {
                    _TemporaryIdNotaSatEmail = value;
                }
            }

        }


        #endregion

        #region Methods

        /// <summary>
        /// Extends the base list. It finds the entry for "MID6601.MID_NOTA_SAT_EMAIL", or creates
        /// one bound to EDM.MID_NOTA_SAT_EMAIL and appends it, then adds one property map per data
        /// property. It returns the same list object the base gave it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
    		EdmEntityMetaData entityMetaData = null;
            List<EdmEntityMetaData> currEntityMetaDataMaps = base.CreateMetaDataMaps();
            // Where plus FirstOrDefault yields null when no entry matches, which sends control
            // into the creation branch; if several match, only the first gets the maps.
            entityMetaData = currEntityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_SAT_EMAIL").FirstOrDefault();
            if (entityMetaData == null)
            {
    			// The new entry is added to the list before its maps are filled; the list holds
    			// the reference, so the Add calls below still reach it.
    			entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.MID_NOTA_SAT_EMAIL), QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL" };
                currEntityMetaDataMaps.Add(entityMetaData);
            }
            // Maps are appended whether the entry was found or just created. Each pairs a property
            // name (Source) with a column (Target), e.g. "EmailEnvio" with "EMAIL_ENVIO", so the
            // Source strings must match the property names above. TemporaryIdNotaSatEmail and the
            // state rule properties get no map.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataEnvio", Target = "DATA_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EmailEnvio", Target = "EMAIL_ENVIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NrReenvios", Target = "NR_REENVIOS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataRetorno", Target = "DATA_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusEmail", Target = "LX_STATUS_EMAIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            // The one key mapping, with IsKey true and an empty TargetKeyName; every other map in
            // this method has IsKey false and IsFK false.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNotaSatEmail", Target = "ID_NOTA_SAT_EMAIL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_EMAIL", RelationPropertyName = "MID_NOTA_SAT_EMAIL" });
            return currEntityMetaDataMaps;
        }


        /// <summary>
        /// Worked example of the mask below: if the first four Guid bytes read as -5 (0xFFFFFFFB),
        /// the AND with int.MaxValue (0x7FFFFFFF) clears the sign bit and gives 2147483643; a
        /// positive read passes through unchanged. Any IdNotaSatEmail set before this call is
        /// replaced.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a key from the first four bytes of a fresh Guid, so a new row gets a
            // non-negative Int32 key without a trip to the database. The Guid is random, so two
            // rows can still draw the same key, and the unique index XPKMID_NOTA_SAT_EMAIL is what
            // rejects such a pair.
            this.IdNotaSatEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
		/// <summary>
		/// Gets BusinessContext of the entity, if provided
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// No backing field: every read returns null, so this entity supplies no business
			// context of its own.
			get { return null; }
		}
		#endregion 

        #region StateRules


        /// <summary>
        /// State rule slots, one per data property. DataContractSerializer and XmlSerializer skip
        /// them because of the ignore attributes. Their setters skip ValidateProperty and raise
        /// RaisePropertyChanged instead of the data member changing and changed events.
        /// </summary>
        VisualStateRule _DataEnvioStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule DataEnvioStateRule
        {
            get
            {
                return _DataEnvioStateRule;
            }
            set
            {
                // Assigning the rule already held raises nothing; a different rule, or null over a
                // rule, raises one notification named "DataEnvioStateRule".
                if (_DataEnvioStateRule != value)
                {
                    _DataEnvioStateRule = value;
                    RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for DataRetorno; the notification name must match the property name,
        /// as the string is not checked at compile time.
        /// </summary>
        VisualStateRule _DataRetornoStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule DataRetornoStateRule
        {
            get
            {
                return _DataRetornoStateRule;
            }
            set
            {
                if (_DataRetornoStateRule != value)
                {
                    _DataRetornoStateRule = value;
                    RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for EmailEnvio.
        /// </summary>
        VisualStateRule _EmailEnvioStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule EmailEnvioStateRule
        {
            get
            {
                return _EmailEnvioStateRule;
            }
            set
            {
                if (_EmailEnvioStateRule != value)
                {
                    _EmailEnvioStateRule = value;
                    RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for IdNota.
        /// </summary>
        VisualStateRule _IdNotaStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Slot for the key property; changing it touches neither IdNotaSatEmail nor
        /// TemporaryIdNotaSatEmail.
        /// </summary>
        VisualStateRule _IdNotaSatEmailStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdNotaSatEmailStateRule
        {
            get
            {
                return _IdNotaSatEmailStateRule;
            }
            set
            {
                if (_IdNotaSatEmailStateRule != value)
                {
                    _IdNotaSatEmailStateRule = value;
                    RaisePropertyChanged("IdNotaSatEmailStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for LxStatusEmail.
        /// </summary>
        VisualStateRule _LxStatusEmailStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule LxStatusEmailStateRule
        {
            get
            {
                return _LxStatusEmailStateRule;
            }
            set
            {
                if (_LxStatusEmailStateRule != value)
                {
                    _LxStatusEmailStateRule = value;
                    RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for NrReenvios.
        /// </summary>
        VisualStateRule _NrReenviosStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule NrReenviosStateRule
        {
            get
            {
                return _NrReenviosStateRule;
            }
            set
            {
                if (_NrReenviosStateRule != value)
                {
                    _NrReenviosStateRule = value;
                    RaisePropertyChanged("NrReenviosStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for Obs, the last of the eight data properties.
        /// </summary>
        VisualStateRule _ObsStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule ObsStateRule
        {
            get
            {
                return _ObsStateRule;
            }
            set
            {
                if (_ObsStateRule != value)
                {
                    _ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }

		#endregion
    }

	/// <summary>
	/// Stereotype: Information
	/// </summary>
    [DataContract(IsReference = false, Name = "MidNotaSatXml")]
	[Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Emissores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaSatXml];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_SAT_XML:IdNota];SubQueryInfo[];EdmEntityName[MID_NOTA_SAT_XML];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaSatXml : Entity  
    {
        #region DataMembers

        /// <summary>
        /// Backing fields for the second entity. Here _IdNota is the key, and _TemporaryIdNota
        /// mirrors it lazily through its getter.
        /// </summary>
        private Int32 _IdNota;
        /// <summary>
        /// Marked required through BeltaroRequired, but it carries no length attribute, unlike
        /// EmailEnvio.
        /// </summary>
        private String _XmlDistribuicao;
        private Int32 _TemporaryIdNota;

        #endregion 

        #region DataMemberProperties


        /// <summary>
		/// Id Nota
		/// Decription: Referência da Nota SAT
        /// 
        /// Identity [Automatic seed: True - Required for insertion: False]
		/// Related Indexes
		///     Unique     : XPKMID_NOTA_SAT_XML
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_XML.ID_NOTA]
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_XML.ID_NOTA]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"IdNota")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Nota", Description = "", Order = 1, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.Key()]
        public Int32 IdNota
        {
			get
            {
                return _IdNota;
            }
			set
            {
                // Same guard and sequence as the first entity. Since IdNota is this entity's key,
                // each real change to it validates and raises both events, including the change
                // made by OnAfterAdd.
                if (_IdNota != value)
                {
                    base.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    _IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }

        }


        /// <summary>
		/// Xml Distribuicao
		/// Decription: Conteúdo está relacionado à SEFAZ como uma o tipo Byte.
        /// 
		/// Related Indexes
		///     Non-Unique : XPKMID_NOTA_SAT_XML
        /// Selection Option: None       
        ///     FilterDataKey[MID_NOTA_SAT_XML.XML_DISTRIBUICAO]
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_SAT_XML.XML_DISTRIBUICAO]")]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"XmlDistribuicao")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Xml Distribuicao", Description = "", Order = 2, GroupName = "", AutoGenerateField = true, ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
        public String XmlDistribuicao
        {
			get
            {
                return _XmlDistribuicao;
            }
			set
            {
                // Content comparison as in EmailEnvio: null and empty differ, so replacing null
                // with an empty string raises events.
                if (_XmlDistribuicao != value)
                {
                    base.ValidateProperty("XmlDistribuicao", value);
                    this.RaiseDataMemberChanging("XmlDistribuicao");
                    _XmlDistribuicao = value;
                    this.RaiseDataMemberChanged("XmlDistribuicao");
                }
            }

        }


        /// <summary>
		/// Temporary key of Id Nota
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"EntityKeyLocalRelation")]
        [XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", Order = 1, GroupName = "", AutoGenerateField = false, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public Int32 TemporaryIdNota
        {
			get
            {
                // Lazy copy as in TemporaryIdNotaSatEmail: IdNota is copied only while the
                // temporary key counts as empty, and that copy is kept after IdNota changes.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNota))
                {
                    _TemporaryIdNota = _IdNota;
                }
                return _TemporaryIdNota;
            }
			set
            {
                // Writes the field with no validation or events.
                if (_TemporaryIdNota != value)
                {
                    _TemporaryIdNota = value;
                }
            }

        }


        #endregion

        #region Methods

        /// <summary>
        /// Same find-or-create scheme as MidNotaSatEmail.CreateMetaDataMaps, for the set
        /// "MID6601.MID_NOTA_SAT_XML" bound to EDM.MID_NOTA_SAT_XML.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
    		EdmEntityMetaData entityMetaData = null;
            List<EdmEntityMetaData> currEntityMetaDataMaps = base.CreateMetaDataMaps();
            entityMetaData = currEntityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_SAT_XML").FirstOrDefault();
            if (entityMetaData == null)
            {
    			entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(EDM.MID_NOTA_SAT_XML), QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_XML" };
                currEntityMetaDataMaps.Add(entityMetaData);
            }
            // The key map comes first here, with IsKey true and an empty TargetKeyName;
            // XmlDistribuicao follows as a plain column.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_XML", RelationPropertyName = "MID_NOTA_SAT_XML" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlDistribuicao", Target = "XML_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_SAT_XML", RelationPropertyName = "MID_NOTA_SAT_XML" });
            return currEntityMetaDataMaps;
        }


        /// <summary>
        /// IdNota is marked IsAutomaticSequency[true] in its FunctionalPoint attribute, yet this
        /// method writes a value itself.
        /// </summary>
        public void OnAfterAdd()
        {
            // Same key scheme as MidNotaSatEmail.OnAfterAdd: a non-negative Int32 taken from a new
            // Guid. Setting IdNota goes through the property, so validation and change
            // notification run. It also overwrites any IdNota set before the add.
            this.IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
		/// <summary>
		/// Gets BusinessContext of the entity, if provided
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Returns null on every read, as in MidNotaSatEmail.
			get { return null; }
		}
		#endregion 

        #region StateRules


        /// <summary>
        /// Rule slots for this entity's two data properties, with the same serializer exclusion and
        /// RaisePropertyChanged notification as the first entity's slots.
        /// </summary>
        VisualStateRule _IdNotaStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule IdNotaStateRule
        {
            get
            {
                return _IdNotaStateRule;
            }
            set
            {
                if (_IdNotaStateRule != value)
                {
                    _IdNotaStateRule = value;
                    RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        /// <summary>
        /// Same slot pattern for XmlDistribuicao.
        /// </summary>
        VisualStateRule _XmlDistribuicaoStateRule;
		[IgnoreDataMember()]
        [XmlIgnore()]
		public VisualStateRule XmlDistribuicaoStateRule
        {
            get
            {
                return _XmlDistribuicaoStateRule;
            }
            set
            {
                if (_XmlDistribuicaoStateRule != value)
                {
                    _XmlDistribuicaoStateRule = value;
                    RaisePropertyChanged("XmlDistribuicaoStateRule");
                }
            }
        }

		#endregion
    }
}
