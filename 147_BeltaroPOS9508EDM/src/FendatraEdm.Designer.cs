using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// Movimento de arquivo MFD E15
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LX_IMP_MFD_E15")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LX_IMP_MFD_E15 : EntityObject
    {
        private string _TIPO_REGISTRO;
        private string _SERIE_ECF;
        private string _MF_ADICIONAL;
        private string _MODELO_ECF;
        private short _USUARIO_ECF;
        private string _COO;
        private string _CCF_;
        private int _ITEM;
        private string _COD_PRODUTO_CUPOM;
        private string _DESC_PROD_CUPOM;
        private Nullable<int> _QTDE;
        private string _UNIDADE;
        private Nullable<global::System.Decimal> _VALOR_UNIT;
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
        private Nullable<global::System.Decimal> _ACRES_ITEM;
        private Nullable<global::System.Decimal> _VALOR_TOTAL_LIQ_ITEM;
        private string _TOTALIZADOR;
        private string _ITEM_CANCELADO;
        private Nullable<int> _QTDE_CANC;
        private Nullable<global::System.Decimal> _VALOR_CANC;
        private Nullable<global::System.Decimal> _CANC_ACRESC_ITEM;
        private string _IAT;
        private Nullable<global::System.Int16> _DECIMAIS_QTDE;
        private Nullable<global::System.Int16> _DECIMAIS_VALOR_UNIT;
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// Criar um novo objeto LX_IMP_MFD_E15.
        /// </summary>
        /// <param name="tIPO_REGISTRO">Valor inicial da propriedade TIPO_REGISTRO.</param>
        /// <param name="sERIE_ECF">Valor inicial da propriedade SERIE_ECF.</param>
        /// <param name="mF_ADICIONAL">Valor inicial da propriedade MF_ADICIONAL.</param>
        /// <param name="uSUARIO_ECF">Valor inicial da propriedade USUARIO_ECF.</param>
        /// <param name="cOO">Valor inicial da propriedade COO.</param>
        /// <param name="cCF_">Valor inicial da propriedade CCF_.</param>
        /// <param name="iTEM">Valor inicial da propriedade ITEM.</param>
        public static LX_IMP_MFD_E15 CreateLX_IMP_MFD_E15(string tIPO_REGISTRO, string sERIE_ECF, string mF_ADICIONAL, short uSUARIO_ECF, string cOO, string cCF_, int iTEM)
        {
            LX_IMP_MFD_E15 lX_IMP_MFD_E15 = new LX_IMP_MFD_E15();
            lX_IMP_MFD_E15.TIPO_REGISTRO = tIPO_REGISTRO;
            lX_IMP_MFD_E15.SERIE_ECF = sERIE_ECF;
            lX_IMP_MFD_E15.MF_ADICIONAL = mF_ADICIONAL;
            lX_IMP_MFD_E15.USUARIO_ECF = uSUARIO_ECF;
            lX_IMP_MFD_E15.COO = cOO;
            lX_IMP_MFD_E15.CCF_ = cCF_;
            lX_IMP_MFD_E15.ITEM = iTEM;
            return lX_IMP_MFD_E15;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_REGISTRO
        {
            get
            {
                return _TIPO_REGISTRO;
            }
            set
            {
                if (_TIPO_REGISTRO != value)
                {
                    ReportPropertyChanging("TIPO_REGISTRO");
                    _TIPO_REGISTRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_REGISTRO");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    ReportPropertyChanging("SERIE_ECF");
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO_ECF");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                if (_USUARIO_ECF != value)
                {
                    ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COO
        {
            get
            {
                return _COO;
            }
            set
            {
                if (_COO != value)
                {
                    ReportPropertyChanging("COO");
                    _COO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CCF_
        {
            get
            {
                return _CCF_;
            }
            set
            {
                ReportPropertyChanging("CCF_");
                _CCF_ = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CCF_");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COD_PRODUTO_CUPOM
        {
            get
            {
                return _COD_PRODUTO_CUPOM;
            }
            set
            {
                ReportPropertyChanging("COD_PRODUTO_CUPOM");
                _COD_PRODUTO_CUPOM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_PRODUTO_CUPOM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DESC_PROD_CUPOM
        {
            get
            {
                return _DESC_PROD_CUPOM;
            }
            set
            {
                ReportPropertyChanging("DESC_PROD_CUPOM");
                _DESC_PROD_CUPOM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PROD_CUPOM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                ReportPropertyChanging("UNIDADE");
                _UNIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UNIDADE");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_UNIT
        {
            get
            {
                return _VALOR_UNIT;
            }
            set
            {
                ReportPropertyChanging("VALOR_UNIT");
                _VALOR_UNIT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_UNIT");
            }
        }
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
                ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ACRES_ITEM
        {
            get
            {
                return _ACRES_ITEM;
            }
            set
            {
                ReportPropertyChanging("ACRES_ITEM");
                _ACRES_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACRES_ITEM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_TOTAL_LIQ_ITEM
        {
            get
            {
                return _VALOR_TOTAL_LIQ_ITEM;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL_LIQ_ITEM");
                _VALOR_TOTAL_LIQ_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL_LIQ_ITEM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TOTALIZADOR
        {
            get
            {
                return _TOTALIZADOR;
            }
            set
            {
                ReportPropertyChanging("TOTALIZADOR");
                _TOTALIZADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TOTALIZADOR");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ITEM_CANCELADO
        {
            get
            {
                return _ITEM_CANCELADO;
            }
            set
            {
                ReportPropertyChanging("ITEM_CANCELADO");
                _ITEM_CANCELADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ITEM_CANCELADO");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> QTDE_CANC
        {
            get
            {
                return _QTDE_CANC;
            }
            set
            {
                ReportPropertyChanging("QTDE_CANC");
                _QTDE_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANC");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_CANC
        {
            get
            {
                return _VALOR_CANC;
            }
            set
            {
                ReportPropertyChanging("VALOR_CANC");
                _VALOR_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_CANC");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CANC_ACRESC_ITEM
        {
            get
            {
                return _CANC_ACRESC_ITEM;
            }
            set
            {
                ReportPropertyChanging("CANC_ACRESC_ITEM");
                _CANC_ACRESC_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANC_ACRESC_ITEM");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IAT
        {
            get
            {
                return _IAT;
            }
            set
            {
                ReportPropertyChanging("IAT");
                _IAT = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IAT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DECIMAIS_QTDE
        {
            get
            {
                return _DECIMAIS_QTDE;
            }
            set
            {
                ReportPropertyChanging("DECIMAIS_QTDE");
                _DECIMAIS_QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_QTDE");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DECIMAIS_VALOR_UNIT
        {
            get
            {
                return _DECIMAIS_VALOR_UNIT;
            }
            set
            {
                ReportPropertyChanging("DECIMAIS_VALOR_UNIT");
                _DECIMAIS_VALOR_UNIT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_VALOR_UNIT");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    }
    /// <summary>
    /// Movimento de arquivo MFD E21
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LX_IMP_MFD_E21")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LX_IMP_MFD_E21 : EntityObject
    {
        private string _TIPO_REGISTRO;
        private string _SERIE_ECF;
        private string _MF_ADICIONAL;
        private string _MODELO_ECF;
        private short _USUARIO_ECF;
        private string _COO;
        private string _CCF;
        private string _GNF;
        private string _PAGAMENTO;
        private decimal _VALOR_PAGO;
        private string _ESTORNO_PGTO;
        private decimal _VALOR_ESTORNADO;
        private Nullable<global::System.Byte> _LX_STATUS_REGISTRO;

        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// Criar um novo objeto LX_IMP_MFD_E21.
        /// </summary>
        /// <param name="tIPO_REGISTRO">Valor inicial da propriedade TIPO_REGISTRO.</param>
        /// <param name="sERIE_ECF">Valor inicial da propriedade SERIE_ECF.</param>
        /// <param name="mF_ADICIONAL">Valor inicial da propriedade MF_ADICIONAL.</param>
        /// <param name="uSUARIO_ECF">Valor inicial da propriedade USUARIO_ECF.</param>
        /// <param name="cOO">Valor inicial da propriedade COO.</param>
        /// <param name="cCF">Valor inicial da propriedade CCF.</param>
        /// <param name="pAGAMENTO">Valor inicial da propriedade PAGAMENTO.</param>
        /// <param name="vALOR_PAGO">Valor inicial da propriedade VALOR_PAGO.</param>
        /// <param name="vALOR_ESTORNADO">Valor inicial da propriedade VALOR_ESTORNADO.</param>
        public static LX_IMP_MFD_E21 CreateLX_IMP_MFD_E21(string tIPO_REGISTRO, string sERIE_ECF, string mF_ADICIONAL, short uSUARIO_ECF, string cOO, string cCF, string pAGAMENTO, decimal vALOR_PAGO, decimal vALOR_ESTORNADO)
        {
            LX_IMP_MFD_E21 lX_IMP_MFD_E21 = new LX_IMP_MFD_E21();
            lX_IMP_MFD_E21.TIPO_REGISTRO = tIPO_REGISTRO;
            lX_IMP_MFD_E21.SERIE_ECF = sERIE_ECF;
            lX_IMP_MFD_E21.MF_ADICIONAL = mF_ADICIONAL;
            lX_IMP_MFD_E21.USUARIO_ECF = uSUARIO_ECF;
            lX_IMP_MFD_E21.COO = cOO;
            lX_IMP_MFD_E21.CCF = cCF;
            lX_IMP_MFD_E21.PAGAMENTO = pAGAMENTO;
            lX_IMP_MFD_E21.VALOR_PAGO = vALOR_PAGO;
            lX_IMP_MFD_E21.VALOR_ESTORNADO = vALOR_ESTORNADO;
            return lX_IMP_MFD_E21;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_REGISTRO
        {
            get
            {
                return _TIPO_REGISTRO;
            }
            set
            {
                if (_TIPO_REGISTRO != value)
                {
                    ReportPropertyChanging("TIPO_REGISTRO");
                    _TIPO_REGISTRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_REGISTRO");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string SERIE_ECF
        {
            get
            {
                return _SERIE_ECF;
            }
            set
            {
                if (_SERIE_ECF != value)
                {
                    ReportPropertyChanging("SERIE_ECF");
                    _SERIE_ECF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_ECF");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MF_ADICIONAL
        {
            get
            {
                return _MF_ADICIONAL;
            }
            set
            {
                if (_MF_ADICIONAL != value)
                {
                    ReportPropertyChanging("MF_ADICIONAL");
                    _MF_ADICIONAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MF_ADICIONAL");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MODELO_ECF
        {
            get
            {
                return _MODELO_ECF;
            }
            set
            {
                ReportPropertyChanging("MODELO_ECF");
                _MODELO_ECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO_ECF");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short USUARIO_ECF
        {
            get
            {
                return _USUARIO_ECF;
            }
            set
            {
                if (_USUARIO_ECF != value)
                {
                    ReportPropertyChanging("USUARIO_ECF");
                    _USUARIO_ECF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("USUARIO_ECF");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COO
        {
            get
            {
                return _COO;
            }
            set
            {
                if (_COO != value)
                {
                    ReportPropertyChanging("COO");
                    _COO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COO");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CCF
        {
            get
            {
                return _CCF;
            }
            set
            {
                if (_CCF != value)
                {
                    ReportPropertyChanging("CCF");
                    _CCF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CCF");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string GNF
        {
            get
            {
                return _GNF;
            }
            set
            {
                ReportPropertyChanging("GNF");
                _GNF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GNF");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PAGAMENTO
        {
            get
            {
                return _PAGAMENTO;
            }
            set
            {
                if (_PAGAMENTO != value)
                {
                    ReportPropertyChanging("PAGAMENTO");
                    _PAGAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PAGAMENTO");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            set
            {
                ReportPropertyChanging("VALOR_PAGO");
                _VALOR_PAGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_PAGO");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ESTORNO_PGTO
        {
            get
            {
                return _ESTORNO_PGTO;
            }
            set
            {
                ReportPropertyChanging("ESTORNO_PGTO");
                _ESTORNO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ESTORNO_PGTO");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VALOR_ESTORNADO
        {
            get
            {
                return _VALOR_ESTORNADO;
            }
            set
            {
                ReportPropertyChanging("VALOR_ESTORNADO");
                _VALOR_ESTORNADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ESTORNADO");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    }
}
