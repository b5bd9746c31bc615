namespace Beltaro.Omni.Stage.ERP.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_MONITOR_DETALHES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_MONITOR_DETALHES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_MONITOR_DETALHES object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
        /// <param name="dIA">Initial value of the DIA property.</param>
        /// <param name="mES">Initial value of the MES property.</param>
        /// <param name="aNO">Initial value of the ANO property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static LJ_ETL_MONITOR_DETALHES CreateLJ_ETL_MONITOR_DETALHES(global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 dIA, global::System.Int32 mES, global::System.Int32 aNO, global::System.Int32 id)
        {
            LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES = new LJ_ETL_MONITOR_DETALHES();
            lJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_MONITOR_DETALHES.FILIAL = fILIAL;
            lJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_MONITOR_DETALHES.DIA = dIA;
            lJ_ETL_MONITOR_DETALHES.MES = mES;
            lJ_ETL_MONITOR_DETALHES.ANO = aNO;
            lJ_ETL_MONITOR_DETALHES.ID = id;
            return lJ_ETL_MONITOR_DETALHES;
        }
        #endregion
        #region CODIGO_FILIAL
        /// <summary>
        /// No Metadata Documentation available.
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
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CODIGO_FILIAL");
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        #endregion
    
        #region FILIAL
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "FILIAL");
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        #endregion
    
        #region LANCAMENTO_CAIXA
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LANCAMENTO_CAIXA
        {
            get
            {
                return _LANCAMENTO_CAIXA;
            }
            set
            {
                OnLANCAMENTO_CAIXAChanging(value);
                ReportPropertyChanging("LANCAMENTO_CAIXA");
                _LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LANCAMENTO_CAIXA");
                ReportPropertyChanged("LANCAMENTO_CAIXA");
                OnLANCAMENTO_CAIXAChanged();
            }
        }
        private global::System.String _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(global::System.String value);
        partial void OnLANCAMENTO_CAIXAChanged();
        #endregion
    
        #region MENSAGEM
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MENSAGEM
        {
            get
            {
                return _MENSAGEM;
            }
            set
            {
                OnMENSAGEMChanging(value);
                ReportPropertyChanging("MENSAGEM");
                _MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MENSAGEM");
                ReportPropertyChanged("MENSAGEM");
                OnMENSAGEMChanged();
            }
        }
        private global::System.String _MENSAGEM;
        partial void OnMENSAGEMChanging(global::System.String value);
        partial void OnMENSAGEMChanged();
        #endregion
    
        #region ID_ETL_ARQUIVO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_ARQUIVO");
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
        #endregion
    
        #region ID_ETL_PROCESSO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return _ID_ETL_PROCESSO;
            }
            set
            {
                OnID_ETL_PROCESSOChanging(value);
                ReportPropertyChanging("ID_ETL_PROCESSO");
                _ID_ETL_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_PROCESSO");
                ReportPropertyChanged("ID_ETL_PROCESSO");
                OnID_ETL_PROCESSOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
        partial void OnID_ETL_PROCESSOChanging(global::System.Int32 value);
        partial void OnID_ETL_PROCESSOChanged();
        #endregion
    
        #region TICKET
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                OnTICKETChanging(value);
                ReportPropertyChanging("TICKET");
                _TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TICKET");
                ReportPropertyChanged("TICKET");
                OnTICKETChanged();
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
        #endregion
    
        #region TERMINAL
        /// <summary>
        /// No Metadata Documentation available.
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
                OnTERMINALChanging(value);
                ReportPropertyChanging("TERMINAL");
                _TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TERMINAL");
                ReportPropertyChanged("TERMINAL");
                OnTERMINALChanged();
            }
        }
        private global::System.String _TERMINAL;
        partial void OnTERMINALChanging(global::System.String value);
        partial void OnTERMINALChanged();
        #endregion
    
        #region STATUS_MOVIMENTO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> STATUS_MOVIMENTO
        {
            get
            {
                return _STATUS_MOVIMENTO;
            }
            set
            {
                OnSTATUS_MOVIMENTOChanging(value);
                ReportPropertyChanging("STATUS_MOVIMENTO");
                _STATUS_MOVIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "STATUS_MOVIMENTO");
                ReportPropertyChanged("STATUS_MOVIMENTO");
                OnSTATUS_MOVIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _STATUS_MOVIMENTO;
        partial void OnSTATUS_MOVIMENTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSTATUS_MOVIMENTOChanged();
        #endregion
    
        #region ORIGEM
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ORIGEM
        {
            get
            {
                return _ORIGEM;
            }
            set
            {
                OnORIGEMChanging(value);
                ReportPropertyChanging("ORIGEM");
                _ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ORIGEM");
                ReportPropertyChanged("ORIGEM");
                OnORIGEMChanged();
            }
        }
        private global::System.String _ORIGEM;
        partial void OnORIGEMChanging(global::System.String value);
        partial void OnORIGEMChanged();
        #endregion
    
        #region DATA_PROCESSO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PROCESSO
        {
            get
            {
                return _DATA_PROCESSO;
            }
            set
            {
                OnDATA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_PROCESSO");
                _DATA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PROCESSO");
                ReportPropertyChanged("DATA_PROCESSO");
                OnDATA_PROCESSOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PROCESSO;
        partial void OnDATA_PROCESSOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSOChanged();
        #endregion
    
        #region DIA
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA
        {
            get
            {
                return _DIA;
            }
            set
            {
                if (_DIA != value)
                {
                    OnDIAChanging(value);
                    ReportPropertyChanging("DIA");
                    _DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DIA");
                    ReportPropertyChanged("DIA");
                    OnDIAChanged();
                }
            }
        }
        private global::System.Int32 _DIA;
        partial void OnDIAChanging(global::System.Int32 value);
        partial void OnDIAChanged();
        #endregion
    
        #region MES
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MES
        {
            get
            {
                return _MES;
            }
            set
            {
                if (_MES != value)
                {
                    OnMESChanging(value);
                    ReportPropertyChanging("MES");
                    _MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "MES");
                    ReportPropertyChanged("MES");
                    OnMESChanged();
                }
            }
        }
        private global::System.Int32 _MES;
        partial void OnMESChanging(global::System.Int32 value);
        partial void OnMESChanged();
        #endregion
    
        #region ANO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ANO
        {
            get
            {
                return _ANO;
            }
            set
            {
                if (_ANO != value)
                {
                    OnANOChanging(value);
                    ReportPropertyChanging("ANO");
                    _ANO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ANO");
                    ReportPropertyChanged("ANO");
                    OnANOChanged();
                }
            }
        }
        private global::System.Int32 _ANO;
        partial void OnANOChanging(global::System.Int32 value);
        partial void OnANOChanged();
        #endregion
    
        #region ID
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        #endregion
    
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_PROCESSO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_PROCESSO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_PROCESSO object.
        /// </summary>
        /// <param name="iD_ETL_PROCESSO">Initial value of the ID_ETL_PROCESSO property.</param>
        /// <param name="iD_ETL_ARQUIVO">Initial value of the ID_ETL_ARQUIVO property.</param>
        /// <param name="cOD_RETORNO">Initial value of the COD_RETORNO property.</param>
        /// <param name="dATA_HORA_PROCESSO">Initial value of the DATA_HORA_PROCESSO property.</param>
        public static LJ_ETL_PROCESSO CreateLJ_ETL_PROCESSO(global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 cOD_RETORNO, global::System.DateTime dATA_HORA_PROCESSO)
        {
            LJ_ETL_PROCESSO lJ_ETL_PROCESSO = new LJ_ETL_PROCESSO();
            lJ_ETL_PROCESSO.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_PROCESSO.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_PROCESSO.COD_RETORNO = cOD_RETORNO;
            lJ_ETL_PROCESSO.DATA_HORA_PROCESSO = dATA_HORA_PROCESSO;
            return lJ_ETL_PROCESSO;
        }
        #endregion
        #region ID_ETL_PROCESSO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return _ID_ETL_PROCESSO;
            }
            set
            {
                if (_ID_ETL_PROCESSO != value)
                {
                    OnID_ETL_PROCESSOChanging(value);
                    ReportPropertyChanging("ID_ETL_PROCESSO");
                    _ID_ETL_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_PROCESSO");
                    ReportPropertyChanged("ID_ETL_PROCESSO");
                    OnID_ETL_PROCESSOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
        partial void OnID_ETL_PROCESSOChanging(global::System.Int32 value);
        partial void OnID_ETL_PROCESSOChanged();
        #endregion
    
        #region CRITICA_PROCESSO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CRITICA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CRITICA_PROCESSO");
                ReportPropertyChanged("CRITICA_PROCESSO");
                OnCRITICA_PROCESSOChanged();
            }
        }
        private global::System.String _CRITICA_PROCESSO;
        partial void OnCRITICA_PROCESSOChanging(global::System.String value);
        partial void OnCRITICA_PROCESSOChanged();
        #endregion
    
        #region ID_ETL_ARQUIVO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_ARQUIVO");
                ReportPropertyChanged("ID_ETL_ARQUIVO");
                OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
        #endregion
    
        #region COD_RETORNO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _COD_RETORNO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "COD_RETORNO");
                ReportPropertyChanged("COD_RETORNO");
                OnCOD_RETORNOChanged();
            }
        }
        private global::System.Int32 _COD_RETORNO;
        partial void OnCOD_RETORNOChanging(global::System.Int32 value);
        partial void OnCOD_RETORNOChanged();
        #endregion
    
        #region DATA_HORA_PROCESSO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_PROCESSO
        {
            get
            {
                return _DATA_HORA_PROCESSO;
            }
            set
            {
                OnDATA_HORA_PROCESSOChanging(value);
                ReportPropertyChanging("DATA_HORA_PROCESSO");
                _DATA_HORA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_PROCESSO");
                ReportPropertyChanged("DATA_HORA_PROCESSO");
                OnDATA_HORA_PROCESSOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_PROCESSO;
        partial void OnDATA_HORA_PROCESSOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_PROCESSOChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO")]
        public LJ_ETL_ARQUIVO LJ_ETL_ARQUIVO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_ETL_ARQUIVO> LJ_ETL_ARQUIVOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_ETL_ARQUIVO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_ETL_ARQUIVO>("StageOmniModel.FK_XFK2590_LJ_ETL_PROCESSO", "LJ_ETL_ARQUIVO", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_REPOSITORIO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_REPOSITORIO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_REPOSITORIO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tABELA">Initial value of the TABELA property.</param>
        /// <param name="fILTRO">Initial value of the FILTRO property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNDICA_EXCLUSAO">Initial value of the INDICA_EXCLUSAO property.</param>
        /// <param name="dATA_HORA_CRIACAO">Initial value of the DATA_HORA_CRIACAO property.</param>
        public static LJ_ETL_REPOSITORIO CreateLJ_ETL_REPOSITORIO(global::System.Int64 id, global::System.String tABELA, global::System.String fILTRO, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNDICA_EXCLUSAO, global::System.DateTime dATA_HORA_CRIACAO)
        {
            LJ_ETL_REPOSITORIO lJ_ETL_REPOSITORIO = new LJ_ETL_REPOSITORIO();
            lJ_ETL_REPOSITORIO.ID = id;
            lJ_ETL_REPOSITORIO.TABELA = tABELA;
            lJ_ETL_REPOSITORIO.FILTRO = fILTRO;
            lJ_ETL_REPOSITORIO.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_REPOSITORIO.INDICA_EXCLUSAO = iNDICA_EXCLUSAO;
            lJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO = dATA_HORA_CRIACAO;
            return lJ_ETL_REPOSITORIO;
        }
        #endregion
        #region ID
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
        #endregion
    
        #region TABELA
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _TABELA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TABELA");
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private global::System.String _TABELA;
        partial void OnTABELAChanging(global::System.String value);
        partial void OnTABELAChanged();
        #endregion
    
        #region FILTRO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILTRO
        {
            get
            {
                return _FILTRO;
            }
            set
            {
                OnFILTROChanging(value);
                ReportPropertyChanging("FILTRO");
                _FILTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "FILTRO");
                ReportPropertyChanged("FILTRO");
                OnFILTROChanged();
            }
        }
        private global::System.String _FILTRO;
        partial void OnFILTROChanging(global::System.String value);
        partial void OnFILTROChanged();
        #endregion
    
        #region ID_ETL_TIPO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
        #endregion
    
        #region INDICA_EXCLUSAO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_EXCLUSAO
        {
            get
            {
                return _INDICA_EXCLUSAO;
            }
            set
            {
                OnINDICA_EXCLUSAOChanging(value);
                ReportPropertyChanging("INDICA_EXCLUSAO");
                _INDICA_EXCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_EXCLUSAO");
                ReportPropertyChanged("INDICA_EXCLUSAO");
                OnINDICA_EXCLUSAOChanged();
            }
        }
        private global::System.Boolean _INDICA_EXCLUSAO;
        partial void OnINDICA_EXCLUSAOChanging(global::System.Boolean value);
        partial void OnINDICA_EXCLUSAOChanged();
        #endregion
    
        #region CODIGO_FILIAL
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CODIGO_FILIAL");
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
        #endregion
    
        #region DATA_HORA_CRIACAO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get
            {
                return _DATA_HORA_CRIACAO;
            }
            set
            {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_HORA_CRIACAO");
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        private global::System.DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(global::System.DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();
        #endregion
    
        #region VERSAO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();
        #endregion
    
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LJ_ETL_TIPO_COMPONENTE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_TIPO_COMPONENTE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LJ_ETL_TIPO_COMPONENTE object.
        /// </summary>
        /// <param name="iD_ETL_TIPO_COMPONENTE">Initial value of the ID_ETL_TIPO_COMPONENTE property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static LJ_ETL_TIPO_COMPONENTE CreateLJ_ETL_TIPO_COMPONENTE(global::System.Int16 iD_ETL_TIPO_COMPONENTE, global::System.Int16 iD_ETL_TIPO, global::System.Boolean iNATIVO)
        {
            LJ_ETL_TIPO_COMPONENTE lJ_ETL_TIPO_COMPONENTE = new LJ_ETL_TIPO_COMPONENTE();
            lJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE = iD_ETL_TIPO_COMPONENTE;
            lJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO = iD_ETL_TIPO;
            lJ_ETL_TIPO_COMPONENTE.INATIVO = iNATIVO;
            return lJ_ETL_TIPO_COMPONENTE;
        }
        #endregion
        #region ID_ETL_TIPO_COMPONENTE
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO_COMPONENTE
        {
            get
            {
                return _ID_ETL_TIPO_COMPONENTE;
            }
            set
            {
                if (_ID_ETL_TIPO_COMPONENTE != value)
                {
                    OnID_ETL_TIPO_COMPONENTEChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO_COMPONENTE");
                    _ID_ETL_TIPO_COMPONENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_TIPO_COMPONENTE");
                    ReportPropertyChanged("ID_ETL_TIPO_COMPONENTE");
                    OnID_ETL_TIPO_COMPONENTEChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO_COMPONENTE;
        partial void OnID_ETL_TIPO_COMPONENTEChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPO_COMPONENTEChanged();
        #endregion
    
        #region ID_ETL_TIPO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _ID_ETL_TIPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ETL_TIPO");
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
        #endregion
    
        #region DESC_EAD
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EAD
        {
            get
            {
                return _DESC_EAD;
            }
            set
            {
                OnDESC_EADChanging(value);
                ReportPropertyChanging("DESC_EAD");
                _DESC_EAD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESC_EAD");
                ReportPropertyChanged("DESC_EAD");
                OnDESC_EADChanged();
            }
        }
        private global::System.String _DESC_EAD;
        partial void OnDESC_EADChanging(global::System.String value);
        partial void OnDESC_EADChanged();
        #endregion
    
        #region DESC_EAD_DESTINO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                OnDESC_EAD_DESTINOChanging(value);
                ReportPropertyChanging("DESC_EAD_DESTINO");
                _DESC_EAD_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DESC_EAD_DESTINO");
                ReportPropertyChanged("DESC_EAD_DESTINO");
                OnDESC_EAD_DESTINOChanged();
            }
        }
        private global::System.String _DESC_EAD_DESTINO;
        partial void OnDESC_EAD_DESTINOChanging(global::System.String value);
        partial void OnDESC_EAD_DESTINOChanged();
        #endregion
    
        #region VERSAO
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VERSAO
        {
            get
            {
                return _VERSAO;
            }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private global::System.String _VERSAO;
        partial void OnVERSAOChanging(global::System.String value);
        partial void OnVERSAOChanged();
        #endregion
    
        #region INATIVO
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
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO")]
        public LJ_LX_ETL_TIPO LJ_LX_ETL_TIPO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LJ_LX_ETL_TIPO> LJ_LX_ETL_TIPOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LJ_LX_ETL_TIPO>("StageOmniModel.FK_LJ_ETL_TIPO_COMPONENTE_LJ_LX_ETL_TIPO", "LJ_LX_ETL_TIPO", value);
                }
            }
        }

        #endregion
    }

}
