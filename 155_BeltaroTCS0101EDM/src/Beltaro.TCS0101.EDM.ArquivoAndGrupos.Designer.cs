namespace Beltaro.TCS0101.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TCS_ARQUIVO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_ARQUIVO object.
        /// </summary>
        /// <param name="cOD_ARQUIVO">Initial value of the COD_ARQUIVO property.</param>
        /// <param name="dESC_ARQUIVO">Initial value of the DESC_ARQUIVO property.</param>
        /// <param name="iD_ARQUIVO">Initial value of the ID_ARQUIVO property.</param>
        /// <param name="cAMINHO_ARQUIVO">Initial value of the CAMINHO_ARQUIVO property.</param>
        /// <param name="tAG_MESTRE">Initial value of the TAG_MESTRE property.</param>
        /// <param name="nOME_ARQUIVO">Initial value of the NOME_ARQUIVO property.</param>
        /// <param name="lX_TIPO_ARQUIVO">Initial value of the LX_TIPO_ARQUIVO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static TCS_ARQUIVO CreateTCS_ARQUIVO(global::System.String cOD_ARQUIVO, global::System.String dESC_ARQUIVO, global::System.Int32 iD_ARQUIVO, global::System.String cAMINHO_ARQUIVO, global::System.String tAG_MESTRE, global::System.String nOME_ARQUIVO, global::System.String lX_TIPO_ARQUIVO, global::System.Boolean iNATIVO)
        {
            TCS_ARQUIVO tCS_ARQUIVO = new TCS_ARQUIVO();
            tCS_ARQUIVO.COD_ARQUIVO = cOD_ARQUIVO;
            tCS_ARQUIVO.DESC_ARQUIVO = dESC_ARQUIVO;
            tCS_ARQUIVO.ID_ARQUIVO = iD_ARQUIVO;
            tCS_ARQUIVO.CAMINHO_ARQUIVO = cAMINHO_ARQUIVO;
            tCS_ARQUIVO.TAG_MESTRE = tAG_MESTRE;
            tCS_ARQUIVO.NOME_ARQUIVO = nOME_ARQUIVO;
            tCS_ARQUIVO.LX_TIPO_ARQUIVO = lX_TIPO_ARQUIVO;
            tCS_ARQUIVO.INATIVO = iNATIVO;
            return tCS_ARQUIVO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// XMLNS
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XMLNS
        {
            get
            {
                return _XMLNS;
            }
            set
            {
                OnXMLNSChanging(value);
                ReportPropertyChanging("XMLNS");
                _XMLNS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XMLNS");
                ReportPropertyChanged("XMLNS");
                OnXMLNSChanged();
            }
        }
        private global::System.String _XMLNS;
        partial void OnXMLNSChanging(global::System.String value);
        partial void OnXMLNSChanged();
    
        /// <summary>
        /// COD_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_ARQUIVO
        {
            get
            {
                return _COD_ARQUIVO;
            }
            set
            {
                OnCOD_ARQUIVOChanging(value);
                ReportPropertyChanging("COD_ARQUIVO");
                _COD_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_ARQUIVO");
                ReportPropertyChanged("COD_ARQUIVO");
                OnCOD_ARQUIVOChanged();
            }
        }
        private global::System.String _COD_ARQUIVO;
        partial void OnCOD_ARQUIVOChanging(global::System.String value);
        partial void OnCOD_ARQUIVOChanged();
    
        /// <summary>
        /// XSD
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XSD
        {
            get
            {
                return _XSD;
            }
            set
            {
                OnXSDChanging(value);
                ReportPropertyChanging("XSD");
                _XSD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "XSD");
                ReportPropertyChanged("XSD");
                OnXSDChanged();
            }
        }
        private global::System.String _XSD;
        partial void OnXSDChanging(global::System.String value);
        partial void OnXSDChanged();
    
        /// <summary>
        /// DETALHE_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DETALHE_ARQUIVO
        {
            get
            {
                return _DETALHE_ARQUIVO;
            }
            set
            {
                OnDETALHE_ARQUIVOChanging(value);
                ReportPropertyChanging("DETALHE_ARQUIVO");
                _DETALHE_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DETALHE_ARQUIVO");
                ReportPropertyChanged("DETALHE_ARQUIVO");
                OnDETALHE_ARQUIVOChanged();
            }
        }
        private global::System.String _DETALHE_ARQUIVO;
        partial void OnDETALHE_ARQUIVOChanging(global::System.String value);
        partial void OnDETALHE_ARQUIVOChanged();
    
        /// <summary>
        /// DESC_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_ARQUIVO
        {
            get
            {
                return _DESC_ARQUIVO;
            }
            set
            {
                OnDESC_ARQUIVOChanging(value);
                ReportPropertyChanging("DESC_ARQUIVO");
                _DESC_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_ARQUIVO");
                ReportPropertyChanged("DESC_ARQUIVO");
                OnDESC_ARQUIVOChanged();
            }
        }
        private global::System.String _DESC_ARQUIVO;
        partial void OnDESC_ARQUIVOChanging(global::System.String value);
        partial void OnDESC_ARQUIVOChanged();
    
        /// <summary>
        /// LX_FORMATO_DATA
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LX_FORMATO_DATA
        {
            get
            {
                return _LX_FORMATO_DATA;
            }
            set
            {
                OnLX_FORMATO_DATAChanging(value);
                ReportPropertyChanging("LX_FORMATO_DATA");
                _LX_FORMATO_DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LX_FORMATO_DATA");
                ReportPropertyChanged("LX_FORMATO_DATA");
                OnLX_FORMATO_DATAChanged();
            }
        }
        private global::System.String _LX_FORMATO_DATA;
        partial void OnLX_FORMATO_DATAChanging(global::System.String value);
        partial void OnLX_FORMATO_DATAChanged();
    
        /// <summary>
        /// ID_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO
        {
            get
            {
                return _ID_ARQUIVO;
            }
            set
            {
                if (_ID_ARQUIVO != value)
                {
                    OnID_ARQUIVOChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO");
                    _ID_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARQUIVO");
                    ReportPropertyChanged("ID_ARQUIVO");
                    OnID_ARQUIVOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO;
        partial void OnID_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ARQUIVOChanged();
    
        /// <summary>
        /// ARQUIVO_DLL
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ARQUIVO_DLL
        {
            get
            {
                return _ARQUIVO_DLL;
            }
            set
            {
                OnARQUIVO_DLLChanging(value);
                ReportPropertyChanging("ARQUIVO_DLL");
                _ARQUIVO_DLL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ARQUIVO_DLL");
                ReportPropertyChanged("ARQUIVO_DLL");
                OnARQUIVO_DLLChanged();
            }
        }
        private global::System.String _ARQUIVO_DLL;
        partial void OnARQUIVO_DLLChanging(global::System.String value);
        partial void OnARQUIVO_DLLChanged();
    
        /// <summary>
        /// CLASSE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSE
        {
            get
            {
                return _CLASSE;
            }
            set
            {
                OnCLASSEChanging(value);
                ReportPropertyChanging("CLASSE");
                _CLASSE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CLASSE");
                ReportPropertyChanged("CLASSE");
                OnCLASSEChanged();
            }
        }
        private global::System.String _CLASSE;
        partial void OnCLASSEChanging(global::System.String value);
        partial void OnCLASSEChanged();
    
        /// <summary>
        /// CAMINHO_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CAMINHO_ARQUIVO
        {
            get
            {
                return _CAMINHO_ARQUIVO;
            }
            set
            {
                OnCAMINHO_ARQUIVOChanging(value);
                ReportPropertyChanging("CAMINHO_ARQUIVO");
                _CAMINHO_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CAMINHO_ARQUIVO");
                ReportPropertyChanged("CAMINHO_ARQUIVO");
                OnCAMINHO_ARQUIVOChanged();
            }
        }
        private global::System.String _CAMINHO_ARQUIVO;
        partial void OnCAMINHO_ARQUIVOChanging(global::System.String value);
        partial void OnCAMINHO_ARQUIVOChanged();
    
        /// <summary>
        /// DELIMITADOR
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DELIMITADOR
        {
            get
            {
                return _DELIMITADOR;
            }
            set
            {
                OnDELIMITADORChanging(value);
                ReportPropertyChanging("DELIMITADOR");
                _DELIMITADOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DELIMITADOR");
                ReportPropertyChanged("DELIMITADOR");
                OnDELIMITADORChanged();
            }
        }
        private global::System.String _DELIMITADOR;
        partial void OnDELIMITADORChanging(global::System.String value);
        partial void OnDELIMITADORChanged();
    
        /// <summary>
        /// TAG_MESTRE
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TAG_MESTRE
        {
            get
            {
                return _TAG_MESTRE;
            }
            set
            {
                OnTAG_MESTREChanging(value);
                ReportPropertyChanging("TAG_MESTRE");
                _TAG_MESTRE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "TAG_MESTRE");
                ReportPropertyChanged("TAG_MESTRE");
                OnTAG_MESTREChanged();
            }
        }
        private global::System.String _TAG_MESTRE;
        partial void OnTAG_MESTREChanging(global::System.String value);
        partial void OnTAG_MESTREChanged();
    
        /// <summary>
        /// NOME_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_ARQUIVO
        {
            get
            {
                return _NOME_ARQUIVO;
            }
            set
            {
                OnNOME_ARQUIVOChanging(value);
                ReportPropertyChanging("NOME_ARQUIVO");
                _NOME_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NOME_ARQUIVO");
                ReportPropertyChanged("NOME_ARQUIVO");
                OnNOME_ARQUIVOChanged();
            }
        }
        private global::System.String _NOME_ARQUIVO;
        partial void OnNOME_ARQUIVOChanging(global::System.String value);
        partial void OnNOME_ARQUIVOChanged();
    
        /// <summary>
        /// LX_TIPO_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LX_TIPO_ARQUIVO
        {
            get
            {
                return _LX_TIPO_ARQUIVO;
            }
            set
            {
                OnLX_TIPO_ARQUIVOChanging(value);
                ReportPropertyChanging("LX_TIPO_ARQUIVO");
                _LX_TIPO_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "LX_TIPO_ARQUIVO");
                ReportPropertyChanged("LX_TIPO_ARQUIVO");
                OnLX_TIPO_ARQUIVOChanged();
            }
        }
        private global::System.String _LX_TIPO_ARQUIVO;
        partial void OnLX_TIPO_ARQUIVOChanging(global::System.String value);
        partial void OnLX_TIPO_ARQUIVOChanged();
    
        /// <summary>
        /// INATIVO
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
    
        /// <summary>
        /// METODO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _METODO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "METODO");
                ReportPropertyChanged("METODO");
                OnMETODOChanged();
            }
        }
        private global::System.String _METODO;
        partial void OnMETODOChanging(global::System.String value);
        partial void OnMETODOChanged();

        #endregion
    
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO_GRUPO_VINCULO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_GRUPO_VINCULO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO_GRUPO_VINCULO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_GRUPO_VINCULO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO_GRUPO_VINCULO", value);
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO_ITEM")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_ARQUIVO_ITEM> TCS_ARQUIVO_ITEM_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO_ITEM");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_ITEM>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_ITEM_1", "TCS_ARQUIVO_ITEM", value);
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO_LOG")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_ARQUIVO_LOG> TCS_ARQUIVO_LOG_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_LOG>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO_LOG");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_LOG>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_LOG_1", "TCS_ARQUIVO_LOG", value);
                }
            }
        }
        
        #endregion
    
    }
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO_GRUPO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TCS_ARQUIVO_GRUPO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_ARQUIVO_GRUPO object.
        /// </summary>
        /// <param name="cOD_ARQUIVO_GRUPO">Initial value of the COD_ARQUIVO_GRUPO property.</param>
        /// <param name="dESC_ARQUIVO_GRUPO">Initial value of the DESC_ARQUIVO_GRUPO property.</param>
        /// <param name="iD_ARQUIVO_GRUPO">Initial value of the ID_ARQUIVO_GRUPO property.</param>
        public static TCS_ARQUIVO_GRUPO CreateTCS_ARQUIVO_GRUPO(global::System.String cOD_ARQUIVO_GRUPO, global::System.String dESC_ARQUIVO_GRUPO, global::System.Int32 iD_ARQUIVO_GRUPO)
        {
            TCS_ARQUIVO_GRUPO tCS_ARQUIVO_GRUPO = new TCS_ARQUIVO_GRUPO();
            tCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO = cOD_ARQUIVO_GRUPO;
            tCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO = dESC_ARQUIVO_GRUPO;
            tCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO = iD_ARQUIVO_GRUPO;
            return tCS_ARQUIVO_GRUPO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// COD_ARQUIVO_GRUPO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_ARQUIVO_GRUPO
        {
            get
            {
                return _COD_ARQUIVO_GRUPO;
            }
            set
            {
                OnCOD_ARQUIVO_GRUPOChanging(value);
                ReportPropertyChanging("COD_ARQUIVO_GRUPO");
                _COD_ARQUIVO_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_ARQUIVO_GRUPO");
                ReportPropertyChanged("COD_ARQUIVO_GRUPO");
                OnCOD_ARQUIVO_GRUPOChanged();
            }
        }
        private global::System.String _COD_ARQUIVO_GRUPO;
        partial void OnCOD_ARQUIVO_GRUPOChanging(global::System.String value);
        partial void OnCOD_ARQUIVO_GRUPOChanged();
    
        /// <summary>
        /// DESC_ARQUIVO_GRUPO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_ARQUIVO_GRUPO
        {
            get
            {
                return _DESC_ARQUIVO_GRUPO;
            }
            set
            {
                OnDESC_ARQUIVO_GRUPOChanging(value);
                ReportPropertyChanging("DESC_ARQUIVO_GRUPO");
                _DESC_ARQUIVO_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_ARQUIVO_GRUPO");
                ReportPropertyChanged("DESC_ARQUIVO_GRUPO");
                OnDESC_ARQUIVO_GRUPOChanged();
            }
        }
        private global::System.String _DESC_ARQUIVO_GRUPO;
        partial void OnDESC_ARQUIVO_GRUPOChanging(global::System.String value);
        partial void OnDESC_ARQUIVO_GRUPOChanged();
    
        /// <summary>
        /// ID_ARQUIVO_GRUPO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_GRUPO
        {
            get
            {
                return _ID_ARQUIVO_GRUPO;
            }
            set
            {
                if (_ID_ARQUIVO_GRUPO != value)
                {
                    OnID_ARQUIVO_GRUPOChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO_GRUPO");
                    _ID_ARQUIVO_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARQUIVO_GRUPO");
                    ReportPropertyChanged("ID_ARQUIVO_GRUPO");
                    OnID_ARQUIVO_GRUPOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO_GRUPO;
        partial void OnID_ARQUIVO_GRUPOChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_GRUPOChanged();

        #endregion
    
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO_VINCULO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_ARQUIVO_GRUPO_VINCULO> TCS_ARQUIVO_GRUPO_VINCULO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_ARQUIVO_GRUPO_VINCULO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO_VINCULO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_ARQUIVO_GRUPO_VINCULO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO_VINCULO", value);
                }
            }
        }

        #endregion
    
    }
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_ARQUIVO_GRUPO_VINCULO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TCS_ARQUIVO_GRUPO_VINCULO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_ARQUIVO_GRUPO_VINCULO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="oRDEM">Initial value of the ORDEM property.</param>
        /// <param name="iD_ARQUIVO_GRUPO">Initial value of the ID_ARQUIVO_GRUPO property.</param>
        /// <param name="iD_ARQUIVO">Initial value of the ID_ARQUIVO property.</param>
        public static TCS_ARQUIVO_GRUPO_VINCULO CreateTCS_ARQUIVO_GRUPO_VINCULO(global::System.Boolean iNATIVO, global::System.Int32 oRDEM, global::System.Int32 iD_ARQUIVO_GRUPO, global::System.Int32 iD_ARQUIVO)
        {
            TCS_ARQUIVO_GRUPO_VINCULO tCS_ARQUIVO_GRUPO_VINCULO = new TCS_ARQUIVO_GRUPO_VINCULO();
            tCS_ARQUIVO_GRUPO_VINCULO.INATIVO = iNATIVO;
            tCS_ARQUIVO_GRUPO_VINCULO.ORDEM = oRDEM;
            tCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO_GRUPO = iD_ARQUIVO_GRUPO;
            tCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO = iD_ARQUIVO;
            return tCS_ARQUIVO_GRUPO_VINCULO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// INATIVO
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
    
        /// <summary>
        /// ORDEM
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ORDEM
        {
            get
            {
                return _ORDEM;
            }
            set
            {
                OnORDEMChanging(value);
                ReportPropertyChanging("ORDEM");
                _ORDEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ORDEM");
                ReportPropertyChanged("ORDEM");
                OnORDEMChanged();
            }
        }
        private global::System.Int32 _ORDEM;
        partial void OnORDEMChanging(global::System.Int32 value);
        partial void OnORDEMChanged();
    
        /// <summary>
        /// ID_ARQUIVO_GRUPO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO_GRUPO
        {
            get
            {
                return _ID_ARQUIVO_GRUPO;
            }
            set
            {
                if (_ID_ARQUIVO_GRUPO != value)
                {
                    OnID_ARQUIVO_GRUPOChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO_GRUPO");
                    _ID_ARQUIVO_GRUPO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARQUIVO_GRUPO");
                    ReportPropertyChanged("ID_ARQUIVO_GRUPO");
                    OnID_ARQUIVO_GRUPOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO_GRUPO;
        partial void OnID_ARQUIVO_GRUPOChanging(global::System.Int32 value);
        partial void OnID_ARQUIVO_GRUPOChanged();
    
        /// <summary>
        /// ID_ARQUIVO
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ARQUIVO
        {
            get
            {
                return _ID_ARQUIVO;
            }
            set
            {
                if (_ID_ARQUIVO != value)
                {
                    OnID_ARQUIVOChanging(value);
                    ReportPropertyChanging("ID_ARQUIVO");
                    _ID_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARQUIVO");
                    ReportPropertyChanged("ID_ARQUIVO");
                    OnID_ARQUIVOChanged();
                }
            }
        }
        private global::System.Int32 _ID_ARQUIVO;
        partial void OnID_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ARQUIVOChanged();

        #endregion
    
        #region Navigation Properties
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public TCS_ARQUIVO TCS_ARQUIVO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_ARQUIVO> TCS_ARQUIVOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_1", "TCS_ARQUIVO", value);
                }
            }
        }
        
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        public TCS_ARQUIVO_GRUPO TCS_ARQUIVO_GRUPO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_ARQUIVO_GRUPO> TCS_ARQUIVO_GRUPOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_ARQUIVO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_ARQUIVO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_ARQUIVO_GRUPO_VINCULO_2", "TCS_ARQUIVO_GRUPO", value);
                }
            }
        }
        
        #endregion
    
    }

}
