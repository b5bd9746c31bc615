namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_USUARIO_ACESSO")]
    [DataContractAttribute(IsReference=true)]
    public class TCS_USUARIO_ACESSO : EntityObject
    {
        public static TCS_USUARIO_ACESSO CreateTCS_USUARIO_ACESSO(global::System.Guid uID_GRUPO_ACESSO, global::System.Guid uID_USUARIO, global::System.Guid uID_APLICACAO, global::System.Guid uID_EMPRESA)
        {
            TCS_USUARIO_ACESSO tCS_USUARIO_ACESSO = new TCS_USUARIO_ACESSO();
            tCS_USUARIO_ACESSO.UID_GRUPO_ACESSO = uID_GRUPO_ACESSO;
            tCS_USUARIO_ACESSO.UID_USUARIO = uID_USUARIO;
            tCS_USUARIO_ACESSO.UID_APLICACAO = uID_APLICACAO;
            tCS_USUARIO_ACESSO.UID_EMPRESA = uID_EMPRESA;
            return tCS_USUARIO_ACESSO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO_ACESSO
        {
            get
            {
                return this._DESCRICAO_ACESSO;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO_ACESSO");
                this._DESCRICAO_ACESSO = StructuralObject.SetValidValue(value, true, "DESCRICAO_ACESSO");
                this.ReportPropertyChanged("DESCRICAO_ACESSO");
            }
        }
        private global::System.String _DESCRICAO_ACESSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_GRUPO_ACESSO
        {
            get
            {
                return this._UID_GRUPO_ACESSO;
            }
            set
            {
                if (this._UID_GRUPO_ACESSO != value)
                {
                    this.ReportPropertyChanging("UID_GRUPO_ACESSO");
                    this._UID_GRUPO_ACESSO = StructuralObject.SetValidValue(value, "UID_GRUPO_ACESSO");
                    this.ReportPropertyChanged("UID_GRUPO_ACESSO");
                }
            }
        }
        private global::System.Guid _UID_GRUPO_ACESSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return this._UID_USUARIO;
            }
            set
            {
                if (this._UID_USUARIO != value)
                {
                    this.ReportPropertyChanging("UID_USUARIO");
                    this._UID_USUARIO = StructuralObject.SetValidValue(value, "UID_USUARIO");
                    this.ReportPropertyChanged("UID_USUARIO");
                }
            }
        }
        private global::System.Guid _UID_USUARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_APLICACAO
        {
            get
            {
                return this._UID_APLICACAO;
            }
            set
            {
                if (this._UID_APLICACAO != value)
                {
                    this.ReportPropertyChanging("UID_APLICACAO");
                    this._UID_APLICACAO = StructuralObject.SetValidValue(value, "UID_APLICACAO");
                    this.ReportPropertyChanged("UID_APLICACAO");
                }
            }
        }
        private global::System.Guid _UID_APLICACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_EMPRESA
        {
            get
            {
                return this._UID_EMPRESA;
            }
            set
            {
                if (this._UID_EMPRESA != value)
                {
                    this.ReportPropertyChanging("UID_EMPRESA");
                    this._UID_EMPRESA = StructuralObject.SetValidValue(value, "UID_EMPRESA");
                    this.ReportPropertyChanged("UID_EMPRESA");
                }
            }
        }
        private global::System.Guid _UID_EMPRESA;

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_2", "TCS_APLICACAO")]
        public TCS_APLICACAO TCS_APLICACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_APLICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_APLICACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_APLICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_APLICACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_APLICACAO> TCS_APLICACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_APLICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_APLICACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_APLICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_APLICACAO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_3", "TCS_EMPRESA_AUTENTICACAO")]
        public TCS_EMPRESA_AUTENTICACAO TCS_EMPRESA_AUTENTICACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_EMPRESA_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_EMPRESA_AUTENTICACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_EMPRESA_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_EMPRESA_AUTENTICACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_EMPRESA_AUTENTICACAO> TCS_EMPRESA_AUTENTICACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_EMPRESA_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_EMPRESA_AUTENTICACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_EMPRESA_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_EMPRESA_AUTENTICACAO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_AUTENTICACAO")]
        public TCS_USUARIO_AUTENTICACAO TCS_USUARIO_AUTENTICACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_AUTENTICACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_AUTENTICACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO_AUTENTICACAO> TCS_USUARIO_AUTENTICACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_AUTENTICACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO_AUTENTICACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_AUTENTICACAO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_1", "TCS_GRUPO_ACESSO")]
        public TCS_GRUPO_ACESSO TCS_GRUPO_ACESSO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_GRUPO_ACESSO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_GRUPO_ACESSO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_GRUPO_ACESSO> TCS_GRUPO_ACESSOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_GRUPO_ACESSO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_GRUPO_ACESSO", value);
                }
            }
        }

        #endregion
    }
}
