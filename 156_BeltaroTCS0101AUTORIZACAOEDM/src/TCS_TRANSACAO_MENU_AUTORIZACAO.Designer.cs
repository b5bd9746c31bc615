namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_TRANSACAO_MENU_AUTORIZACAO")]
    [DataContractAttribute(IsReference=true)]
    public class TCS_TRANSACAO_MENU_AUTORIZACAO : EntityObject
    {
        public static TCS_TRANSACAO_MENU_AUTORIZACAO CreateTCS_TRANSACAO_MENU_AUTORIZACAO(global::System.Guid uID_MODULO_MENU, global::System.Guid uID_TRANSACAO, global::System.Byte oRDEM_NAVEGACAO, global::System.Boolean iNATIVO)
        {
            TCS_TRANSACAO_MENU_AUTORIZACAO tCS_TRANSACAO_MENU_AUTORIZACAO = new TCS_TRANSACAO_MENU_AUTORIZACAO();
            tCS_TRANSACAO_MENU_AUTORIZACAO.UID_MODULO_MENU = uID_MODULO_MENU;
            tCS_TRANSACAO_MENU_AUTORIZACAO.UID_TRANSACAO = uID_TRANSACAO;
            tCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO = oRDEM_NAVEGACAO;
            tCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO = iNATIVO;
            return tCS_TRANSACAO_MENU_AUTORIZACAO;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_MODULO_MENU
        {
            get
            {
                return this._UID_MODULO_MENU;
            }
            set
            {
                if (this._UID_MODULO_MENU != value)
                {
                    this.ReportPropertyChanging("UID_MODULO_MENU");
                    this._UID_MODULO_MENU = StructuralObject.SetValidValue(value, "UID_MODULO_MENU");
                    this.ReportPropertyChanged("UID_MODULO_MENU");
                }
            }
        }
        private global::System.Guid _UID_MODULO_MENU;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return this._UID_TRANSACAO;
            }
            set
            {
                if (this._UID_TRANSACAO != value)
                {
                    this.ReportPropertyChanging("UID_TRANSACAO");
                    this._UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                    this.ReportPropertyChanged("UID_TRANSACAO");
                }
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ORDEM_NAVEGACAO
        {
            get
            {
                return this._ORDEM_NAVEGACAO;
            }
            set
            {
                this.ReportPropertyChanging("ORDEM_NAVEGACAO");
                this._ORDEM_NAVEGACAO = StructuralObject.SetValidValue(value, "ORDEM_NAVEGACAO");
                this.ReportPropertyChanged("ORDEM_NAVEGACAO");
            }
        }
        private global::System.Byte _ORDEM_NAVEGACAO;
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

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO")]
        public TCS_MODULO_MENU_AUTORIZACAO TCS_MODULO_MENU_AUTORIZACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_MODULO_MENU_AUTORIZACAO> TCS_MODULO_MENU_AUTORIZACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_MODULO_MENU_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO", "TCS_MODULO_MENU_AUTORIZACAO", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_AUTORIZACAO")]
        public TCS_TRANSACAO_AUTORIZACAO TCS_TRANSACAO_AUTORIZACAO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_AUTORIZACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_AUTORIZACAO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_AUTORIZACAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_TRANSACAO_MENU_AUTORIZACAO2", "TCS_TRANSACAO_AUTORIZACAO", value);
                }
            }
        }

        #endregion
    }
}
