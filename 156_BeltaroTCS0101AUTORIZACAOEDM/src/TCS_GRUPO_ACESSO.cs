/*
 * Maps an access-group entity for the Entity Framework object layer: a required description, a
 * Guid key, and two collections of related rows reached through the relationship manager. Scalar
 * setters raise change notifications around each write so the state manager can track edits. The
 * navigation properties keep no fields of their own and resolve the collection from the
 * relationship manager on every access.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so a group reached
    /// again through a related row's back reference is written once instead of looping.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_GRUPO_ACESSO")]
    public class TCS_GRUPO_ACESSO : EntityObject
    {
        /// <summary>
        /// Builds a group with only the two non-nullable scalars filled and leaves both related
        /// collections untouched. The description is assigned first, so a null description throws
        /// before the key is set.
        /// </summary>
        public static TCS_GRUPO_ACESSO CreateTCS_GRUPO_ACESSO(global::System.String dESCRICAO_GRUPO, global::System.Guid uID_GRUPO_ACESSO)
        {
            TCS_GRUPO_ACESSO tCS_GRUPO_ACESSO = new TCS_GRUPO_ACESSO();
            tCS_GRUPO_ACESSO.DESCRICAO_GRUPO = dESCRICAO_GRUPO;
            tCS_GRUPO_ACESSO.UID_GRUPO_ACESSO = uID_GRUPO_ACESSO;
            return tCS_GRUPO_ACESSO;
        }

        
        private global::System.String _DESCRICAO_GRUPO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO_GRUPO
        {
            get
            {
                return _DESCRICAO_GRUPO;
            }
            set
            {
                ReportPropertyChanging("DESCRICAO_GRUPO");
                // Passing false marks the value as non-nullable, so assigning null raises a
                // constraint exception instead of storing it.
                _DESCRICAO_GRUPO = StructuralObject.SetValidValue(value, false, "DESCRICAO_GRUPO");
                ReportPropertyChanged("DESCRICAO_GRUPO");
            }
        }

    
        private global::System.Guid _UID_GRUPO_ACESSO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_GRUPO_ACESSO
        {
            get
            {
                return _UID_GRUPO_ACESSO;
            }
            set
            {
                // Reassigning the current key is a no-op with no change notification; only a
                // different Guid goes through the tracker.
                if (_UID_GRUPO_ACESSO != value)
                {
                    ReportPropertyChanging("UID_GRUPO_ACESSO");
                    _UID_GRUPO_ACESSO = StructuralObject.SetValidValue(value, "UID_GRUPO_ACESSO");
                    ReportPropertyChanged("UID_GRUPO_ACESSO");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO_CONEXAO_DB")]
        public EntityCollection<TCS_GRUPO_ACESSO_CONEXAO_DB> TCS_GRUPO_ACESSO_CONEXAO_DB_LISTA
        {
            get
            {
                // Resolves the collection by the qualified relationship name and the target role;
                // the same association is seen from the other end as
                // TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_GRUPO_ACESSO_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO_CONEXAO_DB");
            }
            set
            {
                // A null value is ignored and any existing collection stays in place; a non-null
                // one is attached as the related collection for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_GRUPO_ACESSO_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO_CONEXAO_DB", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_USUARIO_ACESSO_1", "TCS_USUARIO_ACESSO")]
        public EntityCollection<TCS_USUARIO_ACESSO> TCS_USUARIO_ACESSO_LISTA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_USUARIO_ACESSO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_USUARIO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_USUARIO_ACESSO_1", "TCS_USUARIO_ACESSO", value);
                }
            }
        }
    }
}
