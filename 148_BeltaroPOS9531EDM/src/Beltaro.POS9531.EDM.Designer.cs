using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_PARAMETROS_FILTRO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CTB_EXCECAO_PARAMETROS_FILTRO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_EXCECAO_PARAMETROS_FILTRO object.
        /// </summary>
        /// <param name="iD_EXCECAO_IMPOSTO">Initial value of the ID_EXCECAO_IMPOSTO property.</param>
        public static CTB_EXCECAO_PARAMETROS_FILTRO CreateCTB_EXCECAO_PARAMETROS_FILTRO(global::System.Int32 iD_EXCECAO_IMPOSTO)
        {
            CTB_EXCECAO_PARAMETROS_FILTRO cTB_EXCECAO_PARAMETROS_FILTRO = new CTB_EXCECAO_PARAMETROS_FILTRO();
            cTB_EXCECAO_PARAMETROS_FILTRO.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
            return cTB_EXCECAO_PARAMETROS_FILTRO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                if (_ID_EXCECAO_IMPOSTO != value)
                {
                    OnID_EXCECAO_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                    _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                    OnID_EXCECAO_IMPOSTOChanged();
                }
            }
        }
        private global::System.Int32 _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(global::System.Int32 value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_ENTRADA
        {
            get
            {
                return _NATUREZA_ENTRADA;
            }
            set
            {
                OnNATUREZA_ENTRADAChanging(value);
                ReportPropertyChanging("NATUREZA_ENTRADA");
                _NATUREZA_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA_ENTRADA");
                OnNATUREZA_ENTRADAChanged();
            }
        }
        private global::System.String _NATUREZA_ENTRADA;
        partial void OnNATUREZA_ENTRADAChanging(global::System.String value);
        partial void OnNATUREZA_ENTRADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_SAIDA
        {
            get
            {
                return _NATUREZA_SAIDA;
            }
            set
            {
                OnNATUREZA_SAIDAChanging(value);
                ReportPropertyChanging("NATUREZA_SAIDA");
                _NATUREZA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NATUREZA_SAIDA");
                OnNATUREZA_SAIDAChanged();
            }
        }
        private global::System.String _NATUREZA_SAIDA;
        partial void OnNATUREZA_SAIDAChanging(global::System.String value);
        partial void OnNATUREZA_SAIDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTB_TIPO_OPERACAO
        {
            get
            {
                return _CTB_TIPO_OPERACAO;
            }
            set
            {
                OnCTB_TIPO_OPERACAOChanging(value);
                ReportPropertyChanging("CTB_TIPO_OPERACAO");
                _CTB_TIPO_OPERACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_TIPO_OPERACAO");
                OnCTB_TIPO_OPERACAOChanged();
            }
        }
        private global::System.String _CTB_TIPO_OPERACAO;
        partial void OnCTB_TIPO_OPERACAOChanging(global::System.String value);
        partial void OnCTB_TIPO_OPERACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private global::System.String _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(global::System.String value);
        partial void OnINDICADOR_CFOPChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                OnINDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                OnINDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private global::System.String _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(global::System.String value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MATRIZ_FISCAL
        {
            get
            {
                return _MATRIZ_FISCAL;
            }
            set
            {
                OnMATRIZ_FISCALChanging(value);
                ReportPropertyChanging("MATRIZ_FISCAL");
                _MATRIZ_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATRIZ_FISCAL");
                OnMATRIZ_FISCALChanged();
            }
        }
        private global::System.String _MATRIZ_FISCAL;
        partial void OnMATRIZ_FISCALChanging(global::System.String value);
        partial void OnMATRIZ_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF_MATRIZ_FISCAL
        {
            get
            {
                return _UF_MATRIZ_FISCAL;
            }
            set
            {
                OnUF_MATRIZ_FISCALChanging(value);
                ReportPropertyChanging("UF_MATRIZ_FISCAL");
                _UF_MATRIZ_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF_MATRIZ_FISCAL");
                OnUF_MATRIZ_FISCALChanged();
            }
        }
        private global::System.String _UF_MATRIZ_FISCAL;
        partial void OnUF_MATRIZ_FISCALChanging(global::System.String value);
        partial void OnUF_MATRIZ_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                OnNOME_CLIFORChanging(value);
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
                OnNOME_CLIFORChanged();
            }
        }
        private global::System.String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(global::System.String value);
        partial void OnNOME_CLIFORChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _MATERIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private global::System.String _MATERIAL;
        partial void OnMATERIALChanging(global::System.String value);
        partial void OnMATERIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                OnCODIGO_ITEMChanging(value);
                ReportPropertyChanging("CODIGO_ITEM");
                _CODIGO_ITEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_ITEM");
                OnCODIGO_ITEMChanged();
            }
        }
        private global::System.String _CODIGO_ITEM;
        partial void OnCODIGO_ITEMChanging(global::System.String value);
        partial void OnCODIGO_ITEMChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private global::System.String _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(global::System.String value);
        partial void OnID_EXCECAO_GRUPOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CEST
        {
            get
            {
                return _CODIGO_CEST;
            }
            set
            {
                OnCODIGO_CESTChanging(value);
                ReportPropertyChanging("CODIGO_CEST");
                _CODIGO_CEST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CEST");
                OnCODIGO_CESTChanged();
            }
        }
        private global::System.String _CODIGO_CEST;
        partial void OnCODIGO_CESTChanging(global::System.String value);
        partial void OnCODIGO_CESTChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INDICADOR_FISCAL_FILIAL
        {
            get
            {
                return _INDICADOR_FISCAL_FILIAL;
            }
            set
            {
                OnINDICADOR_FISCAL_FILIALChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_FILIAL");
                _INDICADOR_FISCAL_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICADOR_FISCAL_FILIAL");
                OnINDICADOR_FISCAL_FILIALChanged();
            }
        }
        private global::System.String _INDICADOR_FISCAL_FILIAL;
        partial void OnINDICADOR_FISCAL_FILIALChanging(global::System.String value);
        partial void OnINDICADOR_FISCAL_FILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TRIBUTACAO
        {
            get
            {
                return _TIPO_TRIBUTACAO;
            }
            set
            {
                OnTIPO_TRIBUTACAOChanging(value);
                ReportPropertyChanging("TIPO_TRIBUTACAO");
                _TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TRIBUTACAO");
                OnTIPO_TRIBUTACAOChanged();
            }
        }
        private global::System.String _TIPO_TRIBUTACAO;
        partial void OnTIPO_TRIBUTACAOChanging(global::System.String value);
        partial void OnTIPO_TRIBUTACAOChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_PARAMETROS_TIPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CTB_EXCECAO_PARAMETROS_TIPO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CTB_EXCECAO_PARAMETROS_TIPO object.
        /// </summary>
        /// <param name="iD_EXCECAO_IMPOSTO">Initial value of the ID_EXCECAO_IMPOSTO property.</param>
        public static CTB_EXCECAO_PARAMETROS_TIPO CreateCTB_EXCECAO_PARAMETROS_TIPO(global::System.Int32 iD_EXCECAO_IMPOSTO)
        {
            CTB_EXCECAO_PARAMETROS_TIPO cTB_EXCECAO_PARAMETROS_TIPO = new CTB_EXCECAO_PARAMETROS_TIPO();
            cTB_EXCECAO_PARAMETROS_TIPO.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
            return cTB_EXCECAO_PARAMETROS_TIPO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                if (_ID_EXCECAO_IMPOSTO != value)
                {
                    OnID_EXCECAO_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                    _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                    OnID_EXCECAO_IMPOSTOChanged();
                }
            }
        }
        private global::System.Int32 _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(global::System.Int32 value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NATUREZA_ENTRADA
        {
            get
            {
                return _NATUREZA_ENTRADA;
            }
            set
            {
                OnNATUREZA_ENTRADAChanging(value);
                ReportPropertyChanging("NATUREZA_ENTRADA");
                _NATUREZA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NATUREZA_ENTRADA");
                OnNATUREZA_ENTRADAChanged();
            }
        }
        private Nullable<global::System.Int32> _NATUREZA_ENTRADA;
        partial void OnNATUREZA_ENTRADAChanging(Nullable<global::System.Int32> value);
        partial void OnNATUREZA_ENTRADAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NATUREZA_SAIDA
        {
            get
            {
                return _NATUREZA_SAIDA;
            }
            set
            {
                OnNATUREZA_SAIDAChanging(value);
                ReportPropertyChanging("NATUREZA_SAIDA");
                _NATUREZA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NATUREZA_SAIDA");
                OnNATUREZA_SAIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _NATUREZA_SAIDA;
        partial void OnNATUREZA_SAIDAChanging(Nullable<global::System.Int32> value);
        partial void OnNATUREZA_SAIDAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CODIGO_FISCAL_OPERACAO
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAOChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO");
                _CODIGO_FISCAL_OPERACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO");
                OnCODIGO_FISCAL_OPERACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _CODIGO_FISCAL_OPERACAO;
        partial void OnCODIGO_FISCAL_OPERACAOChanging(Nullable<global::System.Int32> value);
        partial void OnCODIGO_FISCAL_OPERACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CTB_TIPO_OPERACAO
        {
            get
            {
                return _CTB_TIPO_OPERACAO;
            }
            set
            {
                OnCTB_TIPO_OPERACAOChanging(value);
                ReportPropertyChanging("CTB_TIPO_OPERACAO");
                _CTB_TIPO_OPERACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CTB_TIPO_OPERACAO");
                OnCTB_TIPO_OPERACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _CTB_TIPO_OPERACAO;
        partial void OnCTB_TIPO_OPERACAOChanging(Nullable<global::System.Int32> value);
        partial void OnCTB_TIPO_OPERACAOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private Nullable<global::System.Int32> _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(Nullable<global::System.Int32> value);
        partial void OnINDICADOR_CFOPChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                OnINDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                OnINDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private Nullable<global::System.Int32> _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(Nullable<global::System.Int32> value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Int32> _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(Nullable<global::System.Int32> value);
        partial void OnTRIBUT_ORIGEMChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MATRIZ_FISCAL
        {
            get
            {
                return _MATRIZ_FISCAL;
            }
            set
            {
                OnMATRIZ_FISCALChanging(value);
                ReportPropertyChanging("MATRIZ_FISCAL");
                _MATRIZ_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MATRIZ_FISCAL");
                OnMATRIZ_FISCALChanged();
            }
        }
        private Nullable<global::System.Int32> _MATRIZ_FISCAL;
        partial void OnMATRIZ_FISCALChanging(Nullable<global::System.Int32> value);
        partial void OnMATRIZ_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_FILIAL;
        partial void OnCOD_FILIALChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_FILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UF_MATRIZ_FISCAL
        {
            get
            {
                return _UF_MATRIZ_FISCAL;
            }
            set
            {
                OnUF_MATRIZ_FISCALChanging(value);
                ReportPropertyChanging("UF_MATRIZ_FISCAL");
                _UF_MATRIZ_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UF_MATRIZ_FISCAL");
                OnUF_MATRIZ_FISCALChanged();
            }
        }
        private Nullable<global::System.Int32> _UF_MATRIZ_FISCAL;
        partial void OnUF_MATRIZ_FISCALChanging(Nullable<global::System.Int32> value);
        partial void OnUF_MATRIZ_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                OnNOME_CLIFORChanging(value);
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NOME_CLIFOR");
                OnNOME_CLIFORChanged();
            }
        }
        private Nullable<global::System.Int32> _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(Nullable<global::System.Int32> value);
        partial void OnNOME_CLIFORChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UF
        {
            get
            {
                return _UF;
            }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private Nullable<global::System.Int32> _UF;
        partial void OnUFChanging(Nullable<global::System.Int32> value);
        partial void OnUFChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _PRODUTO;
        partial void OnPRODUTOChanging(Nullable<global::System.Int32> value);
        partial void OnPRODUTOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MATERIAL");
                OnMATERIALChanged();
            }
        }
        private Nullable<global::System.Int32> _MATERIAL;
        partial void OnMATERIALChanging(Nullable<global::System.Int32> value);
        partial void OnMATERIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                OnCODIGO_ITEMChanging(value);
                ReportPropertyChanging("CODIGO_ITEM");
                _CODIGO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_ITEM");
                OnCODIGO_ITEMChanged();
            }
        }
        private Nullable<global::System.Int32> _CODIGO_ITEM;
        partial void OnCODIGO_ITEMChanging(Nullable<global::System.Int32> value);
        partial void OnCODIGO_ITEMChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private Nullable<global::System.Int32> _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(Nullable<global::System.Int32> value);
        partial void OnCLASSIF_FISCALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_GRUPOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IXRANO
        {
            get
            {
                return _IXRANO;
            }
            set
            {
                OnIXRANOChanging(value);
                ReportPropertyChanging("IXRANO");
                _IXRANO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IXRANO");
                OnIXRANOChanged();
            }
        }
        private Nullable<global::System.Int32> _IXRANO;
        partial void OnIXRANOChanging(Nullable<global::System.Int32> value);
        partial void OnIXRANOChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CODIGO_CEST
        {
            get
            {
                return _CODIGO_CEST;
            }
            set
            {
                OnCODIGO_CESTChanging(value);
                ReportPropertyChanging("CODIGO_CEST");
                _CODIGO_CEST = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CODIGO_CEST");
                OnCODIGO_CESTChanged();
            }
        }
        private Nullable<global::System.Int32> _CODIGO_CEST;
        partial void OnCODIGO_CESTChanging(Nullable<global::System.Int32> value);
        partial void OnCODIGO_CESTChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> INDICADOR_FISCAL_FILIAL
        {
            get
            {
                return _INDICADOR_FISCAL_FILIAL;
            }
            set
            {
                OnINDICADOR_FISCAL_FILIALChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_FILIAL");
                _INDICADOR_FISCAL_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_FILIAL");
                OnINDICADOR_FISCAL_FILIALChanged();
            }
        }
        private Nullable<global::System.Int32> _INDICADOR_FISCAL_FILIAL;
        partial void OnINDICADOR_FISCAL_FILIALChanging(Nullable<global::System.Int32> value);
        partial void OnINDICADOR_FISCAL_FILIALChanged();
        
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TIPO_TRIBUTACAO
        {
            get
            {
                return _TIPO_TRIBUTACAO;
            }
            set
            {
                OnTIPO_TRIBUTACAOChanging(value);
                ReportPropertyChanging("TIPO_TRIBUTACAO");
                _TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_TRIBUTACAO");
                OnTIPO_TRIBUTACAOChanged();
            }
        }
        private Nullable<global::System.Int32> _TIPO_TRIBUTACAO;
        partial void OnTIPO_TRIBUTACAOChanging(Nullable<global::System.Int32> value);
        partial void OnTIPO_TRIBUTACAOChanged();

        #endregion

    
    }

    #endregion

    
}
