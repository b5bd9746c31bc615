#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9522.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="LOJA_IMPRESSORAS_FISCAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_IMPRESSORAS_FISCAIS : EntityObject
    {        
            private string _TIPO_ECF = "ecf-if";

        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_IMPRESSORAS_FISCAIS object.
        /// </summary>
        /// <param name="nUMERO_DE_SERIE">Initial value of NUMERO_DE_SERIE.</param>
        /// <param name="tERMINAL">Initial value of TERMINAL.</param>
        /// <param name="iMPRESSORA">Initial value of IMPRESSORA.</param>
        /// <param name="iD_IMPRESSORA">Initial value of ID_IMPRESSORA.</param>
        /// <param name="cODIGO_FILIAL">Initial value of CODIGO_FILIAL.</param>
        /// <param name="lX_STATUS_IMPRESSORA">Initial value of LX_STATUS_IMPRESSORA.</param>
        public static LOJA_IMPRESSORAS_FISCAIS CreateLOJA_IMPRESSORAS_FISCAIS(global::System.String nUMERO_DE_SERIE, global::System.String tERMINAL, global::System.String iMPRESSORA, global::System.Int16 iD_IMPRESSORA, global::System.String cODIGO_FILIAL, global::System.Byte lX_STATUS_IMPRESSORA)
        {
            LOJA_IMPRESSORAS_FISCAIS loja_IMPRESSORAS_FISCAIS = new LOJA_IMPRESSORAS_FISCAIS();
            loja_IMPRESSORAS_FISCAIS.NUMERO_DE_SERIE = nUMERO_DE_SERIE;
            loja_IMPRESSORAS_FISCAIS.TERMINAL = tERMINAL;
            loja_IMPRESSORAS_FISCAIS.IMPRESSORA = iMPRESSORA;
            loja_IMPRESSORAS_FISCAIS.ID_IMPRESSORA = iD_IMPRESSORA;
            loja_IMPRESSORAS_FISCAIS.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_IMPRESSORAS_FISCAIS.LX_STATUS_IMPRESSORA = lX_STATUS_IMPRESSORA;
            return loja_IMPRESSORAS_FISCAIS;
        }

        #endregion

        #region Primitive Properties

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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FIRMWARE
        {
            get
            {
                return _FIRMWARE;
            }
            set
            {
                OnFIRMWAREChanging(value);
                ReportPropertyChanging("FIRMWARE");
                _FIRMWARE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FIRMWARE");
                OnFIRMWAREChanged();
            }
        }
        private global::System.String _FIRMWARE;
        partial void OnFIRMWAREChanging(global::System.String value);
        partial void OnFIRMWAREChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_DE_SERIE
        {
            get
            {
                return _NUMERO_DE_SERIE;
            }
            set
            {
                OnNUMERO_DE_SERIEChanging(value);
                ReportPropertyChanging("NUMERO_DE_SERIE");
                _NUMERO_DE_SERIE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_DE_SERIE");
                OnNUMERO_DE_SERIEChanged();
            }
        }
        private global::System.String _NUMERO_DE_SERIE;
        partial void OnNUMERO_DE_SERIEChanging(global::System.String value);
        partial void OnNUMERO_DE_SERIEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IMPRESSORA
        {
            get
            {
                return _IMPRESSORA;
            }
            set
            {
                OnIMPRESSORAChanging(value);
                ReportPropertyChanging("IMPRESSORA");
                _IMPRESSORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IMPRESSORA");
                OnIMPRESSORAChanged();
            }
        }
        private global::System.String _IMPRESSORA;
        partial void OnIMPRESSORAChanging(global::System.String value);
        partial void OnIMPRESSORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_IMPRESSORA
        {
            get
            {
                return _ID_IMPRESSORA;
            }
            set
            {
                if (_ID_IMPRESSORA != value)
                {
                    OnID_IMPRESSORAChanging(value);
                    ReportPropertyChanging("ID_IMPRESSORA");
                    _ID_IMPRESSORA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPRESSORA");
                    OnID_IMPRESSORAChanged();
                }
            }
        }
        private global::System.Int16 _ID_IMPRESSORA;
        partial void OnID_IMPRESSORAChanging(global::System.Int16 value);
        partial void OnID_IMPRESSORAChanged();
    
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_EQUIPAMENTO
        {
            get
            {
                return _ID_EQUIPAMENTO;
            }
            set
            {
                OnID_EQUIPAMENTOChanging(value);
                ReportPropertyChanging("ID_EQUIPAMENTO");
                _ID_EQUIPAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EQUIPAMENTO");
                OnID_EQUIPAMENTOChanged();
            }
        }
        private global::System.String _ID_EQUIPAMENTO;
        partial void OnID_EQUIPAMENTOChanging(global::System.String value);
        partial void OnID_EQUIPAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_STATUS_IMPRESSORA
        {
            get
            {
                return _LX_STATUS_IMPRESSORA;
            }
            set
            {
                OnLX_STATUS_IMPRESSORAChanging(value);
                ReportPropertyChanging("LX_STATUS_IMPRESSORA");
                _LX_STATUS_IMPRESSORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_IMPRESSORA");
                OnLX_STATUS_IMPRESSORAChanged();
            }
        }
        private global::System.Byte _LX_STATUS_IMPRESSORA;
        partial void OnLX_STATUS_IMPRESSORAChanging(global::System.Byte value);
        partial void OnLX_STATUS_IMPRESSORAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNPJ_ESTABELECIMENTO
        {
            get
            {
                return _CNPJ_ESTABELECIMENTO;
            }
            set
            {
                OnCNPJ_ESTABELECIMENTOChanging(value);
                ReportPropertyChanging("CNPJ_ESTABELECIMENTO");
                _CNPJ_ESTABELECIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNPJ_ESTABELECIMENTO");
                OnCNPJ_ESTABELECIMENTOChanged();
            }
        }
        private global::System.String _CNPJ_ESTABELECIMENTO;
        partial void OnCNPJ_ESTABELECIMENTOChanging(global::System.String value);
        partial void OnCNPJ_ESTABELECIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_HORA_SB
        {
            get
            {
                return _DATA_HORA_SB;
            }
            set
            {
                OnDATA_HORA_SBChanging(value);
                ReportPropertyChanging("DATA_HORA_SB");
                _DATA_HORA_SB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_SB");
                OnDATA_HORA_SBChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_HORA_SB;
        partial void OnDATA_HORA_SBChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_SBChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ECF
        {
            get
            {
                return _ECF;
            }
            set
            {
                OnECFChanging(value);
                ReportPropertyChanging("ECF");
                _ECF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ECF");
                OnECFChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ECF;
        partial void OnECFChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IE_ESTABELECIMENTO
        {
            get
            {
                return _IE_ESTABELECIMENTO;
            }
            set
            {
                OnIE_ESTABELECIMENTOChanging(value);
                ReportPropertyChanging("IE_ESTABELECIMENTO");
                _IE_ESTABELECIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IE_ESTABELECIMENTO");
                OnIE_ESTABELECIMENTOChanged();
            }
        }
        private global::System.String _IE_ESTABELECIMENTO;
        partial void OnIE_ESTABELECIMENTOChanging(global::System.String value);
        partial void OnIE_ESTABELECIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MARCA
        {
            get
            {
                return _MARCA;
            }
            set
            {
                OnMARCAChanging(value);
                ReportPropertyChanging("MARCA");
                _MARCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MARCA");
                OnMARCAChanged();
            }
        }
        private global::System.String _MARCA;
        partial void OnMARCAChanging(global::System.String value);
        partial void OnMARCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                OnMF_ADICIONALChanging(value);
                ReportPropertyChanging("MF_ADICIONAL");
                _MF_ADICIONAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MF_ADICIONAL");
                OnMF_ADICIONALChanged();
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ECF
        {
            get
            {
                return _TIPO_ECF;
            }
            set
            {
                OnTIPO_ECFChanging(value);
                ReportPropertyChanging("TIPO_ECF");
                _TIPO_ECF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_ECF");
                OnTIPO_ECFChanged();
            }
        }
        partial void OnTIPO_ECFChanging(global::System.String value);
        partial void OnTIPO_ECFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDA_BRUTA_ATUAL
        {
            get
            {
                return _VENDA_BRUTA_ATUAL;
            }
            set
            {
                OnVENDA_BRUTA_ATUALChanging(value);
                ReportPropertyChanging("VENDA_BRUTA_ATUAL");
                _VENDA_BRUTA_ATUAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDA_BRUTA_ATUAL");
                OnVENDA_BRUTA_ATUALChanged();
            }
        }
        private global::System.String _VENDA_BRUTA_ATUAL;
        partial void OnVENDA_BRUTA_ATUALChanging(global::System.String value);
        partial void OnVENDA_BRUTA_ATUALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CREDENCIAMENTO_UF
        {
            get
            {
                return _CREDENCIAMENTO_UF;
            }
            set
            {
                OnCREDENCIAMENTO_UFChanging(value);
                ReportPropertyChanging("CREDENCIAMENTO_UF");
                _CREDENCIAMENTO_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CREDENCIAMENTO_UF");
                OnCREDENCIAMENTO_UFChanged();
            }
        }
        private global::System.String _CREDENCIAMENTO_UF;
        partial void OnCREDENCIAMENTO_UFChanging(global::System.String value);
        partial void OnCREDENCIAMENTO_UFChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LJ_IMPRESSORA_FISCAL_CONFIG")]
        public EntityCollection<LJ_IMPRESSORA_FISCAL_CONFIG> LJ_IMPRESSORA_FISCAL_CONFIG_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LJ_IMPRESSORA_FISCAL_CONFIG>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LJ_IMPRESSORA_FISCAL_CONFIG");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LJ_IMPRESSORA_FISCAL_CONFIG>("PriviNia9522EDM.XFK14867_LJ_IMPRESSORA_FISCAL_CONFIG", "LJ_IMPRESSORA_FISCAL_CONFIG", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJAS_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJAS_VAREJO").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9522EDM.XFK12115_LOJA_IMPRESSORAS_FISCAIS", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #region ComplexTypes
    #endregion
    
}

#pragma warning restore 1591
