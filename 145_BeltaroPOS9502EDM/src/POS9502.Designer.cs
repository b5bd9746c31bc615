#pragma warning disable 1591

namespace Beltaro.POS9502.EDM {
    /// <summary>
    /// There are no comments for PriviNia9502EDM.LX_CONFIG_BLOCOX in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LX_CONFIG_BLOCOX")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LX_CONFIG_BLOCOX : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LX_CONFIG_BLOCOX object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="dATA_INICIO">Initial value of the DATA_INICIO property.</param>
        /// <param name="uRL_ENVIO">Initial value of the URL_ENVIO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LX_CONFIG_BLOCOX CreateLX_CONFIG_BLOCOX(global::System.String uF, global::System.DateTime dATA_INICIO, global::System.String uRL_ENVIO, global::System.Boolean iNATIVO) {
            LX_CONFIG_BLOCOX lX_CONFIG_BLOCOX = new LX_CONFIG_BLOCOX();
            lX_CONFIG_BLOCOX.UF = uF;
            lX_CONFIG_BLOCOX.DATA_INICIO = dATA_INICIO;
            lX_CONFIG_BLOCOX.URL_ENVIO = uRL_ENVIO;
            lX_CONFIG_BLOCOX.INATIVO = iNATIVO;
            return lX_CONFIG_BLOCOX;
        }
        /// <summary>
        /// There are no comments for UF in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF {
            get {
                return _UF;
            }
            set {
                if (_UF != value) {
                    ReportPropertyChanging("UF");
                    _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                }
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// There are no comments for DATA_INICIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_INICIO {
            get {
                return _DATA_INICIO;
            }
            set {
                ReportPropertyChanging("DATA_INICIO");
                _DATA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INICIO");
            }
        }
        private global::System.DateTime _DATA_INICIO;
    
        /// <summary>
        /// There are no comments for URL_ENVIO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_ENVIO {
            get {
                return _URL_ENVIO;
            }
            set {
                ReportPropertyChanging("URL_ENVIO");
                _URL_ENVIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("URL_ENVIO");
            }
        }
        private global::System.String _URL_ENVIO;
    
        /// <summary>
        /// There are no comments for URL_CONSULTA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_CONSULTA {
            get {
                return _URL_CONSULTA;
            }
            set {
                ReportPropertyChanging("URL_CONSULTA");
                _URL_CONSULTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_CONSULTA");
            }
        }
        private global::System.String _URL_CONSULTA;
    
        /// <summary>
        /// There are no comments for INATIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    }
    
    /// <summary>
    /// There are no comments for PriviNia9502EDM.LX_CONFIG_VERSAO_UF in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LX_CONFIG_VERSAO_UF")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LX_CONFIG_VERSAO_UF : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LX_CONFIG_VERSAO_UF object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        /// <param name="sISTEMA">Initial value of the SISTEMA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LX_CONFIG_VERSAO_UF CreateLX_CONFIG_VERSAO_UF(global::System.String uF, global::System.String vERSAO, global::System.String sISTEMA, global::System.Boolean iNATIVO) {
            LX_CONFIG_VERSAO_UF lX_CONFIG_VERSAO_UF = new LX_CONFIG_VERSAO_UF();
            lX_CONFIG_VERSAO_UF.UF = uF;
            lX_CONFIG_VERSAO_UF.VERSAO = vERSAO;
            lX_CONFIG_VERSAO_UF.SISTEMA = sISTEMA;
            lX_CONFIG_VERSAO_UF.INATIVO = iNATIVO;
            return lX_CONFIG_VERSAO_UF;
        }
        /// <summary>
        /// There are no comments for UF in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF {
            get {
                return _UF;
            }
            set {
                if (_UF != value) {
                    ReportPropertyChanging("UF");
                    _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                }
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// There are no comments for VERSAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO {
            get {
                return _VERSAO;
            }
            set {
                if (_VERSAO != value) {
                    ReportPropertyChanging("VERSAO");
                    _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VERSAO");
                }
            }
        }
        private global::System.String _VERSAO;
    
        /// <summary>
        /// There are no comments for SISTEMA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SISTEMA {
            get {
                return _SISTEMA;
            }
            set {
                if (_SISTEMA != value) {
                    ReportPropertyChanging("SISTEMA");
                    _SISTEMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SISTEMA");
                }
            }
        }
        private global::System.String _SISTEMA;
    
        /// <summary>
        /// There are no comments for COD_CRED in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_CRED {
            get {
                return _COD_CRED;
            }
            set {
                ReportPropertyChanging("COD_CRED");
                _COD_CRED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CRED");
            }
        }
        private global::System.String _COD_CRED;
    
        /// <summary>
        /// There are no comments for INATIVO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    }
    
    /// <summary>
    /// There are no comments for PriviNia9502EDM.LX_LOG_LANRANIX in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LX_LOG_LANRANIX")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LX_LOG_LANRANIX : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LX_LOG_LANRANIX object.
        /// </summary>
        /// <param name="iD_LOG_LANRANIX">Initial value of the ID_LOG_LANRANIX property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_HORA">Initial value of the DATA_HORA property.</param>
        public static LX_LOG_LANRANIX CreateLX_LOG_LANRANIX(global::System.Int32 iD_LOG_LANRANIX, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_HORA) {
            LX_LOG_LANRANIX lX_LOG_LANRANIX = new LX_LOG_LANRANIX();
            lX_LOG_LANRANIX.ID_LOG_LANRANIX = iD_LOG_LANRANIX;
            lX_LOG_LANRANIX.CODIGO_FILIAL = cODIGO_FILIAL;
            lX_LOG_LANRANIX.DATA_HORA = dATA_HORA;
            return lX_LOG_LANRANIX;
        }
        /// <summary>
        /// There are no comments for ID_LOG_LANRANIX in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_LOG_LANRANIX {
            get {
                return _ID_LOG_LANRANIX;
            }
            set {
                if (_ID_LOG_LANRANIX != value) {
                    ReportPropertyChanging("ID_LOG_LANRANIX");
                    _ID_LOG_LANRANIX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_LOG_LANRANIX");
                }
            }
        }
        private global::System.Int32 _ID_LOG_LANRANIX;
    
        /// <summary>
        /// There are no comments for CODIGO_FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                if (_CODIGO_FILIAL != value) {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// There are no comments for FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// There are no comments for TERMINAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL {
            get {
                return _TERMINAL;
            }
            set {
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TERMINAL");
            }
        }
        private global::System.String _TERMINAL;
    
        /// <summary>
        /// There are no comments for VENDEDOR_APELIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VENDEDOR_APELIDO {
            get {
                return _VENDEDOR_APELIDO;
            }
            set {
                ReportPropertyChanging("VENDEDOR_APELIDO");
                _VENDEDOR_APELIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_APELIDO");
            }
        }
        private global::System.String _VENDEDOR_APELIDO;
    
        /// <summary>
        /// There are no comments for TICKET in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET {
            get {
                return _TICKET;
            }
            set {
                ReportPropertyChanging("TICKET");
                _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TICKET");
            }
        }
        private global::System.String _TICKET;
    
        /// <summary>
        /// There are no comments for DATA_HORA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA {
            get {
                return _DATA_HORA;
            }
            set {
                ReportPropertyChanging("DATA_HORA");
                _DATA_HORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA");
            }
        }
        private global::System.DateTime _DATA_HORA;
    
        /// <summary>
        /// There are no comments for RETORNO_LANRANIX in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RETORNO_LANRANIX {
            get {
                return _RETORNO_LANRANIX;
            }
            set {
                ReportPropertyChanging("RETORNO_LANRANIX");
                _RETORNO_LANRANIX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RETORNO_LANRANIX");
            }
        }
        private global::System.String _RETORNO_LANRANIX;
    
        /// <summary>
        /// There are no comments for MENSAGEM_TEF in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MENSAGEM_TEF {
            get {
                return _MENSAGEM_TEF;
            }
            set {
                ReportPropertyChanging("MENSAGEM_TEF");
                _MENSAGEM_TEF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MENSAGEM_TEF");
            }
        }
        private global::System.String _MENSAGEM_TEF;
    
        /// <summary>
        /// There are no comments for ERRO_LANRANIX in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ERRO_LANRANIX {
            get {
                return _ERRO_LANRANIX;
            }
            set {
                ReportPropertyChanging("ERRO_LANRANIX");
                _ERRO_LANRANIX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERRO_LANRANIX");
            }
        }
        private global::System.String _ERRO_LANRANIX;
    }
    
    /// <summary>
    /// There are no comments for PriviNia9502EDM.LX_SCHEMA_XML_MSG in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LX_SCHEMA_XML_MSG")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class LX_SCHEMA_XML_MSG : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new LX_SCHEMA_XML_MSG object.
        /// </summary>
        /// <param name="tAG_XML">Initial value of the TAG_XML property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        public static LX_SCHEMA_XML_MSG CreateLX_SCHEMA_XML_MSG(global::System.String tAG_XML, global::System.DateTime dATA_PARA_TRANSFERENCIA) {
            LX_SCHEMA_XML_MSG lX_SCHEMA_XML_MSG = new LX_SCHEMA_XML_MSG();
            lX_SCHEMA_XML_MSG.TAG_XML = tAG_XML;
            lX_SCHEMA_XML_MSG.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return lX_SCHEMA_XML_MSG;
        }
        /// <summary>
        /// There are no comments for TAG_XML in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAG_XML {
            get {
                return _TAG_XML;
            }
            set {
                if (_TAG_XML != value) {
                    ReportPropertyChanging("TAG_XML");
                    _TAG_XML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TAG_XML");
                }
            }
        }
        private global::System.String _TAG_XML;
    
        /// <summary>
        /// There are no comments for MSG_PRINCIPAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_PRINCIPAL {
            get {
                return _MSG_PRINCIPAL;
            }
            set {
                ReportPropertyChanging("MSG_PRINCIPAL");
                _MSG_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_PRINCIPAL");
            }
        }
        private global::System.String _MSG_PRINCIPAL;
    
        /// <summary>
        /// There are no comments for MSG_1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_1 {
            get {
                return _MSG_1;
            }
            set {
                ReportPropertyChanging("MSG_1");
                _MSG_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_1");
            }
        }
        private global::System.String _MSG_1;
    
        /// <summary>
        /// There are no comments for MSG_DETALHE_1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_DETALHE_1 {
            get {
                return _MSG_DETALHE_1;
            }
            set {
                ReportPropertyChanging("MSG_DETALHE_1");
                _MSG_DETALHE_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_DETALHE_1");
            }
        }
        private global::System.String _MSG_DETALHE_1;
    
        /// <summary>
        /// There are no comments for MSG_2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_2 {
            get {
                return _MSG_2;
            }
            set {
                ReportPropertyChanging("MSG_2");
                _MSG_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_2");
            }
        }
        private global::System.String _MSG_2;
    
        /// <summary>
        /// There are no comments for MSG_DETALHE_2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MSG_DETALHE_2 {
            get {
                return _MSG_DETALHE_2;
            }
            set {
                ReportPropertyChanging("MSG_DETALHE_2");
                _MSG_DETALHE_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_DETALHE_2");
            }
        }
        private global::System.String _MSG_DETALHE_2;
    
        /// <summary>
        /// There are no comments for URL_DOCUMENTACAO_ERRO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String URL_DOCUMENTACAO_ERRO {
            get {
                return _URL_DOCUMENTACAO_ERRO;
            }
            set {
                ReportPropertyChanging("URL_DOCUMENTACAO_ERRO");
                _URL_DOCUMENTACAO_ERRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_DOCUMENTACAO_ERRO");
            }
        }
        private global::System.String _URL_DOCUMENTACAO_ERRO;
    
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
    }
}

#pragma warning restore 1591
