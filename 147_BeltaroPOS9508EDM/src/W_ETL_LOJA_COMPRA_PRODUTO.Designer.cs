namespace Beltaro.POS9508.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="W_ETL_LOJA_COMPRA_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_ETL_LOJA_COMPRA_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new W_ETL_LOJA_COMPRA_PRODUTO object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="cUSTO1">Initial value of the CUSTO1 property.</param>
        /// <param name="cUSTO2">Initial value of the CUSTO2 property.</param>
        /// <param name="cUSTO3">Initial value of the CUSTO3 property.</param>
        /// <param name="cUSTO4">Initial value of the CUSTO4 property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="eNTREGA">Initial value of the ENTREGA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        public static W_ETL_LOJA_COMPRA_PRODUTO CreateW_ETL_LOJA_COMPRA_PRODUTO(global::System.String pEDIDO, global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.Decimal cUSTO1, global::System.Decimal cUSTO2, global::System.Decimal cUSTO3, global::System.Decimal cUSTO4, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.DateTime eNTREGA, global::System.String cODIGO_FILIAL, global::System.Int32 eMPRESA)
        {
            W_ETL_LOJA_COMPRA_PRODUTO w_ETL_LOJA_COMPRA_PRODUTO = new W_ETL_LOJA_COMPRA_PRODUTO();
            w_ETL_LOJA_COMPRA_PRODUTO.PEDIDO = pEDIDO;
            w_ETL_LOJA_COMPRA_PRODUTO.PRODUTO = pRODUTO;
            w_ETL_LOJA_COMPRA_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            w_ETL_LOJA_COMPRA_PRODUTO.CUSTO1 = cUSTO1;
            w_ETL_LOJA_COMPRA_PRODUTO.CUSTO2 = cUSTO2;
            w_ETL_LOJA_COMPRA_PRODUTO.CUSTO3 = cUSTO3;
            w_ETL_LOJA_COMPRA_PRODUTO.CUSTO4 = cUSTO4;
            w_ETL_LOJA_COMPRA_PRODUTO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            w_ETL_LOJA_COMPRA_PRODUTO.ENTREGA = eNTREGA;
            w_ETL_LOJA_COMPRA_PRODUTO.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_LOJA_COMPRA_PRODUTO.EMPRESA = eMPRESA;
            return w_ETL_LOJA_COMPRA_PRODUTO;
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property PEDIDO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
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
        private global::System.String _PEDIDO;
        partial void OnPEDIDOChanging(global::System.String value);
        partial void OnPEDIDOChanged();

        /// <summary>
        /// There are no comments for Property PRODUTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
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
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();

        /// <summary>
        /// There are no comments for Property COR_PRODUTO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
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
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();

        /// <summary>
        /// There are no comments for Property CUSTO1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CUSTO1
        {
            get
            {
                return _CUSTO1;
            }
            set
            {
                if (_CUSTO1 != value)
                {
                    OnCUSTO1Changing(value);
                    ReportPropertyChanging("CUSTO1");
                    _CUSTO1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CUSTO1");
                    OnCUSTO1Changed();
                }
            }
        }
        private global::System.Decimal _CUSTO1;
        partial void OnCUSTO1Changing(global::System.Decimal value);
        partial void OnCUSTO1Changed();

        /// <summary>
        /// There are no comments for Property CUSTO2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CUSTO2
        {
            get
            {
                return _CUSTO2;
            }
            set
            {
                if (_CUSTO2 != value)
                {
                    OnCUSTO2Changing(value);
                    ReportPropertyChanging("CUSTO2");
                    _CUSTO2 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CUSTO2");
                    OnCUSTO2Changed();
                }
            }
        }
        private global::System.Decimal _CUSTO2;
        partial void OnCUSTO2Changing(global::System.Decimal value);
        partial void OnCUSTO2Changed();

        /// <summary>
        /// There are no comments for Property CUSTO3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CUSTO3
        {
            get
            {
                return _CUSTO3;
            }
            set
            {
                if (_CUSTO3 != value)
                {
                    OnCUSTO3Changing(value);
                    ReportPropertyChanging("CUSTO3");
                    _CUSTO3 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CUSTO3");
                    OnCUSTO3Changed();
                }
            }
        }
        private global::System.Decimal _CUSTO3;
        partial void OnCUSTO3Changing(global::System.Decimal value);
        partial void OnCUSTO3Changed();

        /// <summary>
        /// There are no comments for Property CUSTO4 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CUSTO4
        {
            get
            {
                return _CUSTO4;
            }
            set
            {
                if (_CUSTO4 != value)
                {
                    OnCUSTO4Changing(value);
                    ReportPropertyChanging("CUSTO4");
                    _CUSTO4 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CUSTO4");
                    OnCUSTO4Changed();
                }
            }
        }
        private global::System.Decimal _CUSTO4;
        partial void OnCUSTO4Changing(global::System.Decimal value);
        partial void OnCUSTO4Changed();

        /// <summary>
        /// There are no comments for Property DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                if (_DATA_PARA_TRANSFERENCIA != value)
                {
                    OnDATA_PARA_TRANSFERENCIAChanging(value);
                    ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                    _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                    OnDATA_PARA_TRANSFERENCIAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// There are no comments for Property DESCONTO_ITEM in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_ITEMChanged();

        /// <summary>
        /// There are no comments for Property ENTREGA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ENTREGA
        {
            get
            {
                return _ENTREGA;
            }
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
        private global::System.DateTime _ENTREGA;
        partial void OnENTREGAChanging(global::System.DateTime value);
        partial void OnENTREGAChanged();

        /// <summary>
        /// There are no comments for Property QTDE_ENTREGAR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ENTREGAR
        {
            get
            {
                return _QTDE_ENTREGAR;
            }
            set
            {
                OnQTDE_ENTREGARChanging(value);
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
                OnQTDE_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGAR;
        partial void OnQTDE_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_ENTREGARChanged();

        /// <summary>
        /// There are no comments for Property QTDE_ENTREGUE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ENTREGUE
        {
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                OnQTDE_ENTREGUEChanging(value);
                ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
                OnQTDE_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGUE;
        partial void OnQTDE_ENTREGUEChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_ENTREGUEChanged();

        /// <summary>
        /// There are no comments for Property QTDE_ORIGINAL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ORIGINAL
        {
            get
            {
                return _QTDE_ORIGINAL;
            }
            set
            {
                OnQTDE_ORIGINALChanging(value);
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
                OnQTDE_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ORIGINAL;
        partial void OnQTDE_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void OnQTDE_ORIGINALChanged();

        /// <summary>
        /// There are no comments for Property VALOR_ENTREGAR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ENTREGAR
        {
            get
            {
                return _VALOR_ENTREGAR;
            }
            set
            {
                OnVALOR_ENTREGARChanging(value);
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
                OnVALOR_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGAR;
        partial void OnVALOR_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_ENTREGARChanged();

        /// <summary>
        /// There are no comments for Property VALOR_ENTREGUE in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ENTREGUE
        {
            get
            {
                return _VALOR_ENTREGUE;
            }
            set
            {
                OnVALOR_ENTREGUEChanging(value);
                ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGUE");
                OnVALOR_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGUE;
        partial void OnVALOR_ENTREGUEChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_ENTREGUEChanged();

        /// <summary>
        /// There are no comments for Property VALOR_ORIGINAL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                OnVALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                OnVALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        partial void OnVALOR_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void OnVALOR_ORIGINALChanged();

        /// <summary>
        /// There are no comments for Property CE1 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CE1
        {
            get
            {
                return _CE1;
            }
            set
            {
                OnCE1Changing(value);
                ReportPropertyChanging("CE1");
                _CE1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE1");
                OnCE1Changed();
            }
        }
        private Nullable<global::System.Decimal> _CE1;
        partial void OnCE1Changing(Nullable<global::System.Decimal> value);
        partial void OnCE1Changed();

        /// <summary>
        /// There are no comments for Property CE2 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE2
        {
            get
            {
                return _CE2;
            }
            set
            {
                OnCE2Changing(value);
                ReportPropertyChanging("CE2");
                _CE2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE2");
                OnCE2Changed();
            }
        }
        private Nullable<global::System.Int32> _CE2;
        partial void OnCE2Changing(Nullable<global::System.Int32> value);
        partial void OnCE2Changed();

        /// <summary>
        /// There are no comments for Property CE3 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE3
        {
            get
            {
                return _CE3;
            }
            set
            {
                OnCE3Changing(value);
                ReportPropertyChanging("CE3");
                _CE3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE3");
                OnCE3Changed();
            }
        }
        private Nullable<global::System.Int32> _CE3;
        partial void OnCE3Changing(Nullable<global::System.Int32> value);
        partial void OnCE3Changed();

        /// <summary>
        /// There are no comments for Property CE4 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE4
        {
            get
            {
                return _CE4;
            }
            set
            {
                OnCE4Changing(value);
                ReportPropertyChanging("CE4");
                _CE4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE4");
                OnCE4Changed();
            }
        }
        private Nullable<global::System.Int32> _CE4;
        partial void OnCE4Changing(Nullable<global::System.Int32> value);
        partial void OnCE4Changed();

        /// <summary>
        /// There are no comments for Property CE5 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE5
        {
            get
            {
                return _CE5;
            }
            set
            {
                OnCE5Changing(value);
                ReportPropertyChanging("CE5");
                _CE5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE5");
                OnCE5Changed();
            }
        }
        private Nullable<global::System.Int32> _CE5;
        partial void OnCE5Changing(Nullable<global::System.Int32> value);
        partial void OnCE5Changed();

        /// <summary>
        /// There are no comments for Property CE6 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE6
        {
            get
            {
                return _CE6;
            }
            set
            {
                OnCE6Changing(value);
                ReportPropertyChanging("CE6");
                _CE6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE6");
                OnCE6Changed();
            }
        }
        private Nullable<global::System.Int32> _CE6;
        partial void OnCE6Changing(Nullable<global::System.Int32> value);
        partial void OnCE6Changed();

        /// <summary>
        /// There are no comments for Property CE7 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE7
        {
            get
            {
                return _CE7;
            }
            set
            {
                OnCE7Changing(value);
                ReportPropertyChanging("CE7");
                _CE7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE7");
                OnCE7Changed();
            }
        }
        private Nullable<global::System.Int32> _CE7;
        partial void OnCE7Changing(Nullable<global::System.Int32> value);
        partial void OnCE7Changed();

        /// <summary>
        /// There are no comments for Property CE8 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE8
        {
            get
            {
                return _CE8;
            }
            set
            {
                OnCE8Changing(value);
                ReportPropertyChanging("CE8");
                _CE8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE8");
                OnCE8Changed();
            }
        }
        private Nullable<global::System.Int32> _CE8;
        partial void OnCE8Changing(Nullable<global::System.Int32> value);
        partial void OnCE8Changed();

        /// <summary>
        /// There are no comments for Property CE9 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE9
        {
            get
            {
                return _CE9;
            }
            set
            {
                OnCE9Changing(value);
                ReportPropertyChanging("CE9");
                _CE9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE9");
                OnCE9Changed();
            }
        }
        private Nullable<global::System.Int32> _CE9;
        partial void OnCE9Changing(Nullable<global::System.Int32> value);
        partial void OnCE9Changed();

        /// <summary>
        /// There are no comments for Property CE10 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE10
        {
            get
            {
                return _CE10;
            }
            set
            {
                OnCE10Changing(value);
                ReportPropertyChanging("CE10");
                _CE10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE10");
                OnCE10Changed();
            }
        }
        private Nullable<global::System.Int32> _CE10;
        partial void OnCE10Changing(Nullable<global::System.Int32> value);
        partial void OnCE10Changed();

        /// <summary>
        /// There are no comments for Property CE11 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE11
        {
            get
            {
                return _CE11;
            }
            set
            {
                OnCE11Changing(value);
                ReportPropertyChanging("CE11");
                _CE11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE11");
                OnCE11Changed();
            }
        }
        private Nullable<global::System.Int32> _CE11;
        partial void OnCE11Changing(Nullable<global::System.Int32> value);
        partial void OnCE11Changed();

        /// <summary>
        /// There are no comments for Property CE12 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE12
        {
            get
            {
                return _CE12;
            }
            set
            {
                OnCE12Changing(value);
                ReportPropertyChanging("CE12");
                _CE12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE12");
                OnCE12Changed();
            }
        }
        private Nullable<global::System.Int32> _CE12;
        partial void OnCE12Changing(Nullable<global::System.Int32> value);
        partial void OnCE12Changed();

        /// <summary>
        /// There are no comments for Property CE13 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE13
        {
            get
            {
                return _CE13;
            }
            set
            {
                OnCE13Changing(value);
                ReportPropertyChanging("CE13");
                _CE13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE13");
                OnCE13Changed();
            }
        }
        private Nullable<global::System.Int32> _CE13;
        partial void OnCE13Changing(Nullable<global::System.Int32> value);
        partial void OnCE13Changed();

        /// <summary>
        /// There are no comments for Property CE14 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE14
        {
            get
            {
                return _CE14;
            }
            set
            {
                OnCE14Changing(value);
                ReportPropertyChanging("CE14");
                _CE14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE14");
                OnCE14Changed();
            }
        }
        private Nullable<global::System.Int32> _CE14;
        partial void OnCE14Changing(Nullable<global::System.Int32> value);
        partial void OnCE14Changed();

        /// <summary>
        /// There are no comments for Property CE15 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE15
        {
            get
            {
                return _CE15;
            }
            set
            {
                OnCE15Changing(value);
                ReportPropertyChanging("CE15");
                _CE15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE15");
                OnCE15Changed();
            }
        }
        private Nullable<global::System.Int32> _CE15;
        partial void OnCE15Changing(Nullable<global::System.Int32> value);
        partial void OnCE15Changed();

        /// <summary>
        /// There are no comments for Property CE16 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE16
        {
            get
            {
                return _CE16;
            }
            set
            {
                OnCE16Changing(value);
                ReportPropertyChanging("CE16");
                _CE16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE16");
                OnCE16Changed();
            }
        }
        private Nullable<global::System.Int32> _CE16;
        partial void OnCE16Changing(Nullable<global::System.Int32> value);
        partial void OnCE16Changed();

        /// <summary>
        /// There are no comments for Property CE17 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE17
        {
            get
            {
                return _CE17;
            }
            set
            {
                OnCE17Changing(value);
                ReportPropertyChanging("CE17");
                _CE17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE17");
                OnCE17Changed();
            }
        }
        private Nullable<global::System.Int32> _CE17;
        partial void OnCE17Changing(Nullable<global::System.Int32> value);
        partial void OnCE17Changed();

        /// <summary>
        /// There are no comments for Property CE18 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE18
        {
            get
            {
                return _CE18;
            }
            set
            {
                OnCE18Changing(value);
                ReportPropertyChanging("CE18");
                _CE18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE18");
                OnCE18Changed();
            }
        }
        private Nullable<global::System.Int32> _CE18;
        partial void OnCE18Changing(Nullable<global::System.Int32> value);
        partial void OnCE18Changed();

        /// <summary>
        /// There are no comments for Property CE19 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE19
        {
            get
            {
                return _CE19;
            }
            set
            {
                OnCE19Changing(value);
                ReportPropertyChanging("CE19");
                _CE19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE19");
                OnCE19Changed();
            }
        }
        private Nullable<global::System.Int32> _CE19;
        partial void OnCE19Changing(Nullable<global::System.Int32> value);
        partial void OnCE19Changed();

        /// <summary>
        /// There are no comments for Property CE20 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE20
        {
            get
            {
                return _CE20;
            }
            set
            {
                OnCE20Changing(value);
                ReportPropertyChanging("CE20");
                _CE20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE20");
                OnCE20Changed();
            }
        }
        private Nullable<global::System.Int32> _CE20;
        partial void OnCE20Changing(Nullable<global::System.Int32> value);
        partial void OnCE20Changed();

        /// <summary>
        /// There are no comments for Property CE21 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE21
        {
            get
            {
                return _CE21;
            }
            set
            {
                OnCE21Changing(value);
                ReportPropertyChanging("CE21");
                _CE21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE21");
                OnCE21Changed();
            }
        }
        private Nullable<global::System.Int32> _CE21;
        partial void OnCE21Changing(Nullable<global::System.Int32> value);
        partial void OnCE21Changed();

        /// <summary>
        /// There are no comments for Property CE22 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE22
        {
            get
            {
                return _CE22;
            }
            set
            {
                OnCE22Changing(value);
                ReportPropertyChanging("CE22");
                _CE22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE22");
                OnCE22Changed();
            }
        }
        private Nullable<global::System.Int32> _CE22;
        partial void OnCE22Changing(Nullable<global::System.Int32> value);
        partial void OnCE22Changed();

        /// <summary>
        /// There are no comments for Property CE23 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE23
        {
            get
            {
                return _CE23;
            }
            set
            {
                OnCE23Changing(value);
                ReportPropertyChanging("CE23");
                _CE23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE23");
                OnCE23Changed();
            }
        }
        private Nullable<global::System.Int32> _CE23;
        partial void OnCE23Changing(Nullable<global::System.Int32> value);
        partial void OnCE23Changed();

        /// <summary>
        /// There are no comments for Property CE24 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE24
        {
            get
            {
                return _CE24;
            }
            set
            {
                OnCE24Changing(value);
                ReportPropertyChanging("CE24");
                _CE24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE24");
                OnCE24Changed();
            }
        }
        private Nullable<global::System.Int32> _CE24;
        partial void OnCE24Changing(Nullable<global::System.Int32> value);
        partial void OnCE24Changed();

        /// <summary>
        /// There are no comments for Property CE25 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE25
        {
            get
            {
                return _CE25;
            }
            set
            {
                OnCE25Changing(value);
                ReportPropertyChanging("CE25");
                _CE25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE25");
                OnCE25Changed();
            }
        }
        private Nullable<global::System.Int32> _CE25;
        partial void OnCE25Changing(Nullable<global::System.Int32> value);
        partial void OnCE25Changed();

        /// <summary>
        /// There are no comments for Property CE26 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE26
        {
            get
            {
                return _CE26;
            }
            set
            {
                OnCE26Changing(value);
                ReportPropertyChanging("CE26");
                _CE26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE26");
                OnCE26Changed();
            }
        }
        private Nullable<global::System.Int32> _CE26;
        partial void OnCE26Changing(Nullable<global::System.Int32> value);
        partial void OnCE26Changed();

        /// <summary>
        /// There are no comments for Property CE27 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE27
        {
            get
            {
                return _CE27;
            }
            set
            {
                OnCE27Changing(value);
                ReportPropertyChanging("CE27");
                _CE27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE27");
                OnCE27Changed();
            }
        }
        private Nullable<global::System.Int32> _CE27;
        partial void OnCE27Changing(Nullable<global::System.Int32> value);
        partial void OnCE27Changed();

        /// <summary>
        /// There are no comments for Property CE28 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE28
        {
            get
            {
                return _CE28;
            }
            set
            {
                OnCE28Changing(value);
                ReportPropertyChanging("CE28");
                _CE28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE28");
                OnCE28Changed();
            }
        }
        private Nullable<global::System.Int32> _CE28;
        partial void OnCE28Changing(Nullable<global::System.Int32> value);
        partial void OnCE28Changed();

        /// <summary>
        /// There are no comments for Property CE29 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE29
        {
            get
            {
                return _CE29;
            }
            set
            {
                OnCE29Changing(value);
                ReportPropertyChanging("CE29");
                _CE29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE29");
                OnCE29Changed();
            }
        }
        private Nullable<global::System.Int32> _CE29;
        partial void OnCE29Changing(Nullable<global::System.Int32> value);
        partial void OnCE29Changed();

        /// <summary>
        /// There are no comments for Property CE30 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE30
        {
            get
            {
                return _CE30;
            }
            set
            {
                OnCE30Changing(value);
                ReportPropertyChanging("CE30");
                _CE30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE30");
                OnCE30Changed();
            }
        }
        private Nullable<global::System.Int32> _CE30;
        partial void OnCE30Changing(Nullable<global::System.Int32> value);
        partial void OnCE30Changed();

        /// <summary>
        /// There are no comments for Property CE31 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE31
        {
            get
            {
                return _CE31;
            }
            set
            {
                OnCE31Changing(value);
                ReportPropertyChanging("CE31");
                _CE31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE31");
                OnCE31Changed();
            }
        }
        private Nullable<global::System.Int32> _CE31;
        partial void OnCE31Changing(Nullable<global::System.Int32> value);
        partial void OnCE31Changed();

        /// <summary>
        /// There are no comments for Property CE32 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE32
        {
            get
            {
                return _CE32;
            }
            set
            {
                OnCE32Changing(value);
                ReportPropertyChanging("CE32");
                _CE32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE32");
                OnCE32Changed();
            }
        }
        private Nullable<global::System.Int32> _CE32;
        partial void OnCE32Changing(Nullable<global::System.Int32> value);
        partial void OnCE32Changed();

        /// <summary>
        /// There are no comments for Property CE33 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE33
        {
            get
            {
                return _CE33;
            }
            set
            {
                OnCE33Changing(value);
                ReportPropertyChanging("CE33");
                _CE33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE33");
                OnCE33Changed();
            }
        }
        private Nullable<global::System.Int32> _CE33;
        partial void OnCE33Changing(Nullable<global::System.Int32> value);
        partial void OnCE33Changed();

        /// <summary>
        /// There are no comments for Property CE34 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE34
        {
            get
            {
                return _CE34;
            }
            set
            {
                OnCE34Changing(value);
                ReportPropertyChanging("CE34");
                _CE34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE34");
                OnCE34Changed();
            }
        }
        private Nullable<global::System.Int32> _CE34;
        partial void OnCE34Changing(Nullable<global::System.Int32> value);
        partial void OnCE34Changed();

        /// <summary>
        /// There are no comments for Property CE35 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE35
        {
            get
            {
                return _CE35;
            }
            set
            {
                OnCE35Changing(value);
                ReportPropertyChanging("CE35");
                _CE35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE35");
                OnCE35Changed();
            }
        }
        private Nullable<global::System.Int32> _CE35;
        partial void OnCE35Changing(Nullable<global::System.Int32> value);
        partial void OnCE35Changed();

        /// <summary>
        /// There are no comments for Property CE36 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE36
        {
            get
            {
                return _CE36;
            }
            set
            {
                OnCE36Changing(value);
                ReportPropertyChanging("CE36");
                _CE36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE36");
                OnCE36Changed();
            }
        }
        private Nullable<global::System.Int32> _CE36;
        partial void OnCE36Changing(Nullable<global::System.Int32> value);
        partial void OnCE36Changed();

        /// <summary>
        /// There are no comments for Property CE37 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE37
        {
            get
            {
                return _CE37;
            }
            set
            {
                OnCE37Changing(value);
                ReportPropertyChanging("CE37");
                _CE37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE37");
                OnCE37Changed();
            }
        }
        private Nullable<global::System.Int32> _CE37;
        partial void OnCE37Changing(Nullable<global::System.Int32> value);
        partial void OnCE37Changed();

        /// <summary>
        /// There are no comments for Property CE38 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE38
        {
            get
            {
                return _CE38;
            }
            set
            {
                OnCE38Changing(value);
                ReportPropertyChanging("CE38");
                _CE38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE38");
                OnCE38Changed();
            }
        }
        private Nullable<global::System.Int32> _CE38;
        partial void OnCE38Changing(Nullable<global::System.Int32> value);
        partial void OnCE38Changed();

        /// <summary>
        /// There are no comments for Property CE39 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE39
        {
            get
            {
                return _CE39;
            }
            set
            {
                OnCE39Changing(value);
                ReportPropertyChanging("CE39");
                _CE39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE39");
                OnCE39Changed();
            }
        }
        private Nullable<global::System.Int32> _CE39;
        partial void OnCE39Changing(Nullable<global::System.Int32> value);
        partial void OnCE39Changed();

        /// <summary>
        /// There are no comments for Property CE40 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE40
        {
            get
            {
                return _CE40;
            }
            set
            {
                OnCE40Changing(value);
                ReportPropertyChanging("CE40");
                _CE40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE40");
                OnCE40Changed();
            }
        }
        private Nullable<global::System.Int32> _CE40;
        partial void OnCE40Changing(Nullable<global::System.Int32> value);
        partial void OnCE40Changed();

        /// <summary>
        /// There are no comments for Property CE41 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE41
        {
            get
            {
                return _CE41;
            }
            set
            {
                OnCE41Changing(value);
                ReportPropertyChanging("CE41");
                _CE41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE41");
                OnCE41Changed();
            }
        }
        private Nullable<global::System.Int32> _CE41;
        partial void OnCE41Changing(Nullable<global::System.Int32> value);
        partial void OnCE41Changed();

        /// <summary>
        /// There are no comments for Property CE42 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE42
        {
            get
            {
                return _CE42;
            }
            set
            {
                OnCE42Changing(value);
                ReportPropertyChanging("CE42");
                _CE42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE42");
                OnCE42Changed();
            }
        }
        private Nullable<global::System.Int32> _CE42;
        partial void OnCE42Changing(Nullable<global::System.Int32> value);
        partial void OnCE42Changed();

        /// <summary>
        /// There are no comments for Property CE43 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE43
        {
            get
            {
                return _CE43;
            }
            set
            {
                OnCE43Changing(value);
                ReportPropertyChanging("CE43");
                _CE43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE43");
                OnCE43Changed();
            }
        }
        private Nullable<global::System.Int32> _CE43;
        partial void OnCE43Changing(Nullable<global::System.Int32> value);
        partial void OnCE43Changed();

        /// <summary>
        /// There are no comments for Property CE44 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE44
        {
            get
            {
                return _CE44;
            }
            set
            {
                OnCE44Changing(value);
                ReportPropertyChanging("CE44");
                _CE44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE44");
                OnCE44Changed();
            }
        }
        private Nullable<global::System.Int32> _CE44;
        partial void OnCE44Changing(Nullable<global::System.Int32> value);
        partial void OnCE44Changed();

        /// <summary>
        /// There are no comments for Property CE45 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE45
        {
            get
            {
                return _CE45;
            }
            set
            {
                OnCE45Changing(value);
                ReportPropertyChanging("CE45");
                _CE45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE45");
                OnCE45Changed();
            }
        }
        private Nullable<global::System.Int32> _CE45;
        partial void OnCE45Changing(Nullable<global::System.Int32> value);
        partial void OnCE45Changed();

        /// <summary>
        /// There are no comments for Property CE46 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE46
        {
            get
            {
                return _CE46;
            }
            set
            {
                OnCE46Changing(value);
                ReportPropertyChanging("CE46");
                _CE46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE46");
                OnCE46Changed();
            }
        }
        private Nullable<global::System.Int32> _CE46;
        partial void OnCE46Changing(Nullable<global::System.Int32> value);
        partial void OnCE46Changed();

        /// <summary>
        /// There are no comments for Property CE47 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE47
        {
            get
            {
                return _CE47;
            }
            set
            {
                OnCE47Changing(value);
                ReportPropertyChanging("CE47");
                _CE47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE47");
                OnCE47Changed();
            }
        }
        private Nullable<global::System.Int32> _CE47;
        partial void OnCE47Changing(Nullable<global::System.Int32> value);
        partial void OnCE47Changed();

        /// <summary>
        /// There are no comments for Property CE48 in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CE48
        {
            get
            {
                return _CE48;
            }
            set
            {
                OnCE48Changing(value);
                ReportPropertyChanging("CE48");
                _CE48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CE48");
                OnCE48Changed();
            }
        }
        private Nullable<global::System.Int32> _CE48;
        partial void OnCE48Changing(Nullable<global::System.Int32> value);
        partial void OnCE48Changed();

        /// <summary>
        /// There are no comments for Property ITEM_PEDIDO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ITEM_PEDIDO
        {
            get
            {
                return _ITEM_PEDIDO;
            }
            set
            {
                OnITEM_PEDIDOChanging(value);
                ReportPropertyChanging("ITEM_PEDIDO");
                _ITEM_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ITEM_PEDIDO");
                OnITEM_PEDIDOChanged();
            }
        }
        private Nullable<global::System.Int16> _ITEM_PEDIDO;
        partial void OnITEM_PEDIDOChanging(Nullable<global::System.Int16> value);
        partial void OnITEM_PEDIDOChanged();

        /// <summary>
        /// There are no comments for Property CODIGO_FILIAL in the schema.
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
        /// There are no comments for Property EMPRESA in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                if (_EMPRESA != value)
                {
                    OnEMPRESAChanging(value);
                    ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                    OnEMPRESAChanged();
                }
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();

        #endregion
    }
}
