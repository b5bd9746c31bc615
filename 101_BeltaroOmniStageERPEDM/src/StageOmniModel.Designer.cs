using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    
    #region LJ_ETL_INSTANCIA_ACAO_TIPO
    
    /// <summary>
    /// No Metadoc available for this EntityType
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_INSTANCIA_ACAO_TIPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_INSTANCIA_ACAO_TIPO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA_ACAO_TIPO object.
        /// </summary>
        /// <param name="iD_ETL_INSTANCIA_ACAO">Initial value of the ID_ETL_INSTANCIA_ACAO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        public static LJ_ETL_INSTANCIA_ACAO_TIPO CreateLJ_ETL_INSTANCIA_ACAO_TIPO(global::System.Int16 iD_ETL_INSTANCIA_ACAO, global::System.Int16 iD_ETL_TIPO)
        {
            LJ_ETL_INSTANCIA_ACAO_TIPO lJ_ETL_INSTANCIA_ACAO_TIPO = new LJ_ETL_INSTANCIA_ACAO_TIPO();
            lJ_ETL_INSTANCIA_ACAO_TIPO.ID_ETL_INSTANCIA_ACAO = iD_ETL_INSTANCIA_ACAO;
            lJ_ETL_INSTANCIA_ACAO_TIPO.ID_ETL_TIPO = iD_ETL_TIPO;
            return lJ_ETL_INSTANCIA_ACAO_TIPO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_INSTANCIA_ACAO
        {
            get
            {
                return _ID_ETL_INSTANCIA_ACAO;
            }
            set
            {
                if (_ID_ETL_INSTANCIA_ACAO != value)
                {
                    OnID_ETL_INSTANCIA_ACAOChanging(value);
                    ReportPropertyChanging("ID_ETL_INSTANCIA_ACAO");
                    _ID_ETL_INSTANCIA_ACAO = StructuralObject.SetValidValue(value, "ID_ETL_INSTANCIA_ACAO");
                    ReportPropertyChanged("ID_ETL_INSTANCIA_ACAO");
                    OnID_ETL_INSTANCIA_ACAOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA_ACAO;
        partial void OnID_ETL_INSTANCIA_ACAOChanging(global::System.Int16 value);
        partial void OnID_ETL_INSTANCIA_ACAOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO")]
        public LJ_ETL_INSTANCIA_ACAO LJ_ETL_INSTANCIA_ACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA_ACAO>("StageOmniModel.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
    
    #region LJ_ETL_INSTANCIA_LOJA
    
    /// <summary>
    /// No Metadoc available for this EntityType
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_INSTANCIA_LOJA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_INSTANCIA_LOJA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_INSTANCIA_LOJA object.
        /// </summary>
        /// <param name="iD_ETL_INSTANCIA">Initial value of the ID_ETL_INSTANCIA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LJ_ETL_INSTANCIA_LOJA CreateLJ_ETL_INSTANCIA_LOJA(global::System.Int16 iD_ETL_INSTANCIA, global::System.String cODIGO_FILIAL)
        {
            LJ_ETL_INSTANCIA_LOJA lJ_ETL_INSTANCIA_LOJA = new LJ_ETL_INSTANCIA_LOJA();
            lJ_ETL_INSTANCIA_LOJA.ID_ETL_INSTANCIA = iD_ETL_INSTANCIA;
            lJ_ETL_INSTANCIA_LOJA.CODIGO_FILIAL = cODIGO_FILIAL;
            return lJ_ETL_INSTANCIA_LOJA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_INSTANCIA
        {
            get
            {
                return _ID_ETL_INSTANCIA;
            }
            set
            {
                if (_ID_ETL_INSTANCIA != value)
                {
                    OnID_ETL_INSTANCIAChanging(value);
                    ReportPropertyChanging("ID_ETL_INSTANCIA");
                    _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value, "ID_ETL_INSTANCIA");
                    ReportPropertyChanged("ID_ETL_INSTANCIA");
                    OnID_ETL_INSTANCIAChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA;
        partial void OnID_ETL_INSTANCIAChanging(global::System.Int16 value);
        partial void OnID_ETL_INSTANCIAChanged();
    
        /// <summary>
        /// No Metadoc available for this property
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
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA")]
        public LJ_ETL_INSTANCIA LJ_ETL_INSTANCIA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA>("StageOmniModel.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
    
    #region LJ_ETL_LOG
    
    /// <summary>
    /// No Metadoc available for this EntityType
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_LOG : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_LOG object.
        /// </summary>
        /// <param name="iD_ETL_LOG">Initial value of the ID_ETL_LOG property.</param>
        /// <param name="mETODO">Initial value of the METODO property.</param>
        public static LJ_ETL_LOG CreateLJ_ETL_LOG(global::System.Int32 iD_ETL_LOG, global::System.String mETODO)
        {
            LJ_ETL_LOG lJ_ETL_LOG = new LJ_ETL_LOG();
            lJ_ETL_LOG.ID_ETL_LOG = iD_ETL_LOG;
            lJ_ETL_LOG.METODO = mETODO;
            return lJ_ETL_LOG;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG
        {
            get
            {
                return _ID_ETL_LOG;
            }
            set
            {
                if (_ID_ETL_LOG != value)
                {
                    OnID_ETL_LOGChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG");
                    _ID_ETL_LOG = StructuralObject.SetValidValue(value, "ID_ETL_LOG");
                    ReportPropertyChanged("ID_ETL_LOG");
                    OnID_ETL_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG;
        partial void OnID_ETL_LOGChanging(global::System.Int32 value);
        partial void OnID_ETL_LOGChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String METODO
        {
            get
            {
                return _METODO;
            }
            set
            {
                OnMETODOChanging(value);
                ReportPropertyChanging("METODO");
                _METODO = StructuralObject.SetValidValue(value, false, "METODO");
                ReportPropertyChanged("METODO");
                OnMETODOChanged();
            }
        }
        private global::System.String _METODO;
        partial void OnMETODOChanging(global::System.String value);
        partial void OnMETODOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ERRO
        {
            get
            {
                return _ERRO;
            }
            set
            {
                OnERROChanging(value);
                ReportPropertyChanging("ERRO");
                _ERRO = StructuralObject.SetValidValue(value, true, "ERRO");
                ReportPropertyChanged("ERRO");
                OnERROChanged();
            }
        }
        private global::System.String _ERRO;
        partial void OnERROChanging(global::System.String value);
        partial void OnERROChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_HORA_LOG
        {
            get
            {
                return _DATA_HORA_LOG;
            }
            set
            {
                OnDATA_HORA_LOGChanging(value);
                ReportPropertyChanging("DATA_HORA_LOG");
                _DATA_HORA_LOG = StructuralObject.SetValidValue(value, "DATA_HORA_LOG");
                ReportPropertyChanged("DATA_HORA_LOG");
                OnDATA_HORA_LOGChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_LOG;
        partial void OnDATA_HORA_LOGChanging(global::System.DateTime? value);
        partial void OnDATA_HORA_LOGChanged();

        #endregion
    
    }
    
    #endregion
    
    
    #region LJ_ETL_LOG_STATUS
    
    /// <summary>
    /// No Metadoc available for this EntityType
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_LOG_STATUS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_LOG_STATUS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_LOG_STATUS object.
        /// </summary>
        /// <param name="iD_ETL_LOG_STATUS">Initial value of the ID_ETL_LOG_STATUS property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="cRITICA_PROCESSO">Initial value of the CRITICA_PROCESSO property.</param>
        public static LJ_ETL_LOG_STATUS CreateLJ_ETL_LOG_STATUS(global::System.Int32 iD_ETL_LOG_STATUS, global::System.String cODIGO_FILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int16 iD_ETL_TIPO, global::System.Int32 cOD_RETORNO, global::System.String cRITICA_PROCESSO)
        {
            LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS = new LJ_ETL_LOG_STATUS();
            lJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS = iD_ETL_LOG_STATUS;
            lJ_ETL_LOG_STATUS.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_LOG_STATUS.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_LOG_STATUS.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_LOG_STATUS.CRITICA_PROCESSO = cRITICA_PROCESSO;
            return lJ_ETL_LOG_STATUS;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG_STATUS
        {
            get
            {
                return _ID_ETL_LOG_STATUS;
            }
            set
            {
                if (_ID_ETL_LOG_STATUS != value)
                {
                    OnID_ETL_LOG_STATUSChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG_STATUS");
                    _ID_ETL_LOG_STATUS = StructuralObject.SetValidValue(value, "ID_ETL_LOG_STATUS");
                    ReportPropertyChanged("ID_ETL_LOG_STATUS");
                    OnID_ETL_LOG_STATUSChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG_STATUS;
        partial void OnID_ETL_LOG_STATUSChanging(global::System.Int32 value);
        partial void OnID_ETL_LOG_STATUSChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return _ID_ETL_ARQUIVO;
            }
            set
            {
                OnID_ETL_ARQUIVOChanging(value);
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value, "ID_ETL_ARQUIVO");
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                OnID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 COD_RETORNO
        {
            get
            {
                return _COD_RETORNO;
            }
            set
            {
                OnCOD_RETORNOChanging(value);
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value, "COD_RETORNO");
                ReportPropertyChanged("COD_RETORNO");
                OnCOD_RETORNOChanged();
            }
        }
        private global::System.Int32 _COD_RETORNO;
        partial void OnCOD_RETORNOChanging(global::System.Int32 value);
        partial void OnCOD_RETORNOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CRITICA_PROCESSO
        {
            get
            {
                return _CRITICA_PROCESSO;
            }
            set
            {
                OnCRITICA_PROCESSOChanging(value);
                ReportPropertyChanging("CRITICA_PROCESSO");
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, false, "CRITICA_PROCESSO");
                ReportPropertyChanged("CRITICA_PROCESSO");
                OnCRITICA_PROCESSOChanged();
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        partial void OnCRITICA_PROCESSOChanging(global::System.String value);
        partial void OnCRITICA_PROCESSOChanged();
    
        /// <summary>
        /// No Metadoc available for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String XML_ARQUIVO
        {
            get
            {
                return _XML_ARQUIVO;
            }
            set
            {
                OnXML_ARQUIVOChanging(value);
                ReportPropertyChanging("XML_ARQUIVO");
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, true, "XML_ARQUIVO");
                ReportPropertyChanged("XML_ARQUIVO");
                OnXML_ARQUIVOChanged();
            }
        }
        private global::System.String _XML_ARQUIVO;
        partial void OnXML_ARQUIVOChanging(global::System.String value);
        partial void OnXML_ARQUIVOChanged();

        #endregion
    }
    
    #endregion
    

    #endregion
}
