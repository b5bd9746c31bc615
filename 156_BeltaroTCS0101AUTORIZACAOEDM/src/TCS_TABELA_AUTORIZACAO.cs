/*
 * Maps a table-description entity with a Guid key, two required strings, and an optional Guid
 * column named as a foreign key to a transaction entity. Scalar setters use the shared Entity
 * Framework pattern of partial hooks around change notification and SetValidValue. The
 * relationship to the transaction entity is exposed twice, as the related entity and as its
 * EntityReference wrapper, both resolved on demand through the RelationshipManager.
 */
namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_TABELA_AUTORIZACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_TABELA_AUTORIZACAO : EntityObject {
        /// <summary>
        /// Create a new TCS_TABELA_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_TABELA">Initial value of UID_TABELA.</param>
        /// <param name="dESC_TABELA">Initial value of DESC_TABELA.</param>
        /// <param name="nOME_TABELA">Initial value of NOME_TABELA.</param>
        public static TCS_TABELA_AUTORIZACAO CreateTCS_TABELA_AUTORIZACAO(global::System.Guid uID_TABELA, global::System.String dESC_TABELA, global::System.String nOME_TABELA) {
            // Sets the key and both required strings; UID_TRANSACAO_FK is left null.
            TCS_TABELA_AUTORIZACAO tCS_TABELA_AUTORIZACAO = new TCS_TABELA_AUTORIZACAO();
            tCS_TABELA_AUTORIZACAO.UID_TABELA = uID_TABELA;
            tCS_TABELA_AUTORIZACAO.DESC_TABELA = dESC_TABELA;
            tCS_TABELA_AUTORIZACAO.NOME_TABELA = nOME_TABELA;
            return tCS_TABELA_AUTORIZACAO;
        }
        /// <summary>
        /// Key property: the equality check below keeps the hooks and notifications from running
        /// when the same Guid is assigned again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TABELA {
            get {
                return _UID_TABELA;
            }
            set {
                if ((_UID_TABELA != value)) {
                    OnUID_TABELAChanging(value);
                    ReportPropertyChanging("UID_TABELA");
                    _UID_TABELA = StructuralObject.SetValidValue(value, "UID_TABELA");
                    ReportPropertyChanged("UID_TABELA");
                    OnUID_TABELAChanged();
                }
            }
        }
        private global::System.Guid _UID_TABELA;
        partial void OnUID_TABELAChanging(global::System.Guid value);
        partial void OnUID_TABELAChanged();
        
        /// <summary>
        /// Required; null makes SetValidValue throw.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_TABELA {
            get {
                return _DESC_TABELA;
            }
            set {
                OnDESC_TABELAChanging(value);
                ReportPropertyChanging("DESC_TABELA");
                // The false flag marks the string as non-nullable, so DESC_TABELA = null throws
                // here and leaves the old value in the field.
                _DESC_TABELA = StructuralObject.SetValidValue(value, false, "DESC_TABELA");
                ReportPropertyChanged("DESC_TABELA");
                OnDESC_TABELAChanged();
            }
        }
        private global::System.String _DESC_TABELA;
        partial void OnDESC_TABELAChanging(global::System.String value);
        partial void OnDESC_TABELAChanged();
        
        /// <summary>
        /// Same null rule as DESC_TABELA; an empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_TABELA {
            get {
                return _NOME_TABELA;
            }
            set {
                OnNOME_TABELAChanging(value);
                ReportPropertyChanging("NOME_TABELA");
                _NOME_TABELA = StructuralObject.SetValidValue(value, false, "NOME_TABELA");
                ReportPropertyChanged("NOME_TABELA");
                OnNOME_TABELAChanged();
            }
        }
        private global::System.String _NOME_TABELA;
        partial void OnNOME_TABELAChanging(global::System.String value);
        partial void OnNOME_TABELAChanged();
        
        /// <summary>
        /// Nullable Guid, so unlike the other columns here it can hold no value at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_TRANSACAO_FK {
            get {
                return _UID_TRANSACAO_FK;
            }
            set {
                OnUID_TRANSACAO_FKChanging(value);
                ReportPropertyChanging("UID_TRANSACAO_FK");
                // The nullable overload of SetValidValue accepts both null and any Guid and
                // returns the value unchanged.
                _UID_TRANSACAO_FK = StructuralObject.SetValidValue(value, "UID_TRANSACAO_FK");
                ReportPropertyChanged("UID_TRANSACAO_FK");
                OnUID_TRANSACAO_FKChanged();
            }
        }
        private Nullable<global::System.Guid> _UID_TRANSACAO_FK;
        partial void OnUID_TRANSACAO_FKChanging(Nullable<global::System.Guid> value);
        partial void OnUID_TRANSACAO_FKChanged();
        
        /// <summary>
        /// A single related transaction entity, skipped by XML and SOAP serializers but included
        /// for data-contract serialization.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO")]
        public TCS_TRANSACAO_AUTORIZACAO TCS_TRANSACAO_AUTORIZACAO {
            get {
                // Yields null when no transaction entity is related or the related one is not
                // loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Hidden from property browsers; exposes the EntityReference for the same relationship as
        /// TCS_TRANSACAO_AUTORIZACAO.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAOReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO");
            }
            set {
                // A null value is dropped without effect; to clear the link, assign null to
                // TCS_TRANSACAO_AUTORIZACAO instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFKTCS_TRANSACAO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO", value);
                }
            }
        }
    }
}
