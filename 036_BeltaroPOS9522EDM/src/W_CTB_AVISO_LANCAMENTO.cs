/*
 * Defines an Entity Framework entity object for the W_CTB_AVISO_LANCAMENTO type of the
 * PriviNia9522EDM conceptual model, with one scalar property per value and a static factory. Each
 * property write follows the same path: a partial Changing hook, ReportPropertyChanging, a check
 * through StructuralObject.SetValidValue, the field write, ReportPropertyChanged, then a partial
 * Changed hook, so the ObjectContext change tracker and PropertyChanged listeners see every stored
 * value. The 27 non-nullable properties are all marked as entity key members, and they are exactly
 * the values the factory requires. Their setters skip the whole sequence when the new value equals
 * the current one. Every nullable property is a non-key member whose setter runs the sequence on
 * each assignment, even when the value is unchanged.
 */
namespace Beltaro.POS9522.EDM {
    /// <summary>
    /// Não há nenhuma documentação sobre este tipo no esquema gráfico.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="W_CTB_AVISO_LANCAMENTO")]
    [global::System.Serializable()]
    public partial class W_CTB_AVISO_LANCAMENTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Método de fábrica para criar novos objetos W_CTB_AVISO_LANCAMENTO.
        /// </summary>
        /// <param name="eMPRESA">Valor inicial da propriedade EMPRESA.</param>
        /// <param name="lANCAMENTO">Valor inicial da propriedade LANCAMENTO.</param>
        /// <param name="dESC_TIPO_MOVIMENTO">Valor inicial da propriedade DESC_TIPO_MOVIMENTO.</param>
        /// <param name="dATA_LANCAMENTO">Valor inicial da propriedade DATA_LANCAMENTO.</param>
        /// <param name="cOD_FILIAL_LANCAMENTO">Valor inicial da propriedade COD_FILIAL_LANCAMENTO.</param>
        /// <param name="iTEM">Valor inicial da propriedade ITEM.</param>
        /// <param name="cONTA_CONTABIL">Valor inicial da propriedade CONTA_CONTABIL.</param>
        /// <param name="dESC_CONTA">Valor inicial da propriedade DESC_CONTA.</param>
        /// <param name="lX_TIPO_LANCAMENTO">Valor inicial da propriedade LX_TIPO_LANCAMENTO.</param>
        /// <param name="rATEIO_CENTRO_CUSTO">Valor inicial da propriedade RATEIO_CENTRO_CUSTO.</param>
        /// <param name="cONCILIADO">Valor inicial da propriedade CONCILIADO.</param>
        /// <param name="rATEIO_FILIAL">Valor inicial da propriedade RATEIO_FILIAL.</param>
        /// <param name="cOD_CLIFOR">Valor inicial da propriedade COD_CLIFOR.</param>
        /// <param name="nOME_CLIFOR">Valor inicial da propriedade NOME_CLIFOR.</param>
        /// <param name="rAZAO_SOCIAL">Valor inicial da propriedade RAZAO_SOCIAL.</param>
        /// <param name="mOEDA_LANCAMENTO">Valor inicial da propriedade MOEDA_LANCAMENTO.</param>
        /// <param name="lX_TIPO_DOCUMENTO">Valor inicial da propriedade LX_TIPO_DOCUMENTO.</param>
        /// <param name="aVISO_LANCAMENTO">Valor inicial da propriedade AVISO_LANCAMENTO.</param>
        /// <param name="sTATUS_APROVACAO">Valor inicial da propriedade STATUS_APROVACAO.</param>
        /// <param name="vALOR_ORIGINAL">Valor inicial da propriedade VALOR_ORIGINAL.</param>
        /// <param name="vALOR_ORIGINAL_PADRAO">Valor inicial da propriedade VALOR_ORIGINAL_PADRAO.</param>
        /// <param name="vALOR_PAGO">Valor inicial da propriedade VALOR_PAGO.</param>
        /// <param name="sUB_ITEM">Valor inicial da propriedade SUB_ITEM.</param>
        /// <param name="vALOR_FINANCEIRO">Valor inicial da propriedade VALOR_FINANCEIRO.</param>
        /// <param name="vALOR_FINANCEIRO_PADRAO">Valor inicial da propriedade VALOR_FINANCEIRO_PADRAO.</param>
        /// <param name="iNDICA_SACADO_PRINCIPAL">Valor inicial da propriedade INDICA_SACADO_PRINCIPAL.</param>
        /// <param name="cGC_CPF">Valor inicial da propriedade CGC_CPF.</param>
        public static W_CTB_AVISO_LANCAMENTO CreateW_CTB_AVISO_LANCAMENTO(global::System.Int32 eMPRESA, global::System.Int32 lANCAMENTO, global::System.String dESC_TIPO_MOVIMENTO, global::System.DateTime dATA_LANCAMENTO, global::System.String cOD_FILIAL_LANCAMENTO, global::System.Int16 iTEM, global::System.String cONTA_CONTABIL, global::System.String dESC_CONTA, global::System.String lX_TIPO_LANCAMENTO, global::System.String rATEIO_CENTRO_CUSTO, global::System.Boolean cONCILIADO, global::System.String rATEIO_FILIAL, global::System.String cOD_CLIFOR, global::System.String nOME_CLIFOR, global::System.String rAZAO_SOCIAL, global::System.String mOEDA_LANCAMENTO, global::System.Int32 lX_TIPO_DOCUMENTO, global::System.String aVISO_LANCAMENTO, global::System.String sTATUS_APROVACAO, global::System.Decimal vALOR_ORIGINAL, global::System.Decimal vALOR_ORIGINAL_PADRAO, global::System.Decimal vALOR_PAGO, global::System.Int16 sUB_ITEM, global::System.Decimal vALOR_FINANCEIRO, global::System.Decimal vALOR_FINANCEIRO_PADRAO, global::System.Boolean iNDICA_SACADO_PRINCIPAL, global::System.String cGC_CPF) {
            // Builds a new, untracked instance and pushes each argument through the public setter,
            // so every key value passes the same SetValidValue check as any later write.
            // Properties not listed here are nullable and stay null until a caller sets them. On a
            // fresh object each field holds its type default, and a key setter's equality guard
            // skips the whole notification sequence when the argument equals that default: with
            // eMPRESA = 0, _EMPRESA is already 0, so OnEMPRESAChanging is never called, yet the
            // stored value is the same as if it had been.
            W_CTB_AVISO_LANCAMENTO w_CTB_AVISO_LANCAMENTO = new W_CTB_AVISO_LANCAMENTO();
            // Assignments run in parameter order. No setter here reads another property, so
            // reordering these lines only changes the order in which the partial Changing and
            // Changed hooks fire.
            w_CTB_AVISO_LANCAMENTO.EMPRESA = eMPRESA;
            w_CTB_AVISO_LANCAMENTO.LANCAMENTO = lANCAMENTO;
            w_CTB_AVISO_LANCAMENTO.DESC_TIPO_MOVIMENTO = dESC_TIPO_MOVIMENTO;
            // dATA_LANCAMENTO cannot be null. If a caller passes default(DateTime), the minimum
            // DateTime, it matches the fresh field, the guard skips it, and that minimum value
            // stays in place.
            w_CTB_AVISO_LANCAMENTO.DATA_LANCAMENTO = dATA_LANCAMENTO;
            w_CTB_AVISO_LANCAMENTO.COD_FILIAL_LANCAMENTO = cOD_FILIAL_LANCAMENTO;
            // iTEM is an Int16, so callers holding an int must cast it. Only values from -32768 to
            // 32767 fit, and an unchecked cast of a larger int wraps silently before it reaches
            // this setter.
            w_CTB_AVISO_LANCAMENTO.ITEM = iTEM;
            w_CTB_AVISO_LANCAMENTO.CONTA_CONTABIL = cONTA_CONTABIL;
            w_CTB_AVISO_LANCAMENTO.DESC_CONTA = dESC_CONTA;
            w_CTB_AVISO_LANCAMENTO.LX_TIPO_LANCAMENTO = lX_TIPO_LANCAMENTO;
            w_CTB_AVISO_LANCAMENTO.RATEIO_CENTRO_CUSTO = rATEIO_CENTRO_CUSTO;
            // cONCILIADO is a key member even though it has only two values. Passing false on a
            // new object matches the default and triggers no hooks.
            w_CTB_AVISO_LANCAMENTO.CONCILIADO = cONCILIADO;
            w_CTB_AVISO_LANCAMENTO.RATEIO_FILIAL = rATEIO_FILIAL;
            w_CTB_AVISO_LANCAMENTO.COD_CLIFOR = cOD_CLIFOR;
            w_CTB_AVISO_LANCAMENTO.NOME_CLIFOR = nOME_CLIFOR;
            w_CTB_AVISO_LANCAMENTO.RAZAO_SOCIAL = rAZAO_SOCIAL;
            w_CTB_AVISO_LANCAMENTO.MOEDA_LANCAMENTO = mOEDA_LANCAMENTO;
            w_CTB_AVISO_LANCAMENTO.LX_TIPO_DOCUMENTO = lX_TIPO_DOCUMENTO;
            w_CTB_AVISO_LANCAMENTO.AVISO_LANCAMENTO = aVISO_LANCAMENTO;
            w_CTB_AVISO_LANCAMENTO.STATUS_APROVACAO = sTATUS_APROVACAO;
            // vALOR_ORIGINAL and vALOR_ORIGINAL_PADRAO are stored independently. Nothing in this
            // method derives one from the other or checks that they agree, and the same holds for
            // the VALOR_FINANCEIRO pair below.
            w_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL = vALOR_ORIGINAL;
            w_CTB_AVISO_LANCAMENTO.VALOR_ORIGINAL_PADRAO = vALOR_ORIGINAL_PADRAO;
            w_CTB_AVISO_LANCAMENTO.VALOR_PAGO = vALOR_PAGO;
            w_CTB_AVISO_LANCAMENTO.SUB_ITEM = sUB_ITEM;
            w_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO = vALOR_FINANCEIRO;
            w_CTB_AVISO_LANCAMENTO.VALOR_FINANCEIRO_PADRAO = vALOR_FINANCEIRO_PADRAO;
            // iNDICA_SACADO_PRINCIPAL is the one non-nullable Boolean among the later parameters.
            // Like every other argument here, it becomes part of the composite key.
            w_CTB_AVISO_LANCAMENTO.INDICA_SACADO_PRINCIPAL = iNDICA_SACADO_PRINCIPAL;
            w_CTB_AVISO_LANCAMENTO.CGC_CPF = cGC_CPF;
            // The instance is returned without being attached anywhere. Change tracking only
            // starts once a caller adds or attaches it to an ObjectContext, so the notifications
            // raised above reach only PropertyChanged subscribers, and the object has none yet.
            return w_CTB_AVISO_LANCAMENTO;
        }
        #region Propriedades primitivas
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 EMPRESA {
            // Returns the backing field directly, with no conversion or loading. Reading never
            // raises notifications.
            get {
                return _EMPRESA;
            }
            set {
                // Key setters compare first, and re-assigning the current value does nothing at
                // all: no hook, no event, no modified flag. A different value on an entity tracked
                // by an ObjectContext goes to the change tracker as a key change, and the tracker
                // can refuse it in ReportPropertyChanging before the field is written.
                if ((_EMPRESA != value)) {
                    // The partial hook sees the incoming value before the tracker hears of it. An
                    // implementation can veto the write by throwing, which leaves both field and
                    // tracker untouched. With no implementing declaration, the call does nothing.
                    OnEMPRESAChanging(value);
                    // Must run before the field is overwritten, so the tracker can still read the
                    // current value and keep it as the original. Moving it after the write would
                    // lose that original.
                    ReportPropertyChanging("EMPRESA");
                    // For an Int32, SetValidValue returns the value unchanged. The call keeps this
                    // setter shaped like the string setters, where it does reject nulls.
                    _EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Runs after the write, so listeners reading EMPRESA in their handler see the
                    // new value. For a tracked entity, this is also where the property is flagged
                    // as modified.
                    ReportPropertyChanged("EMPRESA");
                    // The Changed hook fires last, after tracker and listeners have seen the new
                    // value. An implementation here can react to a committed write, but cannot
                    // veto it.
                    OnEMPRESAChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until a value is assigned, which is also the value the factory's guard compares
        /// against on a new object.
        /// </summary>
        private global::System.Int32 _EMPRESA;
        /// <summary>
        /// Partial hook declarations. Another part of this partial class may implement them to add
        /// checks or side effects without touching the setter. Unimplemented hooks cost nothing at
        /// the call sites.
        /// </summary>
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 LANCAMENTO {
            // Plain read of the backing field. LANCAMENTO is the second of the key members, all of
            // which must be set before the key is complete.
            get {
                return _LANCAMENTO;
            }
            set {
                // Same-value guard as in every key setter: setting LANCAMENTO to its current
                // number, for example 15 again, raises nothing and leaves a tracked entity
                // unmodified.
                if ((_LANCAMENTO != value)) {
                    OnLANCAMENTOChanging(value);
                    ReportPropertyChanging("LANCAMENTO");
                    // Int32 passes through SetValidValue untouched. Range is limited only by Int32
                    // itself.
                    _LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LANCAMENTO");
                    OnLANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned, either by the factory or by a caller.
        /// </summary>
        private global::System.Int32 _LANCAMENTO;
        partial void OnLANCAMENTOChanging(global::System.Int32 value);
        partial void OnLANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> TIPO_MOVIMENTO {
            // Returns null when no value has been stored. Callers must check HasValue before using
            // .Value, or they get an InvalidOperationException.
            get {
                return _TIPO_MOVIMENTO;
            }
            // Non-key setters have no equality guard. Assigning the same value again still runs
            // both hooks and both reports, and on a tracked entity it flags TIPO_MOVIMENTO as
            // modified, so the next save includes it.
            set {
                // Receives the incoming value, which may be null. A hook implementation must allow
                // for that.
                OnTIPO_MOVIMENTOChanging(value);
                ReportPropertyChanging("TIPO_MOVIMENTO");
                // Nullable<Byte> is accepted as is, null included. A non-null value is limited to
                // 0 through 255 by the Byte type, so larger ints need an explicit cast before
                // assignment.
                _TIPO_MOVIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_MOVIMENTO");
                OnTIPO_MOVIMENTOChanged();
            }
        }
        /// <summary>
        /// Starts as null, so a factory-built entity reports no TIPO_MOVIMENTO until one is set.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _TIPO_MOVIMENTO;
        partial void OnTIPO_MOVIMENTOChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTIPO_MOVIMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String DESC_TIPO_MOVIMENTO {
            // Returns whatever string the last successful set stored. After the factory this is
            // its dESC_TIPO_MOVIMENTO argument.
            get {
                return _DESC_TIPO_MOVIMENTO;
            }
            set {
                // String comparison here is ordinal value equality: "A" and "a" count as different
                // and go through the full sequence, while an equal string in a different instance
                // is skipped. If the field already holds null, assigning null is skipped here,
                // before the null check below can run.
                if ((_DESC_TIPO_MOVIMENTO != value)) {
                    OnDESC_TIPO_MOVIMENTOChanging(value);
                    ReportPropertyChanging("DESC_TIPO_MOVIMENTO");
                    // The false flag makes SetValidValue refuse null with a ConstraintException.
                    // It runs after ReportPropertyChanging, so a refused null leaves the field
                    // unchanged, but the Changing notification has already gone out.
                    _DESC_TIPO_MOVIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DESC_TIPO_MOVIMENTO");
                    OnDESC_TIPO_MOVIMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until assigned. Being a key member, it has to hold a string for the key to be
        /// usable.
        /// </summary>
        private global::System.String _DESC_TIPO_MOVIMENTO;
        partial void OnDESC_TIPO_MOVIMENTOChanging(global::System.String value);
        partial void OnDESC_TIPO_MOVIMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> LOTE_LANCAMENTO {
            // Null means no value. A stored number is returned as is.
            get {
                return _LOTE_LANCAMENTO;
            }
            // Unguarded, like every nullable property: each assignment, repeated or not, notifies
            // listeners and, when tracked, marks LOTE_LANCAMENTO modified.
            set {
                OnLOTE_LANCAMENTOChanging(value);
                ReportPropertyChanging("LOTE_LANCAMENTO");
                // Both null and any Int32 pass SetValidValue unchanged.
                _LOTE_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOTE_LANCAMENTO");
                OnLOTE_LANCAMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default, and the factory never sets it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LOTE_LANCAMENTO;
        partial void OnLOTE_LANCAMENTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLOTE_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_LOTE {
            // May return null, an empty string or text. These are three distinct states, since
            // nothing here converts one into another.
            get {
                return _DESC_LOTE;
            }
            // No guard, so setting DESC_LOTE to the text it already holds still counts as a change
            // for a tracked entity.
            set {
                OnDESC_LOTEChanging(value);
                ReportPropertyChanging("DESC_LOTE");
                // The true flag lets SetValidValue accept null, so clearing the value with null is
                // allowed, unlike in the key string setters.
                _DESC_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_LOTE");
                OnDESC_LOTEChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _DESC_LOTE;
        partial void OnDESC_LOTEChanging(global::System.String value);
        partial void OnDESC_LOTEChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_LOTE {
            // Null until a date is stored. No Kind or time-zone conversion happens on read.
            get {
                return _DATA_LOTE;
            }
            // Runs the full hook and report sequence on every assignment, null included.
            set {
                OnDATA_LOTEChanging(value);
                ReportPropertyChanging("DATA_LOTE");
                // The value is stored exactly as given, with its time part and DateTime.Kind.
                // Nothing here truncates it to a date.
                _DATA_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_LOTE");
                OnDATA_LOTEChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_LOTE;
        partial void OnDATA_LOTEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_LOTEChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> LOTE_CONCILIADO {
            // A three-state flag: true, false or null. Code testing it with == true treats null
            // and false alike, but HasValue tells them apart.
            get {
                return _LOTE_CONCILIADO;
            }
            // Assigning false over a stored false still raises PropertyChanged and marks the
            // property modified on a tracked entity.
            set {
                OnLOTE_CONCILIADOChanging(value);
                ReportPropertyChanging("LOTE_CONCILIADO");
                // Nullable<Boolean> passes through SetValidValue unchanged.
                _LOTE_CONCILIADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOTE_CONCILIADO");
                OnLOTE_CONCILIADOChanged();
            }
        }
        /// <summary>
        /// Starts null, not false.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _LOTE_CONCILIADO;
        partial void OnLOTE_CONCILIADOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnLOTE_CONCILIADOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> LANCAMENTO_PADRAO {
            // Null means unset. Nothing in this class links this number to LANCAMENTO.
            get {
                return _LANCAMENTO_PADRAO;
            }
            // Every write reports a change, so repeated writes of the same value in a loop each
            // trigger listeners.
            set {
                OnLANCAMENTO_PADRAOChanging(value);
                ReportPropertyChanging("LANCAMENTO_PADRAO");
                // Accepts null or any Int32 without checks.
                _LANCAMENTO_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LANCAMENTO_PADRAO");
                OnLANCAMENTO_PADRAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LANCAMENTO_PADRAO;
        partial void OnLANCAMENTO_PADRAOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLANCAMENTO_PADRAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> GERADO_INTEGRACAO {
            // Stores a nullable Int32. Whatever meaning particular numbers carry is not enforced
            // here, since any Int32 or null is accepted.
            get {
                return _GERADO_INTEGRACAO;
            }
            // Unguarded setter: the Changing hook and PropertyChanged fire on each write.
            set {
                OnGERADO_INTEGRACAOChanging(value);
                ReportPropertyChanging("GERADO_INTEGRACAO");
                // No range check: negative values are stored as readily as positive ones.
                _GERADO_INTEGRACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GERADO_INTEGRACAO");
                OnGERADO_INTEGRACAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _GERADO_INTEGRACAO;
        partial void OnGERADO_INTEGRACAOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnGERADO_INTEGRACAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA_LANCAMENTO {
            // Returns the stored DateTime, which after the factory is the dATA_LANCAMENTO
            // argument.
            get {
                return _DATA_LANCAMENTO;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different DateTimeKind is skipped and the old Kind stays. A value
                // one tick different counts as a change and, being a key member, is subject to the
                // tracker's key rules.
                if ((_DATA_LANCAMENTO != value)) {
                    OnDATA_LANCAMENTOChanging(value);
                    ReportPropertyChanging("DATA_LANCAMENTO");
                    // SetValidValue returns the DateTime unchanged. Non-nullable, so an unset
                    // value is the DateTime minimum rather than null.
                    _DATA_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_LANCAMENTO");
                    OnDATA_LANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Holds default(DateTime) until assigned.
        /// </summary>
        private global::System.DateTime _DATA_LANCAMENTO;
        partial void OnDATA_LANCAMENTOChanging(global::System.DateTime value);
        partial void OnDATA_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COD_FILIAL_LANCAMENTO {
            // Returns the stored key string.
            get {
                return _COD_FILIAL_LANCAMENTO;
            }
            set {
                // Ordinal comparison: trailing spaces or a change in case make the value count as
                // different, and the full key-change sequence runs.
                if ((_COD_FILIAL_LANCAMENTO != value)) {
                    OnCOD_FILIAL_LANCAMENTOChanging(value);
                    ReportPropertyChanging("COD_FILIAL_LANCAMENTO");
                    // Null is refused with a ConstraintException because this key member is marked
                    // non-nullable.
                    _COD_FILIAL_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FILIAL_LANCAMENTO");
                    OnCOD_FILIAL_LANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _COD_FILIAL_LANCAMENTO;
        partial void OnCOD_FILIAL_LANCAMENTOChanging(global::System.String value);
        partial void OnCOD_FILIAL_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FILIAL_LANCAMENTO {
            // Independent of COD_FILIAL_LANCAMENTO: setting one never updates the other.
            get {
                return _FILIAL_LANCAMENTO;
            }
            // No equality guard: every write notifies and, when tracked, marks this property
            // modified.
            set {
                OnFILIAL_LANCAMENTOChanging(value);
                ReportPropertyChanging("FILIAL_LANCAMENTO");
                // Null is accepted and stored as null.
                _FILIAL_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_LANCAMENTO");
                OnFILIAL_LANCAMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _FILIAL_LANCAMENTO;
        partial void OnFILIAL_LANCAMENTOChanging(global::System.String value);
        partial void OnFILIAL_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FILIAL {
            // Separate from both FILIAL_LANCAMENTO and COD_FILIAL_LANCAMENTO. All three are stored
            // and reported independently.
            get {
                return _FILIAL;
            }
            // Each assignment runs the full sequence, even when the string is unchanged.
            set {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // Accepts null or any string. No length check is made here.
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ITEM {
            // Returns the Int16 key value.
            get {
                return _ITEM;
            }
            set {
                // A repeated value is skipped. A new one on a tracked entity goes to the tracker
                // as a key change.
                if ((_ITEM != value)) {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    // Int16 passes unchanged. Its limits of -32768 to 32767 are the only range
                    // rule.
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Int16 _ITEM;
        partial void OnITEMChanging(global::System.Int16 value);
        partial void OnITEMChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CONTA_CONTABIL {
            // Returns the stored key string. After the factory this is cONTA_CONTABIL.
            get {
                return _CONTA_CONTABIL;
            }
            set {
                // Equality guard: re-assigning the same account string has no effect at all.
                if ((_CONTA_CONTABIL != value)) {
                    OnCONTA_CONTABILChanging(value);
                    ReportPropertyChanging("CONTA_CONTABIL");
                    // The false flag makes null a ConstraintException, thrown after the Changing
                    // notification but before the field changes.
                    _CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CONTA_CONTABIL");
                    OnCONTA_CONTABILChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(global::System.String value);
        partial void OnCONTA_CONTABILChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String DESC_CONTA {
            // Like DESC_CONTA's sibling key strings, it cannot be cleared to null once set.
            get {
                return _DESC_CONTA;
            }
            set {
                // Guarded: only a different string goes on to the hooks and the tracker.
                if ((_DESC_CONTA != value)) {
                    OnDESC_CONTAChanging(value);
                    ReportPropertyChanging("DESC_CONTA");
                    // Rejects null. An empty string is not null and is accepted.
                    _DESC_CONTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DESC_CONTA");
                    OnDESC_CONTAChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _DESC_CONTA;
        partial void OnDESC_CONTAChanging(global::System.String value);
        partial void OnDESC_CONTAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String LX_TIPO_LANCAMENTO {
            // Returns the stored key string.
            get {
                return _LX_TIPO_LANCAMENTO;
            }
            set {
                // An unchanged value is skipped. A changed one runs the full key-change path.
                if ((_LX_TIPO_LANCAMENTO != value)) {
                    OnLX_TIPO_LANCAMENTOChanging(value);
                    ReportPropertyChanging("LX_TIPO_LANCAMENTO");
                    // Non-nullable check: null is refused.
                    _LX_TIPO_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LX_TIPO_LANCAMENTO");
                    OnLX_TIPO_LANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _LX_TIPO_LANCAMENTO;
        partial void OnLX_TIPO_LANCAMENTOChanging(global::System.String value);
        partial void OnLX_TIPO_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_TIPO_LANCAMENTO {
            // Optional text, independent of LX_TIPO_LANCAMENTO, which this class never consults
            // when it is set.
            get {
                return _DESC_TIPO_LANCAMENTO;
            }
            // No guard: same-value writes still mark it modified when tracked.
            set {
                OnDESC_TIPO_LANCAMENTOChanging(value);
                ReportPropertyChanging("DESC_TIPO_LANCAMENTO");
                // Null allowed.
                _DESC_TIPO_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_LANCAMENTO");
                OnDESC_TIPO_LANCAMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DESC_TIPO_LANCAMENTO;
        partial void OnDESC_TIPO_LANCAMENTOChanging(global::System.String value);
        partial void OnDESC_TIPO_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CONTA_PADRAO {
            // Optional string. It has no tie in this class to CONTA_CONTABIL.
            get {
                return _CONTA_PADRAO;
            }
            // Every assignment notifies listeners and the tracker.
            set {
                OnCONTA_PADRAOChanging(value);
                ReportPropertyChanging("CONTA_PADRAO");
                // Accepts null.
                _CONTA_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_PADRAO");
                OnCONTA_PADRAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CONTA_PADRAO;
        partial void OnCONTA_PADRAOChanging(global::System.String value);
        partial void OnCONTA_PADRAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CREDITO_DEBITO {
            // Stored as any string or null. No set of allowed values is enforced here.
            get {
                return _CREDITO_DEBITO;
            }
            // Full sequence on each write, repeated values included.
            set {
                OnCREDITO_DEBITOChanging(value);
                ReportPropertyChanging("CREDITO_DEBITO");
                // The true flag: null is accepted.
                _CREDITO_DEBITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREDITO_DEBITO");
                OnCREDITO_DEBITOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _CREDITO_DEBITO;
        partial void OnCREDITO_DEBITOChanging(global::System.String value);
        partial void OnCREDITO_DEBITOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> INDICA_ID_CONTABIL_TERCEIRO {
            // Three-state flag: null, true or false.
            get {
                return _INDICA_ID_CONTABIL_TERCEIRO;
            }
            // Unguarded: writing the current value again still reports a change.
            set {
                OnINDICA_ID_CONTABIL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICA_ID_CONTABIL_TERCEIRO");
                // Nullable<Boolean> stored as given.
                _INDICA_ID_CONTABIL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ID_CONTABIL_TERCEIRO");
                OnINDICA_ID_CONTABIL_TERCEIROChanged();
            }
        }
        /// <summary>
        /// Starts null.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _INDICA_ID_CONTABIL_TERCEIRO;
        partial void OnINDICA_ID_CONTABIL_TERCEIROChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnINDICA_ID_CONTABIL_TERCEIROChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> INDICA_IMPOSTO {
            // Another three-state flag. Null is distinct from false.
            get {
                return _INDICA_IMPOSTO;
            }
            // Each write runs both hooks and both reports.
            set {
                OnINDICA_IMPOSTOChanging(value);
                ReportPropertyChanging("INDICA_IMPOSTO");
                // Accepted as is.
                _INDICA_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_IMPOSTO");
                OnINDICA_IMPOSTOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _INDICA_IMPOSTO;
        partial void OnINDICA_IMPOSTOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnINDICA_IMPOSTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HISTORICO {
            // Free text. Null, empty and non-empty are all stored as given.
            get {
                return _HISTORICO;
            }
            // No guard: the tracker sees every write.
            set {
                OnHISTORICOChanging(value);
                ReportPropertyChanging("HISTORICO");
                // Null accepted, and there is no length limit in this setter.
                _HISTORICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HISTORICO");
                OnHISTORICOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _HISTORICO;
        partial void OnHISTORICOChanging(global::System.String value);
        partial void OnHISTORICOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String RATEIO_CENTRO_CUSTO {
            // Returns the stored key string.
            get {
                return _RATEIO_CENTRO_CUSTO;
            }
            set {
                // Guarded: only a differing string proceeds, and on a tracked entity it is handled
                // as a key change.
                if ((_RATEIO_CENTRO_CUSTO != value)) {
                    OnRATEIO_CENTRO_CUSTOChanging(value);
                    ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                    // Refuses null with a ConstraintException.
                    _RATEIO_CENTRO_CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
                    OnRATEIO_CENTRO_CUSTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _RATEIO_CENTRO_CUSTO;
        partial void OnRATEIO_CENTRO_CUSTOChanging(global::System.String value);
        partial void OnRATEIO_CENTRO_CUSTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_RATEIO_CENTRO_CUSTO {
            // Optional text, independent of RATEIO_CENTRO_CUSTO.
            get {
                return _DESC_RATEIO_CENTRO_CUSTO;
            }
            // Unguarded: same-value writes count as changes.
            set {
                OnDESC_RATEIO_CENTRO_CUSTOChanging(value);
                ReportPropertyChanging("DESC_RATEIO_CENTRO_CUSTO");
                // Null allowed.
                _DESC_RATEIO_CENTRO_CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_RATEIO_CENTRO_CUSTO");
                OnDESC_RATEIO_CENTRO_CUSTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DESC_RATEIO_CENTRO_CUSTO;
        partial void OnDESC_RATEIO_CENTRO_CUSTOChanging(global::System.String value);
        partial void OnDESC_RATEIO_CENTRO_CUSTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean CONCILIADO {
            // Returns the key Boolean.
            get {
                return _CONCILIADO;
            }
            set {
                // With only two values, any assignment that flips it is a key change. Assigning
                // the current value is a no-op.
                if ((_CONCILIADO != value)) {
                    OnCONCILIADOChanging(value);
                    ReportPropertyChanging("CONCILIADO");
                    // A Boolean passes through unchanged.
                    _CONCILIADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CONCILIADO");
                    OnCONCILIADOChanged();
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private global::System.Boolean _CONCILIADO;
        partial void OnCONCILIADOChanging(global::System.Boolean value);
        partial void OnCONCILIADOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_DIGITACAO {
            // Null until a date and time are stored. Values keep their time part and Kind.
            get {
                return _DATA_DIGITACAO;
            }
            // Every assignment, including null, runs the full sequence.
            set {
                OnDATA_DIGITACAOChanging(value);
                ReportPropertyChanging("DATA_DIGITACAO");
                // Stored unchanged.
                _DATA_DIGITACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DIGITACAO");
                OnDATA_DIGITACAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_DIGITACAO;
        partial void OnDATA_DIGITACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DIGITACAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String RATEIO_FILIAL {
            // Returns the stored key string.
            get {
                return _RATEIO_FILIAL;
            }
            set {
                // Guarded: re-assigning the same string does nothing.
                if ((_RATEIO_FILIAL != value)) {
                    OnRATEIO_FILIALChanging(value);
                    ReportPropertyChanging("RATEIO_FILIAL");
                    // Null refused because the key member is non-nullable.
                    _RATEIO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RATEIO_FILIAL");
                    OnRATEIO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _RATEIO_FILIAL;
        partial void OnRATEIO_FILIALChanging(global::System.String value);
        partial void OnRATEIO_FILIALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_RATEIO_FILIAL {
            // Optional text, stored independently of RATEIO_FILIAL.
            get {
                return _DESC_RATEIO_FILIAL;
            }
            // No guard: each write reports a change.
            set {
                OnDESC_RATEIO_FILIALChanging(value);
                ReportPropertyChanging("DESC_RATEIO_FILIAL");
                // Accepts null.
                _DESC_RATEIO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_RATEIO_FILIAL");
                OnDESC_RATEIO_FILIALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DESC_RATEIO_FILIAL;
        partial void OnDESC_RATEIO_FILIALChanging(global::System.String value);
        partial void OnDESC_RATEIO_FILIALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COD_CLIFOR {
            // Returns the stored key string.
            get {
                return _COD_CLIFOR;
            }
            set {
                // Guarded setter: only a real change reaches hooks and tracker.
                if ((_COD_CLIFOR != value)) {
                    OnCOD_CLIFORChanging(value);
                    ReportPropertyChanging("COD_CLIFOR");
                    // Null refused.
                    _COD_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_CLIFOR");
                    OnCOD_CLIFORChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(global::System.String value);
        partial void OnCOD_CLIFORChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String NOME_CLIFOR {
            // Key member like COD_CLIFOR, and set separately from it, so the two are never kept in
            // step by this class.
            get {
                return _NOME_CLIFOR;
            }
            set {
                // Ordinal comparison: a case-only change still counts as a new key value.
                if ((_NOME_CLIFOR != value)) {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    // Null refused with a ConstraintException.
                    _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String RAZAO_SOCIAL {
            // Returns the stored key string.
            get {
                return _RAZAO_SOCIAL;
            }
            set {
                // An unchanged value is skipped entirely.
                if ((_RAZAO_SOCIAL != value)) {
                    OnRAZAO_SOCIALChanging(value);
                    ReportPropertyChanging("RAZAO_SOCIAL");
                    // Non-nullable check: null is rejected.
                    _RAZAO_SOCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RAZAO_SOCIAL");
                    OnRAZAO_SOCIALChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _RAZAO_SOCIAL;
        partial void OnRAZAO_SOCIALChanging(global::System.String value);
        partial void OnRAZAO_SOCIALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String MOEDA_LANCAMENTO {
            // Returns the stored key string. The separate nullable MOEDA property further down is
            // not linked to it.
            get {
                return _MOEDA_LANCAMENTO;
            }
            set {
                // Guarded: the same string again is a no-op.
                if ((_MOEDA_LANCAMENTO != value)) {
                    OnMOEDA_LANCAMENTOChanging(value);
                    ReportPropertyChanging("MOEDA_LANCAMENTO");
                    // Null refused.
                    _MOEDA_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MOEDA_LANCAMENTO");
                    OnMOEDA_LANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _MOEDA_LANCAMENTO;
        partial void OnMOEDA_LANCAMENTOChanging(global::System.String value);
        partial void OnMOEDA_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> CAMBIO_NA_DATA_LANCAMENTO {
            // Nullable Decimal. No code in this class multiplies it into any of the VALOR
            // properties.
            get {
                return _CAMBIO_NA_DATA_LANCAMENTO;
            }
            // Unguarded: each write notifies, even when the value is the same.
            set {
                OnCAMBIO_NA_DATA_LANCAMENTOChanging(value);
                ReportPropertyChanging("CAMBIO_NA_DATA_LANCAMENTO");
                // Null or any Decimal is accepted. No check is made for zero or negative values.
                _CAMBIO_NA_DATA_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAMBIO_NA_DATA_LANCAMENTO");
                OnCAMBIO_NA_DATA_LANCAMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _CAMBIO_NA_DATA_LANCAMENTO;
        partial void OnCAMBIO_NA_DATA_LANCAMENTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCAMBIO_NA_DATA_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CONSUMIDOR {
            // Optional string. Null and empty are kept distinct.
            get {
                return _CODIGO_CONSUMIDOR;
            }
            // Each assignment runs the full sequence.
            set {
                OnCODIGO_CONSUMIDORChanging(value);
                ReportPropertyChanging("CODIGO_CONSUMIDOR");
                // Null allowed.
                _CODIGO_CONSUMIDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONSUMIDOR");
                OnCODIGO_CONSUMIDORChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CODIGO_CONSUMIDOR;
        partial void OnCODIGO_CONSUMIDORChanging(global::System.String value);
        partial void OnCODIGO_CONSUMIDORChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CLIENTE_VAREJO {
            // Optional string with no link in this class to CODIGO_CONSUMIDOR.
            get {
                return _CLIENTE_VAREJO;
            }
            // Unguarded setter.
            set {
                OnCLIENTE_VAREJOChanging(value);
                ReportPropertyChanging("CLIENTE_VAREJO");
                // Accepts null.
                _CLIENTE_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLIENTE_VAREJO");
                OnCLIENTE_VAREJOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _CLIENTE_VAREJO;
        partial void OnCLIENTE_VAREJOChanging(global::System.String value);
        partial void OnCLIENTE_VAREJOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_FISCAL_OPERACAO {
            // Optional string, stored exactly as given.
            get {
                return _CODIGO_FISCAL_OPERACAO;
            }
            // Every write marks it modified when tracked.
            set {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                // Null allowed, and no format check is made.
                _CODIGO_FISCAL_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 LX_TIPO_DOCUMENTO {
            // Returns the Int32 key value, which the factory sets from lX_TIPO_DOCUMENTO.
            get {
                return _LX_TIPO_DOCUMENTO;
            }
            set {
                // Guarded: for example, setting 3 over a stored 3 does nothing, while 4 runs the
                // key-change path.
                if ((_LX_TIPO_DOCUMENTO != value)) {
                    OnLX_TIPO_DOCUMENTOChanging(value);
                    ReportPropertyChanging("LX_TIPO_DOCUMENTO");
                    // Int32 passes unchanged.
                    _LX_TIPO_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LX_TIPO_DOCUMENTO");
                    OnLX_TIPO_DOCUMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Int32 _LX_TIPO_DOCUMENTO;
        partial void OnLX_TIPO_DOCUMENTOChanging(global::System.Int32 value);
        partial void OnLX_TIPO_DOCUMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_DOCUMENTO {
            // Optional string, independent of the Int32 LX_TIPO_DOCUMENTO key.
            get {
                return _TIPO_DOCUMENTO;
            }
            // No guard: repeated writes still notify.
            set {
                OnTIPO_DOCUMENTOChanging(value);
                ReportPropertyChanging("TIPO_DOCUMENTO");
                // Null allowed.
                _TIPO_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_DOCUMENTO");
                OnTIPO_DOCUMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _TIPO_DOCUMENTO;
        partial void OnTIPO_DOCUMENTOChanging(global::System.String value);
        partial void OnTIPO_DOCUMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SERIE_NF {
            // Optional string. No length or pattern check is made here.
            get {
                return _SERIE_NF;
            }
            // Each write runs both hooks.
            set {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                // Accepts null.
                _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NOME_RECIBO {
            // Optional text stored as given.
            get {
                return _NOME_RECIBO;
            }
            // Unguarded setter.
            set {
                OnNOME_RECIBOChanging(value);
                ReportPropertyChanging("NOME_RECIBO");
                // Null allowed.
                _NOME_RECIBO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_RECIBO");
                OnNOME_RECIBOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _NOME_RECIBO;
        partial void OnNOME_RECIBOChanging(global::System.String value);
        partial void OnNOME_RECIBOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String AVISO_LANCAMENTO {
            // Returns the stored key string. The class and this property share the name
            // AVISO_LANCAMENTO, and inside the class the bare name refers to this property.
            get {
                return _AVISO_LANCAMENTO;
            }
            set {
                // Guarded: only a differing string proceeds to the hooks and tracker.
                if ((_AVISO_LANCAMENTO != value)) {
                    OnAVISO_LANCAMENTOChanging(value);
                    ReportPropertyChanging("AVISO_LANCAMENTO");
                    // Null refused because the key member is non-nullable.
                    _AVISO_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("AVISO_LANCAMENTO");
                    OnAVISO_LANCAMENTOChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _AVISO_LANCAMENTO;
        partial void OnAVISO_LANCAMENTOChanging(global::System.String value);
        partial void OnAVISO_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> VENCIMENTO {
            // Null or a DateTime. Nothing here compares it to EMISSAO or VENCIMENTO_REAL, so any
            // order of the three is accepted.
            get {
                return _VENCIMENTO;
            }
            // Every write, null included, reports a change.
            set {
                OnVENCIMENTOChanging(value);
                ReportPropertyChanging("VENCIMENTO");
                // Stored unchanged.
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO;
        partial void OnVENCIMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EMISSAO {
            // Nullable DateTime, independent of the other dates.
            get {
                return _EMISSAO;
            }
            // Unguarded: same-value writes still mark the property modified.
            set {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // Stored as given.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String STATUS_APROVACAO {
            // Returns the stored key string.
            get {
                return _STATUS_APROVACAO;
            }
            set {
                // Guarded: unchanged strings are skipped. Because it is a key member, a new status
                // on a tracked entity is a key change.
                if ((_STATUS_APROVACAO != value)) {
                    OnSTATUS_APROVACAOChanging(value);
                    ReportPropertyChanging("STATUS_APROVACAO");
                    // Null refused.
                    _STATUS_APROVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("STATUS_APROVACAO");
                    OnSTATUS_APROVACAOChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _STATUS_APROVACAO;
        partial void OnSTATUS_APROVACAOChanging(global::System.String value);
        partial void OnSTATUS_APROVACAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_AVISO_LANCAMENTO {
            // Optional text, separate from the AVISO_LANCAMENTO key.
            get {
                return _DESC_AVISO_LANCAMENTO;
            }
            // No guard.
            set {
                OnDESC_AVISO_LANCAMENTOChanging(value);
                ReportPropertyChanging("DESC_AVISO_LANCAMENTO");
                // Null allowed.
                _DESC_AVISO_LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_AVISO_LANCAMENTO");
                OnDESC_AVISO_LANCAMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _DESC_AVISO_LANCAMENTO;
        partial void OnDESC_AVISO_LANCAMENTOChanging(global::System.String value);
        partial void OnDESC_AVISO_LANCAMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MOEDA {
            // Optional string, stored independently of the key member MOEDA_LANCAMENTO.
            get {
                return _MOEDA;
            }
            // Each write runs the full sequence.
            set {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                // Accepts null.
                _MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> CAMBIO_NA_DATA_EMISSAO {
            // Nullable Decimal, kept apart from CAMBIO_NA_DATA_LANCAMENTO. Neither is derived from
            // the other here.
            get {
                return _CAMBIO_NA_DATA_EMISSAO;
            }
            // Unguarded setter.
            set {
                OnCAMBIO_NA_DATA_EMISSAOChanging(value);
                ReportPropertyChanging("CAMBIO_NA_DATA_EMISSAO");
                // Null or any Decimal is accepted.
                _CAMBIO_NA_DATA_EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAMBIO_NA_DATA_EMISSAO");
                OnCAMBIO_NA_DATA_EMISSAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _CAMBIO_NA_DATA_EMISSAO;
        partial void OnCAMBIO_NA_DATA_EMISSAOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCAMBIO_NA_DATA_EMISSAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESCRICAO {
            // Optional text.
            get {
                return _DESCRICAO;
            }
            // Every assignment notifies, even when the string is unchanged.
            set {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                // Null allowed.
                _DESCRICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> VENCIMENTO_REAL {
            // Nullable DateTime, separate from VENCIMENTO. Neither is derived from the other.
            get {
                return _VENCIMENTO_REAL;
            }
            // No guard: each write reports a change.
            set {
                OnVENCIMENTO_REALChanging(value);
                ReportPropertyChanging("VENCIMENTO_REAL");
                // Stored as given.
                _VENCIMENTO_REAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO_REAL");
                OnVENCIMENTO_REALChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO_REAL;
        partial void OnVENCIMENTO_REALChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTO_REALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal VALOR_ORIGINAL {
            // Returns the stored Decimal key value.
            get {
                return _VALOR_ORIGINAL;
            }
            set {
                // Decimal equality ignores scale, so 10.0m and 10.00m are equal. Assigning 10.00m
                // over a stored 10.0m is skipped, and the field keeps scale 1.
                if ((_VALOR_ORIGINAL != value)) {
                    OnVALOR_ORIGINALChanging(value);
                    ReportPropertyChanging("VALOR_ORIGINAL");
                    // A Decimal passes through unchanged. Negative and zero values are accepted.
                    _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_ORIGINAL");
                    OnVALOR_ORIGINALChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Decimal _VALOR_ORIGINAL;
        partial void OnVALOR_ORIGINALChanging(global::System.Decimal value);
        partial void OnVALOR_ORIGINALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal VALOR_ORIGINAL_PADRAO {
            // Returns the stored Decimal key value. Never computed from VALOR_ORIGINAL.
            get {
                return _VALOR_ORIGINAL_PADRAO;
            }
            set {
                // Same scale-insensitive guard: 5m over 5.00m is a no-op.
                if ((_VALOR_ORIGINAL_PADRAO != value)) {
                    OnVALOR_ORIGINAL_PADRAOChanging(value);
                    ReportPropertyChanging("VALOR_ORIGINAL_PADRAO");
                    // Stored unchanged.
                    _VALOR_ORIGINAL_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_ORIGINAL_PADRAO");
                    OnVALOR_ORIGINAL_PADRAOChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Decimal _VALOR_ORIGINAL_PADRAO;
        partial void OnVALOR_ORIGINAL_PADRAOChanging(global::System.Decimal value);
        partial void OnVALOR_ORIGINAL_PADRAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_AVISO {
            // Nullable Decimal with no link in this class to VALOR_ORIGINAL or VALOR_PAGO.
            get {
                return _VALOR_AVISO;
            }
            // Unguarded: writing the same amount again still marks it modified.
            set {
                OnVALOR_AVISOChanging(value);
                ReportPropertyChanging("VALOR_AVISO");
                // Null or any Decimal is accepted.
                _VALOR_AVISO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_AVISO");
                OnVALOR_AVISOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR_AVISO;
        partial void OnVALOR_AVISOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_AVISOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR_AVISO_PADRAO {
            // Stored independently of VALOR_AVISO. No conversion between them happens here.
            get {
                return _VALOR_AVISO_PADRAO;
            }
            // Each write runs both hooks.
            set {
                OnVALOR_AVISO_PADRAOChanging(value);
                ReportPropertyChanging("VALOR_AVISO_PADRAO");
                // Accepted as is.
                _VALOR_AVISO_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_AVISO_PADRAO");
                OnVALOR_AVISO_PADRAOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR_AVISO_PADRAO;
        partial void OnVALOR_AVISO_PADRAOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_AVISO_PADRAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal VALOR_PAGO {
            // Returns the stored Decimal key value.
            get {
                return _VALOR_PAGO;
            }
            set {
                // Guarded: a numerically equal Decimal is skipped, whatever its scale.
                if ((_VALOR_PAGO != value)) {
                    OnVALOR_PAGOChanging(value);
                    ReportPropertyChanging("VALOR_PAGO");
                    // Stored unchanged. Nothing here compares it with VALOR_ORIGINAL.
                    _VALOR_PAGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_PAGO");
                    OnVALOR_PAGOChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Decimal _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(global::System.Decimal value);
        partial void OnVALOR_PAGOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_HISTORICO {
            // Optional string, separate from HISTORICO.
            get {
                return _CODIGO_HISTORICO;
            }
            // No guard.
            set {
                OnCODIGO_HISTORICOChanging(value);
                ReportPropertyChanging("CODIGO_HISTORICO");
                // Null allowed.
                _CODIGO_HISTORICO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_HISTORICO");
                OnCODIGO_HISTORICOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _CODIGO_HISTORICO;
        partial void OnCODIGO_HISTORICOChanging(global::System.String value);
        partial void OnCODIGO_HISTORICOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 SUB_ITEM {
            // Returns the Int16 key value.
            get {
                return _SUB_ITEM;
            }
            set {
                // Guarded: re-assigning the current Int16 does nothing.
                if ((_SUB_ITEM != value)) {
                    OnSUB_ITEMChanging(value);
                    ReportPropertyChanging("SUB_ITEM");
                    // Passes unchanged, limited to -32768 through 32767 by its type.
                    _SUB_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM");
                    OnSUB_ITEMChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Int16 _SUB_ITEM;
        partial void OnSUB_ITEMChanging(global::System.Int16 value);
        partial void OnSUB_ITEMChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_ASSINATURA_DOCUMENTO {
            // Nullable Int32. Null means no value.
            get {
                return _ID_ASSINATURA_DOCUMENTO;
            }
            // Every assignment notifies.
            set {
                OnID_ASSINATURA_DOCUMENTOChanging(value);
                ReportPropertyChanging("ID_ASSINATURA_DOCUMENTO");
                // Accepts null or any Int32.
                _ID_ASSINATURA_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ASSINATURA_DOCUMENTO");
                OnID_ASSINATURA_DOCUMENTOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ID_ASSINATURA_DOCUMENTO;
        partial void OnID_ASSINATURA_DOCUMENTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ASSINATURA_DOCUMENTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> CAMBIO_FIXO_PGTO {
            // Nullable Decimal, one of three CAMBIO properties that this class stores but never
            // applies to an amount.
            get {
                return _CAMBIO_FIXO_PGTO;
            }
            // Unguarded setter.
            set {
                OnCAMBIO_FIXO_PGTOChanging(value);
                ReportPropertyChanging("CAMBIO_FIXO_PGTO");
                // Null or any Decimal is accepted.
                _CAMBIO_FIXO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CAMBIO_FIXO_PGTO");
                OnCAMBIO_FIXO_PGTOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _CAMBIO_FIXO_PGTO;
        partial void OnCAMBIO_FIXO_PGTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCAMBIO_FIXO_PGTOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String POSICAO {
            // Optional string, stored as given.
            get {
                return _POSICAO;
            }
            // Each write reports a change.
            set {
                OnPOSICAOChanging(value);
                ReportPropertyChanging("POSICAO");
                // Null allowed.
                _POSICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POSICAO");
                OnPOSICAOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _POSICAO;
        partial void OnPOSICAOChanging(global::System.String value);
        partial void OnPOSICAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> PERIODO {
            // Nullable Int32 with no range check here.
            get {
                return _PERIODO;
            }
            // Unguarded: same-value writes still notify.
            set {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                // Stored as given.
                _PERIODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PERIODO;
        partial void OnPERIODOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPERIODOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MATRIZ_CONTABIL {
            // Optional string, separate from COD_MATRIZ_CONTABIL.
            get {
                return _MATRIZ_CONTABIL;
            }
            // No guard.
            set {
                OnMATRIZ_CONTABILChanging(value);
                ReportPropertyChanging("MATRIZ_CONTABIL");
                // Null allowed.
                _MATRIZ_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATRIZ_CONTABIL");
                OnMATRIZ_CONTABILChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _MATRIZ_CONTABIL;
        partial void OnMATRIZ_CONTABILChanging(global::System.String value);
        partial void OnMATRIZ_CONTABILChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_MATRIZ_CONTABIL {
            // Optional string, not kept in step with MATRIZ_CONTABIL.
            get {
                return _COD_MATRIZ_CONTABIL;
            }
            // Every write runs the full sequence.
            set {
                OnCOD_MATRIZ_CONTABILChanging(value);
                ReportPropertyChanging("COD_MATRIZ_CONTABIL");
                // Accepts null.
                _COD_MATRIZ_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MATRIZ_CONTABIL");
                OnCOD_MATRIZ_CONTABILChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _COD_MATRIZ_CONTABIL;
        partial void OnCOD_MATRIZ_CONTABILChanging(global::System.String value);
        partial void OnCOD_MATRIZ_CONTABILChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TIPO_VAREJO {
            // Optional string.
            get {
                return _TIPO_VAREJO;
            }
            // Unguarded setter.
            set {
                OnTIPO_VAREJOChanging(value);
                ReportPropertyChanging("TIPO_VAREJO");
                // Null allowed.
                _TIPO_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_VAREJO");
                OnTIPO_VAREJOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _TIPO_VAREJO;
        partial void OnTIPO_VAREJOChanging(global::System.String value);
        partial void OnTIPO_VAREJOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal VALOR_FINANCEIRO {
            // Returns the stored Decimal key value.
            get {
                return _VALOR_FINANCEIRO;
            }
            set {
                // Guard comparison is by numeric value, so 0m and 0.00m are equal and the second
                // is skipped.
                if ((_VALOR_FINANCEIRO != value)) {
                    OnVALOR_FINANCEIROChanging(value);
                    ReportPropertyChanging("VALOR_FINANCEIRO");
                    // Stored unchanged. No rounding is applied.
                    _VALOR_FINANCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_FINANCEIRO");
                    OnVALOR_FINANCEIROChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Decimal _VALOR_FINANCEIRO;
        partial void OnVALOR_FINANCEIROChanging(global::System.Decimal value);
        partial void OnVALOR_FINANCEIROChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal VALOR_FINANCEIRO_PADRAO {
            // Returns the stored Decimal key value, independent of VALOR_FINANCEIRO.
            get {
                return _VALOR_FINANCEIRO_PADRAO;
            }
            set {
                // Guarded: an equal amount is a no-op. A different one on a tracked entity is a
                // key change.
                if ((_VALOR_FINANCEIRO_PADRAO != value)) {
                    OnVALOR_FINANCEIRO_PADRAOChanging(value);
                    ReportPropertyChanging("VALOR_FINANCEIRO_PADRAO");
                    // Passed through unchanged.
                    _VALOR_FINANCEIRO_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_FINANCEIRO_PADRAO");
                    OnVALOR_FINANCEIRO_PADRAOChanged();
                }
            }
        }
        /// <summary>
        /// Zero until assigned.
        /// </summary>
        private global::System.Decimal _VALOR_FINANCEIRO_PADRAO;
        partial void OnVALOR_FINANCEIRO_PADRAOChanging(global::System.Decimal value);
        partial void OnVALOR_FINANCEIRO_PADRAOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            // Nullable DateTime, unrelated in this class to the other dates.
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // Each write, null included, notifies.
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Stored as given.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOJA_LANCAMENTO_CAIXA {
            // Optional string.
            get {
                return _LOJA_LANCAMENTO_CAIXA;
            }
            // No guard.
            set {
                OnLOJA_LANCAMENTO_CAIXAChanging(value);
                ReportPropertyChanging("LOJA_LANCAMENTO_CAIXA");
                // Null allowed.
                _LOJA_LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOJA_LANCAMENTO_CAIXA");
                OnLOJA_LANCAMENTO_CAIXAChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _LOJA_LANCAMENTO_CAIXA;
        partial void OnLOJA_LANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLOJA_LANCAMENTO_CAIXAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOJA_PARCELA {
            // Optional string, independent of the other LOJA properties.
            get {
                return _LOJA_PARCELA;
            }
            // Unguarded setter.
            set {
                OnLOJA_PARCELAChanging(value);
                ReportPropertyChanging("LOJA_PARCELA");
                // Accepts null.
                _LOJA_PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOJA_PARCELA");
                OnLOJA_PARCELAChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _LOJA_PARCELA;
        partial void OnLOJA_PARCELAChanging(global::System.String value);
        partial void OnLOJA_PARCELAChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOJA_TERMINAL {
            // Optional string.
            get {
                return _LOJA_TERMINAL;
            }
            // Every assignment reports a change.
            set {
                OnLOJA_TERMINALChanging(value);
                ReportPropertyChanging("LOJA_TERMINAL");
                // Null allowed.
                _LOJA_TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOJA_TERMINAL");
                OnLOJA_TERMINALChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _LOJA_TERMINAL;
        partial void OnLOJA_TERMINALChanging(global::System.String value);
        partial void OnLOJA_TERMINALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COD_CLIFOR_SACADO {
            // Optional string, stored independently of the key member COD_CLIFOR.
            get {
                return _COD_CLIFOR_SACADO;
            }
            // No guard: same-value writes mark it modified when tracked.
            set {
                OnCOD_CLIFOR_SACADOChanging(value);
                ReportPropertyChanging("COD_CLIFOR_SACADO");
                // Null allowed.
                _COD_CLIFOR_SACADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR_SACADO");
                OnCOD_CLIFOR_SACADOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.String _COD_CLIFOR_SACADO;
        partial void OnCOD_CLIFOR_SACADOChanging(global::System.String value);
        partial void OnCOD_CLIFOR_SACADOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NOME_CLIFOR_SACADO {
            // Optional string, not kept in step with COD_CLIFOR_SACADO.
            get {
                return _NOME_CLIFOR_SACADO;
            }
            // Each write runs both hooks.
            set {
                OnNOME_CLIFOR_SACADOChanging(value);
                ReportPropertyChanging("NOME_CLIFOR_SACADO");
                // Accepts null.
                _NOME_CLIFOR_SACADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR_SACADO");
                OnNOME_CLIFOR_SACADOChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _NOME_CLIFOR_SACADO;
        partial void OnNOME_CLIFOR_SACADOChanging(global::System.String value);
        partial void OnNOME_CLIFOR_SACADOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean INDICA_SACADO_PRINCIPAL {
            // Returns the key Boolean.
            get {
                return _INDICA_SACADO_PRINCIPAL;
            }
            set {
                // Guarded: only a flip of the value proceeds, and on a tracked entity that flip is
                // a key change.
                if ((_INDICA_SACADO_PRINCIPAL != value)) {
                    OnINDICA_SACADO_PRINCIPALChanging(value);
                    ReportPropertyChanging("INDICA_SACADO_PRINCIPAL");
                    // A Boolean passes through unchanged.
                    _INDICA_SACADO_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INDICA_SACADO_PRINCIPAL");
                    OnINDICA_SACADO_PRINCIPALChanged();
                }
            }
        }
        /// <summary>
        /// False until assigned.
        /// </summary>
        private global::System.Boolean _INDICA_SACADO_PRINCIPAL;
        partial void OnINDICA_SACADO_PRINCIPALChanging(global::System.Boolean value);
        partial void OnINDICA_SACADO_PRINCIPALChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> NUMERO_CORRELATIVO {
            // Nullable Int32. Nothing in this class assigns it from a sequence or counter.
            get {
                return _NUMERO_CORRELATIVO;
            }
            // Unguarded setter.
            set {
                OnNUMERO_CORRELATIVOChanging(value);
                ReportPropertyChanging("NUMERO_CORRELATIVO");
                // Null or any Int32 is accepted.
                _NUMERO_CORRELATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_CORRELATIVO");
                OnNUMERO_CORRELATIVOChanged();
            }
        }
        /// <summary>
        /// Null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NUMERO_CORRELATIVO;
        partial void OnNUMERO_CORRELATIVOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNUMERO_CORRELATIVOChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LOJA_CHAVE {
            // Optional string, stored as given.
            get {
                return _LOJA_CHAVE;
            }
            // Every write notifies.
            set {
                OnLOJA_CHAVEChanging(value);
                ReportPropertyChanging("LOJA_CHAVE");
                // Null allowed.
                _LOJA_CHAVE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LOJA_CHAVE");
                OnLOJA_CHAVEChanged();
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _LOJA_CHAVE;
        partial void OnLOJA_CHAVEChanging(global::System.String value);
        partial void OnLOJA_CHAVEChanged();
        
        /// <summary>
        /// Não há nenhuma documentação sobre essa propriedade no esquema gráfico.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CGC_CPF {
            // Returns the stored key string, the last of the 27 values the factory fills.
            get {
                return _CGC_CPF;
            }
            set {
                // Ordinal comparison: a string differing only in formatting characters or case
                // counts as a change and runs the key-change path.
                if ((_CGC_CPF != value)) {
                    OnCGC_CPFChanging(value);
                    ReportPropertyChanging("CGC_CPF");
                    // Null refused with a ConstraintException. No format or length check is made
                    // here.
                    _CGC_CPF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CGC_CPF");
                    OnCGC_CPFChanged();
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.String _CGC_CPF;
        partial void OnCGC_CPFChanging(global::System.String value);
        partial void OnCGC_CPFChanged();

        #endregion
    }
}
