/*
 * Entity class mapped through its EdmEntityType attribute to the LOJA_PGTO_CLIENTE type of the
 * PriviNia9502EDM model, holding one row's scalar columns plus its links to related entities. The
 * static factory fills the six non-nullable members, four of which are marked as parts of a
 * composite key, while every other scalar may stay null. Each scalar setter runs one fixed order:
 * partial Changing hook, ReportPropertyChanging, validated store into the private field,
 * ReportPropertyChanged, partial Changed hook. The key setters wrap those steps in an equality
 * guard. Navigation properties keep no fields of their own and route every read and write through
 * the RelationshipManager, using relationship and role strings that must match the model.
 */
namespace Beltaro.POS9502.EDM
{
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #endregion
    
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PGTO_CLIENTE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PGTO_CLIENTE : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_PGTO_CLIENTE object.
        /// </summary>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cHEQUE_CARTAO">Initial value of the CHEQUE_CARTAO property.</param>
        /// <param name="cOTACAO">Initial value of the COTACAO property.</param>
        /// <param name="vALOR_PAGO_TOTAL_MOEDA">Initial value of the VALOR_PAGO_TOTAL_MOEDA property.</param>
        public static LOJA_PGTO_CLIENTE CreateLOJA_PGTO_CLIENTE(global::System.String lANCAMENTO_CAIXA, global::System.String tERMINAL, global::System.String cODIGO_FILIAL, global::System.String cHEQUE_CARTAO, global::System.Decimal cOTACAO, global::System.Decimal vALOR_PAGO_TOTAL_MOEDA)
        {
            // Builds a detached instance whose string fields start null and whose decimal fields
            // start at zero; this method does not attach it to any context.
            LOJA_PGTO_CLIENTE loja_pgto_cliente = new LOJA_PGTO_CLIENTE();
            // The key fields start null, so a null key argument fails the setter's inequality test
            // and the field stays null without reaching SetValidValue's null check. Any non-null
            // string passes the test and is stored.
            loja_pgto_cliente.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_pgto_cliente.TERMINAL = tERMINAL;
            loja_pgto_cliente.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_pgto_cliente.CHEQUE_CARTAO = cHEQUE_CARTAO;
            // COTACAO and VALOR_PAGO_TOTAL_MOEDA are non-nullable decimals; their setters have no
            // equality guard, so these assignments always run the full notification sequence, even
            // when the value is zero.
            loja_pgto_cliente.COTACAO = cOTACAO;
            loja_pgto_cliente.VALOR_PAGO_TOTAL_MOEDA = vALOR_PAGO_TOTAL_MOEDA;
            // Every other scalar is still null and every navigation property is empty until the
            // caller sets it.
            return loja_pgto_cliente;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Optional decimal outside the key; null is accepted and stored. With no equality guard,
        /// assigning the value it already holds still runs the hooks and tracker calls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_PAGO_TOTAL
        {
            get
            {
                return _VALOR_PAGO_TOTAL;
            }
            set
            {
                // The Changing hook sees the proposed value before anything is recorded; if it
                // throws, the field and the tracker state stay as they were.
                OnVALOR_PAGO_TOTALChanging(value);
                // Must come before the store so the change tracker can capture the original value;
                // it is paired with the ReportPropertyChanged call for the same name below, and
                // the two must stay in this order.
                ReportPropertyChanging("VALOR_PAGO_TOTAL");
                // For a nullable value type SetValidValue returns the value as given, null
                // included, so no range or null check happens here.
                _VALOR_PAGO_TOTAL = StructuralObject.SetValidValue(value);
                // Closes the pair opened above: the member is recorded as changed and
                // PropertyChanged is raised for listeners.
                ReportPropertyChanged("VALOR_PAGO_TOTAL");
                // Runs last, so a Changed hook already sees the new value stored and reported.
                OnVALOR_PAGO_TOTALChanged();
            }
        }
        /// <summary>
        /// Backing field; assigning it directly skips the hooks, the tracker and the notifications,
        /// so edits go through the property.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR_PAGO_TOTAL;
        /// <summary>
        /// Partial hooks declared without a body here; if no other part of the class supplies one,
        /// calling them does nothing.
        /// </summary>
        partial void OnVALOR_PAGO_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALOR_PAGO_TOTALChanged();
        
        /// <summary>
        /// Optional date column with the same hook-and-notify order; assigning null clears it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO;
        partial void OnVENCIMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTOChanged();
        
        /// <summary>
        /// Optional date column, stored as given with no comparison against VENCIMENTO or any other
        /// date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// Optional string; the true flag passed to SetValidValue makes null legal, whereas the key
        /// setters pass false and get a ConstraintException on null. No length or content check is
        /// applied before storing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                OnTIPO_PGTOChanging(value);
                ReportPropertyChanging("TIPO_PGTO");
                _TIPO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_PGTO");
                OnTIPO_PGTOChanged();
            }
        }
        private global::System.String _TIPO_PGTO;
        partial void OnTIPO_PGTOChanging(global::System.String value);
        partial void OnTIPO_PGTOChanged();
        
        /// <summary>
        /// Optional string kept apart from the CLIENTES_VAREJO navigation property below; this
        /// setter does not touch that reference, and setting the reference does not change this
        /// field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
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
        /// First of four members marked EntityKeyProperty=true, together with TERMINAL,
        /// CODIGO_FILIAL and CHEQUE_CARTAO. The entity key is built from all four, so each must
        /// hold a value for a saved row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                // String inequality here is an ordinal, case-sensitive comparison: reassigning an
                // equal string raises nothing, while "a" replacing "A" counts as a change. A real
                // change reaches the change tracker, which can refuse edits to key values of an
                // attached entity.
                if (_LANCAMENTO_CAIXA != value)
                {
                    OnLANCAMENTO_CAIXAChanging(value);
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    // The false flag makes SetValidValue throw a ConstraintException on null. That
                    // only happens when a non-null key is replaced by null, because null over null
                    // is stopped by the guard above.
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                    OnLANCAMENTO_CAIXAChanged();
                }
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
        
        /// <summary>
        /// Second key part; its setter uses the same guard, so the same null and equality rules
        /// apply.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                // Assigning the current value returns here without raising any notification.
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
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
        /// Third key part with the same guarded setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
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
        /// Optional decimal with no range check here; negative, zero and null values are all stored
        /// as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> JUROS_DESCONTO_TOTAL
        {
            get
            {
                return _JUROS_DESCONTO_TOTAL;
            }
            set
            {
                OnJUROS_DESCONTO_TOTALChanging(value);
                ReportPropertyChanging("JUROS_DESCONTO_TOTAL");
                _JUROS_DESCONTO_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JUROS_DESCONTO_TOTAL");
                OnJUROS_DESCONTO_TOTALChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _JUROS_DESCONTO_TOTAL;
        partial void OnJUROS_DESCONTO_TOTALChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnJUROS_DESCONTO_TOTALChanged();
        
        /// <summary>
        /// Optional string, null accepted; no format check is applied before it is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                OnCONTA_CORRENTEChanging(value);
                ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CORRENTE");
                OnCONTA_CORRENTEChanged();
            }
        }
        private global::System.String _CONTA_CORRENTE;
        partial void OnCONTA_CORRENTEChanging(global::System.String value);
        partial void OnCONTA_CORRENTEChanged();
        
        /// <summary>
        /// Optional string with the same unguarded setter, so reassigning the current value still
        /// raises notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                OnBANCOChanging(value);
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
                OnBANCOChanged();
            }
        }
        private global::System.String _BANCO;
        partial void OnBANCOChanging(global::System.String value);
        partial void OnBANCOChanged();
        
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                OnAGENCIAChanging(value);
                ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AGENCIA");
                OnAGENCIAChanged();
            }
        }
        private global::System.String _AGENCIA;
        partial void OnAGENCIAChanging(global::System.String value);
        partial void OnAGENCIAChanged();
        
        /// <summary>
        /// Optional string, stored as given; nothing here checks it against other rows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                OnNUMERO_TITULOChanging(value);
                ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_TITULO");
                OnNUMERO_TITULOChanged();
            }
        }
        private global::System.String _NUMERO_TITULO;
        partial void OnNUMERO_TITULOChanging(global::System.String value);
        partial void OnNUMERO_TITULOChanged();
        
        /// <summary>
        /// Fourth key part. Because it belongs to the key, rows that share the other three key
        /// values but differ here are separate entities; for example, "1" and "2" in this member
        /// give two distinct payments.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                // Same guard as the other key setters: on a fresh object, null over the initial
                // null is skipped silently.
                if (_CHEQUE_CARTAO != value)
                {
                    OnCHEQUE_CARTAOChanging(value);
                    ReportPropertyChanging("CHEQUE_CARTAO");
                    _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHEQUE_CARTAO");
                    OnCHEQUE_CARTAOChanged();
                }
            }
        }
        private global::System.String _CHEQUE_CARTAO;
        partial void OnCHEQUE_CARTAOChanging(global::System.String value);
        partial void OnCHEQUE_CARTAOChanged();
        
        /// <summary>
        /// Required decimal. A default-constructed object already holds zero here, so an instance
        /// built without the factory still carries a value, just zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal COTACAO
        {
            get
            {
                return _COTACAO;
            }
            set
            {
                // No equality guard and no range check: zero or negative values are stored and
                // reported like any other.
                OnCOTACAOChanging(value);
                ReportPropertyChanging("COTACAO");
                _COTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COTACAO");
                OnCOTACAOChanged();
            }
        }
        private global::System.Decimal _COTACAO;
        partial void OnCOTACAOChanging(global::System.Decimal value);
        partial void OnCOTACAOChanged();
        
        /// <summary>
        /// Required decimal, independent of the optional VALOR_PAGO_TOTAL and of COTACAO; no code
        /// in this class keeps those three values consistent with one another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_PAGO_TOTAL_MOEDA
        {
            get
            {
                return _VALOR_PAGO_TOTAL_MOEDA;
            }
            set
            {
                OnVALOR_PAGO_TOTAL_MOEDAChanging(value);
                ReportPropertyChanging("VALOR_PAGO_TOTAL_MOEDA");
                _VALOR_PAGO_TOTAL_MOEDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO_TOTAL_MOEDA");
                OnVALOR_PAGO_TOTAL_MOEDAChanged();
            }
        }
        private global::System.Decimal _VALOR_PAGO_TOTAL_MOEDA;
        partial void OnVALOR_PAGO_TOTAL_MOEDAChanging(global::System.Decimal value);
        partial void OnVALOR_PAGO_TOTAL_MOEDAChanged();
        
        /// <summary>
        /// Optional string, stored as given and checked against nothing in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                OnMOEDAChanging(value);
                ReportPropertyChanging("MOEDA");
                _MOEDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOEDA");
                OnMOEDAChanged();
            }
        }
        private global::System.String _MOEDA;
        partial void OnMOEDAChanging(global::System.String value);
        partial void OnMOEDAChanged();
        
        /// <summary>
        /// Optional scalar kept apart from the ADMINISTRADORAS_CARTAO navigation property; setting
        /// one does not update the other here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                OnCODIGO_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                OnCODIGO_ADMINISTRADORAChanged();
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();
        
        /// <summary>
        /// Optional 16-bit integer, so its range is -32768 to 32767; a count such as 40000 cannot
        /// be assigned without a caller-side cast that would overflow or throw, depending on the
        /// checked context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PARCELAS_CARTAO
        {
            get
            {
                return _PARCELAS_CARTAO;
            }
            set
            {
                OnPARCELAS_CARTAOChanging(value);
                ReportPropertyChanging("PARCELAS_CARTAO");
                _PARCELAS_CARTAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_CARTAO");
                OnPARCELAS_CARTAOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _PARCELAS_CARTAO;
        partial void OnPARCELAS_CARTAOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnPARCELAS_CARTAOChanged();
        
        /// <summary>
        /// Optional 16-bit integer in which null and zero are distinct stored values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TIPO_CREDIARIO
        {
            get
            {
                return _TIPO_CREDIARIO;
            }
            set
            {
                OnTIPO_CREDIARIOChanging(value);
                ReportPropertyChanging("TIPO_CREDIARIO");
                _TIPO_CREDIARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_CREDIARIO");
                OnTIPO_CREDIARIOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _TIPO_CREDIARIO;
        partial void OnTIPO_CREDIARIOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTIPO_CREDIARIOChanged();
        
        /// <summary>
        /// Optional date and time, stored as given, with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_HORA_TEF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_TEF");
                OnDATA_HORA_TEFChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_TEF;
        partial void OnDATA_HORA_TEFChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_TEFChanged();
        
        /// <summary>
        /// Optional string with the standard unguarded setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REDE_CONTROLADORA
        {
            get
            {
                return _REDE_CONTROLADORA;
            }
            set
            {
                OnREDE_CONTROLADORAChanging(value);
                ReportPropertyChanging("REDE_CONTROLADORA");
                _REDE_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_CONTROLADORA");
                OnREDE_CONTROLADORAChanged();
            }
        }
        private global::System.String _REDE_CONTROLADORA;
        partial void OnREDE_CONTROLADORAChanging(global::System.String value);
        partial void OnREDE_CONTROLADORAChanged();
        
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_LOTE
        {
            get
            {
                return _NUMERO_LOTE;
            }
            set
            {
                OnNUMERO_LOTEChanging(value);
                ReportPropertyChanging("NUMERO_LOTE");
                _NUMERO_LOTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_LOTE");
                OnNUMERO_LOTEChanged();
            }
        }
        private global::System.String _NUMERO_LOTE;
        partial void OnNUMERO_LOTEChanging(global::System.String value);
        partial void OnNUMERO_LOTEChanged();
        
        /// <summary>
        /// Optional string, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FINALIZACAO
        {
            get
            {
                return _FINALIZACAO;
            }
            set
            {
                OnFINALIZACAOChanging(value);
                ReportPropertyChanging("FINALIZACAO");
                _FINALIZACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FINALIZACAO");
                OnFINALIZACAOChanged();
            }
        }
        private global::System.String _FINALIZACAO;
        partial void OnFINALIZACAOChanging(global::System.String value);
        partial void OnFINALIZACAOChanged();
        
        /// <summary>
        /// Optional string; null is accepted and no format check happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_APROVACAO_CARTAO
        {
            get
            {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set
            {
                OnNUMERO_APROVACAO_CARTAOChanging(value);
                ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                _NUMERO_APROVACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
                OnNUMERO_APROVACAO_CARTAOChanged();
            }
        }
        private global::System.String _NUMERO_APROVACAO_CARTAO;
        partial void OnNUMERO_APROVACAO_CARTAOChanging(global::System.String value);
        partial void OnNUMERO_APROVACAO_CARTAOChanged();
        
        /// <summary>
        /// Optional byte array. Its getter is the only scalar getter in this class that goes
        /// through StructuralObject.GetValidValue instead of returning the field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true flag lets null be stored; a non-null array passes through the same
                // validation call as the strings.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
        
        /// <summary>
        /// Optional integer kept apart from the LJ_DOCUMENTO_ECF navigation property below;
        /// assigning it does not change that reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DOCUMENTO_ECF
        {
            get
            {
                return _ID_DOCUMENTO_ECF;
            }
            set
            {
                OnID_DOCUMENTO_ECFChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                _ID_DOCUMENTO_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
                OnID_DOCUMENTO_ECFChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF;
        partial void OnID_DOCUMENTO_ECFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_DOCUMENTO_ECFChanged();
        
        /// <summary>
        /// Optional string, the last scalar member, using the same unguarded setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHEQUE_DIGITO
        {
            get
            {
                return _CHEQUE_DIGITO;
            }
            set
            {
                OnCHEQUE_DIGITOChanging(value);
                ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_DIGITO");
                OnCHEQUE_DIGITOChanged();
            }
        }
        private global::System.String _CHEQUE_DIGITO;
        partial void OnCHEQUE_DIGITOChanging(global::System.String value);
        partial void OnCHEQUE_DIGITOChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Collection navigation property. XmlIgnore and SoapIgnore keep it out of those
        /// serializers, while DataMember includes it in data contract serialization, where
        /// IsReference on the class lets graphs that point back to this entity round-trip without
        /// endless recursion.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE_QUITADOS")]
        public EntityCollection<LOJA_PGTO_CLIENTE_QUITADOS> LOJA_PGTO_CLIENTE_QUITADOS_LISTA
        {
            get
            {
                // The relationship name and role strings must match the model exactly; a mismatch
                // only shows up at run time. The getter and setter repeat the same strings, so
                // both must change together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PGTO_CLIENTE_QUITADOS>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE_QUITADOS");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot detach the collection; a
                // non-null collection is handed to InitializeRelatedCollection to become this
                // entity's related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PGTO_CLIENTE_QUITADOS>("PriviNia9502EDM.XFK12624_LOJA_PGTO_CLIENTE_QUITADOS", "LOJA_PGTO_CLIENTE_QUITADOS", value);
                }
            }
        }
        
        /// <summary>
        /// Second collection navigation property, with the same get and set pattern under its own
        /// relationship name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO")]
        public EntityCollection<LOJA_CAIXA_LOTE_PGTO> LOJA_CAIXA_LOTE_PGTO_LISTA
        {
            get
            {
                // Returns the EntityCollection kept by the RelationshipManager for this
                // relationship and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CAIXA_LOTE_PGTO>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CAIXA_LOTE_PGTO>("PriviNia9502EDM.XFK15161_LOJA_CAIXA_LOTE_PGTO", "LOJA_CAIXA_LOTE_PGTO", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation property, read and written through the Value of the
        /// EntityReference for this relationship; it yields null when the reference holds no
        /// entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12632_LOJA_PGTO_CLIENTE", "ADMINISTRADORAS_CARTAO")]
        public ADMINISTRADORAS_CARTAO ADMINISTRADORAS_CARTAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "ADMINISTRADORAS_CARTAO").Value;
            }
            // Assigning Value replaces the related entity, and assigning null removes it; unlike
            // the Reference setter below, null is not ignored here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "ADMINISTRADORAS_CARTAO").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference behind ADMINISTRADORAS_CARTAO. Both properties use the same
        /// relationship and role strings, so a change made through one is seen through the other.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ADMINISTRADORAS_CARTAO> ADMINISTRADORAS_CARTAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "ADMINISTRADORAS_CARTAO");
            }
            set
            {
                // Only a non-null reference is adopted through InitializeRelatedReference; null
                // leaves the current related end as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ADMINISTRADORAS_CARTAO>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "ADMINISTRADORAS_CARTAO", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation property using the same Value pattern; assigning null removes
        /// the related entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12494_LOJA_PGTO_CLIENTE", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "CLIENTES_VAREJO").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference behind CLIENTES_VAREJO, sharing its relationship and role strings; the
        /// setter ignores null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK12494_LOJA_PGTO_CLIENTE", "CLIENTES_VAREJO", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation property; its Value is separate from the ID_DOCUMENTO_ECF
        /// scalar above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14872_LOJA_PGTO_CLIENTE", "LJ_DOCUMENTO_ECF")]
        public LJ_DOCUMENTO_ECF LJ_DOCUMENTO_ECF
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LJ_DOCUMENTO_ECF").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LJ_DOCUMENTO_ECF").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference behind LJ_DOCUMENTO_ECF, sharing its related end; null assignments are
        /// ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_DOCUMENTO_ECF> LJ_DOCUMENTO_ECFReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LJ_DOCUMENTO_ECF");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_DOCUMENTO_ECF>("PriviNia9502EDM.XFK14872_LOJA_PGTO_CLIENTE", "LJ_DOCUMENTO_ECF", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation property under its own relationship name; null in the setter
        /// removes the related entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12492_LOJA_PGTO_CLIENTE", "LOJA_CAIXA_LANCAMENTOS")]
        public LOJA_CAIXA_LANCAMENTOS LOJA_CAIXA_LANCAMENTOS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_CAIXA_LANCAMENTOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_CAIXA_LANCAMENTOS").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference behind LOJA_CAIXA_LANCAMENTOS, following the same null-ignoring setter
        /// rule.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_CAIXA_LANCAMENTOS> LOJA_CAIXA_LANCAMENTOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_CAIXA_LANCAMENTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_CAIXA_LANCAMENTOS>("PriviNia9502EDM.XFK12492_LOJA_PGTO_CLIENTE", "LOJA_CAIXA_LANCAMENTOS", value);
                }
            }
        }
        
        /// <summary>
        /// Single-valued navigation property, kept apart from the TIPO_PGTO string scalar; setting
        /// one does not update the other in this class.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12491_LOJA_PGTO_CLIENTE", "TIPOS_PGTO")]
        public TIPOS_PGTO TIPOS_PGTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12491_LOJA_PGTO_CLIENTE", "TIPOS_PGTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12491_LOJA_PGTO_CLIENTE", "TIPOS_PGTO").Value = value;
            }
        }
        
        /// <summary>
        /// EntityReference behind TIPOS_PGTO, sharing its relationship and role strings.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TIPOS_PGTO> TIPOS_PGTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12491_LOJA_PGTO_CLIENTE", "TIPOS_PGTO");
            }
            set
            {
                // As with the other Reference setters, only a non-null value is passed on, so this
                // property cannot be cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK12491_LOJA_PGTO_CLIENTE", "TIPOS_PGTO", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
