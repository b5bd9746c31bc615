using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
[assembly: EdmSchemaAttribute()]
namespace Beltaro.MID6601.EDM {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_FAT_GRUPO_MOV_PRODUTO")]
    public class MID_FAT_GRUPO_MOV_PRODUTO : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new MID_FAT_GRUPO_MOV_PRODUTO object.
        /// </summary>
        /// <param name="iD_FAT_GRUPO_MOV_PRODUTO">Initial value of the ID_FAT_GRUPO_MOV_PRODUTO property.</param>
        /// <param name="iD_PRODUTO_FK">Initial value of the ID_PRODUTO_FK property.</param>
        /// <param name="iD_FAT_GRUPO_FK">Initial value of the ID_FAT_GRUPO_FK property.</param>
        /// <param name="iD_FAT_GRUPO_MOV_FK">Initial value of the ID_FAT_GRUPO_MOV_FK property.</param>
        /// <param name="iD_GPECON_FK">Initial value of the ID_GPECON_FK property.</param>
        public static MID_FAT_GRUPO_MOV_PRODUTO CreateMID_FAT_GRUPO_MOV_PRODUTO(global::System.Int32 iD_FAT_GRUPO_MOV_PRODUTO, global::System.Int32 iD_PRODUTO_FK, global::System.Int32 iD_FAT_GRUPO_FK, global::System.Int32 iD_FAT_GRUPO_MOV_FK, global::System.Int32 iD_GPECON_FK) {
            MID_FAT_GRUPO_MOV_PRODUTO mID_FAT_GRUPO_MOV_PRODUTO = new MID_FAT_GRUPO_MOV_PRODUTO();
            mID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_MOV_PRODUTO = iD_FAT_GRUPO_MOV_PRODUTO;
            mID_FAT_GRUPO_MOV_PRODUTO.ID_PRODUTO_FK = iD_PRODUTO_FK;
            mID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_FK = iD_FAT_GRUPO_FK;
            mID_FAT_GRUPO_MOV_PRODUTO.ID_FAT_GRUPO_MOV_FK = iD_FAT_GRUPO_MOV_FK;
            mID_FAT_GRUPO_MOV_PRODUTO.ID_GPECON_FK = iD_GPECON_FK;
            return mID_FAT_GRUPO_MOV_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FAT_GRUPO_MOV_PRODUTO {
            get {
                return _ID_FAT_GRUPO_MOV_PRODUTO;
            }
            set {
                if (_ID_FAT_GRUPO_MOV_PRODUTO != value) {
                    ReportPropertyChanging("ID_FAT_GRUPO_MOV_PRODUTO");
                    _ID_FAT_GRUPO_MOV_PRODUTO = StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_PRODUTO");
                    ReportPropertyChanged("ID_FAT_GRUPO_MOV_PRODUTO");
                }
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_MOV_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO_FK {
            get {
                return _ID_PRODUTO_FK;
            }
            set {
                ReportPropertyChanging("ID_PRODUTO_FK");
                _ID_PRODUTO_FK = StructuralObject.SetValidValue(value, "ID_PRODUTO_FK");
                ReportPropertyChanged("ID_PRODUTO_FK");
            }
        }
        private global::System.Int32 _ID_PRODUTO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE {
            get {
                return _QTDE;
            }
            set {
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value, "QTDE");
                ReportPropertyChanged("QTDE");
            }
        }
        private Nullable<global::System.Int32> _QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FAT_GRUPO_FK {
            get {
                return _ID_FAT_GRUPO_FK;
            }
            set {
                ReportPropertyChanging("ID_FAT_GRUPO_FK");
                _ID_FAT_GRUPO_FK = StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_FK");
                ReportPropertyChanged("ID_FAT_GRUPO_FK");
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FAT_GRUPO_MOV_FK {
            get {
                return _ID_FAT_GRUPO_MOV_FK;
            }
            set {
                ReportPropertyChanging("ID_FAT_GRUPO_MOV_FK");
                _ID_FAT_GRUPO_MOV_FK = StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_MOV_FK");
                ReportPropertyChanged("ID_FAT_GRUPO_MOV_FK");
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_MOV_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GPECON_FK {
            get {
                return _ID_GPECON_FK;
            }
            set {
                ReportPropertyChanging("ID_GPECON_FK");
                _ID_GPECON_FK = StructuralObject.SetValidValue(value, "ID_GPECON_FK");
                ReportPropertyChanged("ID_GPECON_FK");
            }
        }
        private global::System.Int32 _ID_GPECON_FK;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_EMISSOR")]
        public EntityCollection<MID_FAT_GRUPO_MOV_EMISSOR> MFAT_GRUPO_MOV_EMISSOR_LISTA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_EMISSOR");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_FAT_GRUPO_MOV_EMISSOR>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_EMISSOR_1", "MID_FAT_GRUPO_MOV_EMISSOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV")]
        public MID_FAT_GRUPO_MOV MFAT_GRUPO_MOV
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_FAT_GRUPO_MOV> MFAT_GRUPO_MOVReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO_MOV>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_FAT_GRUPO_MOV>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_1", "MID_FAT_GRUPO_MOV", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO")]
        public MID_FAT_GRUPO MFAT_GRUPO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_FAT_GRUPO> MFAT_GRUPOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_3", "MID_FAT_GRUPO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_PRODUTO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_PRODUTO");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_2", "MID_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "TBC_GRUPO_ECONOMICO")]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "TBC_GRUPO_ECONOMICO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "TBC_GRUPO_ECONOMICO");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_MOV_PRODUTO_4", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_FAT_GRUPO_VINCULO")]
    public class MID_FAT_GRUPO_VINCULO : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new MID_FAT_GRUPO_VINCULO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_FAT_GRUPO_VINCULO">Initial value of the ID_FAT_GRUPO_VINCULO property.</param>
        /// <param name="iD_CADASTRO_EMISSOR_FK">Initial value of the ID_CADASTRO_EMISSOR_FK property.</param>
        /// <param name="iD_FAT_GRUPO_FK">Initial value of the ID_FAT_GRUPO_FK property.</param>
        public static MID_FAT_GRUPO_VINCULO CreateMID_FAT_GRUPO_VINCULO(global::System.Boolean iNATIVO, global::System.Int32 iD_FAT_GRUPO_VINCULO, global::System.Int32 iD_CADASTRO_EMISSOR_FK, global::System.Int32 iD_FAT_GRUPO_FK) {
            MID_FAT_GRUPO_VINCULO mID_FAT_GRUPO_VINCULO = new MID_FAT_GRUPO_VINCULO();
            mID_FAT_GRUPO_VINCULO.INATIVO = iNATIVO;
            mID_FAT_GRUPO_VINCULO.ID_FAT_GRUPO_VINCULO = iD_FAT_GRUPO_VINCULO;
            mID_FAT_GRUPO_VINCULO.ID_CADASTRO_EMISSOR_FK = iD_CADASTRO_EMISSOR_FK;
            mID_FAT_GRUPO_VINCULO.ID_FAT_GRUPO_FK = iD_FAT_GRUPO_FK;
            return mID_FAT_GRUPO_VINCULO;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FAT_GRUPO_VINCULO {
            get {
                return _ID_FAT_GRUPO_VINCULO;
            }
            set {
                if (_ID_FAT_GRUPO_VINCULO != value) {
                    ReportPropertyChanging("ID_FAT_GRUPO_VINCULO");
                    _ID_FAT_GRUPO_VINCULO = StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_VINCULO");
                    ReportPropertyChanged("ID_FAT_GRUPO_VINCULO");
                }
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_VINCULO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_CADASTRO_EMISSOR_FK {
            get {
                return _ID_CADASTRO_EMISSOR_FK;
            }
            set {
                ReportPropertyChanging("ID_CADASTRO_EMISSOR_FK");
                _ID_CADASTRO_EMISSOR_FK = StructuralObject.SetValidValue(value, "ID_CADASTRO_EMISSOR_FK");
                ReportPropertyChanged("ID_CADASTRO_EMISSOR_FK");
            }
        }
        private global::System.Int32 _ID_CADASTRO_EMISSOR_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FAT_GRUPO_FK {
            get {
                return _ID_FAT_GRUPO_FK;
            }
            set {
                ReportPropertyChanging("ID_FAT_GRUPO_FK");
                _ID_FAT_GRUPO_FK = StructuralObject.SetValidValue(value, "ID_FAT_GRUPO_FK");
                ReportPropertyChanged("ID_FAT_GRUPO_FK");
            }
        }
        private global::System.Int32 _ID_FAT_GRUPO_FK;
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_VINCULO_1", "MID_CADASTRO")]
        public MID_CADASTRO CADASTRO_EMISSOR {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_CADASTRO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_CADASTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_CADASTRO> CADASTRO_EMISSORReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_CADASTRO");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_CADASTRO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_1", "MID_CADASTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO")]
        public MID_FAT_GRUPO MFAT_GRUPO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_FAT_GRUPO> MFAT_GRUPOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO");
            }
            set {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_FAT_GRUPO>("BeltaroMID6601EDM.XFK_MID_FAT_GRUPO_VINCULO_2", "MID_FAT_GRUPO", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
