using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities

    /// <summary>
    /// No Metadoc Comments
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_GRIFFES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_GRIFFES : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_GRIFFES object.
        /// </summary>
        /// <param name="gRIFFE">Initial value of the GRIFFE property.</param>
        /// <param name="lICENCIADO">Initial value of the LICENCIADO property.</param>
        /// <param name="lICENCIADOR">Initial value of the LICENCIADOR property.</param>
        /// <param name="cOD_GRIFFE">Initial value of the COD_GRIFFE property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_GRIFFES CreatePRODUTOS_GRIFFES(global::System.String gRIFFE, global::System.String lICENCIADO, global::System.String lICENCIADOR, global::System.String cOD_GRIFFE, global::System.Int32 iD_BELTARO)
        {
            PRODUTOS_GRIFFES pRODUTOS_GRIFFES = new PRODUTOS_GRIFFES();
            pRODUTOS_GRIFFES.GRIFFE = gRIFFE;
            pRODUTOS_GRIFFES.LICENCIADO = lICENCIADO;
            pRODUTOS_GRIFFES.LICENCIADOR = lICENCIADOR;
            pRODUTOS_GRIFFES.COD_GRIFFE = cOD_GRIFFE;
            pRODUTOS_GRIFFES.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_GRIFFES;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRIFFE
        {
            get
            {
                return _GRIFFE;
            }
            set
            {
                if (_GRIFFE != value)
                {
                    ReportPropertyChanging("GRIFFE");
                    _GRIFFE = StructuralObject.SetValidValue(value, false, "GRIFFE");
                    ReportPropertyChanged("GRIFFE");
                }
            }
        }
        private global::System.String _GRIFFE;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LICENCIADO
        {
            get
            {
                return _LICENCIADO;
            }
            set
            {
                ReportPropertyChanging("LICENCIADO");
                _LICENCIADO = StructuralObject.SetValidValue(value, false, "LICENCIADO");
                ReportPropertyChanged("LICENCIADO");
            }
        }
        private global::System.String _LICENCIADO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ROYALTIES
        {
            get
            {
                return _ROYALTIES;
            }
            set
            {
                ReportPropertyChanging("ROYALTIES");
                _ROYALTIES = StructuralObject.SetValidValue(value, "ROYALTIES");
                ReportPropertyChanged("ROYALTIES");
            }
        }
        private Nullable<global::System.Decimal> _ROYALTIES;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LICENCIADOR
        {
            get
            {
                return _LICENCIADOR;
            }
            set
            {
                ReportPropertyChanging("LICENCIADOR");
                _LICENCIADOR = StructuralObject.SetValidValue(value, false, "LICENCIADOR");
                ReportPropertyChanged("LICENCIADOR");
            }
        }
        private global::System.String _LICENCIADOR;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Data_para_transferencia
        {
            get
            {
                return _Data_para_transferencia;
            }
            set
            {
                ReportPropertyChanging("Data_para_transferencia");
                _Data_para_transferencia = StructuralObject.SetValidValue(value, "Data_para_transferencia");
                ReportPropertyChanged("Data_para_transferencia");
            }
        }
        private Nullable<global::System.DateTime> _Data_para_transferencia;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_GRIFFE
        {
            get
            {
                return _COD_GRIFFE;
            }
            set
            {
                ReportPropertyChanging("COD_GRIFFE");
                _COD_GRIFFE = StructuralObject.SetValidValue(value, false, "COD_GRIFFE");
                ReportPropertyChanged("COD_GRIFFE");
            }
        }
        private global::System.String _COD_GRIFFE;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12596_PRODUTOS", "PRODUTOS")]
        public EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        public EntityCollection<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13174_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc Comments
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_GRUPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_GRUPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_GRUPO object.
        /// </summary>
        /// <param name="gRUPO_PRODUTO">Initial value of the GRUPO_PRODUTO property.</param>
        /// <param name="cODIGO_GRUPO">Initial value of the CODIGO_GRUPO property.</param>
        /// <param name="fECHA_CM_AJUSTE_INFLACAO">Initial value of the FECHA_CM_AJUSTE_INFLACAO property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_GRUPO CreatePRODUTOS_GRUPO(global::System.String gRUPO_PRODUTO, global::System.String cODIGO_GRUPO, global::System.Boolean fECHA_CM_AJUSTE_INFLACAO, global::System.Int32 iD_BELTARO)
        {
            PRODUTOS_GRUPO pRODUTOS_GRUPO = new PRODUTOS_GRUPO();
            pRODUTOS_GRUPO.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS_GRUPO.CODIGO_GRUPO = cODIGO_GRUPO;
            pRODUTOS_GRUPO.FECHA_CM_AJUSTE_INFLACAO = fECHA_CM_AJUSTE_INFLACAO;
            pRODUTOS_GRUPO.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_GRUPO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRUPO_PRODUTO
        {
            get
            {
                return _GRUPO_PRODUTO;
            }
            set
            {
                if (_GRUPO_PRODUTO != value)
                {
                    ReportPropertyChanging("GRUPO_PRODUTO");
                    _GRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "GRUPO_PRODUTO");
                    ReportPropertyChanged("GRUPO_PRODUTO");
                }
            }
        }
        private global::System.String _GRUPO_PRODUTO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_GRUPO
        {
            get
            {
                return _CODIGO_GRUPO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_GRUPO");
                _CODIGO_GRUPO = StructuralObject.SetValidValue(value, false, "CODIGO_GRUPO");
                ReportPropertyChanged("CODIGO_GRUPO");
            }
        }
        private global::System.String _CODIGO_GRUPO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Data_para_transferencia
        {
            get
            {
                return _Data_para_transferencia;
            }
            set
            {
                ReportPropertyChanging("Data_para_transferencia");
                _Data_para_transferencia = StructuralObject.SetValidValue(value, "Data_para_transferencia");
                ReportPropertyChanged("Data_para_transferencia");
            }
        }
        private Nullable<global::System.DateTime> _Data_para_transferencia;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> VARIA_TEMPO_TAMANHO
        {
            get
            {
                return _VARIA_TEMPO_TAMANHO;
            }
            set
            {
                ReportPropertyChanging("VARIA_TEMPO_TAMANHO");
                _VARIA_TEMPO_TAMANHO = StructuralObject.SetValidValue(value, "VARIA_TEMPO_TAMANHO");
                ReportPropertyChanged("VARIA_TEMPO_TAMANHO");
            }
        }
        private Nullable<global::System.Int32> _VARIA_TEMPO_TAMANHO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FECHA_CM_AJUSTE_INFLACAO
        {
            get
            {
                return _FECHA_CM_AJUSTE_INFLACAO;
            }
            set
            {
                ReportPropertyChanging("FECHA_CM_AJUSTE_INFLACAO");
                _FECHA_CM_AJUSTE_INFLACAO = StructuralObject.SetValidValue(value, "FECHA_CM_AJUSTE_INFLACAO");
                ReportPropertyChanged("FECHA_CM_AJUSTE_INFLACAO");
            }
        }
        private global::System.Boolean _FECHA_CM_AJUSTE_INFLACAO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_SUBGRUPO")]
        public EntityCollection<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_SUBGRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12601_PRODUTOS_SUBGRUPO", "PRODUTOS_SUBGRUPO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc Comments
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_LINHAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_LINHAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_LINHAS object.
        /// </summary>
        /// <param name="lINHA">Initial value of the LINHA property.</param>
        /// <param name="cOD_LINHA">Initial value of the COD_LINHA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_LINHAS CreatePRODUTOS_LINHAS(global::System.String lINHA, global::System.String cOD_LINHA, global::System.Int32 iD_BELTARO)
        {
            PRODUTOS_LINHAS pRODUTOS_LINHAS = new PRODUTOS_LINHAS();
            pRODUTOS_LINHAS.LINHA = lINHA;
            pRODUTOS_LINHAS.COD_LINHA = cOD_LINHA;
            pRODUTOS_LINHAS.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_LINHAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LINHA
        {
            get
            {
                return _LINHA;
            }
            set
            {
                if (_LINHA != value)
                {
                    ReportPropertyChanging("LINHA");
                    _LINHA = StructuralObject.SetValidValue(value, false, "LINHA");
                    ReportPropertyChanged("LINHA");
                }
            }
        }
        private global::System.String _LINHA;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Data_para_transferencia
        {
            get
            {
                return _Data_para_transferencia;
            }
            set
            {
                ReportPropertyChanging("Data_para_transferencia");
                _Data_para_transferencia = StructuralObject.SetValidValue(value, "Data_para_transferencia");
                ReportPropertyChanged("Data_para_transferencia");
            }
        }
        private Nullable<global::System.DateTime> _Data_para_transferencia;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_LINHA
        {
            get
            {
                return _COD_LINHA;
            }
            set
            {
                ReportPropertyChanging("COD_LINHA");
                _COD_LINHA = StructuralObject.SetValidValue(value, false, "COD_LINHA");
                ReportPropertyChanged("COD_LINHA");
            }
        }
        private global::System.String _COD_LINHA;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12597_PRODUTOS", "PRODUTOS")]
        public EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc Comments
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_MODELO")]
        public EntityCollection<PRODUTOS_MODELO> PRODUTOS_MODELO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_MODELO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_MODELO>("StageOmniModel.FK_XFK13175_PRODUTOS_MODELO", "PRODUTOS_MODELO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
