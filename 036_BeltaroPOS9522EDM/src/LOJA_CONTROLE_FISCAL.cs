/*
 * Maps one row of the LOJA_CONTROLE_FISCAL entity in the PriviNia9522EDM Entity Framework model
 * onto a change-tracked object that can also be sent through DataContract serialization. The
 * identity is a composite key of seven members: CF_INICIAL, SERIE_NF, ID_EQUIPAMENTO, ECF,
 * DATA_FISCAL, TERMINAL and CODIGO_FILIAL. CreateLOJA_CONTROLE_FISCAL fills those seven plus the
 * nine other members mapped as non-nullable, and leaves every nullable member at null. Every
 * setter runs the same steps in a fixed order: a partial hook that can see or reject the incoming
 * value, ReportPropertyChanging, validated storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a second partial hook. Only the key setters skip these steps when
 * the value is unchanged. The one navigation property hands out the related
 * LOJA_CONTROLE_FISCAL_TARIFAS rows through the RelationshipManager that EntityObject provides.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    [Serializable]
    [EdmEntityType(NamespaceName="PriviNia9522EDM", Name="LOJA_CONTROLE_FISCAL")]
    [DataContract(IsReference=true)]
    public partial class LOJA_CONTROLE_FISCAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_CONTROLE_FISCAL object.
        /// </summary>
        /// <param name="cF_INICIAL">Initial value of the field CF_INICIAL</param>
        /// <param name="sERIE_NF">Initial value of the field SERIE_NF</param>
        /// <param name="iD_EQUIPAMENTO">Initial value of the field ID_EQUIPAMENTO</param>
        /// <param name="eCF">Initial value of the field ECF</param>
        /// <param name="dATA_FISCAL">Initial value of the field DATA_FISCAL</param>
        /// <param name="tERMINAL">Initial value of the field TERMINAL</param>
        /// <param name="cODIGO_FILIAL">Initial value of the field CODIGO_FILIAL</param>
        /// <param name="fILIAL">Initial value of the field FILIAL</param>
        /// <param name="tOTAL_OPNF">Initial value of the field TOTAL_OPNF</param>
        /// <param name="nOTA_CANCELADA">Initial value of the field NOTA_CANCELADA</param>
        /// <param name="lX_STATUS_CFISCAL">Initial value of the field LX_STATUS_CFISCAL</param>
        /// <param name="sTATUS_MFD">Initial value of the field STATUS_MFD</param>
        /// <param name="dADOS_MFD">Initial value of the field DADOS_MFD</param>
        /// <param name="tOTAL_ACRESCIMO_ISSQN">Initial value of the field TOTAL_ACRESCIMO_ISSQN</param>
        /// <param name="tOTAL_CANCELADO_ISSQN">Initial value of the field TOTAL_CANCELADO_ISSQN</param>
        /// <param name="tOTAL_DESCONTO_ISSQN">Initial value of the field TOTAL_DESCONTO_ISSQN</param>
        public static LOJA_CONTROLE_FISCAL CreateLOJA_CONTROLE_FISCAL(
            System.Int32 cF_INICIAL,
            global::System.String sERIE_NF,
            global::System.String iD_EQUIPAMENTO,
            System.Int16 eCF,
            global::System.DateTime dATA_FISCAL,
            global::System.String tERMINAL,
            global::System.String cODIGO_FILIAL,
            global::System.String fILIAL,
            global::System.Decimal tOTAL_OPNF,
            global::System.Boolean nOTA_CANCELADA,
            global::System.Byte lX_STATUS_CFISCAL,
            global::System.Byte sTATUS_MFD,
            global::System.Boolean dADOS_MFD,
            global::System.Decimal tOTAL_ACRESCIMO_ISSQN,
            global::System.Decimal tOTAL_CANCELADO_ISSQN,
            global::System.Decimal tOTAL_DESCONTO_ISSQN)
        {
            // The parameterless constructor leaves every field at its type default (0, null,
            // false, DateTime.MinValue). The assignments below go through the public setters, not
            // the fields, so the partial hooks and change reports run for each value that differs
            // from that default.
            LOJA_CONTROLE_FISCAL lOJA_CONTROLE_FISCAL = new LOJA_CONTROLE_FISCAL();
            // The seven key members are assigned first. Their setters do nothing when the new
            // value equals the current field, so passing 0 for cF_INICIAL leaves the field at 0
            // without calling OnCF_INICIALChanging or ReportPropertyChanging.
            lOJA_CONTROLE_FISCAL.CF_INICIAL = cF_INICIAL;
            // The SERIE_NF guard compares against a field that is still null. A null argument is
            // therefore skipped here and never reaches SetValidValue, while any non-null string
            // goes through SetValidValue with nulls disallowed.
            lOJA_CONTROLE_FISCAL.SERIE_NF = sERIE_NF;
            // Same rule as SERIE_NF: a null iD_EQUIPAMENTO matches the null default and is skipped
            // silently, so the entity can come back from the factory with this key member still
            // null.
            lOJA_CONTROLE_FISCAL.ID_EQUIPAMENTO = iD_EQUIPAMENTO;
            // An Int16 key accepts -32768 to 32767 only. A caller holding an int must cast, and an
            // unchecked (short)40000 arrives here as -25536.
            lOJA_CONTROLE_FISCAL.ECF = eCF;
            // The DateTime guard compares ticks only, so DateTime.MinValue of any Kind matches the
            // default field and the setter body is skipped. Any other value, including a
            // time-of-day part, is stored as passed.
            lOJA_CONTROLE_FISCAL.DATA_FISCAL = dATA_FISCAL;
            lOJA_CONTROLE_FISCAL.TERMINAL = tERMINAL;
            lOJA_CONTROLE_FISCAL.CODIGO_FILIAL = cODIGO_FILIAL;
            // From here on the nine assignments cover every non-key member mapped with
            // IsNullable=false. FILIAL has no equality guard, so a null fILIAL reaches
            // SetValidValue with nulls disallowed, the factory throws here, and no object is
            // returned.
            lOJA_CONTROLE_FISCAL.FILIAL = fILIAL;
            // TOTAL_OPNF is a plain decimal, so even 0m runs the full setter. Unlike the key
            // setters, nothing compares it with the default first.
            lOJA_CONTROLE_FISCAL.TOTAL_OPNF = tOTAL_OPNF;
            // Because NOTA_CANCELADA has no guard, passing false still fires
            // OnNOTA_CANCELADAChanging and both change reports, even though the field already
            // holds false.
            lOJA_CONTROLE_FISCAL.NOTA_CANCELADA = nOTA_CANCELADA;
            // A byte holds 0 to 255. An unchecked (byte)300 arrives here as 44, and nothing in the
            // setter rejects any byte value.
            lOJA_CONTROLE_FISCAL.LX_STATUS_CFISCAL = lX_STATUS_CFISCAL;
            lOJA_CONTROLE_FISCAL.STATUS_MFD = sTATUS_MFD;
            // DADOS_MFD is the second Boolean the factory requires. It is set independently of
            // STATUS_MFD on the line above, and no code here relates the two.
            lOJA_CONTROLE_FISCAL.DADOS_MFD = dADOS_MFD;
            // The three ISSQN totals are the only required decimals besides TOTAL_OPNF. Their
            // nullable counterparts without the ISSQN suffix (TOTAL_ACRESCIMO, TOTAL_CANCELADO,
            // TOTAL_DESCONTO) stay null after the factory returns.
            lOJA_CONTROLE_FISCAL.TOTAL_ACRESCIMO_ISSQN = tOTAL_ACRESCIMO_ISSQN;
            lOJA_CONTROLE_FISCAL.TOTAL_CANCELADO_ISSQN = tOTAL_CANCELADO_ISSQN;
            // This is the last assignment. If any setter above threw, for example on a null
            // FILIAL, the partly filled object is dropped and the exception reaches the caller.
            lOJA_CONTROLE_FISCAL.TOTAL_DESCONTO_ISSQN = tOTAL_DESCONTO_ISSQN;
            // The new entity is returned without being added to an ObjectContext and with no
            // related LOJA_CONTROLE_FISCAL_TARIFAS rows. Attaching or adding it is up to the
            // caller.
            return lOJA_CONTROLE_FISCAL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.Int32 CF_INICIAL
        {
            // The EdmScalarProperty mapping is resolved by name, so this property name must match
            // the member name in the PriviNia9522EDM model. It is also the DataMember name on
            // the wire, where members without an Order are written in alphabetical order. Renaming
            // the property breaks both storage and service clients.
            get
            {
                return _CF_INICIAL;
            }
            set
            {
                // Only the seven key setters carry this guard. Entity Framework refuses to change
                // a key member of an entity it already tracks, so assigning the current key value
                // again has to stop here, before ReportPropertyChanging can raise that error.
                if (_CF_INICIAL != value)
                {
                    // The order matters. The hook sees the incoming value while the field still
                    // holds the old one, and a hook that throws vetoes the change before anything
                    // is reported. ReportPropertyChanging then lets the tracker record the
                    // original value before it is overwritten.
                    OnCF_INICIALChanging(value);
                    ReportPropertyChanging("CF_INICIAL");
                    // SetValidValue is used for every member so all setters share one shape. An
                    // Int32 has no null to reject, and the argument is the only thing stored.
                    _CF_INICIAL = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged comes after the assignment, so PropertyChanged
                    // listeners that read CF_INICIAL see the new value. OnCF_INICIALChanged runs
                    // after every listener has been told.
                    ReportPropertyChanged("CF_INICIAL");
                    OnCF_INICIALChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly skips the hooks and both change reports, so the change
        /// tracker would not see the new value. Code outside the setter and the factory should
        /// assign through CF_INICIAL.
        /// </summary>
        private global::System.Int32 _CF_INICIAL;
        /// <summary>
        /// These are partial method declarations. If no other part of this partial class gives one
        /// a body, the call and the evaluation of its arguments are removed, so the hook costs
        /// nothing until it is implemented.
        /// </summary>
        partial void OnCF_INICIALChanging(global::System.Int32 value);
        /// <summary>
        /// The Changed hook takes no argument. An implementation that needs the new value reads the
        /// property, which by then already returns it.
        /// </summary>
        partial void OnCF_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.String SERIE_NF
        {
            // The getter returns the backing field as is. Reads never touch the change tracker, so
            // reading a key member is always allowed, even while the entity is tracked.
            get
            {
                return _SERIE_NF;
            }
            set
            {
                // The != operator on strings compares values ordinally and is case-sensitive.
                // Changing "A1" to "a1" therefore counts as a change and runs the full setter,
                // which on a tracked entity is a key change.
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    // The false argument forbids null. A null that gets past the guard, because
                    // the field already holds a string, makes SetValidValue throw after
                    // OnSERIE_NFChanging and ReportPropertyChanging have already run, so the field
                    // keeps its old value.
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        /// <summary>
        /// This field starts null on a new object. It stays null if the factory was given a null
        /// SERIE_NF, because the guard skipped that assignment.
        /// </summary>
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.String ID_EQUIPAMENTO
        {
            // The second string member of the composite key. Two entities whose seven key values
            // are all equal are treated as the same entity by an ObjectContext, whatever their
            // other members hold.
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                // The guard compares by value, so assigning a different string instance with the
                // same characters is a no-op and fires neither hook.
                if (_ID_EQUIPAMENTO != value)
                {
                    OnID_EQUIPAMENTOChanging(value);
                    ReportPropertyChanging("ID_EQUIPAMENTO");
                    // This setter checks no length or format. The only check on the way in is the
                    // null check inside SetValidValue.
                    _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID_EQUIPAMENTO");
                    OnID_EQUIPAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to null. It is only written through the ID_EQUIPAMENTO setter or directly, and
        /// direct writes go unnoticed by the tracker.
        /// </summary>
        private global::System.String _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(global::System.String value);
        partial void OnID_EQUIPAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.Int16 ECF
        {
            get
            {
                return _ECF;
            }
            set
            {
                // The comparison is a plain Int16 equality. Because the value type cannot be null,
                // the only values that skip the setter are ones equal to the current field,
                // starting with 0 on a new object.
                if (_ECF != value)
                {
                    OnECFChanging(value);
                    ReportPropertyChanging("ECF");
                    // Stored as given. The Int16 range limits which values can reach this line,
                    // and the setter itself adds no further range check.
                    _ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ECF");
                    OnECFChanged();
                }
            }
        }
        /// <summary>
        /// _ECF starts at 0. ECF is the only Int16 member of the key, next to the Int32 CF_INICIAL.
        /// </summary>
        private global::System.Int16 _ECF;
        partial void OnECFChanging(global::System.Int16 value);
        partial void OnECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.DateTime DATA_FISCAL
        {
            get
            {
                return _DATA_FISCAL;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A Utc value and a Local value
                // with the same ticks count as equal and nothing is reported, so the stored Kind
                // stays the one from the last assignment that did go through.
                if (_DATA_FISCAL != value)
                {
                    OnDATA_FISCALChanging(value);
                    ReportPropertyChanging("DATA_FISCAL");
                    // The full DateTime is stored, including the time of day. Two values on the
                    // same calendar day that differ by one tick are different keys.
                    _DATA_FISCAL = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FISCAL");
                    OnDATA_FISCALChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue, which the factory guard treats as unchanged when that
        /// value is passed.
        /// </summary>
        private global::System.DateTime _DATA_FISCAL;
        partial void OnDATA_FISCALChanging(global::System.DateTime value);
        partial void OnDATA_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.String TERMINAL
        {
            // One of the seven key members, together with CF_INICIAL, SERIE_NF, ID_EQUIPAMENTO,
            // ECF, DATA_FISCAL and CODIGO_FILIAL. It follows the same guarded, null-rejecting
            // pattern as the other key strings.
            get
            {
                return _TERMINAL;
            }
            set
            {
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    // Nulls are rejected as for every key string. A null can only slip past while
                    // the field itself is still null, as on a freshly constructed object.
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember]
        public global::System.String CODIGO_FILIAL
        {
            // The last key member. Nothing in this class ties CODIGO_FILIAL to the non-key FILIAL
            // property, so each one is set and checked on its own.
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Changing this value on a tracked entity changes its identity, which Entity
                    // Framework rejects once ReportPropertyChanging is reached.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Byte> ORIGEM_MOVIMENTO
        {
            get
            {
                return _ORIGEM_MOVIMENTO;
            }
            // From here on, setters have no equality guard. Every assignment, even of the value
            // already held, runs both hooks and both change reports.
            set
            {
                OnORIGEM_MOVIMENTOChanging(value);
                ReportPropertyChanging("ORIGEM_MOVIMENTO");
                // A Nullable byte keeps null and 0 apart. HasValue tells them apart, and the
                // factory never sets this member, so a new entity reads null.
                _ORIGEM_MOVIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORIGEM_MOVIMENTO");
                OnORIGEM_MOVIMENTOChanged();
            }
        }
        /// <summary>
        /// Starts as null. GetValueOrDefault() on the property returns 0 for that case if a caller
        /// needs a number.
        /// </summary>
        private Nullable<global::System.Byte> _ORIGEM_MOVIMENTO;
        partial void OnORIGEM_MOVIMENTOChanging(Nullable<global::System.Byte> value);
        partial void OnORIGEM_MOVIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // Nullable DateTime that stays null until assigned. No code here fills it
            // automatically when the entity is created or saved.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Assigning null runs the same sequence as assigning a date, so
                // OnDATA_PARA_TRANSFERENCIAChanging receives null as a legitimate value to
                // inspect.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_ACRESCIMO
        {
            // A Nullable decimal, where null is distinct from 0m. Lifted arithmetic propagates
            // null: TOTAL_ACRESCIMO + 5m is null while this member is unset.
            get
            {
                return _TOTAL_ACRESCIMO;
            }
            set
            {
                OnTOTAL_ACRESCIMOChanging(value);
                ReportPropertyChanging("TOTAL_ACRESCIMO");
                // Stored as passed. No rounding or scale is applied here, so 10.5m and 10.50m are
                // both kept with the scale they arrived with.
                _TOTAL_ACRESCIMO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ACRESCIMO");
                OnTOTAL_ACRESCIMOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ACRESCIMO;
        partial void OnTOTAL_ACRESCIMOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_ACRESCIMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_SUBSTITUICAO
        {
            // To treat an unset total as zero when summing, read it with GetValueOrDefault(),
            // which returns 0m for null.
            get
            {
                return _TOTAL_SUBSTITUICAO;
            }
            set
            {
                OnTOTAL_SUBSTITUICAOChanging(value);
                ReportPropertyChanging("TOTAL_SUBSTITUICAO");
                // Same unguarded flow as the other nullable totals. Reassigning the same amount
                // still raises PropertyChanging and PropertyChanged for TOTAL_SUBSTITUICAO.
                _TOTAL_SUBSTITUICAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SUBSTITUICAO");
                OnTOTAL_SUBSTITUICAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SUBSTITUICAO;
        partial void OnTOTAL_SUBSTITUICAOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_SUBSTITUICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_NAO_TRIBUTAVEL
        {
            // This total is independent, and no other member is computed from it inside this
            // class.
            get
            {
                return _TOTAL_NAO_TRIBUTAVEL;
            }
            set
            {
                OnTOTAL_NAO_TRIBUTAVELChanging(value);
                ReportPropertyChanging("TOTAL_NAO_TRIBUTAVEL");
                _TOTAL_NAO_TRIBUTAVEL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_NAO_TRIBUTAVEL");
                OnTOTAL_NAO_TRIBUTAVELChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_NAO_TRIBUTAVEL;
        partial void OnTOTAL_NAO_TRIBUTAVELChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_NAO_TRIBUTAVELChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_ISENTO
        {
            // A nullable decimal like its neighbours. A null here compares unequal to 0m under ==
            // on Nullable decimals, so null checks must be explicit.
            get
            {
                return _TOTAL_ISENTO;
            }
            set
            {
                OnTOTAL_ISENTOChanging(value);
                ReportPropertyChanging("TOTAL_ISENTO");
                _TOTAL_ISENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ISENTO");
                OnTOTAL_ISENTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ISENTO;
        partial void OnTOTAL_ISENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_ISENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_DESCONTO
        {
            // Decimal equality ignores scale: 10.5m == 10.50m is true, yet the two print
            // differently. The setter keeps whichever scale it receives.
            get
            {
                return _TOTAL_DESCONTO;
            }
            set
            {
                OnTOTAL_DESCONTOChanging(value);
                ReportPropertyChanging("TOTAL_DESCONTO");
                _TOTAL_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_DESCONTO");
                OnTOTAL_DESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_DESCONTO;
        partial void OnTOTAL_DESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_CANCELADO
        {
            // This nullable total is separate from the required TOTAL_CANCELADO_ISSQN below.
            // Setting one never touches the other.
            get
            {
                return _TOTAL_CANCELADO;
            }
            set
            {
                OnTOTAL_CANCELADOChanging(value);
                ReportPropertyChanging("TOTAL_CANCELADO");
                _TOTAL_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_CANCELADO");
                OnTOTAL_CANCELADOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_CANCELADO;
        partial void OnTOTAL_CANCELADOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_CANCELADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_BRUTO
        {
            // TOTAL_BRUTO is stored as assigned. No member here derives it from TOTAL_ACRESCIMO,
            // TOTAL_DESCONTO, TOTAL_CANCELADO or the other totals, and none of them is recomputed
            // when it changes.
            get
            {
                return _TOTAL_BRUTO;
            }
            set
            {
                OnTOTAL_BRUTOChanging(value);
                ReportPropertyChanging("TOTAL_BRUTO");
                _TOTAL_BRUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_BRUTO");
                OnTOTAL_BRUTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_BRUTO;
        partial void OnTOTAL_BRUTOChanging(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_BRUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int16> QTDE_REDUCOES_Z
        {
            // A Nullable Int16 count, limited to 32767 when set. Null means the value was never
            // assigned, which is distinct from a count of 0.
            get
            {
                return _QTDE_REDUCOES_Z;
            }
            set
            {
                OnQTDE_REDUCOES_ZChanging(value);
                ReportPropertyChanging("QTDE_REDUCOES_Z");
                _QTDE_REDUCOES_Z = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_REDUCOES_Z");
                OnQTDE_REDUCOES_ZChanged();
            }
        }
        private Nullable<global::System.Int16> _QTDE_REDUCOES_Z;
        partial void OnQTDE_REDUCOES_ZChanging(Nullable<global::System.Int16> value);
        partial void OnQTDE_REDUCOES_ZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> CF_FINAL
        {
            // A nullable Int32, while CF_INICIAL is a required key. No relation between the two is
            // enforced here, so any CF_FINAL value, or none, is accepted.
            get
            {
                return _CF_FINAL;
            }
            set
            {
                OnCF_FINALChanging(value);
                ReportPropertyChanging("CF_FINAL");
                _CF_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CF_FINAL");
                OnCF_FINALChanged();
            }
        }
        private Nullable<global::System.Int32> _CF_FINAL;
        partial void OnCF_FINALChanging(Nullable<global::System.Int32> value);
        partial void OnCF_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> GT_FINAL
        {
            // A nullable decimal with no link to GT_INICIAL in this class. Each one is written
            // only through its own setter.
            get
            {
                return _GT_FINAL;
            }
            set
            {
                OnGT_FINALChanging(value);
                ReportPropertyChanging("GT_FINAL");
                _GT_FINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GT_FINAL");
                OnGT_FINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _GT_FINAL;
        partial void OnGT_FINALChanging(Nullable<global::System.Decimal> value);
        partial void OnGT_FINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.DateTime> DATA_SISTEMA
        {
            // Holds whatever DateTime is assigned, including its Kind, with no conversion between
            // local time and UTC.
            get
            {
                return _DATA_SISTEMA;
            }
            set
            {
                OnDATA_SISTEMAChanging(value);
                ReportPropertyChanging("DATA_SISTEMA");
                _DATA_SISTEMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SISTEMA");
                OnDATA_SISTEMAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_SISTEMA;
        partial void OnDATA_SISTEMAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_SISTEMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> GT_INICIAL
        {
            // Like GT_FINAL, it stays null on a new entity until a caller sets it, because the
            // factory leaves it out.
            get
            {
                return _GT_INICIAL;
            }
            set
            {
                OnGT_INICIALChanging(value);
                ReportPropertyChanging("GT_INICIAL");
                _GT_INICIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GT_INICIAL");
                OnGT_INICIALChanged();
            }
        }
        private Nullable<global::System.Decimal> _GT_INICIAL;
        partial void OnGT_INICIALChanging(Nullable<global::System.Decimal> value);
        partial void OnGT_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String FILIAL
        {
            // A non-key member mapped with IsNullable=false. Unlike the key strings it has no
            // guard, so assigning null always throws from SetValidValue, even on a new object
            // whose field is still null.
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // The throw happens after OnFILIALChanging and ReportPropertyChanging have run, so
                // code watching PropertyChanging can see an attempt that never completes.
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int16> CONTADOR_REINICIO_OPERACAO
        {
            // A Nullable Int16 counter, stored as assigned. No increment logic lives in this
            // class.
            get
            {
                return _CONTADOR_REINICIO_OPERACAO;
            }
            set
            {
                OnCONTADOR_REINICIO_OPERACAOChanging(value);
                ReportPropertyChanging("CONTADOR_REINICIO_OPERACAO");
                _CONTADOR_REINICIO_OPERACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTADOR_REINICIO_OPERACAO");
                OnCONTADOR_REINICIO_OPERACAOChanged();
            }
        }
        private Nullable<global::System.Int16> _CONTADOR_REINICIO_OPERACAO;
        partial void OnCONTADOR_REINICIO_OPERACAOChanging(Nullable<global::System.Int16> value);
        partial void OnCONTADOR_REINICIO_OPERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.DateTime> DATA_HORA_REDUCAO_Z
        {
            // Independent of DATA_FISCAL and DATA_SISTEMA. This class neither compares nor orders
            // the three DateTime members.
            get
            {
                return _DATA_HORA_REDUCAO_Z;
            }
            set
            {
                OnDATA_HORA_REDUCAO_ZChanging(value);
                ReportPropertyChanging("DATA_HORA_REDUCAO_Z");
                _DATA_HORA_REDUCAO_Z = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_REDUCAO_Z");
                OnDATA_HORA_REDUCAO_ZChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_REDUCAO_Z;
        partial void OnDATA_HORA_REDUCAO_ZChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_REDUCAO_ZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Decimal TOTAL_OPNF
        {
            // A non-nullable decimal that reads 0m on a new object and can never read as null,
            // unlike the nullable totals above.
            get
            {
                return _TOTAL_OPNF;
            }
            set
            {
                OnTOTAL_OPNFChanging(value);
                ReportPropertyChanging("TOTAL_OPNF");
                _TOTAL_OPNF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_OPNF");
                OnTOTAL_OPNFChanged();
            }
        }
        private global::System.Decimal _TOTAL_OPNF;
        partial void OnTOTAL_OPNFChanging(global::System.Decimal value);
        partial void OnTOTAL_OPNFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA1
        {
            // The first of six tariff slots. Each slot is three separate members (LEGENDA_TARIFA,
            // PER_TARIFA, TOTAL_TARIFA), and nothing links them or requires them to be set
            // together.
            get
            {
                return _LEGENDA_TARIFA1;
            }
            set
            {
                OnLEGENDA_TARIFA1Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA1");
                // The true argument lets null through, so every nullable string from here on can
                // be cleared by assigning null.
                _LEGENDA_TARIFA1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA1");
                OnLEGENDA_TARIFA1Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA1;
        partial void OnLEGENDA_TARIFA1Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA1
        {
            // A nullable decimal with no range check. TOTAL_TARIFA1 is not computed from it, so
            // the two can disagree unless callers keep them consistent.
            get
            {
                return _PER_TARIFA1;
            }
            set
            {
                OnPER_TARIFA1Changing(value);
                ReportPropertyChanging("PER_TARIFA1");
                _PER_TARIFA1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA1");
                OnPER_TARIFA1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA1;
        partial void OnPER_TARIFA1Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA1
        {
            // Stored independently of PER_TARIFA1 and of the related LOJA_CONTROLE_FISCAL_TARIFAS
            // rows. Changing one does not update the others.
            get
            {
                return _TOTAL_TARIFA1;
            }
            set
            {
                OnTOTAL_TARIFA1Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA1");
                _TOTAL_TARIFA1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA1");
                OnTOTAL_TARIFA1Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA1;
        partial void OnTOTAL_TARIFA1Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA2
        {
            // Same null-accepting string pattern as LEGENDA_TARIFA1. Only the change reports and
            // the hooks run on assignment.
            get
            {
                return _LEGENDA_TARIFA2;
            }
            set
            {
                OnLEGENDA_TARIFA2Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA2");
                _LEGENDA_TARIFA2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA2");
                OnLEGENDA_TARIFA2Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA2;
        partial void OnLEGENDA_TARIFA2Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA2
        {
            // Slot 2 rate. The same value may appear in any other slot, since nothing checks for
            // duplicates across slots.
            get
            {
                return _PER_TARIFA2;
            }
            set
            {
                OnPER_TARIFA2Changing(value);
                ReportPropertyChanging("PER_TARIFA2");
                _PER_TARIFA2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA2");
                OnPER_TARIFA2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA2;
        partial void OnPER_TARIFA2Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA2
        {
            // Slot 2 total, nullable and stored as given.
            get
            {
                return _TOTAL_TARIFA2;
            }
            set
            {
                OnTOTAL_TARIFA2Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA2");
                _TOTAL_TARIFA2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA2");
                OnTOTAL_TARIFA2Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA2;
        partial void OnTOTAL_TARIFA2Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA3
        {
            // Slot 3 label. Null and non-null strings are both stored, after the usual change
            // reports.
            get
            {
                return _LEGENDA_TARIFA3;
            }
            set
            {
                OnLEGENDA_TARIFA3Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA3");
                _LEGENDA_TARIFA3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA3");
                OnLEGENDA_TARIFA3Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA3;
        partial void OnLEGENDA_TARIFA3Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA3
        {
            // Slot 3 rate, a nullable decimal with no bounds.
            get
            {
                return _PER_TARIFA3;
            }
            set
            {
                OnPER_TARIFA3Changing(value);
                ReportPropertyChanging("PER_TARIFA3");
                _PER_TARIFA3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA3");
                OnPER_TARIFA3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA3;
        partial void OnPER_TARIFA3Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA3
        {
            // Slot 3 total. As with every slot, it is not summed into TOTAL_BRUTO by this class.
            get
            {
                return _TOTAL_TARIFA3;
            }
            set
            {
                OnTOTAL_TARIFA3Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA3");
                _TOTAL_TARIFA3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA3");
                OnTOTAL_TARIFA3Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA3;
        partial void OnTOTAL_TARIFA3Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA4
        {
            // Slot 4 label, set independently of its rate and total.
            get
            {
                return _LEGENDA_TARIFA4;
            }
            set
            {
                OnLEGENDA_TARIFA4Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA4");
                _LEGENDA_TARIFA4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA4");
                OnLEGENDA_TARIFA4Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA4;
        partial void OnLEGENDA_TARIFA4Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA4
        {
            // Slot 4 rate. Assigning the same value twice still raises both change reports.
            get
            {
                return _PER_TARIFA4;
            }
            set
            {
                OnPER_TARIFA4Changing(value);
                ReportPropertyChanging("PER_TARIFA4");
                _PER_TARIFA4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA4");
                OnPER_TARIFA4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA4;
        partial void OnPER_TARIFA4Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA4
        {
            // Slot 4 total, nullable.
            get
            {
                return _TOTAL_TARIFA4;
            }
            set
            {
                OnTOTAL_TARIFA4Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA4");
                _TOTAL_TARIFA4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA4");
                OnTOTAL_TARIFA4Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA4;
        partial void OnTOTAL_TARIFA4Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA5
        {
            // Slot 5 label, with nulls allowed.
            get
            {
                return _LEGENDA_TARIFA5;
            }
            set
            {
                OnLEGENDA_TARIFA5Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA5");
                _LEGENDA_TARIFA5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA5");
                OnLEGENDA_TARIFA5Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA5;
        partial void OnLEGENDA_TARIFA5Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA5
        {
            // Slot 5 rate, stored as passed with its original decimal scale.
            get
            {
                return _PER_TARIFA5;
            }
            set
            {
                OnPER_TARIFA5Changing(value);
                ReportPropertyChanging("PER_TARIFA5");
                _PER_TARIFA5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA5");
                OnPER_TARIFA5Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA5;
        partial void OnPER_TARIFA5Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA5
        {
            // Slot 5 total.
            get
            {
                return _TOTAL_TARIFA5;
            }
            set
            {
                OnTOTAL_TARIFA5Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA5");
                _TOTAL_TARIFA5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA5");
                OnTOTAL_TARIFA5Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA5;
        partial void OnTOTAL_TARIFA5Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String LEGENDA_TARIFA6
        {
            // Slot 6 is the last tariff slot held inline. Further slots would need new members
            // both here and in the model.
            get
            {
                return _LEGENDA_TARIFA6;
            }
            set
            {
                OnLEGENDA_TARIFA6Changing(value);
                ReportPropertyChanging("LEGENDA_TARIFA6");
                _LEGENDA_TARIFA6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEGENDA_TARIFA6");
                OnLEGENDA_TARIFA6Changed();
            }
        }
        private global::System.String _LEGENDA_TARIFA6;
        partial void OnLEGENDA_TARIFA6Changing(global::System.String value);
        partial void OnLEGENDA_TARIFA6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> PER_TARIFA6
        {
            // Slot 6 rate.
            get
            {
                return _PER_TARIFA6;
            }
            set
            {
                OnPER_TARIFA6Changing(value);
                ReportPropertyChanging("PER_TARIFA6");
                _PER_TARIFA6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PER_TARIFA6");
                OnPER_TARIFA6Changed();
            }
        }
        private Nullable<global::System.Decimal> _PER_TARIFA6;
        partial void OnPER_TARIFA6Changing(Nullable<global::System.Decimal> value);
        partial void OnPER_TARIFA6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Decimal> TOTAL_TARIFA6
        {
            // Slot 6 total, stored independently like every other slot.
            get
            {
                return _TOTAL_TARIFA6;
            }
            set
            {
                OnTOTAL_TARIFA6Changing(value);
                ReportPropertyChanging("TOTAL_TARIFA6");
                _TOTAL_TARIFA6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TARIFA6");
                OnTOTAL_TARIFA6Changed();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TARIFA6;
        partial void OnTOTAL_TARIFA6Changing(Nullable<global::System.Decimal> value);
        partial void OnTOTAL_TARIFA6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String OBS
        {
            // A free-text nullable string. No length check is made in the setter.
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> ESPECIE_SERIE
        {
            // A nullable Int32, distinct from the string SERIE_NF key, and not derived from it
            // here.
            get
            {
                return _ESPECIE_SERIE;
            }
            set
            {
                OnESPECIE_SERIEChanging(value);
                ReportPropertyChanging("ESPECIE_SERIE");
                _ESPECIE_SERIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESPECIE_SERIE");
                OnESPECIE_SERIEChanged();
            }
        }
        private Nullable<global::System.Int32> _ESPECIE_SERIE;
        partial void OnESPECIE_SERIEChanging(Nullable<global::System.Int32> value);
        partial void OnESPECIE_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String NR_MAPA_RESUMO
        {
            // Although the name suggests a number, this is stored as a string, so its content is
            // not validated as numeric.
            get
            {
                return _NR_MAPA_RESUMO;
            }
            set
            {
                OnNR_MAPA_RESUMOChanging(value);
                ReportPropertyChanging("NR_MAPA_RESUMO");
                _NR_MAPA_RESUMO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NR_MAPA_RESUMO");
                OnNR_MAPA_RESUMOChanged();
            }
        }
        private global::System.String _NR_MAPA_RESUMO;
        partial void OnNR_MAPA_RESUMOChanging(global::System.String value);
        partial void OnNR_MAPA_RESUMOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            // A nullable string with no format check, accepted as is.
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean NOTA_CANCELADA
        {
            // A required Boolean. No code here sets DATA_CANCELAMENTO when this turns true or
            // clears it when it turns false, so the two are kept consistent only by callers.
            get
            {
                return _NOTA_CANCELADA;
            }
            set
            {
                OnNOTA_CANCELADAChanging(value);
                ReportPropertyChanging("NOTA_CANCELADA");
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_CANCELADA");
                OnNOTA_CANCELADAChanged();
            }
        }
        private global::System.Boolean _NOTA_CANCELADA;
        partial void OnNOTA_CANCELADAChanging(global::System.Boolean value);
        partial void OnNOTA_CANCELADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.DateTime> DATA_CANCELAMENTO
        {
            // Stays null until assigned, whatever NOTA_CANCELADA holds.
            get
            {
                return _DATA_CANCELAMENTO;
            }
            set
            {
                OnDATA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
                OnDATA_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CANCELAMENTO;
        partial void OnDATA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String CODIGO_CLIENTE
        {
            // A nullable string, with no relation to any navigation property in this class.
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String MODELO
        {
            // A nullable string, and null is allowed.
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Byte LX_STATUS_CFISCAL
        {
            // A required byte, 0 to 255. Any byte is accepted. The class names no meaning for
            // particular values, so callers and the store define them.
            get
            {
                return _LX_STATUS_CFISCAL;
            }
            set
            {
                OnLX_STATUS_CFISCALChanging(value);
                ReportPropertyChanging("LX_STATUS_CFISCAL");
                _LX_STATUS_CFISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CFISCAL");
                OnLX_STATUS_CFISCALChanged();
            }
        }
        private global::System.Byte _LX_STATUS_CFISCAL;
        partial void OnLX_STATUS_CFISCALChanging(global::System.Byte value);
        partial void OnLX_STATUS_CFISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Byte STATUS_MFD
        {
            // Another required byte status, independent of LX_STATUS_CFISCAL.
            get
            {
                return _STATUS_MFD;
            }
            set
            {
                OnSTATUS_MFDChanging(value);
                ReportPropertyChanging("STATUS_MFD");
                _STATUS_MFD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STATUS_MFD");
                OnSTATUS_MFDChanged();
            }
        }
        private global::System.Byte _STATUS_MFD;
        partial void OnSTATUS_MFDChanging(global::System.Byte value);
        partial void OnSTATUS_MFDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean DADOS_MFD
        {
            // A required Boolean that reads false on a new object unless the factory argument says
            // otherwise.
            get
            {
                return _DADOS_MFD;
            }
            set
            {
                OnDADOS_MFDChanging(value);
                ReportPropertyChanging("DADOS_MFD");
                _DADOS_MFD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DADOS_MFD");
                OnDADOS_MFDChanged();
            }
        }
        private global::System.Boolean _DADOS_MFD;
        partial void OnDADOS_MFDChanging(global::System.Boolean value);
        partial void OnDADOS_MFDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Decimal TOTAL_ACRESCIMO_ISSQN
        {
            // Required decimal ISSQN totals default to 0m and cannot be null. This sets them apart
            // from the nullable totals without the suffix.
            get
            {
                return _TOTAL_ACRESCIMO_ISSQN;
            }
            set
            {
                OnTOTAL_ACRESCIMO_ISSQNChanging(value);
                ReportPropertyChanging("TOTAL_ACRESCIMO_ISSQN");
                _TOTAL_ACRESCIMO_ISSQN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ACRESCIMO_ISSQN");
                OnTOTAL_ACRESCIMO_ISSQNChanged();
            }
        }
        private global::System.Decimal _TOTAL_ACRESCIMO_ISSQN;
        partial void OnTOTAL_ACRESCIMO_ISSQNChanging(global::System.Decimal value);
        partial void OnTOTAL_ACRESCIMO_ISSQNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Decimal TOTAL_CANCELADO_ISSQN
        {
            // Stored as assigned. It is not reconciled with TOTAL_CANCELADO.
            get
            {
                return _TOTAL_CANCELADO_ISSQN;
            }
            set
            {
                OnTOTAL_CANCELADO_ISSQNChanging(value);
                ReportPropertyChanging("TOTAL_CANCELADO_ISSQN");
                _TOTAL_CANCELADO_ISSQN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_CANCELADO_ISSQN");
                OnTOTAL_CANCELADO_ISSQNChanged();
            }
        }
        private global::System.Decimal _TOTAL_CANCELADO_ISSQN;
        partial void OnTOTAL_CANCELADO_ISSQNChanging(global::System.Decimal value);
        partial void OnTOTAL_CANCELADO_ISSQNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Decimal TOTAL_DESCONTO_ISSQN
        {
            // Stored as assigned, independently of TOTAL_DESCONTO and of RATEIA_DESCONTO_ISSQN.
            get
            {
                return _TOTAL_DESCONTO_ISSQN;
            }
            set
            {
                OnTOTAL_DESCONTO_ISSQNChanging(value);
                ReportPropertyChanging("TOTAL_DESCONTO_ISSQN");
                _TOTAL_DESCONTO_ISSQN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_DESCONTO_ISSQN");
                OnTOTAL_DESCONTO_ISSQNChanged();
            }
        }
        private global::System.Decimal _TOTAL_DESCONTO_ISSQN;
        partial void OnTOTAL_DESCONTO_ISSQNChanging(global::System.Decimal value);
        partial void OnTOTAL_DESCONTO_ISSQNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String MF_ADICIONAL
        {
            // A nullable string that the setter does not interpret.
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                OnMF_ADICIONALChanging(value);
                ReportPropertyChanging("MF_ADICIONAL");
                _MF_ADICIONAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MF_ADICIONAL");
                OnMF_ADICIONALChanged();
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Byte> NUMERO_USUARIO
        {
            // A Nullable byte. Null is distinct from user number 0.
            get
            {
                return _NUMERO_USUARIO;
            }
            set
            {
                OnNUMERO_USUARIOChanging(value);
                ReportPropertyChanging("NUMERO_USUARIO");
                _NUMERO_USUARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_USUARIO");
                OnNUMERO_USUARIOChanged();
            }
        }
        private Nullable<global::System.Byte> _NUMERO_USUARIO;
        partial void OnNUMERO_USUARIOChanging(Nullable<global::System.Byte> value);
        partial void OnNUMERO_USUARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String RATEIA_DESCONTO_ISSQN
        {
            // A nullable string, although its name reads like a yes/no setting. The setter accepts
            // any string or null.
            get
            {
                return _RATEIA_DESCONTO_ISSQN;
            }
            set
            {
                OnRATEIA_DESCONTO_ISSQNChanging(value);
                ReportPropertyChanging("RATEIA_DESCONTO_ISSQN");
                _RATEIA_DESCONTO_ISSQN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RATEIA_DESCONTO_ISSQN");
                OnRATEIA_DESCONTO_ISSQNChanged();
            }
        }
        private global::System.String _RATEIA_DESCONTO_ISSQN;
        partial void OnRATEIA_DESCONTO_ISSQNChanging(global::System.String value);
        partial void OnRATEIA_DESCONTO_ISSQNChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.Byte[] LX_HASH
        {
            // This is the only getter that goes through StructuralObject.GetValidValue instead of
            // returning the field. Byte arrays are reference types, so the entity handles them
            // differently from the value-typed members above.
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // Nulls are allowed. Assigning null clears the hash, and the array contents are
                // never examined by this setter.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        /// <summary>
        /// The byte array is the only reference-typed member other than the strings. Writing the
        /// field directly would bypass the change reports like any other field.
        /// </summary>
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();

        #endregion

    
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        [EdmRelationshipNavigationProperty("PriviNia9522EDM", "XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL_TARIFAS")]
        [SoapIgnore]
        public EntityCollection<LOJA_CONTROLE_FISCAL_TARIFAS> LOJA_CONTROLE_FISCAL_TARIFAS_LISTA
        {
            // Serialized by DataContractSerializer because of DataMember, but skipped by
            // XmlSerializer and SOAP formatting. IsReference=true on the class makes an entity
            // reached twice be written once and referenced afterwards.
            get
            {
                // Both strings must match the association XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS
                // and its role in the PriviNia9522EDM model. The getter and setter must use the
                // same pair. A typo still builds and fails only when the property is first used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONTROLE_FISCAL_TARIFAS>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL_TARIFAS");
            }
            // The setter exists so a serializer can hand back a collection it built. Code normally
            // works with the collection returned by the getter rather than replacing it.
            set
            {
                // A null assignment is ignored, so setting the property to null neither detaches
                // nor clears the related LOJA_CONTROLE_FISCAL_TARIFAS rows, and the getter keeps
                // returning the collection from RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONTROLE_FISCAL_TARIFAS>("PriviNia9522EDM.XFK14639_LOJA_CONTROLE_FISCAL_TARIFAS", "LOJA_CONTROLE_FISCAL_TARIFAS", value);
                }
            }
        }

        #endregion

    }
}
