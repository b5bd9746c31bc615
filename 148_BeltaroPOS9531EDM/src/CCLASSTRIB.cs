/*
 * Defines an Entity Framework entity class, CCLASSTRIB, whose instances carry one CCLASSTRIB
 * entity of the conceptual model, keyed by the pair CST_IBS_CBS and CCLASSTRIB_PK. Each value sits
 * in a private backing field behind a public property. Each setter runs the same sequence: partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * partial Changed hook. Because of this, the ObjectContext change tracker and any PropertyChanged
 * listeners see every assignment. The static factory fills the six non-nullable columns in one
 * call, and all other columns stay null until assigned. Only the two key setters skip the sequence
 * when the new value equals the old one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Beltaro.POS9531.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CCLASSTRIB")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CCLASSTRIB : EntityObject
    {
        /// <summary>
        /// Builds an entity with every non-nullable column filled, so a caller can satisfy the
        /// model's required columns in one call. Each argument goes through its property setter,
        /// not straight into the field, so a null argument throws a ConstraintException at that
        /// assignment. For example, passing null for lINK fails only at the last step, after the
        /// five earlier properties were set on an object the caller never receives.
        /// </summary>
        public static CCLASSTRIB CreateCCLASSTRIB(string cST_IBS_CBS, string dESC_CST_IBS_CBS, string cCLASSTRIB_PK, string nOME_CCLASSTRIB, string dESC_CCLASSTRIB, string lINK)
        {
            // The new instance is not attached to any context here, so the setter calls below only
            // record values on a detached object; tracking starts once a caller adds or attaches
            // it.
            CCLASSTRIB cCLASSTRIB = new CCLASSTRIB();
            // Both key parts are set through their guarded setters; on a fresh object the backing
            // fields are null, so any non-null argument differs and passes the equality check.
            cCLASSTRIB.CST_IBS_CBS = cST_IBS_CBS;
            cCLASSTRIB.DESC_CST_IBS_CBS = dESC_CST_IBS_CBS;
            cCLASSTRIB.CCLASSTRIB_PK = cCLASSTRIB_PK;
            cCLASSTRIB.NOME_CCLASSTRIB = nOME_CCLASSTRIB;
            cCLASSTRIB.DESC_CCLASSTRIB = dESC_CCLASSTRIB;
            cCLASSTRIB.LINK = lINK;
            return cCLASSTRIB;
        }
        /// <summary>
        /// EntityKeyProperty=true on this and on CCLASSTRIB_PK makes the entity key composite: two
        /// instances are the same entity only when both parts are equal, and either part alone may
        /// repeat across rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CST_IBS_CBS
        {
            get
            {
                return _CST_IBS_CBS;
            }
            set
            {
                // Only key setters carry this guard, so assigning the same key value again never
                // runs the hooks or notifies the tracker. A tracked entity can therefore have its
                // current key reassigned unchanged without reaching the tracker, which rejects key
                // changes on entities it tracks.
                if (_CST_IBS_CBS != value)
                {
                    OnCST_IBS_CBSChanging(value);
                    // The string passed here must equal the model property name exactly, because
                    // the change tracker looks the member up by it before the value is replaced
                    // and records the old value for later comparison.
                    ReportPropertyChanging("CST_IBS_CBS");
                    // With false as the second argument, SetValidValue throws a
                    // ConstraintException for null. ReportPropertyChanging has then already run,
                    // but the field keeps its old value and ReportPropertyChanged is skipped.
                    _CST_IBS_CBS = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CST_IBS_CBS");
                    OnCST_IBS_CBSChanged();
                }
            }
        }
        /// <summary>
        /// Default null, so an instance made with new rather than through the factory holds null in
        /// this required key part until assigned.
        /// </summary>
        private string _CST_IBS_CBS;
        /// <summary>
        /// Partial hooks with no body in this class; if no other part of the partial class
        /// implements them, the C# language removes their calls and the setter does only the
        /// reporting and assignment.
        /// </summary>
        partial void OnCST_IBS_CBSChanging(string value);
        partial void OnCST_IBS_CBSChanged();
        /// <summary>
        /// Unlike the key setters, this setter has no equality check, so writing the current value
        /// again still runs both hooks and reports a change to the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_CST_IBS_CBS
        {
            get
            {
                return _DESC_CST_IBS_CBS;
            }
            set
            {
                // The Changing hook runs before anything is reported, so an implementation that
                // throws here stops the assignment with neither the tracker nor the field touched.
                OnDESC_CST_IBS_CBSChanging(value);
                ReportPropertyChanging("DESC_CST_IBS_CBS");
                // Null is rejected here exactly as for the key columns, since IsNullable=false in
                // the attribute and false passed to SetValidValue agree.
                _DESC_CST_IBS_CBS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_CST_IBS_CBS");
                // The Changed hook runs last, so an implementation sees the new value already in
                // the field and the tracker already told about it.
                OnDESC_CST_IBS_CBSChanged();
            }
        }
        private string _DESC_CST_IBS_CBS;
        partial void OnDESC_CST_IBS_CBSChanging(string value);
        partial void OnDESC_CST_IBS_CBSChanged();
        /// <summary>
        /// Second half of the composite key; it behaves like CST_IBS_CBS, including the
        /// ConstraintException on null and the skip when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CCLASSTRIB_PK
        {
            get
            {
                return _CCLASSTRIB_PK;
            }
            set
            {
                // For strings, != compares content, not references, so an equal string built
                // elsewhere counts as unchanged; comparison is ordinal, so "a" and "A" differ and
                // trigger the full sequence.
                if (_CCLASSTRIB_PK != value)
                {
                    OnCCLASSTRIB_PKChanging(value);
                    ReportPropertyChanging("CCLASSTRIB_PK");
                    // Reaching this assignment on a context-tracked entity requires the tracker to
                    // accept the key change during ReportPropertyChanging above; if it refuses,
                    // the exception leaves the old key in place.
                    _CCLASSTRIB_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CCLASSTRIB_PK");
                    OnCCLASSTRIB_PKChanged();
                }
            }
        }
        private string _CCLASSTRIB_PK;
        partial void OnCCLASSTRIB_PKChanging(string value);
        partial void OnCCLASSTRIB_PKChanged();
        /// <summary>
        /// Required, non-key column set by the factory; every assignment, even of an identical
        /// value, is reported as a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string NOME_CCLASSTRIB
        {
            get
            {
                return _NOME_CCLASSTRIB;
            }
            set
            {
                // Hook order matches every other setter here, so behavior added in a Changing
                // implementation applies the same way to each column.
                OnNOME_CCLASSTRIBChanging(value);
                ReportPropertyChanging("NOME_CCLASSTRIB");
                _NOME_CCLASSTRIB = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_CCLASSTRIB");
                OnNOME_CCLASSTRIBChanged();
            }
        }
        /// <summary>
        /// Stays null on a new instance until the factory or a caller sets it.
        /// </summary>
        private string _NOME_CCLASSTRIB;
        partial void OnNOME_CCLASSTRIBChanging(string value);
        partial void OnNOME_CCLASSTRIBChanged();
        /// <summary>
        /// Required like NOME_CCLASSTRIB; a null assignment throws a ConstraintException in
        /// SetValidValue, and the previous value remains.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_CCLASSTRIB
        {
            get
            {
                return _DESC_CCLASSTRIB;
            }
            set
            {
                OnDESC_CCLASSTRIBChanging(value);
                ReportPropertyChanging("DESC_CCLASSTRIB");
                _DESC_CCLASSTRIB = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_CCLASSTRIB");
                OnDESC_CCLASSTRIBChanged();
            }
        }
        private string _DESC_CCLASSTRIB;
        partial void OnDESC_CCLASSTRIBChanging(string value);
        partial void OnDESC_CCLASSTRIBChanged();
        /// <summary>
        /// First of the nullable columns: IsNullable=true here and true passed to SetValidValue
        /// below both allow null, and the factory never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LC_REDACAO
        {
            get
            {
                return _LC_REDACAO;
            }
            set
            {
                OnLC_REDACAOChanging(value);
                ReportPropertyChanging("LC_REDACAO");
                // With true as the second argument SetValidValue accepts null, so assigning null
                // clears the column and is reported like any other change.
                _LC_REDACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LC_REDACAO");
                OnLC_REDACAOChanged();
            }
        }
        private string _LC_REDACAO;
        partial void OnLC_REDACAOChanging(string value);
        partial void OnLC_REDACAOChanged();
        /// <summary>
        /// Nullable string column handled exactly like LC_REDACAO; the name is used as is by the
        /// tracker, so it must not change without the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LC_214_25
        {
            get
            {
                return _LC_214_25;
            }
            set
            {
                OnLC_214_25Changing(value);
                ReportPropertyChanging("LC_214_25");
                // Null is accepted and stored, so the field and the mapped column can hold no
                // value.
                _LC_214_25 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LC_214_25");
                OnLC_214_25Changed();
            }
        }
        private string _LC_214_25;
        partial void OnLC_214_25Changing(string value);
        partial void OnLC_214_25Changed();
        /// <summary>
        /// Stored as free text: the setter checks neither content nor length, only that the null
        /// rule of the column is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_DE_ALIQUOTA
        {
            get
            {
                return _TIPO_DE_ALIQUOTA;
            }
            set
            {
                OnTIPO_DE_ALIQUOTAChanging(value);
                ReportPropertyChanging("TIPO_DE_ALIQUOTA");
                _TIPO_DE_ALIQUOTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_DE_ALIQUOTA");
                OnTIPO_DE_ALIQUOTAChanged();
            }
        }
        private string _TIPO_DE_ALIQUOTA;
        partial void OnTIPO_DE_ALIQUOTAChanging(string value);
        partial void OnTIPO_DE_ALIQUOTAChanged();
        /// <summary>
        /// Nullable decimal: null means no value stored, which differs from 0m, so a reader must
        /// treat a missing value separately from zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PREDIBS
        {
            get
            {
                return _PREDIBS;
            }
            set
            {
                OnPREDIBSChanging(value);
                ReportPropertyChanging("PREDIBS");
                // The Nullable overload of SetValidValue takes no nullability flag; the value,
                // null or not, is passed through to the field.
                _PREDIBS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREDIBS");
                OnPREDIBSChanged();
            }
        }
        private Nullable<decimal> _PREDIBS;
        partial void OnPREDIBSChanging(Nullable<decimal> value);
        partial void OnPREDIBSChanged();
        /// <summary>
        /// Same handling as PREDIBS; the two columns are independent, and nothing here ties one
        /// value to the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PREDCBS
        {
            get
            {
                return _PREDCBS;
            }
            set
            {
                OnPREDCBSChanging(value);
                ReportPropertyChanging("PREDCBS");
                _PREDCBS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PREDCBS");
                OnPREDCBSChanged();
            }
        }
        private Nullable<decimal> _PREDCBS;
        partial void OnPREDCBSChanging(Nullable<decimal> value);
        partial void OnPREDCBSChanged();
        /// <summary>
        /// Nullable flag with three states: true, false and null, where null means the column holds
        /// no value and is neither true nor false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_GTRIBREGULAR
        {
            get
            {
                return _IND_GTRIBREGULAR;
            }
            set
            {
                OnIND_GTRIBREGULARChanging(value);
                ReportPropertyChanging("IND_GTRIBREGULAR");
                // Assigning false versus null is reported the same way but stores different
                // values, so callers that clear a flag must pick one deliberately.
                _IND_GTRIBREGULAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_GTRIBREGULAR");
                OnIND_GTRIBREGULARChanged();
            }
        }
        private Nullable<bool> _IND_GTRIBREGULAR;
        partial void OnIND_GTRIBREGULARChanging(Nullable<bool> value);
        partial void OnIND_GTRIBREGULARChanged();
        /// <summary>
        /// Three-state flag like IND_GTRIBREGULAR; each flag column below is set and reported
        /// independently of the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_CREDPRESOPER
        {
            get
            {
                return _IND_CREDPRESOPER;
            }
            set
            {
                OnIND_CREDPRESOPERChanging(value);
                ReportPropertyChanging("IND_CREDPRESOPER");
                _IND_CREDPRESOPER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_CREDPRESOPER");
                OnIND_CREDPRESOPERChanged();
            }
        }
        private Nullable<bool> _IND_CREDPRESOPER;
        partial void OnIND_CREDPRESOPERChanging(Nullable<bool> value);
        partial void OnIND_CREDPRESOPERChanged();
        /// <summary>
        /// The setter of this flag does not read or change any other IND_ column, so any
        /// combination of values across them can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_MONOPADRAO
        {
            get
            {
                return _IND_MONOPADRAO;
            }
            set
            {
                OnIND_MONOPADRAOChanging(value);
                ReportPropertyChanging("IND_MONOPADRAO");
                _IND_MONOPADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_MONOPADRAO");
                OnIND_MONOPADRAOChanged();
            }
        }
        private Nullable<bool> _IND_MONOPADRAO;
        partial void OnIND_MONOPADRAOChanging(Nullable<bool> value);
        partial void OnIND_MONOPADRAOChanged();
        /// <summary>
        /// Same three-state pattern; the tracker records changes per column, so only flags actually
        /// assigned are marked as modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_MONORETEN
        {
            get
            {
                return _IND_MONORETEN;
            }
            set
            {
                OnIND_MONORETENChanging(value);
                ReportPropertyChanging("IND_MONORETEN");
                _IND_MONORETEN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_MONORETEN");
                OnIND_MONORETENChanged();
            }
        }
        private Nullable<bool> _IND_MONORETEN;
        partial void OnIND_MONORETENChanging(Nullable<bool> value);
        partial void OnIND_MONORETENChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_MONORET
        {
            get
            {
                return _IND_MONORET;
            }
            set
            {
                OnIND_MONORETChanging(value);
                ReportPropertyChanging("IND_MONORET");
                _IND_MONORET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_MONORET");
                OnIND_MONORETChanged();
            }
        }
        private Nullable<bool> _IND_MONORET;
        partial void OnIND_MONORETChanging(Nullable<bool> value);
        partial void OnIND_MONORETChanged();
        /// <summary>
        /// Nullable flag; a new instance holds null here until assigned, since the factory leaves
        /// it out.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_MONODIF
        {
            get
            {
                return _IND_MONODIF;
            }
            set
            {
                OnIND_MONODIFChanging(value);
                ReportPropertyChanging("IND_MONODIF");
                _IND_MONODIF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_MONODIF");
                OnIND_MONODIFChanged();
            }
        }
        private Nullable<bool> _IND_MONODIF;
        partial void OnIND_MONODIFChanging(Nullable<bool> value);
        partial void OnIND_MONODIFChanged();
        /// <summary>
        /// Last of the IND_ group; like the others it passes through SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IND_ESTORNOCRED
        {
            get
            {
                return _IND_ESTORNOCRED;
            }
            set
            {
                OnIND_ESTORNOCREDChanging(value);
                ReportPropertyChanging("IND_ESTORNOCRED");
                _IND_ESTORNOCRED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_ESTORNOCRED");
                OnIND_ESTORNOCREDChanged();
            }
        }
        private Nullable<bool> _IND_ESTORNOCRED;
        partial void OnIND_ESTORNOCREDChanging(Nullable<bool> value);
        partial void OnIND_ESTORNOCREDChanged();
        /// <summary>
        /// Nullable DateTime; the DateTime Kind and time-of-day are stored as given, with no
        /// conversion in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_INI_VIGENCIA
        {
            get
            {
                return _DT_INI_VIGENCIA;
            }
            set
            {
                OnDT_INI_VIGENCIAChanging(value);
                ReportPropertyChanging("DT_INI_VIGENCIA");
                _DT_INI_VIGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DT_INI_VIGENCIA");
                OnDT_INI_VIGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DT_INI_VIGENCIA;
        partial void OnDT_INI_VIGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDT_INI_VIGENCIAChanged();
        /// <summary>
        /// Stored independently of DT_INI_VIGENCIA; the setter compares it with nothing, so any
        /// pair of the two dates is kept exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_FIM_VIGENCIA
        {
            get
            {
                return _DT_FIM_VIGENCIA;
            }
            set
            {
                OnDT_FIM_VIGENCIAChanging(value);
                ReportPropertyChanging("DT_FIM_VIGENCIA");
                // Null passes through, so an entity may hold a start date with no end date.
                _DT_FIM_VIGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DT_FIM_VIGENCIA");
                OnDT_FIM_VIGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DT_FIM_VIGENCIA;
        partial void OnDT_FIM_VIGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDT_FIM_VIGENCIAChanged();
        /// <summary>
        /// Nullable timestamp; the setter stores exactly the value it is handed and sets nothing on
        /// its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATUALIZACAO
        {
            get
            {
                return _DATA_ATUALIZACAO;
            }
            set
            {
                OnDATA_ATUALIZACAOChanging(value);
                ReportPropertyChanging("DATA_ATUALIZACAO");
                _DATA_ATUALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATUALIZACAO");
                OnDATA_ATUALIZACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATUALIZACAO;
        partial void OnDATA_ATUALIZACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATUALIZACAOChanged();
        /// <summary>
        /// Start of a second run of nullable flags; each keeps true, false and null apart and is
        /// set independently of the rest.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFEABI
        {
            get
            {
                return _INDNFEABI;
            }
            set
            {
                OnINDNFEABIChanging(value);
                ReportPropertyChanging("INDNFEABI");
                _INDNFEABI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFEABI");
                OnINDNFEABIChanged();
            }
        }
        private Nullable<bool> _INDNFEABI;
        partial void OnINDNFEABIChanging(Nullable<bool> value);
        partial void OnINDNFEABIChanged();
        /// <summary>
        /// Same pattern as INDNFEABI; assigning one flag never changes another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFE
        {
            get
            {
                return _INDNFE;
            }
            set
            {
                OnINDNFEChanging(value);
                ReportPropertyChanging("INDNFE");
                _INDNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFE");
                OnINDNFEChanged();
            }
        }
        private Nullable<bool> _INDNFE;
        partial void OnINDNFEChanging(Nullable<bool> value);
        partial void OnINDNFEChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFCE
        {
            get
            {
                return _INDNFCE;
            }
            set
            {
                OnINDNFCEChanging(value);
                ReportPropertyChanging("INDNFCE");
                _INDNFCE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFCE");
                OnINDNFCEChanged();
            }
        }
        private Nullable<bool> _INDNFCE;
        partial void OnINDNFCEChanging(Nullable<bool> value);
        partial void OnINDNFCEChanged();
        /// <summary>
        /// Nullable flag; the tracker marks only this column as modified when it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDCTE
        {
            get
            {
                return _INDCTE;
            }
            set
            {
                OnINDCTEChanging(value);
                ReportPropertyChanging("INDCTE");
                _INDCTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDCTE");
                OnINDCTEChanged();
            }
        }
        private Nullable<bool> _INDCTE;
        partial void OnINDCTEChanging(Nullable<bool> value);
        partial void OnINDCTEChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDCTEOS
        {
            get
            {
                return _INDCTEOS;
            }
            set
            {
                OnINDCTEOSChanging(value);
                ReportPropertyChanging("INDCTEOS");
                _INDCTEOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDCTEOS");
                OnINDCTEOSChanged();
            }
        }
        private Nullable<bool> _INDCTEOS;
        partial void OnINDCTEOSChanging(Nullable<bool> value);
        partial void OnINDCTEOSChanged();
        /// <summary>
        /// Three-state flag; null and false are stored as different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDBPE
        {
            get
            {
                return _INDBPE;
            }
            set
            {
                OnINDBPEChanging(value);
                ReportPropertyChanging("INDBPE");
                _INDBPE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDBPE");
                OnINDBPEChanged();
            }
        }
        private Nullable<bool> _INDBPE;
        partial void OnINDBPEChanging(Nullable<bool> value);
        partial void OnINDBPEChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDBPETA
        {
            get
            {
                return _INDBPETA;
            }
            set
            {
                OnINDBPETAChanging(value);
                ReportPropertyChanging("INDBPETA");
                _INDBPETA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDBPETA");
                OnINDBPETAChanged();
            }
        }
        private Nullable<bool> _INDBPETA;
        partial void OnINDBPETAChanging(Nullable<bool> value);
        partial void OnINDBPETAChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDBPETM
        {
            get
            {
                return _INDBPETM;
            }
            set
            {
                OnINDBPETMChanging(value);
                ReportPropertyChanging("INDBPETM");
                _INDBPETM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDBPETM");
                OnINDBPETMChanged();
            }
        }
        private Nullable<bool> _INDBPETM;
        partial void OnINDBPETMChanging(Nullable<bool> value);
        partial void OnINDBPETMChanged();
        /// <summary>
        /// Nullable flag handled like the others in this run; the digit in the name is part of the
        /// mapped property name and must stay in sync with the reported string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNF3E
        {
            get
            {
                return _INDNF3E;
            }
            set
            {
                OnINDNF3EChanging(value);
                ReportPropertyChanging("INDNF3E");
                _INDNF3E = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNF3E");
                OnINDNF3EChanged();
            }
        }
        private Nullable<bool> _INDNF3E;
        partial void OnINDNF3EChanging(Nullable<bool> value);
        partial void OnINDNF3EChanged();
        /// <summary>
        /// Nullable flag; on a fresh instance it holds null until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFSE
        {
            get
            {
                return _INDNFSE;
            }
            set
            {
                OnINDNFSEChanging(value);
                ReportPropertyChanging("INDNFSE");
                _INDNFSE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFSE");
                OnINDNFSEChanged();
            }
        }
        private Nullable<bool> _INDNFSE;
        partial void OnINDNFSEChanging(Nullable<bool> value);
        partial void OnINDNFSEChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFSEVIA
        {
            get
            {
                return _INDNFSEVIA;
            }
            set
            {
                OnINDNFSEVIAChanging(value);
                ReportPropertyChanging("INDNFSEVIA");
                _INDNFSEVIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFSEVIA");
                OnINDNFSEVIAChanged();
            }
        }
        private Nullable<bool> _INDNFSEVIA;
        partial void OnINDNFSEVIAChanging(Nullable<bool> value);
        partial void OnINDNFSEVIAChanged();
        /// <summary>
        /// Same per-column handling; the order in which these flags are assigned does not matter,
        /// since none reads another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFCOM
        {
            get
            {
                return _INDNFCOM;
            }
            set
            {
                OnINDNFCOMChanging(value);
                ReportPropertyChanging("INDNFCOM");
                _INDNFCOM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFCOM");
                OnINDNFCOMChanged();
            }
        }
        private Nullable<bool> _INDNFCOM;
        partial void OnINDNFCOMChanging(Nullable<bool> value);
        partial void OnINDNFCOMChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFAG
        {
            get
            {
                return _INDNFAG;
            }
            set
            {
                OnINDNFAGChanging(value);
                ReportPropertyChanging("INDNFAG");
                _INDNFAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFAG");
                OnINDNFAGChanged();
            }
        }
        private Nullable<bool> _INDNFAG;
        partial void OnINDNFAGChanging(Nullable<bool> value);
        partial void OnINDNFAGChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDNFGAS
        {
            get
            {
                return _INDNFGAS;
            }
            set
            {
                OnINDNFGASChanging(value);
                ReportPropertyChanging("INDNFGAS");
                _INDNFGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDNFGAS");
                OnINDNFGASChanged();
            }
        }
        private Nullable<bool> _INDNFGAS;
        partial void OnINDNFGASChanging(Nullable<bool> value);
        partial void OnINDNFGASChanged();
        /// <summary>
        /// Last flag of the run; like the rest it reaches the field through the Nullable overload
        /// of SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> INDDERE
        {
            get
            {
                return _INDDERE;
            }
            set
            {
                OnINDDEREChanging(value);
                ReportPropertyChanging("INDDERE");
                _INDDERE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDDERE");
                OnINDDEREChanged();
            }
        }
        private Nullable<bool> _INDDERE;
        partial void OnINDDEREChanging(Nullable<bool> value);
        partial void OnINDDEREChanged();
        /// <summary>
        /// Nullable short: the range is that of Int16, -32768 to 32767, so a wider number cannot be
        /// assigned without an explicit cast, and null means no value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ANEXO
        {
            get
            {
                return _ANEXO;
            }
            set
            {
                OnANEXOChanging(value);
                ReportPropertyChanging("ANEXO");
                // Passed through unchanged; the setter checks no range beyond what the short type
                // already enforces.
                _ANEXO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANEXO");
                OnANEXOChanged();
            }
        }
        private Nullable<short> _ANEXO;
        partial void OnANEXOChanging(Nullable<short> value);
        partial void OnANEXOChanged();
        /// <summary>
        /// The only required column outside the key besides the description and name fields, and
        /// the factory's last argument; null is rejected here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LINK
        {
            get
            {
                return _LINK;
            }
            set
            {
                OnLINKChanging(value);
                ReportPropertyChanging("LINK");
                // With false passed, a null value throws a ConstraintException and the previous
                // content stays in the field.
                _LINK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LINK");
                OnLINKChanged();
            }
        }
        /// <summary>
        /// Null on an instance made with new, until the factory or a caller assigns it.
        /// </summary>
        private string _LINK;
        /// <summary>
        /// Last pair of partial hooks; like the others, they run only if some part of the partial
        /// class gives them a body.
        /// </summary>
        partial void OnLINKChanging(string value);
        partial void OnLINKChanged();
    }
}
