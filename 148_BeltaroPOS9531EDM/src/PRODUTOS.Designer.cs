using System;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PRODUTOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS object.
        /// </summary>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="vARIA_PRECO_TAM">Initial value of the VARIA_PRECO_TAM property.</param>
        /// <param name="pERTENCE_A_CONJUNTO">Initial value of the PERTENCE_A_CONJUNTO property.</param>
        /// <param name="dESC_PRODUTO">Initial value of the DESC_PRODUTO property.</param>
        /// <param name="vARIA_PRECO_COR">Initial value of the VARIA_PRECO_COR property.</param>
        /// <param name="uNIDADE">Initial value of the UNIDADE property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="cOLECAO">Initial value of the COLECAO property.</param>
        /// <param name="tIPO_PRODUTO">Initial value of the TIPO_PRODUTO property.</param>
        /// <param name="sORTIMENTO_COR">Initial value of the SORTIMENTO_COR property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="gRUPO_PRODUTO">Initial value of the GRUPO_PRODUTO property.</param>
        /// <param name="gRIFFE">Initial value of the GRIFFE property.</param>
        /// <param name="vARIA_CUSTO_TAM">Initial value of the VARIA_CUSTO_TAM property.</param>
        /// <param name="rEVENDA">Initial value of the REVENDA property.</param>
        /// <param name="pERMITE_ENTREGA_FUTURA">Initial value of the PERMITE_ENTREGA_FUTURA property.</param>
        /// <param name="sORTIMENTO_TAMANHO">Initial value of the SORTIMENTO_TAMANHO property.</param>
        /// <param name="dESC_PROD_NF">Initial value of the DESC_PROD_NF property.</param>
        /// <param name="sUBGRUPO_PRODUTO">Initial value of the SUBGRUPO_PRODUTO property.</param>
        /// <param name="vARIA_CUSTO_COR">Initial value of the VARIA_CUSTO_COR property.</param>
        /// <param name="pONTEIRO_PRECO_TAM">Initial value of the PONTEIRO_PRECO_TAM property.</param>
        /// <param name="cLASSIF_FISCAL">Initial value of the CLASSIF_FISCAL property.</param>
        /// <param name="lINHA">Initial value of the LINHA property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="tRIBUT_ICMS">Initial value of the TRIBUT_ICMS property.</param>
        /// <param name="fABRICANTE">Initial value of the FABRICANTE property.</param>
        /// <param name="tRIBUT_ORIGEM">Initial value of the TRIBUT_ORIGEM property.</param>
        /// <param name="nAO_ENVIA_ETL">Initial value of the NAO_ENVIA_ETL property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static PRODUTOS CreatePRODUTOS(global::System.String gRADE, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean vARIA_PRECO_TAM, global::System.Boolean pERTENCE_A_CONJUNTO, global::System.String dESC_PRODUTO, global::System.Boolean vARIA_PRECO_COR, global::System.String uNIDADE, global::System.Boolean eNVIA_REPRESENTANTE, global::System.String cOLECAO, global::System.String tIPO_PRODUTO, global::System.Boolean sORTIMENTO_COR, global::System.Boolean iNATIVO, global::System.String gRUPO_PRODUTO, global::System.String gRIFFE, global::System.Boolean vARIA_CUSTO_TAM, global::System.Boolean rEVENDA, global::System.Boolean pERMITE_ENTREGA_FUTURA, global::System.Boolean sORTIMENTO_TAMANHO, global::System.String dESC_PROD_NF, global::System.String sUBGRUPO_PRODUTO, global::System.Boolean vARIA_CUSTO_COR, global::System.String pONTEIRO_PRECO_TAM, global::System.String cLASSIF_FISCAL, global::System.String lINHA, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.String pRODUTO, global::System.String tRIBUT_ICMS, global::System.String fABRICANTE, global::System.String tRIBUT_ORIGEM, global::System.Boolean nAO_ENVIA_ETL, global::System.Int32 id)
        {
            PRODUTOS pRODUTOS = new PRODUTOS();
            pRODUTOS.GRADE = gRADE;
            pRODUTOS.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            pRODUTOS.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            pRODUTOS.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            pRODUTOS.VARIA_PRECO_TAM = vARIA_PRECO_TAM;
            pRODUTOS.PERTENCE_A_CONJUNTO = pERTENCE_A_CONJUNTO;
            pRODUTOS.DESC_PRODUTO = dESC_PRODUTO;
            pRODUTOS.VARIA_PRECO_COR = vARIA_PRECO_COR;
            pRODUTOS.UNIDADE = uNIDADE;
            pRODUTOS.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            pRODUTOS.COLECAO = cOLECAO;
            pRODUTOS.TIPO_PRODUTO = tIPO_PRODUTO;
            pRODUTOS.SORTIMENTO_COR = sORTIMENTO_COR;
            pRODUTOS.INATIVO = iNATIVO;
            pRODUTOS.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS.GRIFFE = gRIFFE;
            pRODUTOS.VARIA_CUSTO_TAM = vARIA_CUSTO_TAM;
            pRODUTOS.REVENDA = rEVENDA;
            pRODUTOS.PERMITE_ENTREGA_FUTURA = pERMITE_ENTREGA_FUTURA;
            pRODUTOS.SORTIMENTO_TAMANHO = sORTIMENTO_TAMANHO;
            pRODUTOS.DESC_PROD_NF = dESC_PROD_NF;
            pRODUTOS.SUBGRUPO_PRODUTO = sUBGRUPO_PRODUTO;
            pRODUTOS.VARIA_CUSTO_COR = vARIA_CUSTO_COR;
            pRODUTOS.PONTEIRO_PRECO_TAM = pONTEIRO_PRECO_TAM;
            pRODUTOS.CLASSIF_FISCAL = cLASSIF_FISCAL;
            pRODUTOS.LINHA = lINHA;
            pRODUTOS.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            pRODUTOS.PRODUTO = pRODUTO;
            pRODUTOS.TRIBUT_ICMS = tRIBUT_ICMS;
            pRODUTOS.FABRICANTE = fABRICANTE;
            pRODUTOS.TRIBUT_ORIGEM = tRIBUT_ORIGEM;
            pRODUTOS.NAO_ENVIA_ETL = nAO_ENVIA_ETL;
            pRODUTOS.ID = id;
            return pRODUTOS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRADE
        {
            get
            {
                return _GRADE;
            }
            set
            {
                OnGRADEChanging(value);
                ReportPropertyChanging("GRADE");
                _GRADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRADE");
                OnGRADEChanged();
            }
        }
        private global::System.String _GRADE;
        partial void OnGRADEChanging(global::System.String value);
        partial void OnGRADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                OnENVIA_ATACADO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
        partial void OnENVIA_ATACADO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_ATACADO_INTERNETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_JUROS_DEFLACIONAR
        {
            get
            {
                return _TAXA_JUROS_DEFLACIONAR;
            }
            set
            {
                OnTAXA_JUROS_DEFLACIONARChanging(value);
                ReportPropertyChanging("TAXA_JUROS_DEFLACIONAR");
                _TAXA_JUROS_DEFLACIONAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_JUROS_DEFLACIONAR");
                OnTAXA_JUROS_DEFLACIONARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_JUROS_DEFLACIONAR;
        partial void OnTAXA_JUROS_DEFLACIONARChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_JUROS_DEFLACIONARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        partial void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ESTILISTA
        {
            get
            {
                return _ESTILISTA;
            }
            set
            {
                OnESTILISTAChanging(value);
                ReportPropertyChanging("ESTILISTA");
                _ESTILISTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ESTILISTA");
                OnESTILISTAChanged();
            }
        }
        private global::System.String _ESTILISTA;
        partial void OnESTILISTAChanging(global::System.String value);
        partial void OnESTILISTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                OnCUSTO_REPOSICAO2Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO2");
                OnCUSTO_REPOSICAO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                OnENVIA_VAREJO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
        partial void OnENVIA_VAREJO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_VAREJO_INTERNETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_TAM
        {
            get
            {
                return _VARIA_PRECO_TAM;
            }
            set
            {
                OnVARIA_PRECO_TAMChanging(value);
                ReportPropertyChanging("VARIA_PRECO_TAM");
                _VARIA_PRECO_TAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_PRECO_TAM");
                OnVARIA_PRECO_TAMChanged();
            }
        }
        private global::System.Boolean _VARIA_PRECO_TAM;
        partial void OnVARIA_PRECO_TAMChanging(global::System.Boolean value);
        partial void OnVARIA_PRECO_TAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERTENCE_A_CONJUNTO
        {
            get
            {
                return _PERTENCE_A_CONJUNTO;
            }
            set
            {
                OnPERTENCE_A_CONJUNTOChanging(value);
                ReportPropertyChanging("PERTENCE_A_CONJUNTO");
                _PERTENCE_A_CONJUNTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERTENCE_A_CONJUNTO");
                OnPERTENCE_A_CONJUNTOChanged();
            }
        }
        private global::System.Boolean _PERTENCE_A_CONJUNTO;
        partial void OnPERTENCE_A_CONJUNTOChanging(global::System.Boolean value);
        partial void OnPERTENCE_A_CONJUNTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private global::System.String _MATERIAL;
        partial void OnMATERIALChanging(global::System.String value);
        partial void OnMATERIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                OnCUSTO_REPOSICAO3Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO3");
                OnCUSTO_REPOSICAO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PRODUTO
        {
            get
            {
                return _DESC_PRODUTO;
            }
            set
            {
                OnDESC_PRODUTOChanging(value);
                ReportPropertyChanging("DESC_PRODUTO");
                _DESC_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PRODUTO");
                OnDESC_PRODUTOChanged();
            }
        }
        private global::System.String _DESC_PRODUTO;
        partial void OnDESC_PRODUTOChanging(global::System.String value);
        partial void OnDESC_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_COR
        {
            get
            {
                return _VARIA_PRECO_COR;
            }
            set
            {
                OnVARIA_PRECO_CORChanging(value);
                ReportPropertyChanging("VARIA_PRECO_COR");
                _VARIA_PRECO_COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_PRECO_COR");
                OnVARIA_PRECO_CORChanged();
            }
        }
        private global::System.Boolean _VARIA_PRECO_COR;
        partial void OnVARIA_PRECO_CORChanging(global::System.Boolean value);
        partial void OnVARIA_PRECO_CORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CADASTRAMENTO
        {
            get
            {
                return _DATA_CADASTRAMENTO;
            }
            set
            {
                OnDATA_CADASTRAMENTOChanging(value);
                ReportPropertyChanging("DATA_CADASTRAMENTO");
                _DATA_CADASTRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CADASTRAMENTO");
                OnDATA_CADASTRAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CADASTRAMENTO;
        partial void OnDATA_CADASTRAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTRAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                OnENVIA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
                OnENVIA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
        partial void OnENVIA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnENVIA_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COLECAO
        {
            get
            {
                return _COLECAO;
            }
            set
            {
                OnCOLECAOChanging(value);
                ReportPropertyChanging("COLECAO");
                _COLECAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COLECAO");
                OnCOLECAOChanged();
            }
        }
        private global::System.String _COLECAO;
        partial void OnCOLECAOChanging(global::System.String value);
        partial void OnCOLECAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_PRODUTO
        {
            get
            {
                return _TIPO_PRODUTO;
            }
            set
            {
                OnTIPO_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_PRODUTO");
                _TIPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PRODUTO");
                OnTIPO_PRODUTOChanged();
            }
        }
        private global::System.String _TIPO_PRODUTO;
        partial void OnTIPO_PRODUTOChanging(global::System.String value);
        partial void OnTIPO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> SEXO_TIPO
        {
            get
            {
                return _SEXO_TIPO;
            }
            set
            {
                OnSEXO_TIPOChanging(value);
                ReportPropertyChanging("SEXO_TIPO");
                _SEXO_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEXO_TIPO");
                OnSEXO_TIPOChanged();
            }
        }
        private Nullable<global::System.Int16> _SEXO_TIPO;
        partial void OnSEXO_TIPOChanging(Nullable<global::System.Int16> value);
        partial void OnSEXO_TIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> FABRICANTE_PRAZO_PGTO
        {
            get
            {
                return _FABRICANTE_PRAZO_PGTO;
            }
            set
            {
                OnFABRICANTE_PRAZO_PGTOChanging(value);
                ReportPropertyChanging("FABRICANTE_PRAZO_PGTO");
                _FABRICANTE_PRAZO_PGTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_PRAZO_PGTO");
                OnFABRICANTE_PRAZO_PGTOChanged();
            }
        }
        private Nullable<global::System.Int32> _FABRICANTE_PRAZO_PGTO;
        partial void OnFABRICANTE_PRAZO_PGTOChanging(Nullable<global::System.Int32> value);
        partial void OnFABRICANTE_PRAZO_PGTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                OnSORTIMENTO_CORChanging(value);
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_COR");
                OnSORTIMENTO_CORChanged();
            }
        }
        private global::System.Boolean _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(global::System.Boolean value);
        partial void OnSORTIMENTO_CORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXAS_IMPOSTOS_APLICAR
        {
            get
            {
                return _TAXAS_IMPOSTOS_APLICAR;
            }
            set
            {
                OnTAXAS_IMPOSTOS_APLICARChanging(value);
                ReportPropertyChanging("TAXAS_IMPOSTOS_APLICAR");
                _TAXAS_IMPOSTOS_APLICAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXAS_IMPOSTOS_APLICAR");
                OnTAXAS_IMPOSTOS_APLICARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXAS_IMPOSTOS_APLICAR;
        partial void OnTAXAS_IMPOSTOS_APLICARChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXAS_IMPOSTOS_APLICARChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                OnPRECO_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_4");
                OnPRECO_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRUPO_PRODUTO
        {
            get
            {
                return _GRUPO_PRODUTO;
            }
            set
            {
                OnGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("GRUPO_PRODUTO");
                _GRUPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRUPO_PRODUTO");
                OnGRUPO_PRODUTOChanged();
            }
        }
        private global::System.String _GRUPO_PRODUTO;
        partial void OnGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_PRECO
        {
            get
            {
                return _CODIGO_PRECO;
            }
            set
            {
                OnCODIGO_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_PRECO");
                _CODIGO_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_PRECO");
                OnCODIGO_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_PRECO;
        partial void OnCODIGO_PRECOChanging(global::System.String value);
        partial void OnCODIGO_PRECOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OBS
        {
            get
            {
                return _OBS;
            }
            set
            {
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> MONTAGEM_KIT
        {
            get
            {
                return _MONTAGEM_KIT;
            }
            set
            {
                OnMONTAGEM_KITChanging(value);
                ReportPropertyChanging("MONTAGEM_KIT");
                _MONTAGEM_KIT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MONTAGEM_KIT");
                OnMONTAGEM_KITChanged();
            }
        }
        private Nullable<global::System.Byte> _MONTAGEM_KIT;
        partial void OnMONTAGEM_KITChanging(Nullable<global::System.Byte> value);
        partial void OnMONTAGEM_KITChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TIPO_STATUS_PRODUTO
        {
            get
            {
                return _TIPO_STATUS_PRODUTO;
            }
            set
            {
                OnTIPO_STATUS_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_STATUS_PRODUTO");
                _TIPO_STATUS_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_STATUS_PRODUTO");
                OnTIPO_STATUS_PRODUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _TIPO_STATUS_PRODUTO;
        partial void OnTIPO_STATUS_PRODUTOChanging(Nullable<global::System.Int32> value);
        partial void OnTIPO_STATUS_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FABRICANTE_FRETE
        {
            get
            {
                return _FABRICANTE_FRETE;
            }
            set
            {
                OnFABRICANTE_FRETEChanging(value);
                ReportPropertyChanging("FABRICANTE_FRETE");
                _FABRICANTE_FRETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_FRETE");
                OnFABRICANTE_FRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FABRICANTE_FRETE;
        partial void OnFABRICANTE_FRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFABRICANTE_FRETEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                OnPESOChanging(value);
                ReportPropertyChanging("PESO");
                _PESO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO");
                OnPESOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PESO;
        partial void OnPESOChanging(Nullable<global::System.Decimal> value);
        partial void OnPESOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRIFFE
        {
            get
            {
                return _GRIFFE;
            }
            set
            {
                OnGRIFFEChanging(value);
                ReportPropertyChanging("GRIFFE");
                _GRIFFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRIFFE");
                OnGRIFFEChanged();
            }
        }
        private global::System.String _GRIFFE;
        partial void OnGRIFFEChanging(global::System.String value);
        partial void OnGRIFFEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VARIA_CUSTO_TAM
        {
            get
            {
                return _VARIA_CUSTO_TAM;
            }
            set
            {
                OnVARIA_CUSTO_TAMChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_TAM");
                _VARIA_CUSTO_TAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_CUSTO_TAM");
                OnVARIA_CUSTO_TAMChanged();
            }
        }
        private global::System.Boolean _VARIA_CUSTO_TAM;
        partial void OnVARIA_CUSTO_TAMChanging(global::System.Boolean value);
        partial void OnVARIA_CUSTO_TAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PERIODO_PCP
        {
            get
            {
                return _PERIODO_PCP;
            }
            set
            {
                OnPERIODO_PCPChanging(value);
                ReportPropertyChanging("PERIODO_PCP");
                _PERIODO_PCP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PERIODO_PCP");
                OnPERIODO_PCPChanged();
            }
        }
        private global::System.String _PERIODO_PCP;
        partial void OnPERIODO_PCPChanging(global::System.String value);
        partial void OnPERIODO_PCPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> GIRO_ENTREGA
        {
            get
            {
                return _GIRO_ENTREGA;
            }
            set
            {
                OnGIRO_ENTREGAChanging(value);
                ReportPropertyChanging("GIRO_ENTREGA");
                _GIRO_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GIRO_ENTREGA");
                OnGIRO_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Int32> _GIRO_ENTREGA;
        partial void OnGIRO_ENTREGAChanging(Nullable<global::System.Int32> value);
        partial void OnGIRO_ENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA_MEDIDAS
        {
            get
            {
                return _TABELA_MEDIDAS;
            }
            set
            {
                OnTABELA_MEDIDASChanging(value);
                ReportPropertyChanging("TABELA_MEDIDAS");
                _TABELA_MEDIDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA_MEDIDAS");
                OnTABELA_MEDIDASChanged();
            }
        }
        private global::System.String _TABELA_MEDIDAS;
        partial void OnTABELA_MEDIDASChanging(global::System.String value);
        partial void OnTABELA_MEDIDASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean REVENDA
        {
            get
            {
                return _REVENDA;
            }
            set
            {
                OnREVENDAChanging(value);
                ReportPropertyChanging("REVENDA");
                _REVENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REVENDA");
                OnREVENDAChanged();
            }
        }
        private global::System.Boolean _REVENDA;
        partial void OnREVENDAChanging(global::System.Boolean value);
        partial void OnREVENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> DROP_DE_TAMANHOS
        {
            get
            {
                return _DROP_DE_TAMANHOS;
            }
            set
            {
                OnDROP_DE_TAMANHOSChanging(value);
                ReportPropertyChanging("DROP_DE_TAMANHOS");
                _DROP_DE_TAMANHOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DROP_DE_TAMANHOS");
                OnDROP_DE_TAMANHOSChanged();
            }
        }
        private Nullable<global::System.Int16> _DROP_DE_TAMANHOS;
        partial void OnDROP_DE_TAMANHOSChanging(Nullable<global::System.Int16> value);
        partial void OnDROP_DE_TAMANHOSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                OnPRECO_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_2");
                OnPRECO_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                OnCUSTO_REPOSICAO4Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO4");
                OnCUSTO_REPOSICAO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_OPERACOES
        {
            get
            {
                return _FATOR_OPERACOES;
            }
            set
            {
                OnFATOR_OPERACOESChanging(value);
                ReportPropertyChanging("FATOR_OPERACOES");
                _FATOR_OPERACOES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_OPERACOES");
                OnFATOR_OPERACOESChanged();
            }
        }
        private Nullable<global::System.Decimal> _FATOR_OPERACOES;
        partial void OnFATOR_OPERACOESChanging(Nullable<global::System.Decimal> value);
        partial void OnFATOR_OPERACOESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CARTELA
        {
            get
            {
                return _CARTELA;
            }
            set
            {
                OnCARTELAChanging(value);
                ReportPropertyChanging("CARTELA");
                _CARTELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTELA");
                OnCARTELAChanged();
            }
        }
        private global::System.String _CARTELA;
        partial void OnCARTELAChanging(global::System.String value);
        partial void OnCARTELAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELISTA
        {
            get
            {
                return _MODELISTA;
            }
            set
            {
                OnMODELISTAChanging(value);
                ReportPropertyChanging("MODELISTA");
                _MODELISTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELISTA");
                OnMODELISTAChanged();
            }
        }
        private global::System.String _MODELISTA;
        partial void OnMODELISTAChanging(global::System.String value);
        partial void OnMODELISTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PERMITE_ENTREGA_FUTURA
        {
            get
            {
                return _PERMITE_ENTREGA_FUTURA;
            }
            set
            {
                OnPERMITE_ENTREGA_FUTURAChanging(value);
                ReportPropertyChanging("PERMITE_ENTREGA_FUTURA");
                _PERMITE_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ENTREGA_FUTURA");
                OnPERMITE_ENTREGA_FUTURAChanged();
            }
        }
        private global::System.Boolean _PERMITE_ENTREGA_FUTURA;
        partial void OnPERMITE_ENTREGA_FUTURAChanging(global::System.Boolean value);
        partial void OnPERMITE_ENTREGA_FUTURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean SORTIMENTO_TAMANHO
        {
            get
            {
                return _SORTIMENTO_TAMANHO;
            }
            set
            {
                OnSORTIMENTO_TAMANHOChanging(value);
                ReportPropertyChanging("SORTIMENTO_TAMANHO");
                _SORTIMENTO_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SORTIMENTO_TAMANHO");
                OnSORTIMENTO_TAMANHOChanged();
            }
        }
        private global::System.Boolean _SORTIMENTO_TAMANHO;
        partial void OnSORTIMENTO_TAMANHOChanging(global::System.Boolean value);
        partial void OnSORTIMENTO_TAMANHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TABELA_OPERACOES
        {
            get
            {
                return _TABELA_OPERACOES;
            }
            set
            {
                OnTABELA_OPERACOESChanging(value);
                ReportPropertyChanging("TABELA_OPERACOES");
                _TABELA_OPERACOES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA_OPERACOES");
                OnTABELA_OPERACOESChanged();
            }
        }
        private global::System.String _TABELA_OPERACOES;
        partial void OnTABELA_OPERACOESChanging(global::System.String value);
        partial void OnTABELA_OPERACOESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_REPOSICAO
        {
            get
            {
                return _DATA_REPOSICAO;
            }
            set
            {
                OnDATA_REPOSICAOChanging(value);
                ReportPropertyChanging("DATA_REPOSICAO");
                _DATA_REPOSICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_REPOSICAO");
                OnDATA_REPOSICAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REPOSICAO;
        partial void OnDATA_REPOSICAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REPOSICAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                OnPRECO_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_1");
                OnPRECO_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PROD_NF
        {
            get
            {
                return _DESC_PROD_NF;
            }
            set
            {
                OnDESC_PROD_NFChanging(value);
                ReportPropertyChanging("DESC_PROD_NF");
                _DESC_PROD_NF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_PROD_NF");
                OnDESC_PROD_NFChanged();
            }
        }
        private global::System.String _DESC_PROD_NF;
        partial void OnDESC_PROD_NFChanging(global::System.String value);
        partial void OnDESC_PROD_NFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUBGRUPO_PRODUTO
        {
            get
            {
                return _SUBGRUPO_PRODUTO;
            }
            set
            {
                OnSUBGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("SUBGRUPO_PRODUTO");
                _SUBGRUPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SUBGRUPO_PRODUTO");
                OnSUBGRUPO_PRODUTOChanged();
            }
        }
        private global::System.String _SUBGRUPO_PRODUTO;
        partial void OnSUBGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnSUBGRUPO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VARIA_CUSTO_COR
        {
            get
            {
                return _VARIA_CUSTO_COR;
            }
            set
            {
                OnVARIA_CUSTO_CORChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_COR");
                _VARIA_CUSTO_COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VARIA_CUSTO_COR");
                OnVARIA_CUSTO_CORChanged();
            }
        }
        private global::System.Boolean _VARIA_CUSTO_COR;
        partial void OnVARIA_CUSTO_CORChanging(global::System.Boolean value);
        partial void OnVARIA_CUSTO_CORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FABRICANTE_ICMS_ABATER
        {
            get
            {
                return _FABRICANTE_ICMS_ABATER;
            }
            set
            {
                OnFABRICANTE_ICMS_ABATERChanging(value);
                ReportPropertyChanging("FABRICANTE_ICMS_ABATER");
                _FABRICANTE_ICMS_ABATER = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FABRICANTE_ICMS_ABATER");
                OnFABRICANTE_ICMS_ABATERChanged();
            }
        }
        private Nullable<global::System.Decimal> _FABRICANTE_ICMS_ABATER;
        partial void OnFABRICANTE_ICMS_ABATERChanging(Nullable<global::System.Decimal> value);
        partial void OnFABRICANTE_ICMS_ABATERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PONTEIRO_PRECO_TAM
        {
            get
            {
                return _PONTEIRO_PRECO_TAM;
            }
            set
            {
                OnPONTEIRO_PRECO_TAMChanging(value);
                ReportPropertyChanging("PONTEIRO_PRECO_TAM");
                _PONTEIRO_PRECO_TAM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PONTEIRO_PRECO_TAM");
                OnPONTEIRO_PRECO_TAMChanged();
            }
        }
        private global::System.String _PONTEIRO_PRECO_TAM;
        partial void OnPONTEIRO_PRECO_TAMChanging(global::System.String value);
        partial void OnPONTEIRO_PRECO_TAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> TAMANHO_BASE
        {
            get
            {
                return _TAMANHO_BASE;
            }
            set
            {
                OnTAMANHO_BASEChanging(value);
                ReportPropertyChanging("TAMANHO_BASE");
                _TAMANHO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO_BASE");
                OnTAMANHO_BASEChanged();
            }
        }
        private Nullable<global::System.Int32> _TAMANHO_BASE;
        partial void OnTAMANHO_BASEChanging(Nullable<global::System.Int32> value);
        partial void OnTAMANHO_BASEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                OnCUSTO_REPOSICAO1Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                _CUSTO_REPOSICAO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_REPOSICAO1");
                OnCUSTO_REPOSICAO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LINHA
        {
            get
            {
                return _LINHA;
            }
            set
            {
                OnLINHAChanging(value);
                ReportPropertyChanging("LINHA");
                _LINHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LINHA");
                OnLINHAChanged();
            }
        }
        private global::System.String _LINHA;
        partial void OnLINHAChanging(global::System.String value);
        partial void OnLINHAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                OnPRECO_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_REPOSICAO_3");
                OnPRECO_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                OnENVIA_LOJA_ATACADOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                OnENVIA_LOJA_ATACADOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
        partial void OnENVIA_LOJA_ATACADOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_ATACADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFER_FABRICANTE
        {
            get
            {
                return _REFER_FABRICANTE;
            }
            set
            {
                OnREFER_FABRICANTEChanging(value);
                ReportPropertyChanging("REFER_FABRICANTE");
                _REFER_FABRICANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFER_FABRICANTE");
                OnREFER_FABRICANTEChanged();
            }
        }
        private global::System.String _REFER_FABRICANTE;
        partial void OnREFER_FABRICANTEChanging(global::System.String value);
        partial void OnREFER_FABRICANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> POSSUI_GTIN
        {
            get
            {
                return _POSSUI_GTIN;
            }
            set
            {
                OnPOSSUI_GTINChanging(value);
                ReportPropertyChanging("POSSUI_GTIN");
                _POSSUI_GTIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_GTIN");
                OnPOSSUI_GTINChanged();
            }
        }
        private Nullable<global::System.Boolean> _POSSUI_GTIN;
        partial void OnPOSSUI_GTINChanging(Nullable<global::System.Boolean> value);
        partial void OnPOSSUI_GTINChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_PRODUTO
        {
            get
            {
                return _STATUS_PRODUTO;
            }
            set
            {
                OnSTATUS_PRODUTOChanging(value);
                ReportPropertyChanging("STATUS_PRODUTO");
                _STATUS_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_PRODUTO");
                OnSTATUS_PRODUTOChanged();
            }
        }
        private global::System.String _STATUS_PRODUTO;
        partial void OnSTATUS_PRODUTOChanging(global::System.String value);
        partial void OnSTATUS_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_DEV_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_VENDA");
                _CONTA_CONTABIL_DEV_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_DEV_VENDA");
                OnCONTA_CONTABIL_DEV_VENDAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_DEV_VENDA;
        partial void OnCONTA_CONTABIL_DEV_VENDAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_DEV_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                OnTRIBUT_ICMSChanging(value);
                ReportPropertyChanging("TRIBUT_ICMS");
                _TRIBUT_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ICMS");
                OnTRIBUT_ICMSChanged();
            }
        }
        private global::System.String _TRIBUT_ICMS;
        partial void OnTRIBUT_ICMSChanging(global::System.String value);
        partial void OnTRIBUT_ICMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_CFOPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FABRICANTE
        {
            get
            {
                return _FABRICANTE;
            }
            set
            {
                OnFABRICANTEChanging(value);
                ReportPropertyChanging("FABRICANTE");
                _FABRICANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FABRICANTE");
                OnFABRICANTEChanged();
            }
        }
        private global::System.String _FABRICANTE;
        partial void OnFABRICANTEChanging(global::System.String value);
        partial void OnFABRICANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(global::System.String value);
        partial void OnCONTA_CONTABILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_CATEGORIA
        {
            get
            {
                return _COD_CATEGORIA;
            }
            set
            {
                OnCOD_CATEGORIAChanging(value);
                ReportPropertyChanging("COD_CATEGORIA");
                _COD_CATEGORIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CATEGORIA");
                OnCOD_CATEGORIAChanged();
            }
        }
        private global::System.String _COD_CATEGORIA;
        partial void OnCOD_CATEGORIAChanging(global::System.String value);
        partial void OnCOD_CATEGORIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_SUBCATEGORIA
        {
            get
            {
                return _COD_SUBCATEGORIA;
            }
            set
            {
                OnCOD_SUBCATEGORIAChanging(value);
                ReportPropertyChanging("COD_SUBCATEGORIA");
                _COD_SUBCATEGORIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_SUBCATEGORIA");
                OnCOD_SUBCATEGORIAChanged();
            }
        }
        private global::System.String _COD_SUBCATEGORIA;
        partial void OnCOD_SUBCATEGORIAChanging(global::System.String value);
        partial void OnCOD_SUBCATEGORIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_COMPRA");
                _CONTA_CONTABIL_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_COMPRA");
                OnCONTA_CONTABIL_COMPRAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_COMPRA;
        partial void OnCONTA_CONTABIL_COMPRAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_COMPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODELAGEM
        {
            get
            {
                return _MODELAGEM;
            }
            set
            {
                OnMODELAGEMChanging(value);
                ReportPropertyChanging("MODELAGEM");
                _MODELAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODELAGEM");
                OnMODELAGEMChanged();
            }
        }
        private global::System.String _MODELAGEM;
        partial void OnMODELAGEMChanging(global::System.String value);
        partial void OnMODELAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_DEV_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_COMPRA");
                _CONTA_CONTABIL_DEV_COMPRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_DEV_COMPRA");
                OnCONTA_CONTABIL_DEV_COMPRAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_DEV_COMPRA;
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_VENDA");
                _CONTA_CONTABIL_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL_VENDA");
                OnCONTA_CONTABIL_VENDAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_VENDA;
        partial void OnCONTA_CONTABIL_VENDAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_VENDAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_GRUPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ARTIGO
        {
            get
            {
                return _ID_ARTIGO;
            }
            set
            {
                OnID_ARTIGOChanging(value);
                ReportPropertyChanging("ID_ARTIGO");
                _ID_ARTIGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ARTIGO");
                OnID_ARTIGOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ARTIGO;
        partial void OnID_ARTIGOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ARTIGOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] LX_HASH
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
        private byte[] _LX_HASH;
        partial void OnLX_HASHChanging(byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CEST_NCM
        {
            get
            {
                return _ID_CEST_NCM;
            }
            set
            {
                OnID_CEST_NCMChanging(value);
                ReportPropertyChanging("ID_CEST_NCM");
                _ID_CEST_NCM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CEST_NCM");
                OnID_CEST_NCMChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CEST_NCM;
        partial void OnID_CEST_NCMChanging(Nullable<global::System.Int32> value);
        partial void OnID_CEST_NCMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_ENVIA_ETL
        {
            get
            {
                return _NAO_ENVIA_ETL;
            }
            set
            {
                OnNAO_ENVIA_ETLChanging(value);
                ReportPropertyChanging("NAO_ENVIA_ETL");
                _NAO_ENVIA_ETL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_ENVIA_ETL");
                OnNAO_ENVIA_ETLChanged();
            }
        }
        private global::System.Boolean _NAO_ENVIA_ETL;
        partial void OnNAO_ENVIA_ETLChanging(global::System.Boolean value);
        partial void OnNAO_ENVIA_ETLChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_B2C
        {
            get
            {
                return _DESCRICAO_B2C;
            }
            set
            {
                OnDESCRICAO_B2CChanging(value);
                ReportPropertyChanging("DESCRICAO_B2C");
                _DESCRICAO_B2C = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCRICAO_B2C");
                OnDESCRICAO_B2CChanged();
            }
        }
        private global::System.String _DESCRICAO_B2C;
        partial void OnDESCRICAO_B2CChanging(global::System.String value);
        partial void OnDESCRICAO_B2CChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALTURA
        {
            get
            {
                return _ALTURA;
            }
            set
            {
                OnALTURAChanging(value);
                ReportPropertyChanging("ALTURA");
                _ALTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTURA");
                OnALTURAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ALTURA;
        partial void OnALTURAChanging(Nullable<global::System.Decimal> value);
        partial void OnALTURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> LARGURA
        {
            get
            {
                return _LARGURA;
            }
            set
            {
                OnLARGURAChanging(value);
                ReportPropertyChanging("LARGURA");
                _LARGURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LARGURA");
                OnLARGURAChanged();
            }
        }
        private Nullable<global::System.Decimal> _LARGURA;
        partial void OnLARGURAChanging(Nullable<global::System.Decimal> value);
        partial void OnLARGURAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMPRIMENTO
        {
            get
            {
                return _COMPRIMENTO;
            }
            set
            {
                OnCOMPRIMENTOChanging(value);
                ReportPropertyChanging("COMPRIMENTO");
                _COMPRIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMPRIMENTO");
                OnCOMPRIMENTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMPRIMENTO;
        partial void OnCOMPRIMENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMPRIMENTOChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECOS> PRODUTOS_PRECOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_FOTO> PRODUTOS_FOTO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_FOTO>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_FOTO>("PriviNia9531EDM.XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12055_PRODUTO_CORES", "PRODUTO_CORES")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTO_CORES> PRODUTO_CORES
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTO_CORES>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTO_CORES");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTO_CORES>("PriviNia9531EDM.XFK12055_PRODUTO_CORES", "PRODUTO_CORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECO_COR>("PriviNia9531EDM.XFK99001_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECO_FILIAL> PRODUTOS_PRECO_FILIAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECO_FILIAL>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECO_FILIAL>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS_PRECO_FILIAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99005_PRODUTOS_BARRA", "PRODUTOS_BARRA")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_BARRA>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS_BARRA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_BARRA>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS_BARRA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_INDICADOR_CFOP> PRODUTOS_INDICADOR_CFOP
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_INDICADOR_CFOP>("PriviNia9531EDM.XFK12318_PRODUTOS_INDICADOR_CFOP", "PRODUTOS_INDICADOR_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTO_MONTAGEM_KIT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTO_MONTAGEM_KIT> PRODUTO_MONTAGEM_KIT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTO_MONTAGEM_KIT>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTO_MONTAGEM_KIT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTO_MONTAGEM_KIT>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTO_MONTAGEM_KIT", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
