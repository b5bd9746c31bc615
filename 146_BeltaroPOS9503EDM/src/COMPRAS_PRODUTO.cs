using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table COMPRAS_PRODUTO of this model: its keys and the columns the callers use (same table as COMPRAS_PRODUTO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="COMPRAS_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class COMPRAS_PRODUTO : EntityObject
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
        public String PEDIDO
        {
            get { return _PEDIDO; }
            set
            {
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private String _PEDIDO;
        partial void OnPEDIDOChanging(String value);
        partial void OnPEDIDOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime ENTREGA
        {
            get { return _ENTREGA; }
            set
            {
                if (_ENTREGA != value)
                {
                    OnENTREGAChanging(value);
                    ReportPropertyChanging("ENTREGA");
                    _ENTREGA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ENTREGA");
                    OnENTREGAChanged();
                }
            }
        }
        private DateTime _ENTREGA;
        partial void OnENTREGAChanging(DateTime value);
        partial void OnENTREGAChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime LIMITE_ENTREGA
        {
            get { return _LIMITE_ENTREGA; }
            set
            {
                OnLIMITE_ENTREGAChanging(value);
                ReportPropertyChanging("LIMITE_ENTREGA");
                _LIMITE_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_ENTREGA");
                OnLIMITE_ENTREGAChanged();
            }
        }
        private DateTime _LIMITE_ENTREGA;
        partial void OnLIMITE_ENTREGAChanging(DateTime value);
        partial void OnLIMITE_ENTREGAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REQUISICAO
        {
            get { return _REQUISICAO; }
            set
            {
                OnREQUISICAOChanging(value);
                ReportPropertyChanging("REQUISICAO");
                _REQUISICAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REQUISICAO");
                OnREQUISICAOChanged();
            }
        }
        private String _REQUISICAO;
        partial void OnREQUISICAOChanging(String value);
        partial void OnREQUISICAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO1
        {
            get { return _CUSTO1; }
            set
            {
                OnCUSTO1Changing(value);
                ReportPropertyChanging("CUSTO1");
                _CUSTO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO1");
                OnCUSTO1Changed();
            }
        }
        private Decimal _CUSTO1;
        partial void OnCUSTO1Changing(Decimal value);
        partial void OnCUSTO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO2
        {
            get { return _CUSTO2; }
            set
            {
                OnCUSTO2Changing(value);
                ReportPropertyChanging("CUSTO2");
                _CUSTO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO2");
                OnCUSTO2Changed();
            }
        }
        private Decimal _CUSTO2;
        partial void OnCUSTO2Changing(Decimal value);
        partial void OnCUSTO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO3
        {
            get { return _CUSTO3; }
            set
            {
                OnCUSTO3Changing(value);
                ReportPropertyChanging("CUSTO3");
                _CUSTO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO3");
                OnCUSTO3Changed();
            }
        }
        private Decimal _CUSTO3;
        partial void OnCUSTO3Changing(Decimal value);
        partial void OnCUSTO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO4
        {
            get { return _CUSTO4; }
            set
            {
                OnCUSTO4Changing(value);
                ReportPropertyChanging("CUSTO4");
                _CUSTO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO4");
                OnCUSTO4Changed();
            }
        }
        private Decimal _CUSTO4;
        partial void OnCUSTO4Changing(Decimal value);
        partial void OnCUSTO4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO_MOEDA1
        {
            get { return _CUSTO_MOEDA1; }
            set
            {
                OnCUSTO_MOEDA1Changing(value);
                ReportPropertyChanging("CUSTO_MOEDA1");
                _CUSTO_MOEDA1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MOEDA1");
                OnCUSTO_MOEDA1Changed();
            }
        }
        private Decimal _CUSTO_MOEDA1;
        partial void OnCUSTO_MOEDA1Changing(Decimal value);
        partial void OnCUSTO_MOEDA1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO_MOEDA2
        {
            get { return _CUSTO_MOEDA2; }
            set
            {
                OnCUSTO_MOEDA2Changing(value);
                ReportPropertyChanging("CUSTO_MOEDA2");
                _CUSTO_MOEDA2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MOEDA2");
                OnCUSTO_MOEDA2Changed();
            }
        }
        private Decimal _CUSTO_MOEDA2;
        partial void OnCUSTO_MOEDA2Changing(Decimal value);
        partial void OnCUSTO_MOEDA2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO_MOEDA3
        {
            get { return _CUSTO_MOEDA3; }
            set
            {
                OnCUSTO_MOEDA3Changing(value);
                ReportPropertyChanging("CUSTO_MOEDA3");
                _CUSTO_MOEDA3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MOEDA3");
                OnCUSTO_MOEDA3Changed();
            }
        }
        private Decimal _CUSTO_MOEDA3;
        partial void OnCUSTO_MOEDA3Changing(Decimal value);
        partial void OnCUSTO_MOEDA3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal CUSTO_MOEDA4
        {
            get { return _CUSTO_MOEDA4; }
            set
            {
                OnCUSTO_MOEDA4Changing(value);
                ReportPropertyChanging("CUSTO_MOEDA4");
                _CUSTO_MOEDA4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MOEDA4");
                OnCUSTO_MOEDA4Changed();
            }
        }
        private Decimal _CUSTO_MOEDA4;
        partial void OnCUSTO_MOEDA4Changing(Decimal value);
        partial void OnCUSTO_MOEDA4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_ORIGINAL
        {
            get { return _QTDE_ORIGINAL; }
            set
            {
                OnQTDE_ORIGINALChanging(value);
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
                OnQTDE_ORIGINALChanged();
            }
        }
        private Nullable<Decimal> _QTDE_ORIGINAL;
        partial void OnQTDE_ORIGINALChanging(Nullable<Decimal> value);
        partial void OnQTDE_ORIGINALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_CANCELADA
        {
            get { return _QTDE_CANCELADA; }
            set
            {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private Nullable<Decimal> _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(Nullable<Decimal> value);
        partial void OnQTDE_CANCELADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_ENTREGUE
        {
            get { return _QTDE_ENTREGUE; }
            set
            {
                OnQTDE_ENTREGUEChanging(value);
                ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
                OnQTDE_ENTREGUEChanged();
            }
        }
        private Nullable<Decimal> _QTDE_ENTREGUE;
        partial void OnQTDE_ENTREGUEChanging(Nullable<Decimal> value);
        partial void OnQTDE_ENTREGUEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_ENTREGAR
        {
            get { return _QTDE_ENTREGAR; }
            set
            {
                OnQTDE_ENTREGARChanging(value);
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
                OnQTDE_ENTREGARChanged();
            }
        }
        private Nullable<Decimal> _QTDE_ENTREGAR;
        partial void OnQTDE_ENTREGARChanging(Nullable<Decimal> value);
        partial void OnQTDE_ENTREGARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_ORIGINAL
        {
            get { return _VALOR_ORIGINAL; }
            set
            {
                OnVALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                OnVALOR_ORIGINALChanged();
            }
        }
        private Nullable<Decimal> _VALOR_ORIGINAL;
        partial void OnVALOR_ORIGINALChanging(Nullable<Decimal> value);
        partial void OnVALOR_ORIGINALChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_ENTREGUE
        {
            get { return _VALOR_ENTREGUE; }
            set
            {
                OnVALOR_ENTREGUEChanging(value);
                ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGUE");
                OnVALOR_ENTREGUEChanged();
            }
        }
        private Nullable<Decimal> _VALOR_ENTREGUE;
        partial void OnVALOR_ENTREGUEChanging(Nullable<Decimal> value);
        partial void OnVALOR_ENTREGUEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_ENTREGAR
        {
            get { return _VALOR_ENTREGAR; }
            set
            {
                OnVALOR_ENTREGARChanging(value);
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
                OnVALOR_ENTREGARChanged();
            }
        }
        private Nullable<Decimal> _VALOR_ENTREGAR;
        partial void OnVALOR_ENTREGARChanging(Nullable<Decimal> value);
        partial void OnVALOR_ENTREGARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> DESCONTO_ITEM
        {
            get { return _DESCONTO_ITEM; }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private Nullable<Decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(Nullable<Decimal> value);
        partial void OnDESCONTO_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> IPI
        {
            get { return _IPI; }
            set
            {
                OnIPIChanging(value);
                ReportPropertyChanging("IPI");
                _IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IPI");
                OnIPIChanged();
            }
        }
        private Nullable<Decimal> _IPI;
        partial void OnIPIChanging(Nullable<Decimal> value);
        partial void OnIPIChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String PACKS
        {
            get { return _PACKS; }
            set
            {
                OnPACKSChanging(value);
                ReportPropertyChanging("PACKS");
                _PACKS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PACKS");
                OnPACKSChanged();
            }
        }
        private String _PACKS;
        partial void OnPACKSChanging(String value);
        partial void OnPACKSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CO1
        {
            get { return _CO1; }
            set
            {
                OnCO1Changing(value);
                ReportPropertyChanging("CO1");
                _CO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO1");
                OnCO1Changed();
            }
        }
        private Nullable<Decimal> _CO1;
        partial void OnCO1Changing(Nullable<Decimal> value);
        partial void OnCO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO2
        {
            get { return _CO2; }
            set
            {
                OnCO2Changing(value);
                ReportPropertyChanging("CO2");
                _CO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO2");
                OnCO2Changed();
            }
        }
        private Nullable<Int32> _CO2;
        partial void OnCO2Changing(Nullable<Int32> value);
        partial void OnCO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO3
        {
            get { return _CO3; }
            set
            {
                OnCO3Changing(value);
                ReportPropertyChanging("CO3");
                _CO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO3");
                OnCO3Changed();
            }
        }
        private Nullable<Int32> _CO3;
        partial void OnCO3Changing(Nullable<Int32> value);
        partial void OnCO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO4
        {
            get { return _CO4; }
            set
            {
                OnCO4Changing(value);
                ReportPropertyChanging("CO4");
                _CO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO4");
                OnCO4Changed();
            }
        }
        private Nullable<Int32> _CO4;
        partial void OnCO4Changing(Nullable<Int32> value);
        partial void OnCO4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO5
        {
            get { return _CO5; }
            set
            {
                OnCO5Changing(value);
                ReportPropertyChanging("CO5");
                _CO5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO5");
                OnCO5Changed();
            }
        }
        private Nullable<Int32> _CO5;
        partial void OnCO5Changing(Nullable<Int32> value);
        partial void OnCO5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO6
        {
            get { return _CO6; }
            set
            {
                OnCO6Changing(value);
                ReportPropertyChanging("CO6");
                _CO6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO6");
                OnCO6Changed();
            }
        }
        private Nullable<Int32> _CO6;
        partial void OnCO6Changing(Nullable<Int32> value);
        partial void OnCO6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO7
        {
            get { return _CO7; }
            set
            {
                OnCO7Changing(value);
                ReportPropertyChanging("CO7");
                _CO7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO7");
                OnCO7Changed();
            }
        }
        private Nullable<Int32> _CO7;
        partial void OnCO7Changing(Nullable<Int32> value);
        partial void OnCO7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO8
        {
            get { return _CO8; }
            set
            {
                OnCO8Changing(value);
                ReportPropertyChanging("CO8");
                _CO8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO8");
                OnCO8Changed();
            }
        }
        private Nullable<Int32> _CO8;
        partial void OnCO8Changing(Nullable<Int32> value);
        partial void OnCO8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO9
        {
            get { return _CO9; }
            set
            {
                OnCO9Changing(value);
                ReportPropertyChanging("CO9");
                _CO9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO9");
                OnCO9Changed();
            }
        }
        private Nullable<Int32> _CO9;
        partial void OnCO9Changing(Nullable<Int32> value);
        partial void OnCO9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO10
        {
            get { return _CO10; }
            set
            {
                OnCO10Changing(value);
                ReportPropertyChanging("CO10");
                _CO10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO10");
                OnCO10Changed();
            }
        }
        private Nullable<Int32> _CO10;
        partial void OnCO10Changing(Nullable<Int32> value);
        partial void OnCO10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO11
        {
            get { return _CO11; }
            set
            {
                OnCO11Changing(value);
                ReportPropertyChanging("CO11");
                _CO11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO11");
                OnCO11Changed();
            }
        }
        private Nullable<Int32> _CO11;
        partial void OnCO11Changing(Nullable<Int32> value);
        partial void OnCO11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO12
        {
            get { return _CO12; }
            set
            {
                OnCO12Changing(value);
                ReportPropertyChanging("CO12");
                _CO12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO12");
                OnCO12Changed();
            }
        }
        private Nullable<Int32> _CO12;
        partial void OnCO12Changing(Nullable<Int32> value);
        partial void OnCO12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO13
        {
            get { return _CO13; }
            set
            {
                OnCO13Changing(value);
                ReportPropertyChanging("CO13");
                _CO13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO13");
                OnCO13Changed();
            }
        }
        private Nullable<Int32> _CO13;
        partial void OnCO13Changing(Nullable<Int32> value);
        partial void OnCO13Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO14
        {
            get { return _CO14; }
            set
            {
                OnCO14Changing(value);
                ReportPropertyChanging("CO14");
                _CO14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO14");
                OnCO14Changed();
            }
        }
        private Nullable<Int32> _CO14;
        partial void OnCO14Changing(Nullable<Int32> value);
        partial void OnCO14Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO15
        {
            get { return _CO15; }
            set
            {
                OnCO15Changing(value);
                ReportPropertyChanging("CO15");
                _CO15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO15");
                OnCO15Changed();
            }
        }
        private Nullable<Int32> _CO15;
        partial void OnCO15Changing(Nullable<Int32> value);
        partial void OnCO15Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO16
        {
            get { return _CO16; }
            set
            {
                OnCO16Changing(value);
                ReportPropertyChanging("CO16");
                _CO16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO16");
                OnCO16Changed();
            }
        }
        private Nullable<Int32> _CO16;
        partial void OnCO16Changing(Nullable<Int32> value);
        partial void OnCO16Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO17
        {
            get { return _CO17; }
            set
            {
                OnCO17Changing(value);
                ReportPropertyChanging("CO17");
                _CO17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO17");
                OnCO17Changed();
            }
        }
        private Nullable<Int32> _CO17;
        partial void OnCO17Changing(Nullable<Int32> value);
        partial void OnCO17Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO18
        {
            get { return _CO18; }
            set
            {
                OnCO18Changing(value);
                ReportPropertyChanging("CO18");
                _CO18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO18");
                OnCO18Changed();
            }
        }
        private Nullable<Int32> _CO18;
        partial void OnCO18Changing(Nullable<Int32> value);
        partial void OnCO18Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO19
        {
            get { return _CO19; }
            set
            {
                OnCO19Changing(value);
                ReportPropertyChanging("CO19");
                _CO19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO19");
                OnCO19Changed();
            }
        }
        private Nullable<Int32> _CO19;
        partial void OnCO19Changing(Nullable<Int32> value);
        partial void OnCO19Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO20
        {
            get { return _CO20; }
            set
            {
                OnCO20Changing(value);
                ReportPropertyChanging("CO20");
                _CO20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO20");
                OnCO20Changed();
            }
        }
        private Nullable<Int32> _CO20;
        partial void OnCO20Changing(Nullable<Int32> value);
        partial void OnCO20Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO21
        {
            get { return _CO21; }
            set
            {
                OnCO21Changing(value);
                ReportPropertyChanging("CO21");
                _CO21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO21");
                OnCO21Changed();
            }
        }
        private Nullable<Int32> _CO21;
        partial void OnCO21Changing(Nullable<Int32> value);
        partial void OnCO21Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO22
        {
            get { return _CO22; }
            set
            {
                OnCO22Changing(value);
                ReportPropertyChanging("CO22");
                _CO22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO22");
                OnCO22Changed();
            }
        }
        private Nullable<Int32> _CO22;
        partial void OnCO22Changing(Nullable<Int32> value);
        partial void OnCO22Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO23
        {
            get { return _CO23; }
            set
            {
                OnCO23Changing(value);
                ReportPropertyChanging("CO23");
                _CO23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO23");
                OnCO23Changed();
            }
        }
        private Nullable<Int32> _CO23;
        partial void OnCO23Changing(Nullable<Int32> value);
        partial void OnCO23Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO24
        {
            get { return _CO24; }
            set
            {
                OnCO24Changing(value);
                ReportPropertyChanging("CO24");
                _CO24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO24");
                OnCO24Changed();
            }
        }
        private Nullable<Int32> _CO24;
        partial void OnCO24Changing(Nullable<Int32> value);
        partial void OnCO24Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO25
        {
            get { return _CO25; }
            set
            {
                OnCO25Changing(value);
                ReportPropertyChanging("CO25");
                _CO25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO25");
                OnCO25Changed();
            }
        }
        private Nullable<Int32> _CO25;
        partial void OnCO25Changing(Nullable<Int32> value);
        partial void OnCO25Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO26
        {
            get { return _CO26; }
            set
            {
                OnCO26Changing(value);
                ReportPropertyChanging("CO26");
                _CO26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO26");
                OnCO26Changed();
            }
        }
        private Nullable<Int32> _CO26;
        partial void OnCO26Changing(Nullable<Int32> value);
        partial void OnCO26Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO27
        {
            get { return _CO27; }
            set
            {
                OnCO27Changing(value);
                ReportPropertyChanging("CO27");
                _CO27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO27");
                OnCO27Changed();
            }
        }
        private Nullable<Int32> _CO27;
        partial void OnCO27Changing(Nullable<Int32> value);
        partial void OnCO27Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO28
        {
            get { return _CO28; }
            set
            {
                OnCO28Changing(value);
                ReportPropertyChanging("CO28");
                _CO28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO28");
                OnCO28Changed();
            }
        }
        private Nullable<Int32> _CO28;
        partial void OnCO28Changing(Nullable<Int32> value);
        partial void OnCO28Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO29
        {
            get { return _CO29; }
            set
            {
                OnCO29Changing(value);
                ReportPropertyChanging("CO29");
                _CO29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO29");
                OnCO29Changed();
            }
        }
        private Nullable<Int32> _CO29;
        partial void OnCO29Changing(Nullable<Int32> value);
        partial void OnCO29Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO30
        {
            get { return _CO30; }
            set
            {
                OnCO30Changing(value);
                ReportPropertyChanging("CO30");
                _CO30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO30");
                OnCO30Changed();
            }
        }
        private Nullable<Int32> _CO30;
        partial void OnCO30Changing(Nullable<Int32> value);
        partial void OnCO30Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO31
        {
            get { return _CO31; }
            set
            {
                OnCO31Changing(value);
                ReportPropertyChanging("CO31");
                _CO31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO31");
                OnCO31Changed();
            }
        }
        private Nullable<Int32> _CO31;
        partial void OnCO31Changing(Nullable<Int32> value);
        partial void OnCO31Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO32
        {
            get { return _CO32; }
            set
            {
                OnCO32Changing(value);
                ReportPropertyChanging("CO32");
                _CO32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO32");
                OnCO32Changed();
            }
        }
        private Nullable<Int32> _CO32;
        partial void OnCO32Changing(Nullable<Int32> value);
        partial void OnCO32Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO33
        {
            get { return _CO33; }
            set
            {
                OnCO33Changing(value);
                ReportPropertyChanging("CO33");
                _CO33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO33");
                OnCO33Changed();
            }
        }
        private Nullable<Int32> _CO33;
        partial void OnCO33Changing(Nullable<Int32> value);
        partial void OnCO33Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO34
        {
            get { return _CO34; }
            set
            {
                OnCO34Changing(value);
                ReportPropertyChanging("CO34");
                _CO34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO34");
                OnCO34Changed();
            }
        }
        private Nullable<Int32> _CO34;
        partial void OnCO34Changing(Nullable<Int32> value);
        partial void OnCO34Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO35
        {
            get { return _CO35; }
            set
            {
                OnCO35Changing(value);
                ReportPropertyChanging("CO35");
                _CO35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO35");
                OnCO35Changed();
            }
        }
        private Nullable<Int32> _CO35;
        partial void OnCO35Changing(Nullable<Int32> value);
        partial void OnCO35Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO36
        {
            get { return _CO36; }
            set
            {
                OnCO36Changing(value);
                ReportPropertyChanging("CO36");
                _CO36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO36");
                OnCO36Changed();
            }
        }
        private Nullable<Int32> _CO36;
        partial void OnCO36Changing(Nullable<Int32> value);
        partial void OnCO36Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO37
        {
            get { return _CO37; }
            set
            {
                OnCO37Changing(value);
                ReportPropertyChanging("CO37");
                _CO37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO37");
                OnCO37Changed();
            }
        }
        private Nullable<Int32> _CO37;
        partial void OnCO37Changing(Nullable<Int32> value);
        partial void OnCO37Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO38
        {
            get { return _CO38; }
            set
            {
                OnCO38Changing(value);
                ReportPropertyChanging("CO38");
                _CO38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO38");
                OnCO38Changed();
            }
        }
        private Nullable<Int32> _CO38;
        partial void OnCO38Changing(Nullable<Int32> value);
        partial void OnCO38Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO39
        {
            get { return _CO39; }
            set
            {
                OnCO39Changing(value);
                ReportPropertyChanging("CO39");
                _CO39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO39");
                OnCO39Changed();
            }
        }
        private Nullable<Int32> _CO39;
        partial void OnCO39Changing(Nullable<Int32> value);
        partial void OnCO39Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO40
        {
            get { return _CO40; }
            set
            {
                OnCO40Changing(value);
                ReportPropertyChanging("CO40");
                _CO40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO40");
                OnCO40Changed();
            }
        }
        private Nullable<Int32> _CO40;
        partial void OnCO40Changing(Nullable<Int32> value);
        partial void OnCO40Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO41
        {
            get { return _CO41; }
            set
            {
                OnCO41Changing(value);
                ReportPropertyChanging("CO41");
                _CO41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO41");
                OnCO41Changed();
            }
        }
        private Nullable<Int32> _CO41;
        partial void OnCO41Changing(Nullable<Int32> value);
        partial void OnCO41Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO42
        {
            get { return _CO42; }
            set
            {
                OnCO42Changing(value);
                ReportPropertyChanging("CO42");
                _CO42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO42");
                OnCO42Changed();
            }
        }
        private Nullable<Int32> _CO42;
        partial void OnCO42Changing(Nullable<Int32> value);
        partial void OnCO42Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO43
        {
            get { return _CO43; }
            set
            {
                OnCO43Changing(value);
                ReportPropertyChanging("CO43");
                _CO43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO43");
                OnCO43Changed();
            }
        }
        private Nullable<Int32> _CO43;
        partial void OnCO43Changing(Nullable<Int32> value);
        partial void OnCO43Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO44
        {
            get { return _CO44; }
            set
            {
                OnCO44Changing(value);
                ReportPropertyChanging("CO44");
                _CO44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO44");
                OnCO44Changed();
            }
        }
        private Nullable<Int32> _CO44;
        partial void OnCO44Changing(Nullable<Int32> value);
        partial void OnCO44Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO45
        {
            get { return _CO45; }
            set
            {
                OnCO45Changing(value);
                ReportPropertyChanging("CO45");
                _CO45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO45");
                OnCO45Changed();
            }
        }
        private Nullable<Int32> _CO45;
        partial void OnCO45Changing(Nullable<Int32> value);
        partial void OnCO45Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO46
        {
            get { return _CO46; }
            set
            {
                OnCO46Changing(value);
                ReportPropertyChanging("CO46");
                _CO46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO46");
                OnCO46Changed();
            }
        }
        private Nullable<Int32> _CO46;
        partial void OnCO46Changing(Nullable<Int32> value);
        partial void OnCO46Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO47
        {
            get { return _CO47; }
            set
            {
                OnCO47Changing(value);
                ReportPropertyChanging("CO47");
                _CO47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO47");
                OnCO47Changed();
            }
        }
        private Nullable<Int32> _CO47;
        partial void OnCO47Changing(Nullable<Int32> value);
        partial void OnCO47Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CO48
        {
            get { return _CO48; }
            set
            {
                OnCO48Changing(value);
                ReportPropertyChanging("CO48");
                _CO48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO48");
                OnCO48Changed();
            }
        }
        private Nullable<Int32> _CO48;
        partial void OnCO48Changing(Nullable<Int32> value);
        partial void OnCO48Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CE1
        {
            get { return _CE1; }
            set
            {
                OnCE1Changing(value);
                ReportPropertyChanging("CE1");
                _CE1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE1");
                OnCE1Changed();
            }
        }
        private Nullable<Decimal> _CE1;
        partial void OnCE1Changing(Nullable<Decimal> value);
        partial void OnCE1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE2
        {
            get { return _CE2; }
            set
            {
                OnCE2Changing(value);
                ReportPropertyChanging("CE2");
                _CE2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE2");
                OnCE2Changed();
            }
        }
        private Nullable<Int32> _CE2;
        partial void OnCE2Changing(Nullable<Int32> value);
        partial void OnCE2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE3
        {
            get { return _CE3; }
            set
            {
                OnCE3Changing(value);
                ReportPropertyChanging("CE3");
                _CE3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE3");
                OnCE3Changed();
            }
        }
        private Nullable<Int32> _CE3;
        partial void OnCE3Changing(Nullable<Int32> value);
        partial void OnCE3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE4
        {
            get { return _CE4; }
            set
            {
                OnCE4Changing(value);
                ReportPropertyChanging("CE4");
                _CE4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE4");
                OnCE4Changed();
            }
        }
        private Nullable<Int32> _CE4;
        partial void OnCE4Changing(Nullable<Int32> value);
        partial void OnCE4Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE5
        {
            get { return _CE5; }
            set
            {
                OnCE5Changing(value);
                ReportPropertyChanging("CE5");
                _CE5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE5");
                OnCE5Changed();
            }
        }
        private Nullable<Int32> _CE5;
        partial void OnCE5Changing(Nullable<Int32> value);
        partial void OnCE5Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE6
        {
            get { return _CE6; }
            set
            {
                OnCE6Changing(value);
                ReportPropertyChanging("CE6");
                _CE6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE6");
                OnCE6Changed();
            }
        }
        private Nullable<Int32> _CE6;
        partial void OnCE6Changing(Nullable<Int32> value);
        partial void OnCE6Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE7
        {
            get { return _CE7; }
            set
            {
                OnCE7Changing(value);
                ReportPropertyChanging("CE7");
                _CE7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE7");
                OnCE7Changed();
            }
        }
        private Nullable<Int32> _CE7;
        partial void OnCE7Changing(Nullable<Int32> value);
        partial void OnCE7Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE8
        {
            get { return _CE8; }
            set
            {
                OnCE8Changing(value);
                ReportPropertyChanging("CE8");
                _CE8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE8");
                OnCE8Changed();
            }
        }
        private Nullable<Int32> _CE8;
        partial void OnCE8Changing(Nullable<Int32> value);
        partial void OnCE8Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE9
        {
            get { return _CE9; }
            set
            {
                OnCE9Changing(value);
                ReportPropertyChanging("CE9");
                _CE9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE9");
                OnCE9Changed();
            }
        }
        private Nullable<Int32> _CE9;
        partial void OnCE9Changing(Nullable<Int32> value);
        partial void OnCE9Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE10
        {
            get { return _CE10; }
            set
            {
                OnCE10Changing(value);
                ReportPropertyChanging("CE10");
                _CE10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE10");
                OnCE10Changed();
            }
        }
        private Nullable<Int32> _CE10;
        partial void OnCE10Changing(Nullable<Int32> value);
        partial void OnCE10Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE11
        {
            get { return _CE11; }
            set
            {
                OnCE11Changing(value);
                ReportPropertyChanging("CE11");
                _CE11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE11");
                OnCE11Changed();
            }
        }
        private Nullable<Int32> _CE11;
        partial void OnCE11Changing(Nullable<Int32> value);
        partial void OnCE11Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE12
        {
            get { return _CE12; }
            set
            {
                OnCE12Changing(value);
                ReportPropertyChanging("CE12");
                _CE12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE12");
                OnCE12Changed();
            }
        }
        private Nullable<Int32> _CE12;
        partial void OnCE12Changing(Nullable<Int32> value);
        partial void OnCE12Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE13
        {
            get { return _CE13; }
            set
            {
                OnCE13Changing(value);
                ReportPropertyChanging("CE13");
                _CE13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE13");
                OnCE13Changed();
            }
        }
        private Nullable<Int32> _CE13;
        partial void OnCE13Changing(Nullable<Int32> value);
        partial void OnCE13Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE14
        {
            get { return _CE14; }
            set
            {
                OnCE14Changing(value);
                ReportPropertyChanging("CE14");
                _CE14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE14");
                OnCE14Changed();
            }
        }
        private Nullable<Int32> _CE14;
        partial void OnCE14Changing(Nullable<Int32> value);
        partial void OnCE14Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE15
        {
            get { return _CE15; }
            set
            {
                OnCE15Changing(value);
                ReportPropertyChanging("CE15");
                _CE15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE15");
                OnCE15Changed();
            }
        }
        private Nullable<Int32> _CE15;
        partial void OnCE15Changing(Nullable<Int32> value);
        partial void OnCE15Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE16
        {
            get { return _CE16; }
            set
            {
                OnCE16Changing(value);
                ReportPropertyChanging("CE16");
                _CE16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE16");
                OnCE16Changed();
            }
        }
        private Nullable<Int32> _CE16;
        partial void OnCE16Changing(Nullable<Int32> value);
        partial void OnCE16Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE17
        {
            get { return _CE17; }
            set
            {
                OnCE17Changing(value);
                ReportPropertyChanging("CE17");
                _CE17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE17");
                OnCE17Changed();
            }
        }
        private Nullable<Int32> _CE17;
        partial void OnCE17Changing(Nullable<Int32> value);
        partial void OnCE17Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE18
        {
            get { return _CE18; }
            set
            {
                OnCE18Changing(value);
                ReportPropertyChanging("CE18");
                _CE18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE18");
                OnCE18Changed();
            }
        }
        private Nullable<Int32> _CE18;
        partial void OnCE18Changing(Nullable<Int32> value);
        partial void OnCE18Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE19
        {
            get { return _CE19; }
            set
            {
                OnCE19Changing(value);
                ReportPropertyChanging("CE19");
                _CE19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE19");
                OnCE19Changed();
            }
        }
        private Nullable<Int32> _CE19;
        partial void OnCE19Changing(Nullable<Int32> value);
        partial void OnCE19Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE20
        {
            get { return _CE20; }
            set
            {
                OnCE20Changing(value);
                ReportPropertyChanging("CE20");
                _CE20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE20");
                OnCE20Changed();
            }
        }
        private Nullable<Int32> _CE20;
        partial void OnCE20Changing(Nullable<Int32> value);
        partial void OnCE20Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE21
        {
            get { return _CE21; }
            set
            {
                OnCE21Changing(value);
                ReportPropertyChanging("CE21");
                _CE21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE21");
                OnCE21Changed();
            }
        }
        private Nullable<Int32> _CE21;
        partial void OnCE21Changing(Nullable<Int32> value);
        partial void OnCE21Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE22
        {
            get { return _CE22; }
            set
            {
                OnCE22Changing(value);
                ReportPropertyChanging("CE22");
                _CE22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE22");
                OnCE22Changed();
            }
        }
        private Nullable<Int32> _CE22;
        partial void OnCE22Changing(Nullable<Int32> value);
        partial void OnCE22Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE23
        {
            get { return _CE23; }
            set
            {
                OnCE23Changing(value);
                ReportPropertyChanging("CE23");
                _CE23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE23");
                OnCE23Changed();
            }
        }
        private Nullable<Int32> _CE23;
        partial void OnCE23Changing(Nullable<Int32> value);
        partial void OnCE23Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE24
        {
            get { return _CE24; }
            set
            {
                OnCE24Changing(value);
                ReportPropertyChanging("CE24");
                _CE24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE24");
                OnCE24Changed();
            }
        }
        private Nullable<Int32> _CE24;
        partial void OnCE24Changing(Nullable<Int32> value);
        partial void OnCE24Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE25
        {
            get { return _CE25; }
            set
            {
                OnCE25Changing(value);
                ReportPropertyChanging("CE25");
                _CE25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE25");
                OnCE25Changed();
            }
        }
        private Nullable<Int32> _CE25;
        partial void OnCE25Changing(Nullable<Int32> value);
        partial void OnCE25Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE26
        {
            get { return _CE26; }
            set
            {
                OnCE26Changing(value);
                ReportPropertyChanging("CE26");
                _CE26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE26");
                OnCE26Changed();
            }
        }
        private Nullable<Int32> _CE26;
        partial void OnCE26Changing(Nullable<Int32> value);
        partial void OnCE26Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE27
        {
            get { return _CE27; }
            set
            {
                OnCE27Changing(value);
                ReportPropertyChanging("CE27");
                _CE27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE27");
                OnCE27Changed();
            }
        }
        private Nullable<Int32> _CE27;
        partial void OnCE27Changing(Nullable<Int32> value);
        partial void OnCE27Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE28
        {
            get { return _CE28; }
            set
            {
                OnCE28Changing(value);
                ReportPropertyChanging("CE28");
                _CE28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE28");
                OnCE28Changed();
            }
        }
        private Nullable<Int32> _CE28;
        partial void OnCE28Changing(Nullable<Int32> value);
        partial void OnCE28Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE29
        {
            get { return _CE29; }
            set
            {
                OnCE29Changing(value);
                ReportPropertyChanging("CE29");
                _CE29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE29");
                OnCE29Changed();
            }
        }
        private Nullable<Int32> _CE29;
        partial void OnCE29Changing(Nullable<Int32> value);
        partial void OnCE29Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE30
        {
            get { return _CE30; }
            set
            {
                OnCE30Changing(value);
                ReportPropertyChanging("CE30");
                _CE30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE30");
                OnCE30Changed();
            }
        }
        private Nullable<Int32> _CE30;
        partial void OnCE30Changing(Nullable<Int32> value);
        partial void OnCE30Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE31
        {
            get { return _CE31; }
            set
            {
                OnCE31Changing(value);
                ReportPropertyChanging("CE31");
                _CE31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE31");
                OnCE31Changed();
            }
        }
        private Nullable<Int32> _CE31;
        partial void OnCE31Changing(Nullable<Int32> value);
        partial void OnCE31Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE32
        {
            get { return _CE32; }
            set
            {
                OnCE32Changing(value);
                ReportPropertyChanging("CE32");
                _CE32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE32");
                OnCE32Changed();
            }
        }
        private Nullable<Int32> _CE32;
        partial void OnCE32Changing(Nullable<Int32> value);
        partial void OnCE32Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE33
        {
            get { return _CE33; }
            set
            {
                OnCE33Changing(value);
                ReportPropertyChanging("CE33");
                _CE33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE33");
                OnCE33Changed();
            }
        }
        private Nullable<Int32> _CE33;
        partial void OnCE33Changing(Nullable<Int32> value);
        partial void OnCE33Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE34
        {
            get { return _CE34; }
            set
            {
                OnCE34Changing(value);
                ReportPropertyChanging("CE34");
                _CE34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE34");
                OnCE34Changed();
            }
        }
        private Nullable<Int32> _CE34;
        partial void OnCE34Changing(Nullable<Int32> value);
        partial void OnCE34Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE35
        {
            get { return _CE35; }
            set
            {
                OnCE35Changing(value);
                ReportPropertyChanging("CE35");
                _CE35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE35");
                OnCE35Changed();
            }
        }
        private Nullable<Int32> _CE35;
        partial void OnCE35Changing(Nullable<Int32> value);
        partial void OnCE35Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE36
        {
            get { return _CE36; }
            set
            {
                OnCE36Changing(value);
                ReportPropertyChanging("CE36");
                _CE36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE36");
                OnCE36Changed();
            }
        }
        private Nullable<Int32> _CE36;
        partial void OnCE36Changing(Nullable<Int32> value);
        partial void OnCE36Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE37
        {
            get { return _CE37; }
            set
            {
                OnCE37Changing(value);
                ReportPropertyChanging("CE37");
                _CE37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE37");
                OnCE37Changed();
            }
        }
        private Nullable<Int32> _CE37;
        partial void OnCE37Changing(Nullable<Int32> value);
        partial void OnCE37Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE38
        {
            get { return _CE38; }
            set
            {
                OnCE38Changing(value);
                ReportPropertyChanging("CE38");
                _CE38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE38");
                OnCE38Changed();
            }
        }
        private Nullable<Int32> _CE38;
        partial void OnCE38Changing(Nullable<Int32> value);
        partial void OnCE38Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE39
        {
            get { return _CE39; }
            set
            {
                OnCE39Changing(value);
                ReportPropertyChanging("CE39");
                _CE39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE39");
                OnCE39Changed();
            }
        }
        private Nullable<Int32> _CE39;
        partial void OnCE39Changing(Nullable<Int32> value);
        partial void OnCE39Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE40
        {
            get { return _CE40; }
            set
            {
                OnCE40Changing(value);
                ReportPropertyChanging("CE40");
                _CE40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE40");
                OnCE40Changed();
            }
        }
        private Nullable<Int32> _CE40;
        partial void OnCE40Changing(Nullable<Int32> value);
        partial void OnCE40Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE41
        {
            get { return _CE41; }
            set
            {
                OnCE41Changing(value);
                ReportPropertyChanging("CE41");
                _CE41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE41");
                OnCE41Changed();
            }
        }
        private Nullable<Int32> _CE41;
        partial void OnCE41Changing(Nullable<Int32> value);
        partial void OnCE41Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE42
        {
            get { return _CE42; }
            set
            {
                OnCE42Changing(value);
                ReportPropertyChanging("CE42");
                _CE42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE42");
                OnCE42Changed();
            }
        }
        private Nullable<Int32> _CE42;
        partial void OnCE42Changing(Nullable<Int32> value);
        partial void OnCE42Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE43
        {
            get { return _CE43; }
            set
            {
                OnCE43Changing(value);
                ReportPropertyChanging("CE43");
                _CE43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE43");
                OnCE43Changed();
            }
        }
        private Nullable<Int32> _CE43;
        partial void OnCE43Changing(Nullable<Int32> value);
        partial void OnCE43Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE44
        {
            get { return _CE44; }
            set
            {
                OnCE44Changing(value);
                ReportPropertyChanging("CE44");
                _CE44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE44");
                OnCE44Changed();
            }
        }
        private Nullable<Int32> _CE44;
        partial void OnCE44Changing(Nullable<Int32> value);
        partial void OnCE44Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE45
        {
            get { return _CE45; }
            set
            {
                OnCE45Changing(value);
                ReportPropertyChanging("CE45");
                _CE45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE45");
                OnCE45Changed();
            }
        }
        private Nullable<Int32> _CE45;
        partial void OnCE45Changing(Nullable<Int32> value);
        partial void OnCE45Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE46
        {
            get { return _CE46; }
            set
            {
                OnCE46Changing(value);
                ReportPropertyChanging("CE46");
                _CE46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE46");
                OnCE46Changed();
            }
        }
        private Nullable<Int32> _CE46;
        partial void OnCE46Changing(Nullable<Int32> value);
        partial void OnCE46Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE47
        {
            get { return _CE47; }
            set
            {
                OnCE47Changing(value);
                ReportPropertyChanging("CE47");
                _CE47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE47");
                OnCE47Changed();
            }
        }
        private Nullable<Int32> _CE47;
        partial void OnCE47Changing(Nullable<Int32> value);
        partial void OnCE47Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> CE48
        {
            get { return _CE48; }
            set
            {
                OnCE48Changing(value);
                ReportPropertyChanging("CE48");
                _CE48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE48");
                OnCE48Changed();
            }
        }
        private Nullable<Int32> _CE48;
        partial void OnCE48Changing(Nullable<Int32> value);
        partial void OnCE48Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TIMESTAMP
        {
            get { return _TIMESTAMP; }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(Byte[] value);
        partial void OnTIMESTAMPChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ENTREGUE_MOEDA_PADRAO
        {
            get { return _ENTREGUE_MOEDA_PADRAO; }
            set
            {
                OnENTREGUE_MOEDA_PADRAOChanging(value);
                ReportPropertyChanging("ENTREGUE_MOEDA_PADRAO");
                _ENTREGUE_MOEDA_PADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGUE_MOEDA_PADRAO");
                OnENTREGUE_MOEDA_PADRAOChanged();
            }
        }
        private Nullable<Decimal> _ENTREGUE_MOEDA_PADRAO;
        partial void OnENTREGUE_MOEDA_PADRAOChanging(Nullable<Decimal> value);
        partial void OnENTREGUE_MOEDA_PADRAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> CHEGADA_PREVISTA
        {
            get { return _CHEGADA_PREVISTA; }
            set
            {
                OnCHEGADA_PREVISTAChanging(value);
                ReportPropertyChanging("CHEGADA_PREVISTA");
                _CHEGADA_PREVISTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHEGADA_PREVISTA");
                OnCHEGADA_PREVISTAChanged();
            }
        }
        private Nullable<DateTime> _CHEGADA_PREVISTA;
        partial void OnCHEGADA_PREVISTAChanging(Nullable<DateTime> value);
        partial void OnCHEGADA_PREVISTAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String OBS_ITEM
        {
            get { return _OBS_ITEM; }
            set
            {
                OnOBS_ITEMChanging(value);
                ReportPropertyChanging("OBS_ITEM");
                _OBS_ITEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_ITEM");
                OnOBS_ITEMChanged();
            }
        }
        private String _OBS_ITEM;
        partial void OnOBS_ITEMChanging(String value);
        partial void OnOBS_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_CONFIRMACAO
        {
            get { return _DATA_CONFIRMACAO; }
            set
            {
                OnDATA_CONFIRMACAOChanging(value);
                ReportPropertyChanging("DATA_CONFIRMACAO");
                _DATA_CONFIRMACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CONFIRMACAO");
                OnDATA_CONFIRMACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_CONFIRMACAO;
        partial void OnDATA_CONFIRMACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_CONFIRMACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> QTDE_COMPRA_RATEIO
        {
            get { return _QTDE_COMPRA_RATEIO; }
            set
            {
                OnQTDE_COMPRA_RATEIOChanging(value);
                ReportPropertyChanging("QTDE_COMPRA_RATEIO");
                _QTDE_COMPRA_RATEIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_COMPRA_RATEIO");
                OnQTDE_COMPRA_RATEIOChanged();
            }
        }
        private Nullable<Int32> _QTDE_COMPRA_RATEIO;
        partial void OnQTDE_COMPRA_RATEIOChanging(Nullable<Int32> value);
        partial void OnQTDE_COMPRA_RATEIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_COMPRA_RATEIO
        {
            get { return _VALOR_COMPRA_RATEIO; }
            set
            {
                OnVALOR_COMPRA_RATEIOChanging(value);
                ReportPropertyChanging("VALOR_COMPRA_RATEIO");
                _VALOR_COMPRA_RATEIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_COMPRA_RATEIO");
                OnVALOR_COMPRA_RATEIOChanged();
            }
        }
        private Nullable<Decimal> _VALOR_COMPRA_RATEIO;
        partial void OnVALOR_COMPRA_RATEIOChanging(Nullable<Decimal> value);
        partial void OnVALOR_COMPRA_RATEIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> COD_ALOCACAO
        {
            get { return _COD_ALOCACAO; }
            set
            {
                OnCOD_ALOCACAOChanging(value);
                ReportPropertyChanging("COD_ALOCACAO");
                _COD_ALOCACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_ALOCACAO");
                OnCOD_ALOCACAOChanged();
            }
        }
        private Nullable<Int32> _COD_ALOCACAO;
        partial void OnCOD_ALOCACAOChanging(Nullable<Int32> value);
        partial void OnCOD_ALOCACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> MULTIPLICADOR_ALOCACAO
        {
            get { return _MULTIPLICADOR_ALOCACAO; }
            set
            {
                OnMULTIPLICADOR_ALOCACAOChanging(value);
                ReportPropertyChanging("MULTIPLICADOR_ALOCACAO");
                _MULTIPLICADOR_ALOCACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MULTIPLICADOR_ALOCACAO");
                OnMULTIPLICADOR_ALOCACAOChanged();
            }
        }
        private Nullable<Decimal> _MULTIPLICADOR_ALOCACAO;
        partial void OnMULTIPLICADOR_ALOCACAOChanging(Nullable<Decimal> value);
        partial void OnMULTIPLICADOR_ALOCACAOChanged();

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
        public Nullable<Decimal> QTDE_LIQUIDA
        {
            get { return _QTDE_LIQUIDA; }
            set
            {
                OnQTDE_LIQUIDAChanging(value);
                ReportPropertyChanging("QTDE_LIQUIDA");
                _QTDE_LIQUIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_LIQUIDA");
                OnQTDE_LIQUIDAChanged();
            }
        }
        private Nullable<Decimal> _QTDE_LIQUIDA;
        partial void OnQTDE_LIQUIDAChanging(Nullable<Decimal> value);
        partial void OnQTDE_LIQUIDAChanged();
    }
}
