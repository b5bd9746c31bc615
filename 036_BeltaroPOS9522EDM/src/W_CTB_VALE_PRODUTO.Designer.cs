namespace Beltaro.POS9522.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="W_CTB_VALE_PRODUTO")]
    [global::System.Serializable()]
    public partial class W_CTB_VALE_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_CTB_VALE_PRODUTO object.
        /// </summary>
        /// <param name="nUMERO_TITULO">Initial value of the NUMERO_TITULO property.</param>
        /// <param name="dOCUMENTO">Initial value of the DOCUMENTO property.</param>
        /// <param name="vALOR_ORIGINAL">Initial value of the VALOR_ORIGINAL property.</param>
        /// <param name="lOCALIDADE">Initial value of the LOCALIDADE property.</param>
        public static W_CTB_VALE_PRODUTO CreateW_CTB_VALE_PRODUTO(string nUMERO_TITULO, string dOCUMENTO, decimal vALOR_ORIGINAL, int lOCALIDADE)
        {
            W_CTB_VALE_PRODUTO w_CTB_VALE_PRODUTO = new W_CTB_VALE_PRODUTO();
            w_CTB_VALE_PRODUTO.NUMERO_TITULO = nUMERO_TITULO;
            w_CTB_VALE_PRODUTO.DOCUMENTO = dOCUMENTO;
            w_CTB_VALE_PRODUTO.VALOR_ORIGINAL = vALOR_ORIGINAL;
            w_CTB_VALE_PRODUTO.LOCALIDADE = lOCALIDADE;
            return w_CTB_VALE_PRODUTO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAVE_RETAGUARDA
        {
            get
            {
                return _CHAVE_RETAGUARDA;
            }
            set
            {
                OnCHAVE_RETAGUARDAChanging(value);
                ReportPropertyChanging("CHAVE_RETAGUARDA");
                _CHAVE_RETAGUARDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_RETAGUARDA");
                OnCHAVE_RETAGUARDAChanged();
            }
        }
        private string _CHAVE_RETAGUARDA;
        partial void OnCHAVE_RETAGUARDAChanging(string value);
        partial void OnCHAVE_RETAGUARDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                if (_NUMERO_TITULO != value)
                {
                    OnNUMERO_TITULOChanging(value);
                    ReportPropertyChanging("NUMERO_TITULO");
                    _NUMERO_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NUMERO_TITULO");
                    OnNUMERO_TITULOChanged();
                }
            }
        }
        private string _NUMERO_TITULO;
        partial void OnNUMERO_TITULOChanging(string value);
        partial void OnNUMERO_TITULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                OnCHEQUE_CARTAOChanging(value);
                ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHEQUE_CARTAO");
                OnCHEQUE_CARTAOChanged();
            }
        }
        private string _CHEQUE_CARTAO;
        partial void OnCHEQUE_CARTAOChanging(string value);
        partial void OnCHEQUE_CARTAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private string _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(string value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _EMISSAO;
        partial void OnEMISSAOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEMISSAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                if (_DOCUMENTO != value)
                {
                    OnDOCUMENTOChanging(value);
                    ReportPropertyChanging("DOCUMENTO");
                    _DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DOCUMENTO");
                    OnDOCUMENTOChanged();
                }
            }
        }
        private string _DOCUMENTO;
        partial void OnDOCUMENTOChanging(string value);
        partial void OnDOCUMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                OnVENCIMENTOChanging(value);
                ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO");
                OnVENCIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _VENCIMENTO;
        partial void OnVENCIMENTOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVENCIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                if (_VALOR_ORIGINAL != value)
                {
                    OnVALOR_ORIGINALChanging(value);
                    ReportPropertyChanging("VALOR_ORIGINAL");
                    _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VALOR_ORIGINAL");
                    OnVALOR_ORIGINALChanged();
                }
            }
        }
        private decimal _VALOR_ORIGINAL;
        partial void OnVALOR_ORIGINALChanging(decimal value);
        partial void OnVALOR_ORIGINALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_EM_ABERTO
        {
            get
            {
                return _VALOR_EM_ABERTO;
            }
            set
            {
                OnVALOR_EM_ABERTOChanging(value);
                ReportPropertyChanging("VALOR_EM_ABERTO");
                _VALOR_EM_ABERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_EM_ABERTO");
                OnVALOR_EM_ABERTOChanged();
            }
        }
        private global::System.Nullable<decimal> _VALOR_EM_ABERTO;
        partial void OnVALOR_EM_ABERTOChanging(global::System.Nullable<decimal> value);
        partial void OnVALOR_EM_ABERTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LOCALIDADE
        {
            get
            {
                return _LOCALIDADE;
            }
            set
            {
                if (_LOCALIDADE != value)
                {
                    OnLOCALIDADEChanging(value);
                    ReportPropertyChanging("LOCALIDADE");
                    _LOCALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LOCALIDADE");
                    OnLOCALIDADEChanged();
                }
            }
        }
        private int _LOCALIDADE;
        partial void OnLOCALIDADEChanging(int value);
        partial void OnLOCALIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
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
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
    }
}
