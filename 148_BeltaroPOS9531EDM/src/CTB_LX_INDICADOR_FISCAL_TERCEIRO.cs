/*
 * Maps one row of a lookup keyed by a byte indicator onto an Entity Framework entity object,
 * restoring warning 1591 (missing XML comments on public members) at the end. Its scalar
 * properties hold an inactive flag, the key, a required description and an optional transfer date.
 * Three navigation properties expose related collections through the relationship manager. Every
 * scalar setter follows the same sequence: partial Changing hook, ReportPropertyChanging, store
 * through SetValidValue, ReportPropertyChanged, partial Changed hook, so the change tracker
 * brackets each write. The data contract uses IsReference=true, so shared or cyclic object graphs
 * keep their references when serialized.
 */
#pragma warning disable 1591

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_LX_INDICADOR_FISCAL_TERCEIRO")]
    [global::System.Serializable()]
    public partial class CTB_LX_INDICADOR_FISCAL_TERCEIRO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CTB_LX_INDICADOR_FISCAL_TERCEIRO object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iNDICADOR_FISCAL_TERCEIRO">Initial value of the INDICADOR_FISCAL_TERCEIRO property.</param>
        /// <param name="dESCRICAO_FISCAL_TERCEIRO">Initial value of the DESCRICAO_FISCAL_TERCEIRO property.</param>
        public static CTB_LX_INDICADOR_FISCAL_TERCEIRO CreateCTB_LX_INDICADOR_FISCAL_TERCEIRO(global::System.Boolean iNATIVO, global::System.Byte iNDICADOR_FISCAL_TERCEIRO, global::System.String dESCRICAO_FISCAL_TERCEIRO)
        {
            // Builds the entity detached from any context; only the three non-nullable members are
            // set, so DATA_PARA_TRANSFERENCIA starts as null and the related collections start
            // empty.
            CTB_LX_INDICADOR_FISCAL_TERCEIRO cTB_LX_INDICADOR_FISCAL_TERCEIRO = new CTB_LX_INDICADOR_FISCAL_TERCEIRO();
            cTB_LX_INDICADOR_FISCAL_TERCEIRO.INATIVO = iNATIVO;
            cTB_LX_INDICADOR_FISCAL_TERCEIRO.INDICADOR_FISCAL_TERCEIRO = iNDICADOR_FISCAL_TERCEIRO;
            // Assigning through the property rather than the field runs the non-nullable string
            // check, so a null description makes the factory throw instead of returning a
            // half-built object.
            cTB_LX_INDICADOR_FISCAL_TERCEIRO.DESCRICAO_FISCAL_TERCEIRO = dESCRICAO_FISCAL_TERCEIRO;
            return cTB_LX_INDICADOR_FISCAL_TERCEIRO;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                // The partial hook runs before ReportPropertyChanging, so a partial-class
                // implementation can inspect or reject the incoming value before the tracker
                // records anything; if no implementation exists the call is removed.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // For a Boolean, SetValidValue just passes the value through; it is kept so every
                // scalar uses one storage path.
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Backing field read directly by the getter; writing it outside the setter would bypass
        /// change tracking and the context would not see the edit.
        /// </summary>
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                // Unlike the other setters, the key setter skips the whole notification sequence
                // when the value is unchanged. For example, assigning 3 to an entity whose key is
                // already 3 raises no Changing or Changed events and leaves the tracked state
                // untouched.
                if (_INDICADOR_FISCAL_TERCEIRO != value)
                {
                    OnINDICADOR_FISCAL_TERCEIROChanging(value);
                    ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                    // The byte range of 0 to 255 bounds the key; SetValidValue adds no further
                    // range check.
                    _INDICADOR_FISCAL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                    OnINDICADOR_FISCAL_TERCEIROChanged();
                }
            }
        }
        private global::System.Byte _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(global::System.Byte value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_FISCAL_TERCEIRO
        {
            get
            {
                return _DESCRICAO_FISCAL_TERCEIRO;
            }
            set
            {
                OnDESCRICAO_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("DESCRICAO_FISCAL_TERCEIRO");
                // The false argument marks the column as non-nullable, so assigning null throws
                // from SetValidValue after ReportPropertyChanging has already run but before the
                // field is written; the stored description keeps its old value.
                _DESCRICAO_FISCAL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO_FISCAL_TERCEIRO");
                OnDESCRICAO_FISCAL_TERCEIROChanged();
            }
        }
        private global::System.String _DESCRICAO_FISCAL_TERCEIRO;
        partial void OnDESCRICAO_FISCAL_TERCEIROChanging(global::System.String value);
        partial void OnDESCRICAO_FISCAL_TERCEIROChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // A null assignment is accepted here because the property is declared nullable;
                // the column stays optional and the factory never sets it.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Defaults to null for a new entity until the setter or materialization from the store
        /// assigns a value.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK2618_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR_LISTA
        {
            get
            {
                // The relationship manager creates the collection on first access and returns the
                // same tracked collection afterward, so callers can add or remove related
                // CADASTRO_CLI_FOR rows without ever setting this property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                // A null assignment is ignored, leaving any existing collection in place; a
                // non-null value is handed to InitializeRelatedCollection, which mainly serves
                // deserialization rebuilding the graph.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK2618_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTO_LISTA
        {
            get
            {
                // Resolves the relationship by its qualified association name and the target role;
                // both strings must match the model metadata exactly, or the lookup fails at run
                // time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // Same null guard as the other navigation setters: only a non-null collection is
                // attached, so clearing the relation has to go through the collection's own
                // methods.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP")]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_LX_CARACTERISTICA_CFOP> CTB_LX_CARACTERISTICA_CFOP_LISTA
        {
            get
            {
                // The name follows the XFK association pattern, and the role name supplied must be
                // the end on the characteristic side of that association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP");
            }
            set
            {
                // Initializes the CFOP characteristic collection only when a non-null value
                // arrives, matching the two other navigation setters above.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CTB_LX_CARACTERISTICA_CFOP>("PriviNia9531EDM.XFK13402_CTB_LX_CARACTERISTICA_CFOP", "CTB_LX_CARACTERISTICA_CFOP", value);
                }
            }
        }

        #endregion

    }
}

#pragma warning restore 1591
