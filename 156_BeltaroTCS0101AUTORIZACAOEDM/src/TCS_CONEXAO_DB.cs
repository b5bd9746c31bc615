/*
 * Defines the database-connection entity of the authorization model. It has a Guid key, a required
 * connection name, and the link rows that tie it to access groups through the
 * XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1 relationship. Both setters report the change to the owning
 * context before and after storing. The factory sets both required values and returns an object
 * that must still be added through the context to be saved.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM {
    /// <summary>
    /// No Metadoc provided for Entity Type TCS_CONEXAO_DB
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_CONEXAO_DB")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_CONEXAO_DB : EntityObject {
        /// <summary>
        /// Create a new TCS_CONEXAO_DB object.
        /// </summary>
        /// <param name="uID_CONEXAO_DB">Initial value of the UID_CONEXAO_DB property.</param>
        /// <param name="nOME_CONEXAO">Initial value of the NOME_CONEXAO property.</param>
        public static TCS_CONEXAO_DB CreateTCS_CONEXAO_DB(global::System.Guid uID_CONEXAO_DB, global::System.String nOME_CONEXAO) {
            // The two assignments are independent. A null name throws ConstraintException from its
            // setter, so no half-filled object is returned.
            TCS_CONEXAO_DB tCS_CONEXAO_DB = new TCS_CONEXAO_DB();
            tCS_CONEXAO_DB.UID_CONEXAO_DB = uID_CONEXAO_DB;
            tCS_CONEXAO_DB.NOME_CONEXAO = nOME_CONEXAO;
            return tCS_CONEXAO_DB;
        }
        /// <summary>
        /// No Metadoc available for the UID_CONEXAO_DB property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_CONEXAO_DB {
            get {
                return _UID_CONEXAO_DB;
            }
            set {
                // The equality check lets the same Guid be assigned again on a tracked entity
                // without error. A different value on an attached entity is refused by the change
                // tracker.
                if (_UID_CONEXAO_DB != value) {
                    OnUID_CONEXAO_DBChanging(value);
                    ReportPropertyChanging("UID_CONEXAO_DB");
                    _UID_CONEXAO_DB = StructuralObject.SetValidValue(value, "UID_CONEXAO_DB");
                    ReportPropertyChanged("UID_CONEXAO_DB");
                    OnUID_CONEXAO_DBChanged();
                }
            }
        }
        private global::System.Guid _UID_CONEXAO_DB;
        partial void OnUID_CONEXAO_DBChanging(global::System.Guid value);
        partial void OnUID_CONEXAO_DBChanged();
    
        /// <summary>
        /// No Metadoc available for the NOME_CONEXAO property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CONEXAO {
            get {
                return _NOME_CONEXAO;
            }
            set {
                OnNOME_CONEXAOChanging(value);
                ReportPropertyChanging("NOME_CONEXAO");
                // Null is rejected because the name is not nullable, and the previous value is
                // kept when the setter throws.
                _NOME_CONEXAO = StructuralObject.SetValidValue(value, false, "NOME_CONEXAO");
                ReportPropertyChanged("NOME_CONEXAO");
                OnNOME_CONEXAOChanged();
            }
        }
        private global::System.String _NOME_CONEXAO;
        partial void OnNOME_CONEXAOChanging(global::System.String value);
        partial void OnNOME_CONEXAOChanged();
    
        /// <summary>
        /// No Metadoc available for the TCS_GRUPO_ACESSO_CONEXAO_DB_LISTA navigation property.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_GRUPO_ACESSO_CONEXAO_DB")]
        public EntityCollection<TCS_GRUPO_ACESSO_CONEXAO_DB> TCS_GRUPO_ACESSO_CONEXAO_DB_LISTA {
            get {
                // The relationship name carries the model namespace as a prefix, while the
                // attribute above gives namespace and name separately. Both must name the same
                // association, or the collection and its metadata disagree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_GRUPO_ACESSO_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_GRUPO_ACESSO_CONEXAO_DB");
            }
            set {
                // Only a non-null collection is attached, so a serializer that sends null leaves
                // the existing link rows untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_GRUPO_ACESSO_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_GRUPO_ACESSO_CONEXAO_DB", value);
                }
            }
        }
    }
}
