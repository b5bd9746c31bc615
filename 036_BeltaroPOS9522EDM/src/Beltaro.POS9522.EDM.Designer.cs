using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM {
    #region Entities
    #region LX_STATUS_NFCE_MSG
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LX_STATUS_NFCE_MSG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LX_STATUS_NFCE_MSG : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new LX_STATUS_NFCE_MSG object.
        /// </summary>
        /// <param name="cODIGO_STATUS_RET">Initial value of the CODIGO_STATUS_RET property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        public static LX_STATUS_NFCE_MSG CreateLX_STATUS_NFCE_MSG(global::System.String cODIGO_STATUS_RET, global::System.DateTime dATA_PARA_TRANSFERENCIA) {
            LX_STATUS_NFCE_MSG lX_STATUS_NFCE_MSG = new LX_STATUS_NFCE_MSG();
            lX_STATUS_NFCE_MSG.CODIGO_STATUS_RET = cODIGO_STATUS_RET;
            lX_STATUS_NFCE_MSG.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return lX_STATUS_NFCE_MSG;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_STATUS_RET {
            get {
                return _CODIGO_STATUS_RET;
            }
            set {
                if (_CODIGO_STATUS_RET != value) {
                    OnCODIGO_STATUS_RETChanging(value);
                    ReportPropertyChanging("CODIGO_STATUS_RET");
                    _CODIGO_STATUS_RET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_STATUS_RET");
                    OnCODIGO_STATUS_RETChanged();
                }
            }
        }
        private global::System.String _CODIGO_STATUS_RET;
        partial void OnCODIGO_STATUS_RETChanging(global::System.String value);
        partial void OnCODIGO_STATUS_RETChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PROCESSA_AUTO {
            get {
                return _PROCESSA_AUTO;
            }
            set {
                OnPROCESSA_AUTOChanging(value);
                ReportPropertyChanging("PROCESSA_AUTO");
                _PROCESSA_AUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROCESSA_AUTO");
                OnPROCESSA_AUTOChanged();
            }
        }
        private Nullable<global::System.Boolean> _PROCESSA_AUTO;
        partial void OnPROCESSA_AUTOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPROCESSA_AUTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> PERMITE_REENVIO {
            get {
                return _PERMITE_REENVIO;
            }
            set {
                OnPERMITE_REENVIOChanging(value);
                ReportPropertyChanging("PERMITE_REENVIO");
                _PERMITE_REENVIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_REENVIO");
                OnPERMITE_REENVIOChanged();
            }
        }
        private Nullable<global::System.Boolean> _PERMITE_REENVIO;
        partial void OnPERMITE_REENVIOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnPERMITE_REENVIOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CONTINGENCIA_AUTO {
            get {
                return _CONTINGENCIA_AUTO;
            }
            set {
                OnCONTINGENCIA_AUTOChanging(value);
                ReportPropertyChanging("CONTINGENCIA_AUTO");
                _CONTINGENCIA_AUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONTINGENCIA_AUTO");
                OnCONTINGENCIA_AUTOChanged();
            }
        }
        private Nullable<global::System.Boolean> _CONTINGENCIA_AUTO;
        partial void OnCONTINGENCIA_AUTOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCONTINGENCIA_AUTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_PRINCIPAL {
            get {
                return _MSG_PRINCIPAL;
            }
            set {
                OnMSG_PRINCIPALChanging(value);
                ReportPropertyChanging("MSG_PRINCIPAL");
                _MSG_PRINCIPAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_PRINCIPAL");
                OnMSG_PRINCIPALChanged();
            }
        }
        private global::System.String _MSG_PRINCIPAL;
        partial void OnMSG_PRINCIPALChanging(global::System.String value);
        partial void OnMSG_PRINCIPALChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_1 {
            get {
                return _MSG_1;
            }
            set {
                OnMSG_1Changing(value);
                ReportPropertyChanging("MSG_1");
                _MSG_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_1");
                OnMSG_1Changed();
            }
        }
        private global::System.String _MSG_1;
        partial void OnMSG_1Changing(global::System.String value);
        partial void OnMSG_1Changed();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_DETALHE_1 {
            get {
                return _MSG_DETALHE_1;
            }
            set {
                OnMSG_DETALHE_1Changing(value);
                ReportPropertyChanging("MSG_DETALHE_1");
                _MSG_DETALHE_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_DETALHE_1");
                OnMSG_DETALHE_1Changed();
            }
        }
        private global::System.String _MSG_DETALHE_1;
        partial void OnMSG_DETALHE_1Changing(global::System.String value);
        partial void OnMSG_DETALHE_1Changed();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_2 {
            get {
                return _MSG_2;
            }
            set {
                OnMSG_2Changing(value);
                ReportPropertyChanging("MSG_2");
                _MSG_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_2");
                OnMSG_2Changed();
            }
        }
        private global::System.String _MSG_2;
        partial void OnMSG_2Changing(global::System.String value);
        partial void OnMSG_2Changed();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MSG_DETALHE_2 {
            get {
                return _MSG_DETALHE_2;
            }
            set {
                OnMSG_DETALHE_2Changing(value);
                ReportPropertyChanging("MSG_DETALHE_2");
                _MSG_DETALHE_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MSG_DETALHE_2");
                OnMSG_DETALHE_2Changed();
            }
        }
        private global::System.String _MSG_DETALHE_2;
        partial void OnMSG_DETALHE_2Changing(global::System.String value);
        partial void OnMSG_DETALHE_2Changed();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String URL_DOCUMENTACAO_ERRO {
            get {
                return _URL_DOCUMENTACAO_ERRO;
            }
            set {
                OnURL_DOCUMENTACAO_ERROChanging(value);
                ReportPropertyChanging("URL_DOCUMENTACAO_ERRO");
                _URL_DOCUMENTACAO_ERRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL_DOCUMENTACAO_ERRO");
                OnURL_DOCUMENTACAO_ERROChanged();
            }
        }
        private global::System.String _URL_DOCUMENTACAO_ERRO;
        partial void OnURL_DOCUMENTACAO_ERROChanging(global::System.String value);
        partial void OnURL_DOCUMENTACAO_ERROChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }
    #endregion
    
    
    #region PRODUTOS_NVE
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="PRODUTOS_NVE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_NVE : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTOS_NVE object.
        /// </summary>
        /// <param name="nVE">Initial value of the NVE property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="tAMANHO">Initial value of the TAMANHO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        public static PRODUTOS_NVE CreatePRODUTOS_NVE(global::System.String nVE, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Int32 tAMANHO, global::System.DateTime dATA_PARA_TRANSFERENCIA) {
            PRODUTOS_NVE pRODUTOS_NVE = new PRODUTOS_NVE();
            pRODUTOS_NVE.NVE = nVE;
            pRODUTOS_NVE.PRODUTO = pRODUTO;
            pRODUTOS_NVE.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_NVE.TAMANHO = tAMANHO;
            pRODUTOS_NVE.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return pRODUTOS_NVE;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NVE {
            get {
                return _NVE;
            }
            set {
                if (_NVE != value) {
                    OnNVEChanging(value);
                    ReportPropertyChanging("NVE");
                    _NVE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NVE");
                    OnNVEChanged();
                }
            }
        }
        private global::System.String _NVE;
        partial void OnNVEChanging(global::System.String value);
        partial void OnNVEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if (_COR_PRODUTO != value) {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAMANHO {
            get {
                return _TAMANHO;
            }
            set {
                if (_TAMANHO != value) {
                    OnTAMANHOChanging(value);
                    ReportPropertyChanging("TAMANHO");
                    _TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TAMANHO");
                    OnTAMANHOChanged();
                }
            }
        }
        private global::System.Int32 _TAMANHO;
        partial void OnTAMANHOChanging(global::System.Int32 value);
        partial void OnTAMANHOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GRADE {
            get {
                return _GRADE;
            }
            set {
                OnGRADEChanging(value);
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GRADE");
                OnGRADEChanged();
            }
        }
        private global::System.String _GRADE;
        partial void OnGRADEChanging(global::System.String value);
        partial void OnGRADEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }
    #endregion
    
    
    #region PROPRIEDADE
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="PROPRIEDADE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PROPRIEDADE : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new PROPRIEDADE object.
        /// </summary>
        /// <param name="pROPRIEDADE_PK">Initial value of the PROPRIEDADE_PK property.</param>
        /// <param name="mASCARA_VALOR">Initial value of the MASCARA_VALOR property.</param>
        /// <param name="dESC_PROPRIEDADE">Initial value of the DESC_PROPRIEDADE property.</param>
        /// <param name="pROPRIEDADE_REQUERIDA">Initial value of the PROPRIEDADE_REQUERIDA property.</param>
        /// <param name="tIPO_PROPRIEDADE">Initial value of the TIPO_PROPRIEDADE property.</param>
        /// <param name="tIPO_VALIDACAO">Initial value of the TIPO_VALIDACAO property.</param>
        /// <param name="tITULO_PROPRIEDADE">Initial value of the TITULO_PROPRIEDADE property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="cONSULTA_ATIVA">Initial value of the CONSULTA_ATIVA property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        public static PROPRIEDADE CreatePROPRIEDADE(global::System.String pROPRIEDADE_PK, global::System.String mASCARA_VALOR, global::System.String dESC_PROPRIEDADE, global::System.Boolean pROPRIEDADE_REQUERIDA, global::System.String tIPO_PROPRIEDADE, global::System.String tIPO_VALIDACAO, global::System.String tITULO_PROPRIEDADE, global::System.String tABELA, global::System.Boolean cONSULTA_ATIVA, global::System.Int32 lX_STATUS_REGISTRO) {
            PROPRIEDADE pROPRIEDADE = new PROPRIEDADE();
            pROPRIEDADE.PROPRIEDADE_PK = pROPRIEDADE_PK;
            pROPRIEDADE.MASCARA_VALOR = mASCARA_VALOR;
            pROPRIEDADE.DESC_PROPRIEDADE = dESC_PROPRIEDADE;
            pROPRIEDADE.PROPRIEDADE_REQUERIDA = pROPRIEDADE_REQUERIDA;
            pROPRIEDADE.TIPO_PROPRIEDADE = tIPO_PROPRIEDADE;
            pROPRIEDADE.TIPO_VALIDACAO = tIPO_VALIDACAO;
            pROPRIEDADE.TITULO_PROPRIEDADE = tITULO_PROPRIEDADE;
            pROPRIEDADE.TABELA = tABELA;
            pROPRIEDADE.CONSULTA_ATIVA = cONSULTA_ATIVA;
            pROPRIEDADE.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            return pROPRIEDADE;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADE_PK {
            get {
                return _PROPRIEDADE_PK;
            }
            set {
                if (_PROPRIEDADE_PK != value) {
                    OnPROPRIEDADE_PKChanging(value);
                    ReportPropertyChanging("PROPRIEDADE_PK");
                    _PROPRIEDADE_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE_PK");
                    OnPROPRIEDADE_PKChanged();
                }
            }
        }
        private global::System.String _PROPRIEDADE_PK;
        partial void OnPROPRIEDADE_PKChanging(global::System.String value);
        partial void OnPROPRIEDADE_PKChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_FINAL {
            get {
                return _FAIXA_FINAL;
            }
            set {
                OnFAIXA_FINALChanging(value);
                ReportPropertyChanging("FAIXA_FINAL");
                _FAIXA_FINAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAIXA_FINAL");
                OnFAIXA_FINALChanged();
            }
        }
        private global::System.String _FAIXA_FINAL;
        partial void OnFAIXA_FINALChanging(global::System.String value);
        partial void OnFAIXA_FINALChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_INICIAL {
            get {
                return _FAIXA_INICIAL;
            }
            set {
                OnFAIXA_INICIALChanging(value);
                ReportPropertyChanging("FAIXA_INICIAL");
                _FAIXA_INICIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAIXA_INICIAL");
                OnFAIXA_INICIALChanged();
            }
        }
        private global::System.String _FAIXA_INICIAL;
        partial void OnFAIXA_INICIALChanging(global::System.String value);
        partial void OnFAIXA_INICIALChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MASCARA_VALOR {
            get {
                return _MASCARA_VALOR;
            }
            set {
                OnMASCARA_VALORChanging(value);
                ReportPropertyChanging("MASCARA_VALOR");
                _MASCARA_VALOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MASCARA_VALOR");
                OnMASCARA_VALORChanged();
            }
        }
        private global::System.String _MASCARA_VALOR;
        partial void OnMASCARA_VALORChanging(global::System.String value);
        partial void OnMASCARA_VALORChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PROPRIEDADE {
            get {
                return _DESC_PROPRIEDADE;
            }
            set {
                OnDESC_PROPRIEDADEChanging(value);
                ReportPropertyChanging("DESC_PROPRIEDADE");
                _DESC_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PROPRIEDADE");
                OnDESC_PROPRIEDADEChanged();
            }
        }
        private global::System.String _DESC_PROPRIEDADE;
        partial void OnDESC_PROPRIEDADEChanging(global::System.String value);
        partial void OnDESC_PROPRIEDADEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PROPRIEDADE_REQUERIDA {
            get {
                return _PROPRIEDADE_REQUERIDA;
            }
            set {
                OnPROPRIEDADE_REQUERIDAChanging(value);
                ReportPropertyChanging("PROPRIEDADE_REQUERIDA");
                _PROPRIEDADE_REQUERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PROPRIEDADE_REQUERIDA");
                OnPROPRIEDADE_REQUERIDAChanged();
            }
        }
        private global::System.Boolean _PROPRIEDADE_REQUERIDA;
        partial void OnPROPRIEDADE_REQUERIDAChanging(global::System.Boolean value);
        partial void OnPROPRIEDADE_REQUERIDAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PROPRIEDADE {
            get {
                return _TIPO_PROPRIEDADE;
            }
            set {
                OnTIPO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TIPO_PROPRIEDADE");
                _TIPO_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PROPRIEDADE");
                OnTIPO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TIPO_PROPRIEDADE;
        partial void OnTIPO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTIPO_PROPRIEDADEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_VALIDACAO {
            get {
                return _TIPO_VALIDACAO;
            }
            set {
                OnTIPO_VALIDACAOChanging(value);
                ReportPropertyChanging("TIPO_VALIDACAO");
                _TIPO_VALIDACAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_VALIDACAO");
                OnTIPO_VALIDACAOChanged();
            }
        }
        private global::System.String _TIPO_VALIDACAO;
        partial void OnTIPO_VALIDACAOChanging(global::System.String value);
        partial void OnTIPO_VALIDACAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ATIVACAO {
            get {
                return _DATA_ATIVACAO;
            }
            set {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DESATIVACAO {
            get {
                return _DATA_DESATIVACAO;
            }
            set {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO_DE_PROPRIEDADES {
            get {
                return _FILTRO_DE_PROPRIEDADES;
            }
            set {
                OnFILTRO_DE_PROPRIEDADESChanging(value);
                ReportPropertyChanging("FILTRO_DE_PROPRIEDADES");
                _FILTRO_DE_PROPRIEDADES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILTRO_DE_PROPRIEDADES");
                OnFILTRO_DE_PROPRIEDADESChanged();
            }
        }
        private global::System.String _FILTRO_DE_PROPRIEDADES;
        partial void OnFILTRO_DE_PROPRIEDADESChanging(global::System.String value);
        partial void OnFILTRO_DE_PROPRIEDADESChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TITULO_PROPRIEDADE {
            get {
                return _TITULO_PROPRIEDADE;
            }
            set {
                OnTITULO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TITULO_PROPRIEDADE");
                _TITULO_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TITULO_PROPRIEDADE");
                OnTITULO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TITULO_PROPRIEDADE;
        partial void OnTITULO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTITULO_PROPRIEDADEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TABELA {
            get {
                return _TABELA;
            }
            set {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALIDACAO_TABELA_CAMPO {
            get {
                return _VALIDACAO_TABELA_CAMPO;
            }
            set {
                OnVALIDACAO_TABELA_CAMPOChanging(value);
                ReportPropertyChanging("VALIDACAO_TABELA_CAMPO");
                _VALIDACAO_TABELA_CAMPO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALIDACAO_TABELA_CAMPO");
                OnVALIDACAO_TABELA_CAMPOChanged();
            }
        }
        private global::System.String _VALIDACAO_TABELA_CAMPO;
        partial void OnVALIDACAO_TABELA_CAMPOChanging(global::System.String value);
        partial void OnVALIDACAO_TABELA_CAMPOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALOR_PADRAO {
            get {
                return _VALOR_PADRAO;
            }
            set {
                OnVALOR_PADRAOChanging(value);
                ReportPropertyChanging("VALOR_PADRAO");
                _VALOR_PADRAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_PADRAO");
                OnVALOR_PADRAOChanged();
            }
        }
        private global::System.String _VALOR_PADRAO;
        partial void OnVALOR_PADRAOChanging(global::System.String value);
        partial void OnVALOR_PADRAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONSULTA_ATIVA {
            get {
                return _CONSULTA_ATIVA;
            }
            set {
                OnCONSULTA_ATIVAChanging(value);
                ReportPropertyChanging("CONSULTA_ATIVA");
                _CONSULTA_ATIVA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONSULTA_ATIVA");
                OnCONSULTA_ATIVAChanged();
            }
        }
        private global::System.Boolean _CONSULTA_ATIVA;
        partial void OnCONSULTA_ATIVAChanging(global::System.Boolean value);
        partial void OnCONSULTA_ATIVAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_GRUPO {
            get {
                return _COD_GRUPO;
            }
            set {
                OnCOD_GRUPOChanging(value);
                ReportPropertyChanging("COD_GRUPO");
                _COD_GRUPO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_GRUPO");
                OnCOD_GRUPOChanged();
            }
        }
        private global::System.String _COD_GRUPO;
        partial void OnCOD_GRUPOChanging(global::System.String value);
        partial void OnCOD_GRUPOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL {
            get {
                return _RESPONSAVEL;
            }
            set {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COLUNAS_AUXILIARES {
            get {
                return _COLUNAS_AUXILIARES;
            }
            set {
                OnCOLUNAS_AUXILIARESChanging(value);
                ReportPropertyChanging("COLUNAS_AUXILIARES");
                _COLUNAS_AUXILIARES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COLUNAS_AUXILIARES");
                OnCOLUNAS_AUXILIARESChanged();
            }
        }
        private global::System.String _COLUNAS_AUXILIARES;
        partial void OnCOLUNAS_AUXILIARESChanging(global::System.String value);
        partial void OnCOLUNAS_AUXILIARESChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILTRO_AUXILIAR {
            get {
                return _FILTRO_AUXILIAR;
            }
            set {
                OnFILTRO_AUXILIARChanging(value);
                ReportPropertyChanging("FILTRO_AUXILIAR");
                _FILTRO_AUXILIAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILTRO_AUXILIAR");
                OnFILTRO_AUXILIARChanged();
            }
        }
        private global::System.String _FILTRO_AUXILIAR;
        partial void OnFILTRO_AUXILIARChanging(global::System.String value);
        partial void OnFILTRO_AUXILIARChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELAS_AUXILIARES {
            get {
                return _TABELAS_AUXILIARES;
            }
            set {
                OnTABELAS_AUXILIARESChanging(value);
                ReportPropertyChanging("TABELAS_AUXILIARES");
                _TABELAS_AUXILIARES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELAS_AUXILIARES");
                OnTABELAS_AUXILIARESChanged();
            }
        }
        private global::System.String _TABELAS_AUXILIARES;
        partial void OnTABELAS_AUXILIARESChanging(global::System.String value);
        partial void OnTABELAS_AUXILIARESChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO {
            get {
                return _LX_STATUS_REGISTRO;
            }
            set {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE_VALIDA")]
        public EntityCollection<PROPRIEDADE_VALIDA> PROPRIEDADE_VALIDA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PROPRIEDADE_VALIDA>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE_VALIDA");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PROPRIEDADE_VALIDA>("PriviNia9522EDM.XFK12470_PROPRIEDADE_VALIDA", "PROPRIEDADE_VALIDA", value);
                }
            }
        }

        #endregion
    
    }
    #endregion

    #endregion
    
}
