using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// Table INVENTARIO_SALDO_ESTOQUE of this model: its keys and the columns the callers use (same table as INVENTARIO_SALDO_ESTOQUE in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="INVENTARIO_SALDO_ESTOQUE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO_SALDO_ESTOQUE : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_INVENTARIO
        {
            get { return _CODIGO_INVENTARIO; }
            set
            {
                if (_CODIGO_INVENTARIO != value)
                {
                    OnCODIGO_INVENTARIOChanging(value);
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                    OnCODIGO_INVENTARIOChanged();
                }
            }
        }
        private String _CODIGO_INVENTARIO;
        partial void OnCODIGO_INVENTARIOChanging(String value);
        partial void OnCODIGO_INVENTARIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String FILIAL
        {
            get { return _FILIAL; }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private String _FILIAL;
        partial void OnFILIALChanging(String value);
        partial void OnFILIALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PRODUTO
        {
            get { return _PRODUTO; }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private String _PRODUTO;
        partial void OnPRODUTOChanging(String value);
        partial void OnPRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_PRODUTO
        {
            get { return _COR_PRODUTO; }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(String value);
        partial void OnCOR_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> SALDO_ESTOQUE
        {
            get { return _SALDO_ESTOQUE; }
            set
            {
                OnSALDO_ESTOQUEChanging(value);
                ReportPropertyChanging("SALDO_ESTOQUE");
                _SALDO_ESTOQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_ESTOQUE");
                OnSALDO_ESTOQUEChanged();
            }
        }
        private Nullable<Decimal> _SALDO_ESTOQUE;
        partial void OnSALDO_ESTOQUEChanging(Nullable<Decimal> value);
        partial void OnSALDO_ESTOQUEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> S1
        {
            get { return _S1; }
            set
            {
                OnS1Changing(value);
                ReportPropertyChanging("S1");
                _S1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S1");
                OnS1Changed();
            }
        }
        private Nullable<Decimal> _S1;
        partial void OnS1Changing(Nullable<Decimal> value);
        partial void OnS1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S2
        {
            get { return _S2; }
            set
            {
                OnS2Changing(value);
                ReportPropertyChanging("S2");
                _S2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S2");
                OnS2Changed();
            }
        }
        private Nullable<Int32> _S2;
        partial void OnS2Changing(Nullable<Int32> value);
        partial void OnS2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S3
        {
            get { return _S3; }
            set
            {
                OnS3Changing(value);
                ReportPropertyChanging("S3");
                _S3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S3");
                OnS3Changed();
            }
        }
        private Nullable<Int32> _S3;
        partial void OnS3Changing(Nullable<Int32> value);
        partial void OnS3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S4
        {
            get { return _S4; }
            set
            {
                OnS4Changing(value);
                ReportPropertyChanging("S4");
                _S4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S4");
                OnS4Changed();
            }
        }
        private Nullable<Int32> _S4;
        partial void OnS4Changing(Nullable<Int32> value);
        partial void OnS4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S5
        {
            get { return _S5; }
            set
            {
                OnS5Changing(value);
                ReportPropertyChanging("S5");
                _S5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S5");
                OnS5Changed();
            }
        }
        private Nullable<Int32> _S5;
        partial void OnS5Changing(Nullable<Int32> value);
        partial void OnS5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S6
        {
            get { return _S6; }
            set
            {
                OnS6Changing(value);
                ReportPropertyChanging("S6");
                _S6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S6");
                OnS6Changed();
            }
        }
        private Nullable<Int32> _S6;
        partial void OnS6Changing(Nullable<Int32> value);
        partial void OnS6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S7
        {
            get { return _S7; }
            set
            {
                OnS7Changing(value);
                ReportPropertyChanging("S7");
                _S7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S7");
                OnS7Changed();
            }
        }
        private Nullable<Int32> _S7;
        partial void OnS7Changing(Nullable<Int32> value);
        partial void OnS7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S8
        {
            get { return _S8; }
            set
            {
                OnS8Changing(value);
                ReportPropertyChanging("S8");
                _S8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S8");
                OnS8Changed();
            }
        }
        private Nullable<Int32> _S8;
        partial void OnS8Changing(Nullable<Int32> value);
        partial void OnS8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S9
        {
            get { return _S9; }
            set
            {
                OnS9Changing(value);
                ReportPropertyChanging("S9");
                _S9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S9");
                OnS9Changed();
            }
        }
        private Nullable<Int32> _S9;
        partial void OnS9Changing(Nullable<Int32> value);
        partial void OnS9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S10
        {
            get { return _S10; }
            set
            {
                OnS10Changing(value);
                ReportPropertyChanging("S10");
                _S10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S10");
                OnS10Changed();
            }
        }
        private Nullable<Int32> _S10;
        partial void OnS10Changing(Nullable<Int32> value);
        partial void OnS10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S11
        {
            get { return _S11; }
            set
            {
                OnS11Changing(value);
                ReportPropertyChanging("S11");
                _S11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S11");
                OnS11Changed();
            }
        }
        private Nullable<Int32> _S11;
        partial void OnS11Changing(Nullable<Int32> value);
        partial void OnS11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S12
        {
            get { return _S12; }
            set
            {
                OnS12Changing(value);
                ReportPropertyChanging("S12");
                _S12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S12");
                OnS12Changed();
            }
        }
        private Nullable<Int32> _S12;
        partial void OnS12Changing(Nullable<Int32> value);
        partial void OnS12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S13
        {
            get { return _S13; }
            set
            {
                OnS13Changing(value);
                ReportPropertyChanging("S13");
                _S13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S13");
                OnS13Changed();
            }
        }
        private Nullable<Int32> _S13;
        partial void OnS13Changing(Nullable<Int32> value);
        partial void OnS13Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S14
        {
            get { return _S14; }
            set
            {
                OnS14Changing(value);
                ReportPropertyChanging("S14");
                _S14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S14");
                OnS14Changed();
            }
        }
        private Nullable<Int32> _S14;
        partial void OnS14Changing(Nullable<Int32> value);
        partial void OnS14Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S15
        {
            get { return _S15; }
            set
            {
                OnS15Changing(value);
                ReportPropertyChanging("S15");
                _S15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S15");
                OnS15Changed();
            }
        }
        private Nullable<Int32> _S15;
        partial void OnS15Changing(Nullable<Int32> value);
        partial void OnS15Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S16
        {
            get { return _S16; }
            set
            {
                OnS16Changing(value);
                ReportPropertyChanging("S16");
                _S16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S16");
                OnS16Changed();
            }
        }
        private Nullable<Int32> _S16;
        partial void OnS16Changing(Nullable<Int32> value);
        partial void OnS16Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S17
        {
            get { return _S17; }
            set
            {
                OnS17Changing(value);
                ReportPropertyChanging("S17");
                _S17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S17");
                OnS17Changed();
            }
        }
        private Nullable<Int32> _S17;
        partial void OnS17Changing(Nullable<Int32> value);
        partial void OnS17Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S18
        {
            get { return _S18; }
            set
            {
                OnS18Changing(value);
                ReportPropertyChanging("S18");
                _S18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S18");
                OnS18Changed();
            }
        }
        private Nullable<Int32> _S18;
        partial void OnS18Changing(Nullable<Int32> value);
        partial void OnS18Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S19
        {
            get { return _S19; }
            set
            {
                OnS19Changing(value);
                ReportPropertyChanging("S19");
                _S19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S19");
                OnS19Changed();
            }
        }
        private Nullable<Int32> _S19;
        partial void OnS19Changing(Nullable<Int32> value);
        partial void OnS19Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S20
        {
            get { return _S20; }
            set
            {
                OnS20Changing(value);
                ReportPropertyChanging("S20");
                _S20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S20");
                OnS20Changed();
            }
        }
        private Nullable<Int32> _S20;
        partial void OnS20Changing(Nullable<Int32> value);
        partial void OnS20Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S21
        {
            get { return _S21; }
            set
            {
                OnS21Changing(value);
                ReportPropertyChanging("S21");
                _S21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S21");
                OnS21Changed();
            }
        }
        private Nullable<Int32> _S21;
        partial void OnS21Changing(Nullable<Int32> value);
        partial void OnS21Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S22
        {
            get { return _S22; }
            set
            {
                OnS22Changing(value);
                ReportPropertyChanging("S22");
                _S22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S22");
                OnS22Changed();
            }
        }
        private Nullable<Int32> _S22;
        partial void OnS22Changing(Nullable<Int32> value);
        partial void OnS22Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S23
        {
            get { return _S23; }
            set
            {
                OnS23Changing(value);
                ReportPropertyChanging("S23");
                _S23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S23");
                OnS23Changed();
            }
        }
        private Nullable<Int32> _S23;
        partial void OnS23Changing(Nullable<Int32> value);
        partial void OnS23Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S24
        {
            get { return _S24; }
            set
            {
                OnS24Changing(value);
                ReportPropertyChanging("S24");
                _S24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S24");
                OnS24Changed();
            }
        }
        private Nullable<Int32> _S24;
        partial void OnS24Changing(Nullable<Int32> value);
        partial void OnS24Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S25
        {
            get { return _S25; }
            set
            {
                OnS25Changing(value);
                ReportPropertyChanging("S25");
                _S25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S25");
                OnS25Changed();
            }
        }
        private Nullable<Int32> _S25;
        partial void OnS25Changing(Nullable<Int32> value);
        partial void OnS25Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S26
        {
            get { return _S26; }
            set
            {
                OnS26Changing(value);
                ReportPropertyChanging("S26");
                _S26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S26");
                OnS26Changed();
            }
        }
        private Nullable<Int32> _S26;
        partial void OnS26Changing(Nullable<Int32> value);
        partial void OnS26Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S27
        {
            get { return _S27; }
            set
            {
                OnS27Changing(value);
                ReportPropertyChanging("S27");
                _S27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S27");
                OnS27Changed();
            }
        }
        private Nullable<Int32> _S27;
        partial void OnS27Changing(Nullable<Int32> value);
        partial void OnS27Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S28
        {
            get { return _S28; }
            set
            {
                OnS28Changing(value);
                ReportPropertyChanging("S28");
                _S28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S28");
                OnS28Changed();
            }
        }
        private Nullable<Int32> _S28;
        partial void OnS28Changing(Nullable<Int32> value);
        partial void OnS28Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S29
        {
            get { return _S29; }
            set
            {
                OnS29Changing(value);
                ReportPropertyChanging("S29");
                _S29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S29");
                OnS29Changed();
            }
        }
        private Nullable<Int32> _S29;
        partial void OnS29Changing(Nullable<Int32> value);
        partial void OnS29Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S30
        {
            get { return _S30; }
            set
            {
                OnS30Changing(value);
                ReportPropertyChanging("S30");
                _S30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S30");
                OnS30Changed();
            }
        }
        private Nullable<Int32> _S30;
        partial void OnS30Changing(Nullable<Int32> value);
        partial void OnS30Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S31
        {
            get { return _S31; }
            set
            {
                OnS31Changing(value);
                ReportPropertyChanging("S31");
                _S31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S31");
                OnS31Changed();
            }
        }
        private Nullable<Int32> _S31;
        partial void OnS31Changing(Nullable<Int32> value);
        partial void OnS31Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S32
        {
            get { return _S32; }
            set
            {
                OnS32Changing(value);
                ReportPropertyChanging("S32");
                _S32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S32");
                OnS32Changed();
            }
        }
        private Nullable<Int32> _S32;
        partial void OnS32Changing(Nullable<Int32> value);
        partial void OnS32Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S33
        {
            get { return _S33; }
            set
            {
                OnS33Changing(value);
                ReportPropertyChanging("S33");
                _S33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S33");
                OnS33Changed();
            }
        }
        private Nullable<Int32> _S33;
        partial void OnS33Changing(Nullable<Int32> value);
        partial void OnS33Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S34
        {
            get { return _S34; }
            set
            {
                OnS34Changing(value);
                ReportPropertyChanging("S34");
                _S34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S34");
                OnS34Changed();
            }
        }
        private Nullable<Int32> _S34;
        partial void OnS34Changing(Nullable<Int32> value);
        partial void OnS34Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S35
        {
            get { return _S35; }
            set
            {
                OnS35Changing(value);
                ReportPropertyChanging("S35");
                _S35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S35");
                OnS35Changed();
            }
        }
        private Nullable<Int32> _S35;
        partial void OnS35Changing(Nullable<Int32> value);
        partial void OnS35Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S36
        {
            get { return _S36; }
            set
            {
                OnS36Changing(value);
                ReportPropertyChanging("S36");
                _S36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S36");
                OnS36Changed();
            }
        }
        private Nullable<Int32> _S36;
        partial void OnS36Changing(Nullable<Int32> value);
        partial void OnS36Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S37
        {
            get { return _S37; }
            set
            {
                OnS37Changing(value);
                ReportPropertyChanging("S37");
                _S37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S37");
                OnS37Changed();
            }
        }
        private Nullable<Int32> _S37;
        partial void OnS37Changing(Nullable<Int32> value);
        partial void OnS37Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S38
        {
            get { return _S38; }
            set
            {
                OnS38Changing(value);
                ReportPropertyChanging("S38");
                _S38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S38");
                OnS38Changed();
            }
        }
        private Nullable<Int32> _S38;
        partial void OnS38Changing(Nullable<Int32> value);
        partial void OnS38Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S39
        {
            get { return _S39; }
            set
            {
                OnS39Changing(value);
                ReportPropertyChanging("S39");
                _S39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S39");
                OnS39Changed();
            }
        }
        private Nullable<Int32> _S39;
        partial void OnS39Changing(Nullable<Int32> value);
        partial void OnS39Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S40
        {
            get { return _S40; }
            set
            {
                OnS40Changing(value);
                ReportPropertyChanging("S40");
                _S40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S40");
                OnS40Changed();
            }
        }
        private Nullable<Int32> _S40;
        partial void OnS40Changing(Nullable<Int32> value);
        partial void OnS40Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S41
        {
            get { return _S41; }
            set
            {
                OnS41Changing(value);
                ReportPropertyChanging("S41");
                _S41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S41");
                OnS41Changed();
            }
        }
        private Nullable<Int32> _S41;
        partial void OnS41Changing(Nullable<Int32> value);
        partial void OnS41Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S42
        {
            get { return _S42; }
            set
            {
                OnS42Changing(value);
                ReportPropertyChanging("S42");
                _S42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S42");
                OnS42Changed();
            }
        }
        private Nullable<Int32> _S42;
        partial void OnS42Changing(Nullable<Int32> value);
        partial void OnS42Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S43
        {
            get { return _S43; }
            set
            {
                OnS43Changing(value);
                ReportPropertyChanging("S43");
                _S43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S43");
                OnS43Changed();
            }
        }
        private Nullable<Int32> _S43;
        partial void OnS43Changing(Nullable<Int32> value);
        partial void OnS43Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S44
        {
            get { return _S44; }
            set
            {
                OnS44Changing(value);
                ReportPropertyChanging("S44");
                _S44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S44");
                OnS44Changed();
            }
        }
        private Nullable<Int32> _S44;
        partial void OnS44Changing(Nullable<Int32> value);
        partial void OnS44Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S45
        {
            get { return _S45; }
            set
            {
                OnS45Changing(value);
                ReportPropertyChanging("S45");
                _S45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S45");
                OnS45Changed();
            }
        }
        private Nullable<Int32> _S45;
        partial void OnS45Changing(Nullable<Int32> value);
        partial void OnS45Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S46
        {
            get { return _S46; }
            set
            {
                OnS46Changing(value);
                ReportPropertyChanging("S46");
                _S46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S46");
                OnS46Changed();
            }
        }
        private Nullable<Int32> _S46;
        partial void OnS46Changing(Nullable<Int32> value);
        partial void OnS46Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S47
        {
            get { return _S47; }
            set
            {
                OnS47Changing(value);
                ReportPropertyChanging("S47");
                _S47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S47");
                OnS47Changed();
            }
        }
        private Nullable<Int32> _S47;
        partial void OnS47Changing(Nullable<Int32> value);
        partial void OnS47Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> S48
        {
            get { return _S48; }
            set
            {
                OnS48Changing(value);
                ReportPropertyChanging("S48");
                _S48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S48");
                OnS48Changed();
            }
        }
        private Nullable<Int32> _S48;
        partial void OnS48Changing(Nullable<Int32> value);
        partial void OnS48Changed();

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
    }
}
