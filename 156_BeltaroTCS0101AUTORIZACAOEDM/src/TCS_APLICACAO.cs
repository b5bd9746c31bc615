/*
 * Defines the application entity of the authorization model as an EntityObject. It has three
 * required scalars, an optional URL, a required Guid key, and a collection of user-access rows
 * linked through the XFK_TCS_USUARIO_ACESSO_2 relationship. Every scalar setter follows one
 * sequence: partial Changing hook, tracker notice, null check and store, tracker notice, partial
 * Changed hook. Because of that, the owning context sees each edit and SaveChanges writes it. The
 * static factory fills every non-nullable property in one call and returns an object that is not
 * yet in any context. The object must still go through AddToTCS_APLICACAO, or the context's
 * TCS_APLICACAO set, before it is saved.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    /// <summary>
    /// No Metadoc provided for Entity Type TCS_APLICACAO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_APLICACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_APLICACAO : EntityObject {
        /// <summary>
        /// Create a new TCS_APLICACAO object.
        /// </summary>
        /// <param name="eM_DESENVOLVIMENTO">Initial value of the EM_DESENVOLVIMENTO property.</param>
        /// <param name="iD_APLICATIVO">Initial value of the ID_APLICATIVO property.</param>
        /// <param name="dESCRICAO_APLICACAO">Initial value of the DESCRICAO_APLICACAO property.</param>
        /// <param name="uID_APLICACAO">Initial value of the UID_APLICACAO property.</param>
        public static TCS_APLICACAO CreateTCS_APLICACAO(global::System.Boolean eM_DESENVOLVIMENTO, global::System.Int32 iD_APLICATIVO, global::System.String dESCRICAO_APLICACAO, global::System.Guid uID_APLICACAO) {
            // Example: CreateTCS_APLICACAO(false, 7, "Portal", g) returns an object holding those
            // four values with URL left null, which the nullable URL column allows. Passing null
            // for the description throws from its setter, and nothing is returned.
            TCS_APLICACAO tCS_APLICACAO = new TCS_APLICACAO();
            tCS_APLICACAO.EM_DESENVOLVIMENTO = eM_DESENVOLVIMENTO;
            tCS_APLICACAO.ID_APLICATIVO = iD_APLICATIVO;
            tCS_APLICACAO.DESCRICAO_APLICACAO = dESCRICAO_APLICACAO;
            tCS_APLICACAO.UID_APLICACAO = uID_APLICACAO;
            return tCS_APLICACAO;
        }
        /// <summary>
        /// No Metadoc available for the EM_DESENVOLVIMENTO property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EM_DESENVOLVIMENTO {
            get {
                return _EM_DESENVOLVIMENTO;
            }
            set {
                // The partial hook runs before the tracker is told. An implementation of it can
                // throw to reject a value before the entity has been reported as changing.
                OnEM_DESENVOLVIMENTOChanging(value);
                ReportPropertyChanging("EM_DESENVOLVIMENTO");
                // For a non-nullable value type there is nothing to reject, so SetValidValue
                // returns the value unchanged.
                _EM_DESENVOLVIMENTO = StructuralObject.SetValidValue(value, "EM_DESENVOLVIMENTO");
                ReportPropertyChanged("EM_DESENVOLVIMENTO");
                OnEM_DESENVOLVIMENTOChanged();
            }
        }
        /// <summary>
        /// Backing fields must be written only through their setters. Writing one directly skips
        /// ReportPropertyChanged, so the context never sees the edit and does not save it.
        /// </summary>
        private global::System.Boolean _EM_DESENVOLVIMENTO;
        partial void OnEM_DESENVOLVIMENTOChanging(global::System.Boolean value);
        partial void OnEM_DESENVOLVIMENTOChanged();
    
        /// <summary>
        /// No Metadoc available for the ID_APLICATIVO property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_APLICATIVO {
            get {
                return _ID_APLICATIVO;
            }
            set {
                OnID_APLICATIVOChanging(value);
                ReportPropertyChanging("ID_APLICATIVO");
                // ID_APLICATIVO is an ordinary column, not part of the key. It can therefore be
                // changed on a tracked entity like any other property, and it has no equality
                // guard.
                _ID_APLICATIVO = StructuralObject.SetValidValue(value, "ID_APLICATIVO");
                ReportPropertyChanged("ID_APLICATIVO");
                OnID_APLICATIVOChanged();
            }
        }
        private global::System.Int32 _ID_APLICATIVO;
        partial void OnID_APLICATIVOChanging(global::System.Int32 value);
        partial void OnID_APLICATIVOChanged();
    
        /// <summary>
        /// No Metadoc available for the URL property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String URL {
            get {
                return _URL;
            }
            set {
                OnURLChanging(value);
                ReportPropertyChanging("URL");
                // The true argument allows null, matching IsNullable=true on this property.
                _URL = StructuralObject.SetValidValue(value, true, "URL");
                ReportPropertyChanged("URL");
                OnURLChanged();
            }
        }
        private global::System.String _URL;
        partial void OnURLChanging(global::System.String value);
        partial void OnURLChanged();
    
        /// <summary>
        /// No Metadoc available for the DESCRICAO_APLICACAO property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO_APLICACAO {
            get {
                return _DESCRICAO_APLICACAO;
            }
            set {
                OnDESCRICAO_APLICACAOChanging(value);
                ReportPropertyChanging("DESCRICAO_APLICACAO");
                // The false argument rejects null: assigning null throws ConstraintException here.
                // That happens after ReportPropertyChanging has run but before the field changes,
                // so the old description stays.
                _DESCRICAO_APLICACAO = StructuralObject.SetValidValue(value, false, "DESCRICAO_APLICACAO");
                ReportPropertyChanged("DESCRICAO_APLICACAO");
                OnDESCRICAO_APLICACAOChanged();
            }
        }
        private global::System.String _DESCRICAO_APLICACAO;
        partial void OnDESCRICAO_APLICACAOChanging(global::System.String value);
        partial void OnDESCRICAO_APLICACAOChanged();
    
        /// <summary>
        /// No Metadoc available for the UID_APLICACAO property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_APLICACAO {
            get {
                return _UID_APLICACAO;
            }
            set {
                // Compares first because EF refuses key changes on an attached entity. Writing
                // back the same Guid then skips the notification that would otherwise throw.
                if (_UID_APLICACAO != value) {
                    OnUID_APLICACAOChanging(value);
                    ReportPropertyChanging("UID_APLICACAO");
                    _UID_APLICACAO = StructuralObject.SetValidValue(value, "UID_APLICACAO");
                    ReportPropertyChanged("UID_APLICACAO");
                    OnUID_APLICACAOChanged();
                }
            }
        }
        private global::System.Guid _UID_APLICACAO;
        partial void OnUID_APLICACAOChanging(global::System.Guid value);
        partial void OnUID_APLICACAOChanged();
    
        /// <summary>
        /// No Metadoc available for the TCS_USUARIO_ACESSO_LISTA navigation property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_2", "TCS_USUARIO_ACESSO")]
        public EntityCollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA {
            // Marked XmlIgnore and SoapIgnore but DataMember, so the related rows travel only with
            // DataContract serialization. IsReference=true on the class lets a user-access row
            // that points back here be written once instead of looping.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_USUARIO_ACESSO");
            }
            set {
                // A null value is ignored, so the current collection stays in place. A non-null
                // collection is handed to the relationship manager, which is how a deserialized
                // application gets its related rows back.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_2", "TCS_USUARIO_ACESSO", value);
                }
            }
        }
    }
}
