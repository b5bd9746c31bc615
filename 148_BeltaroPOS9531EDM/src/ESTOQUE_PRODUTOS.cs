using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table ESTOQUE_PRODUTOS of this model: its keys and the columns the callers use (same table as ESTOQUE_PRODUTOS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ESTOQUE_PRODUTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ESTOQUE_PRODUTOS : EntityObject
    {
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO_MEDIO1
        {
            get { return _CUSTO_MEDIO1; }
            set
            {
                OnCUSTO_MEDIO1Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO1");
                _CUSTO_MEDIO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO1");
                OnCUSTO_MEDIO1Changed();
            }
        }
        private Nullable<Decimal> _CUSTO_MEDIO1;
        partial void OnCUSTO_MEDIO1Changing(Nullable<Decimal> value);
        partial void OnCUSTO_MEDIO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO_MEDIO2
        {
            get { return _CUSTO_MEDIO2; }
            set
            {
                OnCUSTO_MEDIO2Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO2");
                _CUSTO_MEDIO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO2");
                OnCUSTO_MEDIO2Changed();
            }
        }
        private Nullable<Decimal> _CUSTO_MEDIO2;
        partial void OnCUSTO_MEDIO2Changing(Nullable<Decimal> value);
        partial void OnCUSTO_MEDIO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO_MEDIO3
        {
            get { return _CUSTO_MEDIO3; }
            set
            {
                OnCUSTO_MEDIO3Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO3");
                _CUSTO_MEDIO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO3");
                OnCUSTO_MEDIO3Changed();
            }
        }
        private Nullable<Decimal> _CUSTO_MEDIO3;
        partial void OnCUSTO_MEDIO3Changing(Nullable<Decimal> value);
        partial void OnCUSTO_MEDIO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO_MEDIO4
        {
            get { return _CUSTO_MEDIO4; }
            set
            {
                OnCUSTO_MEDIO4Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO4");
                _CUSTO_MEDIO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO4");
                OnCUSTO_MEDIO4Changed();
            }
        }
        private Nullable<Decimal> _CUSTO_MEDIO4;
        partial void OnCUSTO_MEDIO4Changing(Nullable<Decimal> value);
        partial void OnCUSTO_MEDIO4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ULTIMO_CUSTO1
        {
            get { return _ULTIMO_CUSTO1; }
            set
            {
                OnULTIMO_CUSTO1Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO1");
                _ULTIMO_CUSTO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO1");
                OnULTIMO_CUSTO1Changed();
            }
        }
        private Nullable<Decimal> _ULTIMO_CUSTO1;
        partial void OnULTIMO_CUSTO1Changing(Nullable<Decimal> value);
        partial void OnULTIMO_CUSTO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ULTIMO_CUSTO2
        {
            get { return _ULTIMO_CUSTO2; }
            set
            {
                OnULTIMO_CUSTO2Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO2");
                _ULTIMO_CUSTO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO2");
                OnULTIMO_CUSTO2Changed();
            }
        }
        private Nullable<Decimal> _ULTIMO_CUSTO2;
        partial void OnULTIMO_CUSTO2Changing(Nullable<Decimal> value);
        partial void OnULTIMO_CUSTO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ULTIMO_CUSTO3
        {
            get { return _ULTIMO_CUSTO3; }
            set
            {
                OnULTIMO_CUSTO3Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO3");
                _ULTIMO_CUSTO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO3");
                OnULTIMO_CUSTO3Changed();
            }
        }
        private Nullable<Decimal> _ULTIMO_CUSTO3;
        partial void OnULTIMO_CUSTO3Changing(Nullable<Decimal> value);
        partial void OnULTIMO_CUSTO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ULTIMO_CUSTO4
        {
            get { return _ULTIMO_CUSTO4; }
            set
            {
                OnULTIMO_CUSTO4Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO4");
                _ULTIMO_CUSTO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO4");
                OnULTIMO_CUSTO4Changed();
            }
        }
        private Nullable<Decimal> _ULTIMO_CUSTO4;
        partial void OnULTIMO_CUSTO4Changing(Nullable<Decimal> value);
        partial void OnULTIMO_CUSTO4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_CUSTO_MEDIO
        {
            get { return _DATA_CUSTO_MEDIO; }
            set
            {
                OnDATA_CUSTO_MEDIOChanging(value);
                ReportPropertyChanging("DATA_CUSTO_MEDIO");
                _DATA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CUSTO_MEDIO");
                OnDATA_CUSTO_MEDIOChanged();
            }
        }
        private Nullable<DateTime> _DATA_CUSTO_MEDIO;
        partial void OnDATA_CUSTO_MEDIOChanging(Nullable<DateTime> value);
        partial void OnDATA_CUSTO_MEDIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_ULT_CUSTO
        {
            get { return _DATA_ULT_CUSTO; }
            set
            {
                OnDATA_ULT_CUSTOChanging(value);
                ReportPropertyChanging("DATA_ULT_CUSTO");
                _DATA_ULT_CUSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ULT_CUSTO");
                OnDATA_ULT_CUSTOChanged();
            }
        }
        private Nullable<DateTime> _DATA_ULT_CUSTO;
        partial void OnDATA_ULT_CUSTOChanging(Nullable<DateTime> value);
        partial void OnDATA_ULT_CUSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ULTIMA_SAIDA
        {
            get { return _ULTIMA_SAIDA; }
            set
            {
                OnULTIMA_SAIDAChanging(value);
                ReportPropertyChanging("ULTIMA_SAIDA");
                _ULTIMA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_SAIDA");
                OnULTIMA_SAIDAChanged();
            }
        }
        private Nullable<DateTime> _ULTIMA_SAIDA;
        partial void OnULTIMA_SAIDAChanging(Nullable<DateTime> value);
        partial void OnULTIMA_SAIDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ULTIMA_ENTRADA
        {
            get { return _ULTIMA_ENTRADA; }
            set
            {
                OnULTIMA_ENTRADAChanging(value);
                ReportPropertyChanging("ULTIMA_ENTRADA");
                _ULTIMA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_ENTRADA");
                OnULTIMA_ENTRADAChanged();
            }
        }
        private Nullable<DateTime> _ULTIMA_ENTRADA;
        partial void OnULTIMA_ENTRADAChanging(Nullable<DateTime> value);
        partial void OnULTIMA_ENTRADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ESTOQUE
        {
            get { return _ESTOQUE; }
            set
            {
                OnESTOQUEChanging(value);
                ReportPropertyChanging("ESTOQUE");
                _ESTOQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE");
                OnESTOQUEChanged();
            }
        }
        private Nullable<Decimal> _ESTOQUE;
        partial void OnESTOQUEChanging(Nullable<Decimal> value);
        partial void OnESTOQUEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ES1
        {
            get { return _ES1; }
            set
            {
                OnES1Changing(value);
                ReportPropertyChanging("ES1");
                _ES1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES1");
                OnES1Changed();
            }
        }
        private Nullable<Decimal> _ES1;
        partial void OnES1Changing(Nullable<Decimal> value);
        partial void OnES1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES2
        {
            get { return _ES2; }
            set
            {
                OnES2Changing(value);
                ReportPropertyChanging("ES2");
                _ES2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES2");
                OnES2Changed();
            }
        }
        private Nullable<Int32> _ES2;
        partial void OnES2Changing(Nullable<Int32> value);
        partial void OnES2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES3
        {
            get { return _ES3; }
            set
            {
                OnES3Changing(value);
                ReportPropertyChanging("ES3");
                _ES3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES3");
                OnES3Changed();
            }
        }
        private Nullable<Int32> _ES3;
        partial void OnES3Changing(Nullable<Int32> value);
        partial void OnES3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES4
        {
            get { return _ES4; }
            set
            {
                OnES4Changing(value);
                ReportPropertyChanging("ES4");
                _ES4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES4");
                OnES4Changed();
            }
        }
        private Nullable<Int32> _ES4;
        partial void OnES4Changing(Nullable<Int32> value);
        partial void OnES4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES5
        {
            get { return _ES5; }
            set
            {
                OnES5Changing(value);
                ReportPropertyChanging("ES5");
                _ES5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES5");
                OnES5Changed();
            }
        }
        private Nullable<Int32> _ES5;
        partial void OnES5Changing(Nullable<Int32> value);
        partial void OnES5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES6
        {
            get { return _ES6; }
            set
            {
                OnES6Changing(value);
                ReportPropertyChanging("ES6");
                _ES6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES6");
                OnES6Changed();
            }
        }
        private Nullable<Int32> _ES6;
        partial void OnES6Changing(Nullable<Int32> value);
        partial void OnES6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES7
        {
            get { return _ES7; }
            set
            {
                OnES7Changing(value);
                ReportPropertyChanging("ES7");
                _ES7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES7");
                OnES7Changed();
            }
        }
        private Nullable<Int32> _ES7;
        partial void OnES7Changing(Nullable<Int32> value);
        partial void OnES7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES8
        {
            get { return _ES8; }
            set
            {
                OnES8Changing(value);
                ReportPropertyChanging("ES8");
                _ES8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES8");
                OnES8Changed();
            }
        }
        private Nullable<Int32> _ES8;
        partial void OnES8Changing(Nullable<Int32> value);
        partial void OnES8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES9
        {
            get { return _ES9; }
            set
            {
                OnES9Changing(value);
                ReportPropertyChanging("ES9");
                _ES9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES9");
                OnES9Changed();
            }
        }
        private Nullable<Int32> _ES9;
        partial void OnES9Changing(Nullable<Int32> value);
        partial void OnES9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES10
        {
            get { return _ES10; }
            set
            {
                OnES10Changing(value);
                ReportPropertyChanging("ES10");
                _ES10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES10");
                OnES10Changed();
            }
        }
        private Nullable<Int32> _ES10;
        partial void OnES10Changing(Nullable<Int32> value);
        partial void OnES10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES11
        {
            get { return _ES11; }
            set
            {
                OnES11Changing(value);
                ReportPropertyChanging("ES11");
                _ES11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES11");
                OnES11Changed();
            }
        }
        private Nullable<Int32> _ES11;
        partial void OnES11Changing(Nullable<Int32> value);
        partial void OnES11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES12
        {
            get { return _ES12; }
            set
            {
                OnES12Changing(value);
                ReportPropertyChanging("ES12");
                _ES12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES12");
                OnES12Changed();
            }
        }
        private Nullable<Int32> _ES12;
        partial void OnES12Changing(Nullable<Int32> value);
        partial void OnES12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES13
        {
            get { return _ES13; }
            set
            {
                OnES13Changing(value);
                ReportPropertyChanging("ES13");
                _ES13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES13");
                OnES13Changed();
            }
        }
        private Nullable<Int32> _ES13;
        partial void OnES13Changing(Nullable<Int32> value);
        partial void OnES13Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES14
        {
            get { return _ES14; }
            set
            {
                OnES14Changing(value);
                ReportPropertyChanging("ES14");
                _ES14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES14");
                OnES14Changed();
            }
        }
        private Nullable<Int32> _ES14;
        partial void OnES14Changing(Nullable<Int32> value);
        partial void OnES14Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES15
        {
            get { return _ES15; }
            set
            {
                OnES15Changing(value);
                ReportPropertyChanging("ES15");
                _ES15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES15");
                OnES15Changed();
            }
        }
        private Nullable<Int32> _ES15;
        partial void OnES15Changing(Nullable<Int32> value);
        partial void OnES15Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES16
        {
            get { return _ES16; }
            set
            {
                OnES16Changing(value);
                ReportPropertyChanging("ES16");
                _ES16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES16");
                OnES16Changed();
            }
        }
        private Nullable<Int32> _ES16;
        partial void OnES16Changing(Nullable<Int32> value);
        partial void OnES16Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES17
        {
            get { return _ES17; }
            set
            {
                OnES17Changing(value);
                ReportPropertyChanging("ES17");
                _ES17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES17");
                OnES17Changed();
            }
        }
        private Nullable<Int32> _ES17;
        partial void OnES17Changing(Nullable<Int32> value);
        partial void OnES17Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES18
        {
            get { return _ES18; }
            set
            {
                OnES18Changing(value);
                ReportPropertyChanging("ES18");
                _ES18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES18");
                OnES18Changed();
            }
        }
        private Nullable<Int32> _ES18;
        partial void OnES18Changing(Nullable<Int32> value);
        partial void OnES18Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES19
        {
            get { return _ES19; }
            set
            {
                OnES19Changing(value);
                ReportPropertyChanging("ES19");
                _ES19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES19");
                OnES19Changed();
            }
        }
        private Nullable<Int32> _ES19;
        partial void OnES19Changing(Nullable<Int32> value);
        partial void OnES19Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES20
        {
            get { return _ES20; }
            set
            {
                OnES20Changing(value);
                ReportPropertyChanging("ES20");
                _ES20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES20");
                OnES20Changed();
            }
        }
        private Nullable<Int32> _ES20;
        partial void OnES20Changing(Nullable<Int32> value);
        partial void OnES20Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES21
        {
            get { return _ES21; }
            set
            {
                OnES21Changing(value);
                ReportPropertyChanging("ES21");
                _ES21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES21");
                OnES21Changed();
            }
        }
        private Nullable<Int32> _ES21;
        partial void OnES21Changing(Nullable<Int32> value);
        partial void OnES21Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES22
        {
            get { return _ES22; }
            set
            {
                OnES22Changing(value);
                ReportPropertyChanging("ES22");
                _ES22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES22");
                OnES22Changed();
            }
        }
        private Nullable<Int32> _ES22;
        partial void OnES22Changing(Nullable<Int32> value);
        partial void OnES22Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES23
        {
            get { return _ES23; }
            set
            {
                OnES23Changing(value);
                ReportPropertyChanging("ES23");
                _ES23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES23");
                OnES23Changed();
            }
        }
        private Nullable<Int32> _ES23;
        partial void OnES23Changing(Nullable<Int32> value);
        partial void OnES23Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES24
        {
            get { return _ES24; }
            set
            {
                OnES24Changing(value);
                ReportPropertyChanging("ES24");
                _ES24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES24");
                OnES24Changed();
            }
        }
        private Nullable<Int32> _ES24;
        partial void OnES24Changing(Nullable<Int32> value);
        partial void OnES24Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES25
        {
            get { return _ES25; }
            set
            {
                OnES25Changing(value);
                ReportPropertyChanging("ES25");
                _ES25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES25");
                OnES25Changed();
            }
        }
        private Nullable<Int32> _ES25;
        partial void OnES25Changing(Nullable<Int32> value);
        partial void OnES25Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES26
        {
            get { return _ES26; }
            set
            {
                OnES26Changing(value);
                ReportPropertyChanging("ES26");
                _ES26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES26");
                OnES26Changed();
            }
        }
        private Nullable<Int32> _ES26;
        partial void OnES26Changing(Nullable<Int32> value);
        partial void OnES26Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES27
        {
            get { return _ES27; }
            set
            {
                OnES27Changing(value);
                ReportPropertyChanging("ES27");
                _ES27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES27");
                OnES27Changed();
            }
        }
        private Nullable<Int32> _ES27;
        partial void OnES27Changing(Nullable<Int32> value);
        partial void OnES27Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES28
        {
            get { return _ES28; }
            set
            {
                OnES28Changing(value);
                ReportPropertyChanging("ES28");
                _ES28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES28");
                OnES28Changed();
            }
        }
        private Nullable<Int32> _ES28;
        partial void OnES28Changing(Nullable<Int32> value);
        partial void OnES28Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES29
        {
            get { return _ES29; }
            set
            {
                OnES29Changing(value);
                ReportPropertyChanging("ES29");
                _ES29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES29");
                OnES29Changed();
            }
        }
        private Nullable<Int32> _ES29;
        partial void OnES29Changing(Nullable<Int32> value);
        partial void OnES29Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES30
        {
            get { return _ES30; }
            set
            {
                OnES30Changing(value);
                ReportPropertyChanging("ES30");
                _ES30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES30");
                OnES30Changed();
            }
        }
        private Nullable<Int32> _ES30;
        partial void OnES30Changing(Nullable<Int32> value);
        partial void OnES30Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES31
        {
            get { return _ES31; }
            set
            {
                OnES31Changing(value);
                ReportPropertyChanging("ES31");
                _ES31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES31");
                OnES31Changed();
            }
        }
        private Nullable<Int32> _ES31;
        partial void OnES31Changing(Nullable<Int32> value);
        partial void OnES31Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES32
        {
            get { return _ES32; }
            set
            {
                OnES32Changing(value);
                ReportPropertyChanging("ES32");
                _ES32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES32");
                OnES32Changed();
            }
        }
        private Nullable<Int32> _ES32;
        partial void OnES32Changing(Nullable<Int32> value);
        partial void OnES32Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES33
        {
            get { return _ES33; }
            set
            {
                OnES33Changing(value);
                ReportPropertyChanging("ES33");
                _ES33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES33");
                OnES33Changed();
            }
        }
        private Nullable<Int32> _ES33;
        partial void OnES33Changing(Nullable<Int32> value);
        partial void OnES33Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES34
        {
            get { return _ES34; }
            set
            {
                OnES34Changing(value);
                ReportPropertyChanging("ES34");
                _ES34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES34");
                OnES34Changed();
            }
        }
        private Nullable<Int32> _ES34;
        partial void OnES34Changing(Nullable<Int32> value);
        partial void OnES34Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES35
        {
            get { return _ES35; }
            set
            {
                OnES35Changing(value);
                ReportPropertyChanging("ES35");
                _ES35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES35");
                OnES35Changed();
            }
        }
        private Nullable<Int32> _ES35;
        partial void OnES35Changing(Nullable<Int32> value);
        partial void OnES35Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES36
        {
            get { return _ES36; }
            set
            {
                OnES36Changing(value);
                ReportPropertyChanging("ES36");
                _ES36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES36");
                OnES36Changed();
            }
        }
        private Nullable<Int32> _ES36;
        partial void OnES36Changing(Nullable<Int32> value);
        partial void OnES36Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES37
        {
            get { return _ES37; }
            set
            {
                OnES37Changing(value);
                ReportPropertyChanging("ES37");
                _ES37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES37");
                OnES37Changed();
            }
        }
        private Nullable<Int32> _ES37;
        partial void OnES37Changing(Nullable<Int32> value);
        partial void OnES37Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES38
        {
            get { return _ES38; }
            set
            {
                OnES38Changing(value);
                ReportPropertyChanging("ES38");
                _ES38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES38");
                OnES38Changed();
            }
        }
        private Nullable<Int32> _ES38;
        partial void OnES38Changing(Nullable<Int32> value);
        partial void OnES38Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES39
        {
            get { return _ES39; }
            set
            {
                OnES39Changing(value);
                ReportPropertyChanging("ES39");
                _ES39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES39");
                OnES39Changed();
            }
        }
        private Nullable<Int32> _ES39;
        partial void OnES39Changing(Nullable<Int32> value);
        partial void OnES39Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES40
        {
            get { return _ES40; }
            set
            {
                OnES40Changing(value);
                ReportPropertyChanging("ES40");
                _ES40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES40");
                OnES40Changed();
            }
        }
        private Nullable<Int32> _ES40;
        partial void OnES40Changing(Nullable<Int32> value);
        partial void OnES40Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES41
        {
            get { return _ES41; }
            set
            {
                OnES41Changing(value);
                ReportPropertyChanging("ES41");
                _ES41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES41");
                OnES41Changed();
            }
        }
        private Nullable<Int32> _ES41;
        partial void OnES41Changing(Nullable<Int32> value);
        partial void OnES41Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES42
        {
            get { return _ES42; }
            set
            {
                OnES42Changing(value);
                ReportPropertyChanging("ES42");
                _ES42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES42");
                OnES42Changed();
            }
        }
        private Nullable<Int32> _ES42;
        partial void OnES42Changing(Nullable<Int32> value);
        partial void OnES42Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES43
        {
            get { return _ES43; }
            set
            {
                OnES43Changing(value);
                ReportPropertyChanging("ES43");
                _ES43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES43");
                OnES43Changed();
            }
        }
        private Nullable<Int32> _ES43;
        partial void OnES43Changing(Nullable<Int32> value);
        partial void OnES43Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES44
        {
            get { return _ES44; }
            set
            {
                OnES44Changing(value);
                ReportPropertyChanging("ES44");
                _ES44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES44");
                OnES44Changed();
            }
        }
        private Nullable<Int32> _ES44;
        partial void OnES44Changing(Nullable<Int32> value);
        partial void OnES44Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES45
        {
            get { return _ES45; }
            set
            {
                OnES45Changing(value);
                ReportPropertyChanging("ES45");
                _ES45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES45");
                OnES45Changed();
            }
        }
        private Nullable<Int32> _ES45;
        partial void OnES45Changing(Nullable<Int32> value);
        partial void OnES45Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES46
        {
            get { return _ES46; }
            set
            {
                OnES46Changing(value);
                ReportPropertyChanging("ES46");
                _ES46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES46");
                OnES46Changed();
            }
        }
        private Nullable<Int32> _ES46;
        partial void OnES46Changing(Nullable<Int32> value);
        partial void OnES46Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES47
        {
            get { return _ES47; }
            set
            {
                OnES47Changing(value);
                ReportPropertyChanging("ES47");
                _ES47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES47");
                OnES47Changed();
            }
        }
        private Nullable<Int32> _ES47;
        partial void OnES47Changing(Nullable<Int32> value);
        partial void OnES47Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ES48
        {
            get { return _ES48; }
            set
            {
                OnES48Changing(value);
                ReportPropertyChanging("ES48");
                _ES48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES48");
                OnES48Changed();
            }
        }
        private Nullable<Int32> _ES48;
        partial void OnES48Changing(Nullable<Int32> value);
        partial void OnES48Changed();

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
        public Nullable<DateTime> DATA_AJUSTE
        {
            get { return _DATA_AJUSTE; }
            set
            {
                OnDATA_AJUSTEChanging(value);
                ReportPropertyChanging("DATA_AJUSTE");
                _DATA_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AJUSTE");
                OnDATA_AJUSTEChanged();
            }
        }
        private Nullable<DateTime> _DATA_AJUSTE;
        partial void OnDATA_AJUSTEChanging(Nullable<DateTime> value);
        partial void OnDATA_AJUSTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] LX_HASH
        {
            get { return _LX_HASH; }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(Byte[] value);
        partial void OnLX_HASHChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get { return _ID; }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private Int32 _ID;
        partial void OnIDChanging(Int32 value);
        partial void OnIDChanged();
    }
}
