/*
 * Maps a row linking one access group to one database connection, carrying the connection string
 * for that pair. The key is composite, the group Guid and the connection Guid together, so the
 * same connection can appear under several groups. Each side of the link is exposed twice, as the
 * related entity and as its EntityReference, both resolved through the relationship manager by
 * association name and role. The group-side association is the one TCS_GRUPO_ACESSO lists as
 * TCS_GRUPO_ACESSO_CONEXAO_DB_LISTA.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Metadata.Edm;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101_AUTORIZACAO.EDM
{
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101_AUTORIZACAOEDM", Name="TCS_GRUPO_ACESSO_CONEXAO_DB")]
    public class TCS_GRUPO_ACESSO_CONEXAO_DB : EntityObject
    {
        /// <summary>
        /// Fills the connection string and both key parts, but neither navigation reference. The
        /// related group and connection entities must therefore be attached separately or loaded
        /// later.
        /// </summary>
        public static TCS_GRUPO_ACESSO_CONEXAO_DB CreateTCS_GRUPO_ACESSO_CONEXAO_DB(global::System.String sTRING_CONEXAO, global::System.Guid uID_GRUPO_ACESSO, global::System.Guid uID_CONEXAO_DB)
        {
            TCS_GRUPO_ACESSO_CONEXAO_DB tCS_GRUPO_ACESSO_CONEXAO_DB = new TCS_GRUPO_ACESSO_CONEXAO_DB();
            tCS_GRUPO_ACESSO_CONEXAO_DB.STRING_CONEXAO = sTRING_CONEXAO;
            tCS_GRUPO_ACESSO_CONEXAO_DB.UID_GRUPO_ACESSO = uID_GRUPO_ACESSO;
            tCS_GRUPO_ACESSO_CONEXAO_DB.UID_CONEXAO_DB = uID_CONEXAO_DB;
            return tCS_GRUPO_ACESSO_CONEXAO_DB;
        }

        private global::System.String _STRING_CONEXAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STRING_CONEXAO
        {
            get
            {
                return _STRING_CONEXAO;
            }
            set
            {
                ReportPropertyChanging("STRING_CONEXAO");
                // The connection string is required: null raises a constraint exception through
                // SetValidValue rather than being stored.
                _STRING_CONEXAO = StructuralObject.SetValidValue(value, false, "STRING_CONEXAO");
                ReportPropertyChanged("STRING_CONEXAO");
            }
        }

        private global::System.Guid _UID_GRUPO_ACESSO;
        /// <summary>
        /// First half of the composite key. For example, rows (group A, connection X) and (group A,
        /// connection Y) are distinct entities, while a second (A, X) collides on the key.
        /// </summary>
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
                // Same-value assignments skip notification; only an actual change to a key part
                // reaches the tracker.
                if (_UID_GRUPO_ACESSO != value)
                {
                    ReportPropertyChanging("UID_GRUPO_ACESSO");
                    _UID_GRUPO_ACESSO = StructuralObject.SetValidValue(value, "UID_GRUPO_ACESSO");
                    ReportPropertyChanged("UID_GRUPO_ACESSO");
                }
            }
        }

        private global::System.Guid _UID_CONEXAO_DB;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_CONEXAO_DB
        {
            get
            {
                return _UID_CONEXAO_DB;
            }
            set
            {
                if (_UID_CONEXAO_DB != value)
                {
                    ReportPropertyChanging("UID_CONEXAO_DB");
                    // Second half of the composite key, guarded the same way as the group part.
                    _UID_CONEXAO_DB = StructuralObject.SetValidValue(value, "UID_CONEXAO_DB");
                    ReportPropertyChanged("UID_CONEXAO_DB");
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO")]
        public TCS_GRUPO_ACESSO TCS_GRUPO_ACESSO
        {
            get
            {
                // Returns Value of the EntityReference, which is null when the group has not been
                // loaded or no relation exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO").Value;
            }
            // Assigning through Value changes the relationship in the state manager, and assigning
            // null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or check IsLoaded.
        /// Browsable(false) hides it from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_GRUPO_ACESSO> TCS_GRUPO_ACESSOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO");
            }
            set
            {
                // A null reference is ignored; a non-null one is installed as the reference for
                // this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_GRUPO_ACESSO>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_2", "TCS_GRUPO_ACESSO", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101_AUTORIZACAOEDM", "XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_CONEXAO_DB")]
        public TCS_CONEXAO_DB TCS_CONEXAO_DB
        {
            get
            {
                // Same pattern as the group side, on the second association, returning null until
                // the connection entity is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_CONEXAO_DB").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_CONEXAO_DB").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_CONEXAO_DB> TCS_CONEXAO_DBReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_CONEXAO_DB");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_CONEXAO_DB>("BeltaroTCS0101_AUTORIZACAOEDM.XFK_TCS_GRUPO_ACESSO_CONEXAO_DB_1", "TCS_CONEXAO_DB", value);
                }
            }
        }
    }
}
