using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_HISTORICO_LIMPEZA")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_HISTORICO_LIMPEZA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_HISTORICO_LIMPEZA object.
        /// </summary>
        /// <param name="iD_HISTORICO_LIMPEZA">Initial value of the ID_HISTORICO_LIMPEZA property.</param>
        /// <param name="dATA_LIMPEZA">Initial value of the DATA_LIMPEZA property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        /// <param name="tIPO_PROCESSAMENTO">Initial value of the TIPO_PROCESSAMENTO property.</param>
        /// <param name="pROCESSADAS">Initial value of the PROCESSADAS property.</param>
        /// <param name="lIMPAS">Initial value of the LIMPAS property.</param>
        public static MID_HISTORICO_LIMPEZA CreateMID_HISTORICO_LIMPEZA(global::System.Int32 iD_HISTORICO_LIMPEZA, global::System.DateTime dATA_LIMPEZA, global::System.String uF, global::System.Int32 iD_PRODUTO, global::System.Byte tIPO_PROCESSAMENTO, global::System.Int32 pROCESSADAS, global::System.Int32 lIMPAS)
        {
            MID_HISTORICO_LIMPEZA mID_HISTORICO_LIMPEZA = new MID_HISTORICO_LIMPEZA();
            mID_HISTORICO_LIMPEZA.ID_HISTORICO_LIMPEZA = iD_HISTORICO_LIMPEZA;
            mID_HISTORICO_LIMPEZA.DATA_LIMPEZA = dATA_LIMPEZA;
            mID_HISTORICO_LIMPEZA.UF = uF;
            mID_HISTORICO_LIMPEZA.ID_PRODUTO = iD_PRODUTO;
            mID_HISTORICO_LIMPEZA.TIPO_PROCESSAMENTO = tIPO_PROCESSAMENTO;
            mID_HISTORICO_LIMPEZA.PROCESSADAS = pROCESSADAS;
            mID_HISTORICO_LIMPEZA.LIMPAS = lIMPAS;
            return mID_HISTORICO_LIMPEZA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_HISTORICO_LIMPEZA
        {
            get
            {
                return _ID_HISTORICO_LIMPEZA;
            }
            set
            {
                if (_ID_HISTORICO_LIMPEZA != value)
                {
                    OnID_HISTORICO_LIMPEZAChanging(value);
                    ReportPropertyChanging("ID_HISTORICO_LIMPEZA");
                    _ID_HISTORICO_LIMPEZA = StructuralObject.SetValidValue(value, "ID_HISTORICO_LIMPEZA");
                    ReportPropertyChanged("ID_HISTORICO_LIMPEZA");
                    OnID_HISTORICO_LIMPEZAChanged();
                }
            }
        }
        private global::System.Int32 _ID_HISTORICO_LIMPEZA;
        partial void OnID_HISTORICO_LIMPEZAChanging(global::System.Int32 value);
        partial void OnID_HISTORICO_LIMPEZAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_LIMPEZA
        {
            get
            {
                return _DATA_LIMPEZA;
            }
            set
            {
                OnDATA_LIMPEZAChanging(value);
                ReportPropertyChanging("DATA_LIMPEZA");
                _DATA_LIMPEZA = StructuralObject.SetValidValue(value, "DATA_LIMPEZA");
                ReportPropertyChanged("DATA_LIMPEZA");
                OnDATA_LIMPEZAChanged();
            }
        }
        private global::System.DateTime _DATA_LIMPEZA;
        partial void OnDATA_LIMPEZAChanging(global::System.DateTime value);
        partial void OnDATA_LIMPEZAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false, "UF");
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                OnID_PRODUTOChanging(value);
                ReportPropertyChanging("ID_PRODUTO");
                _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                ReportPropertyChanged("ID_PRODUTO");
                OnID_PRODUTOChanged();
            }
        }
        private global::System.Int32 _ID_PRODUTO;
        partial void OnID_PRODUTOChanging(global::System.Int32 value);
        partial void OnID_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TIPO_PROCESSAMENTO
        {
            get
            {
                return _TIPO_PROCESSAMENTO;
            }
            set
            {
                OnTIPO_PROCESSAMENTOChanging(value);
                ReportPropertyChanging("TIPO_PROCESSAMENTO");
                _TIPO_PROCESSAMENTO = StructuralObject.SetValidValue(value, "TIPO_PROCESSAMENTO");
                ReportPropertyChanged("TIPO_PROCESSAMENTO");
                OnTIPO_PROCESSAMENTOChanged();
            }
        }
        private global::System.Byte _TIPO_PROCESSAMENTO;
        partial void OnTIPO_PROCESSAMENTOChanging(global::System.Byte value);
        partial void OnTIPO_PROCESSAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PROCESSADAS
        {
            get
            {
                return _PROCESSADAS;
            }
            set
            {
                OnPROCESSADASChanging(value);
                ReportPropertyChanging("PROCESSADAS");
                _PROCESSADAS = StructuralObject.SetValidValue(value, "PROCESSADAS");
                ReportPropertyChanged("PROCESSADAS");
                OnPROCESSADASChanged();
            }
        }
        private global::System.Int32 _PROCESSADAS;
        partial void OnPROCESSADASChanging(global::System.Int32 value);
        partial void OnPROCESSADASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LIMPAS
        {
            get
            {
                return _LIMPAS;
            }
            set
            {
                OnLIMPASChanging(value);
                ReportPropertyChanging("LIMPAS");
                _LIMPAS = StructuralObject.SetValidValue(value, "LIMPAS");
                ReportPropertyChanged("LIMPAS");
                OnLIMPASChanged();
            }
        }
        private global::System.Int32 _LIMPAS;
        partial void OnLIMPASChanging(global::System.Int32 value);
        partial void OnLIMPASChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_IMAGENS_EMAIL")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_IMAGENS_EMAIL : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_IMAGENS_EMAIL object.
        /// </summary>
        /// <param name="iD_IMAGENS_EMAIL">Initial value of the ID_IMAGENS_EMAIL property.</param>
        /// <param name="iD_GPECON">Initial value of the ID_GPECON property.</param>
        /// <param name="nOME_ARQUIVO">Initial value of the NOME_ARQUIVO property.</param>
        /// <param name="lOGO">Initial value of the LOGO property.</param>
        public static MID_IMAGENS_EMAIL CreateMID_IMAGENS_EMAIL(global::System.Int32 iD_IMAGENS_EMAIL, global::System.Int32 iD_GPECON, global::System.String nOME_ARQUIVO, global::System.Byte[] lOGO)
        {
            MID_IMAGENS_EMAIL mID_IMAGENS_EMAIL = new MID_IMAGENS_EMAIL();
            mID_IMAGENS_EMAIL.ID_IMAGENS_EMAIL = iD_IMAGENS_EMAIL;
            mID_IMAGENS_EMAIL.ID_GPECON = iD_GPECON;
            mID_IMAGENS_EMAIL.NOME_ARQUIVO = nOME_ARQUIVO;
            mID_IMAGENS_EMAIL.LOGO = lOGO;
            return mID_IMAGENS_EMAIL;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_IMAGENS_EMAIL
        {
            get
            {
                return _ID_IMAGENS_EMAIL;
            }
            set
            {
                if (_ID_IMAGENS_EMAIL != value)
                {
                    OnID_IMAGENS_EMAILChanging(value);
                    ReportPropertyChanging("ID_IMAGENS_EMAIL");
                    _ID_IMAGENS_EMAIL = StructuralObject.SetValidValue(value, "ID_IMAGENS_EMAIL");
                    ReportPropertyChanged("ID_IMAGENS_EMAIL");
                    OnID_IMAGENS_EMAILChanged();
                }
            }
        }
        private global::System.Int32 _ID_IMAGENS_EMAIL;
        partial void OnID_IMAGENS_EMAILChanging(global::System.Int32 value);
        partial void OnID_IMAGENS_EMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON
        {
            get
            {
                return _ID_GPECON;
            }
            set
            {
                OnID_GPECONChanging(value);
                ReportPropertyChanging("ID_GPECON");
                _ID_GPECON = StructuralObject.SetValidValue(value, "ID_GPECON");
                ReportPropertyChanged("ID_GPECON");
                OnID_GPECONChanged();
            }
        }
        private global::System.Int32 _ID_GPECON;
        partial void OnID_GPECONChanging(global::System.Int32 value);
        partial void OnID_GPECONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_ARQUIVO
        {
            get
            {
                return _NOME_ARQUIVO;
            }
            set
            {
                OnNOME_ARQUIVOChanging(value);
                ReportPropertyChanging("NOME_ARQUIVO");
                _NOME_ARQUIVO = StructuralObject.SetValidValue(value, false, "NOME_ARQUIVO");
                ReportPropertyChanged("NOME_ARQUIVO");
                OnNOME_ARQUIVOChanged();
            }
        }
        private global::System.String _NOME_ARQUIVO;
        partial void OnNOME_ARQUIVOChanging(global::System.String value);
        partial void OnNOME_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] LOGO
        {
            get
            {
                return StructuralObject.GetValidValue(_LOGO);
            }
            set
            {
                OnLOGOChanging(value);
                ReportPropertyChanging("LOGO");
                _LOGO = StructuralObject.SetValidValue(value, false, "LOGO");
                ReportPropertyChanged("LOGO");
                OnLOGOChanged();
            }
        }
        private global::System.Byte[] _LOGO;
        partial void OnLOGOChanging(global::System.Byte[] value);
        partial void OnLOGOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_ARGENTINA")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_LOG_ARGENTINA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_LOG_ARGENTINA object.
        /// </summary>
        /// <param name="iD_LOG">Initial value of the ID_LOG property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        /// <param name="iNDICA_ERRO">Initial value of the INDICA_ERRO property.</param>
        public static MID_LOG_ARGENTINA CreateMID_LOG_ARGENTINA(global::System.Int32 iD_LOG, global::System.DateTime dATA, global::System.Byte iNDICA_ERRO)
        {
            MID_LOG_ARGENTINA mID_LOG_ARGENTINA = new MID_LOG_ARGENTINA();
            mID_LOG_ARGENTINA.ID_LOG = iD_LOG;
            mID_LOG_ARGENTINA.DATA = dATA;
            mID_LOG_ARGENTINA.INDICA_ERRO = iNDICA_ERRO;
            return mID_LOG_ARGENTINA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOG
        {
            get
            {
                return _ID_LOG;
            }
            set
            {
                if (_ID_LOG != value)
                {
                    OnID_LOGChanging(value);
                    ReportPropertyChanging("ID_LOG");
                    _ID_LOG = StructuralObject.SetValidValue(value, "ID_LOG");
                    ReportPropertyChanged("ID_LOG");
                    OnID_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_LOG;
        partial void OnID_LOGChanging(global::System.Int32 value);
        partial void OnID_LOGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ID_NOTA
        {
            get
            {
                return _ID_NOTA;
            }
            set
            {
                OnID_NOTAChanging(value);
                ReportPropertyChanging("ID_NOTA");
                _ID_NOTA = StructuralObject.SetValidValue(value, "ID_NOTA");
                ReportPropertyChanged("ID_NOTA");
                OnID_NOTAChanged();
            }
        }
        private Nullable<global::System.Int64> _ID_NOTA;
        partial void OnID_NOTAChanging(Nullable<global::System.Int64> value);
        partial void OnID_NOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                OnMENSAGEMChanging(value);
                ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
                OnMENSAGEMChanged();
            }
        }
        private global::System.String _MENSAGEM;
        partial void OnMENSAGEMChanging(global::System.String value);
        partial void OnMENSAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERVIDOR
        {
            get
            {
                return _SERVIDOR;
            }
            set
            {
                OnSERVIDORChanging(value);
                ReportPropertyChanging("SERVIDOR");
                _SERVIDOR = StructuralObject.SetValidValue(value, true, "SERVIDOR");
                ReportPropertyChanged("SERVIDOR");
                OnSERVIDORChanged();
            }
        }
        private global::System.String _SERVIDOR;
        partial void OnSERVIDORChanging(global::System.String value);
        partial void OnSERVIDORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA
        {
            get
            {
                return _DATA;
            }
            set
            {
                OnDATAChanging(value);
                ReportPropertyChanging("DATA");
                _DATA = StructuralObject.SetValidValue(value, "DATA");
                ReportPropertyChanged("DATA");
                OnDATAChanged();
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_ARQUIVO_LOG
        {
            get
            {
                return _NOME_ARQUIVO_LOG;
            }
            set
            {
                OnNOME_ARQUIVO_LOGChanging(value);
                ReportPropertyChanging("NOME_ARQUIVO_LOG");
                _NOME_ARQUIVO_LOG = StructuralObject.SetValidValue(value, true, "NOME_ARQUIVO_LOG");
                ReportPropertyChanged("NOME_ARQUIVO_LOG");
                OnNOME_ARQUIVO_LOGChanged();
            }
        }
        private global::System.String _NOME_ARQUIVO_LOG;
        partial void OnNOME_ARQUIVO_LOGChanging(global::System.String value);
        partial void OnNOME_ARQUIVO_LOGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String THREAD
        {
            get
            {
                return _THREAD;
            }
            set
            {
                OnTHREADChanging(value);
                ReportPropertyChanging("THREAD");
                _THREAD = StructuralObject.SetValidValue(value, true, "THREAD");
                ReportPropertyChanged("THREAD");
                OnTHREADChanged();
            }
        }
        private global::System.String _THREAD;
        partial void OnTHREADChanging(global::System.String value);
        partial void OnTHREADChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte INDICA_ERRO
        {
            get
            {
                return _INDICA_ERRO;
            }
            set
            {
                OnINDICA_ERROChanging(value);
                ReportPropertyChanging("INDICA_ERRO");
                _INDICA_ERRO = StructuralObject.SetValidValue(value, "INDICA_ERRO");
                ReportPropertyChanged("INDICA_ERRO");
                OnINDICA_ERROChanged();
            }
        }
        private global::System.Byte _INDICA_ERRO;
        partial void OnINDICA_ERROChanging(global::System.Byte value);
        partial void OnINDICA_ERROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBJETO
        {
            get
            {
                return _OBJETO;
            }
            set
            {
                OnOBJETOChanging(value);
                ReportPropertyChanging("OBJETO");
                _OBJETO = StructuralObject.SetValidValue(value, true, "OBJETO");
                ReportPropertyChanged("OBJETO");
                OnOBJETOChanged();
            }
        }
        private global::System.String _OBJETO;
        partial void OnOBJETOChanging(global::System.String value);
        partial void OnOBJETOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_LOG_CADASTRO_PRODUTO")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MID_LOG_CADASTRO_PRODUTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_LOG_CADASTRO_PRODUTO object.
        /// </summary>
        /// <param name="iD_LOG_CADASTRO_PRODUTO">Initial value of the ID_LOG_CADASTRO_PRODUTO property.</param>
        public static MID_LOG_CADASTRO_PRODUTO CreateMID_LOG_CADASTRO_PRODUTO(global::System.Int32 iD_LOG_CADASTRO_PRODUTO)
        {
            MID_LOG_CADASTRO_PRODUTO mID_LOG_CADASTRO_PRODUTO = new MID_LOG_CADASTRO_PRODUTO();
            mID_LOG_CADASTRO_PRODUTO.ID_LOG_CADASTRO_PRODUTO = iD_LOG_CADASTRO_PRODUTO;
            return mID_LOG_CADASTRO_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_LOG_CADASTRO_PRODUTO
        {
            get
            {
                return _ID_LOG_CADASTRO_PRODUTO;
            }
            set
            {
                if (_ID_LOG_CADASTRO_PRODUTO != value)
                {
                    OnID_LOG_CADASTRO_PRODUTOChanging(value);
                    ReportPropertyChanging("ID_LOG_CADASTRO_PRODUTO");
                    _ID_LOG_CADASTRO_PRODUTO = StructuralObject.SetValidValue(value, "ID_LOG_CADASTRO_PRODUTO");
                    ReportPropertyChanged("ID_LOG_CADASTRO_PRODUTO");
                    OnID_LOG_CADASTRO_PRODUTOChanged();
                }
            }
        }
        private global::System.Int32 _ID_LOG_CADASTRO_PRODUTO;
        partial void OnID_LOG_CADASTRO_PRODUTOChanging(global::System.Int32 value);
        partial void OnID_LOG_CADASTRO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_AUTENTICACAO
        {
            get
            {
                return _NOME_AUTENTICACAO;
            }
            set
            {
                OnNOME_AUTENTICACAOChanging(value);
                ReportPropertyChanging("NOME_AUTENTICACAO");
                _NOME_AUTENTICACAO = StructuralObject.SetValidValue(value, true, "NOME_AUTENTICACAO");
                ReportPropertyChanged("NOME_AUTENTICACAO");
                OnNOME_AUTENTICACAOChanged();
            }
        }
        private global::System.String _NOME_AUTENTICACAO;
        partial void OnNOME_AUTENTICACAOChanging(global::System.String value);
        partial void OnNOME_AUTENTICACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALTERACAO
        {
            get
            {
                return _ALTERACAO;
            }
            set
            {
                OnALTERACAOChanging(value);
                ReportPropertyChanging("ALTERACAO");
                _ALTERACAO = StructuralObject.SetValidValue(value, true, "ALTERACAO");
                ReportPropertyChanged("ALTERACAO");
                OnALTERACAOChanged();
            }
        }
        private global::System.String _ALTERACAO;
        partial void OnALTERACAOChanging(global::System.String value);
        partial void OnALTERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ALTERACAO
        {
            get
            {
                return _DATA_ALTERACAO;
            }
            set
            {
                OnDATA_ALTERACAOChanging(value);
                ReportPropertyChanging("DATA_ALTERACAO");
                _DATA_ALTERACAO = StructuralObject.SetValidValue(value, "DATA_ALTERACAO");
                ReportPropertyChanged("DATA_ALTERACAO");
                OnDATA_ALTERACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ALTERACAO;
        partial void OnDATA_ALTERACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ALTERACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JSON
        {
            get
            {
                return _JSON;
            }
            set
            {
                OnJSONChanging(value);
                ReportPropertyChanging("JSON");
                _JSON = StructuralObject.SetValidValue(value, true, "JSON");
                ReportPropertyChanged("JSON");
                OnJSONChanged();
            }
        }
        private global::System.String _JSON;
        partial void OnJSONChanging(global::System.String value);
        partial void OnJSONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CADASTRO
        {
            get
            {
                return _ID_CADASTRO;
            }
            set
            {
                OnID_CADASTROChanging(value);
                ReportPropertyChanging("ID_CADASTRO");
                _ID_CADASTRO = StructuralObject.SetValidValue(value, "ID_CADASTRO");
                ReportPropertyChanged("ID_CADASTRO");
                OnID_CADASTROChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CADASTRO;
        partial void OnID_CADASTROChanging(Nullable<global::System.Int32> value);
        partial void OnID_CADASTROChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "FK__MID_LOG_C__ID_CA__4784784F", "MID_CADASTRO")]
        public MID_CADASTRO MID_CADASTRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOG_C__ID_CA__4784784F", "MID_CADASTRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOG_C__ID_CA__4784784F", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> MID_CADASTROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOG_C__ID_CA__4784784F", "MID_CADASTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.FK__MID_LOG_C__ID_CA__4784784F", "MID_CADASTRO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
