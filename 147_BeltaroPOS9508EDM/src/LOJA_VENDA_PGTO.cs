/*
 * Represents one LOJA_VENDA_PGTO row of the BeltaroERPModel entity model as an Entity Framework
 * EntityObject. It carries a three-string composite key, a long list of mostly nullable scalar
 * columns and a collection of related LOJA_VENDA_PARCELAS rows. Every scalar setter follows one
 * fixed sequence: an optional partial Changing hook, ReportPropertyChanging, a write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then an optional partial Changed hook.
 * That sequence is how an attached context and PropertyChanged listeners learn about each
 * assignment. CreateLOJA_VENDA_PGTO fills the five members the model marks non-nullable. The
 * navigation property keeps no field and delegates to the relationship manager.
 */
namespace Beltaro.POS9508.EDM {
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PGTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_VENDA_PGTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LOJA_VENDA_PGTO object.
        /// </summary>
        /// <param name="CODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="TERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="LANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="VENDA_FINALIZADA">Initial value of the VENDA_FINALIZADA property.</param>
        /// <param name="DESCONTO_PGTO_CANC">Initial value of the DESCONTO_PGTO_CANC property.</param>
        public static LOJA_VENDA_PGTO CreateLOJA_VENDA_PGTO(global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.Boolean vENDA_FINALIZADA, global::System.Decimal dESCONTO_PGTO_CANC) {
            // The factory sets exactly the members whose attributes say IsNullable=false: the
            // three key strings, VENDA_FINALIZADA and DESCONTO_PGTO_CANC. Every other column stays
            // null. Because each value goes through the public setters rather than the fields, a
            // null key string fails inside SetValidValue here instead of later. For example,
            // CreateLOJA_VENDA_PGTO("01", "T1", "L1", false, 0m) yields an entity whose DATA,
            // TOTAL_VENDA and COD_FORMA_PGTO are still null.
            LOJA_VENDA_PGTO loJA_VENDA_PGTO = new LOJA_VENDA_PGTO();
            // The new instance has not been added to any context, so these assignments only run
            // validation and the partial hooks. Their order has no effect on the resulting state.
            loJA_VENDA_PGTO.CODIGO_FILIAL = cODIGO_FILIAL;
            loJA_VENDA_PGTO.TERMINAL = tERMINAL;
            loJA_VENDA_PGTO.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loJA_VENDA_PGTO.VENDA_FINALIZADA = vENDA_FINALIZADA;
            loJA_VENDA_PGTO.DESCONTO_PGTO_CANC = dESCONTO_PGTO_CANC;
            // The caller receives a detached object and still has to add it to a context before it
            // can be saved.
            return loJA_VENDA_PGTO;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            // This returns the stored string directly. On an instance built with the plain
            // constructor instead of the factory, it stays null until assigned.
            get {
                return _CODIGO_FILIAL;
            }
            set {
                // The key setters are the only setters with an equality guard. C# string
                // inequality compares contents, so assigning "01" when "01" is already stored
                // skips both hooks and both change reports. A non-key setter in the same situation
                // still reports a change.
                if (_CODIGO_FILIAL != value) {
                    // The Changing hook receives the incoming value while _CODIGO_FILIAL still
                    // holds the old one, so an implementation can compare the two or throw to stop
                    // the assignment. If no partial part implements the hook, C# drops the call
                    // entirely.
                    OnCODIGO_FILIALChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must surround the field
                    // write. The framework is told before the value changes and again after, and
                    // it uses that bracket to track the member.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument marks the column as non-nullable, so SetValidValue
                    // rejects null with a ConstraintException. Any non-null string passes through
                    // unchanged.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // The PropertyChanged notification fires here, before OnCODIGO_FILIALChanged.
                    // A Changed hook therefore runs after listeners have already seen the new
                    // value.
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// This is the first of the three key parts. The entity's identity is the combination of
        /// this field, _TERMINAL and _LANCAMENTO_CAIXA, not any one of them alone.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// These hook declarations have no body in this part of the class. Another partial part may
        /// implement them to validate or react. If none does, the setter behaves as if the calls
        /// were absent.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL {
            // This is the second key string. It is read back exactly as stored, with no trimming
            // or case change.
            get {
                return _TERMINAL;
            }
            set {
                // As with CODIGO_FILIAL, an equal value leaves the entity untouched, and no hook
                // or report runs.
                if (_TERMINAL != value) {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    // A null here throws before _TERMINAL changes, so the field keeps its previous
                    // value and ReportPropertyChanged is never reached.
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA {
            // This is the third key string. Two rows that share CODIGO_FILIAL and TERMINAL differ
            // only by this value.
            get {
                return _LANCAMENTO_CAIXA;
            }
            set {
                // This is the last setter with an equality guard. Every property after it reports
                // on each assignment, including assignments of an equal value.
                if (_LANCAMENTO_CAIXA != value) {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    // Null is refused here just as for the other two key parts, so none of the
                    // three key members can hold null.
                    _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO {
            // This is the first column outside the key, and it may legitimately return null.
            get {
                return _COD_FORMA_PGTO;
            }
            set {
                // Without an equality check, assigning the value already stored still runs
                // OnCOD_FORMA_PGTOChanging and OnCOD_FORMA_PGTOChanged and raises both change
                // reports. Code that reacts to PropertyChanged should expect repeated
                // notifications with the same value.
                OnCOD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("COD_FORMA_PGTO");
                // The true argument lets SetValidValue accept null, so clearing this column is a
                // valid assignment.
                _COD_FORMA_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FORMA_PGTO");
                OnCOD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _COD_FORMA_PGTO;
        partial void OnCOD_FORMA_PGTOChanging(global::System.String value);
        partial void OnCOD_FORMA_PGTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAIXA_VENDEDOR {
            // This is an optional string column and returns null when never set.
            get {
                return _CAIXA_VENDEDOR;
            }
            set {
                // The hook sees the raw value, including null, because nullability is checked only
                // afterwards, in SetValidValue.
                OnCAIXA_VENDEDORChanging(value);
                ReportPropertyChanging("CAIXA_VENDEDOR");
                _CAIXA_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAIXA_VENDEDOR");
                OnCAIXA_VENDEDORChanged();
            }
        }
        private global::System.String _CAIXA_VENDEDOR;
        partial void OnCAIXA_VENDEDORChanging(global::System.String value);
        partial void OnCAIXA_VENDEDORChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DIGITACAO {
            // This nullable DateTime has no default date. An entity created through the factory
            // reports null until code or the data store supplies one.
            get {
                return _DIGITACAO;
            }
            set {
                OnDIGITACAOChanging(value);
                ReportPropertyChanging("DIGITACAO");
                // The overload of SetValidValue used for nullable value types applies no range or
                // kind check here. Any DateTime, or null, is stored as given.
                _DIGITACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIGITACAO");
                OnDIGITACAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DIGITACAO;
        partial void OnDIGITACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDIGITACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA {
            // This is a separate nullable DateTime, independent of DIGITACAO. Setting one never
            // changes the other.
            get {
                return _DATA;
            }
            set {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                // Null is accepted, so a row may carry DIGITACAO without DATA or the reverse.
                _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA;
        partial void OnDATAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_CUPOM_FISCAL {
            // The value is held as a string, so leading zeros or letters are kept exactly as
            // assigned.
            get {
                return _NUMERO_CUPOM_FISCAL;
            }
            set {
                OnNUMERO_CUPOM_FISCALChanging(value);
                ReportPropertyChanging("NUMERO_CUPOM_FISCAL");
                // Nothing checks format or length, so a value the data store cannot hold is not
                // caught at this point.
                _NUMERO_CUPOM_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_CUPOM_FISCAL");
                OnNUMERO_CUPOM_FISCALChanged();
            }
        }
        private global::System.String _NUMERO_CUPOM_FISCAL;
        partial void OnNUMERO_CUPOM_FISCALChanging(global::System.String value);
        partial void OnNUMERO_CUPOM_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO_PGTO {
            // This is the nullable counterpart of DESCONTO_PGTO_CANC. Here null is allowed, while
            // DESCONTO_PGTO_CANC always holds a number, defaulting to 0 when the constructor is
            // used.
            get {
                return _DESCONTO_PGTO;
            }
            set {
                OnDESCONTO_PGTOChanging(value);
                ReportPropertyChanging("DESCONTO_PGTO");
                // No sign or scale check happens here. A value such as -1.005m is stored exactly
                // as given.
                _DESCONTO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO");
                OnDESCONTO_PGTOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DESCONTO_PGTO;
        partial void OnDESCONTO_PGTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_PGTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TOTAL_VENDA {
            // This is nullable, and nothing in this class derives it from DESCONTO_PGTO,
            // VALOR_CANCELADO or the LOJA_VENDA_PARCELAS rows. It holds whatever was last assigned
            // or loaded.
            get {
                return _TOTAL_VENDA;
            }
            set {
                OnTOTAL_VENDAChanging(value);
                ReportPropertyChanging("TOTAL_VENDA");
                // Changing TOTAL_VENDA does not recompute or validate any other amount on the
                // entity.
                _TOTAL_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_VENDA");
                OnTOTAL_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _TOTAL_VENDA;
        partial void OnTOTAL_VENDAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTOTAL_VENDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_CANCELADO {
            // This is a nullable decimal, set independently of TOTAL_VENDA.
            get {
                return _VALOR_CANCELADO;
            }
            set {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                // As with the other amounts, the decimal passes through unchanged, and null clears
                // it.
                _VALOR_CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PERIODO_FECHAMENTO {
            // This is a nullable string column, stored without transformation.
            get {
                return _PERIODO_FECHAMENTO;
            }
            set {
                OnPERIODO_FECHAMENTOChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                // The true argument allows null, so resetting this column needs no placeholder
                // value.
                _PERIODO_FECHAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_FECHAMENTO");
                OnPERIODO_FECHAMENTOChanged();
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        partial void OnPERIODO_FECHAMENTOChanging(global::System.String value);
        partial void OnPERIODO_FECHAMENTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP {
            get {
                // For byte arrays, GetValidValue returns a copy of the stored array. Editing the
                // returned bytes in place therefore leaves the entity unchanged and is not
                // tracked. To record a change, assign a new array through the setter.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set {
                // The Changing hook receives the caller's array reference, not the copy the getter
                // would return.
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // Null is accepted for this array column. The setter checks only nullability, not
                // length or contents.
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        /// <summary>
        /// Read this field through the TIMESTAMP property, so that callers get a copy rather than
        /// the stored array.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            // This is a nullable DateTime, tracked separately from DATA and DIGITACAO.
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is a valid state, and no ordering against the other dates is enforced.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA {
            // This is an optional string column, and null means no value was assigned or loaded.
            get {
                return _SERIE_NF_ENTRADA;
            }
            set {
                OnSERIE_NF_ENTRADAChanging(value);
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                // Accepts null like the other optional strings.
                _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
                OnSERIE_NF_ENTRADAChanged();
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(global::System.String value);
        partial void OnSERIE_NF_ENTRADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_SAIDA {
            // This is stored and reported separately from SERIE_NF_ENTRADA. Neither setter reads
            // or changes the other.
            get {
                return _SERIE_NF_SAIDA;
            }
            set {
                OnSERIE_NF_SAIDAChanging(value);
                ReportPropertyChanging("SERIE_NF_SAIDA");
                _SERIE_NF_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_SAIDA");
                OnSERIE_NF_SAIDAChanged();
            }
        }
        private global::System.String _SERIE_NF_SAIDA;
        partial void OnSERIE_NF_SAIDAChanging(global::System.String value);
        partial void OnSERIE_NF_SAIDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR {
            // This is a nullable decimal with no range check. Nothing in this class multiplies it
            // into any other amount.
            get {
                return _FATOR;
            }
            set {
                OnFATORChanging(value);
                ReportPropertyChanging("FATOR");
                // Null and 0m are distinct states here: null means no value, while 0m is a stored
                // zero.
                _FATOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR");
                OnFATORChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR;
        partial void OnFATORChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATORChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_FISCAL_TROCA {
            // This is held as a string, so numeric-looking values keep their exact text.
            get {
                return _NUMERO_FISCAL_TROCA;
            }
            set {
                OnNUMERO_FISCAL_TROCAChanging(value);
                ReportPropertyChanging("NUMERO_FISCAL_TROCA");
                _NUMERO_FISCAL_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_TROCA");
                OnNUMERO_FISCAL_TROCAChanged();
            }
        }
        private global::System.String _NUMERO_FISCAL_TROCA;
        partial void OnNUMERO_FISCAL_TROCAChanging(global::System.String value);
        partial void OnNUMERO_FISCAL_TROCAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CANCELADO_FISCAL {
            // This is a nullable Int16. The setter accepts any value from -32768 to 32767, or
            // null, and gives no code special meaning.
            get {
                return _CANCELADO_FISCAL;
            }
            set {
                OnCANCELADO_FISCALChanging(value);
                ReportPropertyChanging("CANCELADO_FISCAL");
                // No range restriction beyond the Int16 type applies. A caller holding an int must
                // cast it, and an out-of-range value then wraps or throws according to the
                // caller's checked context, not here.
                _CANCELADO_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO_FISCAL");
                OnCANCELADO_FISCALChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _CANCELADO_FISCAL;
        partial void OnCANCELADO_FISCALChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnCANCELADO_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO {
            // This is an optional string column, and the value is kept verbatim.
            get {
                return _ID_EQUIPAMENTO;
            }
            set {
                OnID_EQUIPAMENTOChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO");
                OnID_EQUIPAMENTOChanged();
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(global::System.String value);
        partial void OnID_EQUIPAMENTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> IMPRIMIU_CUPOM_TROCA {
            // This is a nullable Int16 rather than a bool, so it has more than two states. Null is
            // distinct from 0.
            get {
                return _IMPRIMIU_CUPOM_TROCA;
            }
            set {
                OnIMPRIMIU_CUPOM_TROCAChanging(value);
                ReportPropertyChanging("IMPRIMIU_CUPOM_TROCA");
                // Any Int16 or null is stored, and nothing limits it to 0 and 1.
                _IMPRIMIU_CUPOM_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIMIU_CUPOM_TROCA");
                OnIMPRIMIU_CUPOM_TROCAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _IMPRIMIU_CUPOM_TROCA;
        partial void OnIMPRIMIU_CUPOM_TROCAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnIMPRIMIU_CUPOM_TROCAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VENDA_FINALIZADA {
            // This bool cannot be null, so it has no unknown state. An instance created with the
            // constructor starts as false until set.
            get {
                return _VENDA_FINALIZADA;
            }
            set {
                OnVENDA_FINALIZADAChanging(value);
                ReportPropertyChanging("VENDA_FINALIZADA");
                // There is no equality guard, so assigning false to an entity already holding
                // false still raises both change reports.
                _VENDA_FINALIZADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENDA_FINALIZADA");
                OnVENDA_FINALIZADAChanged();
            }
        }
        private global::System.Boolean _VENDA_FINALIZADA;
        partial void OnVENDA_FINALIZADAChanging(global::System.Boolean value);
        partial void OnVENDA_FINALIZADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_FISCAL_CANCELAMENTO {
            // This is an optional string column, stored as given.
            get {
                return _NUMERO_FISCAL_CANCELAMENTO;
            }
            set {
                OnNUMERO_FISCAL_CANCELAMENTOChanging(value);
                ReportPropertyChanging("NUMERO_FISCAL_CANCELAMENTO");
                _NUMERO_FISCAL_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_CANCELAMENTO");
                OnNUMERO_FISCAL_CANCELAMENTOChanged();
            }
        }
        private global::System.String _NUMERO_FISCAL_CANCELAMENTO;
        partial void OnNUMERO_FISCAL_CANCELAMENTOChanging(global::System.String value);
        partial void OnNUMERO_FISCAL_CANCELAMENTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_CANCELAMENTO {
            // This is independent of NUMERO_FISCAL_CANCELAMENTO. Setting one does not require or
            // clear the other.
            get {
                return _SERIE_NF_CANCELAMENTO;
            }
            set {
                OnSERIE_NF_CANCELAMENTOChanging(value);
                ReportPropertyChanging("SERIE_NF_CANCELAMENTO");
                _SERIE_NF_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_CANCELAMENTO");
                OnSERIE_NF_CANCELAMENTOChanged();
            }
        }
        private global::System.String _SERIE_NF_CANCELAMENTO;
        partial void OnSERIE_NF_CANCELAMENTOChanging(global::System.String value);
        partial void OnSERIE_NF_CANCELAMENTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_FISCAL_VENDA {
            // This is an optional string, and null is allowed.
            get {
                return _NUMERO_FISCAL_VENDA;
            }
            set {
                OnNUMERO_FISCAL_VENDAChanging(value);
                ReportPropertyChanging("NUMERO_FISCAL_VENDA");
                _NUMERO_FISCAL_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_VENDA");
                OnNUMERO_FISCAL_VENDAChanged();
            }
        }
        private global::System.String _NUMERO_FISCAL_VENDA;
        partial void OnNUMERO_FISCAL_VENDAChanging(global::System.String value);
        partial void OnNUMERO_FISCAL_VENDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF {
            // This is an optional string, one of several series columns this class keeps separate
            // without linking their values.
            get {
                return _SERIE_NF;
            }
            set {
                OnSERIE_NFChanging(value);
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
                OnSERIE_NFChanged();
            }
        }
        private global::System.String _SERIE_NF;
        partial void OnSERIE_NFChanging(global::System.String value);
        partial void OnSERIE_NFChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NUMERO_CCF {
            // This is a nullable Int32. Null means no number, which differs from 0.
            get {
                return _NUMERO_CCF;
            }
            set {
                OnNUMERO_CCFChanging(value);
                ReportPropertyChanging("NUMERO_CCF");
                _NUMERO_CCF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_CCF");
                OnNUMERO_CCFChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NUMERO_CCF;
        partial void OnNUMERO_CCFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNUMERO_CCFChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DOCUMENTO_ECF_TROCA {
            // This is a nullable Int32, and nothing here checks it against any other row or
            // entity.
            get {
                return _ID_DOCUMENTO_ECF_TROCA;
            }
            set {
                OnID_DOCUMENTO_ECF_TROCAChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF_TROCA");
                _ID_DOCUMENTO_ECF_TROCA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF_TROCA");
                OnID_DOCUMENTO_ECF_TROCAChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF_TROCA;
        partial void OnID_DOCUMENTO_ECF_TROCAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_DOCUMENTO_ECF_TROCAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DOCUMENTO_ECF_VALE {
            // This is a separate nullable Int32, independent of ID_DOCUMENTO_ECF_TROCA.
            get {
                return _ID_DOCUMENTO_ECF_VALE;
            }
            set {
                OnID_DOCUMENTO_ECF_VALEChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF_VALE");
                _ID_DOCUMENTO_ECF_VALE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF_VALE");
                OnID_DOCUMENTO_ECF_VALEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF_VALE;
        partial void OnID_DOCUMENTO_ECF_VALEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_DOCUMENTO_ECF_VALEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_STATUS_VENDA {
            // This is a nullable Byte, limited to 0 through 255 or null. Callers converting from
            // int must cast before assigning.
            get {
                return _LX_STATUS_VENDA;
            }
            set {
                OnLX_STATUS_VENDAChanging(value);
                ReportPropertyChanging("LX_STATUS_VENDA");
                // No code list is checked, so any byte value is stored.
                _LX_STATUS_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_VENDA");
                OnLX_STATUS_VENDAChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_STATUS_VENDA;
        partial void OnLX_STATUS_VENDAChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_STATUS_VENDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_FISCAL_IPI {
            // This is an optional string column, stored verbatim.
            get {
                return _NUMERO_FISCAL_IPI;
            }
            set {
                OnNUMERO_FISCAL_IPIChanging(value);
                ReportPropertyChanging("NUMERO_FISCAL_IPI");
                _NUMERO_FISCAL_IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_IPI");
                OnNUMERO_FISCAL_IPIChanged();
            }
        }
        private global::System.String _NUMERO_FISCAL_IPI;
        partial void OnNUMERO_FISCAL_IPIChanging(global::System.String value);
        partial void OnNUMERO_FISCAL_IPIChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_IPI {
            // This is an optional string, and null clears it.
            get {
                return _SERIE_NF_IPI;
            }
            set {
                OnSERIE_NF_IPIChanging(value);
                ReportPropertyChanging("SERIE_NF_IPI");
                _SERIE_NF_IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_IPI");
                OnSERIE_NF_IPIChanged();
            }
        }
        private global::System.String _SERIE_NF_IPI;
        partial void OnSERIE_NF_IPIChanging(global::System.String value);
        partial void OnSERIE_NF_IPIChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DESCONTO_PGTO_CANC {
            // This is non-nullable, so a constructor-made instance holds 0m until set. The factory
            // requires a value for it.
            get {
                return _DESCONTO_PGTO_CANC;
            }
            set {
                OnDESCONTO_PGTO_CANCChanging(value);
                ReportPropertyChanging("DESCONTO_PGTO_CANC");
                // The decimal is stored unchanged. Assigning 0m still raises change reports even
                // when 0m is already stored.
                _DESCONTO_PGTO_CANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO_CANC");
                OnDESCONTO_PGTO_CANCChanged();
            }
        }
        private global::System.Decimal _DESCONTO_PGTO_CANC;
        partial void OnDESCONTO_PGTO_CANCChanging(global::System.Decimal value);
        partial void OnDESCONTO_PGTO_CANCChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> GUID_VENDA_SAT {
            // This is a nullable Guid. Null is distinct from Guid.Empty, and both are accepted.
            get {
                return _GUID_VENDA_SAT;
            }
            set {
                OnGUID_VENDA_SATChanging(value);
                ReportPropertyChanging("GUID_VENDA_SAT");
                // No uniqueness or format check happens here. Any Guid or null is stored.
                _GUID_VENDA_SAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GUID_VENDA_SAT");
                OnGUID_VENDA_SATChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _GUID_VENDA_SAT;
        partial void OnGUID_VENDA_SATChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnGUID_VENDA_SATChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH {
            get {
                // As with TIMESTAMP, the getter hands back a copy of the array, so in-place edits
                // to the result are neither stored nor tracked.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // Accepts null, and any array length is accepted.
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_VINCULADA {
            // This is an optional string column, stored as assigned.
            get {
                return _SERIE_NF_VINCULADA;
            }
            set {
                OnSERIE_NF_VINCULADAChanging(value);
                ReportPropertyChanging("SERIE_NF_VINCULADA");
                _SERIE_NF_VINCULADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_VINCULADA");
                OnSERIE_NF_VINCULADAChanged();
            }
        }
        private global::System.String _SERIE_NF_VINCULADA;
        partial void OnSERIE_NF_VINCULADAChanging(global::System.String value);
        partial void OnSERIE_NF_VINCULADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_FISCAL_VINCULADA {
            // This is independent of SERIE_NF_VINCULADA, and the two are not validated as a pair.
            get {
                return _NUMERO_FISCAL_VINCULADA;
            }
            set {
                OnNUMERO_FISCAL_VINCULADAChanging(value);
                ReportPropertyChanging("NUMERO_FISCAL_VINCULADA");
                _NUMERO_FISCAL_VINCULADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FISCAL_VINCULADA");
                OnNUMERO_FISCAL_VINCULADAChanged();
            }
        }
        private global::System.String _NUMERO_FISCAL_VINCULADA;
        partial void OnNUMERO_FISCAL_VINCULADAChanging(global::System.String value);
        partial void OnNUMERO_FISCAL_VINCULADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_NF_ORDEM {
            // This is an optional string, and null is allowed.
            get {
                return _NUMERO_NF_ORDEM;
            }
            set {
                OnNUMERO_NF_ORDEMChanging(value);
                ReportPropertyChanging("NUMERO_NF_ORDEM");
                _NUMERO_NF_ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_NF_ORDEM");
                OnNUMERO_NF_ORDEMChanged();
            }
        }
        private global::System.String _NUMERO_NF_ORDEM;
        partial void OnNUMERO_NF_ORDEMChanging(global::System.String value);
        partial void OnNUMERO_NF_ORDEMChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ORDEM {
            // This is the last scalar column and follows the same unguarded setter sequence as the
            // other non-key members.
            get {
                return _SERIE_NF_ORDEM;
            }
            set {
                OnSERIE_NF_ORDEMChanging(value);
                ReportPropertyChanging("SERIE_NF_ORDEM");
                _SERIE_NF_ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ORDEM");
                OnSERIE_NF_ORDEMChanged();
            }
        }
        private global::System.String _SERIE_NF_ORDEM;
        partial void OnSERIE_NF_ORDEMChanging(global::System.String value);
        partial void OnSERIE_NF_ORDEMChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS
        {
            get
            {
                // The collection is not stored on the object. Each read asks the relationship
                // manager for the set of LOJA_VENDA_PARCELAS linked through the
                // XFK12324_LOJA_VENDA_PARCELAS relationship, identified by that relationship name
                // and the target role name. Code that adds or removes items through the returned
                // EntityCollection changes the relationship that the context tracks.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                // Assigning null is silently ignored, so it does not detach or clear existing
                // related rows. Remove items through the collection itself instead. A non-null
                // value is handed to InitializeRelatedCollection to become this entity's
                // collection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PARCELAS>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
