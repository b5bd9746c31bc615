#pragma warning disable 1591

using System;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_TIPOS")]
    [global::System.Serializable()]
    public partial class PRODUTOS_TIPOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_TIPOS object.
        /// </summary>
        /// <param name="tIPO_PRODUTO">Initial value of the TIPO_PRODUTO property.</param>
        /// <param name="cOD_TIPO_PRODUTO">Initial value of the COD_TIPO_PRODUTO property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_TIPOS CreatePRODUTOS_TIPOS(global::System.String tIPO_PRODUTO, global::System.String cOD_TIPO_PRODUTO, global::System.Int32 iD_BELTARO)
        {
            PRODUTOS_TIPOS pRODUTOS_TIPOS = new PRODUTOS_TIPOS();
            pRODUTOS_TIPOS.TIPO_PRODUTO = tIPO_PRODUTO;
            pRODUTOS_TIPOS.COD_TIPO_PRODUTO = cOD_TIPO_PRODUTO;
            pRODUTOS_TIPOS.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_TIPOS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TIPO_PRODUTO
        {
            get
            {
                return _TIPO_PRODUTO;
            }
            set
            {
                if (_TIPO_PRODUTO != value)
                {
                    OnTIPO_PRODUTOChanging(value);
                    ReportPropertyChanging("TIPO_PRODUTO");
                    _TIPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TIPO_PRODUTO");
                    ReportPropertyChanged("TIPO_PRODUTO");
                    OnTIPO_PRODUTOChanged();
                }
            }
        }
        private global::System.String _TIPO_PRODUTO;
        partial void OnTIPO_PRODUTOChanging(global::System.String value);
        partial void OnTIPO_PRODUTOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.DateTime> Data_para_transferencia
        {
            get
            {
                return _Data_para_transferencia;
            }
            set
            {
                OnData_para_transferenciaChanging(value);
                ReportPropertyChanging("Data_para_transferencia");
                _Data_para_transferencia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Data_para_transferencia");
                ReportPropertyChanged("Data_para_transferencia");
                OnData_para_transferenciaChanged();
            }
        }
        private Nullable<global::System.DateTime> _Data_para_transferencia;
        partial void OnData_para_transferenciaChanging(Nullable<global::System.DateTime> value);
        partial void OnData_para_transferenciaChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String COD_TIPO_PRODUTO
        {
            get
            {
                return _COD_TIPO_PRODUTO;
            }
            set
            {
                OnCOD_TIPO_PRODUTOChanging(value);
                ReportPropertyChanging("COD_TIPO_PRODUTO");
                _COD_TIPO_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_TIPO_PRODUTO");
                ReportPropertyChanged("COD_TIPO_PRODUTO");
                OnCOD_TIPO_PRODUTOChanged();
            }
        }
        private global::System.String _COD_TIPO_PRODUTO;
        partial void OnCOD_TIPO_PRODUTOChanging(global::System.String value);
        partial void OnCOD_TIPO_PRODUTOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        partial void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ATRIBUTOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12675_PRODUTOS", "PRODUTOS")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
        
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13173_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PROP_CLIENTES_VAREJO")]
    [global::System.Serializable()]
    public partial class PROP_CLIENTES_VAREJO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PROP_CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="pROPRIEDADE">Initial value of the PROPRIEDADE property.</param>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="iTEM_PROPRIEDADE">Initial value of the ITEM_PROPRIEDADE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PROP_CLIENTES_VAREJO CreatePROP_CLIENTES_VAREJO(global::System.String pROPRIEDADE, global::System.String cODIGO_CLIENTE, global::System.Int16 iTEM_PROPRIEDADE, global::System.Int32 iD_BELTARO)
        {
            PROP_CLIENTES_VAREJO pROP_CLIENTES_VAREJO = new PROP_CLIENTES_VAREJO();
            pROP_CLIENTES_VAREJO.PROPRIEDADE = pROPRIEDADE;
            pROP_CLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            pROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE = iTEM_PROPRIEDADE;
            pROP_CLIENTES_VAREJO.ID_BELTARO = iD_BELTARO;
            return pROP_CLIENTES_VAREJO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String PROPRIEDADE
        {
            get
            {
                return _PROPRIEDADE;
            }
            set
            {
                if (_PROPRIEDADE != value)
                {
                    OnPROPRIEDADEChanging(value);
                    ReportPropertyChanging("PROPRIEDADE");
                    _PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PROPRIEDADE");
                    ReportPropertyChanged("PROPRIEDADE");
                    OnPROPRIEDADEChanged();
                }
            }
        }
        private global::System.String _PROPRIEDADE;
        partial void OnPROPRIEDADEChanging(global::System.String value);
        partial void OnPROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_CLIENTE");
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int16 ITEM_PROPRIEDADE
        {
            get
            {
                return _ITEM_PROPRIEDADE;
            }
            set
            {
                if (_ITEM_PROPRIEDADE != value)
                {
                    OnITEM_PROPRIEDADEChanging(value);
                    ReportPropertyChanging("ITEM_PROPRIEDADE");
                    _ITEM_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ITEM_PROPRIEDADE");
                    ReportPropertyChanged("ITEM_PROPRIEDADE");
                    OnITEM_PROPRIEDADEChanged();
                }
            }
        }
        private global::System.Int16 _ITEM_PROPRIEDADE;
        partial void OnITEM_PROPRIEDADEChanging(global::System.Int16 value);
        partial void OnITEM_PROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                OnVALOR_PROPRIEDADEChanging(value);
                ReportPropertyChanging("VALOR_PROPRIEDADE");
                _VALOR_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VALOR_PROPRIEDADE");
                ReportPropertyChanged("VALOR_PROPRIEDADE");
                OnVALOR_PROPRIEDADEChanged();
            }
        }
        private global::System.String _VALOR_PROPRIEDADE;
        partial void OnVALOR_PROPRIEDADEChanging(global::System.String value);
        partial void OnVALOR_PROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                OnCHECKSUM_ORIGEMChanging(value);
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                _CHECKSUM_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CHECKSUM_ORIGEM");
                ReportPropertyChanged("CHECKSUM_ORIGEM");
                OnCHECKSUM_ORIGEMChanged();
            }
        }
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
        partial void OnCHECKSUM_ORIGEMChanging(Nullable<global::System.Int32> value);
        partial void OnCHECKSUM_ORIGEMChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PROPRIEDADE")]
    [global::System.Serializable()]
    public partial class PROPRIEDADE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PROPRIEDADE object.
        /// </summary>
        /// <param name="pROPRIEDADE1">Initial value of the PROPRIEDADE1 property.</param>
        /// <param name="mASCARA_VALOR">Initial value of the MASCARA_VALOR property.</param>
        /// <param name="dESC_PROPRIEDADE">Initial value of the DESC_PROPRIEDADE property.</param>
        /// <param name="pROPRIEDADE_REQUERIDA">Initial value of the PROPRIEDADE_REQUERIDA property.</param>
        /// <param name="tIPO_PROPRIEDADE">Initial value of the TIPO_PROPRIEDADE property.</param>
        /// <param name="tIPO_VALIDACAO">Initial value of the TIPO_VALIDACAO property.</param>
        /// <param name="tITULO_PROPRIEDADE">Initial value of the TITULO_PROPRIEDADE property.</param>
        /// <param name="cONSULTA_ATIVA">Initial value of the CONSULTA_ATIVA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PROPRIEDADE CreatePROPRIEDADE(global::System.String pROPRIEDADE1, global::System.String mASCARA_VALOR, global::System.String dESC_PROPRIEDADE, global::System.Boolean pROPRIEDADE_REQUERIDA, global::System.String tIPO_PROPRIEDADE, global::System.String tIPO_VALIDACAO, global::System.String tITULO_PROPRIEDADE, global::System.Boolean cONSULTA_ATIVA, global::System.Int32 iD_BELTARO)
        {
            PROPRIEDADE pROPRIEDADE = new PROPRIEDADE();
            pROPRIEDADE.PROPRIEDADE1 = pROPRIEDADE1;
            pROPRIEDADE.MASCARA_VALOR = mASCARA_VALOR;
            pROPRIEDADE.DESC_PROPRIEDADE = dESC_PROPRIEDADE;
            pROPRIEDADE.PROPRIEDADE_REQUERIDA = pROPRIEDADE_REQUERIDA;
            pROPRIEDADE.TIPO_PROPRIEDADE = tIPO_PROPRIEDADE;
            pROPRIEDADE.TIPO_VALIDACAO = tIPO_VALIDACAO;
            pROPRIEDADE.TITULO_PROPRIEDADE = tITULO_PROPRIEDADE;
            pROPRIEDADE.CONSULTA_ATIVA = cONSULTA_ATIVA;
            pROPRIEDADE.ID_BELTARO = iD_BELTARO;
            return pROPRIEDADE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String PROPRIEDADE1
        {
            get
            {
                return _PROPRIEDADE1;
            }
            set
            {
                if (_PROPRIEDADE1 != value)
                {
                    OnPROPRIEDADE1Changing(value);
                    ReportPropertyChanging("PROPRIEDADE1");
                    _PROPRIEDADE1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PROPRIEDADE1");
                    ReportPropertyChanged("PROPRIEDADE1");
                    OnPROPRIEDADE1Changed();
                }
            }
        }
        private global::System.String _PROPRIEDADE1;
        partial void OnPROPRIEDADE1Changing(global::System.String value);
        partial void OnPROPRIEDADE1Changed();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FAIXA_FINAL
        {
            get
            {
                return _FAIXA_FINAL;
            }
            set
            {
                OnFAIXA_FINALChanging(value);
                ReportPropertyChanging("FAIXA_FINAL");
                _FAIXA_FINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FAIXA_FINAL");
                ReportPropertyChanged("FAIXA_FINAL");
                OnFAIXA_FINALChanged();
            }
        }
        private global::System.String _FAIXA_FINAL;
        partial void OnFAIXA_FINALChanging(global::System.String value);
        partial void OnFAIXA_FINALChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FAIXA_INICIAL
        {
            get
            {
                return _FAIXA_INICIAL;
            }
            set
            {
                OnFAIXA_INICIALChanging(value);
                ReportPropertyChanging("FAIXA_INICIAL");
                _FAIXA_INICIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FAIXA_INICIAL");
                ReportPropertyChanged("FAIXA_INICIAL");
                OnFAIXA_INICIALChanged();
            }
        }
        private global::System.String _FAIXA_INICIAL;
        partial void OnFAIXA_INICIALChanging(global::System.String value);
        partial void OnFAIXA_INICIALChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String MASCARA_VALOR
        {
            get
            {
                return _MASCARA_VALOR;
            }
            set
            {
                OnMASCARA_VALORChanging(value);
                ReportPropertyChanging("MASCARA_VALOR");
                _MASCARA_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "MASCARA_VALOR");
                ReportPropertyChanged("MASCARA_VALOR");
                OnMASCARA_VALORChanged();
            }
        }
        private global::System.String _MASCARA_VALOR;
        partial void OnMASCARA_VALORChanging(global::System.String value);
        partial void OnMASCARA_VALORChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String DESC_PROPRIEDADE
        {
            get
            {
                return _DESC_PROPRIEDADE;
            }
            set
            {
                OnDESC_PROPRIEDADEChanging(value);
                ReportPropertyChanging("DESC_PROPRIEDADE");
                _DESC_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_PROPRIEDADE");
                ReportPropertyChanged("DESC_PROPRIEDADE");
                OnDESC_PROPRIEDADEChanged();
            }
        }
        private global::System.String _DESC_PROPRIEDADE;
        partial void OnDESC_PROPRIEDADEChanging(global::System.String value);
        partial void OnDESC_PROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean PROPRIEDADE_REQUERIDA
        {
            get
            {
                return _PROPRIEDADE_REQUERIDA;
            }
            set
            {
                OnPROPRIEDADE_REQUERIDAChanging(value);
                ReportPropertyChanging("PROPRIEDADE_REQUERIDA");
                _PROPRIEDADE_REQUERIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PROPRIEDADE_REQUERIDA");
                ReportPropertyChanged("PROPRIEDADE_REQUERIDA");
                OnPROPRIEDADE_REQUERIDAChanged();
            }
        }
        private global::System.Boolean _PROPRIEDADE_REQUERIDA;
        partial void OnPROPRIEDADE_REQUERIDAChanging(global::System.Boolean value);
        partial void OnPROPRIEDADE_REQUERIDAChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TIPO_PROPRIEDADE
        {
            get
            {
                return _TIPO_PROPRIEDADE;
            }
            set
            {
                OnTIPO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TIPO_PROPRIEDADE");
                _TIPO_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TIPO_PROPRIEDADE");
                ReportPropertyChanged("TIPO_PROPRIEDADE");
                OnTIPO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TIPO_PROPRIEDADE;
        partial void OnTIPO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTIPO_PROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TIPO_VALIDACAO
        {
            get
            {
                return _TIPO_VALIDACAO;
            }
            set
            {
                OnTIPO_VALIDACAOChanging(value);
                ReportPropertyChanging("TIPO_VALIDACAO");
                _TIPO_VALIDACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TIPO_VALIDACAO");
                ReportPropertyChanged("TIPO_VALIDACAO");
                OnTIPO_VALIDACAOChanged();
            }
        }
        private global::System.String _TIPO_VALIDACAO;
        partial void OnTIPO_VALIDACAOChanging(global::System.String value);
        partial void OnTIPO_VALIDACAOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FILTRO_DE_PROPRIEDADES
        {
            get
            {
                return _FILTRO_DE_PROPRIEDADES;
            }
            set
            {
                OnFILTRO_DE_PROPRIEDADESChanging(value);
                ReportPropertyChanging("FILTRO_DE_PROPRIEDADES");
                _FILTRO_DE_PROPRIEDADES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FILTRO_DE_PROPRIEDADES");
                ReportPropertyChanged("FILTRO_DE_PROPRIEDADES");
                OnFILTRO_DE_PROPRIEDADESChanged();
            }
        }
        private global::System.String _FILTRO_DE_PROPRIEDADES;
        partial void OnFILTRO_DE_PROPRIEDADESChanging(global::System.String value);
        partial void OnFILTRO_DE_PROPRIEDADESChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TITULO_PROPRIEDADE
        {
            get
            {
                return _TITULO_PROPRIEDADE;
            }
            set
            {
                OnTITULO_PROPRIEDADEChanging(value);
                ReportPropertyChanging("TITULO_PROPRIEDADE");
                _TITULO_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TITULO_PROPRIEDADE");
                ReportPropertyChanged("TITULO_PROPRIEDADE");
                OnTITULO_PROPRIEDADEChanged();
            }
        }
        private global::System.String _TITULO_PROPRIEDADE;
        partial void OnTITULO_PROPRIEDADEChanging(global::System.String value);
        partial void OnTITULO_PROPRIEDADEChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TABELA
        {
            get
            {
                return _TABELA;
            }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TABELA");
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String VALIDACAO_TABELA_CAMPO
        {
            get
            {
                return _VALIDACAO_TABELA_CAMPO;
            }
            set
            {
                OnVALIDACAO_TABELA_CAMPOChanging(value);
                ReportPropertyChanging("VALIDACAO_TABELA_CAMPO");
                _VALIDACAO_TABELA_CAMPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VALIDACAO_TABELA_CAMPO");
                ReportPropertyChanged("VALIDACAO_TABELA_CAMPO");
                OnVALIDACAO_TABELA_CAMPOChanged();
            }
        }
        private global::System.String _VALIDACAO_TABELA_CAMPO;
        partial void OnVALIDACAO_TABELA_CAMPOChanging(global::System.String value);
        partial void OnVALIDACAO_TABELA_CAMPOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String VALOR_PADRAO
        {
            get
            {
                return _VALOR_PADRAO;
            }
            set
            {
                OnVALOR_PADRAOChanging(value);
                ReportPropertyChanging("VALOR_PADRAO");
                _VALOR_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VALOR_PADRAO");
                ReportPropertyChanged("VALOR_PADRAO");
                OnVALOR_PADRAOChanged();
            }
        }
        private global::System.String _VALOR_PADRAO;
        partial void OnVALOR_PADRAOChanging(global::System.String value);
        partial void OnVALOR_PADRAOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Boolean CONSULTA_ATIVA
        {
            get
            {
                return _CONSULTA_ATIVA;
            }
            set
            {
                OnCONSULTA_ATIVAChanging(value);
                ReportPropertyChanging("CONSULTA_ATIVA");
                _CONSULTA_ATIVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CONSULTA_ATIVA");
                ReportPropertyChanged("CONSULTA_ATIVA");
                OnCONSULTA_ATIVAChanged();
            }
        }
        private global::System.Boolean _CONSULTA_ATIVA;
        partial void OnCONSULTA_ATIVAChanging(global::System.Boolean value);
        partial void OnCONSULTA_ATIVAChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String COD_GRUPO
        {
            get
            {
                return _COD_GRUPO;
            }
            set
            {
                OnCOD_GRUPOChanging(value);
                ReportPropertyChanging("COD_GRUPO");
                _COD_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COD_GRUPO");
                ReportPropertyChanged("COD_GRUPO");
                OnCOD_GRUPOChanged();
            }
        }
        private global::System.String _COD_GRUPO;
        partial void OnCOD_GRUPOChanging(global::System.String value);
        partial void OnCOD_GRUPOChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                OnRESPONSAVELChanging(value);
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RESPONSAVEL");
                ReportPropertyChanged("RESPONSAVEL");
                OnRESPONSAVELChanged();
            }
        }
        private global::System.String _RESPONSAVEL;
        partial void OnRESPONSAVELChanging(global::System.String value);
        partial void OnRESPONSAVELChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String COLUNAS_AUXILIARES
        {
            get
            {
                return _COLUNAS_AUXILIARES;
            }
            set
            {
                OnCOLUNAS_AUXILIARESChanging(value);
                ReportPropertyChanging("COLUNAS_AUXILIARES");
                _COLUNAS_AUXILIARES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COLUNAS_AUXILIARES");
                ReportPropertyChanged("COLUNAS_AUXILIARES");
                OnCOLUNAS_AUXILIARESChanged();
            }
        }
        private global::System.String _COLUNAS_AUXILIARES;
        partial void OnCOLUNAS_AUXILIARESChanging(global::System.String value);
        partial void OnCOLUNAS_AUXILIARESChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String FILTRO_AUXILIAR
        {
            get
            {
                return _FILTRO_AUXILIAR;
            }
            set
            {
                OnFILTRO_AUXILIARChanging(value);
                ReportPropertyChanging("FILTRO_AUXILIAR");
                _FILTRO_AUXILIAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FILTRO_AUXILIAR");
                ReportPropertyChanged("FILTRO_AUXILIAR");
                OnFILTRO_AUXILIARChanged();
            }
        }
        private global::System.String _FILTRO_AUXILIAR;
        partial void OnFILTRO_AUXILIARChanging(global::System.String value);
        partial void OnFILTRO_AUXILIARChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.String TABELAS_AUXILIARES
        {
            get
            {
                return _TABELAS_AUXILIARES;
            }
            set
            {
                OnTABELAS_AUXILIARESChanging(value);
                ReportPropertyChanging("TABELAS_AUXILIARES");
                _TABELAS_AUXILIARES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TABELAS_AUXILIARES");
                ReportPropertyChanged("TABELAS_AUXILIARES");
                OnTABELAS_AUXILIARESChanged();
            }
        }
        private global::System.String _TABELAS_AUXILIARES;
        partial void OnTABELAS_AUXILIARESChanging(global::System.String value);
        partial void OnTABELAS_AUXILIARESChanged();
    
        /// <summary>
        /// Não há documentação de Modelagem disponível.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

    
    }

    #endregion
    

}
#pragma warning restore 1591
