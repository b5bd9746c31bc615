/*
 * Stores one PROP_CLIENTES_VAREJO row as an Entity Framework EntityObject keyed by the triple
 * PROPRIEDADE, CODIGO_CLIENTE and ITEM_PROPRIEDADE, plus an optional string value and transfer
 * date. Scalar setters run the Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the Changed hook in that order. Only the three key setters skip that
 * work when the value is unchanged. The CLIENTES_VAREJO property and its companion
 * CLIENTES_VAREJOReference both reach the same EntityReference through the RelationshipManager,
 * using the XFKP2_PROP_CLIENTES_VAREJO association and the CLIENTES_VAREJO role. Setting either
 * one changes the single link the context tracks.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PROP_CLIENTES_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PROP_CLIENTES_VAREJO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PROP_CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="pROPRIEDADE">Initial value of the PROPRIEDADE property.</param>
        /// <param name="cODIGO_CLIENTE">Initial value of the CODIGO_CLIENTE property.</param>
        /// <param name="iTEM_PROPRIEDADE">Initial value of the ITEM_PROPRIEDADE property.</param>
        public static PROP_CLIENTES_VAREJO CreatePROP_CLIENTES_VAREJO(global::System.String pROPRIEDADE, global::System.String cODIGO_CLIENTE, global::System.Int16 iTEM_PROPRIEDADE)
        {
            // Only the three key members are set here. VALOR_PROPRIEDADE and
            // DATA_PARA_TRANSFERENCIA stay null, and no CLIENTES_VAREJO is linked until the
            // navigation property or reference is assigned.
            PROP_CLIENTES_VAREJO PROP_CLIENTES_VAREJO = new PROP_CLIENTES_VAREJO();
            PROP_CLIENTES_VAREJO.PROPRIEDADE = pROPRIEDADE;
            PROP_CLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // ITEM_PROPRIEDADE already defaults to 0, so passing 0 equals the field and the
            // guarded setter does nothing. Any other value, such as 3, is stored with the usual
            // notifications.
            PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE = iTEM_PROPRIEDADE;
            return PROP_CLIENTES_VAREJO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADE
        {
            get
            {
                return _PROPRIEDADE;
            }
            set
            {
                // Because this is a key member, ReportPropertyChanging would throw for a tracked
                // entity. The guard lets callers re-assign the same string without triggering
                // that.
                if (_PROPRIEDADE != value)
                {
                    OnPROPRIEDADEChanging(value);
                    ReportPropertyChanging("PROPRIEDADE");
                    // With false as the nullability flag, a null that gets past the guard is
                    // rejected with ConstraintException.
                    _PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE");
                    OnPROPRIEDADEChanged();
                }
            }
        }
        private global::System.String _PROPRIEDADE;
        partial void OnPROPRIEDADEChanging(global::System.String value);
        partial void OnPROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                // This key part combines with the other two. Items 1 and 2 under the same
                // PROPRIEDADE and CODIGO_CLIENTE are separate entities, but repeating all three
                // values gives the same identity.
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ITEM_PROPRIEDADE
        {
            get
            {
                return _ITEM_PROPRIEDADE;
            }
            set
            {
                // As an Int16 the item number ranges from -32768 to 32767. Values outside that
                // range cannot reach the setter without an explicit conversion by the caller.
                if (_ITEM_PROPRIEDADE != value)
                {
                    OnITEM_PROPRIEDADEChanging(value);
                    ReportPropertyChanging("ITEM_PROPRIEDADE");
                    // The value-type overload has no null to reject, so the number is stored as
                    // given.
                    _ITEM_PROPRIEDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_PROPRIEDADE");
                    OnITEM_PROPRIEDADEChanged();
                }
            }
        }
        private global::System.Int16 _ITEM_PROPRIEDADE;
        partial void OnITEM_PROPRIEDADEChanging(global::System.Int16 value);
        partial void OnITEM_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                OnVALOR_PROPRIEDADEChanging(value);
                ReportPropertyChanging("VALOR_PROPRIEDADE");
                // True marks the column nullable, so null is stored. With no equality guard, any
                // assignment, even of the current string, marks the property modified.
                _VALOR_PROPRIEDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_PROPRIEDADE");
                OnVALOR_PROPRIEDADEChanged();
            }
        }
        private global::System.String _VALOR_PROPRIEDADE;
        partial void OnVALOR_PROPRIEDADEChanging(global::System.String value);
        partial void OnVALOR_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null clears the date. As in the other non-key setters, re-assigning an equal
                // value still reports a change.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Value is whatever entity the EntityReference holds. It stays null until the
                // related CLIENTES_VAREJO has been loaded, attached or assigned. Assigning null
                // here removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                // Exposing the EntityReference itself lets callers use members such as Load and
                // IsLoaded, or read the related key without materialising the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO");
            }
            set
            {
                // A null assignment is ignored, so an existing reference is never cleared this
                // way. A non-null value is handed to InitializeRelatedReference, which installs it
                // as this entity's reference for the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFKP2_PROP_CLIENTES_VAREJO", "CLIENTES_VAREJO", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
