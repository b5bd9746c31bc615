namespace Beltaro.TCS0101.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc available
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TBC_FILIAL")]
    [global::System.Serializable()]
    public partial class TBC_FILIAL : global::System.Data.Objects.DataClasses.EntityObject
    {
        
        /// <summary>
        /// Create a new TBC_FILIAL object.
        /// </summary>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        /// <param name="iD_PFJ_STATUS">Initial value of the ID_PFJ_STATUS property.</param>
        /// <param name="iNDICA_MATRIZ_CONTABIL">Initial value of the INDICA_MATRIZ_CONTABIL property.</param>
        /// <param name="dESC_FILIAL">Initial value of the DESC_FILIAL property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNDICA_LOJA">Initial value of the INDICA_LOJA property.</param>
        /// <param name="iD_FILIAL_PFJ">Initial value of the ID_FILIAL_PFJ property.</param>
        public static TBC_FILIAL CreateTBC_FILIAL(int iD_GPECON_FK, short iD_PFJ_STATUS, bool iNDICA_MATRIZ_CONTABIL, string dESC_FILIAL, bool iNATIVO, bool iNDICA_LOJA, int iD_FILIAL_PFJ)
        {
            TBC_FILIAL tBC_FILIAL = new TBC_FILIAL();
            tBC_FILIAL.ID_GPECON_FK = iD_GPECON_FK;
            tBC_FILIAL.ID_PFJ_STATUS = iD_PFJ_STATUS;
            tBC_FILIAL.INDICA_MATRIZ_CONTABIL = iNDICA_MATRIZ_CONTABIL;
            tBC_FILIAL.DESC_FILIAL = dESC_FILIAL;
            tBC_FILIAL.INATIVO = iNATIVO;
            tBC_FILIAL.INDICA_LOJA = iNDICA_LOJA;
            tBC_FILIAL.ID_FILIAL_PFJ = iD_FILIAL_PFJ;
            return tBC_FILIAL;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_REGIAO_COMERCIAL
        {
            get
            {
                return _ID_REGIAO_COMERCIAL;
            }
            set
            {
                OnID_REGIAO_COMERCIALChanging(value);
                ReportPropertyChanging("ID_REGIAO_COMERCIAL");
                _ID_REGIAO_COMERCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_REGIAO_COMERCIAL");
                ReportPropertyChanged("ID_REGIAO_COMERCIAL");
                OnID_REGIAO_COMERCIALChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_REGIAO_COMERCIAL;
        partial void OnID_REGIAO_COMERCIALChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_REGIAO_COMERCIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_GPECON_FK
        {
            get
            {
                return _ID_GPECON_FK;
            }
            set
            {
                OnID_GPECON_FKChanging(value);
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
                OnID_GPECON_FKChanged();
            }
        }
        private int _ID_GPECON_FK;
        partial void OnID_GPECON_FKChanging(int value);
        partial void OnID_GPECON_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ID_PFJ_STATUS
        {
            get
            {
                return _ID_PFJ_STATUS;
            }
            set
            {
                OnID_PFJ_STATUSChanging(value);
                ReportPropertyChanging("ID_PFJ_STATUS");
                _ID_PFJ_STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PFJ_STATUS");
                ReportPropertyChanged("ID_PFJ_STATUS");
                OnID_PFJ_STATUSChanged();
            }
        }
        private short _ID_PFJ_STATUS;
        partial void OnID_PFJ_STATUSChanging(short value);
        partial void OnID_PFJ_STATUSChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_INDICADOR_CONTABIL_PFJ
        {
            get
            {
                return _ID_INDICADOR_CONTABIL_PFJ;
            }
            set
            {
                OnID_INDICADOR_CONTABIL_PFJChanging(value);
                ReportPropertyChanging("ID_INDICADOR_CONTABIL_PFJ");
                _ID_INDICADOR_CONTABIL_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_INDICADOR_CONTABIL_PFJ");
                ReportPropertyChanged("ID_INDICADOR_CONTABIL_PFJ");
                OnID_INDICADOR_CONTABIL_PFJChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_INDICADOR_CONTABIL_PFJ;
        partial void OnID_INDICADOR_CONTABIL_PFJChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_INDICADOR_CONTABIL_PFJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_MATRIZ_CONTABIL
        {
            get
            {
                return _INDICA_MATRIZ_CONTABIL;
            }
            set
            {
                OnINDICA_MATRIZ_CONTABILChanging(value);
                ReportPropertyChanging("INDICA_MATRIZ_CONTABIL");
                _INDICA_MATRIZ_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_MATRIZ_CONTABIL");
                ReportPropertyChanged("INDICA_MATRIZ_CONTABIL");
                OnINDICA_MATRIZ_CONTABILChanged();
            }
        }
        private bool _INDICA_MATRIZ_CONTABIL;
        partial void OnINDICA_MATRIZ_CONTABILChanging(bool value);
        partial void OnINDICA_MATRIZ_CONTABILChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CNAE_PRINCIPAL
        {
            get
            {
                return _CNAE_PRINCIPAL;
            }
            set
            {
                OnCNAE_PRINCIPALChanging(value);
                ReportPropertyChanging("CNAE_PRINCIPAL");
                _CNAE_PRINCIPAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CNAE_PRINCIPAL");
                ReportPropertyChanged("CNAE_PRINCIPAL");
                OnCNAE_PRINCIPALChanged();
            }
        }
        private string _CNAE_PRINCIPAL;
        partial void OnCNAE_PRINCIPALChanging(string value);
        partial void OnCNAE_PRINCIPALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ID_MATRIZ_CONTABIL_PFJ_FK
        {
            get
            {
                return _ID_MATRIZ_CONTABIL_PFJ_FK;
            }
            set
            {
                OnID_MATRIZ_CONTABIL_PFJ_FKChanging(value);
                ReportPropertyChanging("ID_MATRIZ_CONTABIL_PFJ_FK");
                _ID_MATRIZ_CONTABIL_PFJ_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_MATRIZ_CONTABIL_PFJ_FK");
                ReportPropertyChanged("ID_MATRIZ_CONTABIL_PFJ_FK");
                OnID_MATRIZ_CONTABIL_PFJ_FKChanged();
            }
        }
        private global::System.Nullable<int> _ID_MATRIZ_CONTABIL_PFJ_FK;
        partial void OnID_MATRIZ_CONTABIL_PFJ_FKChanging(global::System.Nullable<int> value);
        partial void OnID_MATRIZ_CONTABIL_PFJ_FKChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CNAE_SECUNDARIO_DESC
        {
            get
            {
                return _CNAE_SECUNDARIO_DESC;
            }
            set
            {
                OnCNAE_SECUNDARIO_DESCChanging(value);
                ReportPropertyChanging("CNAE_SECUNDARIO_DESC");
                _CNAE_SECUNDARIO_DESC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CNAE_SECUNDARIO_DESC");
                ReportPropertyChanged("CNAE_SECUNDARIO_DESC");
                OnCNAE_SECUNDARIO_DESCChanged();
            }
        }
        private string _CNAE_SECUNDARIO_DESC;
        partial void OnCNAE_SECUNDARIO_DESCChanging(string value);
        partial void OnCNAE_SECUNDARIO_DESCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CNAE_SECUNDARIO
        {
            get
            {
                return _CNAE_SECUNDARIO;
            }
            set
            {
                OnCNAE_SECUNDARIOChanging(value);
                ReportPropertyChanging("CNAE_SECUNDARIO");
                _CNAE_SECUNDARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CNAE_SECUNDARIO");
                ReportPropertyChanged("CNAE_SECUNDARIO");
                OnCNAE_SECUNDARIOChanged();
            }
        }
        private string _CNAE_SECUNDARIO;
        partial void OnCNAE_SECUNDARIOChanging(string value);
        partial void OnCNAE_SECUNDARIOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string DESC_FILIAL
        {
            get
            {
                return _DESC_FILIAL;
            }
            set
            {
                OnDESC_FILIALChanging(value);
                ReportPropertyChanging("DESC_FILIAL");
                _DESC_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_FILIAL");
                ReportPropertyChanged("DESC_FILIAL");
                OnDESC_FILIALChanged();
            }
        }
        private string _DESC_FILIAL;
        partial void OnDESC_FILIALChanging(string value);
        partial void OnDESC_FILIALChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO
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
        private bool _INATIVO;
        partial void OnINATIVOChanging(bool value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INDICA_LOJA
        {
            get
            {
                return _INDICA_LOJA;
            }
            set
            {
                OnINDICA_LOJAChanging(value);
                ReportPropertyChanging("INDICA_LOJA");
                _INDICA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INDICA_LOJA");
                ReportPropertyChanged("INDICA_LOJA");
                OnINDICA_LOJAChanged();
            }
        }
        private bool _INDICA_LOJA;
        partial void OnINDICA_LOJAChanging(bool value);
        partial void OnINDICA_LOJAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CNAE_PRINCIPAL_DESC
        {
            get
            {
                return _CNAE_PRINCIPAL_DESC;
            }
            set
            {
                OnCNAE_PRINCIPAL_DESCChanging(value);
                ReportPropertyChanging("CNAE_PRINCIPAL_DESC");
                _CNAE_PRINCIPAL_DESC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CNAE_PRINCIPAL_DESC");
                ReportPropertyChanged("CNAE_PRINCIPAL_DESC");
                OnCNAE_PRINCIPAL_DESCChanged();
            }
        }
        private string _CNAE_PRINCIPAL_DESC;
        partial void OnCNAE_PRINCIPAL_DESCChanging(string value);
        partial void OnCNAE_PRINCIPAL_DESCChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_FILIAL_PFJ
        {
            get
            {
                return _ID_FILIAL_PFJ;
            }
            set
            {
                if (_ID_FILIAL_PFJ != value)
                {
                    OnID_FILIAL_PFJChanging(value);
                    ReportPropertyChanging("ID_FILIAL_PFJ");
                    _ID_FILIAL_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_FILIAL_PFJ");
                    ReportPropertyChanged("ID_FILIAL_PFJ");
                    OnID_FILIAL_PFJChanged();
                }
            }
        }
        private int _ID_FILIAL_PFJ;
        partial void OnID_FILIAL_PFJChanging(int value);
        partial void OnID_FILIAL_PFJChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string INSCRICAO_SUFRAMA
        {
            get
            {
                return _INSCRICAO_SUFRAMA;
            }
            set
            {
                OnINSCRICAO_SUFRAMAChanging(value);
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                _INSCRICAO_SUFRAMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "INSCRICAO_SUFRAMA");
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
                OnINSCRICAO_SUFRAMAChanged();
            }
        }
        private string _INSCRICAO_SUFRAMA;
        partial void OnINSCRICAO_SUFRAMAChanging(string value);
        partial void OnINSCRICAO_SUFRAMAChanged();
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ID_LCF_PFJ
        {
            get
            {
                return _ID_LCF_PFJ;
            }
            set
            {
                OnID_LCF_PFJChanging(value);
                ReportPropertyChanging("ID_LCF_PFJ");
                _ID_LCF_PFJ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_LCF_PFJ");
                ReportPropertyChanged("ID_LCF_PFJ");
                OnID_LCF_PFJChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_LCF_PFJ;
        partial void OnID_LCF_PFJChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_LCF_PFJChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_LJV_LOJA_1", "LJV_LOJA")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.LJV_LOJA> LJV_LOJA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.LJV_LOJA>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "LJV_LOJA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.LJV_LOJA>("BeltaroTCS0101EDM.XFK_LJV_LOJA_1", "LJV_LOJA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_6", "TBC_FILIAL1")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.TBC_FILIAL> MATRIZ_CONTABIL_PFJ_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL1");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_6", "TBC_FILIAL")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Beltaro.TCS0101.EDM.TBC_FILIAL MATRIZ_CONTABIL_PFJ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.TBC_FILIAL> MATRIZ_CONTABIL_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.TBC_FILIAL>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_6", "TBC_FILIAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_1", "TBC_GRUPO_ECONOMICO")]
        public global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_1", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_FILIAL_4", "TBC_PFJ")]
        public global::Beltaro.TCS0101.EDM.TBC_PFJ FILIAL_PFJ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_PFJ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_PFJ").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.TBC_PFJ> FILIAL_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_FILIAL_4", "TBC_PFJ", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
