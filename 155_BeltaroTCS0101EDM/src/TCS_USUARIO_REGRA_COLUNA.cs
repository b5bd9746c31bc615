/*
 * Maps one TCS_USUARIO_REGRA_COLUNA row of the BeltaroTCS0101EDM model onto an Entity Framework
 * EntityObject that an object context can track and that WCF can serialize as a data contract with
 * reference preservation. The static factory fills the non-nullable members through their setters,
 * so each value goes through the same validation and notification path as a later edit. Every
 * scalar setter calls a partial Changing hook, reports the change to the tracker, validates,
 * stores to its private field, reports completion and calls a partial Changed hook. The two
 * navigation members reach the owning TCS_USUARIO through the relationship manager under the
 * XFK_TCS_USUARIO_REGRA_COLUNA_1 association.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM
{
    #region Entities

    #region TCS_USUARIO_REGRA_COLUNA

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="TCS_USUARIO_REGRA_COLUNA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TCS_USUARIO_REGRA_COLUNA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TCS_USUARIO_REGRA_COLUNA object.
        /// </summary>
        /// <param name="lX_REGRA_ACESSO_COLUNA">Initial value of the LX_REGRA_ACESSO_COLUNA property.</param>
        /// <param name="iD_USUARIO_REGRA_COLUNA">Initial value of the ID_USUARIO_REGRA_COLUNA property.</param>
        /// <param name="tRANSACAO_COLUNA">Initial value of the TRANSACAO_COLUNA property.</param>
        /// <param name="uID_USUARIO_FK">Initial value of the UID_USUARIO_FK property.</param>
        /// <param name="uID_TRANSACAO">Initial value of the UID_TRANSACAO property.</param>
        public static TCS_USUARIO_REGRA_COLUNA CreateTCS_USUARIO_REGRA_COLUNA(global::System.Byte lX_REGRA_ACESSO_COLUNA, global::System.Int32 iD_USUARIO_REGRA_COLUNA, global::System.String tRANSACAO_COLUNA, global::System.Guid uID_USUARIO_FK, global::System.Guid uID_TRANSACAO)
        {
            // Builds a detached instance. REGRA_TRANSACAO, the only nullable scalar, is not a
            // parameter and stays null. The instance is not tracked until it is added to or
            // attached to an object context.
            TCS_USUARIO_REGRA_COLUNA tCS_USUARIO_REGRA_COLUNA = new TCS_USUARIO_REGRA_COLUNA();
            tCS_USUARIO_REGRA_COLUNA.LX_REGRA_ACESSO_COLUNA = lX_REGRA_ACESSO_COLUNA;
            // Example: passing 0 for the key leaves the field at its default 0, and the equality
            // guard in the key setter then raises no change events at all.
            tCS_USUARIO_REGRA_COLUNA.ID_USUARIO_REGRA_COLUNA = iD_USUARIO_REGRA_COLUNA;
            // This assignment goes through the setter, so a null tRANSACAO_COLUNA makes
            // SetValidValue throw here and the factory returns nothing.
            tCS_USUARIO_REGRA_COLUNA.TRANSACAO_COLUNA = tRANSACAO_COLUNA;
            tCS_USUARIO_REGRA_COLUNA.UID_USUARIO_FK = uID_USUARIO_FK;
            tCS_USUARIO_REGRA_COLUNA.UID_TRANSACAO = uID_TRANSACAO;
            return tCS_USUARIO_REGRA_COLUNA;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_REGRA_ACESSO_COLUNA
        {
            get
            {
                return _LX_REGRA_ACESSO_COLUNA;
            }
            set
            {
                // Order matters. The Changing hook and ReportPropertyChanging run before the field
                // is overwritten, so the tracker and any partial-class handler still see the old
                // value. ReportPropertyChanged and the Changed hook follow the store.
                OnLX_REGRA_ACESSO_COLUNAChanging(value);
                ReportPropertyChanging("LX_REGRA_ACESSO_COLUNA");
                // A Byte gives the validator nothing to reject, so any value from 0 to 255 is
                // stored as given.
                _LX_REGRA_ACESSO_COLUNA = StructuralObject.SetValidValue(value, "LX_REGRA_ACESSO_COLUNA");
                ReportPropertyChanged("LX_REGRA_ACESSO_COLUNA");
                OnLX_REGRA_ACESSO_COLUNAChanged();
            }
        }
        private global::System.Byte _LX_REGRA_ACESSO_COLUNA;
        /// <summary>
        /// These are partial hooks: if no other part of this partial class supplies a body, the
        /// calls to them do nothing.
        /// </summary>
        partial void OnLX_REGRA_ACESSO_COLUNAChanging(global::System.Byte value);
        partial void OnLX_REGRA_ACESSO_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_USUARIO_REGRA_COLUNA
        {
            get
            {
                return _ID_USUARIO_REGRA_COLUNA;
            }
            set
            {
                // Only the key setter skips equal values, so reassigning the current key raises no
                // notifications. The other scalar setters notify even when the value is unchanged.
                if (_ID_USUARIO_REGRA_COLUNA != value)
                {
                    OnID_USUARIO_REGRA_COLUNAChanging(value);
                    ReportPropertyChanging("ID_USUARIO_REGRA_COLUNA");
                    _ID_USUARIO_REGRA_COLUNA = StructuralObject.SetValidValue(value, "ID_USUARIO_REGRA_COLUNA");
                    ReportPropertyChanged("ID_USUARIO_REGRA_COLUNA");
                    OnID_USUARIO_REGRA_COLUNAChanged();
                }
            }
        }
        private global::System.Int32 _ID_USUARIO_REGRA_COLUNA;
        partial void OnID_USUARIO_REGRA_COLUNAChanging(global::System.Int32 value);
        partial void OnID_USUARIO_REGRA_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRANSACAO_COLUNA
        {
            get
            {
                return _TRANSACAO_COLUNA;
            }
            set
            {
                OnTRANSACAO_COLUNAChanging(value);
                ReportPropertyChanging("TRANSACAO_COLUNA");
                // The false argument marks the column non-nullable. A null string is rejected with
                // an exception before the field changes, though an empty string passes.
                _TRANSACAO_COLUNA = StructuralObject.SetValidValue(value, false, "TRANSACAO_COLUNA");
                ReportPropertyChanged("TRANSACAO_COLUNA");
                OnTRANSACAO_COLUNAChanged();
            }
        }
        private global::System.String _TRANSACAO_COLUNA;
        partial void OnTRANSACAO_COLUNAChanging(global::System.String value);
        partial void OnTRANSACAO_COLUNAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGRA_TRANSACAO
        {
            get
            {
                return _REGRA_TRANSACAO;
            }
            set
            {
                OnREGRA_TRANSACAOChanging(value);
                ReportPropertyChanging("REGRA_TRANSACAO");
                // The true argument permits null, so this column can be cleared by assigning null.
                _REGRA_TRANSACAO = StructuralObject.SetValidValue(value, true, "REGRA_TRANSACAO");
                ReportPropertyChanged("REGRA_TRANSACAO");
                OnREGRA_TRANSACAOChanged();
            }
        }
        private global::System.String _REGRA_TRANSACAO;
        partial void OnREGRA_TRANSACAOChanging(global::System.String value);
        partial void OnREGRA_TRANSACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_USUARIO_FK
        {
            get
            {
                return _UID_USUARIO_FK;
            }
            set
            {
                OnUID_USUARIO_FKChanging(value);
                ReportPropertyChanging("UID_USUARIO_FK");
                // Stored as a plain scalar. Unlike ID_USUARIO_REGRA_COLUNA it is not marked as a
                // key member, so it has no equality guard and every assignment is reported.
                _UID_USUARIO_FK = StructuralObject.SetValidValue(value, "UID_USUARIO_FK");
                ReportPropertyChanged("UID_USUARIO_FK");
                OnUID_USUARIO_FKChanged();
            }
        }
        private global::System.Guid _UID_USUARIO_FK;
        partial void OnUID_USUARIO_FKChanging(global::System.Guid value);
        partial void OnUID_USUARIO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UID_TRANSACAO
        {
            get
            {
                return _UID_TRANSACAO;
            }
            set
            {
                OnUID_TRANSACAOChanging(value);
                ReportPropertyChanging("UID_TRANSACAO");
                _UID_TRANSACAO = StructuralObject.SetValidValue(value, "UID_TRANSACAO");
                ReportPropertyChanged("UID_TRANSACAO");
                OnUID_TRANSACAOChanged();
            }
        }
        private global::System.Guid _UID_TRANSACAO;
        partial void OnUID_TRANSACAOChanging(global::System.Guid value);
        partial void OnUID_TRANSACAOChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO")]
        public TCS_USUARIO TCS_USUARIO
        {
            // The XML and SOAP serializers skip this member, while the data-contract serializer
            // includes it. IsReference on the class lets a user and its rules serialize without
            // the object graph being repeated.
            get
            {
                // Resolves the reference by qualified association name and target role. Value
                // gives the related user, or null when none is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO").Value;
            }
            // Assigning a user links this row to it in the context, and assigning null removes the
            // link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO").Value = value;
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
                // Exposes the EntityReference itself, which carries IsLoaded and Load for explicit
                // loading of the user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO");
            }
            set
            {
                // A null reference is ignored, which leaves the current one in place. A non-null
                // one is handed to InitializeRelatedReference, as happens when a deserializer
                // restores the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_USUARIO>("BeltaroTCS0101EDM.XFK_TCS_USUARIO_REGRA_COLUNA_1", "TCS_USUARIO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion

}
