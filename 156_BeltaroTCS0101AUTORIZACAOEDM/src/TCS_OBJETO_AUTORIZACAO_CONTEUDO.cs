/*
 * Maps a content entity that belongs to a parent object entity and holds required XML text, an
 * optional text column, and a required Guid column named as a foreign key. Scalar setters follow
 * the same hook, notify, validate, notify, hook order as the other entity types. Two single-valued
 * navigations, one to a layout entity and one to the parent object, each come as a pair: a
 * property exposing the related entity itself and a "Reference" property exposing the
 * EntityReference wrapper. Both members of a pair resolve the same relationship through the
 * RelationshipManager, so a change made through either one is visible through the other.
 */
namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_OBJETO_AUTORIZACAO_CONTEUDO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_OBJETO_AUTORIZACAO_CONTEUDO : EntityObject {
        /// <summary>
        /// Create a new TCS_OBJETO_AUTORIZACAO_CONTEUDO object.
        /// </summary>
        /// <param name="uID_OBJETO_CONTEUDO">Initial value of UID_OBJETO_CONTEUDO.</param>
        /// <param name="cONTEUDO_XML">Initial value of CONTEUDO_XML.</param>
        /// <param name="uID_OBJETO_FK">Initial value of UID_OBJETO_FK.</param>
        public static TCS_OBJETO_AUTORIZACAO_CONTEUDO CreateTCS_OBJETO_AUTORIZACAO_CONTEUDO(global::System.Guid uID_OBJETO_CONTEUDO, global::System.String cONTEUDO_XML, global::System.Guid uID_OBJETO_FK) {
            // Sets the key, the XML text and the Guid foreign-key column; LX_CONTEUDO_OBJETO stays
            // null, and a null cONTEUDO_XML throws from its setter.
            TCS_OBJETO_AUTORIZACAO_CONTEUDO tCS_OBJETO_AUTORIZACAO_CONTEUDO = new TCS_OBJETO_AUTORIZACAO_CONTEUDO();
            tCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_CONTEUDO = uID_OBJETO_CONTEUDO;
            tCS_OBJETO_AUTORIZACAO_CONTEUDO.CONTEUDO_XML = cONTEUDO_XML;
            tCS_OBJETO_AUTORIZACAO_CONTEUDO.UID_OBJETO_FK = uID_OBJETO_FK;
            return tCS_OBJETO_AUTORIZACAO_CONTEUDO;
        }
        /// <summary>
        /// Key setter guarded by equality, so reassigning the current Guid has no effect.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_CONTEUDO {
            get {
                return _UID_OBJETO_CONTEUDO;
            }
            set {
                if ((_UID_OBJETO_CONTEUDO != value)) {
                    OnUID_OBJETO_CONTEUDOChanging(value);
                    ReportPropertyChanging("UID_OBJETO_CONTEUDO");
                    _UID_OBJETO_CONTEUDO = StructuralObject.SetValidValue(value, "UID_OBJETO_CONTEUDO");
                    ReportPropertyChanged("UID_OBJETO_CONTEUDO");
                    OnUID_OBJETO_CONTEUDOChanged();
                }
            }
        }
        private global::System.Guid _UID_OBJETO_CONTEUDO;
        partial void OnUID_OBJETO_CONTEUDOChanging(global::System.Guid value);
        partial void OnUID_OBJETO_CONTEUDOChanged();
        
        /// <summary>
        /// Optional text; the true flag passed to SetValidValue lets null be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LX_CONTEUDO_OBJETO {
            get {
                return _LX_CONTEUDO_OBJETO;
            }
            set {
                OnLX_CONTEUDO_OBJETOChanging(value);
                ReportPropertyChanging("LX_CONTEUDO_OBJETO");
                _LX_CONTEUDO_OBJETO = StructuralObject.SetValidValue(value, true, "LX_CONTEUDO_OBJETO");
                ReportPropertyChanged("LX_CONTEUDO_OBJETO");
                OnLX_CONTEUDO_OBJETOChanged();
            }
        }
        private global::System.String _LX_CONTEUDO_OBJETO;
        partial void OnLX_CONTEUDO_OBJETOChanging(global::System.String value);
        partial void OnLX_CONTEUDO_OBJETOChanged();
        
        /// <summary>
        /// Must be non-null; the false flag makes SetValidValue throw on null, so
        /// CreateTCS_OBJETO_AUTORIZACAO_CONTEUDO(id, null, parentId) fails here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CONTEUDO_XML {
            get {
                return _CONTEUDO_XML;
            }
            set {
                OnCONTEUDO_XMLChanging(value);
                ReportPropertyChanging("CONTEUDO_XML");
                _CONTEUDO_XML = StructuralObject.SetValidValue(value, false, "CONTEUDO_XML");
                ReportPropertyChanged("CONTEUDO_XML");
                OnCONTEUDO_XMLChanged();
            }
        }
        private global::System.String _CONTEUDO_XML;
        partial void OnCONTEUDO_XMLChanging(global::System.String value);
        partial void OnCONTEUDO_XMLChanged();
        
        /// <summary>
        /// Unlike the key, this setter has no equality guard, so it raises notifications even when
        /// the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO_FK {
            get {
                return _UID_OBJETO_FK;
            }
            set {
                OnUID_OBJETO_FKChanging(value);
                ReportPropertyChanging("UID_OBJETO_FK");
                // The Guid overload of SetValidValue returns the value as-is; a Guid.Empty value
                // is not rejected here.
                _UID_OBJETO_FK = StructuralObject.SetValidValue(value, "UID_OBJETO_FK");
                ReportPropertyChanged("UID_OBJETO_FK");
                OnUID_OBJETO_FKChanged();
            }
        }
        private global::System.Guid _UID_OBJETO_FK;
        partial void OnUID_OBJETO_FKChanging(global::System.Guid value);
        partial void OnUID_OBJETO_FKChanged();
        
        /// <summary>
        /// Despite its name this property holds one related layout entity, not a collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_LAYOUT_AUTORIZACAO")]
        public TCS_LAYOUT_AUTORIZACAO TCS_LAYOUT_AUTORIZACAO_LISTA {
            get {
                // Returns Value of the EntityReference, which is null if no layout entity is
                // related or it has not been loaded yet.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_LAYOUT_AUTORIZACAO").Value;
            }
            // Assigning null here, unlike on the Reference property, sets the reference's Value to
            // null and removes the current relationship.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_LAYOUT_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Hidden from property browsers; gives access to the EntityReference object itself, used
        /// for operations on the link such as loading it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_LAYOUT_AUTORIZACAO> TCS_LAYOUT_AUTORIZACAO_LISTAReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_LAYOUT_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_LAYOUT_AUTORIZACAO");
            }
            set {
                // A null assignment is skipped, so this setter can only supply a reference object,
                // never clear one.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_LAYOUT_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_LAYOUT_AUTORIZACAO_1", "TCS_LAYOUT_AUTORIZACAO", value);
                }
            }
        }
        /// <summary>
        /// Navigation to the parent object entity through the same association that the parent
        /// exposes as TCS_OBJETO_AUTORIZACAO_CONTEUDO_LISTA, so setting it relates this content to
        /// that parent's collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO")]
        public TCS_OBJETO_AUTORIZACAO TCS_OBJETO_AUTORIZACAO {
            get {
                // Fetches the EntityReference on each call and unwraps its Value; nothing is
                // cached in this class.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO").Value = value;
            }
        }
        /// <summary>
        /// Wrapper counterpart of TCS_OBJETO_AUTORIZACAO, sharing the same relationship name and
        /// role.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_OBJETO_AUTORIZACAO> TCS_OBJETO_AUTORIZACAOReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO");
            }
            set {
                // As with the layout reference, null is ignored and the existing link stays in
                // place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<TCS_OBJETO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO", value);
                }
            }
        }
    }
}
