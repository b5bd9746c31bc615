/*
 * Defines an Entity Framework entity keyed by the pair DATA_ALTERACAO and CODIGO_CLIENTE. It
 * carries a required CLIENTE_VAREJO string and optional members: the PF_PJ flag, RG_IE and
 * CPF_CGC, address parts, DDD, TELEFONE, EMAIL, DATA_PARA_TRANSFERENCIA and LX_STATUS_CLIENTE_LOG.
 * The factory fills the three non-nullable members and leaves the others null. Each setter
 * brackets its write with ReportPropertyChanging and ReportPropertyChanged; the two key setters do
 * so only when the value differs, while the others report on every assignment.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization of the fields, alongside the data contract
    /// serialization enabled below.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTES_VAREJO_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO_LOG : EntityObject
    {
        /// <summary>
        /// Two calls with identical dATA_ALTERACAO and cODIGO_CLIENTE yield instances with equal
        /// entity keys, so only one of them can be attached to a single context at a time.
        /// </summary>
        public static CLIENTES_VAREJO_LOG CreateCLIENTES_VAREJO_LOG(global::System.DateTime dATA_ALTERACAO, string cODIGO_CLIENTE, string cLIENTE_VAREJO)
        {
            CLIENTES_VAREJO_LOG clientes_varejo_log = new CLIENTES_VAREJO_LOG();
            // A DateTime field defaults to DateTime.MinValue, so passing exactly that value leaves
            // the guard false and no notification fires.
            clientes_varejo_log.DATA_ALTERACAO = dATA_ALTERACAO;
            clientes_varejo_log.CODIGO_CLIENTE = cODIGO_CLIENTE;
            clientes_varejo_log.CLIENTE_VAREJO = cLIENTE_VAREJO;
            return clientes_varejo_log;
        }
        /// <summary>
        /// First key member: the timestamp and the client code together, not either alone, identify
        /// a row.
        /// </summary>
        private global::System.DateTime _DATA_ALTERACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a Utc and a Local value
                // with the same ticks count as unchanged, while values one tick apart count as a
                // key change.
                if (_DATA_ALTERACAO != value)
                {
                    ReportPropertyChanging("DATA_ALTERACAO");
                    _DATA_ALTERACAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_ALTERACAO");
                }
            }
        }
        private string _CODIGO_CLIENTE;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // A null assigned to a new instance equals the null field and is never validated;
                // a null that replaces a stored code reaches SetValidValue with false and throws.
                if (_CODIGO_CLIENTE != value)
                {
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private string _CLIENTE_VAREJO;
        /// <summary>
        /// CLIENTE_VAREJO is required but is not part of the key, so its setter has no equality
        /// guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CLIENTE_VAREJO
        {
            get
            {
                return _CLIENTE_VAREJO;
            }
            set
            {
                ReportPropertyChanging("CLIENTE_VAREJO");
                // With no guard, a null always reaches SetValidValue with false and raises an
                // exception, even on a fresh object, unlike the guarded key strings.
                _CLIENTE_VAREJO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIENTE_VAREJO");
            }
        }
        /// <summary>
        /// PF_PJ holds one of three states: true, false or null.
        /// </summary>
        private Nullable<bool> _PF_PJ;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> PF_PJ
        {
            get
            {
                return _PF_PJ;
            }
            set
            {
                ReportPropertyChanging("PF_PJ");
                // Null is accepted for this nullable bool.
                _PF_PJ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PF_PJ");
            }
        }
        /// <summary>
        /// RG_IE and CPF_CGC are strings, so leading zeros and punctuation are kept as entered, and
        /// passing true lets SetValidValue accept null.
        /// </summary>
        private string _RG_IE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
            }
        }
        private string _CPF_CGC;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CPF_CGC
        {
            get
            {
                return _CPF_CGC;
            }
            set
            {
                ReportPropertyChanging("CPF_CGC");
                _CPF_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPF_CGC");
            }
        }
        /// <summary>
        /// TIPO_LOGRADOURO through PAIS follow one pattern: nullable strings with no equality
        /// guard, so each assignment reports a change even when the text is the same.
        /// </summary>
        private string _TIPO_LOGRADOURO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_LOGRADOURO
        {
            get
            {
                return _TIPO_LOGRADOURO;
            }
            set
            {
                ReportPropertyChanging("TIPO_LOGRADOURO");
                _TIPO_LOGRADOURO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_LOGRADOURO");
            }
        }
        private string _ENDERECO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
            }
        }
        private string _COMPLEMENTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
            }
        }
        /// <summary>
        /// NUMERO is text, so values that are not purely digits are stored unchanged.
        /// </summary>
        private string _NUMERO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
            }
        }
        /// <summary>
        /// CEP gets no format or length check in this setter, only the nullability rule.
        /// </summary>
        private string _CEP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
            }
        }
        private string _BAIRRO;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
            }
        }
        private string _CIDADE;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
            }
        }
        private string _UF;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UF
        {
            get
            {
                return _UF;
            }
            set
            {
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
            }
        }
        private string _PAIS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
            }
        }
        /// <summary>
        /// DDD and TELEFONE are separate nullable strings, so either can be set without the other.
        /// </summary>
        private string _DDD;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DDD
        {
            get
            {
                return _DDD;
            }
            set
            {
                ReportPropertyChanging("DDD");
                _DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD");
            }
        }
        private string _TELEFONE;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
            }
        }
        /// <summary>
        /// EMAIL is stored as given, and null is allowed.
        /// </summary>
        private string _EMAIL;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }
        /// <summary>
        /// This date is independent of DATA_ALTERACAO and is not part of the key; null clears it.
        /// </summary>
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA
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
        /// The setter has no range check, so any int value, including a negative one, or null is
        /// stored as given.
        /// </summary>
        private Nullable<int> _LX_STATUS_CLIENTE_LOG;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> LX_STATUS_CLIENTE_LOG
        {
            get
            {
                return _LX_STATUS_CLIENTE_LOG;
            }
            set
            {
                // This setter reports on every write, so setting the same status again still
                // counts as a change for the base class.
                ReportPropertyChanging("LX_STATUS_CLIENTE_LOG");
                _LX_STATUS_CLIENTE_LOG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_CLIENTE_LOG");
            }
        }
    }
}
