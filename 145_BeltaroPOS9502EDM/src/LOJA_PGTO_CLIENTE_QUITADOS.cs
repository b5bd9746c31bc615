/*
 * Defines an Entity Framework entity whose five string key members (CODIGO_FILIAL,
 * CHEQUE_CARTAO_QUITADO, CHEQUE_CARTAO, LANCAMENTO_CAIXA, TERMINAL) together identify one row,
 * plus nullable scalar columns and a single reference to a LOJA_PGTO_CLIENTE. Every scalar setter
 * follows the same path: a partial Changing hook, then ReportPropertyChanging, then a
 * SetValidValue check into the private backing field, then ReportPropertyChanged, then a partial
 * Changed hook, so the change tracker and any listeners see each write. Key setters add an
 * equality guard that skips the whole path when the value is unchanged. The static factory fills
 * only the non-nullable members, and everything else starts at its default.
 */
namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type 'LOJA_PGTO_CLIENTE_QUITADOS'.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PGTO_CLIENTE_QUITADOS")]
    public partial class LOJA_PGTO_CLIENTE_QUITADOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_PGTO_CLIENTE_QUITADOS object.
        /// </summary>
        public static LOJA_PGTO_CLIENTE_QUITADOS CreateLOJA_PGTO_CLIENTE_QUITADOS(string cODIGO_FILIAL, string cHEQUE_CARTAO_QUITADO, string cHEQUE_CARTAO, string lANCAMENTO_CAIXA, string tERMINAL, decimal vALOR_PAGO_MOEDA)
        {
            // Builds a detached instance through the public setters rather than the fields, so
            // each assignment runs its hooks and null checks. Only the five key strings and
            // VALOR_PAGO_MOEDA are set, which leaves every nullable column null and the
            // LOJA_PGTO_CLIENTE reference empty until assigned.
            LOJA_PGTO_CLIENTE_QUITADOS lOJA_PGTO_CLIENTE_QUITADOS = new LOJA_PGTO_CLIENTE_QUITADOS();
            // The key setters compare against the current field first, and on a fresh object that
            // field is null. Passing "01" differs from null, so the full setter runs. Passing null
            // equals null, so SetValidValue is never reached and the key simply stays null with no
            // exception.
            lOJA_PGTO_CLIENTE_QUITADOS.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO_QUITADO = cHEQUE_CARTAO_QUITADO;
            // CHEQUE_CARTAO_QUITADO and CHEQUE_CARTAO are distinct key members set from separate
            // arguments of the same type, so swapping the two arguments yields a different key
            // without any error.
            lOJA_PGTO_CLIENTE_QUITADOS.CHEQUE_CARTAO = cHEQUE_CARTAO;
            lOJA_PGTO_CLIENTE_QUITADOS.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            lOJA_PGTO_CLIENTE_QUITADOS.TERMINAL = tERMINAL;
            // VALOR_PAGO_MOEDA is a non-nullable decimal with no guard, so its setter always runs.
            // Passing 0m stores 0m, the same value the field would have held had it not been set.
            lOJA_PGTO_CLIENTE_QUITADOS.VALOR_PAGO_MOEDA = vALOR_PAGO_MOEDA;
            return lOJA_PGTO_CLIENTE_QUITADOS;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'JUROS_DESCONTO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> JUROS_DESCONTO
        {
            // The getter returns the backing field directly and never notifies; only writes go
            // through the tracker.
            get
            {
                return _JUROS_DESCONTO;
            }
            // Non-key setters have no equality check, so assigning 5.00m twice runs the whole
            // sequence below twice and reports two changes.
            set
            {
                // The partial Changing hook runs before the tracker is told anything, so an
                // implementation in another part of this class sees the incoming value while the
                // field still holds the old one.
                OnJUROS_DESCONTOChanging(value);
                // ReportPropertyChanging has to come before the field is overwritten so the change
                // tracker can read the old value. The string must match the property name the
                // model knows.
                ReportPropertyChanging("JUROS_DESCONTO");
                // The nullable-decimal overload of SetValidValue has no null flag, so null is
                // accepted and stored as null.
                _JUROS_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // ReportPropertyChanged is expected to follow a ReportPropertyChanging for the
                // same name; called out of that order, the tracker raises an error.
                ReportPropertyChanged("JUROS_DESCONTO");
                OnJUROS_DESCONTOChanged();
            }
        }
        /// <summary>
        /// Backing field that the Serializable attribute exposes to binary serialization directly,
        /// so deserialization fills it without running the setter or its notifications.
        /// </summary>
        private global::System.Nullable<decimal> _JUROS_DESCONTO;
        /// <summary>
        /// Partial method declarations with no body here. If no other part of the partial class
        /// implements them, the compiler drops the calls together with their argument evaluation.
        /// </summary>
        partial void OnJUROS_DESCONTOChanging(global::System.Nullable<decimal> value);
        partial void OnJUROS_DESCONTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // SetValidValue for a nullable DateTime returns the value as given, so null clears
                // DATA_PARA_TRANSFERENCIA and any date, including its time part, is stored
                // unchanged.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Nullable DateTime field whose default is null, so an object from the factory has no
        /// DATA_PARA_TRANSFERENCIA until one is set.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'PARCELAMENTO_NA_VENDA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PARCELAMENTO_NA_VENDA
        {
            get
            {
                return _PARCELAMENTO_NA_VENDA;
            }
            set
            {
                OnPARCELAMENTO_NA_VENDAChanging(value);
                ReportPropertyChanging("PARCELAMENTO_NA_VENDA");
                // The true flag marks PARCELAMENTO_NA_VENDA as nullable, so null passes through.
                // With false, as on the key members, a null would throw.
                _PARCELAMENTO_NA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PARCELAMENTO_NA_VENDA");
                OnPARCELAMENTO_NA_VENDAChanged();
            }
        }
        /// <summary>
        /// String fields default to null, and for nullable columns like this one that null is a
        /// valid stored state.
        /// </summary>
        private string _PARCELAMENTO_NA_VENDA;
        partial void OnPARCELAMENTO_NA_VENDAChanging(string value);
        partial void OnPARCELAMENTO_NA_VENDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'DOCUMENTO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                OnDOCUMENTOChanging(value);
                ReportPropertyChanging("DOCUMENTO");
                // Apart from the null check, the string is stored exactly as given, so an empty
                // string stays empty and is not turned into null.
                _DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DOCUMENTO");
                OnDOCUMENTOChanged();
            }
        }
        private string _DOCUMENTO;
        partial void OnDOCUMENTOChanging(string value);
        partial void OnDOCUMENTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'VALOR_PAGO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            set
            {
                OnVALOR_PAGOChanging(value);
                ReportPropertyChanging("VALOR_PAGO");
                // VALOR_PAGO may be null here, while VALOR_PAGO_MOEDA further down never can; the
                // factory sets only the latter.
                _VALOR_PAGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO");
                OnVALOR_PAGOChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(global::System.Nullable<decimal> value);
        partial void OnVALOR_PAGOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_FILIAL'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key guard: setting "01" over "01" does nothing, while setting "02" over "01"
                // runs the full sequence. Because the row is identified by all five key members,
                // skipping no-op writes keeps a re-assignment of an unchanged key from reporting a
                // change to it.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false flag rejects null with an exception, but only when the guard above
                    // let the call through, which for a null value means the current value is
                    // non-null.
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// First key field. It can hold null only on an object whose key was never set, because
        /// once a value is present the setter throws on null.
        /// </summary>
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CHEQUE_CARTAO_QUITADO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CHEQUE_CARTAO_QUITADO
        {
            get
            {
                return _CHEQUE_CARTAO_QUITADO;
            }
            set
            {
                // Second of the five key members. It follows the same guard and non-null rules as
                // CODIGO_FILIAL, so a change here alters the row's identity just as a change to
                // any other key part would.
                if (_CHEQUE_CARTAO_QUITADO != value)
                {
                    OnCHEQUE_CARTAO_QUITADOChanging(value);
                    ReportPropertyChanging("CHEQUE_CARTAO_QUITADO");
                    _CHEQUE_CARTAO_QUITADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHEQUE_CARTAO_QUITADO");
                    OnCHEQUE_CARTAO_QUITADOChanged();
                }
            }
        }
        private string _CHEQUE_CARTAO_QUITADO;
        partial void OnCHEQUE_CARTAO_QUITADOChanging(string value);
        partial void OnCHEQUE_CARTAO_QUITADOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CHEQUE_CARTAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                // Third key member. The guard uses the string inequality operator, which is
                // ordinal and case-sensitive, so "a" over "A" counts as a change and runs the full
                // setter.
                if (_CHEQUE_CARTAO != value)
                {
                    OnCHEQUE_CARTAOChanging(value);
                    ReportPropertyChanging("CHEQUE_CARTAO");
                    _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHEQUE_CARTAO");
                    OnCHEQUE_CARTAOChanged();
                }
            }
        }
        private string _CHEQUE_CARTAO;
        partial void OnCHEQUE_CARTAOChanging(string value);
        partial void OnCHEQUE_CARTAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'LANCAMENTO_CAIXA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // Fourth key member. Both hooks sit inside the guard, so a Changed hook
                // implemented elsewhere fires only on real key changes, unlike the non-key hooks,
                // which fire on every assignment.
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private string _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(string value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'TERMINAL'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Fifth and last key member. Every setter after this one in the class runs without
                // an equality guard.
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    // The guard-then-notify shape is the same as on the other keys, so editing any
                    // of the five produces exactly one Changing/Changed pair per real change.
                    _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private string _TERMINAL;
        partial void OnTERMINALChanging(string value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'VALOR_PAGO_MOEDA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal VALOR_PAGO_MOEDA
        {
            get
            {
                return _VALOR_PAGO_MOEDA;
            }
            set
            {
                // This non-nullable decimal has no null to reject, so SetValidValue returns the
                // value. A decimal's scale is kept, so 10m and 10.00m are stored as written.
                OnVALOR_PAGO_MOEDAChanging(value);
                ReportPropertyChanging("VALOR_PAGO_MOEDA");
                _VALOR_PAGO_MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO_MOEDA");
                OnVALOR_PAGO_MOEDAChanged();
            }
        }
        /// <summary>
        /// Decimal field that defaults to 0m, the value this non-nullable column holds when no
        /// assignment has been made.
        /// </summary>
        private decimal _VALOR_PAGO_MOEDA;
        partial void OnVALOR_PAGO_MOEDAChanging(decimal value);
        partial void OnVALOR_PAGO_MOEDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_ADMINISTRADORA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                OnCODIGO_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // CODIGO_ADMINISTRADORA accepts null and any text without length checks, because
                // SetValidValue here looks only at null.
                _CODIGO_ADMINISTRADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                OnCODIGO_ADMINISTRADORAChanged();
            }
        }
        private string _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(string value);
        partial void OnCODIGO_ADMINISTRADORAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'EMISSAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // EMISSAO, VENCIMENTO and DATA_HORA_TEF all use the nullable-DateTime path: no
                // guard, null allowed, and the value stored as given.
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'VENCIMENTO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                OnVENCIMENTOChanging(value);
                ReportPropertyChanging("VENCIMENTO");
                // Nothing in this class relates VENCIMENTO to EMISSAO, so any pair of dates, or
                // nulls, is accepted.
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO;
        partial void OnVENCIMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'DATA_HORA_TEF'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_TEF
        {
            get
            {
                return _DATA_HORA_TEF;
            }
            set
            {
                OnDATA_HORA_TEFChanging(value);
                ReportPropertyChanging("DATA_HORA_TEF");
                // DATA_HORA_TEF keeps whatever DateTimeKind the caller's value carries, because no
                // conversion happens in the setter.
                _DATA_HORA_TEF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_TEF");
                OnDATA_HORA_TEFChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_TEF;
        partial void OnDATA_HORA_TEFChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_TEFChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'REDE_CONTROLADORA'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string REDE_CONTROLADORA
        {
            get
            {
                return _REDE_CONTROLADORA;
            }
            set
            {
                OnREDE_CONTROLADORAChanging(value);
                ReportPropertyChanging("REDE_CONTROLADORA");
                // REDE_CONTROLADORA, NUMERO_LOTE, FINALIZACAO and NUMERO_APROVACAO_CARTAO are
                // independent nullable strings, and the setters enforce no link between them.
                _REDE_CONTROLADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_CONTROLADORA");
                OnREDE_CONTROLADORAChanged();
            }
        }
        private string _REDE_CONTROLADORA;
        partial void OnREDE_CONTROLADORAChanging(string value);
        partial void OnREDE_CONTROLADORAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'NUMERO_LOTE'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_LOTE
        {
            get
            {
                return _NUMERO_LOTE;
            }
            set
            {
                OnNUMERO_LOTEChanging(value);
                ReportPropertyChanging("NUMERO_LOTE");
                // Each setter raises notifications under its own name string, so a listener that
                // filters PropertyChanged by name sees NUMERO_LOTE only for this member.
                _NUMERO_LOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_LOTE");
                OnNUMERO_LOTEChanged();
            }
        }
        private string _NUMERO_LOTE;
        partial void OnNUMERO_LOTEChanging(string value);
        partial void OnNUMERO_LOTEChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'FINALIZACAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string FINALIZACAO
        {
            get
            {
                return _FINALIZACAO;
            }
            set
            {
                OnFINALIZACAOChanging(value);
                ReportPropertyChanging("FINALIZACAO");
                _FINALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FINALIZACAO");
                OnFINALIZACAOChanged();
            }
        }
        private string _FINALIZACAO;
        partial void OnFINALIZACAOChanging(string value);
        partial void OnFINALIZACAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'NUMERO_APROVACAO_CARTAO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_APROVACAO_CARTAO
        {
            get
            {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set
            {
                OnNUMERO_APROVACAO_CARTAOChanging(value);
                ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                // To this code NUMERO_APROVACAO_CARTAO is plain text; nothing here parses or
                // checks its format.
                _NUMERO_APROVACAO_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
                OnNUMERO_APROVACAO_CARTAOChanged();
            }
        }
        private string _NUMERO_APROVACAO_CARTAO;
        partial void OnNUMERO_APROVACAO_CARTAOChanging(string value);
        partial void OnNUMERO_APROVACAO_CARTAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'ID_DOCUMENTO_ECF'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_DOCUMENTO_ECF
        {
            get
            {
                return _ID_DOCUMENTO_ECF;
            }
            set
            {
                OnID_DOCUMENTO_ECFChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                // ID_DOCUMENTO_ECF is the only integer column in this entity. The nullable-int
                // overload of SetValidValue accepts null.
                _ID_DOCUMENTO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
                OnID_DOCUMENTO_ECFChanged();
            }
        }
        private global::System.Nullable<int> _ID_DOCUMENTO_ECF;
        partial void OnID_DOCUMENTO_ECFChanging(global::System.Nullable<int> value);
        partial void OnID_DOCUMENTO_ECFChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property 'CODIGO_BARRA_DOCUMENTO'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_BARRA_DOCUMENTO
        {
            get
            {
                return _CODIGO_BARRA_DOCUMENTO;
            }
            set
            {
                OnCODIGO_BARRA_DOCUMENTOChanging(value);
                ReportPropertyChanging("CODIGO_BARRA_DOCUMENTO");
                // Last scalar column. Like every non-key string here, it accepts null and reports
                // each assignment.
                _CODIGO_BARRA_DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_BARRA_DOCUMENTO");
                OnCODIGO_BARRA_DOCUMENTOChanged();
            }
        }
        private string _CODIGO_BARRA_DOCUMENTO;
        partial void OnCODIGO_BARRA_DOCUMENTOChanging(string value);
        partial void OnCODIGO_BARRA_DOCUMENTOChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_PGTO_CLIENTE'.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE")]
        public global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE LOJA_PGTO_CLIENTE
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this
            // navigation property. DataMember keeps it in data contract serialization, where
            // IsReference on the class lets shared or cyclic references be written once.
            get
            {
                // Reads through the relationship manager instead of a field. GetRelatedReference
                // returns the EntityReference for the named association and role, and its Value is
                // the related LOJA_PGTO_CLIENTE, or null when none is set or it has not been
                // loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE").Value;
            }
            // Assigning Value changes the relationship itself. The association and role strings
            // must match those in the getter and in the conceptual model, or the relationship
            // manager cannot resolve them.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE").Value = value;
            }
        }

        /// <summary>
        /// No Metadoc comments were found for property 'LOJA_PGTO_CLIENTE'.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTEReference
        {
            get
            {
                // Returns the same EntityReference that the navigation property wraps, which
                // callers use to load or inspect the relationship without going through its Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE");
            }
            set
            {
                // Null is ignored, so this setter can only attach a reference object, as a
                // serializer does when rebuilding the entity. It cannot clear the relationship;
                // clearing is done by setting LOJA_PGTO_CLIENTE to null.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
