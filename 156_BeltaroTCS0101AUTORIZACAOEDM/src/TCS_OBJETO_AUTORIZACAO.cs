/*
 * Maps one entity type of an Entity Framework object model: a Guid key, a byte type code, two
 * required strings, an optional string, and two one-to-many navigation collections to transaction
 * and content entities. Each scalar setter runs the same sequence: a partial "Changing" hook,
 * change notification to the tracking base class, validation through
 * StructuralObject.SetValidValue, change-complete notification, then a partial "Changed" hook. The
 * collections hold no fields of their own and are resolved on each access through the entity's
 * RelationshipManager. The relationship name XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1 is shared with
 * the content entity's reference back to this type, so both sides describe one association.
 */
namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_OBJETO_AUTORIZACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_OBJETO_AUTORIZACAO : EntityObject {
        /// <summary>
        /// Create a new TCS_OBJETO_AUTORIZACAO object.
        /// </summary>
        /// <param name="uID_OBJETO">Initial value of UID_OBJETO.</param>
        /// <param name="lX_TIPO_OBJETO">Initial value of LX_TIPO_OBJETO.</param>
        /// <param name="dESC_OBJETO">Initial value of DESC_OBJETO.</param>
        /// <param name="cLASSE_NOME">Initial value of CLASSE_NOME.</param>
        public static TCS_OBJETO_AUTORIZACAO CreateTCS_OBJETO_AUTORIZACAO(global::System.Guid uID_OBJETO, global::System.Byte lX_TIPO_OBJETO, global::System.String dESC_OBJETO, global::System.String cLASSE_NOME) {
            // Fills only the four non-nullable columns, so PATH_OBJETO starts as null; passing
            // null for either string argument makes the matching setter throw before the object is
            // returned.
            TCS_OBJETO_AUTORIZACAO tCS_OBJETO_AUTORIZACAO = new TCS_OBJETO_AUTORIZACAO();
            tCS_OBJETO_AUTORIZACAO.UID_OBJETO = uID_OBJETO;
            tCS_OBJETO_AUTORIZACAO.LX_TIPO_OBJETO = lX_TIPO_OBJETO;
            tCS_OBJETO_AUTORIZACAO.DESC_OBJETO = dESC_OBJETO;
            tCS_OBJETO_AUTORIZACAO.CLASSE_NOME = cLASSE_NOME;
            return tCS_OBJETO_AUTORIZACAO;
        }
        /// <summary>
        /// The entity key; the equality guard below means assigning the value it already holds
        /// fires no hooks or notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_OBJETO {
            get {
                return _UID_OBJETO;
            }
            set {
                // Only the key property is guarded this way; the other setters notify even when
                // the new value equals the old one.
                if ((_UID_OBJETO != value)) {
                    OnUID_OBJETOChanging(value);
                    ReportPropertyChanging("UID_OBJETO");
                    // For a Guid, SetValidValue returns the value unchanged, because a value type
                    // can never be null.
                    _UID_OBJETO = StructuralObject.SetValidValue(value, "UID_OBJETO");
                    ReportPropertyChanged("UID_OBJETO");
                    OnUID_OBJETOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; the framework sees writes only through the setter's
        /// notification calls, so assigning the field directly bypasses change tracking.
        /// </summary>
        private global::System.Guid _UID_OBJETO;
        /// <summary>
        /// Partial hooks: if no other part of this partial class gives them a body, these calls do
        /// nothing.
        /// </summary>
        partial void OnUID_OBJETOChanging(global::System.Guid value);
        partial void OnUID_OBJETOChanged();
        
        /// <summary>
        /// A byte covers 0 to 255, and no further range check is made here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_OBJETO {
            get {
                return _LX_TIPO_OBJETO;
            }
            set {
                OnLX_TIPO_OBJETOChanging(value);
                ReportPropertyChanging("LX_TIPO_OBJETO");
                _LX_TIPO_OBJETO = StructuralObject.SetValidValue(value, "LX_TIPO_OBJETO");
                ReportPropertyChanged("LX_TIPO_OBJETO");
                OnLX_TIPO_OBJETOChanged();
            }
        }
        private global::System.Byte _LX_TIPO_OBJETO;
        partial void OnLX_TIPO_OBJETOChanging(global::System.Byte value);
        partial void OnLX_TIPO_OBJETOChanged();
        
        /// <summary>
        /// Required text: SetValidValue with false rejects null and throws instead of storing it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_OBJETO {
            get {
                return _DESC_OBJETO;
            }
            set {
                OnDESC_OBJETOChanging(value);
                ReportPropertyChanging("DESC_OBJETO");
                _DESC_OBJETO = StructuralObject.SetValidValue(value, false, "DESC_OBJETO");
                ReportPropertyChanged("DESC_OBJETO");
                OnDESC_OBJETOChanged();
            }
        }
        private global::System.String _DESC_OBJETO;
        partial void OnDESC_OBJETOChanging(global::System.String value);
        partial void OnDESC_OBJETOChanged();
        
        /// <summary>
        /// Same null rule as DESC_OBJETO; an empty string is accepted because only null is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLASSE_NOME {
            get {
                return _CLASSE_NOME;
            }
            set {
                OnCLASSE_NOMEChanging(value);
                ReportPropertyChanging("CLASSE_NOME");
                _CLASSE_NOME = StructuralObject.SetValidValue(value, false, "CLASSE_NOME");
                ReportPropertyChanged("CLASSE_NOME");
                OnCLASSE_NOMEChanged();
            }
        }
        private global::System.String _CLASSE_NOME;
        partial void OnCLASSE_NOMEChanging(global::System.String value);
        partial void OnCLASSE_NOMEChanged();
        
        /// <summary>
        /// Optional text: the true flag lets SetValidValue store null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PATH_OBJETO {
            get {
                return _PATH_OBJETO;
            }
            set {
                OnPATH_OBJETOChanging(value);
                ReportPropertyChanging("PATH_OBJETO");
                _PATH_OBJETO = StructuralObject.SetValidValue(value, true, "PATH_OBJETO");
                ReportPropertyChanged("PATH_OBJETO");
                OnPATH_OBJETOChanged();
            }
        }
        private global::System.String _PATH_OBJETO;
        partial void OnPATH_OBJETOChanging(global::System.String value);
        partial void OnPATH_OBJETOChanged();
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers away from this collection, while
        /// DataMember still includes it for data-contract serialization, where IsReference on the
        /// class keeps parent and child cycles from repeating.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_OBJETO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO")]
        public EntityCollection<TCS_TRANSACAO_AUTORIZACAO> TCS_TRANSACAO_AUTORIZACAO_LISTA {
            get {
                // Looks the collection up by relationship name and target role on every call; the
                // returned collection is owned by the relationship manager, so add or remove items
                // through it rather than replacing it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO");
            }
            set {
                // Assigning null is silently ignored, so it cannot be used to clear the
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TCS_TRANSACAO_AUTORIZACAO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO", "TCS_TRANSACAO_AUTORIZACAO", value);
                }
            }
        }
        /// <summary>
        /// The opposite end of this association is the single-entity reference
        /// TCS_OBJETO_AUTORIZACAO on the content type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO")]
        public EntityCollection<TCS_OBJETO_AUTORIZACAO_CONTEUDO> TCS_OBJETO_AUTORIZACAO_CONTEUDO_LISTA {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<TCS_OBJETO_AUTORIZACAO_CONTEUDO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_OBJETO_AUTORIZACAO_CONTEUDO_1", "TCS_OBJETO_AUTORIZACAO_CONTEUDO", value);
                }
            }
        }
    }
}
