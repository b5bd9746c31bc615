#pragma warning disable 1591

namespace Beltaro.TCS0101.EDM
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_LAYOUT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TCS_LAYOUT : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_LAYOUT object.
        /// </summary>
        /// <param name="lX_TIPO_LAYOUT">Initial value of the LX_TIPO_LAYOUT property.</param>
        /// <param name="dESC_LAYOUT">Initial value of the DESC_LAYOUT property.</param>
        /// <param name="lAYOUT_PADRAO">Initial value of the LAYOUT_PADRAO property.</param>
        /// <param name="pUBLICO">Initial value of the PUBLICO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="pOSSUI_FILTRO">Initial value of the POSSUI_FILTRO property.</param>
        /// <param name="uID_OBJETO_CONTEUDO">Initial value of the UID_OBJETO_CONTEUDO property.</param>
        public static TCS_LAYOUT CreateTCS_LAYOUT(global::System.Byte lX_TIPO_LAYOUT, global::System.String dESC_LAYOUT, global::System.Boolean lAYOUT_PADRAO, global::System.Boolean pUBLICO, global::System.Boolean iNATIVO, global::System.Boolean pOSSUI_FILTRO, global::System.Guid uID_OBJETO_CONTEUDO)
        {
            TCS_LAYOUT tCS_LAYOUT = new TCS_LAYOUT();
            tCS_LAYOUT.LX_TIPO_LAYOUT = lX_TIPO_LAYOUT;
            tCS_LAYOUT.DESC_LAYOUT = dESC_LAYOUT;
            tCS_LAYOUT.LAYOUT_PADRAO = lAYOUT_PADRAO;
            tCS_LAYOUT.PUBLICO = pUBLICO;
            tCS_LAYOUT.INATIVO = iNATIVO;
            tCS_LAYOUT.POSSUI_FILTRO = pOSSUI_FILTRO;
            tCS_LAYOUT.UID_OBJETO_CONTEUDO = uID_OBJETO_CONTEUDO;
            return tCS_LAYOUT;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_LAYOUT
        {
            get
            {
                return _LX_TIPO_LAYOUT;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_LAYOUT");
                _LX_TIPO_LAYOUT = StructuralObject.SetValidValue(value, "LX_TIPO_LAYOUT");
                this.ReportPropertyChanged("LX_TIPO_LAYOUT");
            }
        }
        private global::System.Byte _LX_TIPO_LAYOUT;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_LAYOUT
        {
            get
            {
                return _DESC_LAYOUT;
            }
            set
            {
                this.ReportPropertyChanging("DESC_LAYOUT");
                _DESC_LAYOUT = StructuralObject.SetValidValue(value, false, "DESC_LAYOUT");
                this.ReportPropertyChanged("DESC_LAYOUT");
            }
        }
        private global::System.String _DESC_LAYOUT;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LAYOUT_PADRAO
        {
            get
            {
                return _LAYOUT_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("LAYOUT_PADRAO");
                _LAYOUT_PADRAO = StructuralObject.SetValidValue(value, "LAYOUT_PADRAO");
                this.ReportPropertyChanged("LAYOUT_PADRAO");
            }
        }
        private global::System.Boolean _LAYOUT_PADRAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DETALHES
        {
            get
            {
                return _DETALHES;
            }
            set
            {
                this.ReportPropertyChanging("DETALHES");
                _DETALHES = StructuralObject.SetValidValue(value, true, "DETALHES");
                this.ReportPropertyChanged("DETALHES");
            }
        }
        private global::System.String _DETALHES;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDIOMA
        {
            get
            {
                return _IDIOMA;
            }
            set
            {
                this.ReportPropertyChanging("IDIOMA");
                _IDIOMA = StructuralObject.SetValidValue(value, true, "IDIOMA");
                this.ReportPropertyChanged("IDIOMA");
            }
        }
        private global::System.String _IDIOMA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PUBLICO
        {
            get
            {
                return _PUBLICO;
            }
            set
            {
                this.ReportPropertyChanging("PUBLICO");
                _PUBLICO = StructuralObject.SetValidValue(value, "PUBLICO");
                this.ReportPropertyChanged("PUBLICO");
            }
        }
        private global::System.Boolean _PUBLICO;
    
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
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_FILTRO
        {
            get
            {
                return _POSSUI_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("POSSUI_FILTRO");
                _POSSUI_FILTRO = StructuralObject.SetValidValue(value, "POSSUI_FILTRO");
                this.ReportPropertyChanged("POSSUI_FILTRO");
            }
        }
        private global::System.Boolean _POSSUI_FILTRO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ULT_ATUALIZACAO
        {
            get
            {
                return _ULT_ATUALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("ULT_ATUALIZACAO");
                _ULT_ATUALIZACAO = StructuralObject.SetValidValue(value, "ULT_ATUALIZACAO");
                this.ReportPropertyChanged("ULT_ATUALIZACAO");
            }
        }
        private Nullable<global::System.DateTime> _ULT_ATUALIZACAO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                this.ReportPropertyChanging("UID_USUARIO_FK");
                _UID_USUARIO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                this.ReportPropertyChanged("UID_USUARIO_FK");
            }
        }
        private Nullable<global::System.Guid> _UID_USUARIO_FK;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_CONTEUDO
        {
            get
            {
                return _UID_OBJETO_CONTEUDO;
            }
            set
            {
                if (_UID_OBJETO_CONTEUDO != value)
                {
                    this.ReportPropertyChanging("UID_OBJETO_CONTEUDO");
                    _UID_OBJETO_CONTEUDO = StructuralObject.SetValidValue(value, "UID_OBJETO_CONTEUDO");
                    this.ReportPropertyChanged("UID_OBJETO_CONTEUDO");
                }
            }
        }
        private global::System.Guid _UID_OBJETO_CONTEUDO;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_LAYOUT_1", "TCS_OBJETO_CONTEUDO")]
        public TCS_OBJETO_CONTEUDO TCS_OBJETO_CONTEUDO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_OBJETO_CONTEUDO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_OBJETO_CONTEUDO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_OBJETO_CONTEUDO> TCS_OBJETO_CONTEUDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_OBJETO_CONTEUDO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_OBJETO_CONTEUDO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_1", "TCS_OBJETO_CONTEUDO", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_LAYOUT_2", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_USUARIO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_USUARIO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_USUARIO", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MODULO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TCS_MODULO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_MODULO object.
        /// </summary>
        /// <param name="uID_MODULO">Initial value of the UID_MODULO property.</param>
        /// <param name="dESC_MODULO">Initial value of the DESC_MODULO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static TCS_MODULO CreateTCS_MODULO(global::System.Guid uID_MODULO, global::System.String dESC_MODULO, global::System.Boolean iNATIVO)
        {
            TCS_MODULO tCS_MODULO = new TCS_MODULO();
            tCS_MODULO.UID_MODULO = uID_MODULO;
            tCS_MODULO.DESC_MODULO = dESC_MODULO;
            tCS_MODULO.INATIVO = iNATIVO;
            return tCS_MODULO;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                if (_UID_MODULO != value)
                {
                    this.ReportPropertyChanging("UID_MODULO");
                    _UID_MODULO = StructuralObject.SetValidValue(value, "UID_MODULO");
                    this.ReportPropertyChanged("UID_MODULO");
                }
            }
        }
        private global::System.Guid _UID_MODULO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_MODULO
        {
            get
            {
                return _DESC_MODULO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_MODULO");
                _DESC_MODULO = StructuralObject.SetValidValue(value, false, "DESC_MODULO");
                this.ReportPropertyChanged("DESC_MODULO");
            }
        }
        private global::System.String _DESC_MODULO;
    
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
                this.ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                this.ReportPropertyChanging("UID_USUARIO_FK");
                _UID_USUARIO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                this.ReportPropertyChanged("UID_USUARIO_FK");
            }
        }
        private Nullable<global::System.Guid> _UID_USUARIO_FK;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_1", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_USUARIO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_USUARIO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_USUARIO", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MODULO_DO_GRUPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TCS_MODULO_DO_GRUPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_MODULO_DO_GRUPO object.
        /// </summary>
        /// <param name="iD_GRUPO_MODULO">Initial value of the ID_GRUPO_MODULO property.</param>
        /// <param name="uID_MODULO">Initial value of the UID_MODULO property.</param>
        public static TCS_MODULO_DO_GRUPO CreateTCS_MODULO_DO_GRUPO(global::System.Int32 iD_GRUPO_MODULO, global::System.Guid uID_MODULO)
        {
            TCS_MODULO_DO_GRUPO tCS_MODULO_DO_GRUPO = new TCS_MODULO_DO_GRUPO();
            tCS_MODULO_DO_GRUPO.ID_GRUPO_MODULO = iD_GRUPO_MODULO;
            tCS_MODULO_DO_GRUPO.UID_MODULO = uID_MODULO;
            return tCS_MODULO_DO_GRUPO;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GRUPO_MODULO
        {
            get
            {
                return _ID_GRUPO_MODULO;
            }
            set
            {
                if (_ID_GRUPO_MODULO != value)
                {
                    this.ReportPropertyChanging("ID_GRUPO_MODULO");
                    _ID_GRUPO_MODULO = StructuralObject.SetValidValue(value, "ID_GRUPO_MODULO");
                    this.ReportPropertyChanged("ID_GRUPO_MODULO");
                }
            }
        }
        private global::System.Int32 _ID_GRUPO_MODULO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO
        {
            get
            {
                return _UID_MODULO;
            }
            set
            {
                if (_UID_MODULO != value)
                {
                    this.ReportPropertyChanging("UID_MODULO");
                    _UID_MODULO = StructuralObject.SetValidValue(value, "UID_MODULO");
                    this.ReportPropertyChanged("UID_MODULO");
                }
            }
        }
        private global::System.Guid _UID_MODULO;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_GRUPO")]
        public TCS_MODULO_GRUPO TCS_MODULO_GRUPO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_GRUPO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_GRUPO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_MODULO_GRUPO> TCS_MODULO_GRUPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_GRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_GRUPO", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_MODULO_GRUPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TCS_MODULO_GRUPO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_MODULO_GRUPO object.
        /// </summary>
        /// <param name="iD_APLICATIVO">Initial value of the ID_APLICATIVO property.</param>
        /// <param name="iD_GRUPO_MODULO">Initial value of the ID_GRUPO_MODULO property.</param>
        /// <param name="dESC_GRUPO_MODULO">Initial value of the DESC_GRUPO_MODULO property.</param>
        public static TCS_MODULO_GRUPO CreateTCS_MODULO_GRUPO(global::System.Int32 iD_APLICATIVO, global::System.Int32 iD_GRUPO_MODULO, global::System.String dESC_GRUPO_MODULO)
        {
            TCS_MODULO_GRUPO tCS_MODULO_GRUPO = new TCS_MODULO_GRUPO();
            tCS_MODULO_GRUPO.ID_APLICATIVO = iD_APLICATIVO;
            tCS_MODULO_GRUPO.ID_GRUPO_MODULO = iD_GRUPO_MODULO;
            tCS_MODULO_GRUPO.DESC_GRUPO_MODULO = dESC_GRUPO_MODULO;
            return tCS_MODULO_GRUPO;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_APLICATIVO
        {
            get
            {
                return _ID_APLICATIVO;
            }
            set
            {
                this.ReportPropertyChanging("ID_APLICATIVO");
                _ID_APLICATIVO = StructuralObject.SetValidValue(value, "ID_APLICATIVO");
                this.ReportPropertyChanged("ID_APLICATIVO");
            }
        }
        private global::System.Int32 _ID_APLICATIVO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_GRUPO_MODULO
        {
            get
            {
                return _ID_GRUPO_MODULO;
            }
            set
            {
                if (_ID_GRUPO_MODULO != value)
                {
                    this.ReportPropertyChanging("ID_GRUPO_MODULO");
                    _ID_GRUPO_MODULO = StructuralObject.SetValidValue(value, "ID_GRUPO_MODULO");
                    this.ReportPropertyChanged("ID_GRUPO_MODULO");
                }
            }
        }
        private global::System.Int32 _ID_GRUPO_MODULO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_GRUPO_MODULO
        {
            get
            {
                return _DESC_GRUPO_MODULO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_GRUPO_MODULO");
                _DESC_GRUPO_MODULO = StructuralObject.SetValidValue(value, false, "DESC_GRUPO_MODULO");
                this.ReportPropertyChanged("DESC_GRUPO_MODULO");
            }
        }
        private global::System.String _DESC_GRUPO_MODULO;

        #endregion

    
        #region Navigation Properties
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_DO_GRUPO")]
        public EntityCollection<TCS_MODULO_DO_GRUPO> TCS_MODULO_DO_GRUPO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO_DO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_DO_GRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO_DO_GRUPO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_DO_GRUPO_1", "TCS_MODULO_DO_GRUPO", value);
                }
            }
        }

        #endregion
    }

}

#pragma warning restore 1591
