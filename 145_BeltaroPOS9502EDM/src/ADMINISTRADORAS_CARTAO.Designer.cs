using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Admin and ambiente Entities
    
    /// <summary>
    /// There are no comments for ADMINISTRADORAS_CARTAO in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="ADMINISTRADORAS_CARTAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ADMINISTRADORAS_CARTAO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ADMINISTRADORAS_CARTAO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="cARTAO_PRE_PARCELAS">Initial value of the CARTAO_PRE_PARCELAS property.</param>
        /// <param name="aDMINISTRADORA">Initial value of the ADMINISTRADORA property.</param>
        /// <param name="aCEITA_PARCELAMENTO">Initial value of the ACEITA_PARCELAMENTO property.</param>
        /// <param name="cODIGO_ADMINISTRADORA">Initial value of the CODIGO_ADMINISTRADORA property.</param>
        /// <param name="iNDICA_CALCULO_APRESENTACAO">Initial value of the INDICA_CALCULO_APRESENTACAO property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        public static ADMINISTRADORAS_CARTAO CreateADMINISTRADORAS_CARTAO(bool iNATIVO, int cARTAO_PRE_PARCELAS, global::System.String aDMINISTRADORA, bool aCEITA_PARCELAMENTO, global::System.String cODIGO_ADMINISTRADORA, bool iNDICA_CALCULO_APRESENTACAO, int lX_STATUS_REGISTRO)
        {
            ADMINISTRADORAS_CARTAO aDMINISTRADORAS_CARTAO = new ADMINISTRADORAS_CARTAO();
            aDMINISTRADORAS_CARTAO.INATIVO = iNATIVO;
            aDMINISTRADORAS_CARTAO.CARTAO_PRE_PARCELAS = cARTAO_PRE_PARCELAS;
            aDMINISTRADORAS_CARTAO.ADMINISTRADORA = aDMINISTRADORA;
            aDMINISTRADORAS_CARTAO.ACEITA_PARCELAMENTO = aCEITA_PARCELAMENTO;
            aDMINISTRADORAS_CARTAO.CODIGO_ADMINISTRADORA = cODIGO_ADMINISTRADORA;
            aDMINISTRADORAS_CARTAO.INDICA_CALCULO_APRESENTACAO = iNDICA_CALCULO_APRESENTACAO;
            aDMINISTRADORAS_CARTAO.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            return aDMINISTRADORAS_CARTAO;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> TIPO_CARTAO
        {
            get
            {
                return _TIPO_CARTAO;
            }
            set
            {
                OnTIPO_CARTAOChanging(value);
                ReportPropertyChanging("TIPO_CARTAO");
                _TIPO_CARTAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_CARTAO");
                OnTIPO_CARTAOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _TIPO_CARTAO;
        partial void OnTIPO_CARTAOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnTIPO_CARTAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTAO_TEL_VOZ
        {
            get
            {
                return _CARTAO_TEL_VOZ;
            }
            set
            {
                OnCARTAO_TEL_VOZChanging(value);
                ReportPropertyChanging("CARTAO_TEL_VOZ");
                _CARTAO_TEL_VOZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_TEL_VOZ");
                OnCARTAO_TEL_VOZChanged();
            }
        }
        private global::System.String _CARTAO_TEL_VOZ;
        partial void OnCARTAO_TEL_VOZChanging(global::System.String value);
        partial void OnCARTAO_TEL_VOZChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CARTAO_PRE_PARCELAS
        {
            get
            {
                return _CARTAO_PRE_PARCELAS;
            }
            set
            {
                OnCARTAO_PRE_PARCELASChanging(value);
                ReportPropertyChanging("CARTAO_PRE_PARCELAS");
                _CARTAO_PRE_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CARTAO_PRE_PARCELAS");
                OnCARTAO_PRE_PARCELASChanged();
            }
        }
        private global::System.Int32 _CARTAO_PRE_PARCELAS;
        partial void OnCARTAO_PRE_PARCELASChanging(global::System.Int32 value);
        partial void OnCARTAO_PRE_PARCELASChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        partial void OnCOD_CLIFORChanging(global::System.String value);
        partial void OnCOD_CLIFORChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ADMINISTRADORA
        {
            get
            {
                return _ADMINISTRADORA;
            }
            set
            {
                OnADMINISTRADORAChanging(value);
                ReportPropertyChanging("ADMINISTRADORA");
                _ADMINISTRADORA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ADMINISTRADORA");
                OnADMINISTRADORAChanged();
            }
        }
        private global::System.String _ADMINISTRADORA;
        partial void OnADMINISTRADORAChanging(global::System.String value);
        partial void OnADMINISTRADORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACEITA_PARCELAMENTO
        {
            get
            {
                return _ACEITA_PARCELAMENTO;
            }
            set
            {
                OnACEITA_PARCELAMENTOChanging(value);
                ReportPropertyChanging("ACEITA_PARCELAMENTO");
                _ACEITA_PARCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_PARCELAMENTO");
                OnACEITA_PARCELAMENTOChanged();
            }
        }
        private global::System.Boolean _ACEITA_PARCELAMENTO;
        partial void OnACEITA_PARCELAMENTOChanging(global::System.Boolean value);
        partial void OnACEITA_PARCELAMENTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DIA_ACERTO
        {
            get
            {
                return _DIA_ACERTO;
            }
            set
            {
                OnDIA_ACERTOChanging(value);
                ReportPropertyChanging("DIA_ACERTO");
                _DIA_ACERTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIA_ACERTO");
                OnDIA_ACERTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DIA_ACERTO;
        partial void OnDIA_ACERTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDIA_ACERTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ADMINISTRADORA
        {
            get
            {
                return _CODIGO_ADMINISTRADORA;
            }
            set
            {
                if (_CODIGO_ADMINISTRADORA != value)
                {
                    OnCODIGO_ADMINISTRADORAChanging(value);
                    ReportPropertyChanging("CODIGO_ADMINISTRADORA");
                    _CODIGO_ADMINISTRADORA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_ADMINISTRADORA");
                    OnCODIGO_ADMINISTRADORAChanged();
                }
            }
        }
        private global::System.String _CODIGO_ADMINISTRADORA;
        partial void OnCODIGO_ADMINISTRADORAChanging(global::System.String value);
        partial void OnCODIGO_ADMINISTRADORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DIAS_ENTRE_PARCELAS
        {
            get
            {
                return _DIAS_ENTRE_PARCELAS;
            }
            set
            {
                OnDIAS_ENTRE_PARCELASChanging(value);
                ReportPropertyChanging("DIAS_ENTRE_PARCELAS");
                _DIAS_ENTRE_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_ENTRE_PARCELAS");
                OnDIAS_ENTRE_PARCELASChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DIAS_ENTRE_PARCELAS;
        partial void OnDIAS_ENTRE_PARCELASChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDIAS_ENTRE_PARCELASChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PARCELAS_MES_FECHADO
        {
            get
            {
                return _PARCELAS_MES_FECHADO;
            }
            set
            {
                OnPARCELAS_MES_FECHADOChanging(value);
                ReportPropertyChanging("PARCELAS_MES_FECHADO");
                _PARCELAS_MES_FECHADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_MES_FECHADO");
                OnPARCELAS_MES_FECHADOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _PARCELAS_MES_FECHADO;
        partial void OnPARCELAS_MES_FECHADOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnPARCELAS_MES_FECHADOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LX_COD_ADMINISTRADORA
        {
            get
            {
                return _LX_COD_ADMINISTRADORA;
            }
            set
            {
                OnLX_COD_ADMINISTRADORAChanging(value);
                ReportPropertyChanging("LX_COD_ADMINISTRADORA");
                _LX_COD_ADMINISTRADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_COD_ADMINISTRADORA");
                OnLX_COD_ADMINISTRADORAChanged();
            }
        }
        private global::System.String _LX_COD_ADMINISTRADORA;
        partial void OnLX_COD_ADMINISTRADORAChanging(global::System.String value);
        partial void OnLX_COD_ADMINISTRADORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TAXA_ADMINISTRACAO
        {
            get
            {
                return _TAXA_ADMINISTRACAO;
            }
            set
            {
                OnTAXA_ADMINISTRACAOChanging(value);
                ReportPropertyChanging("TAXA_ADMINISTRACAO");
                _TAXA_ADMINISTRACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_ADMINISTRACAO");
                OnTAXA_ADMINISTRACAOChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _TAXA_ADMINISTRACAO;
        partial void OnTAXA_ADMINISTRACAOChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTAXA_ADMINISTRACAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTAO_NOSSO_NUM
        {
            get
            {
                return _CARTAO_NOSSO_NUM;
            }
            set
            {
                OnCARTAO_NOSSO_NUMChanging(value);
                ReportPropertyChanging("CARTAO_NOSSO_NUM");
                _CARTAO_NOSSO_NUM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_NOSSO_NUM");
                OnCARTAO_NOSSO_NUMChanged();
            }
        }
        private global::System.String _CARTAO_NOSSO_NUM;
        partial void OnCARTAO_NOSSO_NUMChanging(global::System.String value);
        partial void OnCARTAO_NOSSO_NUMChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> SUGESTAO_PARCELAMENTO
        {
            get
            {
                return _SUGESTAO_PARCELAMENTO;
            }
            set
            {
                OnSUGESTAO_PARCELAMENTOChanging(value);
                ReportPropertyChanging("SUGESTAO_PARCELAMENTO");
                _SUGESTAO_PARCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SUGESTAO_PARCELAMENTO");
                OnSUGESTAO_PARCELAMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _SUGESTAO_PARCELAMENTO;
        partial void OnSUGESTAO_PARCELAMENTOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSUGESTAO_PARCELAMENTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REDE_CONTROLADORA
        {
            get
            {
                return _REDE_CONTROLADORA;
            }
            set
            {
                OnREDE_CONTROLADORAChanging(value);
                ReportPropertyChanging("REDE_CONTROLADORA");
                _REDE_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_CONTROLADORA");
                OnREDE_CONTROLADORAChanged();
            }
        }
        private global::System.String _REDE_CONTROLADORA;
        partial void OnREDE_CONTROLADORAChanging(global::System.String value);
        partial void OnREDE_CONTROLADORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTAO_TELEFONE
        {
            get
            {
                return _CARTAO_TELEFONE;
            }
            set
            {
                OnCARTAO_TELEFONEChanging(value);
                ReportPropertyChanging("CARTAO_TELEFONE");
                _CARTAO_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTAO_TELEFONE");
                OnCARTAO_TELEFONEChanged();
            }
        }
        private global::System.String _CARTAO_TELEFONE;
        partial void OnCARTAO_TELEFONEChanging(global::System.String value);
        partial void OnCARTAO_TELEFONEChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PARCELAS_JUROS_LOJA
        {
            get
            {
                return _PARCELAS_JUROS_LOJA;
            }
            set
            {
                OnPARCELAS_JUROS_LOJAChanging(value);
                ReportPropertyChanging("PARCELAS_JUROS_LOJA");
                _PARCELAS_JUROS_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELAS_JUROS_LOJA");
                OnPARCELAS_JUROS_LOJAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _PARCELAS_JUROS_LOJA;
        partial void OnPARCELAS_JUROS_LOJAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnPARCELAS_JUROS_LOJAChanged();
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_REDE_CONTROLADORA
        {
            get
            {
                return _COD_REDE_CONTROLADORA;
            }
            set
            {
                OnCOD_REDE_CONTROLADORAChanging(value);
                ReportPropertyChanging("COD_REDE_CONTROLADORA");
                _COD_REDE_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_REDE_CONTROLADORA");
                OnCOD_REDE_CONTROLADORAChanged();
            }
        }
        private global::System.String _COD_REDE_CONTROLADORA;
        partial void OnCOD_REDE_CONTROLADORAChanging(global::System.String value);
        partial void OnCOD_REDE_CONTROLADORAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> INDICA_VENCIMENTO_FIXO
        {
            get
            {
                return _INDICA_VENCIMENTO_FIXO;
            }
            set
            {
                OnINDICA_VENCIMENTO_FIXOChanging(value);
                ReportPropertyChanging("INDICA_VENCIMENTO_FIXO");
                _INDICA_VENCIMENTO_FIXO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_VENCIMENTO_FIXO");
                OnINDICA_VENCIMENTO_FIXOChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _INDICA_VENCIMENTO_FIXO;
        partial void OnINDICA_VENCIMENTO_FIXOChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnINDICA_VENCIMENTO_FIXOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_BANDEIRA
        {
            get
            {
                return _CODIGO_BANDEIRA;
            }
            set
            {
                OnCODIGO_BANDEIRAChanging(value);
                ReportPropertyChanging("CODIGO_BANDEIRA");
                _CODIGO_BANDEIRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_BANDEIRA");
                OnCODIGO_BANDEIRAChanged();
            }
        }
        private global::System.String _CODIGO_BANDEIRA;
        partial void OnCODIGO_BANDEIRAChanging(global::System.String value);
        partial void OnCODIGO_BANDEIRAChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PRODUTO
        {
            get
            {
                return _TIPO_PRODUTO;
            }
            set
            {
                OnTIPO_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_PRODUTO");
                _TIPO_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_PRODUTO");
                OnTIPO_PRODUTOChanged();
            }
        }
        private global::System.String _TIPO_PRODUTO;
        partial void OnTIPO_PRODUTOChanging(global::System.String value);
        partial void OnTIPO_PRODUTOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CALCULO_APRESENTACAO
        {
            get
            {
                return _INDICA_CALCULO_APRESENTACAO;
            }
            set
            {
                OnINDICA_CALCULO_APRESENTACAOChanging(value);
                ReportPropertyChanging("INDICA_CALCULO_APRESENTACAO");
                _INDICA_CALCULO_APRESENTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CALCULO_APRESENTACAO");
                OnINDICA_CALCULO_APRESENTACAOChanged();
            }
        }
        private global::System.Boolean _INDICA_CALCULO_APRESENTACAO;
        partial void OnINDICA_CALCULO_APRESENTACAOChanging(global::System.Boolean value);
        partial void OnINDICA_CALCULO_APRESENTACAOChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> COD_CREDENCIADORA
        {
            get
            {
                return _COD_CREDENCIADORA;
            }
            set
            {
                OnCOD_CREDENCIADORAChanging(value);
                ReportPropertyChanging("COD_CREDENCIADORA");
                _COD_CREDENCIADORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_CREDENCIADORA");
                OnCOD_CREDENCIADORAChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _COD_CREDENCIADORA;
        partial void OnCOD_CREDENCIADORAChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnCOD_CREDENCIADORAChanged();
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12341_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS")]
        public EntityCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS> LOJA_VENDA_PARCELAS_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_VENDA_PARCELAS>("PriviNia9502EDM.XFK12341_LOJA_VENDA_PARCELAS", "LOJA_VENDA_PARCELAS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12632_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE")]
        public EntityCollection<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE> LOJA_PGTO_CLIENTE
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9502.EDM.LOJA_PGTO_CLIENTE>("PriviNia9502EDM.XFK12632_LOJA_PGTO_CLIENTE", "LOJA_PGTO_CLIENTE", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
