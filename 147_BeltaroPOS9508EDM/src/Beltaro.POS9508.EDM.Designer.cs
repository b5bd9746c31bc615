#pragma warning disable 1591

namespace Beltaro.POS9508.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LJ_ECF_AC1704_E15")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ECF_AC1704_E15 : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ECF_AC1704_E15 object.
        /// </summary>
        /// <param name="sERIE_ECF">Initial value of the SERIE_ECF property.</param>
        /// <param name="mF_ADICIONAL">Initial value of the MF_ADICIONAL property.</param>
        /// <param name="mODELO_ECF">Initial value of the MODELO_ECF property.</param>
        /// <param name="uSUARIO_ECF">Initial value of the USUARIO_ECF property.</param>
        /// <param name="cOO">Initial value of the COO property.</param>
        /// <param name="cCF_">Initial value of the CCF_ property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cOD_PRODUTO_CUPOM">Initial value of the COD_PRODUTO_CUPOM property.</param>
        /// <param name="dESC_PROD_CUPOM">Initial value of the DESC_PROD_CUPOM property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="uNIDADE">Initial value of the UNIDADE property.</param>
        /// <param name="vALOR_UNIT">Initial value of the VALOR_UNIT property.</param>
        /// <param name="dESCONTO_ITEM">Initial value of the DESCONTO_ITEM property.</param>
        /// <param name="aCRES_ITEM">Initial value of the ACRES_ITEM property.</param>
        /// <param name="vALOR_TOTAL_LIQ_ITEM">Initial value of the VALOR_TOTAL_LIQ_ITEM property.</param>
        /// <param name="tOTALIZADOR">Initial value of the TOTALIZADOR property.</param>
        /// <param name="iTEM_CANCELADO">Initial value of the ITEM_CANCELADO property.</param>
        /// <param name="qTDE_CANC">Initial value of the QTDE_CANC property.</param>
        /// <param name="vALOR_CANC">Initial value of the VALOR_CANC property.</param>
        /// <param name="cANC_ACRESC_ITEM">Initial value of the CANC_ACRESC_ITEM property.</param>
        /// <param name="iAT">Initial value of the IAT property.</param>
        /// <param name="dECIMAIS_QTDE">Initial value of the DECIMAIS_QTDE property.</param>
        /// <param name="dECIMAIS_VALOR_UNIT">Initial value of the DECIMAIS_VALOR_UNIT property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="iMPORTACAO_CONCLUIDA">Initial value of the IMPORTACAO_CONCLUIDA property.</param>
        /// <param name="pRODUCAO_PROPRIA">Initial value of the PRODUCAO_PROPRIA property.</param>
        public static LJ_ECF_AC1704_E15 CreateLJ_ECF_AC1704_E15(global::System.String sERIE_ECF, global::System.String mF_ADICIONAL, global::System.String mODELO_ECF, global::System.Int16 uSUARIO_ECF, global::System.String cOO, global::System.String cCF_, global::System.Int32 iTEM, global::System.String cOD_PRODUTO_CUPOM, global::System.String dESC_PROD_CUPOM, global::System.Int32 qTDE, global::System.String uNIDADE, global::System.Decimal vALOR_UNIT, global::System.Decimal dESCONTO_ITEM, global::System.Decimal aCRES_ITEM, global::System.Decimal vALOR_TOTAL_LIQ_ITEM, global::System.String tOTALIZADOR, global::System.String iTEM_CANCELADO, global::System.Int32 qTDE_CANC, global::System.Decimal vALOR_CANC, global::System.Decimal cANC_ACRESC_ITEM, global::System.String iAT, global::System.Int16 dECIMAIS_QTDE, global::System.Int16 dECIMAIS_VALOR_UNIT, global::System.Byte lX_STATUS_REGISTRO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.Boolean iMPORTACAO_CONCLUIDA, global::System.Boolean pRODUCAO_PROPRIA)
        {
            LJ_ECF_AC1704_E15 lJ_ECF_AC1704_E15 = new LJ_ECF_AC1704_E15();
            lJ_ECF_AC1704_E15.SERIE_ECF = sERIE_ECF;
            lJ_ECF_AC1704_E15.MF_ADICIONAL = mF_ADICIONAL;
            lJ_ECF_AC1704_E15.MODELO_ECF = mODELO_ECF;
            lJ_ECF_AC1704_E15.USUARIO_ECF = uSUARIO_ECF;
            lJ_ECF_AC1704_E15.COO = cOO;
            lJ_ECF_AC1704_E15.CCF_ = cCF_;
            lJ_ECF_AC1704_E15.ITEM = iTEM;
            lJ_ECF_AC1704_E15.COD_PRODUTO_CUPOM = cOD_PRODUTO_CUPOM;
            lJ_ECF_AC1704_E15.DESC_PROD_CUPOM = dESC_PROD_CUPOM;
            lJ_ECF_AC1704_E15.QTDE = qTDE;
            lJ_ECF_AC1704_E15.UNIDADE = uNIDADE;
            lJ_ECF_AC1704_E15.VALOR_UNIT = vALOR_UNIT;
            lJ_ECF_AC1704_E15.DESCONTO_ITEM = dESCONTO_ITEM;
            lJ_ECF_AC1704_E15.ACRES_ITEM = aCRES_ITEM;
            lJ_ECF_AC1704_E15.VALOR_TOTAL_LIQ_ITEM = vALOR_TOTAL_LIQ_ITEM;
            lJ_ECF_AC1704_E15.TOTALIZADOR = tOTALIZADOR;
            lJ_ECF_AC1704_E15.ITEM_CANCELADO = iTEM_CANCELADO;
            lJ_ECF_AC1704_E15.QTDE_CANC = qTDE_CANC;
            lJ_ECF_AC1704_E15.VALOR_CANC = vALOR_CANC;
            lJ_ECF_AC1704_E15.CANC_ACRESC_ITEM = cANC_ACRESC_ITEM;
            lJ_ECF_AC1704_E15.IAT = iAT;
            lJ_ECF_AC1704_E15.DECIMAIS_QTDE = dECIMAIS_QTDE;
            lJ_ECF_AC1704_E15.DECIMAIS_VALOR_UNIT = dECIMAIS_VALOR_UNIT;
            lJ_ECF_AC1704_E15.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            lJ_ECF_AC1704_E15.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lJ_ECF_AC1704_E15.IMPORTACAO_CONCLUIDA = iMPORTACAO_CONCLUIDA;
            lJ_ECF_AC1704_E15.PRODUCAO_PROPRIA = pRODUCAO_PROPRIA;
            return lJ_ECF_AC1704_E15;
        }

        #endregion

        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    OnSERIE_ECFChanging(value);
                    ReportPropertyChanging("SERIE_ECF");
                    _SERIE_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                    OnSERIE_ECFChanged();
                }
            }
        }
        private global::System.String _SERIE_ECF;
        partial void OnSERIE_ECFChanging(global::System.String value);
        partial void OnSERIE_ECFChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    OnMF_ADICIONALChanging(value);
                    ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                    OnMF_ADICIONALChanged();
                }
            }
        }
        private global::System.String _MF_ADICIONAL;
        partial void OnMF_ADICIONALChanging(global::System.String value);
        partial void OnMF_ADICIONALChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                OnMODELO_ECFChanging(value);
                ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODELO_ECF");
                OnMODELO_ECFChanged();
            }
        }
        private global::System.String _MODELO_ECF;
        partial void OnMODELO_ECFChanging(global::System.String value);
        partial void OnMODELO_ECFChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                if (_USUARIO_ECF != value)
                {
                    OnUSUARIO_ECFChanging(value);
                    ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                    OnUSUARIO_ECFChanged();
                }
            }
        }
        private global::System.Int16 _USUARIO_ECF;
        partial void OnUSUARIO_ECFChanging(global::System.Int16 value);
        partial void OnUSUARIO_ECFChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COO
        {
            get
            {
                return _COO;
            }
            set
            {
                if (_COO != value)
                {
                    OnCOOChanging(value);
                    ReportPropertyChanging("COO");
                    _COO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                    OnCOOChanged();
                }
            }
        }
        private global::System.String _COO;
        partial void OnCOOChanging(global::System.String value);
        partial void OnCOOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CCF_
        {
            get
            {
                return _CCF_;
            }
            set
            {
                OnCCF_Changing(value);
                ReportPropertyChanging("CCF_");
                _CCF_ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CCF_");
                OnCCF_Changed();
            }
        }
        private global::System.String _CCF_;
        partial void OnCCF_Changing(global::System.String value);
        partial void OnCCF_Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.Int32 _ITEM;
        partial void OnITEMChanging(global::System.Int32 value);
        partial void OnITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_PRODUTO_CUPOM
        {
            get
            {
                return _COD_PRODUTO_CUPOM;
            }
            set
            {
                OnCOD_PRODUTO_CUPOMChanging(value);
                ReportPropertyChanging("COD_PRODUTO_CUPOM");
                _COD_PRODUTO_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_PRODUTO_CUPOM");
                OnCOD_PRODUTO_CUPOMChanged();
            }
        }
        private global::System.String _COD_PRODUTO_CUPOM;
        partial void OnCOD_PRODUTO_CUPOMChanging(global::System.String value);
        partial void OnCOD_PRODUTO_CUPOMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PROD_CUPOM
        {
            get
            {
                return _DESC_PROD_CUPOM;
            }
            set
            {
                OnDESC_PROD_CUPOMChanging(value);
                ReportPropertyChanging("DESC_PROD_CUPOM");
                _DESC_PROD_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PROD_CUPOM");
                OnDESC_PROD_CUPOMChanged();
            }
        }
        private global::System.String _DESC_PROD_CUPOM;
        partial void OnDESC_PROD_CUPOMChanging(global::System.String value);
        partial void OnDESC_PROD_CUPOMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Int32 _QTDE;
        partial void OnQTDEChanging(global::System.Int32 value);
        partial void OnQTDEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                OnUNIDADEChanging(value);
                ReportPropertyChanging("UNIDADE");
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private global::System.String _UNIDADE;
        partial void OnUNIDADEChanging(global::System.String value);
        partial void OnUNIDADEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_UNIT
        {
            get
            {
                return _VALOR_UNIT;
            }
            set
            {
                OnVALOR_UNITChanging(value);
                ReportPropertyChanging("VALOR_UNIT");
                _VALOR_UNIT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_UNIT");
                OnVALOR_UNITChanged();
            }
        }
        private global::System.Decimal _VALOR_UNIT;
        partial void OnVALOR_UNITChanging(global::System.Decimal value);
        partial void OnVALOR_UNITChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private global::System.Decimal _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(global::System.Decimal value);
        partial void OnDESCONTO_ITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ACRES_ITEM
        {
            get
            {
                return _ACRES_ITEM;
            }
            set
            {
                OnACRES_ITEMChanging(value);
                ReportPropertyChanging("ACRES_ITEM");
                _ACRES_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACRES_ITEM");
                OnACRES_ITEMChanged();
            }
        }
        private global::System.Decimal _ACRES_ITEM;
        partial void OnACRES_ITEMChanging(global::System.Decimal value);
        partial void OnACRES_ITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_TOTAL_LIQ_ITEM
        {
            get
            {
                return _VALOR_TOTAL_LIQ_ITEM;
            }
            set
            {
                OnVALOR_TOTAL_LIQ_ITEMChanging(value);
                ReportPropertyChanging("VALOR_TOTAL_LIQ_ITEM");
                _VALOR_TOTAL_LIQ_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_LIQ_ITEM");
                OnVALOR_TOTAL_LIQ_ITEMChanged();
            }
        }
        private global::System.Decimal _VALOR_TOTAL_LIQ_ITEM;
        partial void OnVALOR_TOTAL_LIQ_ITEMChanging(global::System.Decimal value);
        partial void OnVALOR_TOTAL_LIQ_ITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TOTALIZADOR
        {
            get
            {
                return _TOTALIZADOR;
            }
            set
            {
                OnTOTALIZADORChanging(value);
                ReportPropertyChanging("TOTALIZADOR");
                _TOTALIZADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TOTALIZADOR");
                OnTOTALIZADORChanged();
            }
        }
        private global::System.String _TOTALIZADOR;
        partial void OnTOTALIZADORChanging(global::System.String value);
        partial void OnTOTALIZADORChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_CANCELADO
        {
            get
            {
                return _ITEM_CANCELADO;
            }
            set
            {
                OnITEM_CANCELADOChanging(value);
                ReportPropertyChanging("ITEM_CANCELADO");
                _ITEM_CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ITEM_CANCELADO");
                OnITEM_CANCELADOChanged();
            }
        }
        private global::System.String _ITEM_CANCELADO;
        partial void OnITEM_CANCELADOChanging(global::System.String value);
        partial void OnITEM_CANCELADOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 QTDE_CANC
        {
            get
            {
                return _QTDE_CANC;
            }
            set
            {
                OnQTDE_CANCChanging(value);
                ReportPropertyChanging("QTDE_CANC");
                _QTDE_CANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANC");
                OnQTDE_CANCChanged();
            }
        }
        private global::System.Int32 _QTDE_CANC;
        partial void OnQTDE_CANCChanging(global::System.Int32 value);
        partial void OnQTDE_CANCChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_CANC
        {
            get
            {
                return _VALOR_CANC;
            }
            set
            {
                OnVALOR_CANCChanging(value);
                ReportPropertyChanging("VALOR_CANC");
                _VALOR_CANC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANC");
                OnVALOR_CANCChanged();
            }
        }
        private global::System.Decimal _VALOR_CANC;
        partial void OnVALOR_CANCChanging(global::System.Decimal value);
        partial void OnVALOR_CANCChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CANC_ACRESC_ITEM
        {
            get
            {
                return _CANC_ACRESC_ITEM;
            }
            set
            {
                OnCANC_ACRESC_ITEMChanging(value);
                ReportPropertyChanging("CANC_ACRESC_ITEM");
                _CANC_ACRESC_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANC_ACRESC_ITEM");
                OnCANC_ACRESC_ITEMChanged();
            }
        }
        private global::System.Decimal _CANC_ACRESC_ITEM;
        partial void OnCANC_ACRESC_ITEMChanging(global::System.Decimal value);
        partial void OnCANC_ACRESC_ITEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IAT
        {
            get
            {
                return _IAT;
            }
            set
            {
                OnIATChanging(value);
                ReportPropertyChanging("IAT");
                _IAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IAT");
                OnIATChanged();
            }
        }
        private global::System.String _IAT;
        partial void OnIATChanging(global::System.String value);
        partial void OnIATChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 DECIMAIS_QTDE
        {
            get
            {
                return _DECIMAIS_QTDE;
            }
            set
            {
                OnDECIMAIS_QTDEChanging(value);
                ReportPropertyChanging("DECIMAIS_QTDE");
                _DECIMAIS_QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_QTDE");
                OnDECIMAIS_QTDEChanged();
            }
        }
        private global::System.Int16 _DECIMAIS_QTDE;
        partial void OnDECIMAIS_QTDEChanging(global::System.Int16 value);
        partial void OnDECIMAIS_QTDEChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 DECIMAIS_VALOR_UNIT
        {
            get
            {
                return _DECIMAIS_VALOR_UNIT;
            }
            set
            {
                OnDECIMAIS_VALOR_UNITChanging(value);
                ReportPropertyChanging("DECIMAIS_VALOR_UNIT");
                _DECIMAIS_VALOR_UNIT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_VALOR_UNIT");
                OnDECIMAIS_VALOR_UNITChanged();
            }
        }
        private global::System.Int16 _DECIMAIS_VALOR_UNIT;
        partial void OnDECIMAIS_VALOR_UNITChanging(global::System.Int16 value);
        partial void OnDECIMAIS_VALOR_UNITChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Byte _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Byte value);
        partial void OnLX_STATUS_REGISTROChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IMPORTACAO_CONCLUIDA
        {
            get
            {
                return _IMPORTACAO_CONCLUIDA;
            }
            set
            {
                OnIMPORTACAO_CONCLUIDAChanging(value);
                ReportPropertyChanging("IMPORTACAO_CONCLUIDA");
                _IMPORTACAO_CONCLUIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IMPORTACAO_CONCLUIDA");
                OnIMPORTACAO_CONCLUIDAChanged();
            }
        }
        private global::System.Boolean _IMPORTACAO_CONCLUIDA;
        partial void OnIMPORTACAO_CONCLUIDAChanging(global::System.Boolean value);
        partial void OnIMPORTACAO_CONCLUIDAChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_DOCUMENTO_ECF
        {
            get
            {
                return _ID_DOCUMENTO_ECF;
            }
            set
            {
                OnID_DOCUMENTO_ECFChanging(value);
                ReportPropertyChanging("ID_DOCUMENTO_ECF");
                _ID_DOCUMENTO_ECF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_DOCUMENTO_ECF");
                OnID_DOCUMENTO_ECFChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_DOCUMENTO_ECF;
        partial void OnID_DOCUMENTO_ECFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_DOCUMENTO_ECFChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PRODUCAO_PROPRIA
        {
            get
            {
                return _PRODUCAO_PROPRIA;
            }
            set
            {
                OnPRODUCAO_PROPRIAChanging(value);
                ReportPropertyChanging("PRODUCAO_PROPRIA");
                _PRODUCAO_PROPRIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRODUCAO_PROPRIA");
                OnPRODUCAO_PROPRIAChanged();
            }
        }
        private global::System.Boolean _PRODUCAO_PROPRIA;
        partial void OnPRODUCAO_PROPRIAChanging(global::System.Boolean value);
        partial void OnPRODUCAO_PROPRIAChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_CUPOM
        {
            get
            {
                return _ITEM_CUPOM;
            }
            set
            {
                OnITEM_CUPOMChanging(value);
                ReportPropertyChanging("ITEM_CUPOM");
                _ITEM_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ITEM_CUPOM");
                OnITEM_CUPOMChanged();
            }
        }
        private global::System.String _ITEM_CUPOM;
        partial void OnITEM_CUPOMChanging(global::System.String value);
        partial void OnITEM_CUPOMChanged();

        #endregion

    
    }
}
