/*
 * Models one row of a sale-installment table as an Entity Framework entity. The row is keyed by
 * TERMINAL, LANCAMENTO_CAIXA, CODIGO_FILIAL and PARCELA together, and carries amounts, dates,
 * card, cheque and bank fields. The static factory fills the seven non-nullable values through the
 * public setters. Every scalar setter wraps its field write between ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker records the edit. Three single-valued navigation
 * properties reach related entities through the RelationshipManager, each exposed both as the
 * related object and as its EntityReference. The DataContract attributes let instances be
 * serialized, with IsReference preserving shared references and cycles between related entities.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PARCELAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_VENDA_PARCELAS : EntityObject
    {
        #region Métodos de Fábrica
        
        /// <summary>
        /// Create a new LOJA_VENDA_PARCELAS object.
        /// </summary>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="lANCAMENTO_CAIXA">Initial value of the LANCAMENTO_CAIXA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="pARCELAS_CARTAO">Initial value of the PARCELAS_CARTAO property.</param>
        public static LOJA_VENDA_PARCELAS CreateLOJA_VENDA_PARCELAS(global::System.String tERMINAL, global::System.String lANCAMENTO_CAIXA, global::System.String cODIGO_FILIAL, global::System.String pARCELA, global::System.String tIPO_PGTO, global::System.String mOEDA, global::System.Int32 pARCELAS_CARTAO)
        {
            // The new object is detached and every field holds its default: null for strings and
            // nullables, 0 for PARCELAS_CARTAO.
            LOJA_VENDA_PARCELAS loja_venda_parcelas = new LOJA_VENDA_PARCELAS();
            // A null for TERMINAL, LANCAMENTO_CAIXA, CODIGO_FILIAL or PARCELA does not throw here.
            // Each key setter skips all work when the new value equals the current one, and on a
            // fresh object that current value is null, so the key simply stays null.
            loja_venda_parcelas.TERMINAL = tERMINAL;
            loja_venda_parcelas.LANCAMENTO_CAIXA = lANCAMENTO_CAIXA;
            loja_venda_parcelas.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_venda_parcelas.PARCELA = pARCELA;
            // TIPO_PGTO and MOEDA are the required strings that reach SetValidValue
            // unconditionally, so a null passed for either throws here and the half-filled object
            // is never returned.
            loja_venda_parcelas.TIPO_PGTO = tIPO_PGTO;
            loja_venda_parcelas.MOEDA = mOEDA;
            // PARCELAS_CARTAO is a plain Int32 and must be supplied. Passing 0 leaves the field as
            // it was, yet change notifications are still raised because this setter has no
            // equality guard.
            loja_venda_parcelas.PARCELAS_CARTAO = pARCELAS_CARTAO;
            // Optional columns such as VALOR, VENCIMENTO or CODIGO_ADMINISTRADORA stay null here
            // and are set afterwards through their own properties.
            return loja_venda_parcelas;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                // Getters return the stored field directly, with no loading, conversion or
                // validation.
                return _TERMINAL;
            }
            set
            {
                // Only the four key setters compare before writing. Assigning the value already
                // held does nothing, while a real change to a key of an entity tracked by a
                // context is rejected by Entity Framework during ReportPropertyChanging. The
                // comparison is by string content, so "01" and "1" are different keys.
                if (_TERMINAL != value)
                {
                    // The changing notice must come before the write so the state manager can
                    // capture the original value before it is overwritten.
                    ReportPropertyChanging("TERMINAL");
                    // The false argument marks the column as non-nullable: a null throws here and
                    // the field keeps its previous content.
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    // Raised after the write so listeners and the change tracker see the new
                    // value.
                    ReportPropertyChanged("TERMINAL");
                }
            }
        }
        /// <summary>
        /// Backing fields for every scalar property, one per column, each read and written only by
        /// its own property. Nullable value types mirror columns that allow nulls.
        /// </summary>
        private global::System.String _TERMINAL;
        private global::System.String _LANCAMENTO_CAIXA;
        private global::System.String _CODIGO_FILIAL;
        private global::System.String _PARCELA;
        private global::System.String _CODIGO_ADMINISTRADORA;
        private global::System.String _TIPO_PGTO;
        /// <summary>
        /// Amounts are nullable decimals, so an unset amount reads as null rather than 0.
        /// Arithmetic on them needs HasValue or GetValueOrDefault.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR;
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO;
        private global::System.String _NUMERO_TITULO;
        private global::System.String _MOEDA;
        private global::System.String _AGENCIA;
        private global::System.String _BANCO;
        private global::System.String _CONTA_CORRENTE;
        private global::System.String _NUMERO_APROVACAO_CARTAO;
        /// <summary>
        /// The only non-key value-type field that is not nullable; a new instance holds 0 until it
        /// is assigned.
        /// </summary>
        private global::System.Int32 _PARCELAS_CARTAO;
        private global::System.Nullable<global::System.Decimal> _VALOR_CANCELADO;
        private global::System.String _CHEQUE_CARTAO;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private global::System.String _NUMERO_LOTE;
        private global::System.String _FINALIZACAO;
        /// <summary>
        /// Small integer columns keep their exact widths (Int16, Byte), so assigning from an int
        /// needs an explicit cast. Int16 holds -32768 to 32767.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _BAIXA;
        private global::System.String _REDE_CONTROLADORA;
        private global::System.Nullable<global::System.Decimal> _COTACAO;
        private global::System.Nullable<global::System.Decimal> _VALOR_MOEDA;
        private global::System.Nullable<global::System.Byte> _ORIGEM_LOTE;
        private global::System.Nullable<global::System.Decimal> _TROCO;
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_TEF;
        private global::System.String _CHEQUE_DIGITO;
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF;
        private global::System.Nullable<global::System.Int16> _ID_PLANO_FINANCIAMENTO;
        private global::System.Nullable<global::System.Decimal> _VALOR_PARCELA_FINANC;
        private global::System.Nullable<global::System.Decimal> _VALOR_TAC;
        private global::System.String _NSU_CANCELAMENTO;
        private global::System.Nullable<global::System.Int16> _COD_CREDENCIADORA;
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same key guard as TERMINAL. An unchanged assignment, including null over null,
                // raises no notification and skips the null check.
                if (_LANCAMENTO_CAIXA != value)
                {
                    ReportPropertyChanging("LANCAMENTO_CAIXA");
                    _LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LANCAMENTO_CAIXA");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // With TERMINAL, LANCAMENTO_CAIXA and PARCELA this forms the entity key, so two
                // instances with the same four values cannot both be attached to one context.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PARCELA
        {
            get
            {
                return _PARCELA;
            }
            set
            {
                // The installment key is held as a string, so any numeric meaning, range or
                // ordering is left to callers. The setter checks only equality and, on change,
                // null.
                if (_PARCELA != value)
                {
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Non-key setters have no equality guard: every assignment, even of the same
                // value, raises both notifications.
                ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // Passing true lets null through, matching IsNullable=true on the attribute; the
                // string is stored as given, with no length check.
                _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ADMINISTRADORA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                // TIPO_PGTO is required but not a key, so it lacks the guard. Repeating the
                // current value still notifies, and a null throws even when the field already
                // holds null.
                ReportPropertyChanging("TIPO_PGTO");
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                ReportPropertyChanging("VALOR");
                // The nullable-decimal overload accepts null and checks no range or scale here.
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("VENCIMENTO");
                // DateTime values are stored unchanged; their Kind and any range the column
                // imposes are not checked by the setter.
                _VENCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("NUMERO_TITULO");
                _NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_TITULO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MOEDA
        {
            get
            {
                return _MOEDA;
            }
            set
            {
                ReportPropertyChanging("MOEDA");
                // MOEDA is the other required non-key string and behaves like TIPO_PGTO: a null
                // throws on every assignment.
                _MOEDA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MOEDA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("AGENCIA");
                _AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AGENCIA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("CONTA_CORRENTE");
                _CONTA_CORRENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("NUMERO_APROVACAO_CARTAO");
                _NUMERO_APROVACAO_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_APROVACAO_CARTAO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PARCELAS_CARTAO
        {
            get
            {
                return _PARCELAS_CARTAO;
            }
            set
            {
                ReportPropertyChanging("PARCELAS_CARTAO");
                // The Int32 overload never rejects a value, so zero or negative counts are stored
                // as given.
                _PARCELAS_CARTAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_CARTAO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_CANCELADO
        {
            get
            {
                return _VALOR_CANCELADO;
            }
            set
            {
                ReportPropertyChanging("VALOR_CANCELADO");
                // Stored independently of VALOR; nothing here keeps the two consistent, so callers
                // must.
                _VALOR_CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANCELADO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_CARTAO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("NUMERO_LOTE");
                _NUMERO_LOTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_LOTE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("FINALIZACAO");
                _FINALIZACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FINALIZACAO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> BAIXA
        {
            get
            {
                return _BAIXA;
            }
            set
            {
                ReportPropertyChanging("BAIXA");
                // Null and any Int16 are accepted; no set of allowed values is enforced by the
                // setter.
                _BAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BAIXA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("REDE_CONTROLADORA");
                _REDE_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_CONTROLADORA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> COTACAO
        {
            get
            {
                return _COTACAO;
            }
            set
            {
                ReportPropertyChanging("COTACAO");
                _COTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COTACAO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_MOEDA
        {
            get
            {
                return _VALOR_MOEDA;
            }
            set
            {
                ReportPropertyChanging("VALOR_MOEDA");
                // COTACAO and VALOR_MOEDA are separate fields, and neither setter computes the
                // other, so updating one leaves the other unchanged.
                _VALOR_MOEDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_MOEDA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ORIGEM_LOTE
        {
            get
            {
                return _ORIGEM_LOTE;
            }
            set
            {
                ReportPropertyChanging("ORIGEM_LOTE");
                // A Byte holds 0 to 255, and an unchecked cast from a wider integer wraps, so 256
                // would be stored as 0.
                _ORIGEM_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORIGEM_LOTE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TROCO
        {
            get
            {
                return _TROCO;
            }
            set
            {
                ReportPropertyChanging("TROCO");
                // TROCO is stored as given and is not derived here from VALOR or any other field.
                _TROCO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TROCO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("DATA_HORA_TEF");
                _DATA_HORA_TEF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_TEF");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("CHEQUE_DIGITO");
                _CHEQUE_DIGITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_DIGITO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                // A nullable Int32 with no check that the identifier refers to an existing row.
                _ID_DOCUMENTO_ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ID_PLANO_FINANCIAMENTO
        {
            get
            {
                return _ID_PLANO_FINANCIAMENTO;
            }
            set
            {
                ReportPropertyChanging("ID_PLANO_FINANCIAMENTO");
                _ID_PLANO_FINANCIAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PLANO_FINANCIAMENTO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_PARCELA_FINANC
        {
            get
            {
                return _VALOR_PARCELA_FINANC;
            }
            set
            {
                ReportPropertyChanging("VALOR_PARCELA_FINANC");
                _VALOR_PARCELA_FINANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PARCELA_FINANC");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TAC
        {
            get
            {
                return _VALOR_TAC;
            }
            set
            {
                ReportPropertyChanging("VALOR_TAC");
                _VALOR_TAC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TAC");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU_CANCELAMENTO
        {
            get
            {
                return _NSU_CANCELAMENTO;
            }
            set
            {
                ReportPropertyChanging("NSU_CANCELAMENTO");
                // Like the other optional strings, null is allowed and no format or length is
                // checked here.
                _NSU_CANCELAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU_CANCELAMENTO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> COD_CREDENCIADORA
        {
            get
            {
                return _COD_CREDENCIADORA;
            }
            set
            {
                ReportPropertyChanging("COD_CREDENCIADORA");
                // Last scalar property; its field is declared with the others near the top of the
                // class.
                _COD_CREDENCIADORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_CREDENCIADORA");
            }
        }
        #endregion

        #region Propriedades de Navegação

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO")]
        public LOJA_VENDA_DADOS_CARTAO LOJA_VENDA_DADOS_CARTAO
        {
            get
            {
                // Looks up the reference for the named association and role on each call and
                // returns its Value. That Value is null when the related entity is neither loaded
                // nor set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO").Value;
            }
            // Setting Value lets the RelationshipManager add or replace the relationship, and
            // assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_DADOS_CARTAO> LOJA_VENDA_DADOS_CARTAOReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can call Load, check IsLoaded or
                // read its EntityKey without fetching the related row through the property above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_DADOS_CARTAO>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO");
            }
            set
            {
                // A null is ignored, so this setter cannot clear the relationship. A non-null
                // value goes to InitializeRelatedReference, the library's hook for restoring a
                // reference on a deserialized entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_DADOS_CARTAO>("BeltaroERPModel.XFK1000_LOJA_VENDA_DADOS_CARTAO", "LOJA_VENDA_DADOS_CARTAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE")]
        public LOJA_VENDA_PARCELAS_MFE LOJA_VENDA_PARCELAS_MFE
        {
            get
            {
                // Same pattern over another association. The association and role strings must
                // match the model exactly, or the RelationshipManager throws at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PARCELAS_MFE> LOJA_VENDA_PARCELAS_MFEReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PARCELAS_MFE>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE");
            }
            set
            {
                // A null leaves the current reference untouched; to drop the relationship, assign
                // null to LOJA_VENDA_PARCELAS_MFE instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PARCELAS_MFE>("BeltaroERPModel.XFK10001_LOJA_VENDA_PARCELAS_MFE", "LOJA_VENDA_PARCELAS_MFE", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO")]
        public LOJA_VENDA_PGTO LOJA_VENDA_PGTO
        {
            // XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the
            // related object. DataMember lets DataContract serialization carry it, and IsReference
            // on the class stops cycles between related entities from recursing.
            get
            {
                // The association name here differs from the target type name, so a new
                // relationship copied from this pattern needs both strings taken from the model,
                // not from the property name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA_PGTO> LOJA_VENDA_PGTOReference
        {
            get
            {
                // Each call returns the reference held by the RelationshipManager for this role,
                // so a Load done through it is then visible through LOJA_VENDA_PGTO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PGTO>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO");
            }
            set
            {
                // Same null filter as the other reference setters: only a non-null EntityReference
                // is passed on.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PGTO>("BeltaroERPModel.XFK12324_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PGTO", value);
                }
            }
        }

        #endregion
    }
    #endregion

    
}
