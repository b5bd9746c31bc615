/*
 * Maps one LOJA_VENDA entity of the BeltaroERPModel to a change-tracked Entity Framework object,
 * with a one-to-many link to LOJA_VENDA_VENDEDORES rows. A static factory fills the three key
 * members and the other non-nullable members, and leaves the rest unassigned. Each scalar setter
 * runs the same sequence: a partial Changing hook, a changing report to the EntityObject base, a
 * write of the backing field through StructuralObject.SetValidValue, a changed report, then a
 * partial Changed hook. Only the three key setters skip that sequence when the incoming value
 * equals the stored one. The navigation property keeps no field and goes through the entity's
 * relationship manager on every access.
 */
namespace Beltaro.POS9508.EDM
{
    #region Contexts
    
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadoc has been provided for phrase 'LOJA_VENDA'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="tICKET_IMPRESSO">Initial value of the TICKET_IMPRESSO property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="gERENTE_LOJA">Initial value of the GERENTE_LOJA property.</param>
        /// <param name="gERENTE_PERIODO">Initial value of the GERENTE_PERIODO property.</param>
        public static LOJA_VENDA CreateLOJA_VENDA(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String cODIGO_TAB_PRECO, global::System.Boolean tICKET_IMPRESSO, global::System.String tERMINAL, global::System.String gERENTE_LOJA, global::System.String gERENTE_PERIODO)
        {
            // The factory builds the object with the parameterless constructor and then assigns
            // each member through its setter, so these first values pass through the same hooks,
            // reports and SetValidValue checks as any later write. Example: CreateLOJA_VENDA("01",
            // "1001", someDate, "T1", false, "001", "G1", "G2") gives an object whose eight listed
            // members hold those arguments, while CODIGO_DESCONTO, COMISSAO and the other optional
            // members are not assigned.
            LOJA_VENDA lOJA_VENDA = new LOJA_VENDA();
            // The three key members come first; CODIGO_FILIAL, TICKET and DATA_VENDA together make
            // up the entity key declared by EntityKeyProperty=true on their attributes.
            lOJA_VENDA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA.TICKET = tICKET;
            lOJA_VENDA.DATA_VENDA = dATA_VENDA;
            // CODIGO_TAB_PRECO is not part of the key, but its attribute declares
            // IsNullable=false, so the factory requires it along with the key members.
            lOJA_VENDA.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            // TICKET_IMPRESSO is a non-nullable bool. The caller must choose true or false here,
            // and false is stored as a real value, not as "missing".
            lOJA_VENDA.TICKET_IMPRESSO = tICKET_IMPRESSO;
            // TERMINAL, GERENTE_LOJA and GERENTE_PERIODO are the remaining members whose
            // attributes say IsNullable=false, which is why they are factory parameters.
            lOJA_VENDA.TERMINAL = tERMINAL;
            lOJA_VENDA.GERENTE_LOJA = gERENTE_LOJA;
            lOJA_VENDA.GERENTE_PERIODO = gERENTE_PERIODO;
            // The new instance is returned as is. Nothing in this method attaches it to a context
            // or adds it to an entity set.
            return lOJA_VENDA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CODIGO_FILIAL'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            // Returns the backing field without any check. On an instance built with new and never
            // assigned, this is null.
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key setters compare before doing anything. Writing "01" over a stored "01" skips
                // both hooks and both reports, so nothing is recorded as changed. The string !=
                // operator compares contents, not references.
                if (_CODIGO_FILIAL != value)
                {
                    // The partial Changing hook runs before the tracker hears of the write, so an
                    // implementation can inspect or reject the incoming value first. If no part of
                    // the class implements it, the language removes the call together with its
                    // argument evaluation.
                    OnCODIGO_FILIALChanging(value);
                    // The name passed must match the mapped property name exactly, because the
                    // base class reports the change under that name. Reporting before the write
                    // lets the tracker see the value that is about to be replaced.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false flag matches IsNullable=false on the attribute. The field receives
                    // the value SetValidValue returns, not the raw argument.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    // This report pairs with the one before the write, and it comes only after the
                    // field holds the new value, so listeners read the updated state.
                    ReportPropertyChanged("CODIGO_FILIAL");
                    // The Changed hook runs last, after the field and both reports are complete.
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the first key part. Within this class, only the setter above writes
        /// it.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Declaration-only partial hooks. A body placed in another part of this partial class
        /// validates or reacts to writes of CODIGO_FILIAL; without one, both calls disappear at
        /// compile time.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TICKET'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            // Returns the stored second key part unchanged.
            get
            {
                return _TICKET;
            }
            set
            {
                // The same equality guard as CODIGO_FILIAL: assigning "1001" twice in a row runs
                // the hooks and reports only on the first assignment.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    // The non-null flag matches IsNullable=false on the attribute, just as for the
                    // other key strings.
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the second key part, written only by the guarded setter.
        /// </summary>
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DATA_VENDA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            // Returns a DateTime struct by value. An instance made with new and never assigned
            // holds DateTime.MinValue here, not null.
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DateTime inequality compares ticks only. Two values at the same tick but with
                // different Kind count as equal, and the write is skipped.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    // The value-type overload takes no nullability flag, because a DateTime cannot
                    // hold null.
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the third key part. Unlike the two string key parts, it always holds
        /// some date.
        /// </summary>
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CODIGO_DESCONTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_DESCONTO
        {
            // Plain read of the field. The factory never assigns this member, so it stays null
            // until a caller writes it.
            get
            {
                return _CODIGO_DESCONTO;
            }
            // Non-key setters have no equality guard. Writing the value already stored still runs
            // both hooks and both reports.
            set
            {
                OnCODIGO_DESCONTOChanging(value);
                ReportPropertyChanging("CODIGO_DESCONTO");
                // The true flag allows null, matching IsNullable=true. Assigning null is how this
                // member is cleared.
                _CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_DESCONTO");
                OnCODIGO_DESCONTOChanged();
            }
        }
        /// <summary>
        /// Starts unassigned; none of the shown code sets it except the setter.
        /// </summary>
        private global::System.String _CODIGO_DESCONTO;
        partial void OnCODIGO_DESCONTOChanging(global::System.String value);
        partial void OnCODIGO_DESCONTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CODIGO_CLIENTE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            // Follows the unguarded nullable-string pattern: each assignment is reported, even one
            // that repeats the current value.
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // Passing null clears the member. The true flag permits this, as the attribute
                // declares.
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        /// <summary>
        /// Backing store read by the getter above. It starts unassigned because the factory does
        /// not set it.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'PERIODO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO
        {
            get
            {
                return _PERIODO;
            }
            // Another optional string: the hooks, the reports and the null-permitting write run on
            // every assignment.
            set
            {
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                // The true flag lets PERIODO be stored as null.
                _PERIODO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        /// <summary>
        /// Unassigned until written through the setter.
        /// </summary>
        private global::System.String _PERIODO;
        partial void OnPERIODOChanging(global::System.String value);
        partial void OnPERIODOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DATA_DIGITACAO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DIGITACAO
        {
            // Returns a Nullable<DateTime>. HasValue stays false until a date is written, unlike
            // DATA_VENDA, which always holds a date.
            get
            {
                return _DATA_DIGITACAO;
            }
            // No equality guard, so setting the same date again still reports a change.
            set
            {
                OnDATA_DIGITACAOChanging(value);
                ReportPropertyChanging("DATA_DIGITACAO");
                // The Nullable overload takes no flag, because the Nullable type itself can hold
                // null.
                _DATA_DIGITACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DIGITACAO");
                OnDATA_DIGITACAOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_DIGITACAO;
        partial void OnDATA_DIGITACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DIGITACAOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VENDEDOR'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            // Optional string member using the unguarded setter pattern.
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // The true flag permits null, matching IsNullable=true on VENDEDOR.
                _VENDEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        /// <summary>
        /// Unassigned until written through the setter.
        /// </summary>
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'OPERACAO_VENDA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            // Optional string member, written and reported on every assignment.
            set
            {
                OnOPERACAO_VENDAChanging(value);
                ReportPropertyChanging("OPERACAO_VENDA");
                // The true flag lets OPERACAO_VENDA be cleared with null.
                _OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OPERACAO_VENDA");
                OnOPERACAO_VENDAChanged();
            }
        }
        private global::System.String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(global::System.String value);
        partial void OnOPERACAO_VENDAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CODIGO_TAB_PRECO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            // Returns the field directly. After CreateLOJA_VENDA, it holds the factory's
            // cODIGO_TAB_PRECO argument.
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            // Not a key member, so there is no equality guard here, yet the value must not be
            // null, as the false flag below shows.
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                // The false flag matches IsNullable=false. This is the only non-key string before
                // TERMINAL that is declared non-nullable.
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        /// <summary>
        /// Initialized by the factory, not at declaration.
        /// </summary>
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'COMISSAO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> COMISSAO
        {
            // Returns decimal?. Null and 0m are different states: a stored zero comes back as 0,
            // not as missing.
            get
            {
                return _COMISSAO;
            }
            // Unguarded setter. Writing 0m over 0m still raises both reports.
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                // The Nullable<decimal> overload takes no flag.
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        /// <summary>
        /// Holds null until a caller assigns a value.
        /// </summary>
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DESCONTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            // Same nullable-decimal pattern as COMISSAO, reported on every write.
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                // Null is accepted and stored as is, clearing DESCONTO.
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'QTDE_TOTAL'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            // Nullable decimal quantity. The setter applies no sign or range check, so any decimal
            // value is stored.
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                // No flag argument, as with the other Nullable<decimal> members.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_TIKET'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TIKET
        {
            get
            {
                return _VALOR_TIKET;
            }
            // Nullable decimal, written and reported on every assignment. The member name is used
            // exactly as spelled, VALOR_TIKET, in the report strings.
            set
            {
                OnVALOR_TIKETChanging(value);
                ReportPropertyChanging("VALOR_TIKET");
                // The validated value is stored. This setter does not cross-check it against any
                // other amount member.
                _VALOR_TIKET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TIKET");
                OnVALOR_TIKETChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_TIKET;
        partial void OnVALOR_TIKETChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TIKETChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_PAGO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            // Nullable decimal with the unguarded setter. Nothing in this class relates it to
            // VALOR_TIKET or other amounts.
            set
            {
                OnVALOR_PAGOChanging(value);
                ReportPropertyChanging("VALOR_PAGO");
                // Any decimal, including negative values, is stored as given.
                _VALOR_PAGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO");
                OnVALOR_PAGOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_PAGOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_VENDA_BRUTA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_VENDA_BRUTA
        {
            get
            {
                return _VALOR_VENDA_BRUTA;
            }
            // Nullable decimal written through the standard hook, report and write sequence.
            set
            {
                OnVALOR_VENDA_BRUTAChanging(value);
                ReportPropertyChanging("VALOR_VENDA_BRUTA");
                // Stored without rounding or scale adjustment in this class.
                _VALOR_VENDA_BRUTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_VENDA_BRUTA");
                OnVALOR_VENDA_BRUTAChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_VENDA_BRUTA;
        partial void OnVALOR_VENDA_BRUTAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_VENDA_BRUTAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_TROCA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TROCA
        {
            get
            {
                return _VALOR_TROCA;
            }
            // Nullable decimal with the unguarded setter.
            set
            {
                OnVALOR_TROCAChanging(value);
                ReportPropertyChanging("VALOR_TROCA");
                // Null or any decimal value is accepted.
                _VALOR_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TROCA");
                OnVALOR_TROCAChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_TROCA;
        partial void OnVALOR_TROCAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_TROCAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'QTDE_TROCA_TOTAL'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_TROCA_TOTAL
        {
            get
            {
                return _QTDE_TROCA_TOTAL;
            }
            // Nullable decimal quantity, reported on each write.
            set
            {
                OnQTDE_TROCA_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TROCA_TOTAL");
                // No range check applies; the value goes to the field after SetValidValue.
                _QTDE_TROCA_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TROCA_TOTAL");
                OnQTDE_TROCA_TOTALChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE_TROCA_TOTAL;
        partial void OnQTDE_TROCA_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_TROCA_TOTALChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TICKET_IMPRESSO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TICKET_IMPRESSO
        {
            // Non-nullable bool. Reading false cannot tell "never set" apart from "set to false",
            // unlike the bool? members further down.
            get
            {
                return _TICKET_IMPRESSO;
            }
            // Not a key member, so there is no equality guard: writing false over false still
            // reports a change.
            set
            {
                OnTICKET_IMPRESSOChanging(value);
                ReportPropertyChanging("TICKET_IMPRESSO");
                // The value-type overload stores the bool as given.
                _TICKET_IMPRESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TICKET_IMPRESSO");
                OnTICKET_IMPRESSOChanged();
            }
        }
        /// <summary>
        /// Set by the factory. Otherwise it holds false from default initialization.
        /// </summary>
        private global::System.Boolean _TICKET_IMPRESSO;
        partial void OnTICKET_IMPRESSOChanging(global::System.Boolean value);
        partial void OnTICKET_IMPRESSOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TERMINAL'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            // Non-nullable string without an equality guard: each write is reported, even a
            // repeat.
            set
            {
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                // The false flag matches IsNullable=false, just as for the key strings.
                _TERMINAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        /// <summary>
        /// Initialized by the factory.
        /// </summary>
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'GERENTE_LOJA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_LOJA
        {
            get
            {
                return _GERENTE_LOJA;
            }
            // Another non-nullable string supplied by the factory, written without an equality
            // guard.
            set
            {
                OnGERENTE_LOJAChanging(value);
                ReportPropertyChanging("GERENTE_LOJA");
                // Uses the false flag, like TERMINAL and CODIGO_TAB_PRECO.
                _GERENTE_LOJA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GERENTE_LOJA");
                OnGERENTE_LOJAChanged();
            }
        }
        /// <summary>
        /// Initialized by the factory.
        /// </summary>
        private global::System.String _GERENTE_LOJA;
        partial void OnGERENTE_LOJAChanging(global::System.String value);
        partial void OnGERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'GERENTE_PERIODO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                return _GERENTE_PERIODO;
            }
            // The last of the non-nullable strings the factory requires.
            set
            {
                OnGERENTE_PERIODOChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO");
                // The false flag matches IsNullable=false on GERENTE_PERIODO.
                _GERENTE_PERIODO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GERENTE_PERIODO");
                OnGERENTE_PERIODOChanged();
            }
        }
        /// <summary>
        /// Initialized by the factory.
        /// </summary>
        private global::System.String _GERENTE_PERIODO;
        partial void OnGERENTE_PERIODOChanging(global::System.String value);
        partial void OnGERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CODIGO_FILIAL_PGTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_PGTO
        {
            get
            {
                return _CODIGO_FILIAL_PGTO;
            }
            // A separate optional member from the CODIGO_FILIAL key. Writing it never changes the
            // entity key.
            set
            {
                OnCODIGO_FILIAL_PGTOChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_PGTO");
                // The true flag permits null.
                _CODIGO_FILIAL_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_PGTO");
                OnCODIGO_FILIAL_PGTOChanged();
            }
        }
        /// <summary>
        /// Unassigned until written through the setter.
        /// </summary>
        private global::System.String _CODIGO_FILIAL_PGTO;
        partial void OnCODIGO_FILIAL_PGTOChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_PGTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TERMINAL_PGTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_PGTO
        {
            get
            {
                return _TERMINAL_PGTO;
            }
            // Independent of TERMINAL: it has its own field and report name, and it may be null.
            set
            {
                OnTERMINAL_PGTOChanging(value);
                ReportPropertyChanging("TERMINAL_PGTO");
                // The true flag matches IsNullable=true.
                _TERMINAL_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_PGTO");
                OnTERMINAL_PGTOChanged();
            }
        }
        private global::System.String _TERMINAL_PGTO;
        partial void OnTERMINAL_PGTOChanging(global::System.String value);
        partial void OnTERMINAL_PGTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'LANCAMENTO_CAIXA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            // Optional string member using the unguarded pattern.
            set
            {
                OnLANCAMENTO_CAIXAChanging(value);
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                // Null is allowed and clears the member.
                _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LANCAMENTO_CAIXA");
                OnLANCAMENTO_CAIXAChanged();
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TIMESTAMP'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            // Unlike the other getters, this one goes through StructuralObject.GetValidValue
            // instead of returning the field. LX_HASH, the other byte-array member, does the same.
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            // No equality guard. Assigning the same array, or one with identical bytes, still runs
            // the full sequence.
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true flag permits a null array, matching IsNullable=true.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        /// <summary>
        /// Holds the array reference set by the setter. It is null until assigned.
        /// </summary>
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_CANCELADO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            // Nullable decimal, reported on every write.
            set
            {
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                // Null or any decimal is stored.
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TOTAL_QTDE_CANCELADA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TOTAL_QTDE_CANCELADA
        {
            get
            {
                return _TOTAL_QTDE_CANCELADA;
            }
            // Nullable decimal quantity with the unguarded setter.
            set
            {
                OnTOTAL_QTDE_CANCELADAChanging(value);
                ReportPropertyChanging("TOTAL_QTDE_CANCELADA");
                // No flag argument, as for the other Nullable<decimal> members.
                _TOTAL_QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_QTDE_CANCELADA");
                OnTOTAL_QTDE_CANCELADAChanged();
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_QTDE_CANCELADA;
        partial void OnTOTAL_QTDE_CANCELADAChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTOTAL_QTDE_CANCELADAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DATA_HORA_CANCELAMENTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                return _DATA_HORA_CANCELAMENTO;
            }
            // Nullable DateTime. Null means no value has been stored.
            set
            {
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                // Stored without any comparison against DATA_VENDA or other dates.
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'PERIODO_FECHAMENTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO_FECHAMENTO
        {
            get
            {
                return _PERIODO_FECHAMENTO;
            }
            // Optional string, separate from PERIODO: it has its own field and report name.
            set
            {
                OnPERIODO_FECHAMENTOChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                // The true flag permits null.
                _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_FECHAMENTO");
                OnPERIODO_FECHAMENTOChanged();
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        partial void OnPERIODO_FECHAMENTOChanging(global::System.String value);
        partial void OnPERIODO_FECHAMENTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DATA_PARA_TRANSFERENCIA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // Nullable DateTime following the same pattern as DATA_DIGITACAO.
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // No flag is needed, because the Nullable type carries null.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'FATOR'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR
        {
            get
            {
                return _FATOR;
            }
            // Nullable decimal. This class gives the value no range or default; it is stored as
            // supplied.
            set
            {
                OnFATORChanging(value);
                ReportPropertyChanging("FATOR");
                // Written after the Changing report and before the Changed report, like every
                // scalar member.
                _FATOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR");
                OnFATORChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _FATOR;
        partial void OnFATORChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFATORChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'SUGESTAO_COD_FORMA_PGTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUGESTAO_COD_FORMA_PGTO
        {
            get
            {
                return _SUGESTAO_COD_FORMA_PGTO;
            }
            // Optional string using the unguarded pattern.
            set
            {
                OnSUGESTAO_COD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("SUGESTAO_COD_FORMA_PGTO");
                // The true flag lets this member be cleared with null.
                _SUGESTAO_COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SUGESTAO_COD_FORMA_PGTO");
                OnSUGESTAO_COD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _SUGESTAO_COD_FORMA_PGTO;
        partial void OnSUGESTAO_COD_FORMA_PGTOChanging(global::System.String value);
        partial void OnSUGESTAO_COD_FORMA_PGTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_IPI'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_IPI
        {
            get
            {
                return _VALOR_IPI;
            }
            // Nullable decimal amount, reported on every write.
            set
            {
                OnVALOR_IPIChanging(value);
                ReportPropertyChanging("VALOR_IPI");
                // Stored as given. This class does not compute it from other members.
                _VALOR_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IPI");
                OnVALOR_IPIChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IPI;
        partial void OnVALOR_IPIChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_IPIChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'QTDE_ITEM'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> QTDE_ITEM
        {
            get
            {
                return _QTDE_ITEM;
            }
            // Nullable Int16, range -32768 to 32767. A caller holding an int must cast, and an
            // unchecked cast of 40000 wraps to -25536 before it reaches this setter.
            set
            {
                OnQTDE_ITEMChanging(value);
                ReportPropertyChanging("QTDE_ITEM");
                // The Nullable<short> overload takes no flag.
                _QTDE_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITEM");
                OnQTDE_ITEMChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned.
        /// </summary>
        private Nullable<global::System.Int16> _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnQTDE_ITEMChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'MOTIVO_CANCELAMENTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            // Nullable Int16 with the same range limits as QTDE_ITEM.
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                // Stored as given; no lookup or validation of the number happens here.
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TERMINAL_VERNDA_SUSPENSA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VERNDA_SUSPENSA
        {
            get
            {
                return _TERMINAL_VERNDA_SUSPENSA;
            }
            // Independent of TERMINAL_VENDA_SUSPENSA below. Each has its own field and report
            // name, so writing one leaves the other unchanged.
            set
            {
                OnTERMINAL_VERNDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VERNDA_SUSPENSA");
                // The true flag permits null.
                _TERMINAL_VERNDA_SUSPENSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_VERNDA_SUSPENSA");
                OnTERMINAL_VERNDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VERNDA_SUSPENSA;
        partial void OnTERMINAL_VERNDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VERNDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'TERMINAL_VENDA_SUSPENSA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VENDA_SUSPENSA
        {
            get
            {
                return _TERMINAL_VENDA_SUSPENSA;
            }
            // A separate member from TERMINAL_VERNDA_SUSPENSA above. Code that reads one does not
            // see values written to the other.
            set
            {
                OnTERMINAL_VENDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VENDA_SUSPENSA");
                // The true flag permits null.
                _TERMINAL_VENDA_SUSPENSA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL_VENDA_SUSPENSA");
                OnTERMINAL_VENDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VENDA_SUSPENSA;
        partial void OnTERMINAL_VENDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VENDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'COD_FIDELIDADE_PROGRAMA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_FIDELIDADE_PROGRAMA
        {
            get
            {
                return _COD_FIDELIDADE_PROGRAMA;
            }
            // Nullable Int32. Null and 0 are distinct stored states.
            set
            {
                OnCOD_FIDELIDADE_PROGRAMAChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                // The Nullable<int> overload takes no flag.
                _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                OnCOD_FIDELIDADE_PROGRAMAChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_FIDELIDADE_PROGRAMA;
        partial void OnCOD_FIDELIDADE_PROGRAMAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_PROGRAMAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'QTDE_IXRANO_ACUMULADOS'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_IXRANO_ACUMULADOS
        {
            get
            {
                return _QTDE_IXRANO_ACUMULADOS;
            }
            // Nullable decimal quantity, reported on every write.
            set
            {
                OnQTDE_IXRANO_ACUMULADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_ACUMULADOS");
                // No sign check applies, so negative values are stored as given.
                _QTDE_IXRANO_ACUMULADOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IXRANO_ACUMULADOS");
                OnQTDE_IXRANO_ACUMULADOSChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_IXRANO_ACUMULADOS;
        partial void OnQTDE_IXRANO_ACUMULADOSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_ACUMULADOSChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'QTDE_IXRANO_RESGATADOS'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_IXRANO_RESGATADOS
        {
            get
            {
                return _QTDE_IXRANO_RESGATADOS;
            }
            // Nullable decimal quantity, stored independently of QTDE_IXRANO_ACUMULADOS.
            set
            {
                OnQTDE_IXRANO_RESGATADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_RESGATADOS");
                // Null or any decimal is accepted.
                _QTDE_IXRANO_RESGATADOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IXRANO_RESGATADOS");
                OnQTDE_IXRANO_RESGATADOSChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_IXRANO_RESGATADOS;
        partial void OnQTDE_IXRANO_RESGATADOSChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_RESGATADOSChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'CPF_CGC_ECF'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC_ECF
        {
            get
            {
                return _CPF_CGC_ECF;
            }
            // Optional string. The setter checks only nullability, not the format or length of the
            // content.
            set
            {
                OnCPF_CGC_ECFChanging(value);
                ReportPropertyChanging("CPF_CGC_ECF");
                // The true flag permits null.
                _CPF_CGC_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC_ECF");
                OnCPF_CGC_ECFChanged();
            }
        }
        private global::System.String _CPF_CGC_ECF;
        partial void OnCPF_CGC_ECFChanging(global::System.String value);
        partial void OnCPF_CGC_ECFChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'COD_FIDELIDADE_RESGATE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_FIDELIDADE_RESGATE
        {
            get
            {
                return _COD_FIDELIDADE_RESGATE;
            }
            // Nullable Int32 with its own field, separate from COD_FIDELIDADE_PROGRAMA.
            set
            {
                OnCOD_FIDELIDADE_RESGATEChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_RESGATE");
                // Stored as given, after the Changing report.
                _COD_FIDELIDADE_RESGATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_FIDELIDADE_RESGATE");
                OnCOD_FIDELIDADE_RESGATEChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_FIDELIDADE_RESGATE;
        partial void OnCOD_FIDELIDADE_RESGATEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_RESGATEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'VALOR_FRETE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_FRETE
        {
            get
            {
                return _VALOR_FRETE;
            }
            // Nullable decimal amount, reported on every write.
            set
            {
                OnVALOR_FRETEChanging(value);
                ReportPropertyChanging("VALOR_FRETE");
                // Stored without any link to the other amount members.
                _VALOR_FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_FRETE");
                OnVALOR_FRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_FRETE;
        partial void OnVALOR_FRETEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_FRETEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'HORA_ACUMULO_FIDELIDADE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_ACUMULO_FIDELIDADE
        {
            get
            {
                return _HORA_ACUMULO_FIDELIDADE;
            }
            // Stored as a string, not a DateTime. The setter parses nothing and checks no format,
            // so any string or null is accepted.
            set
            {
                OnHORA_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_ACUMULO_FIDELIDADE");
                // The true flag permits null.
                _HORA_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HORA_ACUMULO_FIDELIDADE");
                OnHORA_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_ACUMULO_FIDELIDADE;
        partial void OnHORA_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'HORA_RESGATE_FIDELIDADE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_RESGATE_FIDELIDADE
        {
            get
            {
                return _HORA_RESGATE_FIDELIDADE;
            }
            // Also a string, handled the same way as HORA_ACUMULO_FIDELIDADE, with no parsing.
            set
            {
                OnHORA_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_RESGATE_FIDELIDADE");
                // The true flag permits null.
                _HORA_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HORA_RESGATE_FIDELIDADE");
                OnHORA_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_RESGATE_FIDELIDADE;
        partial void OnHORA_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'ID_ACAO_CAMPANHA'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                return _ID_ACAO_CAMPANHA;
            }
            // Nullable Int32 identifier. Null means unassigned.
            set
            {
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                // No flag argument for the Nullable<int> overload.
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'ID_MOTIVO_DEVOLUCAO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_MOTIVO_DEVOLUCAO
        {
            get
            {
                return _ID_MOTIVO_DEVOLUCAO;
            }
            // Nullable Int16, so values are limited to -32768 to 32767.
            set
            {
                OnID_MOTIVO_DEVOLUCAOChanging(value);
                ReportPropertyChanging("ID_MOTIVO_DEVOLUCAO");
                // Stored as given.
                _ID_MOTIVO_DEVOLUCAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_MOTIVO_DEVOLUCAO");
                OnID_MOTIVO_DEVOLUCAOChanged();
            }
        }
        private Nullable<global::System.Int16> _ID_MOTIVO_DEVOLUCAO;
        partial void OnID_MOTIVO_DEVOLUCAOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnID_MOTIVO_DEVOLUCAOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'LX_HASH'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            // Like TIMESTAMP, the read goes through StructuralObject.GetValidValue rather than
            // returning the field directly.
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            // No equality guard. Every assignment is reported, whatever the array holds.
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // The true flag allows a null array.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        /// <summary>
        /// Holds the array reference written by the setter. It is null until assigned.
        /// </summary>
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'NSU_ACUMULO_FIDELIDADE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_ACUMULO_FIDELIDADE
        {
            get
            {
                return _NSU_ACUMULO_FIDELIDADE;
            }
            // Optional string using the unguarded pattern.
            set
            {
                OnNSU_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_ACUMULO_FIDELIDADE");
                // The true flag permits null.
                _NSU_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU_ACUMULO_FIDELIDADE");
                OnNSU_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_ACUMULO_FIDELIDADE;
        partial void OnNSU_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'NSU_RESGATE_FIDELIDADE'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_RESGATE_FIDELIDADE
        {
            get
            {
                return _NSU_RESGATE_FIDELIDADE;
            }
            // Optional string, separate from NSU_ACUMULO_FIDELIDADE.
            set
            {
                OnNSU_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_RESGATE_FIDELIDADE");
                // The true flag permits null.
                _NSU_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU_RESGATE_FIDELIDADE");
                OnNSU_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_RESGATE_FIDELIDADE;
        partial void OnNSU_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'LX_VENDA_ORIGEM'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_VENDA_ORIGEM
        {
            get
            {
                return _LX_VENDA_ORIGEM;
            }
            // Nullable Byte, range 0 to 255. An unchecked cast from int 256 wraps to 0 before it
            // reaches this setter.
            set
            {
                OnLX_VENDA_ORIGEMChanging(value);
                ReportPropertyChanging("LX_VENDA_ORIGEM");
                // The Nullable<byte> overload takes no flag.
                _LX_VENDA_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_VENDA_ORIGEM");
                OnLX_VENDA_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_VENDA_ORIGEM;
        partial void OnLX_VENDA_ORIGEMChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnLX_VENDA_ORIGEMChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'LOJA_PEDIDO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> LOJA_PEDIDO
        {
            // Nullable bool with three states: null, false and true. Unlike TICKET_IMPRESSO, null
            // shows the member was never set.
            get
            {
                return _LOJA_PEDIDO;
            }
            set
            {
                OnLOJA_PEDIDOChanging(value);
                ReportPropertyChanging("LOJA_PEDIDO");
                // Stored as given, including null.
                _LOJA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOJA_PEDIDO");
                OnLOJA_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Boolean> _LOJA_PEDIDO;
        partial void OnLOJA_PEDIDOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnLOJA_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'ID_INTERMEDIADOR'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_INTERMEDIADOR
        {
            get
            {
                return _ID_INTERMEDIADOR;
            }
            // Nullable Int32 identifier, null until assigned.
            set
            {
                OnID_INTERMEDIADORChanging(value);
                ReportPropertyChanging("ID_INTERMEDIADOR");
                // The Nullable<int> overload takes no flag.
                _ID_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_INTERMEDIADOR");
                OnID_INTERMEDIADORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_INTERMEDIADOR;
        partial void OnID_INTERMEDIADORChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_INTERMEDIADORChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'PGTO_INTERMEDIADOR'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PGTO_INTERMEDIADOR
        {
            get
            {
                return _PGTO_INTERMEDIADOR;
            }
            // Nullable bool with the same three-state behaviour as LOJA_PEDIDO.
            set
            {
                OnPGTO_INTERMEDIADORChanging(value);
                ReportPropertyChanging("PGTO_INTERMEDIADOR");
                // Null, false and true are all stored as given.
                _PGTO_INTERMEDIADOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGTO_INTERMEDIADOR");
                OnPGTO_INTERMEDIADORChanged();
            }
        }
        private Nullable<global::System.Boolean> _PGTO_INTERMEDIADOR;
        partial void OnPGTO_INTERMEDIADORChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPGTO_INTERMEDIADORChanged();
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'DESC_MEIO_PGTO'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_MEIO_PGTO
        {
            get
            {
                return _DESC_MEIO_PGTO;
            }
            // Optional string, the last scalar member, using the unguarded pattern.
            set
            {
                OnDESC_MEIO_PGTOChanging(value);
                ReportPropertyChanging("DESC_MEIO_PGTO");
                // The true flag permits null.
                _DESC_MEIO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_MEIO_PGTO");
                OnDESC_MEIO_PGTOChanged();
            }
        }
        private global::System.String _DESC_MEIO_PGTO;
        partial void OnDESC_MEIO_PGTOChanging(global::System.String value);
        partial void OnDESC_MEIO_PGTOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc has been provided for phrase 'LOJA_VENDA_VENDEDORES'.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            // No field backs this collection. Each read asks the relationship manager for the
            // collection under the relationship name and target role, so the tracker, not this
            // class, owns the related rows.
            get
            {
                // The relationship and role strings must match the model's relationship
                // declaration, as shown in the attribute above the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            // The attributes leave this collection out of XML and SOAP serialization but keep it
            // in data contract serialization through DataMember.
            set
            {
                // Assigning null is silently ignored and the current collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection under the same
                // relationship and role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("BeltaroERPModel.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
