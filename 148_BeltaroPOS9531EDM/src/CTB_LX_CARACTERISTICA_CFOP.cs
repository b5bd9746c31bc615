/*
 * Defines an Entity Framework entity class for one row of a table that links an operation type to
 * fiscal indicators and to operation-nature records. The row is keyed by three columns together:
 * INDICADOR_CFOP, INDICADOR_FISCAL_TERCEIRO and CTB_TIPO_OPERACAO. Each scalar setter calls a
 * partial hook, reports the change to the entity's change tracker, stores the value, reports again
 * and calls a second hook. Six navigation properties and their matching Reference properties reach
 * related entities through the RelationshipManager. Three of those links point at
 * CTB_LX_NATUREZAS_OPERACAO and are told apart only by their relationship names.
 */
using System;

namespace Beltaro.POS9531.EDM
{
    #region Structured Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_CARACTERISTICA_CFOP")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CTB_LX_CARACTERISTICA_CFOP : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CTB_LX_CARACTERISTICA_CFOP object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNDICADOR_CFOP">Initial value of the INDICADOR_CFOP property.</param>
        /// <param name="iNDICADOR_FISCAL_TERCEIRO">Initial value of the INDICADOR_FISCAL_TERCEIRO property.</param>
        /// <param name="cTB_TIPO_OPERACAO">Initial value of the CTB_TIPO_OPERACAO property.</param>
        public static CTB_LX_CARACTERISTICA_CFOP CreateCTB_LX_CARACTERISTICA_CFOP(global::System.Boolean iNATIVO, global::System.Byte iNDICADOR_CFOP, global::System.Byte iNDICADOR_FISCAL_TERCEIRO, global::System.Int32 cTB_TIPO_OPERACAO)
        {
            // Sets only the four members that cannot be null: INATIVO and the three key columns.
            // The three string codes and DATA_PARA_TRANSFERENCIA stay null until they are
            // assigned.
            CTB_LX_CARACTERISTICA_CFOP cTB_LX_CARACTERISTICA_CFOP = new CTB_LX_CARACTERISTICA_CFOP();
            cTB_LX_CARACTERISTICA_CFOP.INATIVO = iNATIVO;
            // Key setters skip the assignment when the value equals the field. On a new object the
            // field starts at 0, so CreateCTB_LX_CARACTERISTICA_CFOP(false, 0, 0, 0) leaves
            // INDICADOR_CFOP at 0 and raises no change notification or hook for it.
            cTB_LX_CARACTERISTICA_CFOP.INDICADOR_CFOP = iNDICADOR_CFOP;
            cTB_LX_CARACTERISTICA_CFOP.INDICADOR_FISCAL_TERCEIRO = iNDICADOR_FISCAL_TERCEIRO;
            cTB_LX_CARACTERISTICA_CFOP.CTB_TIPO_OPERACAO = cTB_TIPO_OPERACAO;
            // The new object is not attached to any ObjectContext here, so the caller must add it
            // to a context before it can be saved.
            return cTB_LX_CARACTERISTICA_CFOP;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            // Returns the backing field directly, without going through the change tracker.
            get
            {
                return _INATIVO;
            }
            set
            {
                // The steps run in a fixed order: the Changing hook, ReportPropertyChanging, the
                // store, ReportPropertyChanged, then the Changed hook. The tracker must be told
                // before the field changes so that it can record the change for this member.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // For a Boolean, SetValidValue returns the value unchanged, so any true or false
                // is stored.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                // Runs only after the tracker has been told the change is done, so an
                // implementation of this hook sees the new value.
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Backing store for INATIVO; it is false until the setter or the factory assigns it.
        /// </summary>
        private global::System.Boolean _INATIVO;
        /// <summary>
        /// If no other part of this partial class implements these hooks, calls to them do nothing.
        /// </summary>
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO_FK
        {
            // Returns null when the code has never been set or has been cleared.
            get
            {
                return _CODIGO_FISCAL_OPERACAO_FK;
            }
            set
            {
                OnCODIGO_FISCAL_OPERACAO_FKChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO_FK");
                // The true argument marks the column as nullable, so SetValidValue accepts null
                // here instead of rejecting it as a constraint violation.
                _CODIGO_FISCAL_OPERACAO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO_FK");
                // This only changes the string column. The setter does not update or load any
                // navigation property.
                OnCODIGO_FISCAL_OPERACAO_FKChanged();
            }
        }
        /// <summary>
        /// Backing store; null until a value is assigned.
        /// </summary>
        private global::System.String _CODIGO_FISCAL_OPERACAO_FK;
        partial void OnCODIGO_FISCAL_OPERACAO_FKChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_OPERACAO_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_EXTERIOR_FK
        {
            get
            {
                // Read-only access to the stored code; null until a value is assigned.
                return _CODIGO_FISCAL_EXTERIOR_FK;
            }
            set
            {
                OnCODIGO_FISCAL_EXTERIOR_FKChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_EXTERIOR_FK");
                // Nullable string, so null is stored as given.
                _CODIGO_FISCAL_EXTERIOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_EXTERIOR_FK");
                OnCODIGO_FISCAL_EXTERIOR_FKChanged();
            }
        }
        /// <summary>
        /// Backing store for CODIGO_FISCAL_EXTERIOR_FK.
        /// </summary>
        private global::System.String _CODIGO_FISCAL_EXTERIOR_FK;
        partial void OnCODIGO_FISCAL_EXTERIOR_FKChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_EXTERIOR_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_INTERESTADUAL_FK
        {
            get
            {
                // Returns the stored code, or null if none has been assigned.
                return _CODIGO_FISCAL_INTERESTADUAL_FK;
            }
            set
            {
                OnCODIGO_FISCAL_INTERESTADUAL_FKChanging(value);
                ReportPropertyChanging("CODIGO_FISCAL_INTERESTADUAL_FK");
                // Nullable string handling is the same as for the other two code columns.
                _CODIGO_FISCAL_INTERESTADUAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FISCAL_INTERESTADUAL_FK");
                OnCODIGO_FISCAL_INTERESTADUAL_FKChanged();
            }
        }
        /// <summary>
        /// Backing store for CODIGO_FISCAL_INTERESTADUAL_FK.
        /// </summary>
        private global::System.String _CODIGO_FISCAL_INTERESTADUAL_FK;
        partial void OnCODIGO_FISCAL_INTERESTADUAL_FKChanging(global::System.String value);
        partial void OnCODIGO_FISCAL_INTERESTADUAL_FKChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte INDICADOR_CFOP
        {
            get
            {
                // Part of the three-column entity key.
                return _INDICADOR_CFOP;
            }
            set
            {
                // When the new value equals the current one, the setter returns early with no
                // notification and no hooks. Entity Framework rejects reported changes to key
                // members of an entity it is already tracking, so an assignment of the same value
                // still passes.
                if (_INDICADOR_CFOP != value)
                {
                    OnINDICADOR_CFOPChanging(value);
                    ReportPropertyChanging("INDICADOR_CFOP");
                    // SetValidValue for a Byte returns the value, so any value from 0 to 255 is
                    // stored.
                    _INDICADOR_CFOP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INDICADOR_CFOP");
                    OnINDICADOR_CFOPChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 on a new object.
        /// </summary>
        private global::System.Byte _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(global::System.Byte value);
        partial void OnINDICADOR_CFOPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Returns null when no date has been stored.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The nullable overload stores null as-is, so the column can be cleared.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing store; null on a new object.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                // Second of the three key columns.
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                // Same early-return guard as INDICADOR_CFOP. Reassigning the current value does
                // not reach the change tracker.
                if (_INDICADOR_FISCAL_TERCEIRO != value)
                {
                    OnINDICADOR_FISCAL_TERCEIROChanging(value);
                    ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                    // Stores any Byte value unchanged.
                    _INDICADOR_FISCAL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                    OnINDICADOR_FISCAL_TERCEIROChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 on a new object.
        /// </summary>
        private global::System.Byte _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(global::System.Byte value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CTB_TIPO_OPERACAO
        {
            get
            {
                // Third key column, and the only one of type Int32.
                return _CTB_TIPO_OPERACAO;
            }
            set
            {
                // Same early-return guard as the other key setters. For example, if
                // CTB_TIPO_OPERACAO is 7 and 7 is assigned again, no Changing or Changed
                // notification happens.
                if (_CTB_TIPO_OPERACAO != value)
                {
                    OnCTB_TIPO_OPERACAOChanging(value);
                    ReportPropertyChanging("CTB_TIPO_OPERACAO");
                    // Any Int32 is accepted, including 0 and negative values.
                    _CTB_TIPO_OPERACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CTB_TIPO_OPERACAO");
                    OnCTB_TIPO_OPERACAOChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 on a new object.
        /// </summary>
        private global::System.Int32 _CTB_TIPO_OPERACAO;
        partial void OnCTB_TIPO_OPERACAOChanging(global::System.Int32 value);
        partial void OnCTB_TIPO_OPERACAOChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_FISCAL_TERCEIRO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO CTB_LX_INDICADOR_FISCAL_TERCEIRO
        {
            // Reads the related entity through the relationship named
            // XFK13402_CTB_LX_CARACTERISTICA_CFOP. It returns null when no related entity is set
            // or loaded.
            get
            {
                // The same relationship and role names must appear in this getter, the setter and
                // both Reference accessors. Otherwise they would address different links.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value;
            }
            // Assigning an entity sets the link for this relationship through the EntityReference.
            // Assigning null clears the link. Neither changes any scalar column of this class.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO> CTB_LX_INDICADOR_FISCAL_TERCEIROReference
        {
            // Exposes the EntityReference itself, so callers can check whether it is loaded, load
            // it, or read its key, instead of reading only the entity.
            get
            {
                // Each call asks the RelationshipManager for the reference, rather than reading a
                // field of this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_FISCAL_TERCEIRO");
            }
            // Used when a reference object is handed in, for example when a serializer fills the
            // property, because the property is a DataMember.
            set
            {
                // A null value is ignored: the existing reference stays as it was. A non-null
                // value is handed to InitializeRelatedReference under this relationship and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_FISCAL_TERCEIRO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_CFOP")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP CTB_LX_INDICADOR_CFOP
        {
            // Reads the related CTB_LX_INDICADOR_CFOP through relationship
            // XFK13400_CTB_LX_CARACTERISTICA_CFOP. The result is null when nothing is set or
            // loaded.
            get
            {
                // Uses the same relationship and role strings as the setter and
                // CTB_LX_INDICADOR_CFOPReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_CFOP").Value;
            }
            // Assigning null removes the link; the INDICADOR_CFOP key column is not changed by
            // this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP> CTB_LX_INDICADOR_CFOPReference
        {
            // Gives access to the EntityReference for the CTB_LX_INDICADOR_CFOP link.
            get
            {
                // Returns the reference the RelationshipManager holds for this relationship and
                // role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_CFOP");
            }
            // Only non-null values have any effect.
            set
            {
                // A null assignment leaves the current reference as it was.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK13400_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_INDICADOR_CFOP", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_TIPO_OPERACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO CTB_LX_TIPO_OPERACAO
        {
            // Reads the related CTB_LX_TIPO_OPERACAO through relationship
            // XFK13399_CTB_LX_CARACTERISTICA_CFOP, or null if none is set or loaded.
            get
            {
                // Must use the same names as the setter and CTB_LX_TIPO_OPERACAOReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_TIPO_OPERACAO").Value;
            }
            // Sets or clears the link; the CTB_TIPO_OPERACAO key column is not changed by this
            // code.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_TIPO_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO> CTB_LX_TIPO_OPERACAOReference
        {
            // Exposes the EntityReference for the operation-type link.
            get
            {
                // Read through the RelationshipManager on every call.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_TIPO_OPERACAO");
            }
            // Skipped entirely for null.
            set
            {
                // A null assignment is ignored rather than clearing the reference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK13399_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_TIPO_OPERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO CTB_LX_NATUREZAS_OPERACAO
        {
            // First of three links to CTB_LX_NATUREZAS_OPERACAO, through relationship
            // XFK13398_CTB_LX_CARACTERISTICA_CFOP. The role name is the same for all three links,
            // so only the relationship name chooses which link is read.
            get
            {
                // Copying this line for another link without changing the relationship name would
                // read the wrong link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Sets or clears only the XFK13398 link; the other two links to the same entity type
            // are untouched.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO> CTB_LX_NATUREZAS_OPERACAOReference
        {
            // EntityReference for the XFK13398 link.
            get
            {
                // Same relationship and role strings as the CTB_LX_NATUREZAS_OPERACAO getter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO");
            }
            // Ignores null.
            set
            {
                // A null value does nothing; a non-null one is initialized for the XFK13398
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13398_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO CODIGO_FISCAL_INTERESTADUAL
        {
            // Second link to CTB_LX_NATUREZAS_OPERACAO, through relationship
            // XFK13397_CTB_LX_CARACTERISTICA_CFOP. It is separate from the
            // CODIGO_FISCAL_INTERESTADUAL_FK string, which this getter does not read.
            get
            {
                // Null when no entity is set or loaded for this relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Changes only the XFK13397 link and does not write CODIGO_FISCAL_INTERESTADUAL_FK.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO> CODIGO_FISCAL_INTERESTADUALReference
        {
            // EntityReference for the XFK13397 link.
            get
            {
                // Same relationship and role strings as the CODIGO_FISCAL_INTERESTADUAL getter and
                // setter.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO");
            }
            // Only a non-null reference is applied.
            set
            {
                // A null assignment leaves the existing reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13397_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO CODIGO_FISCAL_EXTERIOR
        {
            // Third link to CTB_LX_NATUREZAS_OPERACAO, through relationship
            // XFK13396_CTB_LX_CARACTERISTICA_CFOP. It is separate from the
            // CODIGO_FISCAL_EXTERIOR_FK string column.
            get
            {
                // Returns null when nothing is set or loaded for this relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Sets or clears only the XFK13396 link; the string column keeps its value.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO> CODIGO_FISCAL_EXTERIORReference
        {
            // EntityReference for the XFK13396 link.
            get
            {
                // Must stay in step with the relationship and role strings used by
                // CODIGO_FISCAL_EXTERIOR.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO");
            }
            // Does nothing for null.
            set
            {
                // Only a non-null reference is initialized; null leaves the current reference
                // unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK13396_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
