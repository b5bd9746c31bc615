namespace Beltaro.TCS0101.EDM
{
    #region Entidades

    /// <summary>
    /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_PERFIL")]
    [global::System.Serializable()]
    public partial class TCS_USUARIO_PERFIL : global::System.Data.Objects.DataClasses.EntityObject
    {

        #region Métodos Factory

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        public static TCS_USUARIO_PERFIL CreateTCS_USUARIO_PERFIL(global::System.Guid uID_USUARIO, int iD_PERFIL)
        {
            TCS_USUARIO_PERFIL tCS_USUARIO_PERFIL = new TCS_USUARIO_PERFIL();
            tCS_USUARIO_PERFIL.UID_USUARIO = uID_USUARIO;
            tCS_USUARIO_PERFIL.ID_PERFIL = iD_PERFIL;
            return tCS_USUARIO_PERFIL;
        }

        #endregion
        #region Propriedades Primitivas

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                if (_UID_USUARIO != value)
                {
                    OnUID_USUARIOChanging(value);
                    ReportPropertyChanging("UID_USUARIO");
                    _UID_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_USUARIO");
                    ReportPropertyChanged("UID_USUARIO");
                    OnUID_USUARIOChanged();
                }
            }
        }
        private global::System.Guid _UID_USUARIO;
        partial void OnUID_USUARIOChanging(global::System.Guid value);
        partial void OnUID_USUARIOChanged();

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_PERFIL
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
                    _ID_PERFIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PERFIL");
                    ReportPropertyChanged("ID_PERFIL");
                    OnID_PERFILChanged();
                }
            }
        }
        private int _ID_PERFIL;
        partial void OnID_PERFILChanging(int value);
        partial void OnID_PERFILChanged();

        #endregion
        #region Propriedades de Navegação

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_PERFIL_2", "TCS_PERFIL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCS_PERFIL TCS_PERFIL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_PERFIL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_PERFIL").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_PERFIL> TCS_PERFILReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_2", "TCS_PERFIL", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO")]
    [global::System.Serializable()]
    public partial class TCS_USUARIO : global::System.Data.Objects.DataClasses.EntityObject
    {

        #region Métodos Factory

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        public static TCS_USUARIO CreateTCS_USUARIO(global::System.Guid uID_USUARIO, string nOME_USUARIO)
        {
            TCS_USUARIO tCS_USUARIO = new TCS_USUARIO();
            tCS_USUARIO.UID_USUARIO = uID_USUARIO;
            tCS_USUARIO.NOME_USUARIO = nOME_USUARIO;
            return tCS_USUARIO;
        }

        #endregion
        #region Propriedades Primitivas

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ID_PFJ_FK
        {
            get
            {
                return _ID_PFJ_FK;
            }
            set
            {
                OnID_PFJ_FKChanging(value);
                ReportPropertyChanging("ID_PFJ_FK");
                _ID_PFJ_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PFJ_FK");
                ReportPropertyChanged("ID_PFJ_FK");
                OnID_PFJ_FKChanged();
            }
        }
        private global::System.Nullable<int> _ID_PFJ_FK;
        partial void OnID_PFJ_FKChanging(global::System.Nullable<int> value);
        partial void OnID_PFJ_FKChanged();

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                if (_UID_USUARIO != value)
                {
                    OnUID_USUARIOChanging(value);
                    ReportPropertyChanging("UID_USUARIO");
                    _UID_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_USUARIO");
                    ReportPropertyChanged("UID_USUARIO");
                    OnUID_USUARIOChanged();
                }
            }
        }
        private global::System.Guid _UID_USUARIO;
        partial void OnUID_USUARIOChanging(global::System.Guid value);
        partial void OnUID_USUARIOChanged();

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string NOME_USUARIO
        {
            get
            {
                return _NOME_USUARIO;
            }
            set
            {
                OnNOME_USUARIOChanging(value);
                ReportPropertyChanging("NOME_USUARIO");
                _NOME_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "NOME_USUARIO");
                ReportPropertyChanged("NOME_USUARIO");
                OnNOME_USUARIOChanged();
            }
        }
        private string _NOME_USUARIO;
        partial void OnNOME_USUARIOChanging(string value);
        partial void OnNOME_USUARIOChanged();

        #endregion
        #region Propriedades de Navegação

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO_PERFIL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_PERFIL> TCS_USUARIO_PERFIL_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO_PERFIL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_PERFIL>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_PERFIL_1", "TCS_USUARIO_PERFIL", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO_GPECON")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_GPECON> TCS_USUARIO_GPECON_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_GPECON>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO_GPECON");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_GPECON>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO_GPECON", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_FILTRO_1", "TCS_FILTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_FILTRO> TCS_FILTRO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_FILTRO_1", "TCS_FILTRO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO_REGRA_MODULO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_REGRA_MODULO> TCS_USUARIO_REGRA_MODULO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_REGRA_MODULO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO_REGRA_MODULO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_REGRA_MODULO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_MODULO_1", "TCS_USUARIO_REGRA_MODULO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO_REGRA_COLUNA")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_REGRA_COLUNA> TCS_USUARIO_REGRA_COLUNA_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_REGRA_COLUNA>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO_REGRA_COLUNA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_REGRA_COLUNA>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO_REGRA_COLUNA", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO_TRANSACAO_FILTRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_TRANSACAO_FILTRO> TCS_USUARIO_TRANSACAO_FILTRO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO_TRANSACAO_FILTRO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_TRANSACAO_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO_TRANSACAO_FILTRO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_LAYOUT_2", "TCS_LAYOUT")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_LAYOUT> TCS_LAYOUT_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_LAYOUT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_LAYOUT>("BeltaroTCS0101EDM.XFK_TCS_LAYOUT_2", "TCS_LAYOUT", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_MODULO_1", "TCS_MODULO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_MODULO> TCS_MODULO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_MODULO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_MODULO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_MODULO>("BeltaroTCS0101EDM.XFK_TCS_MODULO_1", "TCS_MODULO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO_REGRA_TRANSACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TCS_USUARIO_REGRA_TRANSACAO> TCS_USUARIO_REGRA_TRANSACAO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_REGRA_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO_REGRA_TRANSACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_REGRA_TRANSACAO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_TRANSACAO_1", "TCS_USUARIO_REGRA_TRANSACAO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TBC_PFJ_2", "TBC_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<TBC_PFJ> USUARIO_CADASTRO_LISTA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TBC_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TBC_PFJ_2", "TBC_PFJ", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_1", "TBC_PFJ")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBC_PFJ TBC_PFJ
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TBC_PFJ").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TBC_PFJ").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_PFJ> TBC_PFJReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TBC_PFJ");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_PFJ>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_1", "TBC_PFJ", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_GPECON")]
    [global::System.Serializable()]
    public partial class TCS_USUARIO_GPECON : global::System.Data.Objects.DataClasses.EntityObject
    {

        #region Métodos Factory

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        public static TCS_USUARIO_GPECON CreateTCS_USUARIO_GPECON(int iD_USUARIO_GPECON, int iD_GPECON_FK, global::System.Guid uID_USUARIO_FK)
        {
            TCS_USUARIO_GPECON tCS_USUARIO_GPECON = new TCS_USUARIO_GPECON();
            tCS_USUARIO_GPECON.ID_USUARIO_GPECON = iD_USUARIO_GPECON;
            tCS_USUARIO_GPECON.ID_GPECON_FK = iD_GPECON_FK;
            tCS_USUARIO_GPECON.UID_USUARIO_FK = uID_USUARIO_FK;
            return tCS_USUARIO_GPECON;
        }

        #endregion
        #region Propriedades Primitivas

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID_USUARIO_GPECON
        {
            get
            {
                return _ID_USUARIO_GPECON;
            }
            set
            {
                if (_ID_USUARIO_GPECON != value)
                {
                    OnID_USUARIO_GPECONChanging(value);
                    ReportPropertyChanging("ID_USUARIO_GPECON");
                    _ID_USUARIO_GPECON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_USUARIO_GPECON");
                    ReportPropertyChanged("ID_USUARIO_GPECON");
                    OnID_USUARIO_GPECONChanged();
                }
            }
        }
        private int _ID_USUARIO_GPECON;
        partial void OnID_USUARIO_GPECONChanging(int value);
        partial void OnID_USUARIO_GPECONChanged();

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                OnUID_USUARIO_FKChanging(value);
                ReportPropertyChanging("UID_USUARIO_FK");
                _UID_USUARIO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                ReportPropertyChanged("UID_USUARIO_FK");
                OnUID_USUARIO_FKChanged();
            }
        }
        private global::System.Guid _UID_USUARIO_FK;
        partial void OnUID_USUARIO_FKChanging(global::System.Guid value);
        partial void OnUID_USUARIO_FKChanged();

        #endregion
        #region Propriedades de Navegação

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_1", "TCS_USUARIO", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_GPECON_2", "TBC_GRUPO_ECONOMICO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TBC_GRUPO_ECONOMICO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TBC_GRUPO_ECONOMICO").Value = value;
            }
        }

        /// <summary>
        /// Não há documentação disponível sobre esse tipo, o conteúdo deste tipo poderá ser modificado ou removido durante o desenvolvimento.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<TBC_GRUPO_ECONOMICO> TBC_GRUPO_ECONOMICOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TBC_GRUPO_ECONOMICO");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBC_GRUPO_ECONOMICO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_GPECON_2", "TBC_GRUPO_ECONOMICO", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
