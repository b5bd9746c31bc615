namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_USUARIO_AUTENTICACAO")]
    [DataContractAttribute(IsReference=true)]
    public class TCS_USUARIO_AUTENTICACAO : EntityObject
    {
        public static TCS_USUARIO_AUTENTICACAO CreateTCS_USUARIO_AUTENTICACAO(global::System.String nOME_AUTENTICACAO, global::System.Guid uID_USUARIO, global::System.String nOME_CURTO_USUARIO, global::System.String nOME_USUARIO, global::System.Boolean iNATIVO, global::System.DateTime vIGENCIA_INICIAL, global::System.DateTime vIGENCIA_FINAL, global::System.DateTime dATA_EXPIRACAO_SENHA, global::System.String eMAIL)
        {
            TCS_USUARIO_AUTENTICACAO tCS_USUARIO_AUTENTICACAO = new TCS_USUARIO_AUTENTICACAO();
            tCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO = nOME_AUTENTICACAO;
            tCS_USUARIO_AUTENTICACAO.UID_USUARIO = uID_USUARIO;
            tCS_USUARIO_AUTENTICACAO.NOME_CURTO_USUARIO = nOME_CURTO_USUARIO;
            tCS_USUARIO_AUTENTICACAO.NOME_USUARIO = nOME_USUARIO;
            tCS_USUARIO_AUTENTICACAO.INATIVO = iNATIVO;
            tCS_USUARIO_AUTENTICACAO.VIGENCIA_INICIAL = vIGENCIA_INICIAL;
            tCS_USUARIO_AUTENTICACAO.VIGENCIA_FINAL = vIGENCIA_FINAL;
            tCS_USUARIO_AUTENTICACAO.DATA_EXPIRACAO_SENHA = dATA_EXPIRACAO_SENHA;
            tCS_USUARIO_AUTENTICACAO.EMAIL = eMAIL;
            return tCS_USUARIO_AUTENTICACAO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_AUTENTICACAO
        {
            get
            {
                return this._NOME_AUTENTICACAO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_AUTENTICACAO");
                this._NOME_AUTENTICACAO = StructuralObject.SetValidValue(value, false, "NOME_AUTENTICACAO");
                this.ReportPropertyChanged("NOME_AUTENTICACAO");
            }
        }
        private global::System.String _NOME_AUTENTICACAO;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CURTO_USUARIO
        {
            get
            {
                return this._NOME_CURTO_USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_CURTO_USUARIO");
                this._NOME_CURTO_USUARIO = StructuralObject.SetValidValue(value, false, "NOME_CURTO_USUARIO");
                this.ReportPropertyChanged("NOME_CURTO_USUARIO");
            }
        }
        private global::System.String _NOME_CURTO_USUARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_USUARIO
        {
            get
            {
                return this._NOME_USUARIO;
            }
            set
            {
                this.ReportPropertyChanging("NOME_USUARIO");
                this._NOME_USUARIO = StructuralObject.SetValidValue(value, false, "NOME_USUARIO");
                this.ReportPropertyChanged("NOME_USUARIO");
            }
        }
        private global::System.String _NOME_USUARIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                this._INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime VIGENCIA_INICIAL
        {
            get
            {
                return this._VIGENCIA_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("VIGENCIA_INICIAL");
                this._VIGENCIA_INICIAL = StructuralObject.SetValidValue(value, "VIGENCIA_INICIAL");
                this.ReportPropertyChanged("VIGENCIA_INICIAL");
            }
        }
        private global::System.DateTime _VIGENCIA_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime VIGENCIA_FINAL
        {
            get
            {
                return this._VIGENCIA_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("VIGENCIA_FINAL");
                this._VIGENCIA_FINAL = StructuralObject.SetValidValue(value, "VIGENCIA_FINAL");
                this.ReportPropertyChanged("VIGENCIA_FINAL");
            }
        }
        private global::System.DateTime _VIGENCIA_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_EXPIRACAO_SENHA
        {
            get
            {
                return this._DATA_EXPIRACAO_SENHA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_EXPIRACAO_SENHA");
                this._DATA_EXPIRACAO_SENHA = StructuralObject.SetValidValue(value, "DATA_EXPIRACAO_SENHA");
                this.ReportPropertyChanged("DATA_EXPIRACAO_SENHA");
            }
        }
        private global::System.DateTime _DATA_EXPIRACAO_SENHA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return this._EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL");
                this._EMAIL = StructuralObject.SetValidValue(value, false, "EMAIL");
                this.ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_IDENTIDADE_EXTERNA")]
        public EntityCollection<TCS_IDENTIDADE_EXTERNA> TCS_IDENTIDADE_EXTERNA_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_IDENTIDADE_EXTERNA>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_IDENTIDADE_EXTERNA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_IDENTIDADE_EXTERNA>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_IDENTIDADE_EXTERNA_1", "TCS_IDENTIDADE_EXTERNA", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_ACESSO")]
        public EntityCollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_ACESSO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_4", "TCS_USUARIO_ACESSO", value);
                }
            }
        }

        #endregion
    }
}
