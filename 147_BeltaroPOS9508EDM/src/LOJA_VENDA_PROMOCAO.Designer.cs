using System;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PROMOCAO")]
    public class LOJA_VENDA_PROMOCAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_VENDA_PROMOCAO object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iD_PROMOCAO">Initial value of the ID_PROMOCAO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="iD_BENEFICIO">Initial value of the ID_BENEFICIO property.</param>
        /// <param name="vERSAO_MAPA">Initial value of the VERSAO_MAPA property.</param>
        public static LOJA_VENDA_PROMOCAO CreateLOJA_VENDA_PROMOCAO(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.Int32 iD_PROMOCAO, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.String iTEM, global::System.Int16 iD_BENEFICIO, global::System.Int16 vERSAO_MAPA)
        {
            LOJA_VENDA_PROMOCAO lOJA_VENDA_PROMOCAO = new LOJA_VENDA_PROMOCAO();
            lOJA_VENDA_PROMOCAO.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_PROMOCAO.TICKET = tICKET;
            lOJA_VENDA_PROMOCAO.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA_PROMOCAO.ID_PROMOCAO = iD_PROMOCAO;
            lOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lOJA_VENDA_PROMOCAO.ITEM = iTEM;
            lOJA_VENDA_PROMOCAO.ID_BENEFICIO = iD_BENEFICIO;
            lOJA_VENDA_PROMOCAO.VERSAO_MAPA = vERSAO_MAPA;
            return lOJA_VENDA_PROMOCAO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                if (_TICKET != value)
                {
                    this.ReportPropertyChanging("TICKET");
                    _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TICKET");
                }
            }
        }
        private global::System.String _TICKET;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                if (_DATA_VENDA != value)
                {
                    this.ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_VENDA");
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_PROMOCAO
        {
            get
            {
                return _ID_PROMOCAO;
            }
            set
            {
                if (_ID_PROMOCAO != value)
                {
                    this.ReportPropertyChanging("ID_PROMOCAO");
                    _ID_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_PROMOCAO");
                }
            }
        }
        private global::System.Int32 _ID_PROMOCAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PROMOCAO
        {
            get
            {
                return _DESC_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_PROMOCAO");
                _DESC_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_PROMOCAO");
            }
        }
        private global::System.String _DESC_PROMOCAO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.String _ITEM;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAMPANHA
        {
            get
            {
                return _CAMPANHA;
            }
            set
            {
                this.ReportPropertyChanging("CAMPANHA");
                _CAMPANHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CAMPANHA");
            }
        }
        private global::System.String _CAMPANHA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_BENEFICIO
        {
            get
            {
                return _ID_BENEFICIO;
            }
            set
            {
                this.ReportPropertyChanging("ID_BENEFICIO");
                _ID_BENEFICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_BENEFICIO");
            }
        }
        private global::System.Int16 _ID_BENEFICIO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_UNITARIO");
                _PRECO_UNITARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_UNITARIO");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_UNITARIO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_DESCONTO
        {
            get
            {
                return _VALOR_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_DESCONTO");
                _VALOR_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_DESCONTO;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 VERSAO_MAPA
        {
            get
            {
                return _VERSAO_MAPA;
            }
            set
            {
                this.ReportPropertyChanging("VERSAO_MAPA");
                _VERSAO_MAPA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VERSAO_MAPA");
            }
        }
        private global::System.Int16 _VERSAO_MAPA;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
            }
        }
        private Nullable<global::System.Int16> _QTDE;
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> BASE_CALCULO
        {
            get
            {
                return _BASE_CALCULO;
            }
            set
            {
                this.ReportPropertyChanging("BASE_CALCULO");
                _BASE_CALCULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BASE_CALCULO");
            }
        }
        private Nullable<global::System.Decimal> _BASE_CALCULO;
        #endregion
    }
    
    #endregion
    
}
