using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table LOJA_ENTRADAS_PRODUTO_DIF of this model: its keys and the columns the callers use (same table as LOJA_ENTRADAS_PRODUTO_DIF in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_ENTRADAS_PRODUTO_DIF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_ENTRADAS_PRODUTO_DIF : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ROMANEIO_PRODUTO
        {
            get { return _ROMANEIO_PRODUTO; }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        private String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(String value);
        partial void OnROMANEIO_PRODUTOChanged();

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
        public Nullable<Int32> QTDE_ENTRADA
        {
            get { return _QTDE_ENTRADA; }
            set
            {
                OnQTDE_ENTRADAChanging(value);
                ReportPropertyChanging("QTDE_ENTRADA");
                _QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTRADA");
                OnQTDE_ENTRADAChanged();
            }
        }
        private Nullable<Int32> _QTDE_ENTRADA;
        partial void OnQTDE_ENTRADAChanging(Nullable<Int32> value);
        partial void OnQTDE_ENTRADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO1
        {
            get { return _PRECO1; }
            set
            {
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        private Nullable<Decimal> _PRECO1;
        partial void OnPRECO1Changing(Nullable<Decimal> value);
        partial void OnPRECO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO2
        {
            get { return _PRECO2; }
            set
            {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        private Nullable<Decimal> _PRECO2;
        partial void OnPRECO2Changing(Nullable<Decimal> value);
        partial void OnPRECO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO3
        {
            get { return _PRECO3; }
            set
            {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        private Nullable<Decimal> _PRECO3;
        partial void OnPRECO3Changing(Nullable<Decimal> value);
        partial void OnPRECO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PRECO4
        {
            get { return _PRECO4; }
            set
            {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        private Nullable<Decimal> _PRECO4;
        partial void OnPRECO4Changing(Nullable<Decimal> value);
        partial void OnPRECO4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR
        {
            get { return _VALOR; }
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        private Nullable<Decimal> _VALOR;
        partial void OnVALORChanging(Nullable<Decimal> value);
        partial void OnVALORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN1
        {
            get { return _EN1; }
            set
            {
                OnEN1Changing(value);
                ReportPropertyChanging("EN1");
                _EN1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
                OnEN1Changed();
            }
        }
        private Nullable<Int32> _EN1;
        partial void OnEN1Changing(Nullable<Int32> value);
        partial void OnEN1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN2
        {
            get { return _EN2; }
            set
            {
                OnEN2Changing(value);
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
                OnEN2Changed();
            }
        }
        private Nullable<Int32> _EN2;
        partial void OnEN2Changing(Nullable<Int32> value);
        partial void OnEN2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN3
        {
            get { return _EN3; }
            set
            {
                OnEN3Changing(value);
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
                OnEN3Changed();
            }
        }
        private Nullable<Int32> _EN3;
        partial void OnEN3Changing(Nullable<Int32> value);
        partial void OnEN3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN4
        {
            get { return _EN4; }
            set
            {
                OnEN4Changing(value);
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
                OnEN4Changed();
            }
        }
        private Nullable<Int32> _EN4;
        partial void OnEN4Changing(Nullable<Int32> value);
        partial void OnEN4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN5
        {
            get { return _EN5; }
            set
            {
                OnEN5Changing(value);
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
                OnEN5Changed();
            }
        }
        private Nullable<Int32> _EN5;
        partial void OnEN5Changing(Nullable<Int32> value);
        partial void OnEN5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN6
        {
            get { return _EN6; }
            set
            {
                OnEN6Changing(value);
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
                OnEN6Changed();
            }
        }
        private Nullable<Int32> _EN6;
        partial void OnEN6Changing(Nullable<Int32> value);
        partial void OnEN6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN7
        {
            get { return _EN7; }
            set
            {
                OnEN7Changing(value);
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
                OnEN7Changed();
            }
        }
        private Nullable<Int32> _EN7;
        partial void OnEN7Changing(Nullable<Int32> value);
        partial void OnEN7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN8
        {
            get { return _EN8; }
            set
            {
                OnEN8Changing(value);
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
                OnEN8Changed();
            }
        }
        private Nullable<Int32> _EN8;
        partial void OnEN8Changing(Nullable<Int32> value);
        partial void OnEN8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN9
        {
            get { return _EN9; }
            set
            {
                OnEN9Changing(value);
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
                OnEN9Changed();
            }
        }
        private Nullable<Int32> _EN9;
        partial void OnEN9Changing(Nullable<Int32> value);
        partial void OnEN9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN10
        {
            get { return _EN10; }
            set
            {
                OnEN10Changing(value);
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
                OnEN10Changed();
            }
        }
        private Nullable<Int32> _EN10;
        partial void OnEN10Changing(Nullable<Int32> value);
        partial void OnEN10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN11
        {
            get { return _EN11; }
            set
            {
                OnEN11Changing(value);
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
                OnEN11Changed();
            }
        }
        private Nullable<Int32> _EN11;
        partial void OnEN11Changing(Nullable<Int32> value);
        partial void OnEN11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN12
        {
            get { return _EN12; }
            set
            {
                OnEN12Changing(value);
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
                OnEN12Changed();
            }
        }
        private Nullable<Int32> _EN12;
        partial void OnEN12Changing(Nullable<Int32> value);
        partial void OnEN12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN13
        {
            get { return _EN13; }
            set
            {
                OnEN13Changing(value);
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
                OnEN13Changed();
            }
        }
        private Nullable<Int32> _EN13;
        partial void OnEN13Changing(Nullable<Int32> value);
        partial void OnEN13Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN14
        {
            get { return _EN14; }
            set
            {
                OnEN14Changing(value);
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
                OnEN14Changed();
            }
        }
        private Nullable<Int32> _EN14;
        partial void OnEN14Changing(Nullable<Int32> value);
        partial void OnEN14Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN15
        {
            get { return _EN15; }
            set
            {
                OnEN15Changing(value);
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
                OnEN15Changed();
            }
        }
        private Nullable<Int32> _EN15;
        partial void OnEN15Changing(Nullable<Int32> value);
        partial void OnEN15Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN16
        {
            get { return _EN16; }
            set
            {
                OnEN16Changing(value);
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
                OnEN16Changed();
            }
        }
        private Nullable<Int32> _EN16;
        partial void OnEN16Changing(Nullable<Int32> value);
        partial void OnEN16Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN17
        {
            get { return _EN17; }
            set
            {
                OnEN17Changing(value);
                ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
                OnEN17Changed();
            }
        }
        private Nullable<Int32> _EN17;
        partial void OnEN17Changing(Nullable<Int32> value);
        partial void OnEN17Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN18
        {
            get { return _EN18; }
            set
            {
                OnEN18Changing(value);
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
                OnEN18Changed();
            }
        }
        private Nullable<Int32> _EN18;
        partial void OnEN18Changing(Nullable<Int32> value);
        partial void OnEN18Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN19
        {
            get { return _EN19; }
            set
            {
                OnEN19Changing(value);
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
                OnEN19Changed();
            }
        }
        private Nullable<Int32> _EN19;
        partial void OnEN19Changing(Nullable<Int32> value);
        partial void OnEN19Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN20
        {
            get { return _EN20; }
            set
            {
                OnEN20Changing(value);
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
                OnEN20Changed();
            }
        }
        private Nullable<Int32> _EN20;
        partial void OnEN20Changing(Nullable<Int32> value);
        partial void OnEN20Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN21
        {
            get { return _EN21; }
            set
            {
                OnEN21Changing(value);
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
                OnEN21Changed();
            }
        }
        private Nullable<Int32> _EN21;
        partial void OnEN21Changing(Nullable<Int32> value);
        partial void OnEN21Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN22
        {
            get { return _EN22; }
            set
            {
                OnEN22Changing(value);
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
                OnEN22Changed();
            }
        }
        private Nullable<Int32> _EN22;
        partial void OnEN22Changing(Nullable<Int32> value);
        partial void OnEN22Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN23
        {
            get { return _EN23; }
            set
            {
                OnEN23Changing(value);
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
                OnEN23Changed();
            }
        }
        private Nullable<Int32> _EN23;
        partial void OnEN23Changing(Nullable<Int32> value);
        partial void OnEN23Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN24
        {
            get { return _EN24; }
            set
            {
                OnEN24Changing(value);
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
                OnEN24Changed();
            }
        }
        private Nullable<Int32> _EN24;
        partial void OnEN24Changing(Nullable<Int32> value);
        partial void OnEN24Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN25
        {
            get { return _EN25; }
            set
            {
                OnEN25Changing(value);
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
                OnEN25Changed();
            }
        }
        private Nullable<Int32> _EN25;
        partial void OnEN25Changing(Nullable<Int32> value);
        partial void OnEN25Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN26
        {
            get { return _EN26; }
            set
            {
                OnEN26Changing(value);
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
                OnEN26Changed();
            }
        }
        private Nullable<Int32> _EN26;
        partial void OnEN26Changing(Nullable<Int32> value);
        partial void OnEN26Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN27
        {
            get { return _EN27; }
            set
            {
                OnEN27Changing(value);
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
                OnEN27Changed();
            }
        }
        private Nullable<Int32> _EN27;
        partial void OnEN27Changing(Nullable<Int32> value);
        partial void OnEN27Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN28
        {
            get { return _EN28; }
            set
            {
                OnEN28Changing(value);
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
                OnEN28Changed();
            }
        }
        private Nullable<Int32> _EN28;
        partial void OnEN28Changing(Nullable<Int32> value);
        partial void OnEN28Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN29
        {
            get { return _EN29; }
            set
            {
                OnEN29Changing(value);
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
                OnEN29Changed();
            }
        }
        private Nullable<Int32> _EN29;
        partial void OnEN29Changing(Nullable<Int32> value);
        partial void OnEN29Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN30
        {
            get { return _EN30; }
            set
            {
                OnEN30Changing(value);
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
                OnEN30Changed();
            }
        }
        private Nullable<Int32> _EN30;
        partial void OnEN30Changing(Nullable<Int32> value);
        partial void OnEN30Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN31
        {
            get { return _EN31; }
            set
            {
                OnEN31Changing(value);
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
                OnEN31Changed();
            }
        }
        private Nullable<Int32> _EN31;
        partial void OnEN31Changing(Nullable<Int32> value);
        partial void OnEN31Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN32
        {
            get { return _EN32; }
            set
            {
                OnEN32Changing(value);
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
                OnEN32Changed();
            }
        }
        private Nullable<Int32> _EN32;
        partial void OnEN32Changing(Nullable<Int32> value);
        partial void OnEN32Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN33
        {
            get { return _EN33; }
            set
            {
                OnEN33Changing(value);
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
                OnEN33Changed();
            }
        }
        private Nullable<Int32> _EN33;
        partial void OnEN33Changing(Nullable<Int32> value);
        partial void OnEN33Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN34
        {
            get { return _EN34; }
            set
            {
                OnEN34Changing(value);
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
                OnEN34Changed();
            }
        }
        private Nullable<Int32> _EN34;
        partial void OnEN34Changing(Nullable<Int32> value);
        partial void OnEN34Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN35
        {
            get { return _EN35; }
            set
            {
                OnEN35Changing(value);
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
                OnEN35Changed();
            }
        }
        private Nullable<Int32> _EN35;
        partial void OnEN35Changing(Nullable<Int32> value);
        partial void OnEN35Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN36
        {
            get { return _EN36; }
            set
            {
                OnEN36Changing(value);
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
                OnEN36Changed();
            }
        }
        private Nullable<Int32> _EN36;
        partial void OnEN36Changing(Nullable<Int32> value);
        partial void OnEN36Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN37
        {
            get { return _EN37; }
            set
            {
                OnEN37Changing(value);
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
                OnEN37Changed();
            }
        }
        private Nullable<Int32> _EN37;
        partial void OnEN37Changing(Nullable<Int32> value);
        partial void OnEN37Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN38
        {
            get { return _EN38; }
            set
            {
                OnEN38Changing(value);
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
                OnEN38Changed();
            }
        }
        private Nullable<Int32> _EN38;
        partial void OnEN38Changing(Nullable<Int32> value);
        partial void OnEN38Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN39
        {
            get { return _EN39; }
            set
            {
                OnEN39Changing(value);
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
                OnEN39Changed();
            }
        }
        private Nullable<Int32> _EN39;
        partial void OnEN39Changing(Nullable<Int32> value);
        partial void OnEN39Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN40
        {
            get { return _EN40; }
            set
            {
                OnEN40Changing(value);
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
                OnEN40Changed();
            }
        }
        private Nullable<Int32> _EN40;
        partial void OnEN40Changing(Nullable<Int32> value);
        partial void OnEN40Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN41
        {
            get { return _EN41; }
            set
            {
                OnEN41Changing(value);
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
                OnEN41Changed();
            }
        }
        private Nullable<Int32> _EN41;
        partial void OnEN41Changing(Nullable<Int32> value);
        partial void OnEN41Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN42
        {
            get { return _EN42; }
            set
            {
                OnEN42Changing(value);
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
                OnEN42Changed();
            }
        }
        private Nullable<Int32> _EN42;
        partial void OnEN42Changing(Nullable<Int32> value);
        partial void OnEN42Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN43
        {
            get { return _EN43; }
            set
            {
                OnEN43Changing(value);
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
                OnEN43Changed();
            }
        }
        private Nullable<Int32> _EN43;
        partial void OnEN43Changing(Nullable<Int32> value);
        partial void OnEN43Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN44
        {
            get { return _EN44; }
            set
            {
                OnEN44Changing(value);
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
                OnEN44Changed();
            }
        }
        private Nullable<Int32> _EN44;
        partial void OnEN44Changing(Nullable<Int32> value);
        partial void OnEN44Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN45
        {
            get { return _EN45; }
            set
            {
                OnEN45Changing(value);
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
                OnEN45Changed();
            }
        }
        private Nullable<Int32> _EN45;
        partial void OnEN45Changing(Nullable<Int32> value);
        partial void OnEN45Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN46
        {
            get { return _EN46; }
            set
            {
                OnEN46Changing(value);
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
                OnEN46Changed();
            }
        }
        private Nullable<Int32> _EN46;
        partial void OnEN46Changing(Nullable<Int32> value);
        partial void OnEN46Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN47
        {
            get { return _EN47; }
            set
            {
                OnEN47Changing(value);
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
                OnEN47Changed();
            }
        }
        private Nullable<Int32> _EN47;
        partial void OnEN47Changing(Nullable<Int32> value);
        partial void OnEN47Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> EN48
        {
            get { return _EN48; }
            set
            {
                OnEN48Changing(value);
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
                OnEN48Changed();
            }
        }
        private Nullable<Int32> _EN48;
        partial void OnEN48Changing(Nullable<Int32> value);
        partial void OnEN48Changed();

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
        public String COR_SORTIDA_TROCADA
        {
            get { return _COR_SORTIDA_TROCADA; }
            set
            {
                OnCOR_SORTIDA_TROCADAChanging(value);
                ReportPropertyChanging("COR_SORTIDA_TROCADA");
                _COR_SORTIDA_TROCADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_SORTIDA_TROCADA");
                OnCOR_SORTIDA_TROCADAChanged();
            }
        }
        private String _COR_SORTIDA_TROCADA;
        partial void OnCOR_SORTIDA_TROCADAChanging(String value);
        partial void OnCOR_SORTIDA_TROCADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PEDIDO_COMPRA
        {
            get { return _PEDIDO_COMPRA; }
            set
            {
                OnPEDIDO_COMPRAChanging(value);
                ReportPropertyChanging("PEDIDO_COMPRA");
                _PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_COMPRA");
                OnPEDIDO_COMPRAChanged();
            }
        }
        private String _PEDIDO_COMPRA;
        partial void OnPEDIDO_COMPRAChanging(String value);
        partial void OnPEDIDO_COMPRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PEDIDO
        {
            get { return _PEDIDO; }
            set
            {
                OnPEDIDOChanging(value);
                ReportPropertyChanging("PEDIDO");
                _PEDIDO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO");
                OnPEDIDOChanged();
            }
        }
        private String _PEDIDO;
        partial void OnPEDIDOChanging(String value);
        partial void OnPEDIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ENTREGA_PEDIDO
        {
            get { return _ENTREGA_PEDIDO; }
            set
            {
                OnENTREGA_PEDIDOChanging(value);
                ReportPropertyChanging("ENTREGA_PEDIDO");
                _ENTREGA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGA_PEDIDO");
                OnENTREGA_PEDIDOChanged();
            }
        }
        private Nullable<DateTime> _ENTREGA_PEDIDO;
        partial void OnENTREGA_PEDIDOChanging(Nullable<DateTime> value);
        partial void OnENTREGA_PEDIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> LJ_ITEM_PEDIDO
        {
            get { return _LJ_ITEM_PEDIDO; }
            set
            {
                OnLJ_ITEM_PEDIDOChanging(value);
                ReportPropertyChanging("LJ_ITEM_PEDIDO");
                _LJ_ITEM_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LJ_ITEM_PEDIDO");
                OnLJ_ITEM_PEDIDOChanged();
            }
        }
        private Nullable<Int16> _LJ_ITEM_PEDIDO;
        partial void OnLJ_ITEM_PEDIDOChanging(Nullable<Int16> value);
        partial void OnLJ_ITEM_PEDIDOChanged();
    }
}
