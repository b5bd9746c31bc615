namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_PROMOCAO_CUPOM")]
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
        public static LOJA_VENDA_PROMOCAO_CUPOM CreateLOJA_VENDA_PROMOCAO_CUPOM(string cODIGO_FILIAL, string tICKET, global::System.DateTime dATA_HORA, global::System.Int32 iD_PROMOCAO, string cODIGO_CUPOM, string pREFIXO_CUPOM, global::System.DateTime dATA_PARA_TRANSFERENCIA, global::System.DateTime dATA_VENDA)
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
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
        private string _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TICKET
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
        private string _TICKET;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_CUPOM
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
        private string _CODIGO_CUPOM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PREFIXO_CUPOM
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
        private string _PREFIXO_CUPOM;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MENSAGEM_RETORNO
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
        private string _MENSAGEM_RETORNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_CUPOM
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
        private string _STATUS_CUPOM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TERMINAL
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
        private string _TERMINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COUPON_ID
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
        private string _COUPON_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VOUCHER_NUMBER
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
        private string _VOUCHER_NUMBER;

        #endregion

    
    }

    #endregion

    
}
