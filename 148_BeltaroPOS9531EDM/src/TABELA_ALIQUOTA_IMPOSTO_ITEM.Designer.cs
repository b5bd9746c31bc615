using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TABELA_ALIQUOTA_IMPOSTO_ITEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TABELA_ALIQUOTA_IMPOSTO_ITEM : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TABELA_ALIQUOTA_IMPOSTO_ITEM object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="nCM_NBS">Initial value of the NCM_NBS property.</param>
        /// <param name="eXCESSAO_FISCAL_TABELA">Initial value of the EXCESSAO_FISCAL_TABELA property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="aLIQNAC_FEDERAL">Initial value of the ALIQNAC_FEDERAL property.</param>
        /// <param name="aLIQIMP_FEDERAL">Initial value of the ALIQIMP_FEDERAL property.</param>
        /// <param name="aLIQ_MUNICIPAL">Initial value of the ALIQ_MUNICIPAL property.</param>
        /// <param name="aLIQ_ESTADUAL">Initial value of the ALIQ_ESTADUAL property.</param>
        /// <param name="vERSAO">Initial value of the VERSAO property.</param>
        public static TABELA_ALIQUOTA_IMPOSTO_ITEM CreateTABELA_ALIQUOTA_IMPOSTO_ITEM(global::System.String uF, global::System.String nCM_NBS, global::System.Int16 eXCESSAO_FISCAL_TABELA, global::System.Int16 tABELA, global::System.Decimal aLIQNAC_FEDERAL, global::System.Decimal aLIQIMP_FEDERAL, global::System.Decimal aLIQ_MUNICIPAL, global::System.Decimal aLIQ_ESTADUAL, global::System.String vERSAO)
        {
            TABELA_ALIQUOTA_IMPOSTO_ITEM tABELA_ALIQUOTA_IMPOSTO_ITEM = new TABELA_ALIQUOTA_IMPOSTO_ITEM();
            tABELA_ALIQUOTA_IMPOSTO_ITEM.UF = uF;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.NCM_NBS = nCM_NBS;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.EXCESSAO_FISCAL_TABELA = eXCESSAO_FISCAL_TABELA;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.TABELA = tABELA;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQNAC_FEDERAL = aLIQNAC_FEDERAL;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQIMP_FEDERAL = aLIQIMP_FEDERAL;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_MUNICIPAL = aLIQ_MUNICIPAL;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.ALIQ_ESTADUAL = aLIQ_ESTADUAL;
            tABELA_ALIQUOTA_IMPOSTO_ITEM.VERSAO = vERSAO;
            return tABELA_ALIQUOTA_IMPOSTO_ITEM;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                if (_UF != value)
                {
                    OnUFChanging(value);
                    ReportPropertyChanging("UF");
                    _UF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                    OnUFChanged();
                }
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NCM_NBS
        {
            get
            {
                return _NCM_NBS;
            }
            set
            {
                if (_NCM_NBS != value)
                {
                    OnNCM_NBSChanging(value);
                    ReportPropertyChanging("NCM_NBS");
                    _NCM_NBS = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NCM_NBS");
                    OnNCM_NBSChanged();
                }
            }
        }
        private global::System.String _NCM_NBS;
        partial void OnNCM_NBSChanging(global::System.String value);
        partial void OnNCM_NBSChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 EXCESSAO_FISCAL_TABELA
        {
            get
            {
                return _EXCESSAO_FISCAL_TABELA;
            }
            set
            {
                if (_EXCESSAO_FISCAL_TABELA != value)
                {
                    OnEXCESSAO_FISCAL_TABELAChanging(value);
                    ReportPropertyChanging("EXCESSAO_FISCAL_TABELA");
                    _EXCESSAO_FISCAL_TABELA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EXCESSAO_FISCAL_TABELA");
                    OnEXCESSAO_FISCAL_TABELAChanged();
                }
            }
        }
        private global::System.Int16 _EXCESSAO_FISCAL_TABELA;
        partial void OnEXCESSAO_FISCAL_TABELAChanging(global::System.Int16 value);
        partial void OnEXCESSAO_FISCAL_TABELAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.Int16 _TABELA;
        partial void OnTABELAChanging(global::System.Int16 value);
        partial void OnTABELAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALIQNAC_FEDERAL
        {
            get
            {
                return _ALIQNAC_FEDERAL;
            }
            set
            {
                OnALIQNAC_FEDERALChanging(value);
                ReportPropertyChanging("ALIQNAC_FEDERAL");
                _ALIQNAC_FEDERAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQNAC_FEDERAL");
                OnALIQNAC_FEDERALChanged();
            }
        }
        private global::System.Decimal _ALIQNAC_FEDERAL;
        partial void OnALIQNAC_FEDERALChanging(global::System.Decimal value);
        partial void OnALIQNAC_FEDERALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALIQIMP_FEDERAL
        {
            get
            {
                return _ALIQIMP_FEDERAL;
            }
            set
            {
                OnALIQIMP_FEDERALChanging(value);
                ReportPropertyChanging("ALIQIMP_FEDERAL");
                _ALIQIMP_FEDERAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQIMP_FEDERAL");
                OnALIQIMP_FEDERALChanged();
            }
        }
        private global::System.Decimal _ALIQIMP_FEDERAL;
        partial void OnALIQIMP_FEDERALChanging(global::System.Decimal value);
        partial void OnALIQIMP_FEDERALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALIQ_MUNICIPAL
        {
            get
            {
                return _ALIQ_MUNICIPAL;
            }
            set
            {
                OnALIQ_MUNICIPALChanging(value);
                ReportPropertyChanging("ALIQ_MUNICIPAL");
                _ALIQ_MUNICIPAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQ_MUNICIPAL");
                OnALIQ_MUNICIPALChanged();
            }
        }
        private global::System.Decimal _ALIQ_MUNICIPAL;
        partial void OnALIQ_MUNICIPALChanging(global::System.Decimal value);
        partial void OnALIQ_MUNICIPALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALIQ_ESTADUAL
        {
            get
            {
                return _ALIQ_ESTADUAL;
            }
            set
            {
                OnALIQ_ESTADUALChanging(value);
                ReportPropertyChanging("ALIQ_ESTADUAL");
                _ALIQ_ESTADUAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQ_ESTADUAL");
                OnALIQ_ESTADUALChanged();
            }
        }
        private global::System.Decimal _ALIQ_ESTADUAL;
        partial void OnALIQ_ESTADUALChanging(global::System.Decimal value);
        partial void OnALIQ_ESTADUALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> INICIO_VIGENCIA
        {
            get
            {
                return _INICIO_VIGENCIA;
            }
            set
            {
                OnINICIO_VIGENCIAChanging(value);
                ReportPropertyChanging("INICIO_VIGENCIA");
                _INICIO_VIGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INICIO_VIGENCIA");
                OnINICIO_VIGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _INICIO_VIGENCIA;
        partial void OnINICIO_VIGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnINICIO_VIGENCIAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FIM_VIGENCIA
        {
            get
            {
                return _FIM_VIGENCIA;
            }
            set
            {
                OnFIM_VIGENCIAChanging(value);
                ReportPropertyChanging("FIM_VIGENCIA");
                _FIM_VIGENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIM_VIGENCIA");
                OnFIM_VIGENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _FIM_VIGENCIA;
        partial void OnFIM_VIGENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnFIM_VIGENCIAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CHAVE
        {
            get
            {
                return _CHAVE;
            }
            set
            {
                OnCHAVEChanging(value);
                ReportPropertyChanging("CHAVE");
                _CHAVE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE");
                OnCHAVEChanged();
            }
        }
        private global::System.String _CHAVE;
        partial void OnCHAVEChanging(global::System.String value);
        partial void OnCHAVEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                if (_VERSAO != value)
                {
                    OnVERSAOChanging(value);
                    ReportPropertyChanging("VERSAO");
                    _VERSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VERSAO");
                    OnVERSAOChanged();
                }
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FONTE
        {
            get
            {
                return _FONTE;
            }
            set
            {
                OnFONTEChanging(value);
                ReportPropertyChanging("FONTE");
                _FONTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FONTE");
                OnFONTEChanged();
            }
        }
        private global::System.String _FONTE;
        partial void OnFONTEChanging(global::System.String value);
        partial void OnFONTEChanged();
    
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

        #endregion

    
    }

    #endregion

    
}
