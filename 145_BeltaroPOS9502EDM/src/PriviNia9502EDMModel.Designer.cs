using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="CLIENTES_VAREJO_EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CLIENTES_VAREJO_EMPRESA : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new CLIENTES_VAREJO_EMPRESA object.
        /// </summary>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CLIENTES_VAREJO_EMPRESA CreateCLIENTES_VAREJO_EMPRESA(global::System.String cODIGO_CLIENTE, global::System.Int32 eMPRESA, global::System.Boolean iNATIVO) {
            CLIENTES_VAREJO_EMPRESA cLIENTES_VAREJO_EMPRESA = new CLIENTES_VAREJO_EMPRESA();
            cLIENTES_VAREJO_EMPRESA.CODIGO_CLIENTE = cODIGO_CLIENTE;
            cLIENTES_VAREJO_EMPRESA.EMPRESA = eMPRESA;
            cLIENTES_VAREJO_EMPRESA.INATIVO = iNATIVO;
            return cLIENTES_VAREJO_EMPRESA;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE {
            get {
                return _CODIGO_CLIENTE;
            }
            set {
                if (_CODIGO_CLIENTE != value) {
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA {
            get {
                return _EMPRESA;
            }
            set {
                if (_EMPRESA != value) {
                    ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                }
            }
        }
        private global::System.Int32 _EMPRESA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="DADOS_CADASTRO_XML_NFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DADOS_CADASTRO_XML_NFE : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new DADOS_CADASTRO_XML_NFE object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cHAVE_NFE">Initial value of the CHAVE_NFE property.</param>
        public static DADOS_CADASTRO_XML_NFE CreateDADOS_CADASTRO_XML_NFE(global::System.Int32 id, global::System.String cHAVE_NFE) {
            DADOS_CADASTRO_XML_NFE dADOS_CADASTRO_XML_NFE = new DADOS_CADASTRO_XML_NFE();
            dADOS_CADASTRO_XML_NFE.ID = id;
            dADOS_CADASTRO_XML_NFE.CHAVE_NFE = cHAVE_NFE;
            return dADOS_CADASTRO_XML_NFE;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CHAVE_NFE {
            get {
                return _CHAVE_NFE;
            }
            set {
                if (_CHAVE_NFE != value) {
                    ReportPropertyChanging("CHAVE_NFE");
                    _CHAVE_NFE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CHAVE_NFE");
                }
            }
        }
        private global::System.String _CHAVE_NFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_SAIDA {
            get {
                return _NF_SAIDA;
            }
            set {
                ReportPropertyChanging("NF_SAIDA");
                _NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_SAIDA");
            }
        }
        private global::System.String _NF_SAIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF {
            get {
                return _SERIE_NF;
            }
            set {
                ReportPropertyChanging("SERIE_NF");
                _SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF");
            }
        }
        private global::System.String _SERIE_NF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_ENTRADA {
            get {
                return _NF_ENTRADA;
            }
            set {
                ReportPropertyChanging("NF_ENTRADA");
                _NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_ENTRADA");
            }
        }
        private global::System.String _NF_ENTRADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR {
            get {
                return _NOME_CLIFOR;
            }
            set {
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
            }
        }
        private global::System.String _NOME_CLIFOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA {
            get {
                return _SERIE_NF_ENTRADA;
            }
            set {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL {
            get {
                return _RAZAO_SOCIAL;
            }
            set {
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAZAO_SOCIAL");
            }
        }
        private global::System.String _RAZAO_SOCIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP {
            get {
                return _CEP;
            }
            set {
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO {
            get {
                return _ENDERECO;
            }
            set {
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO {
            get {
                return _BAIRRO;
            }
            set {
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
            }
        }
        private global::System.String _BAIRRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE {
            get {
                return _CIDADE;
            }
            set {
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF {
            get {
                return _UF;
            }
            set {
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO {
            get {
                return _NUMERO;
            }
            set {
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
            }
        }
        private global::System.String _NUMERO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO {
            get {
                return _COMPLEMENTO;
            }
            set {
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RG_IE {
            get {
                return _RG_IE;
            }
            set {
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RG_IE");
            }
        }
        private global::System.String _RG_IE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE {
            get {
                return _COD_MUNICIPIO_IBGE;
            }
            set {
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_ENDERECO {
            get {
                return _ENTREGA_ENDERECO;
            }
            set {
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
            }
        }
        private global::System.String _ENTREGA_ENDERECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_BAIRRO {
            get {
                return _ENTREGA_BAIRRO;
            }
            set {
                ReportPropertyChanging("ENTREGA_BAIRRO");
                _ENTREGA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
            }
        }
        private global::System.String _ENTREGA_BAIRRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CIDADE {
            get {
                return _ENTREGA_CIDADE;
            }
            set {
                ReportPropertyChanging("ENTREGA_CIDADE");
                _ENTREGA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
            }
        }
        private global::System.String _ENTREGA_CIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_COD_MUNICIPIO_IBGE {
            get {
                return _ENTREGA_COD_MUNICIPIO_IBGE;
            }
            set {
                ReportPropertyChanging("ENTREGA_COD_MUNICIPIO_IBGE");
                _ENTREGA_COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COD_MUNICIPIO_IBGE");
            }
        }
        private global::System.String _ENTREGA_COD_MUNICIPIO_IBGE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_UF {
            get {
                return _ENTREGA_UF;
            }
            set {
                ReportPropertyChanging("ENTREGA_UF");
                _ENTREGA_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_UF");
            }
        }
        private global::System.String _ENTREGA_UF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_COMPLEMENTO {
            get {
                return _ENTREGA_COMPLEMENTO;
            }
            set {
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                _ENTREGA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
            }
        }
        private global::System.String _ENTREGA_COMPLEMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_NUMERO {
            get {
                return _ENTREGA_NUMERO;
            }
            set {
                ReportPropertyChanging("ENTREGA_NUMERO");
                _ENTREGA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
            }
        }
        private global::System.String _ENTREGA_NUMERO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LX_STATUS_XML_NFE {
            get {
                return _LX_STATUS_XML_NFE;
            }
            set {
                ReportPropertyChanging("LX_STATUS_XML_NFE");
                _LX_STATUS_XML_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_XML_NFE");
            }
        }
        private Nullable<global::System.Int32> _LX_STATUS_XML_NFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CGC_DESTINATARIO {
            get {
                return _CGC_DESTINATARIO;
            }
            set {
                ReportPropertyChanging("CGC_DESTINATARIO");
                _CGC_DESTINATARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_DESTINATARIO");
            }
        }
        private global::System.String _CGC_DESTINATARIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO_EMITENTE {
            get {
                return _BAIRRO_EMITENTE;
            }
            set {
                ReportPropertyChanging("BAIRRO_EMITENTE");
                _BAIRRO_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO_EMITENTE");
            }
        }
        private global::System.String _BAIRRO_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP_EMITENTE {
            get {
                return _CEP_EMITENTE;
            }
            set {
                ReportPropertyChanging("CEP_EMITENTE");
                _CEP_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP_EMITENTE");
            }
        }
        private global::System.String _CEP_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CGC_EMITENTE {
            get {
                return _CGC_EMITENTE;
            }
            set {
                ReportPropertyChanging("CGC_EMITENTE");
                _CGC_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_EMITENTE");
            }
        }
        private global::System.String _CGC_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE_EMITENTE {
            get {
                return _CIDADE_EMITENTE;
            }
            set {
                ReportPropertyChanging("CIDADE_EMITENTE");
                _CIDADE_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE_EMITENTE");
            }
        }
        private global::System.String _CIDADE_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_EMITENTE {
            get {
                return _COD_MUNICIPIO_IBGE_EMITENTE;
            }
            set {
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_EMITENTE");
                _COD_MUNICIPIO_IBGE_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_EMITENTE");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO_EMITENTE {
            get {
                return _COMPLEMENTO_EMITENTE;
            }
            set {
                ReportPropertyChanging("COMPLEMENTO_EMITENTE");
                _COMPLEMENTO_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO_EMITENTE");
            }
        }
        private global::System.String _COMPLEMENTO_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO_EMITENTE {
            get {
                return _ENDERECO_EMITENTE;
            }
            set {
                ReportPropertyChanging("ENDERECO_EMITENTE");
                _ENDERECO_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO_EMITENTE");
            }
        }
        private global::System.String _ENDERECO_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_EMITENTE {
            get {
                return _NUMERO_EMITENTE;
            }
            set {
                ReportPropertyChanging("NUMERO_EMITENTE");
                _NUMERO_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_EMITENTE");
            }
        }
        private global::System.String _NUMERO_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL_EMITENTE {
            get {
                return _RAZAO_SOCIAL_EMITENTE;
            }
            set {
                ReportPropertyChanging("RAZAO_SOCIAL_EMITENTE");
                _RAZAO_SOCIAL_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAZAO_SOCIAL_EMITENTE");
            }
        }
        private global::System.String _RAZAO_SOCIAL_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE_DESTINATARIO {
            get {
                return _TELEFONE_DESTINATARIO;
            }
            set {
                ReportPropertyChanging("TELEFONE_DESTINATARIO");
                _TELEFONE_DESTINATARIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE_DESTINATARIO");
            }
        }
        private global::System.String _TELEFONE_DESTINATARIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE_EMITENTE {
            get {
                return _TELEFONE_EMITENTE;
            }
            set {
                ReportPropertyChanging("TELEFONE_EMITENTE");
                _TELEFONE_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE_EMITENTE");
            }
        }
        private global::System.String _TELEFONE_EMITENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA {
            get {
                return _TRANSPORTADORA;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA");
                _TRANSPORTADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA");
            }
        }
        private global::System.String _TRANSPORTADORA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA_CGC {
            get {
                return _TRANSPORTADORA_CGC;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA_CGC");
                _TRANSPORTADORA_CGC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA_CGC");
            }
        }
        private global::System.String _TRANSPORTADORA_CGC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA_CIDADE {
            get {
                return _TRANSPORTADORA_CIDADE;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA_CIDADE");
                _TRANSPORTADORA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA_CIDADE");
            }
        }
        private global::System.String _TRANSPORTADORA_CIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA_ENDERECO {
            get {
                return _TRANSPORTADORA_ENDERECO;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA_ENDERECO");
                _TRANSPORTADORA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA_ENDERECO");
            }
        }
        private global::System.String _TRANSPORTADORA_ENDERECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA_IE {
            get {
                return _TRANSPORTADORA_IE;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA_IE");
                _TRANSPORTADORA_IE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA_IE");
            }
        }
        private global::System.String _TRANSPORTADORA_IE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRANSPORTADORA_UF {
            get {
                return _TRANSPORTADORA_UF;
            }
            set {
                ReportPropertyChanging("TRANSPORTADORA_UF");
                _TRANSPORTADORA_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRANSPORTADORA_UF");
            }
        }
        private global::System.String _TRANSPORTADORA_UF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF_EMITENTE {
            get {
                return _UF_EMITENTE;
            }
            set {
                ReportPropertyChanging("UF_EMITENTE");
                _UF_EMITENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF_EMITENTE");
            }
        }
        private global::System.String _UF_EMITENTE;

        #endregion

    }

    #endregion

    
}
