/*
 * Represents one W_CTB_VALES_A_RECEBER record of the PriviNia9522EDM model as an Entity Framework
 * EntityObject whose scalar properties report each write to the change tracker. Values arrive
 * through the static factory, which fills fourteen of the non-nullable members, or through the
 * setters. Each setter reports the coming change, passes the value through
 * StructuralObject.SetValidValue, then reports the finished change. Only the eleven members
 * flagged as key parts skip that sequence when the new value equals the current one. The
 * data-contract attributes, with IsReference=true, let DataContractSerializer keep shared
 * references when the object is serialized.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9522.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="W_CTB_VALES_A_RECEBER")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class W_CTB_VALES_A_RECEBER : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_CTB_VALES_A_RECEBER object.
        /// </summary>
        /// <param name="cARTEIRA">Initial value of the CARTEIRA property.</param>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="iNDICA_CARTAO">Initial value of the INDICA_CARTAO property.</param>
        /// <param name="vENCIMENTO">Initial value of the VENCIMENTO property.</param>
        /// <param name="pRORROGACAO">Initial value of the PRORROGACAO property.</param>
        /// <param name="vALOR_TAXA_ADMINISTRACAO">Initial value of the VALOR_TAXA_ADMINISTRACAO property.</param>
        /// <param name="vALOR">Initial value of the VALOR property.</param>
        /// <param name="vALOR_ORIGINAL">Initial value of the VALOR_ORIGINAL property.</param>
        /// <param name="lOCALIDADE">Initial value of the LOCALIDADE property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="lANCAMENTO">Initial value of the LANCAMENTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        public static W_CTB_VALES_A_RECEBER CreateW_CTB_VALES_A_RECEBER(global::System.String cARTEIRA, global::System.String nOME_CLIFOR, global::System.String tIPO_PGTO, global::System.DateTime cADASTRAMENTO, global::System.Int32 iNDICA_CARTAO, global::System.DateTime vENCIMENTO, global::System.Int32 pRORROGACAO, global::System.Decimal vALOR_TAXA_ADMINISTRACAO, global::System.Decimal vALOR, global::System.Decimal vALOR_ORIGINAL, global::System.Int32 lOCALIDADE, global::System.Int32 eMPRESA, global::System.Int32 lANCAMENTO, global::System.Int16 iTEM)
        {
            // The factory builds a detached object and assigns each argument through the public
            // setters rather than the backing fields, so the key guards and null checks below
            // apply during construction exactly as on later edits. It covers every non-nullable
            // member except NUMERO_DEVOLUCOES, which stays at the Int32 default of 0 until set
            // separately. Every nullable member starts as null.
            W_CTB_VALES_A_RECEBER w_CTB_VALES_A_RECEBER = new W_CTB_VALES_A_RECEBER();
            // On a fresh object _CARTEIRA is null, so passing a null cARTEIRA makes the key
            // setter's inequality test false and nothing is assigned or validated: the key simply
            // stays null without an exception. A non-null argument goes through SetValidValue with
            // nullability turned off.
            w_CTB_VALES_A_RECEBER.CARTEIRA = cARTEIRA;
            w_CTB_VALES_A_RECEBER.NOME_CLIFOR = nOME_CLIFOR;
            w_CTB_VALES_A_RECEBER.TIPO_PGTO = tIPO_PGTO;
            // CADASTRAMENTO is not a key member, so its setter reports a change even when the
            // argument equals default(DateTime); an object built without the factory keeps
            // DateTime.MinValue here.
            w_CTB_VALES_A_RECEBER.CADASTRAMENTO = cADASTRAMENTO;
            // Integer key setters compare against the current field, so on a new object an
            // argument of 0 matches the default and produces no change reports, while 5 would be
            // reported and stored.
            w_CTB_VALES_A_RECEBER.INDICA_CARTAO = iNDICA_CARTAO;
            w_CTB_VALES_A_RECEBER.VENCIMENTO = vENCIMENTO;
            w_CTB_VALES_A_RECEBER.PRORROGACAO = pRORROGACAO;
            // Decimal comparison ignores scale: 2.5m and 2.50m are equal, so this guarded key
            // setter keeps whichever representation was stored first. On a fresh object, 0m or
            // 0.00m is skipped entirely.
            w_CTB_VALES_A_RECEBER.VALOR_TAXA_ADMINISTRACAO = vALOR_TAXA_ADMINISTRACAO;
            // VALOR and VALOR_ORIGINAL are assigned independently; nothing in this type keeps them
            // consistent with each other or with VALOR_TOTAL_QUITADO.
            w_CTB_VALES_A_RECEBER.VALOR = vALOR;
            w_CTB_VALES_A_RECEBER.VALOR_ORIGINAL = vALOR_ORIGINAL;
            w_CTB_VALES_A_RECEBER.LOCALIDADE = lOCALIDADE;
            w_CTB_VALES_A_RECEBER.EMPRESA = eMPRESA;
            w_CTB_VALES_A_RECEBER.LANCAMENTO = lANCAMENTO;
            // ITEM takes an Int16, so a caller holding an int must cast it first; a value outside
            // -32768..32767 wraps in an unchecked cast or throws OverflowException in a checked
            // one before it ever reaches this setter.
            w_CTB_VALES_A_RECEBER.ITEM = iTEM;
            // Nothing here attaches the object to a context, so the caller decides whether and
            // where to add it. Until then no context tracks the reports raised during
            // construction.
            return w_CTB_VALES_A_RECEBER;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CHEQUE_CARTAO
        {
            // Reads return the backing field directly and raise no notifications; only writes
            // involve the change tracker.
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                // The changing report must come before the field is replaced, so the tracker and
                // PropertyChanging listeners still see the old value. The changed report comes
                // after, so PropertyChanged listeners read the new one.
                this.ReportPropertyChanging("CHEQUE_CARTAO");
                // Passing true declares the string nullable, so null is stored as given. The
                // setter has no equality guard, so assigning the same text again still raises both
                // reports.
                this._CHEQUE_CARTAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_CARTAO");
            }
        }
        /// <summary>
        /// Writing this field directly skips both reports, so the change tracker never sees the
        /// edit; assign through the property instead.
        /// </summary>
        private global::System.String _CHEQUE_CARTAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                // An empty string and null are different values here: SetValidValue with
                // nullability on accepts both, and the store receives whichever was assigned.
                this.ReportPropertyChanging("NUMERO_TITULO");
                this._NUMERO_TITULO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_TITULO");
            }
        }
        private global::System.String _NUMERO_TITULO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NUMERO_CONTRATO
        {
            get
            {
                return _NUMERO_CONTRATO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_CONTRATO");
                // The Nullable<Int32> overload of SetValidValue takes no nullability flag. Null
                // clears the value, and any number, including 0 or a negative, is stored
                // unchanged.
                this._NUMERO_CONTRATO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NUMERO_CONTRATO");
            }
        }
        private Nullable<global::System.Int32> _NUMERO_CONTRATO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                // BANCO and BANCO_DO_CHEQUE are separate nullable integers; setting one never
                // changes the other.
                this.ReportPropertyChanging("BANCO");
                this._BANCO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BANCO");
            }
        }
        private Nullable<global::System.Int32> _BANCO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CARTEIRA
        {
            get
            {
                return _CARTEIRA;
            }
            set
            {
                // Only key members carry this equality guard. String inequality compares contents
                // ordinally, so assigning "A" over "A" raises nothing, and null over null is also
                // skipped, which is why the factory can leave a null key without error.
                if (_CARTEIRA != value)
                {
                    this.ReportPropertyChanging("CARTEIRA");
                    // With nullability false, SetValidValue throws a ConstraintException for null.
                    // Because of the guard above, that happens only when a non-null key such as
                    // "A" is replaced by null.
                    this._CARTEIRA = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CARTEIRA");
                }
            }
        }
        /// <summary>
        /// Holds one part of the composite key; it is null on a new object until a non-null value
        /// is assigned.
        /// </summary>
        private global::System.String _CARTEIRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL");
                // FILIAL is optional: null is accepted, and re-assigning the current value still
                // reports a change because no guard compares it.
                this._FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // NOME_CLIFOR follows the CARTEIRA pattern: a non-null value can be changed to
                // another string, replacing it with null throws, and null is accepted only while
                // the field is still null.
                if (_NOME_CLIFOR != value)
                {
                    this.ReportPropertyChanging("NOME_CLIFOR");
                    this._NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME_CLIFOR");
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                // CODIGO_CLIENTE is a string, not a number, so leading zeros and surrounding
                // spaces are kept exactly as assigned.
                this._CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                // CODIGO_ADMINISTRADORA is a nullable integer, so null and 0 are distinct: null
                // means no value, 0 is a stored number.
                this._CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CODIGO_ADMINISTRADORA");
            }
        }
        private Nullable<global::System.Int32> _CODIGO_ADMINISTRADORA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                if (_TIPO_PGTO != value)
                {
                    this.ReportPropertyChanging("TIPO_PGTO");
                    // The ordinal comparison is case-sensitive, so changing "a" to "A" counts as a
                    // change and goes through validation and both reports.
                    this._TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TIPO_PGTO");
                }
            }
        }
        private global::System.String _TIPO_PGTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                // EMISSAO is the nullable counterpart of the date members: null means no value,
                // whereas CADASTRAMENTO and VENCIMENTO cannot hold null and fall back to
                // DateTime.MinValue when never set.
                this._EMISSAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENTO");
                // DOCUMENTO accepts null and any text; this type does not check its length or
                // format.
                this._DOCUMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DOCUMENTO");
            }
        }
        private global::System.String _DOCUMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                // Unlike the key setters, this one reports a change even when re-assigning the
                // current value.
                this.ReportPropertyChanging("CADASTRAMENTO");
                this._CADASTRAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CADASTRAMENTO");
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 INDICA_CARTAO
        {
            get
            {
                return _INDICA_CARTAO;
            }
            set
            {
                if (_INDICA_CARTAO != value)
                {
                    this.ReportPropertyChanging("INDICA_CARTAO");
                    // Int32 key guard: with 1 stored, assigning 1 returns without reports, while
                    // assigning 2 validates, stores and reports.
                    this._INDICA_CARTAO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("INDICA_CARTAO");
                }
            }
        }
        private global::System.Int32 _INDICA_CARTAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AGENCIA
        {
            get
            {
                return _AGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("AGENCIA");
                // AGENCIA and CONTA_CORRENTE are separate nullable integers; this type does not
                // relate one to the other.
                this._AGENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AGENCIA");
            }
        }
        private Nullable<global::System.Int32> _AGENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("VENCIMENTO");
                // Like CADASTRAMENTO, this date has no null state, so comparing against
                // DateTime.MinValue, not null, detects an object built without the factory.
                this._VENCIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO");
            }
        }
        private global::System.DateTime _VENCIMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CONTA_CORRENTE
        {
            get
            {
                return _CONTA_CORRENTE;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CORRENTE");
                // As an Int32, CONTA_CORRENTE drops any leading zeros a caller may have in text
                // form; 0123 is stored as 123.
                this._CONTA_CORRENTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONTA_CORRENTE");
            }
        }
        private Nullable<global::System.Int32> _CONTA_CORRENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PRORROGACAO
        {
            get
            {
                return _PRORROGACAO;
            }
            set
            {
                if (_PRORROGACAO != value)
                {
                    this.ReportPropertyChanging("PRORROGACAO");
                    // PRORROGACAO is part of the key despite being a plain integer; assigning its
                    // current value produces no reports.
                    this._PRORROGACAO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PRORROGACAO");
                }
            }
        }
        private global::System.Int32 _PRORROGACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("ORIGEM");
                // ORIGEM accepts null; setting it to a number and back to null reports both
                // changes.
                this._ORIGEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORIGEM");
            }
        }
        private Nullable<global::System.Int32> _ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_TAXA_ADMINISTRACAO
        {
            get
            {
                return _VALOR_TAXA_ADMINISTRACAO;
            }
            set
            {
                if (_VALOR_TAXA_ADMINISTRACAO != value)
                {
                    this.ReportPropertyChanging("VALOR_TAXA_ADMINISTRACAO");
                    // Decimal inequality compares numeric value only: with 10.5m stored, assigning
                    // 10.50m is treated as no change, so neither report fires and the stored scale
                    // stays at one decimal place.
                    this._VALOR_TAXA_ADMINISTRACAO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VALOR_TAXA_ADMINISTRACAO");
                }
            }
        }
        private global::System.Decimal _VALOR_TAXA_ADMINISTRACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                this.ReportPropertyChanging("VALOR");
                // VALOR has no guard, so assigning 10.50m over 10.5m is reported and replaces the
                // stored scale, unlike the key decimal above.
                this._VALOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR");
            }
        }
        private global::System.Decimal _VALOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ORIGINAL");
                // VALOR_ORIGINAL is only written when assigned; changing VALOR never updates it.
                this._VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        private global::System.Decimal _VALOR_ORIGINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL_QUITADO
        {
            get
            {
                return _VALOR_TOTAL_QUITADO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_TOTAL_QUITADO");
                // A null VALOR_TOTAL_QUITADO differs from 0m. Code summing it must decide how to
                // treat null, since Nullable arithmetic with null yields null, e.g. VALOR -
                // VALOR_TOTAL_QUITADO is null when the latter is null.
                this._VALOR_TOTAL_QUITADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_TOTAL_QUITADO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_TOTAL_QUITADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NUMERO_DEVOLUCOES
        {
            get
            {
                return _NUMERO_DEVOLUCOES;
            }
            set
            {
                if (_NUMERO_DEVOLUCOES != value)
                {
                    this.ReportPropertyChanging("NUMERO_DEVOLUCOES");
                    // NUMERO_DEVOLUCOES is a key part the factory does not set, so factory-built
                    // objects carry 0 here. Assigning 0 to such an object is skipped by the guard,
                    // and any other value is reported and stored.
                    this._NUMERO_DEVOLUCOES = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NUMERO_DEVOLUCOES");
                }
            }
        }
        private global::System.Int32 _NUMERO_DEVOLUCOES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> GUIA_ENVIO
        {
            get
            {
                return _GUIA_ENVIO;
            }
            set
            {
                this.ReportPropertyChanging("GUIA_ENVIO");
                this._GUIA_ENVIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GUIA_ENVIO");
            }
        }
        private Nullable<global::System.Int32> _GUIA_ENVIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> BANCO_DO_CHEQUE
        {
            get
            {
                return _BANCO_DO_CHEQUE;
            }
            set
            {
                this.ReportPropertyChanging("BANCO_DO_CHEQUE");
                // BANCO_DO_CHEQUE is stored as an Int32, so leading zeros in any text form are
                // lost.
                this._BANCO_DO_CHEQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BANCO_DO_CHEQUE");
            }
        }
        private Nullable<global::System.Int32> _BANCO_DO_CHEQUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PARCELAMENTO_NA_VENDA
        {
            get
            {
                return _PARCELAMENTO_NA_VENDA;
            }
            set
            {
                this.ReportPropertyChanging("PARCELAMENTO_NA_VENDA");
                // PARCELAMENTO_NA_VENDA is nullable: null and 0 are distinct stored states.
                this._PARCELAMENTO_NA_VENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PARCELAMENTO_NA_VENDA");
            }
        }
        private Nullable<global::System.Int32> _PARCELAMENTO_NA_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CARTAO_MANUAL
        {
            get
            {
                return _CARTAO_MANUAL;
            }
            set
            {
                this.ReportPropertyChanging("CARTAO_MANUAL");
                // CARTAO_MANUAL has three states: true, false and null. Tests must handle null,
                // for example with == true, because casting a null Nullable<bool> to bool throws
                // InvalidOperationException.
                this._CARTAO_MANUAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CARTAO_MANUAL");
            }
        }
        private Nullable<global::System.Boolean> _CARTAO_MANUAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                // LANCAMENTO_CAIXA is a nullable string, separate from the Int32 key member
                // LANCAMENTO; nothing here keeps the two related.
                this._LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LANCAMENTO_CAIXA");
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TERMINAL");
                // TERMINAL is stored exactly as assigned, including null or an empty string.
                this._TERMINAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TERMINAL");
            }
        }
        private global::System.String _TERMINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LOCALIDADE
        {
            get
            {
                return _LOCALIDADE;
            }
            set
            {
                if (_LOCALIDADE != value)
                {
                    this.ReportPropertyChanging("LOCALIDADE");
                    // LOCALIDADE is part of the key; with 3 stored, assigning 3 again is skipped,
                    // and assigning 4 is reported and stored.
                    this._LOCALIDADE = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LOCALIDADE");
                }
            }
        }
        private global::System.Int32 _LOCALIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // DATA_PARA_TRANSFERENCIA may stay null; unlike VENCIMENTO it has no default date
                // on a new object.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                if (_EMPRESA != value)
                {
                    this.ReportPropertyChanging("EMPRESA");
                    // EMPRESA is another Int32 key part guarded the same way, so the factory's
                    // argument of 0 leaves it untouched and unreported.
                    this._EMPRESA = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private global::System.Int32 _EMPRESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 LANCAMENTO
        {
            get
            {
                return _LANCAMENTO;
            }
            set
            {
                if (_LANCAMENTO != value)
                {
                    this.ReportPropertyChanging("LANCAMENTO");
                    // LANCAMENTO is guarded like the other Int32 key parts; a negative value is
                    // stored as given, since SetValidValue for Int32 imposes no range.
                    this._LANCAMENTO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LANCAMENTO");
                }
            }
        }
        private global::System.Int32 _LANCAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    // The Int16 comparison promotes both sides to int; with 300 stored, assigning
                    // 300 is skipped, while 301 is reported and stored.
                    this._ITEM = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.Int16 _ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SUB_ITEM
        {
            get
            {
                return _SUB_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("SUB_ITEM");
                // SUB_ITEM is a nullable Int32 while ITEM is Int16: copying ITEM into SUB_ITEM
                // widens implicitly, but the reverse needs a non-null value and an explicit cast.
                this._SUB_ITEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUB_ITEM");
            }
        }
        private Nullable<global::System.Int32> _SUB_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_PARCELA
        {
            get
            {
                return _ID_PARCELA;
            }
            set
            {
                this.ReportPropertyChanging("ID_PARCELA");
                // ID_PARCELA is a nullable string with no guard, so re-assigning the same text
                // still raises both reports.
                this._ID_PARCELA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ID_PARCELA");
            }
        }
        /// <summary>
        /// Like the other backing fields, writing this directly bypasses the change reports raised
        /// by the property setter.
        /// </summary>
        private global::System.String _ID_PARCELA;

        #endregion

    }

    #endregion

}
