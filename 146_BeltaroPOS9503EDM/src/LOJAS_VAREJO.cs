/*
 * Defines a tracked entity for the LOJAS_VAREJO store record, built on the Entity Framework
 * ObjectContext API (EntityObject, StructuralObject, RelationshipManager). Every scalar setter
 * follows one fixed sequence: a partial Changing hook, ReportPropertyChanging, a validated
 * assignment through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook, so the change tracker sees the old and new values. Navigation properties keep no fields;
 * they read and initialize related collections through the entity's RelationshipManager. Each
 * relationship is picked by its string name, so LOJA_ENTRADAS and LOJA_SAIDAS are each reached
 * through two different relationships. The factory creates a detached instance with only its two
 * non-nullable strings filled in.
 */
namespace Beltaro.POS9503.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJAS_VAREJO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJAS_VAREJO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJAS_VAREJO object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJAS_VAREJO CreateLOJAS_VAREJO(global::System.String fILIAL, global::System.String cODIGO_FILIAL)
        {
            // The new instance is not attached to any context, and every property except the two
            // set below starts as null.
            LOJAS_VAREJO lOJAS_VAREJO = new LOJAS_VAREJO();
            // Assigning through the property rather than the field runs the hooks and
            // notifications, and a null argument is rejected by the non-nullable check in the
            // setter.
            lOJAS_VAREJO.FILIAL = fILIAL;
            lOJAS_VAREJO.CODIGO_FILIAL = cODIGO_FILIAL;
            return lOJAS_VAREJO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Only this key setter skips work when the value is unchanged. The string !=
                // operator compares contents, so assigning an equal string raises no
                // notifications. The other setters have no such guard.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten so the
                    // tracker can capture the original value. ReportPropertyChanged after the
                    // assignment then records the property as modified.
                    ReportPropertyChanging("FILIAL");
                    // With isNullable false, SetValidValue throws a ConstraintException on null.
                    // An empty string passes, because the check is for null only.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field; it stays null until the factory, a setter or materialization sets it.
        /// </summary>
        private global::System.String _FILIAL;
        /// <summary>
        /// Partial hook declarations; when no other part of the class implements them, the language
        /// drops these calls and their arguments are not evaluated.
        /// </summary>
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_SAIDAS
        {
            get
            {
                return _SEQUENCIA_SAIDAS;
            }
            set
            {
                // With no equality check here, assigning the current value again still raises both
                // notifications, and the tracker can record the property as modified.
                OnSEQUENCIA_SAIDASChanging(value);
                ReportPropertyChanging("SEQUENCIA_SAIDAS");
                // isNullable true lets null through unchanged, matching IsNullable=true on the
                // attribute above.
                _SEQUENCIA_SAIDAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_SAIDAS");
                OnSEQUENCIA_SAIDASChanged();
            }
        }
        private global::System.String _SEQUENCIA_SAIDAS;
        partial void OnSEQUENCIA_SAIDASChanging(global::System.String value);
        partial void OnSEQUENCIA_SAIDASChanged();
    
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
                // The Nullable<DateTime> overload of SetValidValue takes no nullability flag, so a
                // null DateTime? is stored as is.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_RESERVA
        {
            get
            {
                return _SEQUENCIA_RESERVA;
            }
            set
            {
                OnSEQUENCIA_RESERVAChanging(value);
                ReportPropertyChanging("SEQUENCIA_RESERVA");
                // Same nullable-string sequence as the other sequence properties; hooks named
                // after this property fire only for it.
                _SEQUENCIA_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_RESERVA");
                OnSEQUENCIA_RESERVAChanged();
            }
        }
        private global::System.String _SEQUENCIA_RESERVA;
        partial void OnSEQUENCIA_RESERVAChanging(global::System.String value);
        partial void OnSEQUENCIA_RESERVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_TICKET
        {
            get
            {
                return _SEQUENCIA_TICKET;
            }
            set
            {
                OnSEQUENCIA_TICKETChanging(value);
                ReportPropertyChanging("SEQUENCIA_TICKET");
                // Null is accepted and stored, so readers of this value must handle null.
                _SEQUENCIA_TICKET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_TICKET");
                OnSEQUENCIA_TICKETChanged();
            }
        }
        private global::System.String _SEQUENCIA_TICKET;
        partial void OnSEQUENCIA_TICKETChanging(global::System.String value);
        partial void OnSEQUENCIA_TICKETChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_CLIENTES
        {
            get
            {
                return _SEQUENCIA_CLIENTES;
            }
            set
            {
                OnSEQUENCIA_CLIENTESChanging(value);
                ReportPropertyChanging("SEQUENCIA_CLIENTES");
                // Changing is raised before the assignment and Changed after it; reordering them
                // would hide the original value from the tracker.
                _SEQUENCIA_CLIENTES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_CLIENTES");
                OnSEQUENCIA_CLIENTESChanged();
            }
        }
        private global::System.String _SEQUENCIA_CLIENTES;
        partial void OnSEQUENCIA_CLIENTESChanging(global::System.String value);
        partial void OnSEQUENCIA_CLIENTESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SEQUENCIA_ENTRADAS
        {
            get
            {
                return _SEQUENCIA_ENTRADAS;
            }
            set
            {
                OnSEQUENCIA_ENTRADASChanging(value);
                ReportPropertyChanging("SEQUENCIA_ENTRADAS");
                // Each assignment raises notifications, including repeats of the same string.
                _SEQUENCIA_ENTRADAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SEQUENCIA_ENTRADAS");
                OnSEQUENCIA_ENTRADASChanged();
            }
        }
        private global::System.String _SEQUENCIA_ENTRADAS;
        partial void OnSEQUENCIA_ENTRADASChanging(global::System.String value);
        partial void OnSEQUENCIA_ENTRADASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SENHA_TECNICA
        {
            get
            {
                return _SENHA_TECNICA;
            }
            set
            {
                OnSENHA_TECNICAChanging(value);
                ReportPropertyChanging("SENHA_TECNICA");
                // Stored and tracked like any other nullable string; the setter does no
                // transformation beyond SetValidValue.
                _SENHA_TECNICA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SENHA_TECNICA");
                OnSENHA_TECNICAChanged();
            }
        }
        private global::System.String _SENHA_TECNICA;
        partial void OnSENHA_TECNICAChanging(global::System.String value);
        partial void OnSENHA_TECNICAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // Non-nullable like FILIAL, so null throws, but it is not part of the entity key
                // and, unlike FILIAL, has no equality guard before notifying.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12365_LOJA_ENTRADAS", "LOJA_ENTRADAS")]
        public EntityCollection<LOJA_ENTRADAS> FILIAL_ORIGEM_LISTA
        {
            get
            {
                // The collection is resolved by relationship name and target role name rather than
                // kept in a field. That name pair decides which foreign-key relationship the items
                // belong to, so changing either string points the property at different rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJA_ENTRADAS");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship. To remove
                // related entities, change the collection that the getter returns.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12365_LOJA_ENTRADAS", "LOJA_ENTRADAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12362_LOJA_ENTRADAS", "LOJA_ENTRADAS")]
        public EntityCollection<LOJA_ENTRADAS> LOJA_ENTRADAS_LISTA
        {
            get
            {
                // Same entity type and role as FILIAL_ORIGEM_LISTA but a different relationship
                // name, so the two properties hold separate sets of LOJA_ENTRADAS rows even though
                // their element type is identical.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJA_ENTRADAS");
            }
            set
            {
                // InitializeRelatedCollection attaches a supplied collection, such as one produced
                // during deserialization, under this relationship; only a non-null value reaches
                // it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12362_LOJA_ENTRADAS", "LOJA_ENTRADAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12376_LOJA_SAIDAS", "LOJA_SAIDAS")]
        public EntityCollection<LOJA_SAIDAS> FILIAL_DESTINO_LISTA
        {
            get
            {
                // Resolves LOJA_SAIDAS through the XFK12376 relationship; LOJA_SAIDAS_LISTA
                // reaches the same type through XFK12373, and the two sets are tracked
                // independently.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJA_SAIDAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS>("PriviNia9503EDM.XFK12376_LOJA_SAIDAS", "LOJA_SAIDAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12373_LOJA_SAIDAS", "LOJA_SAIDAS")]
        public EntityCollection<LOJA_SAIDAS> LOJA_SAIDAS_LISTA
        {
            get
            {
                // Same target role as FILIAL_DESTINO_LISTA with a different relationship name;
                // swapping the names would exchange which rows each property exposes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_SAIDAS>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJA_SAIDAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_SAIDAS>("PriviNia9503EDM.XFK12373_LOJA_SAIDAS", "LOJA_SAIDAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12498_LOJA_RESERVA", "LOJA_RESERVA")]
        public EntityCollection<LOJA_RESERVA> LOJA_RESERVA_LISTA
        {
            get
            {
                // Only one relationship links this entity to LOJA_RESERVA, so this is the sole
                // navigation path from a store to those rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJA_RESERVA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA>("PriviNia9503EDM.XFK12498_LOJA_RESERVA", "LOJA_RESERVA", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS")]
        public EntityCollection<FATURAMENTO_SEQUENCIAIS> FATURAMENTO_SEQUENCIAIS_LISTA
        {
            get
            {
                // Resolved the same way as the other collections; XmlIgnore and SoapIgnore keep it
                // out of XML and SOAP serialization. DataMember with IsReference=true on the class
                // lets data contract serialization include it without looping on back references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS");
            }
            set
            {
                // As with the other navigation setters, null is skipped, so a deserializer that
                // leaves this member unset keeps whatever collection the RelationshipManager
                // already has.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FATURAMENTO_SEQUENCIAIS>("PriviNia9503EDM.XFK12795_FATURAMENTO_SEQUENCIAIS", "FATURAMENTO_SEQUENCIAIS", value);
                }
            }
        }

        #endregion
    }
}
