using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// View VW_ETL_CONTROLE_SALDO_ST of this model: key and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="VW_ETL_CONTROLE_SALDO_ST")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_ETL_CONTROLE_SALDO_ST : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private Int32 _ID;
        partial void OnIDChanging(Int32 value);
        partial void OnIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean AJUSTE_MANUAL
        {
            get { return _AJUSTE_MANUAL; }
            set
            {
                OnAJUSTE_MANUALChanging(value);
                ReportPropertyChanging("AJUSTE_MANUAL");
                _AJUSTE_MANUAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AJUSTE_MANUAL");
                OnAJUSTE_MANUALChanged();
            }
        }
        private Boolean _AJUSTE_MANUAL;
        partial void OnAJUSTE_MANUALChanging(Boolean value);
        partial void OnAJUSTE_MANUALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal BASE_IMPOSTO
        {
            get { return _BASE_IMPOSTO; }
            set
            {
                OnBASE_IMPOSTOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO");
                _BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO");
                OnBASE_IMPOSTOChanged();
            }
        }
        private Decimal _BASE_IMPOSTO;
        partial void OnBASE_IMPOSTOChanging(Decimal value);
        partial void OnBASE_IMPOSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BASE_IMPOSTO_ULT_NOTA
        {
            get { return _BASE_IMPOSTO_ULT_NOTA; }
            set
            {
                OnBASE_IMPOSTO_ULT_NOTAChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO_ULT_NOTA");
                _BASE_IMPOSTO_ULT_NOTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO_ULT_NOTA");
                OnBASE_IMPOSTO_ULT_NOTAChanged();
            }
        }
        private Nullable<Decimal> _BASE_IMPOSTO_ULT_NOTA;
        partial void OnBASE_IMPOSTO_ULT_NOTAChanging(Nullable<Decimal> value);
        partial void OnBASE_IMPOSTO_ULT_NOTAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COD_TABELA_FILHA
        {
            get { return _COD_TABELA_FILHA; }
            set
            {
                OnCOD_TABELA_FILHAChanging(value);
                ReportPropertyChanging("COD_TABELA_FILHA");
                _COD_TABELA_FILHA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_TABELA_FILHA");
                OnCOD_TABELA_FILHAChanged();
            }
        }
        private String _COD_TABELA_FILHA;
        partial void OnCOD_TABELA_FILHAChanging(String value);
        partial void OnCOD_TABELA_FILHAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_ITEM
        {
            get { return _COR_ITEM; }
            set
            {
                OnCOR_ITEMChanging(value);
                ReportPropertyChanging("COR_ITEM");
                _COR_ITEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_ITEM");
                OnCOR_ITEMChanged();
            }
        }
        private String _COR_ITEM;
        partial void OnCOR_ITEMChanging(String value);
        partial void OnCOR_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_FECHAMENTO
        {
            get { return _DATA_FECHAMENTO; }
            set
            {
                OnDATA_FECHAMENTOChanging(value);
                ReportPropertyChanging("DATA_FECHAMENTO");
                _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_FECHAMENTO");
                OnDATA_FECHAMENTOChanged();
            }
        }
        private Nullable<DateTime> _DATA_FECHAMENTO;
        partial void OnDATA_FECHAMENTOChanging(Nullable<DateTime> value);
        partial void OnDATA_FECHAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_REPROCESSADO
        {
            get { return _DATA_REPROCESSADO; }
            set
            {
                OnDATA_REPROCESSADOChanging(value);
                ReportPropertyChanging("DATA_REPROCESSADO");
                _DATA_REPROCESSADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REPROCESSADO");
                OnDATA_REPROCESSADOChanged();
            }
        }
        private Nullable<DateTime> _DATA_REPROCESSADO;
        partial void OnDATA_REPROCESSADOChanging(Nullable<DateTime> value);
        partial void OnDATA_REPROCESSADOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Int32 _EMPRESA;
        partial void OnEMPRESAChanging(Int32 value);
        partial void OnEMPRESAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String FILIAL
        {
            get { return _FILIAL; }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private String _FILIAL;
        partial void OnFILIALChanging(String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte ID_IMPOSTO
        {
            get { return _ID_IMPOSTO; }
            set
            {
                OnID_IMPOSTOChanging(value);
                ReportPropertyChanging("ID_IMPOSTO");
                _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_IMPOSTO");
                OnID_IMPOSTOChanged();
            }
        }
        private Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(Byte value);
        partial void OnID_IMPOSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String ITEM
        {
            get { return _ITEM; }
            set
            {
                OnITEMChanging(value);
                ReportPropertyChanging("ITEM");
                _ITEM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ITEM");
                OnITEMChanged();
            }
        }
        private String _ITEM;
        partial void OnITEMChanging(String value);
        partial void OnITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal MEDIA_BASE_IMPOSTO
        {
            get { return _MEDIA_BASE_IMPOSTO; }
            set
            {
                OnMEDIA_BASE_IMPOSTOChanging(value);
                ReportPropertyChanging("MEDIA_BASE_IMPOSTO");
                _MEDIA_BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MEDIA_BASE_IMPOSTO");
                OnMEDIA_BASE_IMPOSTOChanged();
            }
        }
        private Decimal _MEDIA_BASE_IMPOSTO;
        partial void OnMEDIA_BASE_IMPOSTOChanging(Decimal value);
        partial void OnMEDIA_BASE_IMPOSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 QTDE_TOTAL
        {
            get { return _QTDE_TOTAL; }
            set
            {
                OnQTDE_TOTALChanging(value);
                ReportPropertyChanging("QTDE_TOTAL");
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
                OnQTDE_TOTALChanged();
            }
        }
        private Int32 _QTDE_TOTAL;
        partial void OnQTDE_TOTALChanging(Int32 value);
        partial void OnQTDE_TOTALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String TAMANHO
        {
            get { return _TAMANHO; }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private String _TAMANHO;
        partial void OnTAMANHOChanging(String value);
        partial void OnTAMANHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_UN_ICMS_SUBSTITUTO
        {
            get { return _VALOR_UN_ICMS_SUBSTITUTO; }
            set
            {
                OnVALOR_UN_ICMS_SUBSTITUTOChanging(value);
                ReportPropertyChanging("VALOR_UN_ICMS_SUBSTITUTO");
                _VALOR_UN_ICMS_SUBSTITUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_UN_ICMS_SUBSTITUTO");
                OnVALOR_UN_ICMS_SUBSTITUTOChanged();
            }
        }
        private Nullable<Decimal> _VALOR_UN_ICMS_SUBSTITUTO;
        partial void OnVALOR_UN_ICMS_SUBSTITUTOChanging(Nullable<Decimal> value);
        partial void OnVALOR_UN_ICMS_SUBSTITUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA
        {
            get { return _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA; }
            set
            {
                OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanging(value);
                ReportPropertyChanging("VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA");
                _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA");
                OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanged();
            }
        }
        private Nullable<Decimal> _VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA;
        partial void OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanging(Nullable<Decimal> value);
        partial void OnVALOR_UN_ICMS_SUBSTITUTO_ULT_NOTAChanged();
    }
}
