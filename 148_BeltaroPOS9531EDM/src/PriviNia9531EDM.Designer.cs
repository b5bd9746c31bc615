using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Beltaro.POS9531.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc comments were found for type 'PARAMETROS'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PARAMETROS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PARAMETROS object.
        /// </summary>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="pERMITE_POR_EMPRESA">Initial value of the PERMITE_POR_EMPRESA property.</param>
        /// <param name="pOR_USUARIO_OK">Initial value of the POR_USUARIO_OK property.</param>
        /// <param name="eNVIA_PARA_REPRESENTANTE">Initial value of the ENVIA_PARA_REPRESENTANTE property.</param>
        /// <param name="pERMITE_ALTERAR_NO_TERMINAL">Initial value of the PERMITE_ALTERAR_NO_TERMINAL property.</param>
        /// <param name="eNVIA_PARA_LOJA">Initial value of the ENVIA_PARA_LOJA property.</param>
        /// <param name="pERMITE_POR_LOJA">Initial value of the PERMITE_POR_LOJA property.</param>
        /// <param name="pENULT_ATUALIZACAO">Initial value of the PENULT_ATUALIZACAO property.</param>
        /// <param name="gLOBAL">Initial value of the GLOBAL property.</param>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="pERMITE_POR_REPRESENTANTE">Initial value of the PERMITE_POR_REPRESENTANTE property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="uLT_ATUALIZACAO">Initial value of the ULT_ATUALIZACAO property.</param>
        /// <param name="pERMITE_ALTERAR_NO_REPRESENTANTE">Initial value of the PERMITE_ALTERAR_NO_REPRESENTANTE property.</param>
        /// <param name="pERMITE_POR_TERMINAL">Initial value of the PERMITE_POR_TERMINAL property.</param>
        public static PARAMETROS CreatePARAMETROS(global::System.String pARAMETRO, global::System.Boolean pERMITE_POR_EMPRESA, global::System.Boolean pOR_USUARIO_OK, global::System.Boolean eNVIA_PARA_REPRESENTANTE, global::System.Boolean pERMITE_ALTERAR_NO_TERMINAL, global::System.Boolean eNVIA_PARA_LOJA, global::System.Boolean pERMITE_POR_LOJA, global::System.DateTime pENULT_ATUALIZACAO, global::System.Boolean gLOBAL, global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.Boolean pERMITE_POR_REPRESENTANTE, global::System.String vALOR_ATUAL, global::System.DateTime uLT_ATUALIZACAO, global::System.Boolean pERMITE_ALTERAR_NO_REPRESENTANTE, global::System.Boolean pERMITE_POR_TERMINAL)
        {
            PARAMETROS pARAMETROS = new PARAMETROS();
            pARAMETROS.PARAMETRO = pARAMETRO;
            pARAMETROS.PERMITE_POR_EMPRESA = pERMITE_POR_EMPRESA;
            pARAMETROS.POR_USUARIO_OK = pOR_USUARIO_OK;
            pARAMETROS.ENVIA_PARA_REPRESENTANTE = eNVIA_PARA_REPRESENTANTE;
            pARAMETROS.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS.ENVIA_PARA_LOJA = eNVIA_PARA_LOJA;
            pARAMETROS.PERMITE_POR_LOJA = pERMITE_POR_LOJA;
            pARAMETROS.PENULT_ATUALIZACAO = pENULT_ATUALIZACAO;
            pARAMETROS.GLOBAL = gLOBAL;
            pARAMETROS.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS.PERMITE_POR_REPRESENTANTE = pERMITE_POR_REPRESENTANTE;
            pARAMETROS.VALOR_ATUAL = vALOR_ATUAL;
            pARAMETROS.ULT_ATUALIZACAO = uLT_ATUALIZACAO;
            pARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE = pERMITE_ALTERAR_NO_REPRESENTANTE;
            pARAMETROS.PERMITE_POR_TERMINAL = pERMITE_POR_TERMINAL;
            return pARAMETROS;
        }

        #endregion

        #region Primitive Properties
    
    	/// <summary>
        /// No Metadoc comments were found for property 'PARAMETRO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'ESCOPO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ESCOPO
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
        /// No Metadoc comments were found for property 'PERMITE_POR_EMPRESA' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'POR_USUARIO_OK' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'ENVIA_PARA_REPRESENTANTE' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

    	/// <summary>
        /// No Metadoc comments were found for property 'VALOR_DEFAULT' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc comments were found for property 'PERMITE_ALTERAR_NO_TERMINAL' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'ENVIA_PARA_LOJA' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PERMITE_POR_LOJA' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PENULT_ATUALIZACAO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'GLOBAL' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PERMITE_ALTERAR_NA_LOJA' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PERMITE_POR_REPRESENTANTE' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'RANGE_VALOR_ATUAL' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc comments were found for property 'APLICACAO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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

    	/// <summary>
        /// No Metadoc comments were found for property 'VALOR_ATUAL' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'DESC_PARAMETRO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc comments were found for property 'TIPO_DADO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc comments were found for property 'ULT_ATUALIZACAO' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PERMITE_ALTERAR_NO_REPRESENTANTE' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'NOTA_PROGRAMADOR' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
        /// No Metadoc comments were found for property 'PERMITE_POR_TERMINAL' on type 'PARAMETROS'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for type 'PARAMETROS_LOJA'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PARAMETROS_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS_LOJA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PARAMETROS_LOJA object.
        /// </summary>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        public static PARAMETROS_LOJA CreatePARAMETROS_LOJA(global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.String cODIGO_FILIAL, global::System.String pARAMETRO, global::System.String vALOR_ATUAL)
        {
            PARAMETROS_LOJA pARAMETROS_LOJA = new PARAMETROS_LOJA();
            pARAMETROS_LOJA.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            pARAMETROS_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            pARAMETROS_LOJA.PARAMETRO = pARAMETRO;
            pARAMETROS_LOJA.VALOR_ATUAL = vALOR_ATUAL;
            return pARAMETROS_LOJA;
        }

        #endregion

        #region Primitive Properties
    
    	/// <summary>
        /// No Metadoc comments were found for property 'PERMITE_ALTERAR_NA_LOJA' on type 'PARAMETROS_LOJA'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'CODIGO_FILIAL' on type 'PARAMETROS_LOJA'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PARAMETRO' on type 'PARAMETROS_LOJA'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA' on type 'PARAMETROS_LOJA'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

    	/// <summary>
        /// No Metadoc comments were found for property 'VALOR_ATUAL' on type 'PARAMETROS_LOJA'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for type 'PARAMETROS_LOJA_TERMINAL'
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PARAMETROS_LOJA_TERMINAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS_LOJA_TERMINAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PARAMETROS_LOJA_TERMINAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tERMINAL">Initial value of the TERMINAL property.</param>
        /// <param name="pARAMETRO">Initial value of the PARAMETRO property.</param>
        /// <param name="pERMITE_ALTERAR_NO_TERMINAL">Initial value of the PERMITE_ALTERAR_NO_TERMINAL property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        public static PARAMETROS_LOJA_TERMINAL CreatePARAMETROS_LOJA_TERMINAL(global::System.String cODIGO_FILIAL, global::System.String tERMINAL, global::System.String pARAMETRO, global::System.Boolean pERMITE_ALTERAR_NO_TERMINAL, global::System.String vALOR_ATUAL)
        {
            PARAMETROS_LOJA_TERMINAL pARAMETROS_LOJA_TERMINAL = new PARAMETROS_LOJA_TERMINAL();
            pARAMETROS_LOJA_TERMINAL.CODIGO_FILIAL = cODIGO_FILIAL;
            pARAMETROS_LOJA_TERMINAL.TERMINAL = tERMINAL;
            pARAMETROS_LOJA_TERMINAL.PARAMETRO = pARAMETRO;
            pARAMETROS_LOJA_TERMINAL.PERMITE_ALTERAR_NO_TERMINAL = pERMITE_ALTERAR_NO_TERMINAL;
            pARAMETROS_LOJA_TERMINAL.VALOR_ATUAL = vALOR_ATUAL;
            return pARAMETROS_LOJA_TERMINAL;
        }

        #endregion

        #region Primitive Properties
    
    	/// <summary>
        /// No Metadoc comments were found for property 'CODIGO_FILIAL' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'DATA_PARA_TRANSFERENCIA' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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

    	/// <summary>
        /// No Metadoc comments were found for property 'TERMINAL' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                if (_TERMINAL != value)
                {
                    OnTERMINALChanging(value);
                    ReportPropertyChanging("TERMINAL");
                    _TERMINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TERMINAL");
                    OnTERMINALChanged();
                }
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();

    	/// <summary>
        /// No Metadoc comments were found for property 'PARAMETRO' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'PERMITE_ALTERAR_NO_TERMINAL' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// No Metadoc comments were found for property 'VALOR_ATUAL' on type 'PARAMETROS_LOJA_TERMINAL'
    	/// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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

        #endregion

    }

    #endregion

}
