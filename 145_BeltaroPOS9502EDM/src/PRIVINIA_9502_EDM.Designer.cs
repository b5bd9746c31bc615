using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PARAMETROS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new PARAMETROS object.
        /// </summary>
        /// <param name="uLT_ATUALIZACAO">Initial value of the ULT_ATUALIZACAO property.</param>
        /// <param name="pENULT_ATUALIZACAO">Initial value of the PENULT_ATUALIZACAO property.</param>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="eNVIA_PARA_REPRESENTANTE">Initial value of the ENVIA_PARA_REPRESENTANTE property.</param>
        /// <param name="pERMITE_ALTERAR_NO_TERMINAL">Initial value of the PERMITE_ALTERAR_NO_TERMINAL property.</param>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="pERMITE_POR_TERMINAL">Initial value of the PERMITE_POR_TERMINAL property.</param>
        /// <param name="pERMITE_POR_LOJA">Initial value of the PERMITE_POR_LOJA property.</param>
        /// <param name="eNVIA_PARA_LOJA">Initial value of the ENVIA_PARA_LOJA property.</param>
        /// <param name="pERMITE_POR_EMPRESA">Initial value of the PERMITE_POR_EMPRESA property.</param>
        /// <param name="pOR_USUARIO_OK">Initial value of the POR_USUARIO_OK property.</param>
        /// <param name="gLOBAL">Initial value of the GLOBAL property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="pERMITE_ALTERAR_NO_REPRESENTANTE">Initial value of the PERMITE_ALTERAR_NO_REPRESENTANTE property.</param>
        /// <param name="pERMITE_POR_REPRESENTANTE">Initial value of the PERMITE_POR_REPRESENTANTE property.</param>
        public static PARAMETROS CreatePARAMETROS(global::System.DateTime uLT_ATUALIZACAO, global::System.DateTime pENULT_ATUALIZACAO, global::System.String pARAMETRO, global::System.Boolean eNVIA_PARA_REPRESENTANTE, global::System.Boolean pERMITE_ALTERAR_NO_TERMINAL, global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.Boolean pERMITE_POR_TERMINAL, global::System.Boolean pERMITE_POR_LOJA, global::System.Boolean eNVIA_PARA_LOJA, global::System.Boolean pERMITE_POR_EMPRESA, global::System.Boolean pOR_USUARIO_OK, global::System.Boolean gLOBAL, global::System.String vALOR_ATUAL, global::System.Boolean pERMITE_ALTERAR_NO_REPRESENTANTE, global::System.Boolean pERMITE_POR_REPRESENTANTE)
        {
            PARAMETROS pARAMETROS = new PARAMETROS();
            pARAMETROS.ULT_ATUALIZACAO = uLT_ATUALIZACAO;
            pARAMETROS.PENULT_ATUALIZACAO = pENULT_ATUALIZACAO;
            pARAMETROS.PARAMETRO = pARAMETRO;
            pARAMETROS.ENVIA_PARA_REPRESENTANTE = eNVIA_PARA_REPRESENTANTE;
            pARAMETROS.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS.PERMITE_POR_TERMINAL = pERMITE_POR_TERMINAL;
            pARAMETROS.PERMITE_POR_LOJA = pERMITE_POR_LOJA;
            pARAMETROS.ENVIA_PARA_LOJA = eNVIA_PARA_LOJA;
            pARAMETROS.PERMITE_POR_EMPRESA = pERMITE_POR_EMPRESA;
            pARAMETROS.POR_USUARIO_OK = pOR_USUARIO_OK;
            pARAMETROS.GLOBAL = gLOBAL;
            pARAMETROS.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE = pERMITE_ALTERAR_NO_REPRESENTANTE;
            pARAMETROS.PERMITE_POR_REPRESENTANTE = pERMITE_POR_REPRESENTANTE;
            return pARAMETROS;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ULT_ATUALIZACAO
        {
            get
            {
                return _ULT_ATUALIZACAO;
            }
            set
            {
                OnULT_ATUALIZACAOChanging(value);
                ReportPropertyChanging("ULT_ATUALIZACAO");
                _ULT_ATUALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULT_ATUALIZACAO");
                OnULT_ATUALIZACAOChanged();
            }
        }
        private global::System.DateTime _ULT_ATUALIZACAO;
        partial void OnULT_ATUALIZACAOChanging(global::System.DateTime value);
        partial void OnULT_ATUALIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALOR_DEFAULT
        {
            get
            {
                return _VALOR_DEFAULT;
            }
            set
            {
                OnVALOR_DEFAULTChanging(value);
                ReportPropertyChanging("VALOR_DEFAULT");
                _VALOR_DEFAULT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_DEFAULT");
                OnVALOR_DEFAULTChanged();
            }
        }
        private global::System.String _VALOR_DEFAULT;
        partial void OnVALOR_DEFAULTChanging(global::System.String value);
        partial void OnVALOR_DEFAULTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PENULT_ATUALIZACAO
        {
            get
            {
                return _PENULT_ATUALIZACAO;
            }
            set
            {
                OnPENULT_ATUALIZACAOChanging(value);
                ReportPropertyChanging("PENULT_ATUALIZACAO");
                _PENULT_ATUALIZACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PENULT_ATUALIZACAO");
                OnPENULT_ATUALIZACAOChanged();
            }
        }
        private global::System.DateTime _PENULT_ATUALIZACAO;
        partial void OnPENULT_ATUALIZACAOChanging(global::System.DateTime value);
        partial void OnPENULT_ATUALIZACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PARAMETRO
        {
            get
            {
                return _PARAMETRO;
            }
            set
            {
                if (_PARAMETRO != value)
                {
                    OnPARAMETROChanging(value);
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                    OnPARAMETROChanged();
                }
            }
        }
        private global::System.String _PARAMETRO;
        partial void OnPARAMETROChanging(global::System.String value);
        partial void OnPARAMETROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_PARA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_PARA_REPRESENTANTE;
            }
            set
            {
                OnENVIA_PARA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_PARA_REPRESENTANTE");
                _ENVIA_PARA_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_PARA_REPRESENTANTE");
                OnENVIA_PARA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_PARA_REPRESENTANTE;
        partial void OnENVIA_PARA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnENVIA_PARA_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NO_TERMINAL
        {
            get
            {
                return _PERMITE_ALTERAR_NO_TERMINAL;
            }
            set
            {
                OnPERMITE_ALTERAR_NO_TERMINALChanging(value);
                ReportPropertyChanging("PERMITE_ALTERAR_NO_TERMINAL");
                _PERMITE_ALTERAR_NO_TERMINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NO_TERMINAL");
                OnPERMITE_ALTERAR_NO_TERMINALChanged();
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NO_TERMINAL;
        partial void OnPERMITE_ALTERAR_NO_TERMINALChanging(global::System.Boolean value);
        partial void OnPERMITE_ALTERAR_NO_TERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return _PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                OnPERMITE_ALTERAR_NA_LOJAChanging(value);
                ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                _PERMITE_ALTERAR_NA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
                OnPERMITE_ALTERAR_NA_LOJAChanged();
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NA_LOJA;
        partial void OnPERMITE_ALTERAR_NA_LOJAChanging(global::System.Boolean value);
        partial void OnPERMITE_ALTERAR_NA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_TERMINAL
        {
            get
            {
                return _PERMITE_POR_TERMINAL;
            }
            set
            {
                OnPERMITE_POR_TERMINALChanging(value);
                ReportPropertyChanging("PERMITE_POR_TERMINAL");
                _PERMITE_POR_TERMINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_TERMINAL");
                OnPERMITE_POR_TERMINALChanged();
            }
        }
        private global::System.Boolean _PERMITE_POR_TERMINAL;
        partial void OnPERMITE_POR_TERMINALChanging(global::System.Boolean value);
        partial void OnPERMITE_POR_TERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_LOJA
        {
            get
            {
                return _PERMITE_POR_LOJA;
            }
            set
            {
                OnPERMITE_POR_LOJAChanging(value);
                ReportPropertyChanging("PERMITE_POR_LOJA");
                _PERMITE_POR_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_LOJA");
                OnPERMITE_POR_LOJAChanged();
            }
        }
        private global::System.Boolean _PERMITE_POR_LOJA;
        partial void OnPERMITE_POR_LOJAChanging(global::System.Boolean value);
        partial void OnPERMITE_POR_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_PARA_LOJA
        {
            get
            {
                return _ENVIA_PARA_LOJA;
            }
            set
            {
                OnENVIA_PARA_LOJAChanging(value);
                ReportPropertyChanging("ENVIA_PARA_LOJA");
                _ENVIA_PARA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_PARA_LOJA");
                OnENVIA_PARA_LOJAChanged();
            }
        }
        private global::System.Boolean _ENVIA_PARA_LOJA;
        partial void OnENVIA_PARA_LOJAChanging(global::System.Boolean value);
        partial void OnENVIA_PARA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_EMPRESA
        {
            get
            {
                return _PERMITE_POR_EMPRESA;
            }
            set
            {
                OnPERMITE_POR_EMPRESAChanging(value);
                ReportPropertyChanging("PERMITE_POR_EMPRESA");
                _PERMITE_POR_EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_EMPRESA");
                OnPERMITE_POR_EMPRESAChanged();
            }
        }
        private global::System.Boolean _PERMITE_POR_EMPRESA;
        partial void OnPERMITE_POR_EMPRESAChanging(global::System.Boolean value);
        partial void OnPERMITE_POR_EMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POR_USUARIO_OK
        {
            get
            {
                return _POR_USUARIO_OK;
            }
            set
            {
                OnPOR_USUARIO_OKChanging(value);
                ReportPropertyChanging("POR_USUARIO_OK");
                _POR_USUARIO_OK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POR_USUARIO_OK");
                OnPOR_USUARIO_OKChanged();
            }
        }
        private global::System.Boolean _POR_USUARIO_OK;
        partial void OnPOR_USUARIO_OKChanging(global::System.Boolean value);
        partial void OnPOR_USUARIO_OKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ESCOPO
        {
            get
            {
                return _ESCOPO;
            }
            set
            {
                OnESCOPOChanging(value);
                ReportPropertyChanging("ESCOPO");
                _ESCOPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESCOPO");
                OnESCOPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ESCOPO;
        partial void OnESCOPOChanging(Nullable<global::System.Int32> value);
        partial void OnESCOPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOTA_PROGRAMADOR
        {
            get
            {
                return _NOTA_PROGRAMADOR;
            }
            set
            {
                OnNOTA_PROGRAMADORChanging(value);
                ReportPropertyChanging("NOTA_PROGRAMADOR");
                _NOTA_PROGRAMADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTA_PROGRAMADOR");
                OnNOTA_PROGRAMADORChanged();
            }
        }
        private global::System.String _NOTA_PROGRAMADOR;
        partial void OnNOTA_PROGRAMADORChanging(global::System.String value);
        partial void OnNOTA_PROGRAMADORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GLOBAL
        {
            get
            {
                return _GLOBAL;
            }
            set
            {
                OnGLOBALChanging(value);
                ReportPropertyChanging("GLOBAL");
                _GLOBAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GLOBAL");
                OnGLOBALChanged();
            }
        }
        private global::System.Boolean _GLOBAL;
        partial void OnGLOBALChanging(global::System.Boolean value);
        partial void OnGLOBALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RANGE_VALOR_ATUAL
        {
            get
            {
                return _RANGE_VALOR_ATUAL;
            }
            set
            {
                OnRANGE_VALOR_ATUALChanging(value);
                ReportPropertyChanging("RANGE_VALOR_ATUAL");
                _RANGE_VALOR_ATUAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RANGE_VALOR_ATUAL");
                OnRANGE_VALOR_ATUALChanged();
            }
        }
        private global::System.String _RANGE_VALOR_ATUAL;
        partial void OnRANGE_VALOR_ATUALChanging(global::System.String value);
        partial void OnRANGE_VALOR_ATUALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_DADO
        {
            get
            {
                return _TIPO_DADO;
            }
            set
            {
                OnTIPO_DADOChanging(value);
                ReportPropertyChanging("TIPO_DADO");
                _TIPO_DADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_DADO");
                OnTIPO_DADOChanged();
            }
        }
        private global::System.String _TIPO_DADO;
        partial void OnTIPO_DADOChanging(global::System.String value);
        partial void OnTIPO_DADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_PARAMETRO
        {
            get
            {
                return _DESC_PARAMETRO;
            }
            set
            {
                OnDESC_PARAMETROChanging(value);
                ReportPropertyChanging("DESC_PARAMETRO");
                _DESC_PARAMETRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PARAMETRO");
                OnDESC_PARAMETROChanged();
            }
        }
        private global::System.String _DESC_PARAMETRO;
        partial void OnDESC_PARAMETROChanging(global::System.String value);
        partial void OnDESC_PARAMETROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                OnVALOR_ATUALChanging(value);
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
                OnVALOR_ATUALChanged();
            }
        }
        private global::System.String _VALOR_ATUAL;
        partial void OnVALOR_ATUALChanging(global::System.String value);
        partial void OnVALOR_ATUALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NO_REPRESENTANTE
        {
            get
            {
                return _PERMITE_ALTERAR_NO_REPRESENTANTE;
            }
            set
            {
                OnPERMITE_ALTERAR_NO_REPRESENTANTEChanging(value);
                ReportPropertyChanging("PERMITE_ALTERAR_NO_REPRESENTANTE");
                _PERMITE_ALTERAR_NO_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NO_REPRESENTANTE");
                OnPERMITE_ALTERAR_NO_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NO_REPRESENTANTE;
        partial void OnPERMITE_ALTERAR_NO_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnPERMITE_ALTERAR_NO_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_POR_REPRESENTANTE
        {
            get
            {
                return _PERMITE_POR_REPRESENTANTE;
            }
            set
            {
                OnPERMITE_POR_REPRESENTANTEChanging(value);
                ReportPropertyChanging("PERMITE_POR_REPRESENTANTE");
                _PERMITE_POR_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_POR_REPRESENTANTE");
                OnPERMITE_POR_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _PERMITE_POR_REPRESENTANTE;
        partial void OnPERMITE_POR_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnPERMITE_POR_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String APLICACAO
        {
            get
            {
                return _APLICACAO;
            }
            set
            {
                OnAPLICACAOChanging(value);
                ReportPropertyChanging("APLICACAO");
                _APLICACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APLICACAO");
                OnAPLICACAOChanged();
            }
        }
        private global::System.String _APLICACAO;
        partial void OnAPLICACAOChanging(global::System.String value);
        partial void OnAPLICACAOChanged();
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA")]
        public EntityCollection<PARAMETROS_LOJA> PARAMETROS_LOJA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS_LOJA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL")]
        public EntityCollection<PARAMETROS_LOJA_TERMINAL> PARAMETROS_LOJA_TERMINAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PARAMETROS_LOJA_TERMINAL>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PARAMETROS_LOJA_TERMINAL>("PriviNia9502EDM.XFK12460_PARAMETROS_LOJA_TERMINAL", "PARAMETROS_LOJA_TERMINAL", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PARAMETROS_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS_LOJA : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new PARAMETROS_LOJA object.
        /// </summary>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="lX_STATUS_PARAMETRO">Initial value of the LX_STATUS_PARAMETRO property.</param>
        public static PARAMETROS_LOJA CreatePARAMETROS_LOJA(global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.String vALOR_ATUAL, global::System.String cODIGO_FILIAL, global::System.String pARAMETRO, global::System.Byte lX_STATUS_PARAMETRO)
        {
            PARAMETROS_LOJA pARAMETROS_LOJA = new PARAMETROS_LOJA();
            pARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS_LOJA.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            pARAMETROS_LOJA.PARAMETRO = pARAMETRO;
            pARAMETROS_LOJA.LX_STATUS_PARAMETRO = lX_STATUS_PARAMETRO;
            return pARAMETROS_LOJA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return _PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                OnPERMITE_ALTERAR_NA_LOJAChanging(value);
                ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                _PERMITE_ALTERAR_NA_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
                OnPERMITE_ALTERAR_NA_LOJAChanged();
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NA_LOJA;
        partial void OnPERMITE_ALTERAR_NA_LOJAChanging(global::System.Boolean value);
        partial void OnPERMITE_ALTERAR_NA_LOJAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                OnVALOR_ATUALChanging(value);
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
                OnVALOR_ATUALChanged();
            }
        }
        private global::System.String _VALOR_ATUAL;
        partial void OnVALOR_ATUALChanging(global::System.String value);
        partial void OnVALOR_ATUALChanged();
    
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PARAMETRO
        {
            get
            {
                return _PARAMETRO;
            }
            set
            {
                if (_PARAMETRO != value)
                {
                    OnPARAMETROChanging(value);
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                    OnPARAMETROChanged();
                }
            }
        }
        private global::System.String _PARAMETRO;
        partial void OnPARAMETROChanging(global::System.String value);
        partial void OnPARAMETROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_PARAMETRO
        {
            get
            {
                return _LX_STATUS_PARAMETRO;
            }
            set
            {
                OnLX_STATUS_PARAMETROChanging(value);
                ReportPropertyChanging("LX_STATUS_PARAMETRO");
                _LX_STATUS_PARAMETRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_PARAMETRO");
                OnLX_STATUS_PARAMETROChanged();
            }
        }
        private global::System.Byte _LX_STATUS_PARAMETRO;
        partial void OnLX_STATUS_PARAMETROChanging(global::System.Byte value);
        partial void OnLX_STATUS_PARAMETROChanged();
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12461_PARAMETROS_LOJA", "PARAMETROS")]
        public PARAMETROS PARAMETROS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PARAMETROS> PARAMETROSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PARAMETROS>("PriviNia9502EDM.XFK12461_PARAMETROS_LOJA", "PARAMETROS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9502EDM.XFK12459_PARAMETROS_LOJA", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
