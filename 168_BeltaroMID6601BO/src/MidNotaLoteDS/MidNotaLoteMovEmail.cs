/*
 * Defines a serializable entity for one row of MID_NOTA_LOTE_MOV_EMAIL. The row holds send and
 * return timestamps, a destination address, several integer ids, a one-byte status and a free-text
 * note for an e-mail tied to a lot movement. Each data property setter, when the value differs,
 * validates, raises changing, stores, then raises changed, so observers see a change only after
 * validation has returned. A Guid EntityUniqueKey serves as the entity key: it is created lazily
 * on first read, or reassigned by OnAfterAdd, which also fills IdNotaLoteMovEmail with a random
 * non-negative int. The parent MidNotaLoteMov is reached through a navigation property keyed on
 * IdNotaLoteMov, while VisualStateRule properties, excluded from serialization, carry per-field
 * state and raise only property-changed notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;


namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_LOTE_MOV_EMAIL as #Alias#  where #Alias#.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV == #ParentAlias#.ID_NOTA_LOTE_MOV];EdmEntityName[MID_NOTA_LOTE_MOV_EMAIL];EdmParentEntityName[MID_NOTA_LOTE_MOV];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MidNotaLoteMovEmail")]
    public partial class MidNotaLoteMovEmail : global::Beltaro.Data.Entity
    {

        #region Attributes

        /// <summary>
        /// Both timestamps are nullable, so an unset send or return time is null, and null compares
        /// equal to null in the setters.
        /// </summary>
        private Nullable<System.DateTime> _DataEnvio;
        private Nullable<System.DateTime> _DataRetorno;
        /// <summary>
        /// The string fields start as null, because the empty constructor assigns nothing;
        /// EmailEnvio is later capped at 100 characters by its attribute.
        /// </summary>
        private string _EmailEnvio;
        /// <summary>
        /// The int id fields start at 0 on a new instance and keep 0 until a setter or OnAfterAdd
        /// writes them.
        /// </summary>
        private int _IdGpecon;
        private int _IdNota;
        private int _IdNotaLoteMov;
        private int _IdNotaLoteMovEmail;
        private int _IdServicoDetalhe;
        /// <summary>
        /// A byte, so the status is limited to 0..255; the property metadata gives a three-digit
        /// precision and takes its value list from the dmvLxStatusEmail domain.
        /// </summary>
        private byte _LxStatusEmail;
        private string _Obs;
        /// <summary>
        /// Backing field for the entity key; read it through EntityUniqueKey, whose getter may fill
        /// it on first access.
        /// </summary>
        private System.Guid _entityUniqueKey;
        /// <summary>
        /// Parent reference, null until assigned; it is stored independently of _IdNotaLoteMov, and
        /// neither setter updates the other.
        /// </summary>
        private MidNotaLoteMov _MidNotaLoteMov;

        #endregion

        /// <summary>
        /// Creates a new instance of the <see cref="MidNotaLoteMovEmail"/> class.
        /// </summary>
        public MidNotaLoteMovEmail()
        {
        }

        #region Entity Properties

        /// <summary>
        /// DataMember with IsRequired true makes the data contract serializer reject incoming data
        /// that lacks this member, and EmitDefaultValue true writes it even when null. The
        /// FunctionalPoint text carries the display format dd/MM/yyyy HH:mm:ss:fff and the filter
        /// column path.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DataEnvio", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Data Envio", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataEnvio
        {
            get
            {
                return this._DataEnvio;
            }
            set
            {
                // Lifted comparison on a nullable: null against null is equal and skips
                // everything, while null against any time counts as a change. Assigning 10:00 when
                // the field already holds 10:00 raises no events.
                if ((this._DataEnvio != value))
                {
                    // Validation runs first; if it throws, the exception leaves the setter before
                    // the store, so the field keeps its old value and no changing or changed
                    // notification goes out.
                    this.ValidateProperty("DataEnvio", value);
                    this.RaiseDataMemberChanging("DataEnvio");
                    // The store sits between the two notifications, so a changing handler still
                    // reads the old value through the getter and a changed handler reads the new
                    // one.
                    this._DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
                }
            }
        }

        /// <summary>
        /// DataRetorno is the only property here whose metadata gives OrderBySequence 1; every
        /// other data property carries -1.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DataRetorno", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_RETORNO]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Data Retorno", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataRetorno
        {
            get
            {
                return this._DataRetorno;
            }
            set
            {
                // Same sequence as DataEnvio: skip when equal, validate, raise changing, store,
                // raise changed.
                if ((this._DataRetorno != value))
                {
                    this.ValidateProperty("DataRetorno", value);
                    this.RaiseDataMemberChanging("DataRetorno");
                    this._DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
                }
            }
        }

        /// <summary>
        /// BeltaroStringLength(100) and Precision[100:0] in the metadata carry the same limit for
        /// the address.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "EmailEnvio", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.EMAIL_ENVIO]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Email Envio", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public string EmailEnvio
        {
            get
            {
                return this._EmailEnvio;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string from another
                // source raises nothing, whereas going from null to an empty string counts as a
                // change and runs validation.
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
        /// Shown as a lookup box; the filter path passes through TBC_GRUPO_ECONOMICO.ID_GPECON
        /// rather than a column on this table alone.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Grupo Econômico", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // The field starts at 0, so assigning 0 to a fresh instance is treated as no
                // change and ValidateProperty is never called for that value.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// The filter path for this id runs through MNOTA.ID_NOTA.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Id. Nota", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }

        /// <summary>
        /// IdNotaLoteMov is the foreign-key member named by the Association on MidNotaLoteMov; its
        /// filter path and the class SubQueryInfo both go through MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdNotaLoteMov", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Id. Movimentação Lote", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdNotaLoteMov
        {
            get
            {
                return this._IdNotaLoteMov;
            }
            set
            {
                if ((this._IdNotaLoteMov != value))
                {
                    this.ValidateProperty("IdNotaLoteMov", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMov");
                    // Storing a new parent id leaves the MidNotaLoteMov reference untouched, so
                    // the id and the object can point at different parents until both are set.
                    this._IdNotaLoteMov = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMov");
                }
            }
        }

        /// <summary>
        /// The only property whose metadata sets IsAutomaticSequency true; in the shown code its
        /// value is written by OnAfterAdd.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdNotaLoteMovEmail", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_NOTA_LOTE_MOV_EMAIL]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Id. Movimentação Email", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdNotaLoteMovEmail
        {
            get
            {
                return this._IdNotaLoteMovEmail;
            }
            set
            {
                if ((this._IdNotaLoteMovEmail != value))
                {
                    this.ValidateProperty("IdNotaLoteMovEmail", value);
                    this.RaiseDataMemberChanging("IdNotaLoteMovEmail");
                    this._IdNotaLoteMovEmail = value;
                    this.RaiseDataMemberChanged("IdNotaLoteMovEmail");
                }
            }
        }

        /// <summary>
        /// AutoGenerateField false keeps this member out of automatically generated fields, the
        /// only data property so marked; its display name is WebService.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdServicoDetalhe", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.ID_SERVICO_DETALHE_FK]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"WebService", Description = @"", Order = -1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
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
        /// The only property whose BeltaroRequired has ForceAlways set to true; it is edited
        /// through a combo box fed by the dmvLxStatusEmail domain.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "LxStatusEmail", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [Display(Name = @"Status Envia E-mail", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public byte LxStatusEmail
        {
            get
            {
                return this._LxStatusEmail;
            }
            set
            {
                // Byte comparison; with the field at its initial 0, assigning 0 is a no-op and
                // raises nothing.
                if ((this._LxStatusEmail != value))
                {
                    this.ValidateProperty("LxStatusEmail", value);
                    this.RaiseDataMemberChanging("LxStatusEmail");
                    this._LxStatusEmail = value;
                    this.RaiseDataMemberChanged("LxStatusEmail");
                }
            }
        }

        /// <summary>
        /// Precision[0:0] and no BeltaroStringLength attribute, so no length limit is declared on
        /// the note in this class.
        /// </summary>
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Obs", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.OBS]")]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = @"Obs", Description = @"", Order = -1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [RoundtripOriginal()]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Key marks the Guid, not the int id, as the entity identity; unlike the data properties,
        /// its DataMember does not set IsRequired.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // Lazy creation: when the extension check reports the key as unset, a new Guid
                // goes straight into the field, bypassing validation and change events. The first
                // read therefore fixes the key silently, and later reads return that same value.
                if (_entityUniqueKey.IsNullOrEmpty())
                {
                    _entityUniqueKey = System.Guid.NewGuid();
                }
                return this._entityUniqueKey;
            }
            set
            {
                // Assignments follow the same guarded sequence as the data properties, so a key
                // set here is what the getter returns from then on.
                if ((_entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        #endregion

        #region Navigation Properties




        /// <summary>
        /// The Association pairs this entity's IdNotaLoteMov with the parent's IdNotaLoteMov, and
        /// IsForeignKey true places the key on this side; Include lets the parent be returned with
        /// this entity when a query asks for it.
        /// </summary>
        [Association("FK_MidNotaLoteMov_MidNotaLoteMovEmail", "IdNotaLoteMov", "IdNotaLoteMov", IsForeignKey = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember(Name = "MidNotaLoteMov", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        public Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteMov MidNotaLoteMov
        {
            get
            {

                return this._MidNotaLoteMov;
            }

            set
            {
                // Unlike the data properties, there is no validation and no changing or changed
                // data-member event, only RaisePropertyChanged; setting null clears the link but
                // leaves IdNotaLoteMov as it was.
                if ((this._MidNotaLoteMov != value))
                {
                    this._MidNotaLoteMov = value;
                    this.RaisePropertyChanged("MidNotaLoteMov");
                }
            }
        }


        #endregion

        #region Custom Method

        #region BeforeAfterOperationMethods
        /// <summary>
        /// Call after the entity is added: it replaces both the key and the numeric id, so any key
        /// read before this call no longer identifies the instance.
        /// </summary>
        public void OnAfterAdd()
        {
            try
            {
                // Assigning through the setter, not the field, means validation and the
                // data-member events run for the new key.
                this.EntityUniqueKey = System.Guid.NewGuid();
                // The id is random, not taken from a sequence: the first four bytes of a fresh
                // Guid are read as an int and the sign bit is masked off, so a decoded -7 becomes
                // 2147483641. The result is in 0..int.MaxValue. This method never compares the value
                // with ids already stored.
                this.IdNotaLoteMovEmail = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            }
            catch
            {
                throw;
            }
        }

        public void OnBeforeDelete()
        {
        }
        #endregion




        /// <summary>
        /// The getter returns null on every call, and the member is skipped by both XML and data
        /// contract serialization.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Validation Rules


        /// <summary>
        /// Each state rule is held only in memory: XmlIgnore and IgnoreDataMember keep it out of
        /// both serializers, so a deserialized copy starts with every rule null.
        /// </summary>
        private VisualStateRule _DataEnvioStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataEnvioStateRule
        {
            get
            {
                return this._DataEnvioStateRule;
            }

            set
            {
                // Assigning the rule object already held raises nothing; a different object raises
                // a plain property change, without validation or data-member events.
                if ((this._DataEnvioStateRule != value))
                {
                    this._DataEnvioStateRule = value;
                    this.RaisePropertyChanged("DataEnvioStateRule");
                }
            }
        }

        private VisualStateRule _DataRetornoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataRetornoStateRule
        {
            get
            {
                return this._DataRetornoStateRule;
            }

            set
            {
                if ((this._DataRetornoStateRule != value))
                {
                    this._DataRetornoStateRule = value;
                    this.RaisePropertyChanged("DataRetornoStateRule");
                }
            }
        }

        private VisualStateRule _EmailEnvioStateRule;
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
                    this._EmailEnvioStateRule = value;
                    this.RaisePropertyChanged("EmailEnvioStateRule");
                }
            }
        }

        private VisualStateRule _IdGpeconStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdGpeconStateRule
        {
            get
            {
                return this._IdGpeconStateRule;
            }

            set
            {
                if ((this._IdGpeconStateRule != value))
                {
                    this._IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        private VisualStateRule _IdNotaStateRule;
        /// <summary>
        /// Controls the behavior of IdNota control.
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
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        private VisualStateRule _IdNotaLoteMovStateRule;
        /// <summary>
        /// Controls the behavior of IdNotaLoteMov control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovStateRule
        {
            get
            {
                return this._IdNotaLoteMovStateRule;
            }

            set
            {
                if ((this._IdNotaLoteMovStateRule != value))
                {
                    this._IdNotaLoteMovStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovStateRule");
                }
            }
        }

        private VisualStateRule _IdNotaLoteMovEmailStateRule;
        /// <summary>
        /// Controls the behavior of IdNotaLoteMovEmail control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaLoteMovEmailStateRule
        {
            get
            {
                return this._IdNotaLoteMovEmailStateRule;
            }

            set
            {
                if ((this._IdNotaLoteMovEmailStateRule != value))
                {
                    this._IdNotaLoteMovEmailStateRule = value;
                    this.RaisePropertyChanged("IdNotaLoteMovEmailStateRule");
                }
            }
        }

        /// <summary>
        /// Holds state for IdServicoDetalhe, even though that property is left out of generated
        /// fields by its Display attribute.
        /// </summary>
        private VisualStateRule _IdServicoDetalheStateRule;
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
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }

        /// <summary>
        /// Pairs with GetLxStatusEmailValues below; together they describe the status combo box.
        /// </summary>
        private VisualStateRule _LxStatusEmailStateRule;
        /// <summary>
        /// Controls the behavior of LxStatusEmail control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusEmailStateRule
        {
            get
            {
                return this._LxStatusEmailStateRule;
            }

            set
            {
                if ((this._LxStatusEmailStateRule != value))
                {
                    this._LxStatusEmailStateRule = value;
                    this.RaisePropertyChanged("LxStatusEmailStateRule");
                }
            }
        }

        /// <summary>
        /// Returns whatever dictionary the dmvLxStatusEmail domain produces, the same domain named
        /// in the LxStatusEmail metadata; nothing is cached or filtered here.
        /// </summary>
        public Dictionary<string, string> GetLxStatusEmailValues()
        {
            return dmvLxStatusEmail.GetValues();
        }


        /// <summary>
        /// Last state rule, written in the same way: reference stored, property change raised only
        /// when the object differs.
        /// </summary>
        private VisualStateRule _ObsStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }

            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        #endregion
    }
}
