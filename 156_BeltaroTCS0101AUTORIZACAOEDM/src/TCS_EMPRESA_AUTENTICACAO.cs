/*
 * Defines the company entity of the authorization model. It has a Guid key, a required company
 * name, and the user-access rows linked to it through XFK_TCS_USUARIO_ACESSO_3. The same
 * user-access type is also linked to applications through XFK_TCS_USUARIO_ACESSO_2, so a single
 * user-access row can appear in both a company's list and an application's list. Setters report
 * each change to the owning context, and the factory fills both required values.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    /// <summary>
    /// No Metadoc provided for Entity Type TCS_EMPRESA_AUTENTICACAO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_EMPRESA_AUTENTICACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_EMPRESA_AUTENTICACAO : EntityObject {
        /// <summary>
        /// Create a new TCS_EMPRESA_AUTENTICACAO object.
        /// </summary>
        /// <param name="nOME_EMPRESA">Initial value of the NOME_EMPRESA property.</param>
        /// <param name="uID_EMPRESA">Initial value of the UID_EMPRESA property.</param>
        public static TCS_EMPRESA_AUTENTICACAO CreateTCS_EMPRESA_AUTENTICACAO(global::System.String nOME_EMPRESA, global::System.Guid uID_EMPRESA) {
            // Example: CreateTCS_EMPRESA_AUTENTICACAO("Matriz", g) returns a detached company with
            // that name and key. A null name throws ConstraintException before the key is even
            // set.
            TCS_EMPRESA_AUTENTICACAO tCS_EMPRESA_AUTENTICACAO = new TCS_EMPRESA_AUTENTICACAO();
            tCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA = nOME_EMPRESA;
            tCS_EMPRESA_AUTENTICACAO.UID_EMPRESA = uID_EMPRESA;
            return tCS_EMPRESA_AUTENTICACAO;
        }
        /// <summary>
        /// No Metadoc available for the NOME_EMPRESA property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_EMPRESA {
            get {
                return _NOME_EMPRESA;
            }
            set {
                OnNOME_EMPRESAChanging(value);
                ReportPropertyChanging("NOME_EMPRESA");
                // The false argument makes null throw instead of being stored.
                _NOME_EMPRESA = StructuralObject.SetValidValue(value, false, "NOME_EMPRESA");
                ReportPropertyChanged("NOME_EMPRESA");
                OnNOME_EMPRESAChanged();
            }
        }
        private global::System.String _NOME_EMPRESA;
        partial void OnNOME_EMPRESAChanging(global::System.String value);
        partial void OnNOME_EMPRESAChanged();
    
        /// <summary>
        /// No Metadoc available for the UID_EMPRESA property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_EMPRESA {
            get {
                return _UID_EMPRESA;
            }
            set {
                // Guarded like the other keys: reassigning the current Guid does nothing. Any real
                // change goes through the hooks and the tracker, which refuses it on an attached
                // entity.
                if (_UID_EMPRESA != value) {
                    OnUID_EMPRESAChanging(value);
                    ReportPropertyChanging("UID_EMPRESA");
                    _UID_EMPRESA = StructuralObject.SetValidValue(value, "UID_EMPRESA");
                    ReportPropertyChanged("UID_EMPRESA");
                    OnUID_EMPRESAChanged();
                }
            }
        }
        private global::System.Guid _UID_EMPRESA;
        partial void OnUID_EMPRESAChanging(global::System.Guid value);
        partial void OnUID_EMPRESAChanged();
    
        /// <summary>
        /// No Metadoc available for the TCS_USUARIO_ACESSO_LISTA navigation property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_3", "TCS_USUARIO_ACESSO")]
        public EntityCollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA {
            get {
                // With lazy loading on, the first read of this collection on a tracked company
                // loads its user-access rows. Later reads reuse the same collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_USUARIO_ACESSO");
            }
            set {
                // A null value is skipped, so deserializing a company without this member keeps
                // whatever collection is already attached.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_3", "TCS_USUARIO_ACESSO", value);
                }
            }
        }
    }
}
