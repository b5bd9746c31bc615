#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolsaDex.EDM
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_INSTANCIA_ACAO_TIPO")]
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
                    ID_ETL_INSTANCIA_ACAOChanging(value);
                    ReportPropertyChanging("ID_ETL_INSTANCIA_ACAO");
                    _ID_ETL_INSTANCIA_ACAO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_INSTANCIA_ACAO");
                    ID_ETL_INSTANCIA_ACAOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA_ACAO;
        partial void ID_ETL_INSTANCIA_ACAOChanging(global::System.Int16 value);
        partial void ID_ETL_INSTANCIA_ACAOChanged();
    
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
                    ID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    ID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void ID_ETL_TIPOChanging(global::System.Int16 value);
        partial void ID_ETL_TIPOChanged();
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO")]
        public LJ_ETL_INSTANCIA_ACAO LJ_ETL_INSTANCIA_ACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA_ACAO> LJ_ETL_INSTANCIA_ACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA_ACAO>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_ACAO_TIPO_LJ_ETL_INSTANCIA_ACAO", "LJ_ETL_INSTANCIA_ACAO", value);
                }
            }
        }
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_INSTANCIA_LOJA")]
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
                    ID_ETL_INSTANCIAChanging(value);
                    ReportPropertyChanging("ID_ETL_INSTANCIA");
                    _ID_ETL_INSTANCIA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_INSTANCIA");
                    ID_ETL_INSTANCIAChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_INSTANCIA;
        partial void ID_ETL_INSTANCIAChanging(global::System.Int16 value);
        partial void ID_ETL_INSTANCIAChanged();
    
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
                    CODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    CODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SolsaDexEDM", "FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA")]
        public LJ_ETL_INSTANCIA LJ_ETL_INSTANCIA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LJ_ETL_INSTANCIA> LJ_ETL_INSTANCIAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_INSTANCIA>("SolsaDexEDM.FK_LJ_ETL_INSTANCIA_LOJA_LJ_ETL_INSTANCIA", "LJ_ETL_INSTANCIA", value);
                }
            }
        }
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_LOG")]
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
                    ID_ETL_LOGChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG");
                    _ID_ETL_LOG = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG");
                    ID_ETL_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG;
        partial void ID_ETL_LOGChanging(global::System.Int32 value);
        partial void ID_ETL_LOGChanged();
    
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
                METODOChanging(value);
                ReportPropertyChanging("METODO");
                _METODO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("METODO");
                METODOChanged();
            }
        }
        private global::System.String _METODO;
        partial void METODOChanging(global::System.String value);
        partial void METODOChanged();
    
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
                ERROChanging(value);
                ReportPropertyChanging("ERRO");
                _ERRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERRO");
                ERROChanged();
            }
        }
        private global::System.String _ERRO;
        partial void ERROChanging(global::System.String value);
        partial void ERROChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_LOG
        {
            get
            {
                return _DATA_HORA_LOG;
            }
            set
            {
                DATA_HORA_LOGChanging(value);
                ReportPropertyChanging("DATA_HORA_LOG");
                _DATA_HORA_LOG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_LOG");
                DATA_HORA_LOGChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_LOG;
        partial void DATA_HORA_LOGChanging(Nullable<global::System.DateTime> value);
        partial void DATA_HORA_LOGChanged();
    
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
                CODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                CODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_LOG_STATUS")]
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
        /// <param name="qTDE_REGISTROS">Initial value of the QTDE_REGISTROS property.</param>
        public static LJ_ETL_LOG_STATUS CreateLJ_ETL_LOG_STATUS(global::System.Int32 iD_ETL_LOG_STATUS, global::System.String cODIGO_FILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int16 iD_ETL_TIPO, global::System.Int32 cOD_RETORNO, global::System.String cRITICA_PROCESSO, global::System.Int32 qTDE_REGISTROS)
        {
            LJ_ETL_LOG_STATUS lJ_ETL_LOG_STATUS = new LJ_ETL_LOG_STATUS();
            lJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS = iD_ETL_LOG_STATUS;
            lJ_ETL_LOG_STATUS.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_LOG_STATUS.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_LOG_STATUS.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_LOG_STATUS.CRITICA_PROCESSO = cRITICA_PROCESSO;
            lJ_ETL_LOG_STATUS.QTDE_REGISTROS = qTDE_REGISTROS;
            return lJ_ETL_LOG_STATUS;
        }
        #endregion
        #region Primitive Properties
        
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
                    ID_ETL_LOG_STATUSChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG_STATUS");
                    _ID_ETL_LOG_STATUS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG_STATUS");
                    ID_ETL_LOG_STATUSChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG_STATUS;
        partial void ID_ETL_LOG_STATUSChanging(global::System.Int32 value);
        partial void ID_ETL_LOG_STATUSChanged();
    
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
                CODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                CODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
    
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
                ID_ETL_ARQUIVOChanging(value);
                ReportPropertyChanging("ID_ETL_ARQUIVO");
                _ID_ETL_ARQUIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                ID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void ID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void ID_ETL_ARQUIVOChanged();
    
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
                ID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
                ID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void ID_ETL_TIPOChanging(global::System.Int16 value);
        partial void ID_ETL_TIPOChanged();
    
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
                COD_RETORNOChanging(value);
                ReportPropertyChanging("COD_RETORNO");
                _COD_RETORNO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COD_RETORNO");
                COD_RETORNOChanged();
            }
        }
        private global::System.Int32 _COD_RETORNO;
        partial void COD_RETORNOChanging(global::System.Int32 value);
        partial void COD_RETORNOChanged();
    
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
                CRITICA_PROCESSOChanging(value);
                ReportPropertyChanging("CRITICA_PROCESSO");
                _CRITICA_PROCESSO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CRITICA_PROCESSO");
                CRITICA_PROCESSOChanged();
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        partial void CRITICA_PROCESSOChanging(global::System.String value);
        partial void CRITICA_PROCESSOChanged();
    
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
                XML_ARQUIVOChanging(value);
                ReportPropertyChanging("XML_ARQUIVO");
                _XML_ARQUIVO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XML_ARQUIVO");
                XML_ARQUIVOChanged();
            }
        }
        private global::System.String _XML_ARQUIVO;
        partial void XML_ARQUIVOChanging(global::System.String value);
        partial void XML_ARQUIVOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                DATA_HORA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                _DATA_HORA_PROCESSO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_PROCESSO");
                DATA_HORA_PROCESSOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_PROCESSO;
        partial void DATA_HORA_PROCESSOChanging(Nullable<global::System.DateTime> value);
        partial void DATA_HORA_PROCESSOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QTDE_REGISTROS
        {
            get
            {
                return _QTDE_REGISTROS;
            }
            set
            {
                QTDE_REGISTROSChanging(value);
                ReportPropertyChanging("QTDE_REGISTROS");
                _QTDE_REGISTROS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_REGISTROS");
                QTDE_REGISTROSChanged();
            }
        }
        private global::System.Int32 _QTDE_REGISTROS;
        partial void QTDE_REGISTROSChanging(global::System.Int32 value);
        partial void QTDE_REGISTROSChanged();
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ETL_LOJA_VENDA_NAO_FINALIZADA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        public static LJ_ETL_LOJA_VENDA_NAO_FINALIZADA CreateLJ_ETL_LOJA_VENDA_NAO_FINALIZADA(global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA)
        {
            LJ_ETL_LOJA_VENDA_NAO_FINALIZADA lJ_ETL_LOJA_VENDA_NAO_FINALIZADA = new LJ_ETL_LOJA_VENDA_NAO_FINALIZADA();
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET = tICKET;
            lJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA = dATA_VENDA;
            return lJ_ETL_LOJA_VENDA_NAO_FINALIZADA;
        }
        #endregion
        #region Primitive Properties
        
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
                    CODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    CODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void CODIGO_FILIALChanging(global::System.String value);
        partial void CODIGO_FILIALChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    TICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    TICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void TICKETChanging(global::System.String value);
        partial void TICKETChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    DATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    DATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void DATA_VENDAChanging(global::System.DateTime value);
        partial void DATA_VENDAChanged();
        #endregion
    }

    #endregion

}

#pragma warning restore 1591
