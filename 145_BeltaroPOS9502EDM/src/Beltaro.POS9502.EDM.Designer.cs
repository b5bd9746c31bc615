using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_DADOS_MONITORIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LJ_ETL_DADOS_MONITORIA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LJ_ETL_DADOS_MONITORIA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_MOVIMENTO">Initial value of the DATA_MOVIMENTO property.</param>
        /// <param name="oRIGEM">Initial value of the ORIGEM property.</param>
        public static LJ_ETL_DADOS_MONITORIA CreateLJ_ETL_DADOS_MONITORIA(global::System.String cODIGO_FILIAL, global::System.DateTime dATA_MOVIMENTO, global::System.String oRIGEM)
        {
            LJ_ETL_DADOS_MONITORIA lJ_ETL_DADOS_MONITORIA = new LJ_ETL_DADOS_MONITORIA();
            lJ_ETL_DADOS_MONITORIA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_DADOS_MONITORIA.DATA_MOVIMENTO = dATA_MOVIMENTO;
            lJ_ETL_DADOS_MONITORIA.ORIGEM = oRIGEM;
            return lJ_ETL_DADOS_MONITORIA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MOVIMENTO
        {
            get
            {
                return _DATA_MOVIMENTO;
            }
            set
            {
                if (_DATA_MOVIMENTO != value)
                {
                    ReportPropertyChanging("DATA_MOVIMENTO");
                    _DATA_MOVIMENTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_MOVIMENTO");
                }
            }
        }
        private global::System.DateTime _DATA_MOVIMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                if (_ORIGEM != value)
                {
                    ReportPropertyChanging("ORIGEM");
                    _ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ORIGEM");
                }
            }
        }
        private global::System.String _ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_MONITORIA
        {
            get
            {
                return _DATA_MONITORIA;
            }
            set
            {
                ReportPropertyChanging("DATA_MONITORIA");
                _DATA_MONITORIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_MONITORIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_MONITORIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDAS_FIN
        {
            get
            {
                return _QTDE_VENDAS_FIN;
            }
            set
            {
                ReportPropertyChanging("QTDE_VENDAS_FIN");
                _QTDE_VENDAS_FIN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDAS_FIN");
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDAS_FIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDAS_NAO_FIN
        {
            get
            {
                return _QTDE_VENDAS_NAO_FIN;
            }
            set
            {
                ReportPropertyChanging("QTDE_VENDAS_NAO_FIN");
                _QTDE_VENDAS_NAO_FIN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDAS_NAO_FIN");
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDAS_NAO_FIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDAS_CANC
        {
            get
            {
                return _QTDE_VENDAS_CANC;
            }
            set
            {
                ReportPropertyChanging("QTDE_VENDAS_CANC");
                _QTDE_VENDAS_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDAS_CANC");
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDAS_CANC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDA_PROD
        {
            get
            {
                return _QTDE_VENDA_PROD;
            }
            set
            {
                ReportPropertyChanging("QTDE_VENDA_PROD");
                _QTDE_VENDA_PROD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDA_PROD");
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDA_PROD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDA_PROD_CANC
        {
            get
            {
                return _QTDE_VENDA_PROD_CANC;
            }
            set
            {
                ReportPropertyChanging("QTDE_VENDA_PROD_CANC");
                _QTDE_VENDA_PROD_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDA_PROD_CANC");
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDA_PROD_CANC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_SAT
        {
            get
            {
                return _QTDE_ITENS_SAT;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_SAT");
                _QTDE_ITENS_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_SAT");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_SAT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_SAT_ITEM
        {
            get
            {
                return _QTDE_ITENS_SAT_ITEM;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_SAT_ITEM");
                _QTDE_ITENS_SAT_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_SAT_ITEM");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_SAT_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_SAT
        {
            get
            {
                return _TOTAL_SAT;
            }
            set
            {
                ReportPropertyChanging("TOTAL_SAT");
                _TOTAL_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SAT");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SAT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_SAT_ITEM
        {
            get
            {
                return _TOTAL_SAT_ITEM;
            }
            set
            {
                ReportPropertyChanging("TOTAL_SAT_ITEM");
                _TOTAL_SAT_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SAT_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SAT_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_LOJA_CF_SAT
        {
            get
            {
                return _QTDE_LOJA_CF_SAT;
            }
            set
            {
                ReportPropertyChanging("QTDE_LOJA_CF_SAT");
                _QTDE_LOJA_CF_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_LOJA_CF_SAT");
            }
        }
        private Nullable<global::System.Int32> _QTDE_LOJA_CF_SAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_IMPOSTO_SAT
        {
            get
            {
                return _QTDE_IMPOSTO_SAT;
            }
            set
            {
                ReportPropertyChanging("QTDE_IMPOSTO_SAT");
                _QTDE_IMPOSTO_SAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IMPOSTO_SAT");
            }
        }
        private Nullable<global::System.Int32> _QTDE_IMPOSTO_SAT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_NF
        {
            get
            {
                return _QTDE_ITENS_NF;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_NF");
                _QTDE_ITENS_NF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_NF");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_NF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_NF_ITEM
        {
            get
            {
                return _QTDE_ITENS_NF_ITEM;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_NF_ITEM");
                _QTDE_ITENS_NF_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_NF_ITEM");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_NF_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_NF
        {
            get
            {
                return _TOTAL_NF;
            }
            set
            {
                ReportPropertyChanging("TOTAL_NF");
                _TOTAL_NF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_NF");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_NF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_NF_ITEM
        {
            get
            {
                return _TOTAL_NF_ITEM;
            }
            set
            {
                ReportPropertyChanging("TOTAL_NF_ITEM");
                _TOTAL_NF_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_NF_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_NF_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_LOJA_NOTA_FISCAL
        {
            get
            {
                return _QTDE_LOJA_NOTA_FISCAL;
            }
            set
            {
                ReportPropertyChanging("QTDE_LOJA_NOTA_FISCAL");
                _QTDE_LOJA_NOTA_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_LOJA_NOTA_FISCAL");
            }
        }
        private Nullable<global::System.Int32> _QTDE_LOJA_NOTA_FISCAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_IMPOSTO_NF
        {
            get
            {
                return _QTDE_IMPOSTO_NF;
            }
            set
            {
                ReportPropertyChanging("QTDE_IMPOSTO_NF");
                _QTDE_IMPOSTO_NF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_IMPOSTO_NF");
            }
        }
        private Nullable<global::System.Int32> _QTDE_IMPOSTO_NF;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_VENDA
        {
            get
            {
                return _TOTAL_VENDA;
            }
            set
            {
                ReportPropertyChanging("TOTAL_VENDA");
                _TOTAL_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_VENDA");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_VENDA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_PGTO
        {
            get
            {
                return _TOTAL_PGTO;
            }
            set
            {
                ReportPropertyChanging("TOTAL_PGTO");
                _TOTAL_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_PGTO");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_PGTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_PARCELAS
        {
            get
            {
                return _TOTAL_PARCELAS;
            }
            set
            {
                ReportPropertyChanging("TOTAL_PARCELAS");
                _TOTAL_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_PARCELAS");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_PARCELAS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_TROCA
        {
            get
            {
                return _TOTAL_TROCA;
            }
            set
            {
                ReportPropertyChanging("TOTAL_TROCA");
                _TOTAL_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_TROCA");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_TROCA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS
        {
            get
            {
                return _QTDE_ITENS;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS");
                _QTDE_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_CANC
        {
            get
            {
                return _QTDE_ITENS_CANC;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_CANC");
                _QTDE_ITENS_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_CANC");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_CANC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_RESERVE
        {
            get
            {
                return _QTDE_RESERVE;
            }
            set
            {
                ReportPropertyChanging("QTDE_RESERVE");
                _QTDE_RESERVE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_RESERVE");
            }
        }
        private Nullable<global::System.Int32> _QTDE_RESERVE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_PICKUP
        {
            get
            {
                return _QTDE_PICKUP;
            }
            set
            {
                ReportPropertyChanging("QTDE_PICKUP");
                _QTDE_PICKUP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PICKUP");
            }
        }
        private Nullable<global::System.Int32> _QTDE_PICKUP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SHIP_FROM
        {
            get
            {
                return _QTDE_SHIP_FROM;
            }
            set
            {
                ReportPropertyChanging("QTDE_SHIP_FROM");
                _QTDE_SHIP_FROM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SHIP_FROM");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SHIP_FROM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SHIP_TO
        {
            get
            {
                return _QTDE_SHIP_TO;
            }
            set
            {
                ReportPropertyChanging("QTDE_SHIP_TO");
                _QTDE_SHIP_TO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SHIP_TO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SHIP_TO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SHOWROOMING
        {
            get
            {
                return _QTDE_SHOWROOMING;
            }
            set
            {
                ReportPropertyChanging("QTDE_SHOWROOMING");
                _QTDE_SHOWROOMING = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SHOWROOMING");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SHOWROOMING;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OMS_QTDE_ITEM_LOJA
        {
            get
            {
                return _OMS_QTDE_ITEM_LOJA;
            }
            set
            {
                ReportPropertyChanging("OMS_QTDE_ITEM_LOJA");
                _OMS_QTDE_ITEM_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OMS_QTDE_ITEM_LOJA");
            }
        }
        private Nullable<global::System.Int32> _OMS_QTDE_ITEM_LOJA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OMS_FRETE
        {
            get
            {
                return _OMS_FRETE;
            }
            set
            {
                ReportPropertyChanging("OMS_FRETE");
                _OMS_FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OMS_FRETE");
            }
        }
        private Nullable<global::System.Decimal> _OMS_FRETE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SAIDAS
        {
            get
            {
                return _QTDE_SAIDAS;
            }
            set
            {
                ReportPropertyChanging("QTDE_SAIDAS");
                _QTDE_SAIDAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SAIDAS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SAIDAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_SAIDAS_PRODUTO
        {
            get
            {
                return _QTDE_SAIDAS_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("QTDE_SAIDAS_PRODUTO");
                _QTDE_SAIDAS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SAIDAS_PRODUTO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_SAIDAS_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_SAIDAS
        {
            get
            {
                return _TOTAL_SAIDAS;
            }
            set
            {
                ReportPropertyChanging("TOTAL_SAIDAS");
                _TOTAL_SAIDAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SAIDAS");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SAIDAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_SAIDAS_PROD
        {
            get
            {
                return _TOTAL_SAIDAS_PROD;
            }
            set
            {
                ReportPropertyChanging("TOTAL_SAIDAS_PROD");
                _TOTAL_SAIDAS_PROD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SAIDAS_PROD");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SAIDAS_PROD;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_SAIDAS
        {
            get
            {
                return _QTDE_ITENS_SAIDAS;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_SAIDAS");
                _QTDE_ITENS_SAIDAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_SAIDAS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_SAIDAS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_SAIDAS_PRODUTO
        {
            get
            {
                return _QTDE_ITENS_SAIDAS_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_SAIDAS_PRODUTO");
                _QTDE_ITENS_SAIDAS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_SAIDAS_PRODUTO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_SAIDAS_PRODUTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENTRADAS
        {
            get
            {
                return _QTDE_ENTRADAS;
            }
            set
            {
                ReportPropertyChanging("QTDE_ENTRADAS");
                _QTDE_ENTRADAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTRADAS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTRADAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENTRADAS_PRODUTO
        {
            get
            {
                return _QTDE_ENTRADAS_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("QTDE_ENTRADAS_PRODUTO");
                _QTDE_ENTRADAS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTRADAS_PRODUTO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTRADAS_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_ENTRADAS
        {
            get
            {
                return _TOTAL_ENTRADAS;
            }
            set
            {
                ReportPropertyChanging("TOTAL_ENTRADAS");
                _TOTAL_ENTRADAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ENTRADAS");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ENTRADAS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_ENTRADAS_PROD
        {
            get
            {
                return _TOTAL_ENTRADAS_PROD;
            }
            set
            {
                ReportPropertyChanging("TOTAL_ENTRADAS_PROD");
                _TOTAL_ENTRADAS_PROD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ENTRADAS_PROD");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ENTRADAS_PROD;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_ENTRADAS
        {
            get
            {
                return _QTDE_ITENS_ENTRADAS;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_ENTRADAS");
                _QTDE_ITENS_ENTRADAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_ENTRADAS");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_ENTRADAS;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ITENS_ENTRADAS_PRODUTO
        {
            get
            {
                return _QTDE_ITENS_ENTRADAS_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITENS_ENTRADAS_PRODUTO");
                _QTDE_ITENS_ENTRADAS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITENS_ENTRADAS_PRODUTO");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ITENS_ENTRADAS_PRODUTO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_NAO_ENVIADA
        {
            get
            {
                return _NOTA_NAO_ENVIADA;
            }
            set
            {
                ReportPropertyChanging("NOTA_NAO_ENVIADA");
                _NOTA_NAO_ENVIADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_NAO_ENVIADA");
            }
        }
        private Nullable<global::System.Int32> _NOTA_NAO_ENVIADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AGUARDANDO_ENVIO
        {
            get
            {
                return _AGUARDANDO_ENVIO;
            }
            set
            {
                ReportPropertyChanging("AGUARDANDO_ENVIO");
                _AGUARDANDO_ENVIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGUARDANDO_ENVIO");
            }
        }
        private Nullable<global::System.Int32> _AGUARDANDO_ENVIO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_REJ_BELTARO
        {
            get
            {
                return _NOTA_REJ_BELTARO;
            }
            set
            {
                ReportPropertyChanging("NOTA_REJ_BELTARO");
                _NOTA_REJ_BELTARO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_REJ_BELTARO");
            }
        }
        private Nullable<global::System.Int32> _NOTA_REJ_BELTARO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AGUARDANDO_RETORNO
        {
            get
            {
                return _AGUARDANDO_RETORNO;
            }
            set
            {
                ReportPropertyChanging("AGUARDANDO_RETORNO");
                _AGUARDANDO_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGUARDANDO_RETORNO");
            }
        }
        private Nullable<global::System.Int32> _AGUARDANDO_RETORNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_REJ_SEFAZ
        {
            get
            {
                return _NOTA_REJ_SEFAZ;
            }
            set
            {
                ReportPropertyChanging("NOTA_REJ_SEFAZ");
                _NOTA_REJ_SEFAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_REJ_SEFAZ");
            }
        }
        private Nullable<global::System.Int32> _NOTA_REJ_SEFAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_APROVADA
        {
            get
            {
                return _NOTA_APROVADA;
            }
            set
            {
                ReportPropertyChanging("NOTA_APROVADA");
                _NOTA_APROVADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_APROVADA");
            }
        }
        private Nullable<global::System.Int32> _NOTA_APROVADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AGUARDANDO_CANC
        {
            get
            {
                return _AGUARDANDO_CANC;
            }
            set
            {
                ReportPropertyChanging("AGUARDANDO_CANC");
                _AGUARDANDO_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGUARDANDO_CANC");
            }
        }
        private Nullable<global::System.Int32> _AGUARDANDO_CANC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ERRO_NO_CANC
        {
            get
            {
                return _ERRO_NO_CANC;
            }
            set
            {
                ReportPropertyChanging("ERRO_NO_CANC");
                _ERRO_NO_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ERRO_NO_CANC");
            }
        }
        private Nullable<global::System.Int32> _ERRO_NO_CANC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> AGUARDANDO_INUTI
        {
            get
            {
                return _AGUARDANDO_INUTI;
            }
            set
            {
                ReportPropertyChanging("AGUARDANDO_INUTI");
                _AGUARDANDO_INUTI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGUARDANDO_INUTI");
            }
        }
        private Nullable<global::System.Int32> _AGUARDANDO_INUTI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ERRO_NA_INUTI
        {
            get
            {
                return _ERRO_NA_INUTI;
            }
            set
            {
                ReportPropertyChanging("ERRO_NA_INUTI");
                _ERRO_NA_INUTI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ERRO_NA_INUTI");
            }
        }
        private Nullable<global::System.Int32> _ERRO_NA_INUTI;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_CANCELADA
        {
            get
            {
                return _NOTA_CANCELADA;
            }
            set
            {
                ReportPropertyChanging("NOTA_CANCELADA");
                _NOTA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_CANCELADA");
            }
        }
        private Nullable<global::System.Int32> _NOTA_CANCELADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_INUTILIZADA
        {
            get
            {
                return _NOTA_INUTILIZADA;
            }
            set
            {
                ReportPropertyChanging("NOTA_INUTILIZADA");
                _NOTA_INUTILIZADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_INUTILIZADA");
            }
        }
        private Nullable<global::System.Int32> _NOTA_INUTILIZADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NOTA_DENEGADA
        {
            get
            {
                return _NOTA_DENEGADA;
            }
            set
            {
                ReportPropertyChanging("NOTA_DENEGADA");
                _NOTA_DENEGADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOTA_DENEGADA");
            }
        }
        private Nullable<global::System.Int32> _NOTA_DENEGADA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_ECF_ITEM
        {
            get
            {
                return _TOTAL_ECF_ITEM;
            }
            set
            {
                ReportPropertyChanging("TOTAL_ECF_ITEM");
                _TOTAL_ECF_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ECF_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ECF_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_ECF_ITEM_CANC
        {
            get
            {
                return _TOTAL_ECF_ITEM_CANC;
            }
            set
            {
                ReportPropertyChanging("TOTAL_ECF_ITEM_CANC");
                _TOTAL_ECF_ITEM_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ECF_ITEM_CANC");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ECF_ITEM_CANC;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ECF_ITEM
        {
            get
            {
                return _QTDE_ECF_ITEM;
            }
            set
            {
                ReportPropertyChanging("QTDE_ECF_ITEM");
                _QTDE_ECF_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ECF_ITEM");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ECF_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ECF_ITEM_CANC
        {
            get
            {
                return _QTDE_ECF_ITEM_CANC;
            }
            set
            {
                ReportPropertyChanging("QTDE_ECF_ITEM_CANC");
                _QTDE_ECF_ITEM_CANC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ECF_ITEM_CANC");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ECF_ITEM_CANC;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_LJ_ECF_ITEM
        {
            get
            {
                return _QTDE_LJ_ECF_ITEM;
            }
            set
            {
                ReportPropertyChanging("QTDE_LJ_ECF_ITEM");
                _QTDE_LJ_ECF_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_LJ_ECF_ITEM");
            }
        }
        private Nullable<global::System.Int32> _QTDE_LJ_ECF_ITEM;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_RZ
        {
            get
            {
                return _QTDE_RZ;
            }
            set
            {
                ReportPropertyChanging("QTDE_RZ");
                _QTDE_RZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_RZ");
            }
        }
        private Nullable<global::System.Int32> _QTDE_RZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ABERTURA_CAIXA
        {
            get
            {
                return _QTDE_ABERTURA_CAIXA;
            }
            set
            {
                ReportPropertyChanging("QTDE_ABERTURA_CAIXA");
                _QTDE_ABERTURA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ABERTURA_CAIXA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_ABERTURA_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_FECHAMENTO_CAIXA
        {
            get
            {
                return _QTDE_FECHAMENTO_CAIXA;
            }
            set
            {
                ReportPropertyChanging("QTDE_FECHAMENTO_CAIXA");
                _QTDE_FECHAMENTO_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_FECHAMENTO_CAIXA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_FECHAMENTO_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_LANCAMENTO_CAIXA
        {
            get
            {
                return _QTDE_LANCAMENTO_CAIXA;
            }
            set
            {
                ReportPropertyChanging("QTDE_LANCAMENTO_CAIXA");
                _QTDE_LANCAMENTO_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_LANCAMENTO_CAIXA");
            }
        }
        private Nullable<global::System.Int32> _QTDE_LANCAMENTO_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_ENTRADA_CAIXA
        {
            get
            {
                return _TOTAL_ENTRADA_CAIXA;
            }
            set
            {
                ReportPropertyChanging("TOTAL_ENTRADA_CAIXA");
                _TOTAL_ENTRADA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_ENTRADA_CAIXA");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_ENTRADA_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_SAIDA_CAIXA
        {
            get
            {
                return _TOTAL_SAIDA_CAIXA;
            }
            set
            {
                ReportPropertyChanging("TOTAL_SAIDA_CAIXA");
                _TOTAL_SAIDA_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_SAIDA_CAIXA");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_SAIDA_CAIXA;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TOTAL_CANCELADO_CAIXA
        {
            get
            {
                return _TOTAL_CANCELADO_CAIXA;
            }
            set
            {
                ReportPropertyChanging("TOTAL_CANCELADO_CAIXA");
                _TOTAL_CANCELADO_CAIXA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOTAL_CANCELADO_CAIXA");
            }
        }
        private Nullable<global::System.Decimal> _TOTAL_CANCELADO_CAIXA;

        #endregion

    
    }

    #endregion

    #region ComplexTypes
    #endregion

    
}
