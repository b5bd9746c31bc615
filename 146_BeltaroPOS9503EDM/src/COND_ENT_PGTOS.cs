using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table COND_ENT_PGTOS of this model: its keys and the columns the callers use (same table as COND_ENT_PGTOS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="COND_ENT_PGTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class COND_ENT_PGTOS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CONDICAO_PGTO
        {
            get { return _CONDICAO_PGTO; }
            set
            {
                if (_CONDICAO_PGTO != value)
                {
                    OnCONDICAO_PGTOChanging(value);
                    ReportPropertyChanging("CONDICAO_PGTO");
                    _CONDICAO_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CONDICAO_PGTO");
                    OnCONDICAO_PGTOChanged();
                }
            }
        }
        private String _CONDICAO_PGTO;
        partial void OnCONDICAO_PGTOChanging(String value);
        partial void OnCONDICAO_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String TIPO_CONDICAO
        {
            get { return _TIPO_CONDICAO; }
            set
            {
                OnTIPO_CONDICAOChanging(value);
                ReportPropertyChanging("TIPO_CONDICAO");
                _TIPO_CONDICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_CONDICAO");
                OnTIPO_CONDICAOChanged();
            }
        }
        private String _TIPO_CONDICAO;
        partial void OnTIPO_CONDICAOChanging(String value);
        partial void OnTIPO_CONDICAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String DESC_COND_PGTO
        {
            get { return _DESC_COND_PGTO; }
            set
            {
                OnDESC_COND_PGTOChanging(value);
                ReportPropertyChanging("DESC_COND_PGTO");
                _DESC_COND_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_COND_PGTO");
                OnDESC_COND_PGTOChanged();
            }
        }
        private String _DESC_COND_PGTO;
        partial void OnDESC_COND_PGTOChanging(String value);
        partial void OnDESC_COND_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> NUMERO_PARCELAS
        {
            get { return _NUMERO_PARCELAS; }
            set
            {
                OnNUMERO_PARCELASChanging(value);
                ReportPropertyChanging("NUMERO_PARCELAS");
                _NUMERO_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_PARCELAS");
                OnNUMERO_PARCELASChanged();
            }
        }
        private Nullable<Int32> _NUMERO_PARCELAS;
        partial void OnNUMERO_PARCELASChanging(Nullable<Int32> value);
        partial void OnNUMERO_PARCELASChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_1
        {
            get { return _PARCELA_1; }
            set
            {
                OnPARCELA_1Changing(value);
                ReportPropertyChanging("PARCELA_1");
                _PARCELA_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_1");
                OnPARCELA_1Changed();
            }
        }
        private Nullable<Int32> _PARCELA_1;
        partial void OnPARCELA_1Changing(Nullable<Int32> value);
        partial void OnPARCELA_1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_2
        {
            get { return _PARCELA_2; }
            set
            {
                OnPARCELA_2Changing(value);
                ReportPropertyChanging("PARCELA_2");
                _PARCELA_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_2");
                OnPARCELA_2Changed();
            }
        }
        private Nullable<Int32> _PARCELA_2;
        partial void OnPARCELA_2Changing(Nullable<Int32> value);
        partial void OnPARCELA_2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_3
        {
            get { return _PARCELA_3; }
            set
            {
                OnPARCELA_3Changing(value);
                ReportPropertyChanging("PARCELA_3");
                _PARCELA_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_3");
                OnPARCELA_3Changed();
            }
        }
        private Nullable<Int32> _PARCELA_3;
        partial void OnPARCELA_3Changing(Nullable<Int32> value);
        partial void OnPARCELA_3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_4
        {
            get { return _PARCELA_4; }
            set
            {
                OnPARCELA_4Changing(value);
                ReportPropertyChanging("PARCELA_4");
                _PARCELA_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_4");
                OnPARCELA_4Changed();
            }
        }
        private Nullable<Int32> _PARCELA_4;
        partial void OnPARCELA_4Changing(Nullable<Int32> value);
        partial void OnPARCELA_4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_5
        {
            get { return _PARCELA_5; }
            set
            {
                OnPARCELA_5Changing(value);
                ReportPropertyChanging("PARCELA_5");
                _PARCELA_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_5");
                OnPARCELA_5Changed();
            }
        }
        private Nullable<Int32> _PARCELA_5;
        partial void OnPARCELA_5Changing(Nullable<Int32> value);
        partial void OnPARCELA_5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_6
        {
            get { return _PARCELA_6; }
            set
            {
                OnPARCELA_6Changing(value);
                ReportPropertyChanging("PARCELA_6");
                _PARCELA_6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_6");
                OnPARCELA_6Changed();
            }
        }
        private Nullable<Int32> _PARCELA_6;
        partial void OnPARCELA_6Changing(Nullable<Int32> value);
        partial void OnPARCELA_6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_1
        {
            get { return _PORCENTAGEM_1; }
            set
            {
                OnPORCENTAGEM_1Changing(value);
                ReportPropertyChanging("PORCENTAGEM_1");
                _PORCENTAGEM_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_1");
                OnPORCENTAGEM_1Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_1;
        partial void OnPORCENTAGEM_1Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_2
        {
            get { return _PORCENTAGEM_2; }
            set
            {
                OnPORCENTAGEM_2Changing(value);
                ReportPropertyChanging("PORCENTAGEM_2");
                _PORCENTAGEM_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_2");
                OnPORCENTAGEM_2Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_2;
        partial void OnPORCENTAGEM_2Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_3
        {
            get { return _PORCENTAGEM_3; }
            set
            {
                OnPORCENTAGEM_3Changing(value);
                ReportPropertyChanging("PORCENTAGEM_3");
                _PORCENTAGEM_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_3");
                OnPORCENTAGEM_3Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_3;
        partial void OnPORCENTAGEM_3Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_4
        {
            get { return _PORCENTAGEM_4; }
            set
            {
                OnPORCENTAGEM_4Changing(value);
                ReportPropertyChanging("PORCENTAGEM_4");
                _PORCENTAGEM_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_4");
                OnPORCENTAGEM_4Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_4;
        partial void OnPORCENTAGEM_4Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_5
        {
            get { return _PORCENTAGEM_5; }
            set
            {
                OnPORCENTAGEM_5Changing(value);
                ReportPropertyChanging("PORCENTAGEM_5");
                _PORCENTAGEM_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_5");
                OnPORCENTAGEM_5Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_5;
        partial void OnPORCENTAGEM_5Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_6
        {
            get { return _PORCENTAGEM_6; }
            set
            {
                OnPORCENTAGEM_6Changing(value);
                ReportPropertyChanging("PORCENTAGEM_6");
                _PORCENTAGEM_6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_6");
                OnPORCENTAGEM_6Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_6;
        partial void OnPORCENTAGEM_6Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean EXCLUSIVO_BELTARO
        {
            get { return _EXCLUSIVO_BELTARO; }
            set
            {
                OnEXCLUSIVO_BELTAROChanging(value);
                ReportPropertyChanging("EXCLUSIVO_BELTARO");
                _EXCLUSIVO_BELTARO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUSIVO_BELTARO");
                OnEXCLUSIVO_BELTAROChanged();
            }
        }
        private Boolean _EXCLUSIVO_BELTARO;
        partial void OnEXCLUSIVO_BELTAROChanging(Boolean value);
        partial void OnEXCLUSIVO_BELTAROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CONDICAO_ESPECIAL
        {
            get { return _CONDICAO_ESPECIAL; }
            set
            {
                OnCONDICAO_ESPECIALChanging(value);
                ReportPropertyChanging("CONDICAO_ESPECIAL");
                _CONDICAO_ESPECIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONDICAO_ESPECIAL");
                OnCONDICAO_ESPECIALChanged();
            }
        }
        private Boolean _CONDICAO_ESPECIAL;
        partial void OnCONDICAO_ESPECIALChanging(Boolean value);
        partial void OnCONDICAO_ESPECIALChanged();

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
        public Nullable<Int32> PARCELA_7
        {
            get { return _PARCELA_7; }
            set
            {
                OnPARCELA_7Changing(value);
                ReportPropertyChanging("PARCELA_7");
                _PARCELA_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_7");
                OnPARCELA_7Changed();
            }
        }
        private Nullable<Int32> _PARCELA_7;
        partial void OnPARCELA_7Changing(Nullable<Int32> value);
        partial void OnPARCELA_7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_8
        {
            get { return _PARCELA_8; }
            set
            {
                OnPARCELA_8Changing(value);
                ReportPropertyChanging("PARCELA_8");
                _PARCELA_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_8");
                OnPARCELA_8Changed();
            }
        }
        private Nullable<Int32> _PARCELA_8;
        partial void OnPARCELA_8Changing(Nullable<Int32> value);
        partial void OnPARCELA_8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_9
        {
            get { return _PARCELA_9; }
            set
            {
                OnPARCELA_9Changing(value);
                ReportPropertyChanging("PARCELA_9");
                _PARCELA_9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_9");
                OnPARCELA_9Changed();
            }
        }
        private Nullable<Int32> _PARCELA_9;
        partial void OnPARCELA_9Changing(Nullable<Int32> value);
        partial void OnPARCELA_9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_10
        {
            get { return _PARCELA_10; }
            set
            {
                OnPARCELA_10Changing(value);
                ReportPropertyChanging("PARCELA_10");
                _PARCELA_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_10");
                OnPARCELA_10Changed();
            }
        }
        private Nullable<Int32> _PARCELA_10;
        partial void OnPARCELA_10Changing(Nullable<Int32> value);
        partial void OnPARCELA_10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_11
        {
            get { return _PARCELA_11; }
            set
            {
                OnPARCELA_11Changing(value);
                ReportPropertyChanging("PARCELA_11");
                _PARCELA_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_11");
                OnPARCELA_11Changed();
            }
        }
        private Nullable<Int32> _PARCELA_11;
        partial void OnPARCELA_11Changing(Nullable<Int32> value);
        partial void OnPARCELA_11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> PARCELA_12
        {
            get { return _PARCELA_12; }
            set
            {
                OnPARCELA_12Changing(value);
                ReportPropertyChanging("PARCELA_12");
                _PARCELA_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_12");
                OnPARCELA_12Changed();
            }
        }
        private Nullable<Int32> _PARCELA_12;
        partial void OnPARCELA_12Changing(Nullable<Int32> value);
        partial void OnPARCELA_12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_7
        {
            get { return _PORCENTAGEM_7; }
            set
            {
                OnPORCENTAGEM_7Changing(value);
                ReportPropertyChanging("PORCENTAGEM_7");
                _PORCENTAGEM_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_7");
                OnPORCENTAGEM_7Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_7;
        partial void OnPORCENTAGEM_7Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_8
        {
            get { return _PORCENTAGEM_8; }
            set
            {
                OnPORCENTAGEM_8Changing(value);
                ReportPropertyChanging("PORCENTAGEM_8");
                _PORCENTAGEM_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_8");
                OnPORCENTAGEM_8Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_8;
        partial void OnPORCENTAGEM_8Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_9
        {
            get { return _PORCENTAGEM_9; }
            set
            {
                OnPORCENTAGEM_9Changing(value);
                ReportPropertyChanging("PORCENTAGEM_9");
                _PORCENTAGEM_9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_9");
                OnPORCENTAGEM_9Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_9;
        partial void OnPORCENTAGEM_9Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_10
        {
            get { return _PORCENTAGEM_10; }
            set
            {
                OnPORCENTAGEM_10Changing(value);
                ReportPropertyChanging("PORCENTAGEM_10");
                _PORCENTAGEM_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_10");
                OnPORCENTAGEM_10Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_10;
        partial void OnPORCENTAGEM_10Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_11
        {
            get { return _PORCENTAGEM_11; }
            set
            {
                OnPORCENTAGEM_11Changing(value);
                ReportPropertyChanging("PORCENTAGEM_11");
                _PORCENTAGEM_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_11");
                OnPORCENTAGEM_11Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_11;
        partial void OnPORCENTAGEM_11Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_12
        {
            get { return _PORCENTAGEM_12; }
            set
            {
                OnPORCENTAGEM_12Changing(value);
                ReportPropertyChanging("PORCENTAGEM_12");
                _PORCENTAGEM_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_12");
                OnPORCENTAGEM_12Changed();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_12;
        partial void OnPORCENTAGEM_12Changing(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_12Changed();
    }
}
