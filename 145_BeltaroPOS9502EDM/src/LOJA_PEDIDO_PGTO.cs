/*
 * Defines an Entity Framework entity object for the LOJA_PEDIDO_PGTO type of the PriviNia9502EDM
 * model, with one scalar property per column and two navigation properties. Every scalar setter
 * brackets its assignment with ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker can record the old value and mark the member modified. The three key members (PEDIDO,
 * PARCELA, CODIGO_FILIAL_ORIGEM) report a change only when the value actually differs; all other
 * setters report on every assignment. CreateLOJA_PEDIDO_PGTO fills the non-nullable members of a
 * new, detached instance. The references to TIPOS_PGTO and LOJA_PEDIDO are resolved through the
 * RelationshipManager by relationship name rather than stored in fields.
 */
using System;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_PGTO")]
    public class LOJA_PEDIDO_PGTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_APROVACAO_CARTAO
        {
            get
            {
                return _NUMERO_APROVACAO_CARTAO;
            }
            set
            {
                // Reporting the change before the assignment lets the tracker capture the current
                // value as the original. The notification after it marks the property modified.
                // Removing either call would leave the edit invisible to SaveChanges.
                this.ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                // The second argument true declares the column nullable, so null is stored as is
                // rather than rejected. Empty strings pass too; there is no length or format check
                // here.
                _NUMERO_APROVACAO_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
            }
        }
        /// <summary>
        /// Backing field, null until a value is assigned or the entity is materialized from the
        /// store.
        /// </summary>
        private string _NUMERO_APROVACAO_CARTAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_MOEDA
        {
            get
            {
                return _VALOR_MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_MOEDA");
                // The decimal overload of SetValidValue returns its argument unchanged, so null,
                // zero and negative amounts are all kept. No precision or scale rounding happens
                // in this class.
                _VALOR_MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_MOEDA");
            }
        }
        private Nullable<decimal> _VALOR_MOEDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // A key member skips the notifications when the value is unchanged. For example,
                // with _PEDIDO at 15, assigning 15 does nothing, while assigning 16 raises both
                // notifications and stores 16. Re-assigning the same key never reaches the change
                // tracker.
                if (_PEDIDO != value)
                {
                    this.ReportPropertyChanging("PEDIDO");
                    // The int overload returns the value as is; any int, including zero and
                    // negatives, is accepted.
                    this._PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until set, which is the value a new instance carries as part of its key.
        /// </summary>
        private int _PEDIDO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                this.ReportPropertyChanging("BANCO");
                // Unlike the key members, this setter has no equality check, so assigning the
                // current value still reports a change and marks BANCO modified.
                _BANCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BANCO");
            }
        }
        private string _BANCO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so "01" and "1"
                // count as different installments and "A" differs from "a"; either difference
                // fires the notifications.
                if (_PARCELA != value)
                {
                    this.ReportPropertyChanging("PARCELA");
                    // The false argument marks the key column non-nullable, so a null PARCELA is
                    // rejected by SetValidValue instead of being stored.
                    this._PARCELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PARCELA");
                }
            }
        }
        /// <summary>
        /// Second member of the composite key; null until assigned, and any null value must be
        /// replaced before the key is complete.
        /// </summary>
        private string _PARCELA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // Nullable like the other optional string columns; null and empty are both
                // accepted and kept distinct.
                _CODIGO_ADMINISTRADORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_ADMINISTRADORA");
            }
        }
        private string _CODIGO_ADMINISTRADORA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CORRENTE");
                // Stored verbatim; no trimming, padding or digit check is applied before tracking.
                _CONTA_CORRENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private string _CONTA_CORRENTE;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("MOEDA");
                // Stored as given, without any check against the other currency-related members.
                _MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        private string _MOEDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> PARCELAS_CARTAO
        {
            get
            {
                return _PARCELAS_CARTAO;
            }
            set
            {
                // Null means no count was recorded; zero or negative counts pass through because
                // SetValidValue does not check ranges.
                this.ReportPropertyChanging("PARCELAS_CARTAO");
                _PARCELAS_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARCELAS_CARTAO");
            }
        }
        private Nullable<int> _PARCELAS_CARTAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> COTACAO
        {
            get
            {
                return _COTACAO;
            }
            set
            {
                this.ReportPropertyChanging("COTACAO");
                // Accepted as is, including zero or null; no member in this class reads it or
                // combines it with VALOR_MOEDA.
                _COTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COTACAO");
            }
        }
        private Nullable<decimal> _COTACAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // Third key member. Together with PEDIDO and PARCELA it identifies a row, so two
                // instances with the same three values conflict in one context. The same ordinal
                // string comparison as PARCELA applies.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // Null is rejected because the key column is declared non-nullable.
                    this._CODIGO_FILIAL_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }
        /// <summary>
        /// Null in a new instance until assigned, which the factory method does.
        /// </summary>
        private string _CODIGO_FILIAL_ORIGEM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("AGENCIA");
                _AGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AGENCIA");
            }
        }
        private string _AGENCIA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                // The member is non-nullable and has no equality guard, so every assignment, even
                // of the same date, marks it modified.
                this.ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO");
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until set, since a struct field cannot be null.
        /// </summary>
        private global::System.DateTime _VENCIMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string TIPO_PGTO_FK
        {
            get
            {
                return _TIPO_PGTO_FK;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_PGTO_FK");
                // This member is not a key, yet it passes false, so a null type code is rejected
                // even though the other non-key strings accept null. The factory must therefore
                // receive a non-null value.
                _TIPO_PGTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_PGTO_FK");
            }
        }
        /// <summary>
        /// Null in a new instance until assigned; the factory sets it.
        /// </summary>
        private string _TIPO_PGTO_FK;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                this.ReportPropertyChanging("VALOR");
                // Non-nullable amount, 0 by default. Negative values are not rejected here.
                _VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR");
            }
        }
        private decimal _VALOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_CANCELADO");
                // Kept independently of VALOR; nothing here keeps a cancelled amount at or below
                // the paid amount.
                _VALOR_CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_CANCELADO");
            }
        }
        private Nullable<decimal> _VALOR_CANCELADO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime overload returns the value without altering its Kind or time part.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_TITULO");
            }
        }
        private string _NUMERO_TITULO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<bool> CAPTURADO
        {
            get
            {
                return _CAPTURADO;
            }
            set
            {
                this.ReportPropertyChanging("CAPTURADO");
                // Tri-state: null, false and true are stored and tracked as three distinct values.
                _CAPTURADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CAPTURADO");
            }
        }
        private Nullable<bool> _CAPTURADO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_CARTAO");
            }
        }
        private string _CHEQUE_CARTAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string CHEQUE_DIGITO
        {
            get
            {
                return _CHEQUE_DIGITO;
            }
            set
            {
                this.ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_DIGITO");
            }
        }
        private string _CHEQUE_DIGITO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> ID_PLANO_FINANCIAMENTO
        {
            get
            {
                return _ID_PLANO_FINANCIAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PLANO_FINANCIAMENTO");
                // Stored as a short, so only values from -32768 to 32767 fit; callers converting
                // from int must stay in that range.
                _ID_PLANO_FINANCIAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_PLANO_FINANCIAMENTO");
            }
        }
        private Nullable<short> _ID_PLANO_FINANCIAMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> TROCO
        {
            get
            {
                return _TROCO;
            }
            set
            {
                this.ReportPropertyChanging("TROCO");
                // Null and zero are distinct values and both are kept as given.
                _TROCO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TROCO");
            }
        }
        private Nullable<decimal> _TROCO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_PARCELA_FINANC
        {
            get
            {
                return _VALOR_PARCELA_FINANC;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_PARCELA_FINANC");
                _VALOR_PARCELA_FINANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_PARCELA_FINANC");
            }
        }
        private Nullable<decimal> _VALOR_PARCELA_FINANC;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VALOR_TAC
        {
            get
            {
                return _VALOR_TAC;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TAC");
                // Accepted without a range check, like the other optional amounts.
                _VALOR_TAC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TAC");
            }
        }
        private Nullable<decimal> _VALOR_TAC;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PAGAMENTO
        {
            get
            {
                return _DATA_PAGAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PAGAMENTO");
                // The value is kept with whatever Kind the caller supplied.
                _DATA_PAGAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PAGAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PAGAMENTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_HORA_TEF
        {
            get
            {
                return _DATA_HORA_TEF;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA_TEF");
                // The timestamp is stored unchanged, with no truncation of seconds or
                // milliseconds.
                _DATA_HORA_TEF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA_TEF");
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_TEF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> LX_METODO_PGTO
        {
            get
            {
                return _LX_METODO_PGTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_METODO_PGTO");
                // Stored as given; no range or lookup check is made against any list of allowed
                // values.
                _LX_METODO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_METODO_PGTO");
            }
        }
        private Nullable<int> _LX_METODO_PGTO;

        #endregion

        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_PEDIDO_PGTO object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="vENCIMENTO">Initial value of the VENCIMENTO property.</param>
        /// <param name="tIPO_PGTO_FK">Initial value of the TIPO_PGTO_FK property.</param>
        /// <param name="vALOR">Initial value of the VALOR property.</param>
        public static LOJA_PEDIDO_PGTO CreateLOJA_PEDIDO_PGTO(int pEDIDO, global::System.String pARCELA, global::System.String cODIGO_FILIAL_ORIGEM, global::System.DateTime vENCIMENTO, global::System.String tIPO_PGTO_FK, decimal vALOR)
        {
            // Builds the instance through the public setters, so each value goes through the same
            // null checks as any later assignment.
            LOJA_PEDIDO_PGTO lOJA_PEDIDO_PGTO = new LOJA_PEDIDO_PGTO();
            // The key members come first. A null pARCELA or cODIGO_FILIAL_ORIGEM is rejected here,
            // before the object is returned.
            lOJA_PEDIDO_PGTO.PEDIDO = pEDIDO;
            lOJA_PEDIDO_PGTO.PARCELA = pARCELA;
            lOJA_PEDIDO_PGTO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            // VENCIMENTO and VALOR are structs, so the factory always receives a value for them;
            // the default DateTime passes unchecked.
            lOJA_PEDIDO_PGTO.VENCIMENTO = vENCIMENTO;
            // A null tIPO_PGTO_FK is rejected by the non-nullable setter, so the factory fails
            // instead of returning a half-filled object.
            lOJA_PEDIDO_PGTO.TIPO_PGTO_FK = tIPO_PGTO_FK;
            lOJA_PEDIDO_PGTO.VALOR = vALOR;
            // The returned object is detached and is not persisted until it is added to an object
            // context. The optional members and both navigation references stay unset.
            return lOJA_PEDIDO_PGTO;
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13948_LOJA_PEDIDO_PGTO", "TIPOS_PGTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public TIPOS_PGTO TIPOS_PGTO
        {
            get
            {
                // The related TIPOS_PGTO is looked up through the RelationshipManager on every
                // read. The getter returns the Value of the reference, which is null when no
                // related entity is currently held.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK13948_LOJA_PEDIDO_PGTO", "TIPOS_PGTO").Value;
            }
            // Assigning sets the Value of the same reference, so the RelationshipManager records
            // the relationship change; assigning null clears the reference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK13948_LOJA_PEDIDO_PGTO", "TIPOS_PGTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<TIPOS_PGTO> TIPOS_PGTOReference
        {
            get
            {
                // Returns the EntityReference itself rather than the related entity, giving
                // callers access to members such as Load, IsLoaded and EntityKey.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK13948_LOJA_PEDIDO_PGTO", "TIPOS_PGTO");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null one is bound to this entity through InitializeRelatedReference, which
                // lets a data-contract serializer restore this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TIPOS_PGTO>("PriviNia9502EDM.XFK13948_LOJA_PEDIDO_PGTO", "TIPOS_PGTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                // Same lookup as TIPOS_PGTO, through the other named relationship; it yields null
                // when no parent LOJA_PEDIDO is held.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO").Value;
            }
            // Setting the parent goes through the reference's Value, so the relationship change is
            // tracked by the RelationshipManager rather than stored in a field.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                // Gives access to the underlying reference for the parent order, for example to
                // load it explicitly or read its key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO");
            }
            set
            {
                // As with TIPOS_PGTOReference, null is silently ignored and only a non-null
                // reference is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13947_LOJA_PEDIDO_PGTO", "LOJA_PEDIDO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

    
}
