/*
 * Defines the client-side WCF RIA Services entity for one log row tied to a parent TcsArquivo
 * record, plus an empty complex type for visual-state rules. Each scalar property setter runs the
 * same sequence: it skips unchanged values, raises the changing notification, validates, writes
 * the field, then raises the changed notification. The TcsArquivo association is kept consistent
 * with the IdArquivoFk value. Assigning a parent copies its IdArquivo into IdArquivoFk and moves
 * the log between the parents' TcsArquivoLogList collections. Reading the parent resolves it
 * lazily through FilterTcsArquivo, which matches IdArquivo against the current IdArquivoFk.
 * GetIdentity exposes IdArquivoLog as the key that identifies the entity.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;

    /// <summary>
    /// Class that implements the physical persistence class for the Logs table.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo", Name="TcsArquivoLog")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Logs];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivoLog];ReadOnly[false];Entities[TCS_ARQUIVO_LOG:IdArquivoLog];SubQueryInfo[Select 1 From TCS_ARQUIVO_LOG as #Alias#  where #Alias#.ID_ARQUIVO_FK == #ParentAlias#.ID_ARQUIVO];EdmEntityName[TCS_ARQUIVO_LOG];EdmParentEntityName[TCS_ARQUIVO];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG")]
    public sealed class TcsArquivoLog : Entity{
        
        /// <summary>
        /// Backing field for DataLog; it is written only through the property setter, so change
        /// tracking and validation are not bypassed.
        /// </summary>
        private DateTime _dataLog;
        
        /// <summary>
        /// Backing field for DescLog; it stays null until the setter assigns a value.
        /// </summary>
        private string _descLog;

        /// <summary>
        /// Attribute that persist the field IdArquivoFk in the physical database.
        /// </summary>
        private int _idArquivoFk;
        
        /// <summary>
        /// Backing field for the key returned by GetIdentity.
        /// </summary>
        private int _idArquivoLog;
        
        /// <summary>
        /// Backing field for the log type code, held as a plain int.
        /// </summary>
        private int _lxTipoLog;
        
        /// <summary>
        /// Holds the lazily created reference to the parent file; it is null until the TcsArquivo
        /// getter or setter first runs.
        /// </summary>
        private EntityRef<TcsArquivo> _tcsArquivo;
        
        /// <summary>
        /// Backing field for the temporary key, which plays no part in GetIdentity.
        /// </summary>
        private int _temporaryIdArquivoLog;
        
        /// <summary>
        /// Class Constructor
        /// </summary>
        public TcsArquivoLog()
        {
        }
        
        /// <summary>
        /// Attribute that persist the field DataLog in the physical database.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.DATA_LOG]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Data", Order=2)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_ARQUIVO_LOG.DATA_LOG", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public DateTime DataLog
        {
            get
            {
                return this._dataLog;
            }
            set
            {
                // Skips the whole sequence for an unchanged date, so reassigning the same value
                // raises no notifications.
                if ((this._dataLog != value))
                {
                    // Raised before the write so the framework sees the change while the old value
                    // is still in place.
                    this.RaiseDataMemberChanging("DataLog");
                    // Runs the property's validation attributes against the incoming value before
                    // it is stored.
                    this.ValidateProperty("DataLog", value);
                    this._dataLog = value;
                    this.RaiseDataMemberChanged("DataLog");
                }
            }
        }
        
        /// <summary>
        /// Attribute that persist the field DescLog in the physical database.
        /// This attribute represents the log description.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.DESC_LOG]")]
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Descrição do Log", Order=1)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_ARQUIVO_LOG.DESC_LOG", LookUpInfo="")]
        [Beltaro.Tools.BeltaroStringLength(1000)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string DescLog
        {
            get
            {
                return this._descLog;
            }
            set
            {
                // String inequality compares by value, and null differs from an empty string, so
                // changing null to "" still counts as a change.
                if ((this._descLog != value))
                {
                    this.RaiseDataMemberChanging("DescLog");
                    this.ValidateProperty("DescLog", value);
                    this._descLog = value;
                    this.RaiseDataMemberChanged("DescLog");
                }
            }
        }
        
        /// <summary>
        /// Attribute that persist the field IdArquivoFk in the physical database.
        /// This attribute references the Arquivo field.
        /// </summary>
        [Editable(true)]
        [Display(AutoGenerateField=true, Name="Id Arquivo Fk", Order=3)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.ID_ARQUIVO_FK]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_ARQUIVO_LOG.ID_ARQUIVO_FK", LookUpInfo="")]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdArquivoFk
        {
            get
            {
                return this._idArquivoFk;
            }
            set
            {
                // A direct assignment here changes only the number; the cached parent reference in
                // _tcsArquivo is not touched, and the parent is re-resolved through
                // FilterTcsArquivo.
                if ((this._idArquivoFk != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoFk");
                    this.ValidateProperty("IdArquivoFk", value);
                    this._idArquivoFk = value;
                    this.RaiseDataMemberChanged("IdArquivoFk");
                }
            }
        }
        
        /// <summary>
        /// Attribute responsible to persist the field IdArquivoLog in the physical 
        /// database. This field represents the Log id.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG", LookUpInfo="")]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.ID_ARQUIVO_LOG]")]
        [Key()]
        [Display(AutoGenerateField=true, Name="ID Log", Order=4)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int IdArquivoLog
        {
            get
            {
                return this._idArquivoLog;
            }
            set
            {
                // The key is compared and set like any other field, and GetIdentity reads the
                // backing field directly.
                if ((this._idArquivoLog != value))
                {
                    this.RaiseDataMemberChanging("IdArquivoLog");
                    this.ValidateProperty("IdArquivoLog", value);
                    this._idArquivoLog = value;
                    this.RaiseDataMemberChanged("IdArquivoLog");
                }
            }
        }
        
        /// <summary>
        /// Attribute that persist the field LxTipoLog in the physical database.
        /// This attribute represents the type of the Log message.
        /// </summary>
        [Beltaro.Tools.BeltaroPublicationField(EdmKey="TCS_ARQUIVO_LOG.LX_TIPO_LOG", LookUpInfo="")]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[TipoLog];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_LOG.LX_TIPO_LOG]")]
        [Display(AutoGenerateField=true, Name="Tipo de Log", Order=5)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public int LxTipoLog
        {
            get
            {
                return this._lxTipoLog;
            }
            set
            {
                // Any int is accepted here; only the validation attributes applied in
                // ValidateProperty constrain the value.
                if ((this._lxTipoLog != value))
                {
                    this.RaiseDataMemberChanging("LxTipoLog");
                    this.ValidateProperty("LxTipoLog", value);
                    this._lxTipoLog = value;
                    this.RaiseDataMemberChanged("LxTipoLog");
                }
            }
        }
        
        /// <summary>
        /// Attribute that implements the one-to-many reference between the Logs 
        /// and the Arquivos tables.
        /// </summary>
        [Association("FK_TcsArquivo_TcsArquivoLog", "IdArquivoFk", "IdArquivo", IsForeignKey=true)]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [XmlAttribute()]
        public TcsArquivo TcsArquivo
        {
            get
            {
                // Creates the EntityRef on first access and binds it to FilterTcsArquivo, which
                // decides which loaded TcsArquivo counts as the parent.
                if ((this._tcsArquivo == null))
                {
                    this._tcsArquivo = new EntityRef<TcsArquivo>(this, "TcsArquivo", this.FilterTcsArquivo);
                }
                // Returns the parent whose IdArquivo equals IdArquivoFk, or null if the reference
                // does not yield one.
                return this._tcsArquivo.Entity;
            }
            set
            {
                // Reading through the getter also guarantees that _tcsArquivo exists before the
                // later lines dereference it.
                TcsArquivo previousValue = this.TcsArquivo;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TcsArquivo", value);
                    // Detaches from the old parent first by clearing the cached reference, then
                    // removing this log from that parent's TcsArquivoLogList.
                    if ((previousValue != null))
                    {
                        this._tcsArquivo.Entity = null;
                        previousValue.TcsArquivoLogList.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent's id into the foreign key before the reference is
                        // stored. For example, a parent with IdArquivo 7 makes IdArquivoFk 7, so
                        // FilterTcsArquivo then matches that parent.
                        this.IdArquivoFk = value.IdArquivo;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0 through the normal
                        // setter, which also raises its change notifications.
                        this.IdArquivoFk = default(int);
                    }
                    // The new parent is stored only after IdArquivoFk already matches it.
                    this._tcsArquivo.Entity = value;
                    if ((value != null))
                    {
                        // Adds this log to the new parent's collection only after the reference
                        // and key are both set.
                        value.TcsArquivoLogList.Add(this);
                    }
                    // Uses RaisePropertyChanged rather than the data-member events, because the
                    // association is signalled as a property change while IdArquivoFk carries the
                    // tracked value.
                    this.RaisePropertyChanged("TcsArquivo");
                }
            }
        }
        
        /// <summary>
        /// Temporary key of the Log.
        /// </summary>
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="ID Log (Tmp)", Order=4)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdArquivoLog
        {
            get
            {
                return this._temporaryIdArquivoLog;
            }
            set
            {
                // Uses the same notify-and-validate sequence as the persisted fields, although the
                // temporary key carries no publication or key attributes.
                if ((this._temporaryIdArquivoLog != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdArquivoLog");
                    this.ValidateProperty("TemporaryIdArquivoLog", value);
                    this._temporaryIdArquivoLog = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivoLog");
                }
            }
        }
        
        /// <summary>
        /// Method that validates if the Tcs Arquivo record from the Logs
        /// table is the parent element.
        /// </summary>
        /// <param name="entity">Parameter that represents the Tcs Arquivo record.</param>
        /// <returns>Returns true if the Tcs Arquivo record is the parent element.</returns>
        private bool FilterTcsArquivo(TcsArquivo entity)
        {
            // The match relies only on ids. For example, with IdArquivoFk 7, only a TcsArquivo
            // whose IdArquivo is 7 passes.
            return (entity.IdArquivo == this.IdArquivoFk);
        }
        
        /// <summary>
        /// Retrieves the value of the primary key for the record.
        /// </summary>
        /// <returns>Primary key value.</returns>
        public override object GetIdentity()
        {
            // Boxes the int key read from the backing field, so two logs with the same
            // IdArquivoLog report equal identity values.
            return this._idArquivoLog;
        }
    }
    
    /// <summary>
    /// Simple complex type for visual states rule object
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class TcsArquivoLogVisualStateRule : ComplexObject
    {
        
        /// <summary>
        /// Class constructor
        /// </summary>
        public TcsArquivoLogVisualStateRule()
        {
        }
    }
}
