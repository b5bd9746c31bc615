namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc comments were found for type 'TABELAS_PRECO'
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TABELAS_PRECO")]
    [global::System.Serializable()]
    public class TABELAS_PRECO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TABELAS_PRECO object.
        /// </summary>
        /// <param name="aTACADO_VAREJO">Initial value of the ATACADO_VAREJO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="mOEDA">Initial value of the MOEDA property.</param>
        /// <param name="lANCAMENTO_TABELA">Initial value of the LANCAMENTO_TABELA property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="bLOQ_ATUALIZACAO_BASE">Initial value of the BLOQ_ATUALIZACAO_BASE property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        public static TABELAS_PRECO CreateTABELAS_PRECO(bool aTACADO_VAREJO, bool eNVIA_REPRESENTANTE, bool eNVIA_LOJA_VAREJO, bool eNVIA_LOJA_ATACADO, string mOEDA, global::System.DateTime lANCAMENTO_TABELA, bool eNVIA_ATACADO_INTERNET, bool eNVIA_VAREJO_INTERNET, bool iNATIVO, string tABELA, bool bLOQ_ATUALIZACAO_BASE, string cODIGO_TAB_PRECO)
        {
            TABELAS_PRECO tABELAS_PRECO = new TABELAS_PRECO();
            tABELAS_PRECO.ATACADO_VAREJO = aTACADO_VAREJO;
            tABELAS_PRECO.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            tABELAS_PRECO.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            tABELAS_PRECO.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            tABELAS_PRECO.MOEDA = mOEDA;
            tABELAS_PRECO.LANCAMENTO_TABELA = lANCAMENTO_TABELA;
            tABELAS_PRECO.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            tABELAS_PRECO.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            tABELAS_PRECO.INATIVO = iNATIVO;
            tABELAS_PRECO.TABELA = tABELA;
            tABELAS_PRECO.BLOQ_ATUALIZACAO_BASE = bLOQ_ATUALIZACAO_BASE;
            tABELAS_PRECO.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            return tABELAS_PRECO;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PORCENTAGEM_TABELA_BASE
        {
            get
            {
                return this._PORCENTAGEM_TABELA_BASE;
            }
            set
            {
                this.ReportPropertyChanging("PORCENTAGEM_TABELA_BASE");
                this._PORCENTAGEM_TABELA_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PORCENTAGEM_TABELA_BASE");
            }
        }
        private global::System.Nullable<decimal> _PORCENTAGEM_TABELA_BASE;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CONDICAO_PGTO
        {
            get
            {
                return this._CONDICAO_PGTO;
            }
            set
            {
                this.ReportPropertyChanging("CONDICAO_PGTO");
                this._CONDICAO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONDICAO_PGTO");
            }
        }
        private string _CONDICAO_PGTO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ATACADO_VAREJO
        {
            get
            {
                return this._ATACADO_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("ATACADO_VAREJO");
                this._ATACADO_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ATACADO_VAREJO");
            }
        }
        private bool _ATACADO_VAREJO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_REPRESENTANTE
        {
            get
            {
                return this._ENVIA_REPRESENTANTE;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_REPRESENTANTE");
                this._ENVIA_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_REPRESENTANTE");
            }
        }
        private bool _ENVIA_REPRESENTANTE;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS
        {
            get
            {
                return this._OBS;
            }
            set
            {
                this.ReportPropertyChanging("OBS");
                this._OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS");
            }
        }
        private string _OBS;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_LOJA_VAREJO
        {
            get
            {
                return this._ENVIA_LOJA_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                this._ENVIA_LOJA_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_LOJA_VAREJO");
            }
        }
        private bool _ENVIA_LOJA_VAREJO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_LOJA_ATACADO
        {
            get
            {
                return this._ENVIA_LOJA_ATACADO;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                this._ENVIA_LOJA_ATACADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_LOJA_ATACADO");
            }
        }
        private bool _ENVIA_LOJA_ATACADO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MOEDA
        {
            get
            {
                return this._MOEDA;
            }
            set
            {
                this.ReportPropertyChanging("MOEDA");
                this._MOEDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MOEDA");
            }
        }
        private string _MOEDA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LANCAMENTO_TABELA
        {
            get
            {
                return this._LANCAMENTO_TABELA;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_TABELA");
                this._LANCAMENTO_TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_TABELA");
            }
        }
        private global::System.DateTime _LANCAMENTO_TABELA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS
        {
            get
            {
                return this._STATUS;
            }
            set
            {
                this.ReportPropertyChanging("STATUS");
                this._STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS");
            }
        }
        private string _STATUS;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_ATACADO_INTERNET
        {
            get
            {
                return this._ENVIA_ATACADO_INTERNET;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                this._ENVIA_ATACADO_INTERNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
            }
        }
        private bool _ENVIA_ATACADO_INTERNET;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ENVIA_VAREJO_INTERNET
        {
            get
            {
                return this._ENVIA_VAREJO_INTERNET;
            }
            set
            {
                this.ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                this._ENVIA_VAREJO_INTERNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
            }
        }
        private bool _ENVIA_VAREJO_INTERNET;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TABELA
        {
            get
            {
                return this._TABELA;
            }
            set
            {
                this.ReportPropertyChanging("TABELA");
                this._TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TABELA");
            }
        }
        private string _TABELA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return this._DATA_DESATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DESATIVACAO");
                this._DATA_DESATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_DESATIVACAO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BLOQ_ATUALIZACAO_BASE
        {
            get
            {
                return this._BLOQ_ATUALIZACAO_BASE;
            }
            set
            {
                this.ReportPropertyChanging("BLOQ_ATUALIZACAO_BASE");
                this._BLOQ_ATUALIZACAO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BLOQ_ATUALIZACAO_BASE");
            }
        }
        private bool _BLOQ_ATUALIZACAO_BASE;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EMPRESA
        {
            get
            {
                return this._EMPRESA;
            }
            set
            {
                this.ReportPropertyChanging("EMPRESA");
                this._EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        private global::System.Nullable<int> _EMPRESA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return this._CODIGO_TAB_PRECO;
            }
            set
            {
                if (this._CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private string _CODIGO_TAB_PRECO;

        #endregion

    }
    

    /// <summary>
    /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TABELAS_PRECO_FILIAL")]
    [global::System.Serializable()]
    public class TABELAS_PRECO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new TABELAS_PRECO_FILIAL object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="bLOQ_ATUALIZACAO_BASE">Initial value of the BLOQ_ATUALIZACAO_BASE property.</param>
        /// <param name="pERMITE_GESTAO_LOJA">Initial value of the PERMITE_GESTAO_LOJA property.</param>
        /// <param name="gERA_TABELA_LOJA">Initial value of the GERA_TABELA_LOJA property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static TABELAS_PRECO_FILIAL CreateTABELAS_PRECO_FILIAL(bool iNATIVO, bool bLOQ_ATUALIZACAO_BASE, bool pERMITE_GESTAO_LOJA, bool gERA_TABELA_LOJA, string cODIGO_TAB_PRECO, string fILIAL)
        {
            TABELAS_PRECO_FILIAL tABELAS_PRECO_FILIAL = new TABELAS_PRECO_FILIAL();
            tABELAS_PRECO_FILIAL.INATIVO = iNATIVO;
            tABELAS_PRECO_FILIAL.BLOQ_ATUALIZACAO_BASE = bLOQ_ATUALIZACAO_BASE;
            tABELAS_PRECO_FILIAL.PERMITE_GESTAO_LOJA = pERMITE_GESTAO_LOJA;
            tABELAS_PRECO_FILIAL.GERA_TABELA_LOJA = gERA_TABELA_LOJA;
            tABELAS_PRECO_FILIAL.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            tABELAS_PRECO_FILIAL.FILIAL = fILIAL;
            return tABELAS_PRECO_FILIAL;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BLOQ_ATUALIZACAO_BASE
        {
            get
            {
                return this._BLOQ_ATUALIZACAO_BASE;
            }
            set
            {
                this.ReportPropertyChanging("BLOQ_ATUALIZACAO_BASE");
                this._BLOQ_ATUALIZACAO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BLOQ_ATUALIZACAO_BASE");
            }
        }
        private bool _BLOQ_ATUALIZACAO_BASE;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FATOR_PRECO_BASE
        {
            get
            {
                return this._FATOR_PRECO_BASE;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_PRECO_BASE");
                this._FATOR_PRECO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO_BASE");
            }
        }
        private global::System.Nullable<decimal> _FATOR_PRECO_BASE;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PERMITE_GESTAO_LOJA
        {
            get
            {
                return this._PERMITE_GESTAO_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_GESTAO_LOJA");
                this._PERMITE_GESTAO_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMITE_GESTAO_LOJA");
            }
        }
        private bool _PERMITE_GESTAO_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool GERA_TABELA_LOJA
        {
            get
            {
                return this._GERA_TABELA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("GERA_TABELA_LOJA");
                this._GERA_TABELA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GERA_TABELA_LOJA");
            }
        }
        private bool _GERA_TABELA_LOJA;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_TAB_PRECO
        {
            get
            {
                return this._CODIGO_TAB_PRECO;
            }
            set
            {
                if (this._CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private string _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                if (this._FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _FILIAL;

        #endregion

    
        #region Navigation Properties
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99004_TABELAS_PRECO_FILIAL", "FILIAIS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FILIAIS FILIAIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "FILIAIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for type 'TABELAS_PRECO_FILIAL'
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99004_TABELAS_PRECO_FILIAL", "FILIAIS", value);
                }
            }
        }
        #endregion

    }

    #endregion

}
