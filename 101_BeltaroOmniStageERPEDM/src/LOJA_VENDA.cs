/*
 * Maps one sale row of the StageOmniModel LOJA_VENDA entity onto an Entity Framework EntityObject,
 * so a context can track, save and serialize it. CreateLOJA_VENDA builds a detached instance
 * holding the required columns, and every later change goes through a property setter. Each setter
 * runs the same sequence: a partial Changing hook, ReportPropertyChanging, a null check in
 * StructuralObject.SetValidValue, storage in the private field, ReportPropertyChanged, and then a
 * partial Changed hook. Only the four key setters skip that sequence when the value is unchanged.
 * Three navigation collections reach child rows through the entity's RelationshipManager instead
 * of through fields.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Contexts
    
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_VENDA")]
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
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJA_VENDA CreateLOJA_VENDA(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String cODIGO_TAB_PRECO, global::System.Boolean tICKET_IMPRESSO, global::System.String tERMINAL, global::System.String gERENTE_LOJA, global::System.String gERENTE_PERIODO, global::System.Int32 iD_BELTARO)
        {
            // Builds a detached sale holding every column the model marks as non-nullable. The key
            // is the four-part combination CODIGO_FILIAL, TICKET, DATA_VENDA and ID_BELTARO. Each
            // value goes through its public setter, so the Changing and Changed hooks and the null
            // checks run here too. A null for any of the five string parameters throws
            // ConstraintException at that assignment, and no object is returned. Because the new
            // object is not attached to a context yet, setting key members here cannot trip the
            // tracker's rule against changing a key.
            LOJA_VENDA lOJA_VENDA = new LOJA_VENDA();
            lOJA_VENDA.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA.TICKET = tICKET;
            lOJA_VENDA.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            lOJA_VENDA.TICKET_IMPRESSO = tICKET_IMPRESSO;
            lOJA_VENDA.TERMINAL = tERMINAL;
            lOJA_VENDA.GERENTE_LOJA = gERENTE_LOJA;
            lOJA_VENDA.GERENTE_PERIODO = gERENTE_PERIODO;
            // The key guard compares against the field's default first. Passing 0 therefore skips
            // the setter body entirely: the field is already 0, and neither OnID_BELTAROChanging
            // nor OnID_BELTAROChanged runs.
            lOJA_VENDA.ID_BELTARO = iD_BELTARO;
            // Every nullable column is left at its default of null, and none of their hooks run
            // here. A caller that needs those values must assign them afterwards, and each of
            // those assignments reports a change like any later edit.
            return lOJA_VENDA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            // Returns the field as it is. An instance made with new rather than through the
            // factory yields null here until the setter runs. The non-null rule is enforced only
            // when a value is assigned, not when one is read.
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares text ordinally. Assigning "01" over "01" does nothing, while
                // "1" over "01" counts as a change. The guard keeps a repeat assignment of the
                // same key from reaching ReportPropertyChanging, where a key change on an attached
                // entity is rejected.
                if (_CODIGO_FILIAL != value)
                {
                    // Runs before the tracker hears of the change. Inside an implementation of
                    // this hook, the property still returns the old value, and the new one arrives
                    // only as the argument. If the hook throws, nothing has been reported or
                    // stored yet.
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue reject null with a ConstraintException. At
                    // that point ReportPropertyChanging has already fired, but
                    // ReportPropertyChanged has not, and the field keeps its previous value.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key column. Serialization goes through the DataMember on the
        /// property rather than through this field.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// Partial hooks with no implementing declaration elsewhere in the partial class are
        /// removed by the compiler, together with their calls. Adding a body in another file of the
        /// partial class is how behavior gets attached to a change.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                // Plain return of the second key part, with no validation on read.
                return _TICKET;
            }
            set
            {
                // Same ordinal guard as CODIGO_FILIAL. A ticket stored as "000123" and reassigned
                // as "123" counts as a different value, so on an attached entity the tracker sees
                // a key change.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    // Null is refused here, as with every required string column.
                    _TICKET = StructuralObject.SetValidValue(value, false, "TICKET");
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        /// <summary>
        /// Null until assigned. The factory always sets it, but a bare new LOJA_VENDA() does not.
        /// </summary>
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                // Returns the stored DateTime unchanged, Kind included.
                return _DATA_VENDA;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind. So assigning 10:00 with Kind
                // Utc over 10:00 with Kind Unspecified counts as no change, and the stored Kind
                // stays Unspecified.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    // DateTime is a struct and cannot be null, so only the nullable-string setters
                    // can throw at this step.
                    _DATA_VENDA = StructuralObject.SetValidValue(value, "DATA_VENDA");
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue. Through the guard, a factory call passing DateTime.MinValue
        /// runs neither DATA_VENDA hook, just as an ID_BELTARO of 0 runs neither of its hooks.
        /// </summary>
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_DESCONTO
        {
            get
            {
                // Returns null when no value has been set.
                return _CODIGO_DESCONTO;
            }
            set
            {
                // Non-key setters have no equality guard. Assigning the value already held still
                // runs both hooks and both tracker reports.
                OnCODIGO_DESCONTOChanging(value);
                ReportPropertyChanging("CODIGO_DESCONTO");
                // Passing true lets null through, so clearing the column is an ordinary
                // assignment.
                _CODIGO_DESCONTO = StructuralObject.SetValidValue(value, true, "CODIGO_DESCONTO");
                ReportPropertyChanged("CODIGO_DESCONTO");
                OnCODIGO_DESCONTOChanged();
            }
        }
        /// <summary>
        /// Null on a new instance; the factory never sets it.
        /// </summary>
        private global::System.String _CODIGO_DESCONTO;
        partial void OnCODIGO_DESCONTOChanging(global::System.String value);
        partial void OnCODIGO_DESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                // Returns the stored reference as is; null means no value.
                return _CODIGO_CLIENTE;
            }
            set
            {
                // Runs the full change sequence on every assignment, repeats included, like every
                // non-key setter.
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // Accepts null. No format or length check happens in this class, so any string
                // passes to the model as given.
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true, "CODIGO_CLIENTE");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO
        {
            get
            {
                // No conversion on read; the string comes back exactly as it was assigned.
                return _PERIODO;
            }
            set
            {
                // Hooks and reports fire even when the same text is assigned again.
                OnPERIODOChanging(value);
                ReportPropertyChanging("PERIODO");
                // Null is allowed for this column.
                _PERIODO = StructuralObject.SetValidValue(value, true, "PERIODO");
                ReportPropertyChanged("PERIODO");
                OnPERIODOChanged();
            }
        }
        private global::System.String _PERIODO;
        partial void OnPERIODOChanging(global::System.String value);
        partial void OnPERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DIGITACAO
        {
            get
            {
                // Null means no date at all, which is distinct from DateTime.MinValue.
                return _DATA_DIGITACAO;
            }
            set
            {
                // The Changing hook receives the nullable value, so an implementation must handle
                // null as well as a date.
                OnDATA_DIGITACAOChanging(value);
                ReportPropertyChanging("DATA_DIGITACAO");
                // No null check applies to a Nullable<DateTime>; SetValidValue is called with the
                // value and the property name.
                _DATA_DIGITACAO = StructuralObject.SetValidValue(value, "DATA_DIGITACAO");
                ReportPropertyChanged("DATA_DIGITACAO");
                OnDATA_DIGITACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DIGITACAO;
        partial void OnDATA_DIGITACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DIGITACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                // Returns the stored string, or null.
                return _VENDEDOR;
            }
            set
            {
                // Same unguarded sequence as the other optional strings.
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // Null is accepted and stored.
                _VENDEDOR = StructuralObject.SetValidValue(value, true, "VENDEDOR");
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                // Returns the stored string, or null.
                return _OPERACAO_VENDA;
            }
            set
            {
                // A repeat assignment still reports a change to the tracker.
                OnOPERACAO_VENDAChanging(value);
                ReportPropertyChanging("OPERACAO_VENDA");
                // Null is accepted.
                _OPERACAO_VENDA = StructuralObject.SetValidValue(value, true, "OPERACAO_VENDA");
                ReportPropertyChanged("OPERACAO_VENDA");
                OnOPERACAO_VENDAChanged();
            }
        }
        private global::System.String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(global::System.String value);
        partial void OnOPERACAO_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                // Returns null on an instance built without the factory, even though the column is
                // required.
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // Required but not a key, so it has no equality guard. Assigning the current value
                // runs the whole sequence, and assigning null still runs the Changing hook and
                // ReportPropertyChanging before failing.
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                // False marks the column non-nullable: null throws ConstraintException and leaves
                // the previous text in place.
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false, "CODIGO_TAB_PRECO");
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        /// <summary>
        /// The factory fills it; a bare constructor leaves it null.
        /// </summary>
        private global::System.String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(global::System.String value);
        partial void OnCODIGO_TAB_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                // Null and 0m are different values; null means the commission was never set.
                return _COMISSAO;
            }
            set
            {
                // The hook gets a Nullable<decimal>, so null reaches it unconverted.
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                // No range or sign check; negative amounts are stored as given.
                _COMISSAO = StructuralObject.SetValidValue(value, "COMISSAO");
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                // Returns the stored nullable decimal.
                return _DESCONTO;
            }
            set
            {
                // Stored on its own. Nothing in this class recalculates any other amount when the
                // discount changes.
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value, "DESCONTO");
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                // Lifted arithmetic applies to this value: if it is null, QTDE_TOTAL + 1 is also
                // null rather than 1.
                return _QTDE_TOTAL;
            }
            set
            {
                // No check ties this count to the child rows in LOJA_VENDA_PRODUTO; the two can
                // disagree.
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value, "QTDE_TOTAL");
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TIKET
        {
            get
            {
                // Returns the stored amount; the property name is used as it stands in the model.
                return _VALOR_TIKET;
            }
            set
            {
                // Independent of VALOR_PAGO, VALOR_VENDA_BRUTA and VALOR_TROCA. No setter here
                // derives or checks one amount from another.
                OnVALOR_TIKETChanging(value);
                ReportPropertyChanging("VALOR_TIKET");
                _VALOR_TIKET = StructuralObject.SetValidValue(value, "VALOR_TIKET");
                ReportPropertyChanged("VALOR_TIKET");
                OnVALOR_TIKETChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TIKET;
        partial void OnVALOR_TIKETChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TIKETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_PAGO
        {
            get
            {
                // Returns null until assigned.
                return _VALOR_PAGO;
            }
            set
            {
                // Setting this amount changes no other property of the sale.
                OnVALOR_PAGOChanging(value);
                ReportPropertyChanging("VALOR_PAGO");
                _VALOR_PAGO = StructuralObject.SetValidValue(value, "VALOR_PAGO");
                ReportPropertyChanged("VALOR_PAGO");
                OnVALOR_PAGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_PAGO;
        partial void OnVALOR_PAGOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_PAGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_VENDA_BRUTA
        {
            get
            {
                // Nullable; null and 0m are kept apart.
                return _VALOR_VENDA_BRUTA;
            }
            set
            {
                // The full hook and report sequence runs even for an equal value.
                OnVALOR_VENDA_BRUTAChanging(value);
                ReportPropertyChanging("VALOR_VENDA_BRUTA");
                _VALOR_VENDA_BRUTA = StructuralObject.SetValidValue(value, "VALOR_VENDA_BRUTA");
                ReportPropertyChanged("VALOR_VENDA_BRUTA");
                OnVALOR_VENDA_BRUTAChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_VENDA_BRUTA;
        partial void OnVALOR_VENDA_BRUTAChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_VENDA_BRUTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TROCA
        {
            get
            {
                // Returns the stored nullable amount.
                return _VALOR_TROCA;
            }
            set
            {
                // Not linked to the LOJA_VENDA_TROCA collection; changing either leaves the other
                // as it was.
                OnVALOR_TROCAChanging(value);
                ReportPropertyChanging("VALOR_TROCA");
                _VALOR_TROCA = StructuralObject.SetValidValue(value, "VALOR_TROCA");
                ReportPropertyChanged("VALOR_TROCA");
                OnVALOR_TROCAChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TROCA;
        partial void OnVALOR_TROCAChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_TROCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TROCA_TOTAL
        {
            get
            {
                // Returns the stored count, or null.
                return _QTDE_TROCA_TOTAL;
            }
            set
            {
                // Stored as given; nothing compares it with VALOR_TROCA or with the related rows.
                OnQTDE_TROCA_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TROCA_TOTAL");
                _QTDE_TROCA_TOTAL = StructuralObject.SetValidValue(value, "QTDE_TROCA_TOTAL");
                ReportPropertyChanged("QTDE_TROCA_TOTAL");
                OnQTDE_TROCA_TOTALChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_TROCA_TOTAL;
        partial void OnQTDE_TROCA_TOTALChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_TROCA_TOTALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TICKET_IMPRESSO
        {
            get
            {
                // Defaults to false on a new instance.
                return _TICKET_IMPRESSO;
            }
            set
            {
                // Because there is no guard, the factory's assignment runs this hook even when it
                // passes false over the default false. CreateLOJA_VENDA(…, false, …) therefore
                // still calls OnTICKET_IMPRESSOChanging, unlike an ID_BELTARO of 0.
                OnTICKET_IMPRESSOChanging(value);
                ReportPropertyChanging("TICKET_IMPRESSO");
                // A bool cannot be null, so this step cannot throw.
                _TICKET_IMPRESSO = StructuralObject.SetValidValue(value, "TICKET_IMPRESSO");
                ReportPropertyChanged("TICKET_IMPRESSO");
                OnTICKET_IMPRESSOChanged();
            }
        }
        private global::System.Boolean _TICKET_IMPRESSO;
        partial void OnTICKET_IMPRESSOChanging(global::System.Boolean value);
        partial void OnTICKET_IMPRESSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                // Returns null on an instance not built by the factory.
                return _TERMINAL;
            }
            set
            {
                // A required non-key string; a repeat assignment still reports a change.
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                // Null throws ConstraintException after ReportPropertyChanging has already fired.
                _TERMINAL = StructuralObject.SetValidValue(value, false, "TERMINAL");
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_LOJA
        {
            get
            {
                // Returns the stored string; required by the factory.
                return _GERENTE_LOJA;
            }
            set
            {
                // Runs the hooks on every assignment, including identical ones.
                OnGERENTE_LOJAChanging(value);
                ReportPropertyChanging("GERENTE_LOJA");
                // False here rejects null, as for the other required columns.
                _GERENTE_LOJA = StructuralObject.SetValidValue(value, false, "GERENTE_LOJA");
                ReportPropertyChanged("GERENTE_LOJA");
                OnGERENTE_LOJAChanged();
            }
        }
        private global::System.String _GERENTE_LOJA;
        partial void OnGERENTE_LOJAChanging(global::System.String value);
        partial void OnGERENTE_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GERENTE_PERIODO
        {
            get
            {
                // Returns the stored string.
                return _GERENTE_PERIODO;
            }
            set
            {
                // The same sequence as GERENTE_LOJA; the two are stored independently.
                OnGERENTE_PERIODOChanging(value);
                ReportPropertyChanging("GERENTE_PERIODO");
                // Null is refused with ConstraintException.
                _GERENTE_PERIODO = StructuralObject.SetValidValue(value, false, "GERENTE_PERIODO");
                ReportPropertyChanged("GERENTE_PERIODO");
                OnGERENTE_PERIODOChanged();
            }
        }
        private global::System.String _GERENTE_PERIODO;
        partial void OnGERENTE_PERIODOChanging(global::System.String value);
        partial void OnGERENTE_PERIODOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_PGTO
        {
            get
            {
                // Kept apart from the key column CODIGO_FILIAL; it can hold a different value or
                // null.
                return _CODIGO_FILIAL_PGTO;
            }
            set
            {
                // Changing it touches no key, so it is allowed on an attached entity.
                OnCODIGO_FILIAL_PGTOChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_PGTO");
                _CODIGO_FILIAL_PGTO = StructuralObject.SetValidValue(value, true, "CODIGO_FILIAL_PGTO");
                ReportPropertyChanged("CODIGO_FILIAL_PGTO");
                OnCODIGO_FILIAL_PGTOChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_PGTO;
        partial void OnCODIGO_FILIAL_PGTOChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_PGTO
        {
            get
            {
                // Independent of the required TERMINAL property; it may be null while TERMINAL is
                // set.
                return _TERMINAL_PGTO;
            }
            set
            {
                // The full unguarded sequence runs on each assignment.
                OnTERMINAL_PGTOChanging(value);
                ReportPropertyChanging("TERMINAL_PGTO");
                _TERMINAL_PGTO = StructuralObject.SetValidValue(value, true, "TERMINAL_PGTO");
                ReportPropertyChanged("TERMINAL_PGTO");
                OnTERMINAL_PGTOChanged();
            }
        }
        private global::System.String _TERMINAL_PGTO;
        partial void OnTERMINAL_PGTOChanging(global::System.String value);
        partial void OnTERMINAL_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                // Returns the stored string, or null.
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // Reported to the tracker on every assignment.
                OnLANCAMENTO_CAIXAChanging(value);
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true, "LANCAMENTO_CAIXA");
                ReportPropertyChanged("LANCAMENTO_CAIXA");
                OnLANCAMENTO_CAIXAChanged();
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // Unlike the other scalar getters, this one returns the field through
                // StructuralObject.GetValidValue instead of directly. LX_HASH is the only other
                // property that does this.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                // Changes to this column reach the tracker only through this setter. Nothing fires
                // for work done on an array outside it.
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // Null is accepted, so a new sale can carry no stamp at all.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                // Returns the stored nullable amount.
                return _VALOR_CANCELADO;
            }
            set
            {
                // Stored on its own; no setter here subtracts it from any sale total.
                OnVALOR_CANCELADOChanging(value);
                ReportPropertyChanging("VALOR_CANCELADO");
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value, "VALOR_CANCELADO");
                ReportPropertyChanged("VALOR_CANCELADO");
                OnVALOR_CANCELADOChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_CANCELADO;
        partial void OnVALOR_CANCELADOChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_CANCELADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TOTAL_QTDE_CANCELADA
        {
            get
            {
                // Returns null until assigned.
                return _TOTAL_QTDE_CANCELADA;
            }
            set
            {
                // Not checked against QTDE_TOTAL or any other count.
                OnTOTAL_QTDE_CANCELADAChanging(value);
                ReportPropertyChanging("TOTAL_QTDE_CANCELADA");
                _TOTAL_QTDE_CANCELADA = StructuralObject.SetValidValue(value, "TOTAL_QTDE_CANCELADA");
                ReportPropertyChanged("TOTAL_QTDE_CANCELADA");
                OnTOTAL_QTDE_CANCELADAChanged();
            }
        }
        private Nullable<global::System.Int32> _TOTAL_QTDE_CANCELADA;
        partial void OnTOTAL_QTDE_CANCELADAChanging(Nullable<global::System.Int32> value);
        partial void OnTOTAL_QTDE_CANCELADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_CANCELAMENTO
        {
            get
            {
                // Null means no cancellation time is recorded; nothing here ties it to
                // VALOR_CANCELADO.
                return _DATA_HORA_CANCELAMENTO;
            }
            set
            {
                // The hook sees the nullable value, null included.
                OnDATA_HORA_CANCELAMENTOChanging(value);
                ReportPropertyChanging("DATA_HORA_CANCELAMENTO");
                _DATA_HORA_CANCELAMENTO = StructuralObject.SetValidValue(value, "DATA_HORA_CANCELAMENTO");
                ReportPropertyChanged("DATA_HORA_CANCELAMENTO");
                OnDATA_HORA_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_CANCELAMENTO;
        partial void OnDATA_HORA_CANCELAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO_FECHAMENTO
        {
            get
            {
                // Returns the stored text, or null.
                return _PERIODO_FECHAMENTO;
            }
            set
            {
                // A free string with no format check in this class.
                OnPERIODO_FECHAMENTOChanging(value);
                ReportPropertyChanging("PERIODO_FECHAMENTO");
                _PERIODO_FECHAMENTO = StructuralObject.SetValidValue(value, true, "PERIODO_FECHAMENTO");
                ReportPropertyChanged("PERIODO_FECHAMENTO");
                OnPERIODO_FECHAMENTOChanged();
            }
        }
        private global::System.String _PERIODO_FECHAMENTO;
        partial void OnPERIODO_FECHAMENTOChanging(global::System.String value);
        partial void OnPERIODO_FECHAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns the stored nullable date.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Stored as given; no comparison with DATA_VENDA is made.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR
        {
            get
            {
                // Returns null until assigned.
                return _FATOR;
            }
            set
            {
                // No range check, so 0, negatives and large scales are all stored as given.
                OnFATORChanging(value);
                ReportPropertyChanging("FATOR");
                _FATOR = StructuralObject.SetValidValue(value, "FATOR");
                ReportPropertyChanged("FATOR");
                OnFATORChanged();
            }
        }
        private Nullable<global::System.Decimal> _FATOR;
        partial void OnFATORChanging(Nullable<global::System.Decimal> value);
        partial void OnFATORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUGESTAO_COD_FORMA_PGTO
        {
            get
            {
                // Returns the stored string.
                return _SUGESTAO_COD_FORMA_PGTO;
            }
            set
            {
                // Any string or null is accepted; nothing here validates the code.
                OnSUGESTAO_COD_FORMA_PGTOChanging(value);
                ReportPropertyChanging("SUGESTAO_COD_FORMA_PGTO");
                _SUGESTAO_COD_FORMA_PGTO = StructuralObject.SetValidValue(value, true, "SUGESTAO_COD_FORMA_PGTO");
                ReportPropertyChanged("SUGESTAO_COD_FORMA_PGTO");
                OnSUGESTAO_COD_FORMA_PGTOChanged();
            }
        }
        private global::System.String _SUGESTAO_COD_FORMA_PGTO;
        partial void OnSUGESTAO_COD_FORMA_PGTOChanging(global::System.String value);
        partial void OnSUGESTAO_COD_FORMA_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_IPI
        {
            get
            {
                // Returns the stored nullable amount.
                return _VALOR_IPI;
            }
            set
            {
                // Kept separately and not added into any total by this class.
                OnVALOR_IPIChanging(value);
                ReportPropertyChanging("VALOR_IPI");
                _VALOR_IPI = StructuralObject.SetValidValue(value, "VALOR_IPI");
                ReportPropertyChanged("VALOR_IPI");
                OnVALOR_IPIChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_IPI;
        partial void OnVALOR_IPIChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_IPIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> QTDE_ITEM
        {
            get
            {
                // Int16 holds -32768 to 32767. A caller with an int must cast: unchecked,
                // (short)40000 becomes -25536 (40000 - 65536); in a checked context the cast
                // throws OverflowException before this setter runs.
                return _QTDE_ITEM;
            }
            set
            {
                // The hook receives a Nullable<short>, so null passes through.
                OnQTDE_ITEMChanging(value);
                ReportPropertyChanging("QTDE_ITEM");
                _QTDE_ITEM = StructuralObject.SetValidValue(value, "QTDE_ITEM");
                ReportPropertyChanged("QTDE_ITEM");
                OnQTDE_ITEMChanged();
            }
        }
        private Nullable<global::System.Int16> _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(Nullable<global::System.Int16> value);
        partial void OnQTDE_ITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> MOTIVO_CANCELAMENTO
        {
            get
            {
                // Returns the stored Int16 code, or null.
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                // Same Int16 range as QTDE_ITEM; an out-of-range int must be cast before it gets
                // here.
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value, "MOTIVO_CANCELAMENTO");
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private Nullable<global::System.Int16> _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(Nullable<global::System.Int16> value);
        partial void OnMOTIVO_CANCELAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VERNDA_SUSPENSA
        {
            get
            {
                // A separate property with its own field and hooks. Assigning it leaves
                // TERMINAL_VENDA_SUSPENSA unchanged, and the reverse also holds.
                return _TERMINAL_VERNDA_SUSPENSA;
            }
            set
            {
                // Reports under the name "TERMINAL_VERNDA_SUSPENSA", so a listener watching the
                // other spelling will not see this change.
                OnTERMINAL_VERNDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VERNDA_SUSPENSA");
                _TERMINAL_VERNDA_SUSPENSA = StructuralObject.SetValidValue(value, true, "TERMINAL_VERNDA_SUSPENSA");
                ReportPropertyChanged("TERMINAL_VERNDA_SUSPENSA");
                OnTERMINAL_VERNDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VERNDA_SUSPENSA;
        partial void OnTERMINAL_VERNDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VERNDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL_VENDA_SUSPENSA
        {
            get
            {
                // Read this property or TERMINAL_VERNDA_SUSPENSA deliberately; the class never
                // copies one into the other.
                return _TERMINAL_VENDA_SUSPENSA;
            }
            set
            {
                // Has its own Changing and Changed hooks, distinct from the similarly named
                // property above.
                OnTERMINAL_VENDA_SUSPENSAChanging(value);
                ReportPropertyChanging("TERMINAL_VENDA_SUSPENSA");
                _TERMINAL_VENDA_SUSPENSA = StructuralObject.SetValidValue(value, true, "TERMINAL_VENDA_SUSPENSA");
                ReportPropertyChanged("TERMINAL_VENDA_SUSPENSA");
                OnTERMINAL_VENDA_SUSPENSAChanged();
            }
        }
        private global::System.String _TERMINAL_VENDA_SUSPENSA;
        partial void OnTERMINAL_VENDA_SUSPENSAChanging(global::System.String value);
        partial void OnTERMINAL_VENDA_SUSPENSAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COD_FIDELIDADE_PROGRAMA
        {
            get
            {
                // Returns the stored nullable int.
                return _COD_FIDELIDADE_PROGRAMA;
            }
            set
            {
                // Stored as given; nothing here checks it against COD_FIDELIDADE_RESGATE.
                OnCOD_FIDELIDADE_PROGRAMAChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_PROGRAMA");
                _COD_FIDELIDADE_PROGRAMA = StructuralObject.SetValidValue(value, "COD_FIDELIDADE_PROGRAMA");
                ReportPropertyChanged("COD_FIDELIDADE_PROGRAMA");
                OnCOD_FIDELIDADE_PROGRAMAChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_FIDELIDADE_PROGRAMA;
        partial void OnCOD_FIDELIDADE_PROGRAMAChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_PROGRAMAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_IXRANO_ACUMULADOS
        {
            get
            {
                // Returns the stored nullable decimal, with the name used as it stands.
                return _QTDE_IXRANO_ACUMULADOS;
            }
            set
            {
                // Independent of QTDE_IXRANO_RESGATADOS; no difference or balance between the two
                // is computed here.
                OnQTDE_IXRANO_ACUMULADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_ACUMULADOS");
                _QTDE_IXRANO_ACUMULADOS = StructuralObject.SetValidValue(value, "QTDE_IXRANO_ACUMULADOS");
                ReportPropertyChanged("QTDE_IXRANO_ACUMULADOS");
                OnQTDE_IXRANO_ACUMULADOSChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_IXRANO_ACUMULADOS;
        partial void OnQTDE_IXRANO_ACUMULADOSChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_ACUMULADOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_IXRANO_RESGATADOS
        {
            get
            {
                // Returns null until assigned.
                return _QTDE_IXRANO_RESGATADOS;
            }
            set
            {
                // Setting it does not update QTDE_IXRANO_ACUMULADOS.
                OnQTDE_IXRANO_RESGATADOSChanging(value);
                ReportPropertyChanging("QTDE_IXRANO_RESGATADOS");
                _QTDE_IXRANO_RESGATADOS = StructuralObject.SetValidValue(value, "QTDE_IXRANO_RESGATADOS");
                ReportPropertyChanged("QTDE_IXRANO_RESGATADOS");
                OnQTDE_IXRANO_RESGATADOSChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_IXRANO_RESGATADOS;
        partial void OnQTDE_IXRANO_RESGATADOSChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_IXRANO_RESGATADOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CPF_CGC_ECF
        {
            get
            {
                // Returns the string exactly as stored.
                return _CPF_CGC_ECF;
            }
            set
            {
                // No format, length or check-digit validation happens in this class; any string or
                // null is kept.
                OnCPF_CGC_ECFChanging(value);
                ReportPropertyChanging("CPF_CGC_ECF");
                _CPF_CGC_ECF = StructuralObject.SetValidValue(value, true, "CPF_CGC_ECF");
                ReportPropertyChanged("CPF_CGC_ECF");
                OnCPF_CGC_ECFChanged();
            }
        }
        private global::System.String _CPF_CGC_ECF;
        partial void OnCPF_CGC_ECFChanging(global::System.String value);
        partial void OnCPF_CGC_ECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COD_FIDELIDADE_RESGATE
        {
            get
            {
                // Returns the stored nullable int.
                return _COD_FIDELIDADE_RESGATE;
            }
            set
            {
                // Stored independently of COD_FIDELIDADE_PROGRAMA.
                OnCOD_FIDELIDADE_RESGATEChanging(value);
                ReportPropertyChanging("COD_FIDELIDADE_RESGATE");
                _COD_FIDELIDADE_RESGATE = StructuralObject.SetValidValue(value, "COD_FIDELIDADE_RESGATE");
                ReportPropertyChanged("COD_FIDELIDADE_RESGATE");
                OnCOD_FIDELIDADE_RESGATEChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_FIDELIDADE_RESGATE;
        partial void OnCOD_FIDELIDADE_RESGATEChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_FIDELIDADE_RESGATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ACAO_CAMPANHA
        {
            get
            {
                // Returns null until assigned.
                return _ID_ACAO_CAMPANHA;
            }
            set
            {
                // The full hook sequence runs on every assignment.
                OnID_ACAO_CAMPANHAChanging(value);
                ReportPropertyChanging("ID_ACAO_CAMPANHA");
                _ID_ACAO_CAMPANHA = StructuralObject.SetValidValue(value, "ID_ACAO_CAMPANHA");
                ReportPropertyChanged("ID_ACAO_CAMPANHA");
                OnID_ACAO_CAMPANHAChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ACAO_CAMPANHA;
        partial void OnID_ACAO_CAMPANHAChanging(Nullable<global::System.Int32> value);
        partial void OnID_ACAO_CAMPANHAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // Read through GetValidValue, the same way as TIMESTAMP.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                // The hook receives the array that was passed in, which may be null.
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // True lets null through.
                _LX_HASH = StructuralObject.SetValidValue(value, true, "LX_HASH");
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_ACUMULO_FIDELIDADE
        {
            get
            {
                // Returns the stored string.
                return _NSU_ACUMULO_FIDELIDADE;
            }
            set
            {
                // Held as text; no numeric parsing takes place.
                OnNSU_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_ACUMULO_FIDELIDADE");
                _NSU_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true, "NSU_ACUMULO_FIDELIDADE");
                ReportPropertyChanged("NSU_ACUMULO_FIDELIDADE");
                OnNSU_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_ACUMULO_FIDELIDADE;
        partial void OnNSU_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_RESGATE_FIDELIDADE
        {
            get
            {
                // Returns the stored string, or null.
                return _NSU_RESGATE_FIDELIDADE;
            }
            set
            {
                // Independent of NSU_ACUMULO_FIDELIDADE.
                OnNSU_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("NSU_RESGATE_FIDELIDADE");
                _NSU_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true, "NSU_RESGATE_FIDELIDADE");
                ReportPropertyChanged("NSU_RESGATE_FIDELIDADE");
                OnNSU_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _NSU_RESGATE_FIDELIDADE;
        partial void OnNSU_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnNSU_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_ACUMULO_FIDELIDADE
        {
            get
            {
                // A string, not a DateTime, so it is returned without parsing.
                return _HORA_ACUMULO_FIDELIDADE;
            }
            set
            {
                // Any text is stored; nothing here checks it as a time or relates it to
                // DATA_VENDA.
                OnHORA_ACUMULO_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_ACUMULO_FIDELIDADE");
                _HORA_ACUMULO_FIDELIDADE = StructuralObject.SetValidValue(value, true, "HORA_ACUMULO_FIDELIDADE");
                ReportPropertyChanged("HORA_ACUMULO_FIDELIDADE");
                OnHORA_ACUMULO_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_ACUMULO_FIDELIDADE;
        partial void OnHORA_ACUMULO_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_ACUMULO_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HORA_RESGATE_FIDELIDADE
        {
            get
            {
                // Returns the stored text.
                return _HORA_RESGATE_FIDELIDADE;
            }
            set
            {
                // Same handling as HORA_ACUMULO_FIDELIDADE; the two are stored apart.
                OnHORA_RESGATE_FIDELIDADEChanging(value);
                ReportPropertyChanging("HORA_RESGATE_FIDELIDADE");
                _HORA_RESGATE_FIDELIDADE = StructuralObject.SetValidValue(value, true, "HORA_RESGATE_FIDELIDADE");
                ReportPropertyChanged("HORA_RESGATE_FIDELIDADE");
                OnHORA_RESGATE_FIDELIDADEChanged();
            }
        }
        private global::System.String _HORA_RESGATE_FIDELIDADE;
        partial void OnHORA_RESGATE_FIDELIDADEChanging(global::System.String value);
        partial void OnHORA_RESGATE_FIDELIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ID_MOTIVO_DEVOLUCAO
        {
            get
            {
                // Returns the stored Int16, or null.
                return _ID_MOTIVO_DEVOLUCAO;
            }
            set
            {
                // Int16 range applies; callers holding an int must cast.
                OnID_MOTIVO_DEVOLUCAOChanging(value);
                ReportPropertyChanging("ID_MOTIVO_DEVOLUCAO");
                _ID_MOTIVO_DEVOLUCAO = StructuralObject.SetValidValue(value, "ID_MOTIVO_DEVOLUCAO");
                ReportPropertyChanged("ID_MOTIVO_DEVOLUCAO");
                OnID_MOTIVO_DEVOLUCAOChanged();
            }
        }
        private Nullable<global::System.Int16> _ID_MOTIVO_DEVOLUCAO;
        partial void OnID_MOTIVO_DEVOLUCAOChanging(Nullable<global::System.Int16> value);
        partial void OnID_MOTIVO_DEVOLUCAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                // Returns the fourth key part; it is 0 on a new instance.
                return _ID_BELTARO;
            }
            set
            {
                // Int32 equality guard: assigning the current number runs nothing. Any other
                // number reaches ReportPropertyChanging, where a key change on an attached entity
                // is rejected.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // An int cannot be null, so this step cannot throw.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0, which is why a factory call passing 0 skips the setter body.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA_PRODUTO")]
        public EntityCollection<LOJA_VENDA_PRODUTO> LOJA_VENDA_PRODUTO
        {
            get
            {
                // The relationship name is the model namespace "StageOmniModel" joined by a dot to
                // the name in the attribute above, and the second argument is the target role. The
                // returned collection is live, so adding or removing items changes the
                // relationships the tracker sees.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_PRODUTO>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA_PRODUTO");
            }
            // DataMember makes this setter reachable by DataContractSerializer. XmlIgnore and
            // SoapIgnore leave these line rows out of XML and SOAP serialization.
            set
            {
                // A null value leaves the current collection as it is. Only a non-null collection
                // is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_PRODUTO>("StageOmniModel.FK_XFK_LOJA_VENDA_PRODUTO_LOJA_VENDA", "LOJA_VENDA_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA_TROCA")]
        public EntityCollection<LOJA_VENDA_TROCA> LOJA_VENDA_TROCA
        {
            get
            {
                // Uses the same namespace-plus-name form, and the target role "LOJA_VENDA_TROCA"
                // must match the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_TROCA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA_TROCA");
            }
            // Used when a serializer supplies the collection; XML and SOAP serialization skip it.
            set
            {
                // Null is ignored rather than clearing the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_TROCA>("StageOmniModel.FK_XFK_LOJA_VENDA_TROCA_LOJA_VENDA", "LOJA_VENDA_TROCA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES")]
        public EntityCollection<LOJA_VENDA_VENDEDORES> LOJA_VENDA_VENDEDORES
        {
            get
            {
                // The relationship string must equal "StageOmniModel." followed by the name in the
                // attribute; otherwise the lookup fails when this getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES");
            }
            // Like the other two navigation setters, it exists for data-contract deserialization.
            set
            {
                // Assigning null does nothing, so it cannot detach the related rows.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_VENDEDORES>("StageOmniModel.FK_XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
