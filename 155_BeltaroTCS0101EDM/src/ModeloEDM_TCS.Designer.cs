using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PERFIL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_PERFIL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_PERFIL object.
        /// </summary>
        public static TCS_PERFIL CreateTCS_PERFIL(global::System.Boolean iNATIVO, global::System.String dESC_PERFIL, global::System.Boolean iNDICA_PERFIL_BELTARO, global::System.Int32 iD_PERFIL)
        {
            TCS_PERFIL tCS_PERFIL = new TCS_PERFIL();
            tCS_PERFIL.INATIVO = iNATIVO;
            tCS_PERFIL.DESC_PERFIL = dESC_PERFIL;
            tCS_PERFIL.INDICA_PERFIL_BELTARO = iNDICA_PERFIL_BELTARO;
            tCS_PERFIL.ID_PERFIL = iD_PERFIL;
            return tCS_PERFIL;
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
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PERFIL
        {
            get
            {
                return _DESC_PERFIL;
            }
            set
            {
                OnDESC_PERFILChanging(value);
                ReportPropertyChanging("DESC_PERFIL");
                _DESC_PERFIL = StructuralObject.SetValidValue(value, false, "DESC_PERFIL");
                ReportPropertyChanged("DESC_PERFIL");
                OnDESC_PERFILChanged();
            }
        }
        private global::System.String _DESC_PERFIL;
        partial void OnDESC_PERFILChanging(global::System.String value);
        partial void OnDESC_PERFILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_PERFIL_BELTARO
        {
            get
            {
                return _INDICA_PERFIL_BELTARO;
            }
            set
            {
                OnINDICA_PERFIL_BELTAROChanging(value);
                ReportPropertyChanging("INDICA_PERFIL_BELTARO");
                _INDICA_PERFIL_BELTARO = StructuralObject.SetValidValue(value, "INDICA_PERFIL_BELTARO");
                ReportPropertyChanged("INDICA_PERFIL_BELTARO");
                OnINDICA_PERFIL_BELTAROChanged();
            }
        }
        private global::System.Boolean _INDICA_PERFIL_BELTARO;
        partial void OnINDICA_PERFIL_BELTAROChanging(global::System.Boolean value);
        partial void OnINDICA_PERFIL_BELTAROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERFIL_AUTENTICACAO
        {
            get
            {
                return _PERFIL_AUTENTICACAO;
            }
            set
            {
                OnPERFIL_AUTENTICACAOChanging(value);
                ReportPropertyChanging("PERFIL_AUTENTICACAO");
                _PERFIL_AUTENTICACAO = StructuralObject.SetValidValue(value, true, "PERFIL_AUTENTICACAO");
                ReportPropertyChanged("PERFIL_AUTENTICACAO");
                OnPERFIL_AUTENTICACAOChanged();
            }
        }
        private global::System.String _PERFIL_AUTENTICACAO;
        partial void OnPERFIL_AUTENTICACAOChanging(global::System.String value);
        partial void OnPERFIL_AUTENTICACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                if (_ID_PERFIL != value)
                {
                    OnID_PERFILChanging(value);
                    ReportPropertyChanging("ID_PERFIL");
                    _ID_PERFIL = StructuralObject.SetValidValue(value, "ID_PERFIL");
                    ReportPropertyChanged("ID_PERFIL");
                    OnID_PERFILChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL;
        partial void OnID_PERFILChanging(global::System.Int32 value);
        partial void OnID_PERFILChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_PERFIL_2", "TCS_USUARIO_PERFIL")]
        public EntityCollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_USUARIO_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_USUARIO_PERFIL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL_REGRA_COLUNA")]
        public EntityCollection<TCS_PERFIL_REGRA_COLUNA> TCS_PERFIL_REGRA_COLUNA_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PERFIL_REGRA_COLUNA>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL_REGRA_COLUNA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PERFIL_REGRA_COLUNA>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL_REGRA_COLUNA", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL_REGRA_MODULO")]
        public EntityCollection<TCS_PERFIL_REGRA_MODULO> TCS_PERFIL_REGRA_MODULO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PERFIL_REGRA_MODULO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL_REGRA_MODULO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PERFIL_REGRA_MODULO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL_REGRA_MODULO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL_TRANSACAO_FILTRO")]
        public EntityCollection<TCS_PERFIL_TRANSACAO_FILTRO> TCS_PERFIL_TRANSACAO_FILTRO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PERFIL_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL_TRANSACAO_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PERFIL_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_TRANSACAO_FILTRO_2", "TCS_PERFIL_TRANSACAO_FILTRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL_REGRA_TRANSACAO")]
        public EntityCollection<TCS_PERFIL_REGRA_TRANSACAO> TCS_PERFIL_REGRA_TRANSACAO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PERFIL_REGRA_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL_REGRA_TRANSACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PERFIL_REGRA_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL_REGRA_TRANSACAO", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PERFIL_REGRA_COLUNA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_PERFIL_REGRA_COLUNA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_PERFIL_REGRA_COLUNA object.
        /// </summary>
        public static TCS_PERFIL_REGRA_COLUNA CreateTCS_PERFIL_REGRA_COLUNA(global::System.Int32 iD_PERFIL_REGRA_COLUNA, global::System.String tRANSACAO_COLUNA, global::System.Byte lX_REGRA_ACESSO_COLUNA, global::System.Int32 iD_PERFIL_FK, global::System.Guid uID_TRANSACAO)
        {
            TCS_PERFIL_REGRA_COLUNA tCS_PERFIL_REGRA_COLUNA = new TCS_PERFIL_REGRA_COLUNA();
            tCS_PERFIL_REGRA_COLUNA.ID_PERFIL_REGRA_COLUNA = iD_PERFIL_REGRA_COLUNA;
            tCS_PERFIL_REGRA_COLUNA.TRANSACAO_COLUNA = tRANSACAO_COLUNA;
            tCS_PERFIL_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA = lX_REGRA_ACESSO_COLUNA;
            tCS_PERFIL_REGRA_COLUNA.ID_PERFIL_FK = iD_PERFIL_FK;
            tCS_PERFIL_REGRA_COLUNA.UID_TRANSACAO = uID_TRANSACAO;
            return tCS_PERFIL_REGRA_COLUNA;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL_REGRA_COLUNA
        {
            get
            {
                return _ID_PERFIL_REGRA_COLUNA;
            }
            set
            {
                if (_ID_PERFIL_REGRA_COLUNA != value)
                {
                    OnID_PERFIL_REGRA_COLUNAChanging(value);
                    ReportPropertyChanging("ID_PERFIL_REGRA_COLUNA");
                    _ID_PERFIL_REGRA_COLUNA = StructuralObject.SetValidValue(value, "ID_PERFIL_REGRA_COLUNA");
                    ReportPropertyChanged("ID_PERFIL_REGRA_COLUNA");
                    OnID_PERFIL_REGRA_COLUNAChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL_REGRA_COLUNA;
        partial void OnID_PERFIL_REGRA_COLUNAChanging(global::System.Int32 value);
        partial void OnID_PERFIL_REGRA_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRANSACAO_COLUNA
        {
            get
            {
                return _TRANSACAO_COLUNA;
            }
            set
            {
                OnTRANSACAO_COLUNAChanging(value);
                ReportPropertyChanging("TRANSACAO_COLUNA");
                _TRANSACAO_COLUNA = StructuralObject.SetValidValue(value, false, "TRANSACAO_COLUNA");
                ReportPropertyChanged("TRANSACAO_COLUNA");
                OnTRANSACAO_COLUNAChanged();
            }
        }
        private global::System.String _TRANSACAO_COLUNA;
        partial void OnTRANSACAO_COLUNAChanging(global::System.String value);
        partial void OnTRANSACAO_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_COLUNA
        {
            get
            {
                return _LX_REGRA_ACESSO_COLUNA;
            }
            set
            {
                OnLX_REGRA_ACESSO_COLUNAChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_COLUNA");
                _LX_REGRA_ACESSO_COLUNA = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_COLUNA");
                ReportPropertyChanged("LX_REGRA_ACESSO_COLUNA");
                OnLX_REGRA_ACESSO_COLUNAChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_COLUNA;
        partial void OnLX_REGRA_ACESSO_COLUNAChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGRA_TRANSACAO
        {
            get
            {
                return _REGRA_TRANSACAO;
            }
            set
            {
                OnREGRA_TRANSACAOChanging(value);
                ReportPropertyChanging("REGRA_TRANSACAO");
                _REGRA_TRANSACAO = StructuralObject.SetValidValue(value, true, "REGRA_TRANSACAO");
                ReportPropertyChanged("REGRA_TRANSACAO");
                OnREGRA_TRANSACAOChanged();
            }
        }
        private global::System.String _REGRA_TRANSACAO;
        partial void OnREGRA_TRANSACAOChanging(global::System.String value);
        partial void OnREGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL_FK
        {
            get
            {
                return _ID_PERFIL_FK;
            }
            set
            {
                OnID_PERFIL_FKChanging(value);
                ReportPropertyChanging("ID_PERFIL_FK");
                _ID_PERFIL_FK = StructuralObject.SetValidValue(value, "ID_PERFIL_FK");
                ReportPropertyChanged("ID_PERFIL_FK");
                OnID_PERFIL_FKChanged();
            }
        }
        private global::System.Int32 _ID_PERFIL_FK;
        partial void OnID_PERFIL_FKChanging(global::System.Int32 value);
        partial void OnID_PERFIL_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                OnUID_TRANSACAOChanging(value);
                ReportPropertyChanging("UID_TRANSACAO");
                _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                ReportPropertyChanged("UID_TRANSACAO");
                OnUID_TRANSACAOChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL")]
        public TCS_PERFIL TCS_PERFIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PERFIL> TCS_PERFILReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_COLUNA_1", "TCS_PERFIL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PERFIL_REGRA_MODULO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_PERFIL_REGRA_MODULO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_PERFIL_REGRA_MODULO object.
        /// </summary>
        public static TCS_PERFIL_REGRA_MODULO CreateTCS_PERFIL_REGRA_MODULO(global::System.Int32 iD_PERFIL_REGRA_MODULO, global::System.Byte lX_REGRA_ACESSO_MODULO, global::System.Int32 iD_PERFIL_FK, global::System.Guid uID_MODULO)
        {
            TCS_PERFIL_REGRA_MODULO tCS_PERFIL_REGRA_MODULO = new TCS_PERFIL_REGRA_MODULO();
            tCS_PERFIL_REGRA_MODULO.ID_PERFIL_REGRA_MODULO = iD_PERFIL_REGRA_MODULO;
            tCS_PERFIL_REGRA_MODULO.LX_REGRA_ACESSO_MODULO = lX_REGRA_ACESSO_MODULO;
            tCS_PERFIL_REGRA_MODULO.ID_PERFIL_FK = iD_PERFIL_FK;
            tCS_PERFIL_REGRA_MODULO.UID_MODULO = uID_MODULO;
            return tCS_PERFIL_REGRA_MODULO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL_REGRA_MODULO
        {
            get
            {
                return _ID_PERFIL_REGRA_MODULO;
            }
            set
            {
                if (_ID_PERFIL_REGRA_MODULO != value)
                {
                    OnID_PERFIL_REGRA_MODULOChanging(value);
                    ReportPropertyChanging("ID_PERFIL_REGRA_MODULO");
                    _ID_PERFIL_REGRA_MODULO = StructuralObject.SetValidValue(value, "ID_PERFIL_REGRA_MODULO");
                    ReportPropertyChanged("ID_PERFIL_REGRA_MODULO");
                    OnID_PERFIL_REGRA_MODULOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL_REGRA_MODULO;
        partial void OnID_PERFIL_REGRA_MODULOChanging(global::System.Int32 value);
        partial void OnID_PERFIL_REGRA_MODULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_MODULO
        {
            get
            {
                return _LX_REGRA_ACESSO_MODULO;
            }
            set
            {
                OnLX_REGRA_ACESSO_MODULOChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_MODULO");
                _LX_REGRA_ACESSO_MODULO = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_MODULO");
                ReportPropertyChanged("LX_REGRA_ACESSO_MODULO");
                OnLX_REGRA_ACESSO_MODULOChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_MODULO;
        partial void OnLX_REGRA_ACESSO_MODULOChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_MODULOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGRA_TRANSACAO
        {
            get
            {
                return _REGRA_TRANSACAO;
            }
            set
            {
                OnREGRA_TRANSACAOChanging(value);
                ReportPropertyChanging("REGRA_TRANSACAO");
                _REGRA_TRANSACAO = StructuralObject.SetValidValue(value, true, "REGRA_TRANSACAO");
                ReportPropertyChanged("REGRA_TRANSACAO");
                OnREGRA_TRANSACAOChanged();
            }
        }
        private global::System.String _REGRA_TRANSACAO;
        partial void OnREGRA_TRANSACAOChanging(global::System.String value);
        partial void OnREGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL_FK
        {
            get
            {
                return _ID_PERFIL_FK;
            }
            set
            {
                OnID_PERFIL_FKChanging(value);
                ReportPropertyChanging("ID_PERFIL_FK");
                _ID_PERFIL_FK = StructuralObject.SetValidValue(value, "ID_PERFIL_FK");
                ReportPropertyChanged("ID_PERFIL_FK");
                OnID_PERFIL_FKChanged();
            }
        }
        private global::System.Int32 _ID_PERFIL_FK;
        partial void OnID_PERFIL_FKChanging(global::System.Int32 value);
        partial void OnID_PERFIL_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                OnUID_MODULOChanging(value);
                ReportPropertyChanging("UID_MODULO");
                _UID_MODULO = StructuralObject.SetValidValue(value, "UID_MODULO");
                ReportPropertyChanged("UID_MODULO");
                OnUID_MODULOChanged();
            }
        }
        private global::System.Guid _UID_MODULO;
        partial void OnUID_MODULOChanging(global::System.Guid value);
        partial void OnUID_MODULOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL")]
        public TCS_PERFIL TCS_PERFIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PERFIL> TCS_PERFILReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_MODULO_1", "TCS_PERFIL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_PERFIL_REGRA_TRANSACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_PERFIL_REGRA_TRANSACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_PERFIL_REGRA_TRANSACAO object.
        /// </summary>
        public static TCS_PERFIL_REGRA_TRANSACAO CreateTCS_PERFIL_REGRA_TRANSACAO(global::System.Byte lX_REGRA_ACESSO_TRANSACAO, global::System.Int32 iD_PERFIL_REGRA_TRANSACAO, global::System.Int32 iD_PERFIL, global::System.Guid uID_TRANSACAO)
        {
            TCS_PERFIL_REGRA_TRANSACAO tCS_PERFIL_REGRA_TRANSACAO = new TCS_PERFIL_REGRA_TRANSACAO();
            tCS_PERFIL_REGRA_TRANSACAO.LX_REGRA_ACESSO_TRANSACAO = lX_REGRA_ACESSO_TRANSACAO;
            tCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL_REGRA_TRANSACAO = iD_PERFIL_REGRA_TRANSACAO;
            tCS_PERFIL_REGRA_TRANSACAO.ID_PERFIL = iD_PERFIL;
            tCS_PERFIL_REGRA_TRANSACAO.UID_TRANSACAO = uID_TRANSACAO;
            return tCS_PERFIL_REGRA_TRANSACAO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_TRANSACAO
        {
            get
            {
                return _LX_REGRA_ACESSO_TRANSACAO;
            }
            set
            {
                OnLX_REGRA_ACESSO_TRANSACAOChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_TRANSACAO");
                _LX_REGRA_ACESSO_TRANSACAO = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_TRANSACAO");
                ReportPropertyChanged("LX_REGRA_ACESSO_TRANSACAO");
                OnLX_REGRA_ACESSO_TRANSACAOChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_TRANSACAO;
        partial void OnLX_REGRA_ACESSO_TRANSACAOChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGRA_TRANSACAO
        {
            get
            {
                return _REGRA_TRANSACAO;
            }
            set
            {
                OnREGRA_TRANSACAOChanging(value);
                ReportPropertyChanging("REGRA_TRANSACAO");
                _REGRA_TRANSACAO = StructuralObject.SetValidValue(value, true, "REGRA_TRANSACAO");
                ReportPropertyChanged("REGRA_TRANSACAO");
                OnREGRA_TRANSACAOChanged();
            }
        }
        private global::System.String _REGRA_TRANSACAO;
        partial void OnREGRA_TRANSACAOChanging(global::System.String value);
        partial void OnREGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL_REGRA_TRANSACAO
        {
            get
            {
                return _ID_PERFIL_REGRA_TRANSACAO;
            }
            set
            {
                if (_ID_PERFIL_REGRA_TRANSACAO != value)
                {
                    OnID_PERFIL_REGRA_TRANSACAOChanging(value);
                    ReportPropertyChanging("ID_PERFIL_REGRA_TRANSACAO");
                    _ID_PERFIL_REGRA_TRANSACAO = StructuralObject.SetValidValue(value, "ID_PERFIL_REGRA_TRANSACAO");
                    ReportPropertyChanged("ID_PERFIL_REGRA_TRANSACAO");
                    OnID_PERFIL_REGRA_TRANSACAOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL_REGRA_TRANSACAO;
        partial void OnID_PERFIL_REGRA_TRANSACAOChanging(global::System.Int32 value);
        partial void OnID_PERFIL_REGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                if (_ID_PERFIL != value)
                {
                    OnID_PERFILChanging(value);
                    ReportPropertyChanging("ID_PERFIL");
                    _ID_PERFIL = StructuralObject.SetValidValue(value, "ID_PERFIL");
                    ReportPropertyChanged("ID_PERFIL");
                    OnID_PERFILChanged();
                }
            }
        }
        private global::System.Int32 _ID_PERFIL;
        partial void OnID_PERFILChanging(global::System.Int32 value);
        partial void OnID_PERFILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                OnUID_TRANSACAOChanging(value);
                ReportPropertyChanging("UID_TRANSACAO");
                _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                ReportPropertyChanged("UID_TRANSACAO");
                OnUID_TRANSACAOChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL")]
        public TCS_PERFIL TCS_PERFIL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PERFIL> TCS_PERFILReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_PERFIL_REGRA_TRANSACAO_1", "TCS_PERFIL", value);
                }
            }
        }

        #endregion
    }

    #endregion
    

}
