#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// There are no comments for W_ETL_LOJA_COMPRA in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContract(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="W_ETL_LOJA_COMPRA")]
    public partial class W_ETL_LOJA_COMPRA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_ETL_LOJA_COMPRA object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="cODIGO_FILIAL_ENTREGA">Initial value of the CODIGO_FILIAL_ENTREGA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        public static W_ETL_LOJA_COMPRA CreateW_ETL_LOJA_COMPRA(global::System.String pEDIDO, global::System.DateTime eMISSAO, global::System.String cODIGO_FILIAL_ENTREGA, global::System.String cODIGO_FILIAL, global::System.Int32 eMPRESA)
        {
            W_ETL_LOJA_COMPRA w_ETL_LOJA_COMPRA = new W_ETL_LOJA_COMPRA();
            w_ETL_LOJA_COMPRA.PEDIDO = pEDIDO;
            w_ETL_LOJA_COMPRA.EMISSAO = eMISSAO;
            w_ETL_LOJA_COMPRA.CODIGO_FILIAL_ENTREGA = cODIGO_FILIAL_ENTREGA;
            w_ETL_LOJA_COMPRA.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_LOJA_COMPRA.EMPRESA = eMPRESA;
            return w_ETL_LOJA_COMPRA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for PEDIDO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    PEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                    PEDIDOChanged();
                }
            }
        }
        private global::System.String _PEDIDO;
        partial void PEDIDOChanging(global::System.String value);
        partial void PEDIDOChanged();
    
        /// <summary>
        /// There are no comments for PEDIDO_FORNECEDOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String PEDIDO_FORNECEDOR
        {
            get
            {
                return _PEDIDO_FORNECEDOR;
            }
            set
            {
                PEDIDO_FORNECEDORChanging(value);
                ReportPropertyChanging("PEDIDO_FORNECEDOR");
                _PEDIDO_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_FORNECEDOR");
                PEDIDO_FORNECEDORChanged();
            }
        }
        private global::System.String _PEDIDO_FORNECEDOR;
        partial void PEDIDO_FORNECEDORChanging(global::System.String value);
        partial void PEDIDO_FORNECEDORChanged();
    
        /// <summary>
        /// There are no comments for CONFIRMACAO_FORNECEDOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.DateTime> CONFIRMACAO_FORNECEDOR
        {
            get
            {
                return _CONFIRMACAO_FORNECEDOR;
            }
            set
            {
                CONFIRMACAO_FORNECEDORChanging(value);
                ReportPropertyChanging("CONFIRMACAO_FORNECEDOR");
                _CONFIRMACAO_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMACAO_FORNECEDOR");
                CONFIRMACAO_FORNECEDORChanged();
            }
        }
        private Nullable<global::System.DateTime> _CONFIRMACAO_FORNECEDOR;
        partial void CONFIRMACAO_FORNECEDORChanging(Nullable<global::System.DateTime> value);
        partial void CONFIRMACAO_FORNECEDORChanged();
    
        /// <summary>
        /// There are no comments for EMISSAO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                if (_EMISSAO != value)
                {
                    EMISSAOChanging(value);
                    ReportPropertyChanging("EMISSAO");
                    _EMISSAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMISSAO");
                    EMISSAOChanged();
                }
            }
        }
        private global::System.DateTime _EMISSAO;
        partial void EMISSAOChanging(global::System.DateTime value);
        partial void EMISSAOChanged();
    
        /// <summary>
        /// There are no comments for QTDE_ORIGINAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> QTDE_ORIGINAL
        {
            get
            {
                return _QTDE_ORIGINAL;
            }
            set
            {
                QTDE_ORIGINALChanging(value);
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
                QTDE_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ORIGINAL;
        partial void QTDE_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void QTDE_ORIGINALChanged();
    
        /// <summary>
        /// There are no comments for QTDE_ENTREGAR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> QTDE_ENTREGAR
        {
            get
            {
                return _QTDE_ENTREGAR;
            }
            set
            {
                QTDE_ENTREGARChanging(value);
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
                QTDE_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGAR;
        partial void QTDE_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void QTDE_ENTREGARChanged();
    
        /// <summary>
        /// There are no comments for VALOR_ORIGINAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                VALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                VALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        partial void VALOR_ORIGINALChanging(Nullable<global::System.Decimal> value);
        partial void VALOR_ORIGINALChanged();
    
        /// <summary>
        /// There are no comments for VALOR_ENTREGAR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> VALOR_ENTREGAR
        {
            get
            {
                return _VALOR_ENTREGAR;
            }
            set
            {
                VALOR_ENTREGARChanging(value);
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
                VALOR_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGAR;
        partial void VALOR_ENTREGARChanging(Nullable<global::System.Decimal> value);
        partial void VALOR_ENTREGARChanged();
    
        /// <summary>
        /// There are no comments for DESCONTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                DESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                DESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void DESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void DESCONTOChanged();
    
        /// <summary>
        /// There are no comments for ENCARGO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                ENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                ENCARGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
        partial void ENCARGOChanging(Nullable<global::System.Decimal> value);
        partial void ENCARGOChanged();
    
        /// <summary>
        /// There are no comments for DATA_PARA_TRANSFERENCIA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                DATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// There are no comments for CODIGO_FILIAL_ENTREGA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CODIGO_FILIAL_ENTREGA
        {
            get
            {
                return _CODIGO_FILIAL_ENTREGA;
            }
            set
            {
                if (_CODIGO_FILIAL_ENTREGA != value)
                {
                    CODIGO_FILIAL_ENTREGAChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ENTREGA");
                    _CODIGO_FILIAL_ENTREGA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ENTREGA");
                    CODIGO_FILIAL_ENTREGAChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ENTREGA;
        partial void CODIGO_FILIAL_ENTREGAChanging(global::System.String value);
        partial void CODIGO_FILIAL_ENTREGAChanged();
    
        /// <summary>
        /// There are no comments for CODIGO_CLIENTE_FORNECEDOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CODIGO_CLIENTE_FORNECEDOR
        {
            get
            {
                return _CODIGO_CLIENTE_FORNECEDOR;
            }
            set
            {
                CODIGO_CLIENTE_FORNECEDORChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FORNECEDOR");
                _CODIGO_CLIENTE_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FORNECEDOR");
                CODIGO_CLIENTE_FORNECEDORChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FORNECEDOR;
        partial void CODIGO_CLIENTE_FORNECEDORChanging(global::System.String value);
        partial void CODIGO_CLIENTE_FORNECEDORChanged();
    
        /// <summary>
        /// There are no comments for CODIGO_FILIAL_FRANQUEADOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CODIGO_FILIAL_FRANQUEADOR
        {
            get
            {
                return _CODIGO_FILIAL_FRANQUEADOR;
            }
            set
            {
                CODIGO_FILIAL_FRANQUEADORChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FRANQUEADOR");
                _CODIGO_FILIAL_FRANQUEADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_FRANQUEADOR");
                CODIGO_FILIAL_FRANQUEADORChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FRANQUEADOR;
        partial void CODIGO_FILIAL_FRANQUEADORChanging(global::System.String value);
        partial void CODIGO_FILIAL_FRANQUEADORChanged();
    
        /// <summary>
        /// There are no comments for QTDE_PARCELAS in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Int32> QTDE_PARCELAS
        {
            get
            {
                return _QTDE_PARCELAS;
            }
            set
            {
                QTDE_PARCELASChanging(value);
                ReportPropertyChanging("QTDE_PARCELAS");
                _QTDE_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PARCELAS");
                QTDE_PARCELASChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_PARCELAS;
        partial void QTDE_PARCELASChanging(Nullable<global::System.Int32> value);
        partial void QTDE_PARCELASChanged();
    
        /// <summary>
        /// There are no comments for DESC_PAGAMENTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DESC_PAGAMENTO
        {
            get
            {
                return _DESC_PAGAMENTO;
            }
            set
            {
                DESC_PAGAMENTOChanging(value);
                ReportPropertyChanging("DESC_PAGAMENTO");
                _DESC_PAGAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PAGAMENTO");
                DESC_PAGAMENTOChanged();
            }
        }
        private global::System.String _DESC_PAGAMENTO;
        partial void DESC_PAGAMENTOChanging(global::System.String value);
        partial void DESC_PAGAMENTOChanged();
    
        /// <summary>
        /// There are no comments for LX_TIPO_COMPRA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Byte> LX_TIPO_COMPRA
        {
            get
            {
                return _LX_TIPO_COMPRA;
            }
            set
            {
                LX_TIPO_COMPRAChanging(value);
                ReportPropertyChanging("LX_TIPO_COMPRA");
                _LX_TIPO_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_COMPRA");
                LX_TIPO_COMPRAChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_COMPRA;
        partial void LX_TIPO_COMPRAChanging(Nullable<global::System.Byte> value);
        partial void LX_TIPO_COMPRAChanged();
    
        /// <summary>
        /// There are no comments for COD_CLIFOR in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                COD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                COD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        partial void COD_CLIFORChanging(global::System.String value);
        partial void COD_CLIFORChanged();
    
        /// <summary>
        /// There are no comments for DESC_COND_PGTO in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DESC_COND_PGTO
        {
            get
            {
                return _DESC_COND_PGTO;
            }
            set
            {
                DESC_COND_PGTOChanging(value);
                ReportPropertyChanging("DESC_COND_PGTO");
                _DESC_COND_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_COND_PGTO");
                DESC_COND_PGTOChanged();
            }
        }
        private global::System.String _DESC_COND_PGTO;
        partial void DESC_COND_PGTOChanging(global::System.String value);
        partial void DESC_COND_PGTOChanged();
    
        /// <summary>
        /// There are no comments for CODIGO_FILIAL in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    CODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    CODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
    
        /// <summary>
        /// There are no comments for EMPRESA in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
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
                    EMPRESAChanging(value);
                    ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                    EMPRESAChanged();
                }
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void EMPRESAChanging(global::System.Int32 value);
        partial void EMPRESAChanged();

        #endregion

    }
}

#pragma warning restore 1591
