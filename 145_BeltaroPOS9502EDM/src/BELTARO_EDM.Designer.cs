#pragma warning disable 1591

using System;

namespace Beltaro.POS9502.EDM
{
    #region Entities
    /// <summary>
    /// No Metadoc comments were found for this class
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_PROMOCAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_MOTOR
        {
            get
            {
                return _TIPO_MOTOR;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_MOTOR");
                _TIPO_MOTOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_MOTOR");
            }
        }
        private Nullable<global::System.Int16> _TIPO_MOTOR;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NSU_TRANSACAO
        {
            get
            {
                return _NSU_TRANSACAO;
            }
            set
            {
                this.ReportPropertyChanging("NSU_TRANSACAO");
                _NSU_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NSU_TRANSACAO");
            }
        }
        private global::System.String _NSU_TRANSACAO;

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for this class
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_PROMOCAO_CUPOM")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_VENDA_PROMOCAO_CUPOM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_PROMOCAO_CUPOM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_HORA">Initial value of the DATA_HORA property.</param>
        /// <param name="iD_PROMOCAO">Initial value of the ID_PROMOCAO property.</param>
        /// <param name="cODIGO_CUPOM">Initial value of the CODIGO_CUPOM property.</param>
        /// <param name="pREFIXO_CUPOM">Initial value of the PREFIXO_CUPOM property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LOJA_VENDA_PROMOCAO_CUPOM CreateLOJA_VENDA_PROMOCAO_CUPOM(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_HORA, global::System.Int32 iD_PROMOCAO, global::System.String cODIGO_CUPOM, global::System.String pREFIXO_CUPOM, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.DateTime dATA_VENDA)
        {
            LOJA_VENDA_PROMOCAO_CUPOM lOJA_VENDA_PROMOCAO_CUPOM = new LOJA_VENDA_PROMOCAO_CUPOM();
            lOJA_VENDA_PROMOCAO_CUPOM.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_PROMOCAO_CUPOM.TICKET = tICKET;
            lOJA_VENDA_PROMOCAO_CUPOM.DATA_HORA = dATA_HORA;
            lOJA_VENDA_PROMOCAO_CUPOM.ID_PROMOCAO = iD_PROMOCAO;
            lOJA_VENDA_PROMOCAO_CUPOM.CODIGO_CUPOM = cODIGO_CUPOM;
            lOJA_VENDA_PROMOCAO_CUPOM.PREFIXO_CUPOM = pREFIXO_CUPOM;
            lOJA_VENDA_PROMOCAO_CUPOM.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            lOJA_VENDA_PROMOCAO_CUPOM.DATA_VENDA = dATA_VENDA;
            return lOJA_VENDA_PROMOCAO_CUPOM;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA
        {
            get
            {
                return _DATA_HORA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_HORA");
                _DATA_HORA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_HORA");
            }
        }
        private global::System.DateTime _DATA_HORA;

        /// <summary>
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CUPOM
        {
            get
            {
                return _CODIGO_CUPOM;
            }
            set
            {
                if (_CODIGO_CUPOM != value)
                {
                    this.ReportPropertyChanging("CODIGO_CUPOM");
                    _CODIGO_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_CUPOM");
                }
            }
        }
        private global::System.String _CODIGO_CUPOM;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PREFIXO_CUPOM
        {
            get
            {
                return _PREFIXO_CUPOM;
            }
            set
            {
                this.ReportPropertyChanging("PREFIXO_CUPOM");
                _PREFIXO_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PREFIXO_CUPOM");
            }
        }
        private global::System.String _PREFIXO_CUPOM;

        /// <summary>
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MENSAGEM_RETORNO
        {
            get
            {
                return _MENSAGEM_RETORNO;
            }
            set
            {
                this.ReportPropertyChanging("MENSAGEM_RETORNO");
                _MENSAGEM_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MENSAGEM_RETORNO");
            }
        }
        private global::System.String _MENSAGEM_RETORNO;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_CUPOM
        {
            get
            {
                return _STATUS_CUPOM;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_CUPOM");
                _STATUS_CUPOM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_CUPOM");
            }
        }
        private global::System.String _STATUS_CUPOM;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TERMINAL
        {
            get
            {
                return _TERMINAL;
            }
            set
            {
                this.ReportPropertyChanging("TERMINAL");
                _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TERMINAL");
            }
        }
        private global::System.String _TERMINAL;

        /// <summary>
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VOUCHER_NUMBER
        {
            get
            {
                return _VOUCHER_NUMBER;
            }
            set
            {
                this.ReportPropertyChanging("VOUCHER_NUMBER");
                _VOUCHER_NUMBER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VOUCHER_NUMBER");
            }
        }
        private global::System.String _VOUCHER_NUMBER;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COUPON_ID
        {
            get
            {
                return _COUPON_ID;
            }
            set
            {
                this.ReportPropertyChanging("COUPON_ID");
                _COUPON_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COUPON_ID");
            }
        }
        private global::System.String _COUPON_ID;

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for this class
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_SHOWROOMER")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_VENDA_SHOWROOMER : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_SHOWROOMER object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="iD_B2C">Initial value of the ID_B2C property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="vALE_PRODUTO_GERADO">Initial value of the VALE_PRODUTO_GERADO property.</param>
        public static LOJA_VENDA_SHOWROOMER CreateLOJA_VENDA_SHOWROOMER(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String iD_B2C, global::System.Int32 pEDIDO, global::System.Int32 sTATUS, global::System.String vALE_PRODUTO_GERADO)
        {
            LOJA_VENDA_SHOWROOMER lOJA_VENDA_SHOWROOMER = new LOJA_VENDA_SHOWROOMER();
            lOJA_VENDA_SHOWROOMER.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_SHOWROOMER.TICKET = tICKET;
            lOJA_VENDA_SHOWROOMER.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA_SHOWROOMER.ID_B2C = iD_B2C;
            lOJA_VENDA_SHOWROOMER.PEDIDO = pEDIDO;
            lOJA_VENDA_SHOWROOMER.STATUS = sTATUS;
            lOJA_VENDA_SHOWROOMER.VALE_PRODUTO_GERADO = vALE_PRODUTO_GERADO;
            return lOJA_VENDA_SHOWROOMER;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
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
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID_B2C
        {
            get
            {
                return _ID_B2C;
            }
            set
            {
                this.ReportPropertyChanging("ID_B2C");
                _ID_B2C = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ID_B2C");
            }
        }
        private global::System.String _ID_B2C;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                this.ReportPropertyChanging("PEDIDO");
                _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PEDIDO");
            }
        }
        private global::System.Int32 _PEDIDO;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private global::System.Int32 _STATUS;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VALE_PRODUTO_GERADO
        {
            get
            {
                return _VALE_PRODUTO_GERADO;
            }
            set
            {
                this.ReportPropertyChanging("VALE_PRODUTO_GERADO");
                _VALE_PRODUTO_GERADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VALE_PRODUTO_GERADO");
            }
        }
        private global::System.String _VALE_PRODUTO_GERADO;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_PAGO
        {
            get
            {
                return _VALOR_PAGO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_PAGO");
                _VALOR_PAGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_PAGO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_PAGO;

        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAIXA_VENDEDOR
        {
            get
            {
                return _CAIXA_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("CAIXA_VENDEDOR");
                _CAIXA_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CAIXA_VENDEDOR");
            }
        }
        private global::System.String _CAIXA_VENDEDOR;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LOJA_VENDA LOJA_VENDA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for this property
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK14683_LOJA_VENDA_SHOWROOMER", "LOJA_VENDA", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
