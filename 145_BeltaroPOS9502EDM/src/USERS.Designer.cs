#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9502.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="USERS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class USERS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new USERS object.
        /// </summary>
        /// <param name="uSUARIO">Initial value of the USUARIO property.</param>
        /// <param name="nOME_COMPLETO">Initial value of the NOME_COMPLETO property.</param>
        /// <param name="aCESSO_TOTAL">Initial value of the ACESSO_TOTAL property.</param>
        /// <param name="aCESSO_ESP_1">Initial value of the ACESSO_ESP_1 property.</param>
        /// <param name="aCESSO_ESP_2">Initial value of the ACESSO_ESP_2 property.</param>
        /// <param name="iNCLUIR">Initial value of the INCLUIR property.</param>
        /// <param name="aLTERAR">Initial value of the ALTERAR property.</param>
        /// <param name="eXCLUIR">Initial value of the EXCLUIR property.</param>
        /// <param name="pESQUISAR">Initial value of the PESQUISAR property.</param>
        /// <param name="pESQUISA_ESPECIAL">Initial value of the PESQUISA_ESPECIAL property.</param>
        /// <param name="iMPRIMIR">Initial value of the IMPRIMIR property.</param>
        /// <param name="cRIAR_RELATORIO">Initial value of the CRIAR_RELATORIO property.</param>
        /// <param name="pASSW">Initial value of the PASSW property.</param>
        /// <param name="gRUPO">Initial value of the GRUPO property.</param>
        /// <param name="aUDITORIA_GERAL">Initial value of the AUDITORIA_GERAL property.</param>
        /// <param name="aUDITORIA">Initial value of the AUDITORIA property.</param>
        /// <param name="eMPRESA_MULTI_ACESSO">Initial value of the EMPRESA_MULTI_ACESSO property.</param>
        /// <param name="pERMITE_EXPORTAR">Initial value of the PERMITE_EXPORTAR property.</param>
        /// <param name="pERMITE_EDITAR_LAYOUTS">Initial value of the PERMITE_EDITAR_LAYOUTS property.</param>
        /// <param name="pERMITE_EDITAR_EVENTOS">Initial value of the PERMITE_EDITAR_EVENTOS property.</param>
        /// <param name="aUTENTICACAO_WINDOWS">Initial value of the AUTENTICACAO_WINDOWS property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="lX_SYSTEM_USER">Initial value of the LX_SYSTEM_USER property.</param>
        /// <param name="eNVIA_EMAIL">Initial value of the ENVIA_EMAIL property.</param>
        public static USERS CreateUSERS(global::System.String uSUARIO, global::System.String nOME_COMPLETO, global::System.Boolean aCESSO_TOTAL, global::System.Boolean aCESSO_ESP_1, global::System.Boolean aCESSO_ESP_2, global::System.Boolean iNCLUIR, global::System.Boolean aLTERAR, global::System.Boolean eXCLUIR, global::System.Boolean pESQUISAR, global::System.Boolean pESQUISA_ESPECIAL, global::System.Boolean iMPRIMIR, global::System.Boolean cRIAR_RELATORIO, global::System.String pASSW, global::System.String gRUPO, global::System.Boolean aUDITORIA_GERAL, global::System.Boolean aUDITORIA, global::System.Boolean eMPRESA_MULTI_ACESSO, global::System.Boolean pERMITE_EXPORTAR, global::System.Boolean pERMITE_EDITAR_LAYOUTS, global::System.Boolean pERMITE_EDITAR_EVENTOS, global::System.Boolean aUTENTICACAO_WINDOWS, global::System.Boolean iNATIVO, global::System.String lX_SYSTEM_USER, global::System.Boolean eNVIA_EMAIL)
        {
            global::Beltaro.POS9502.EDM.USERS uSERS = new global::Beltaro.POS9502.EDM.USERS();
            uSERS.USUARIO = uSUARIO;
            uSERS.NOME_COMPLETO = nOME_COMPLETO;
            uSERS.ACESSO_TOTAL = aCESSO_TOTAL;
            uSERS.ACESSO_ESP_1 = aCESSO_ESP_1;
            uSERS.ACESSO_ESP_2 = aCESSO_ESP_2;
            uSERS.INCLUIR = iNCLUIR;
            uSERS.ALTERAR = aLTERAR;
            uSERS.EXCLUIR = eXCLUIR;
            uSERS.PESQUISAR = pESQUISAR;
            uSERS.PESQUISA_ESPECIAL = pESQUISA_ESPECIAL;
            uSERS.IMPRIMIR = iMPRIMIR;
            uSERS.CRIAR_RELATORIO = cRIAR_RELATORIO;
            uSERS.PASSW = pASSW;
            uSERS.GRUPO = gRUPO;
            uSERS.AUDITORIA_GERAL = aUDITORIA_GERAL;
            uSERS.AUDITORIA = aUDITORIA;
            uSERS.EMPRESA_MULTI_ACESSO = eMPRESA_MULTI_ACESSO;
            uSERS.PERMITE_EXPORTAR = pERMITE_EXPORTAR;
            uSERS.PERMITE_EDITAR_LAYOUTS = pERMITE_EDITAR_LAYOUTS;
            uSERS.PERMITE_EDITAR_EVENTOS = pERMITE_EDITAR_EVENTOS;
            uSERS.AUTENTICACAO_WINDOWS = aUTENTICACAO_WINDOWS;
            uSERS.INATIVO = iNATIVO;
            uSERS.LX_SYSTEM_USER = lX_SYSTEM_USER;
            uSERS.ENVIA_EMAIL = eNVIA_EMAIL;
            return uSERS;
        }

        #endregion
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                if (_USUARIO != value)
                {
                    OnUSUARIOChanging(value);
                    ReportPropertyChanging("USUARIO");
                    _USUARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("USUARIO");
                    OnUSUARIOChanged();
                }
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NOME_COMPLETO
        {
            get
            {
                return _NOME_COMPLETO;
            }
            set
            {
                OnNOME_COMPLETOChanging(value);
                ReportPropertyChanging("NOME_COMPLETO");
                _NOME_COMPLETO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NOME_COMPLETO");
                OnNOME_COMPLETOChanged();
            }
        }
        private global::System.String _NOME_COMPLETO;
        partial void OnNOME_COMPLETOChanging(global::System.String value);
        partial void OnNOME_COMPLETOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DEPTO
        {
            get
            {
                return _DEPTO;
            }
            set
            {
                OnDEPTOChanging(value);
                ReportPropertyChanging("DEPTO");
                _DEPTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPTO");
                OnDEPTOChanged();
            }
        }
        private global::System.String _DEPTO;
        partial void OnDEPTOChanging(global::System.String value);
        partial void OnDEPTOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RAMAL
        {
            get
            {
                return _RAMAL;
            }
            set
            {
                OnRAMALChanging(value);
                ReportPropertyChanging("RAMAL");
                _RAMAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL");
                OnRAMALChanged();
            }
        }
        private global::System.String _RAMAL;
        partial void OnRAMALChanging(global::System.String value);
        partial void OnRAMALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NUMERO_FUNCIONAL
        {
            get
            {
                return _NUMERO_FUNCIONAL;
            }
            set
            {
                OnNUMERO_FUNCIONALChanging(value);
                ReportPropertyChanging("NUMERO_FUNCIONAL");
                _NUMERO_FUNCIONAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO_FUNCIONAL");
                OnNUMERO_FUNCIONALChanged();
            }
        }
        private global::System.String _NUMERO_FUNCIONAL;
        partial void OnNUMERO_FUNCIONALChanging(global::System.String value);
        partial void OnNUMERO_FUNCIONALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                OnENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
                OnENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void OnENDERECOChanging(global::System.String value);
        partial void OnENDERECOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                OnCIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
                OnCIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void OnCIDADEChanging(global::System.String value);
        partial void OnCIDADEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                OnCEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
                OnCEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void OnCEPChanging(global::System.String value);
        partial void OnCEPChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                OnTELEFONEChanging(value);
                ReportPropertyChanging("TELEFONE");
                _TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE");
                OnTELEFONEChanged();
            }
        }
        private global::System.String _TELEFONE;
        partial void OnTELEFONEChanging(global::System.String value);
        partial void OnTELEFONEChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_TOTAL
        {
            get
            {
                return _ACESSO_TOTAL;
            }
            set
            {
                OnACESSO_TOTALChanging(value);
                ReportPropertyChanging("ACESSO_TOTAL");
                _ACESSO_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_TOTAL");
                OnACESSO_TOTALChanged();
            }
        }
        private global::System.Boolean _ACESSO_TOTAL;
        partial void OnACESSO_TOTALChanging(global::System.Boolean value);
        partial void OnACESSO_TOTALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_ESP_1
        {
            get
            {
                return _ACESSO_ESP_1;
            }
            set
            {
                OnACESSO_ESP_1Changing(value);
                ReportPropertyChanging("ACESSO_ESP_1");
                _ACESSO_ESP_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_ESP_1");
                OnACESSO_ESP_1Changed();
            }
        }
        private global::System.Boolean _ACESSO_ESP_1;
        partial void OnACESSO_ESP_1Changing(global::System.Boolean value);
        partial void OnACESSO_ESP_1Changed();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_ESP_2
        {
            get
            {
                return _ACESSO_ESP_2;
            }
            set
            {
                OnACESSO_ESP_2Changing(value);
                ReportPropertyChanging("ACESSO_ESP_2");
                _ACESSO_ESP_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_ESP_2");
                OnACESSO_ESP_2Changed();
            }
        }
        private global::System.Boolean _ACESSO_ESP_2;
        partial void OnACESSO_ESP_2Changing(global::System.Boolean value);
        partial void OnACESSO_ESP_2Changed();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INCLUIR
        {
            get
            {
                return _INCLUIR;
            }
            set
            {
                OnINCLUIRChanging(value);
                ReportPropertyChanging("INCLUIR");
                _INCLUIR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCLUIR");
                OnINCLUIRChanged();
            }
        }
        private global::System.Boolean _INCLUIR;
        partial void OnINCLUIRChanging(global::System.Boolean value);
        partial void OnINCLUIRChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean ALTERAR
        {
            get
            {
                return _ALTERAR;
            }
            set
            {
                OnALTERARChanging(value);
                ReportPropertyChanging("ALTERAR");
                _ALTERAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERAR");
                OnALTERARChanged();
            }
        }
        private global::System.Boolean _ALTERAR;
        partial void OnALTERARChanging(global::System.Boolean value);
        partial void OnALTERARChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean EXCLUIR
        {
            get
            {
                return _EXCLUIR;
            }
            set
            {
                OnEXCLUIRChanging(value);
                ReportPropertyChanging("EXCLUIR");
                _EXCLUIR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUIR");
                OnEXCLUIRChanged();
            }
        }
        private global::System.Boolean _EXCLUIR;
        partial void OnEXCLUIRChanging(global::System.Boolean value);
        partial void OnEXCLUIRChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PESQUISAR
        {
            get
            {
                return _PESQUISAR;
            }
            set
            {
                OnPESQUISARChanging(value);
                ReportPropertyChanging("PESQUISAR");
                _PESQUISAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESQUISAR");
                OnPESQUISARChanged();
            }
        }
        private global::System.Boolean _PESQUISAR;
        partial void OnPESQUISARChanging(global::System.Boolean value);
        partial void OnPESQUISARChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PESQUISA_ESPECIAL
        {
            get
            {
                return _PESQUISA_ESPECIAL;
            }
            set
            {
                OnPESQUISA_ESPECIALChanging(value);
                ReportPropertyChanging("PESQUISA_ESPECIAL");
                _PESQUISA_ESPECIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESQUISA_ESPECIAL");
                OnPESQUISA_ESPECIALChanged();
            }
        }
        private global::System.Boolean _PESQUISA_ESPECIAL;
        partial void OnPESQUISA_ESPECIALChanging(global::System.Boolean value);
        partial void OnPESQUISA_ESPECIALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IMPRIMIR
        {
            get
            {
                return _IMPRIMIR;
            }
            set
            {
                OnIMPRIMIRChanging(value);
                ReportPropertyChanging("IMPRIMIR");
                _IMPRIMIR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPRIMIR");
                OnIMPRIMIRChanged();
            }
        }
        private global::System.Boolean _IMPRIMIR;
        partial void OnIMPRIMIRChanging(global::System.Boolean value);
        partial void OnIMPRIMIRChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean CRIAR_RELATORIO
        {
            get
            {
                return _CRIAR_RELATORIO;
            }
            set
            {
                OnCRIAR_RELATORIOChanging(value);
                ReportPropertyChanging("CRIAR_RELATORIO");
                _CRIAR_RELATORIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CRIAR_RELATORIO");
                OnCRIAR_RELATORIOChanged();
            }
        }
        private global::System.Boolean _CRIAR_RELATORIO;
        partial void OnCRIAR_RELATORIOChanging(global::System.Boolean value);
        partial void OnCRIAR_RELATORIOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PASSW
        {
            get
            {
                return _PASSW;
            }
            set
            {
                OnPASSWChanging(value);
                ReportPropertyChanging("PASSW");
                _PASSW = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PASSW");
                OnPASSWChanged();
            }
        }
        private global::System.String _PASSW;
        partial void OnPASSWChanging(global::System.String value);
        partial void OnPASSWChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String GRUPO
        {
            get
            {
                return _GRUPO;
            }
            set
            {
                OnGRUPOChanging(value);
                ReportPropertyChanging("GRUPO");
                _GRUPO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRUPO");
                OnGRUPOChanged();
            }
        }
        private global::System.String _GRUPO;
        partial void OnGRUPOChanging(global::System.String value);
        partial void OnGRUPOChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Int32> NIVEL_ACESSO
        {
            get
            {
                return _NIVEL_ACESSO;
            }
            set
            {
                OnNIVEL_ACESSOChanging(value);
                ReportPropertyChanging("NIVEL_ACESSO");
                _NIVEL_ACESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NIVEL_ACESSO");
                OnNIVEL_ACESSOChanged();
            }
        }
        private Nullable<global::System.Int32> _NIVEL_ACESSO;
        partial void OnNIVEL_ACESSOChanging(Nullable<global::System.Int32> value);
        partial void OnNIVEL_ACESSOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AUDITORIA_GERAL
        {
            get
            {
                return _AUDITORIA_GERAL;
            }
            set
            {
                OnAUDITORIA_GERALChanging(value);
                ReportPropertyChanging("AUDITORIA_GERAL");
                _AUDITORIA_GERAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUDITORIA_GERAL");
                OnAUDITORIA_GERALChanged();
            }
        }
        private global::System.Boolean _AUDITORIA_GERAL;
        partial void OnAUDITORIA_GERALChanging(global::System.Boolean value);
        partial void OnAUDITORIA_GERALChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AUDITORIA
        {
            get
            {
                return _AUDITORIA;
            }
            set
            {
                OnAUDITORIAChanging(value);
                ReportPropertyChanging("AUDITORIA");
                _AUDITORIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUDITORIA");
                OnAUDITORIAChanged();
            }
        }
        private global::System.Boolean _AUDITORIA;
        partial void OnAUDITORIAChanging(global::System.Boolean value);
        partial void OnAUDITORIAChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean EMPRESA_MULTI_ACESSO
        {
            get
            {
                return _EMPRESA_MULTI_ACESSO;
            }
            set
            {
                OnEMPRESA_MULTI_ACESSOChanging(value);
                ReportPropertyChanging("EMPRESA_MULTI_ACESSO");
                _EMPRESA_MULTI_ACESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA_MULTI_ACESSO");
                OnEMPRESA_MULTI_ACESSOChanged();
            }
        }
        private global::System.Boolean _EMPRESA_MULTI_ACESSO;
        partial void OnEMPRESA_MULTI_ACESSOChanging(global::System.Boolean value);
        partial void OnEMPRESA_MULTI_ACESSOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PERMITE_EXPORTAR
        {
            get
            {
                return _PERMITE_EXPORTAR;
            }
            set
            {
                OnPERMITE_EXPORTARChanging(value);
                ReportPropertyChanging("PERMITE_EXPORTAR");
                _PERMITE_EXPORTAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_EXPORTAR");
                OnPERMITE_EXPORTARChanged();
            }
        }
        private global::System.Boolean _PERMITE_EXPORTAR;
        partial void OnPERMITE_EXPORTARChanging(global::System.Boolean value);
        partial void OnPERMITE_EXPORTARChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                OnCODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
                OnCODIGO_CONTATOChanged();
            }
        }
        private global::System.String _CODIGO_CONTATO;
        partial void OnCODIGO_CONTATOChanging(global::System.String value);
        partial void OnCODIGO_CONTATOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PERMITE_EDITAR_LAYOUTS
        {
            get
            {
                return _PERMITE_EDITAR_LAYOUTS;
            }
            set
            {
                OnPERMITE_EDITAR_LAYOUTSChanging(value);
                ReportPropertyChanging("PERMITE_EDITAR_LAYOUTS");
                _PERMITE_EDITAR_LAYOUTS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_EDITAR_LAYOUTS");
                OnPERMITE_EDITAR_LAYOUTSChanged();
            }
        }
        private global::System.Boolean _PERMITE_EDITAR_LAYOUTS;
        partial void OnPERMITE_EDITAR_LAYOUTSChanging(global::System.Boolean value);
        partial void OnPERMITE_EDITAR_LAYOUTSChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PERMITE_EDITAR_EVENTOS
        {
            get
            {
                return _PERMITE_EDITAR_EVENTOS;
            }
            set
            {
                OnPERMITE_EDITAR_EVENTOSChanging(value);
                ReportPropertyChanging("PERMITE_EDITAR_EVENTOS");
                _PERMITE_EDITAR_EVENTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_EDITAR_EVENTOS");
                OnPERMITE_EDITAR_EVENTOSChanged();
            }
        }
        private global::System.Boolean _PERMITE_EDITAR_EVENTOS;
        partial void OnPERMITE_EDITAR_EVENTOSChanging(global::System.Boolean value);
        partial void OnPERMITE_EDITAR_EVENTOSChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AUTENTICACAO_WINDOWS
        {
            get
            {
                return _AUTENTICACAO_WINDOWS;
            }
            set
            {
                OnAUTENTICACAO_WINDOWSChanging(value);
                ReportPropertyChanging("AUTENTICACAO_WINDOWS");
                _AUTENTICACAO_WINDOWS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUTENTICACAO_WINDOWS");
                OnAUTENTICACAO_WINDOWSChanged();
            }
        }
        private global::System.Boolean _AUTENTICACAO_WINDOWS;
        partial void OnAUTENTICACAO_WINDOWSChanging(global::System.Boolean value);
        partial void OnAUTENTICACAO_WINDOWSChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String LX_SYSTEM_USER
        {
            get
            {
                return _LX_SYSTEM_USER;
            }
            set
            {
                OnLX_SYSTEM_USERChanging(value);
                ReportPropertyChanging("LX_SYSTEM_USER");
                _LX_SYSTEM_USER = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LX_SYSTEM_USER");
                OnLX_SYSTEM_USERChanged();
            }
        }
        private global::System.String _LX_SYSTEM_USER;
        partial void OnLX_SYSTEM_USERChanging(global::System.String value);
        partial void OnLX_SYSTEM_USERChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ENVIA_EMAIL
        {
            get
            {
                return _ENVIA_EMAIL;
            }
            set
            {
                OnENVIA_EMAILChanging(value);
                ReportPropertyChanging("ENVIA_EMAIL");
                _ENVIA_EMAIL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_EMAIL");
                OnENVIA_EMAILChanged();
            }
        }
        private global::System.Boolean _ENVIA_EMAIL;
        partial void OnENVIA_EMAILChanging(global::System.Boolean value);
        partial void OnENVIA_EMAILChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13161_USERS", "EMPRESA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EMPRESA EMPRESA1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EMPRESA>("PriviNia9502EDM.XFK13161_USERS", "EMPRESA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EMPRESA>("PriviNia9502EDM.XFK13161_USERS", "EMPRESA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<EMPRESA> EMPRESA1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EMPRESA>("PriviNia9502EDM.XFK13161_USERS", "EMPRESA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EMPRESA>("PriviNia9502EDM.XFK13161_USERS", "EMPRESA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14000_LOJA_PEDIDO", "LOJA_PEDIDO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO> LOJA_PEDIDO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "LOJA_PEDIDO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO>("PriviNia9502EDM.XFK14000_LOJA_PEDIDO", "LOJA_PEDIDO", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
