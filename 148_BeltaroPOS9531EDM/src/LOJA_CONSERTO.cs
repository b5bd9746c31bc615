/*
 * Defines LOJA_CONSERTO as an Entity Framework entity, built on EntityObject, whose key is the
 * pair PROTOCOLO and CODIGO_FILIAL. It has nullable dates, a checksum and several foreign-key
 * columns, plus navigation to a collection of LOJA_CONSERTO_ITEM rows and to single LOJAS_VAREJO,
 * LOJA_MOTIVO_CANC_CONSERTO, LOJA_VENDEDORES and CLIENTES_VAREJO entities. Every scalar setter
 * brackets its assignment with ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker and any property-changed listeners see each write. Navigation properties keep no fields
 * of their own; they read and write through the RelationshipManager, keyed by association name and
 * role name.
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
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_CONSERTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_CONSERTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_CONSERTO object.
        /// </summary>
        /// <param name="pROTOCOLO">Initial value of the PROTOCOLO property.</param>
        /// <param name="cODIGO_CLIENTE_FK">Initial value of the CODIGO_CLIENTE_FK property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        public static LOJA_CONSERTO CreateLOJA_CONSERTO(global::System.Int32 pROTOCOLO, global::System.String cODIGO_CLIENTE_FK, global::System.String cODIGO_FILIAL)
        {
            // Builds a detached entity with only the three properties mapped as non-nullable;
            // every other scalar starts as null and every relationship starts empty until the
            // caller sets it or the entity is attached.
            LOJA_CONSERTO lOJA_CONSERTO = new LOJA_CONSERTO();
            lOJA_CONSERTO.PROTOCOLO = pROTOCOLO;
            // A null cODIGO_CLIENTE_FK throws here, because that setter validates with nullability
            // false; the same holds for a null cODIGO_FILIAL on the next line.
            lOJA_CONSERTO.CODIGO_CLIENTE_FK = cODIGO_CLIENTE_FK;
            lOJA_CONSERTO.CODIGO_FILIAL = cODIGO_FILIAL;
            // Nothing is added to any context; the caller must attach or add the returned object
            // for it to be saved.
            return lOJA_CONSERTO;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Changing must be reported before the field is written, so the tracker can record
                // the old value; Changed then marks the property as modified.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // For a nullable value type this validation passes the value through unchanged, so
                // null clears the date.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA; it is written only through the setter above,
        /// so no write bypasses change reporting.
        /// </summary>
        private global::System.DateTime? _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR_FK
        {
            get
            {
                return _VENDEDOR_FK;
            }
            set
            {
                ReportPropertyChanging("VENDEDOR_FK");
                // Passing true lets null through, which matches IsNullable=true on the mapping
                // attribute; a non-null string is stored as given.
                _VENDEDOR_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR_FK");
            }
        }
        private global::System.String _VENDEDOR_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte? MOTIVO_CANCELAMENTO_FK
        {
            get
            {
                return _MOTIVO_CANCELAMENTO_FK;
            }
            set
            {
                ReportPropertyChanging("MOTIVO_CANCELAMENTO_FK");
                // Nullable byte, so null means no cancellation reason is set, and any assigned
                // value is limited to 0 through 255.
                _MOTIVO_CANCELAMENTO_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO_FK");
            }
        }
        /// <summary>
        /// Declared as Nullable&lt;Byte&gt;, the same type as the property's Byte?.
        /// </summary>
        private Nullable<global::System.Byte> _MOTIVO_CANCELAMENTO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_NUMERO_ENTRADA
        {
            get
            {
                return _NF_NUMERO_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("NF_NUMERO_ENTRADA");
                // Null is allowed, as for the other nullable string columns.
                _NF_NUMERO_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_NUMERO_ENTRADA");
            }
        }
        private global::System.String _NF_NUMERO_ENTRADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                // Same nullable string handling as NF_NUMERO_ENTRADA.
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PROTOCOLO
        {
            get
            {
                return _PROTOCOLO;
            }
            set
            {
                // Key property: assigning the value it already holds does nothing, so re-setting
                // an identical key raises no change notification.
                if (_PROTOCOLO != value)
                {
                    // EntityObject rejects changes to key properties once the context tracks the
                    // entity, so a new PROTOCOLO should be set before the entity is added or
                    // attached.
                    ReportPropertyChanging("PROTOCOLO");
                    _PROTOCOLO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PROTOCOLO");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until set; the factory method always assigns it.
        /// </summary>
        private global::System.Int32 _PROTOCOLO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CHECKSUM_ORIGEM
        {
            get
            {
                return _CHECKSUM_ORIGEM;
            }
            set
            {
                // Plain nullable int with no guard; writing the same value still reports a change.
                ReportPropertyChanging("CHECKSUM_ORIGEM");
                _CHECKSUM_ORIGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CHECKSUM_ORIGEM");
            }
        }
        /// <summary>
        /// Backing field for CHECKSUM_ORIGEM; null means no value is stored.
        /// </summary>
        private Nullable<global::System.Int32> _CHECKSUM_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_CANCELAMENTO
        {
            get
            {
                return _DATA_CANCELAMENTO;
            }
            set
            {
                // Unlike the key setters, there is no equality check, so assigning an equal date
                // still marks the property as modified.
                ReportPropertyChanging("DATA_CANCELAMENTO");
                _DATA_CANCELAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CANCELAMENTO");
            }
        }
        private global::System.DateTime? _DATA_CANCELAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            // Non-nullable in the mapping, yet a new LOJA_CONSERTO created with the constructor
            // holds null here until it is assigned.
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                // Passing false makes a null value throw instead of being stored, which enforces
                // IsNullable=false.
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
            }
        }
        /// <summary>
        /// Backing field for CODIGO_CLIENTE_FK; null only before the first successful assignment.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares by value, and null equals null, so only a real change in
                // content reaches the notification and validation steps.
                if (_CODIGO_FILIAL != value)
                {
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // A null branch code throws, because the key column cannot be null.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? DATA_PROTOCOLO
        {
            get
            {
                return _DATA_PROTOCOLO;
            }
            set
            {
                ReportPropertyChanging("DATA_PROTOCOLO");
                // Nullable date with the same pass-through validation as the other date
                // properties.
                _DATA_PROTOCOLO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PROTOCOLO");
            }
        }
        private global::System.DateTime? _DATA_PROTOCOLO;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM")]
        public EntityCollection<LOJA_CONSERTO_ITEM> LOJA_CONSERTO_ITEM_LISTA
        {
            get
            {
                // Returns the collection the RelationshipManager tracks for this association;
                // adding or removing items changes the relationship, not a copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM");
            }
            set
            {
                // A null assignment is ignored, so the collection can't be cleared by setting
                // null; InitializeRelatedCollection is used for attaching a collection that was
                // deserialized or built separately.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_CONSERTO_ITEM>("PriviNia9531EDM.XFK2524_LOJA_CONSERTO_ITEM", "LOJA_CONSERTO_ITEM", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO")]
        public LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Reads Value from the underlying reference; the result is null when no related
                // LOJAS_VAREJO is present in memory, even if the row exists in the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO").Value;
            }
            // Assigning Value sets or replaces the related entity, and assigning null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            // Exposes the EntityReference itself, so callers can check or load the related entity;
            // hidden from designers by the Browsable attribute.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collection, null is ignored; the non-null reference is passed to
                // InitializeRelatedReference to attach it under this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJAS_VAREJO>("PriviNia9531EDM.XFK2519_LOJA_CONSERTO", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2520_LOJA_CONSERTO", "LOJA_MOTIVO_CANC_CONSERTO")]
        public LOJA_MOTIVO_CANC_CONSERTO LOJA_MOTIVO_CANC_CONSERTO
        {
            get
            {
                // Same pattern as LOJAS_VAREJO, using a different association; Value is null when
                // no cancellation-reason entity is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_MOTIVO_CANC_CONSERTO>("PriviNia9531EDM.XFK2520_LOJA_CONSERTO", "LOJA_MOTIVO_CANC_CONSERTO").Value;
            }
            // Setting the related entity here is independent of MOTIVO_CANCELAMENTO_FK in the
            // shown code; this class does not keep the two in step itself.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_MOTIVO_CANC_CONSERTO>("PriviNia9531EDM.XFK2520_LOJA_CONSERTO", "LOJA_MOTIVO_CANC_CONSERTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_MOTIVO_CANC_CONSERTO> LOJA_MOTIVO_CANC_CONSERTOReference
        {
            // Gives direct access to the reference for LOJA_MOTIVO_CANC_CONSERTO, for example to
            // test or load it.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_MOTIVO_CANC_CONSERTO>("PriviNia9531EDM.XFK2520_LOJA_CONSERTO", "LOJA_MOTIVO_CANC_CONSERTO");
            }
            set
            {
                // A null reference is ignored rather than clearing the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_MOTIVO_CANC_CONSERTO>("PriviNia9531EDM.XFK2520_LOJA_CONSERTO", "LOJA_MOTIVO_CANC_CONSERTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                // Returns the related LOJA_VENDEDORES, or null when none is attached in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9531EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES").Value;
            }
            // Writes through the same reference the getter reads, so a later get returns the
            // assigned entity.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9531EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            // Reference object for the LOJA_VENDEDORES association; it is the same object the
            // navigation property reads.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9531EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES");
            }
            set
            {
                // Null is ignored; only a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9531EDM.XFK2523_LOJA_CONSERTO", "LOJA_VENDEDORES", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Returns the related CLIENTES_VAREJO, or null when none is attached;
                // CODIGO_CLIENTE_FK still holds its own value separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO").Value;
            }
            // Assigning null removes the relationship but does not change CODIGO_CLIENTE_FK in
            // this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            // Reference object for the CLIENTES_VAREJO association, shared with the navigation
            // property above.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO");
            }
            set
            {
                // As with the other reference setters, null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9531EDM.XFK2522_LOJA_CONSERTO", "CLIENTES_VAREJO", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
