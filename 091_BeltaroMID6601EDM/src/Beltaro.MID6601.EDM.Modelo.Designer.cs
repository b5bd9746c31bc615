using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
namespace Beltaro.MID6601.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_PROCESSO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_PROCESSO object.
        /// </summary>
        /// <param name="iD_PROCESSO">Initial value of ID_PROCESSO.</param>
        /// <param name="iNATIVO">Initial value of INATIVO.</param>
        /// <param name="dESCR_PROCESSO">Initial value of DESCR_PROCESSO.</param>
        public static MID_PROCESSO CreateMID_PROCESSO(global::System.Int32 iD_PROCESSO, global::System.Boolean iNATIVO, global::System.String dESCR_PROCESSO)
        {
            MID_PROCESSO mid_PROCESSO = new MID_PROCESSO();
            mid_PROCESSO.ID_PROCESSO = iD_PROCESSO;
            mid_PROCESSO.INATIVO = iNATIVO;
            mid_PROCESSO.DESCR_PROCESSO = dESCR_PROCESSO;
            return mid_PROCESSO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> INTERVALO_PROC_PADRAO
        {
            get
            {
                return _INTERVALO_PROC_PADRAO;
            }
            set
            {
                ReportPropertyChanging("INTERVALO_PROC_PADRAO");
                _INTERVALO_PROC_PADRAO = StructuralObject.SetValidValue(value, "INTERVALO_PROC_PADRAO");
                ReportPropertyChanged("INTERVALO_PROC_PADRAO");
            }
        }
        private global::System.Nullable<global::System.Int32> _INTERVALO_PROC_PADRAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PROCESSO
        {
            get
            {
                return _ID_PROCESSO;
            }
            set
            {
                if (_ID_PROCESSO != value)
                {
                    ReportPropertyChanging("ID_PROCESSO");
                    _ID_PROCESSO = StructuralObject.SetValidValue(value, "ID_PROCESSO");
                    ReportPropertyChanged("ID_PROCESSO");
                }
            }
        }
        private global::System.Int32 _ID_PROCESSO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCR_PROCESSO
        {
            get
            {
                return _DESCR_PROCESSO;
            }
            set
            {
                ReportPropertyChanging("DESCR_PROCESSO");
                _DESCR_PROCESSO = StructuralObject.SetValidValue(value, false, "DESCR_PROCESSO");
                ReportPropertyChanged("DESCR_PROCESSO");
            }
        }
        private global::System.String _DESCR_PROCESSO;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO_PRODUTO")]
        public EntityCollection<MID_PROCESSO_PRODUTO> MPROCESSO_PRODUTO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO_PRODUTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO_SERVIDOR")]
        public EntityCollection<MID_PROCESSO_SERVIDOR> MPROCESSO_SERVIDOR_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO_SERVIDOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MID_PROCESSO_SERVIDOR>("BeltaroMID6601EDM.XFK_MID_PROCESSO_SERVIDOR_3", "MID_PROCESSO_SERVIDOR", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PROCESSO_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_PROCESSO_PRODUTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new MID_PROCESSO_PRODUTO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of INATIVO.</param>
        /// <param name="iD_PROCESSO">Initial value of ID_PROCESSO.</param>
        /// <param name="iD_PRODUTO">Initial value of ID_PRODUTO.</param>
        public static MID_PROCESSO_PRODUTO CreateMID_PROCESSO_PRODUTO(global::System.Boolean iNATIVO, global::System.Int32 iD_PROCESSO, global::System.Int32 iD_PRODUTO)
        {
            MID_PROCESSO_PRODUTO mid_PROCESSO_PRODUTO = new MID_PROCESSO_PRODUTO();
            mid_PROCESSO_PRODUTO.INATIVO = iNATIVO;
            mid_PROCESSO_PRODUTO.ID_PROCESSO = iD_PROCESSO;
            mid_PROCESSO_PRODUTO.ID_PRODUTO = iD_PRODUTO;
            return mid_PROCESSO_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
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
        public global::System.Int32 ID_PROCESSO
        {
            get
            {
                return _ID_PROCESSO;
            }
            set
            {
                if (_ID_PROCESSO != value)
                {
                    ReportPropertyChanging("ID_PROCESSO");
                    _ID_PROCESSO = StructuralObject.SetValidValue(value, "ID_PROCESSO");
                    ReportPropertyChanged("ID_PROCESSO");
                }
            }
        }
        private global::System.Int32 _ID_PROCESSO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                if (_ID_PRODUTO != value)
                {
                    ReportPropertyChanging("ID_PRODUTO");
                    _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                    ReportPropertyChanged("ID_PRODUTO");
                }
            }
        }
        private global::System.Int32 _ID_PRODUTO;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_PRODUTO_1", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PRODUTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_1", "MID_PRODUTO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO")]
        public MID_PROCESSO MPROCESSO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PROCESSO> MPROCESSOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PROCESSO>("BeltaroMID6601EDM.XFK_MID_PROCESSO_PRODUTO_2", "MID_PROCESSO", value);
                }
            }
        }
        #endregion
    }

    #endregion

    
}
