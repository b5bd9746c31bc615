/*
 * Represents a TCS_USUARIO_TRANSACAO_FILTRO row as an Entity Framework EntityObject keyed jointly
 * by ID_FILTRO and UID_USUARIO. It links to two other entities: TCS_USUARIO through
 * XFK_TCS_USUARIO_TRANSACAO_FILTRO_1 and TCS_FILTRO through XFK_TCS_USUARIO_TRANSACAO_FILTRO_2.
 * The factory fills just the two key members; PARAMETRO_FILTRO, the only other scalar, is nullable
 * and starts null. Each scalar setter runs the partial Changing hook, ReportPropertyChanging,
 * SetValidValue, the store, ReportPropertyChanged and the partial Changed hook, with the key
 * setters skipping equal values. Both associations are read and written through the relationship
 * manager, either as the entity or as its EntityReference.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    #region TCS_USUARIO_TRANSACAO_FILTRO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_TRANSACAO_FILTRO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_USUARIO_TRANSACAO_FILTRO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_USUARIO_TRANSACAO_FILTRO object.
        /// </summary>
        /// <param name="iD_FILTRO">Initial value of the ID_FILTRO property.</param>
        /// <param name="uID_USUARIO">Initial value of the UID_USUARIO property.</param>
        public static TCS_USUARIO_TRANSACAO_FILTRO CreateTCS_USUARIO_TRANSACAO_FILTRO(global::System.Int32 iD_FILTRO, global::System.Guid uID_USUARIO)
        {
            // Passing 0 for iD_FILTRO leaves that field at its default with no hooks or
            // notifications, since the key setter skips equal values. The result is not tracked
            // until it is added to a context.
            TCS_USUARIO_TRANSACAO_FILTRO tCS_USUARIO_TRANSACAO_FILTRO = new TCS_USUARIO_TRANSACAO_FILTRO();
            tCS_USUARIO_TRANSACAO_FILTRO.ID_FILTRO = iD_FILTRO;
            tCS_USUARIO_TRANSACAO_FILTRO.UID_USUARIO = uID_USUARIO;
            return tCS_USUARIO_TRANSACAO_FILTRO;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PARAMETRO_FILTRO
        {
            get
            {
                return _PARAMETRO_FILTRO;
            }
            set
            {
                // The hooks and ReportPropertyChanging run before the store, so they see the
                // previous text. There is no equality check, so the same string assigned twice
                // notifies twice.
                OnPARAMETRO_FILTROChanging(value);
                ReportPropertyChanging("PARAMETRO_FILTRO");
                // The true flag accepts null, so this column can be cleared. No length or content
                // check is made here.
                _PARAMETRO_FILTRO = StructuralObject.SetValidValue(value, true, "PARAMETRO_FILTRO");
                ReportPropertyChanged("PARAMETRO_FILTRO");
                OnPARAMETRO_FILTROChanged();
            }
        }
        private global::System.String _PARAMETRO_FILTRO;
        partial void OnPARAMETRO_FILTROChanging(global::System.String value);
        partial void OnPARAMETRO_FILTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_FILTRO
        {
            get
            {
                return _ID_FILTRO;
            }
            set
            {
                // Key guard example: with ID_FILTRO at 5, assigning 5 does nothing, while
                // assigning 6 runs the hooks, validation and both notifications.
                if (_ID_FILTRO != value)
                {
                    OnID_FILTROChanging(value);
                    ReportPropertyChanging("ID_FILTRO");
                    // An Int32 passes SetValidValue unchanged, so only the guard above filters
                    // assignments.
                    _ID_FILTRO = StructuralObject.SetValidValue(value, "ID_FILTRO");
                    ReportPropertyChanged("ID_FILTRO");
                    OnID_FILTROChanged();
                }
            }
        }
        private global::System.Int32 _ID_FILTRO;
        partial void OnID_FILTROChanging(global::System.Int32 value);
        partial void OnID_FILTROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_USUARIO
        {
            get
            {
                return _UID_USUARIO;
            }
            set
            {
                // This second key member is guarded like ID_FILTRO. Changing either one gives the
                // object a different identity.
                if (_UID_USUARIO != value)
                {
                    OnUID_USUARIOChanging(value);
                    ReportPropertyChanging("UID_USUARIO");
                    _UID_USUARIO = StructuralObject.SetValidValue(value, "UID_USUARIO");
                    ReportPropertyChanged("UID_USUARIO");
                    OnUID_USUARIOChanged();
                }
            }
        }
        private global::System.Guid _UID_USUARIO;
        /// <summary>
        /// The partial hooks run only on a real change of UID_USUARIO, because of the guard.
        /// </summary>
        partial void OnUID_USUARIOChanging(global::System.Guid value);
        partial void OnUID_USUARIOChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            get
            {
                // Returns the related user from the association's EntityReference, or null when
                // none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO").Value;
            }
            // Assigning links this filter row to the given user; null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_USUARIO> TCS_USUARIOReference
        {
            get
            {
                // Gives callers the EntityReference for IsLoaded checks and explicit Load of the
                // user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO");
            }
            set
            {
                // A null value is ignored. A non-null reference is registered through
                // InitializeRelatedReference, as when a deserializer restores it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_1", "TCS_USUARIO", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_FILTRO")]
        public TCS_FILTRO TCS_FILTRO
        {
            get
            {
                // Same pattern on the second association, resolving the TCS_FILTRO role. Value is
                // null when no filter is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_FILTRO").Value;
            }
            // Assigning a filter links this row to it; null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_FILTRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_FILTRO> TCS_FILTROReference
        {
            get
            {
                // Returns the TCS_FILTRO EntityReference for IsLoaded checks or explicit Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_FILTRO");
            }
            set
            {
                // Null is ignored here too, so the existing filter reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_FILTRO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_TRANSACAO_FILTRO_2", "TCS_FILTRO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
