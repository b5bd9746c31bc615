#pragma warning disable 1591

namespace Beltaro.POS9531.EDM {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTO_CORES")]
    public partial class PRODUTO_CORES : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PRODUTO_CORES object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="tINTURARIA_LAVAGEM">Initial value of the TINTURARIA_LAVAGEM property.</param>
        /// <param name="cOR_SORTIDA">Initial value of the COR_SORTIDA property.</param>
        /// <param name="dESC_COR_PRODUTO">Initial value of the DESC_COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static PRODUTO_CORES CreatePRODUTO_CORES(string cOR_PRODUTO, bool tINTURARIA_LAVAGEM, bool cOR_SORTIDA, string dESC_COR_PRODUTO, string pRODUTO)
        {
            PRODUTO_CORES pRODUTO_CORES = new PRODUTO_CORES();
            pRODUTO_CORES.COR_PRODUTO = cOR_PRODUTO;
            pRODUTO_CORES.TINTURARIA_LAVAGEM = tINTURARIA_LAVAGEM;
            pRODUTO_CORES.COR_SORTIDA = cOR_SORTIDA;
            pRODUTO_CORES.DESC_COR_PRODUTO = dESC_COR_PRODUTO;
            pRODUTO_CORES.PRODUTO = pRODUTO;
            return pRODUTO_CORES;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    this.OnCOR_PRODUTOChanging(value);
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                    this.OnCOR_PRODUTOChanged();
                }
            }
        }
        private string _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(string value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                this.OnCUSTO_REPOSICAO1Changing(value);
                this.ReportPropertyChanging("CUSTO_REPOSICAO1");
                _CUSTO_REPOSICAO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_REPOSICAO1");
                this.OnCUSTO_REPOSICAO1Changed();
            }
        }
        private global::System.Nullable<decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(global::System.Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string STATUS_VENDA_ATUAL
        {
            get
            {
                return _STATUS_VENDA_ATUAL;
            }
            set
            {
                this.OnSTATUS_VENDA_ATUALChanging(value);
                this.ReportPropertyChanging("STATUS_VENDA_ATUAL");
                _STATUS_VENDA_ATUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STATUS_VENDA_ATUAL");
                this.OnSTATUS_VENDA_ATUALChanged();
            }
        }
        private string _STATUS_VENDA_ATUAL;
        partial void OnSTATUS_VENDA_ATUALChanging(string value);
        partial void OnSTATUS_VENDA_ATUALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SIMILAR
        {
            get
            {
                return _SIMILAR;
            }
            set
            {
                this.OnSIMILARChanging(value);
                this.ReportPropertyChanging("SIMILAR");
                _SIMILAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SIMILAR");
                this.OnSIMILARChanged();
            }
        }
        private global::System.Nullable<int> _SIMILAR;
        partial void OnSIMILARChanging(global::System.Nullable<int> value);
        partial void OnSIMILARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                this.OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                this.ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                this.OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                this.OnSORTIMENTO_CORChanging(value);
                this.ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SORTIMENTO_COR");
                this.OnSORTIMENTO_CORChanged();
            }
        }
        private global::System.Nullable<decimal> _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(global::System.Nullable<decimal> value);
        partial void OnSORTIMENTO_CORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR
        {
            get
            {
                return _COR;
            }
            set
            {
                this.OnCORChanging(value);
                this.ReportPropertyChanging("COR");
                _COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR");
                this.OnCORChanged();
            }
        }
        private string _COR;
        partial void OnCORChanging(string value);
        partial void OnCORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ETIQUETA
        {
            get
            {
                return _ETIQUETA;
            }
            set
            {
                this.OnETIQUETAChanging(value);
                this.ReportPropertyChanging("ETIQUETA");
                _ETIQUETA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ETIQUETA");
                this.OnETIQUETAChanged();
            }
        }
        private string _ETIQUETA;
        partial void OnETIQUETAChanging(string value);
        partial void OnETIQUETAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                this.OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                this.ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                this.OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                this.OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                this.ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                this.OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> INICIO_VENDAS
        {
            get
            {
                return _INICIO_VENDAS;
            }
            set
            {
                this.OnINICIO_VENDASChanging(value);
                this.ReportPropertyChanging("INICIO_VENDAS");
                _INICIO_VENDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_VENDAS");
                this.OnINICIO_VENDASChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _INICIO_VENDAS;
        partial void OnINICIO_VENDASChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnINICIO_VENDASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TINTURARIA_LAVAGEM
        {
            get
            {
                return _TINTURARIA_LAVAGEM;
            }
            set
            {
                this.OnTINTURARIA_LAVAGEMChanging(value);
                this.ReportPropertyChanging("TINTURARIA_LAVAGEM");
                _TINTURARIA_LAVAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TINTURARIA_LAVAGEM");
                this.OnTINTURARIA_LAVAGEMChanged();
            }
        }
        private bool _TINTURARIA_LAVAGEM;
        partial void OnTINTURARIA_LAVAGEMChanging(bool value);
        partial void OnTINTURARIA_LAVAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                this.OnCUSTO_REPOSICAO3Changing(value);
                this.ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_REPOSICAO3");
                this.OnCUSTO_REPOSICAO3Changed();
            }
        }
        private global::System.Nullable<decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(global::System.Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                this.OnCLASSIF_FISCALChanging(value);
                this.ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLASSIF_FISCAL");
                this.OnCLASSIF_FISCALChanged();
            }
        }
        private string _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(string value);
        partial void OnCLASSIF_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VARIANTE_TAMANHO
        {
            get
            {
                return _VARIANTE_TAMANHO;
            }
            set
            {
                this.OnVARIANTE_TAMANHOChanging(value);
                this.ReportPropertyChanging("VARIANTE_TAMANHO");
                _VARIANTE_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VARIANTE_TAMANHO");
                this.OnVARIANTE_TAMANHOChanged();
            }
        }
        private string _VARIANTE_TAMANHO;
        partial void OnVARIANTE_TAMANHOChanging(string value);
        partial void OnVARIANTE_TAMANHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                this.OnCUSTO_REPOSICAO2Changing(value);
                this.ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_REPOSICAO2");
                this.OnCUSTO_REPOSICAO2Changed();
            }
        }
        private global::System.Nullable<decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(global::System.Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TIPO_LAVAGEM_TINTURARIA
        {
            get
            {
                return _TIPO_LAVAGEM_TINTURARIA;
            }
            set
            {
                this.OnTIPO_LAVAGEM_TINTURARIAChanging(value);
                this.ReportPropertyChanging("TIPO_LAVAGEM_TINTURARIA");
                _TIPO_LAVAGEM_TINTURARIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_LAVAGEM_TINTURARIA");
                this.OnTIPO_LAVAGEM_TINTURARIAChanged();
            }
        }
        private string _TIPO_LAVAGEM_TINTURARIA;
        partial void OnTIPO_LAVAGEM_TINTURARIAChanging(string value);
        partial void OnTIPO_LAVAGEM_TINTURARIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                this.OnPRECO_REPOSICAO_1Changing(value);
                this.ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_REPOSICAO_1");
                this.OnPRECO_REPOSICAO_1Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                this.OnPRECO_REPOSICAO_2Changing(value);
                this.ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_REPOSICAO_2");
                this.OnPRECO_REPOSICAO_2Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                this.OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                this.ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                this.OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_MATERIAL
        {
            get
            {
                return _COR_MATERIAL;
            }
            set
            {
                this.OnCOR_MATERIALChanging(value);
                this.ReportPropertyChanging("COR_MATERIAL");
                _COR_MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR_MATERIAL");
                this.OnCOR_MATERIALChanged();
            }
        }
        private string _COR_MATERIAL;
        partial void OnCOR_MATERIALChanging(string value);
        partial void OnCOR_MATERIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_FABRICANTE
        {
            get
            {
                return _COR_FABRICANTE;
            }
            set
            {
                this.OnCOR_FABRICANTEChanging(value);
                this.ReportPropertyChanging("COR_FABRICANTE");
                _COR_FABRICANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR_FABRICANTE");
                this.OnCOR_FABRICANTEChanged();
            }
        }
        private string _COR_FABRICANTE;
        partial void OnCOR_FABRICANTEChanging(string value);
        partial void OnCOR_FABRICANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                this.OnMATERIALChanging(value);
                this.ReportPropertyChanging("MATERIAL");
                _MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATERIAL");
                this.OnMATERIALChanged();
            }
        }
        private string _MATERIAL;
        partial void OnMATERIALChanging(string value);
        partial void OnMATERIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool COR_SORTIDA
        {
            get
            {
                return _COR_SORTIDA;
            }
            set
            {
                this.OnCOR_SORTIDAChanging(value);
                this.ReportPropertyChanging("COR_SORTIDA");
                _COR_SORTIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COR_SORTIDA");
                this.OnCOR_SORTIDAChanged();
            }
        }
        private bool _COR_SORTIDA;
        partial void OnCOR_SORTIDAChanging(bool value);
        partial void OnCOR_SORTIDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                this.OnPRECO_REPOSICAO_3Changing(value);
                this.ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_REPOSICAO_3");
                this.OnPRECO_REPOSICAO_3Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FIM_VENDAS
        {
            get
            {
                return _FIM_VENDAS;
            }
            set
            {
                this.OnFIM_VENDASChanging(value);
                this.ReportPropertyChanging("FIM_VENDAS");
                _FIM_VENDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_VENDAS");
                this.OnFIM_VENDASChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _FIM_VENDAS;
        partial void OnFIM_VENDASChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFIM_VENDASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                this.OnTRIBUT_ORIGEMChanging(value);
                this.ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRIBUT_ORIGEM");
                this.OnTRIBUT_ORIGEMChanged();
            }
        }
        private string _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(string value);
        partial void OnTRIBUT_ORIGEMChanged();
    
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
                this.OnDATA_PARA_TRANSFERENCIAChanging(value);
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                this.OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                this.OnCUSTO_REPOSICAO4Changing(value);
                this.ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_REPOSICAO4");
                this.OnCUSTO_REPOSICAO4Changed();
            }
        }
        private global::System.Nullable<decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(global::System.Nullable<decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_COR_PRODUTO
        {
            get
            {
                return _DESC_COR_PRODUTO;
            }
            set
            {
                this.OnDESC_COR_PRODUTOChanging(value);
                this.ReportPropertyChanging("DESC_COR_PRODUTO");
                _DESC_COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_COR_PRODUTO");
                this.OnDESC_COR_PRODUTOChanged();
            }
        }
        private string _DESC_COR_PRODUTO;
        partial void OnDESC_COR_PRODUTOChanging(string value);
        partial void OnDESC_COR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                this.OnPRECO_REPOSICAO_4Changing(value);
                this.ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_REPOSICAO_4");
                this.OnPRECO_REPOSICAO_4Changed();
            }
        }
        private global::System.Nullable<decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(global::System.Nullable<decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    this.OnPRODUTOChanging(value);
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                    this.OnPRODUTOChanged();
                }
            }
        }
        private string _PRODUTO;
        partial void OnPRODUTOChanging(string value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2525_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2525_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12055_PRODUTO_CORES", "PRODUTOS")]
        public global::Beltaro.POS9531.EDM.PRODUTOS PRODUTOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTOS").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTOS", value);
                }
            }
        }
    }

    #endregion
    
}
#pragma warning restore 1591
