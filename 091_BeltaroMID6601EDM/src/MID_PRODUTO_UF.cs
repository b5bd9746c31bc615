/*
 * Maps one MID_PRODUTO_UF row onto an Entity Framework EntityObject that is identified by the pair
 * ID_PRODUTO plus ID_UF, and that holds a byte LX_SITUACAO_SERVICO, two optional dates and
 * references to a MID_PRODUTO and a GEO_UNIDADE_FEDERACAO. Each scalar setter passes the value
 * through StructuralObject.SetValidValue and wraps the store in ReportPropertyChanging and
 * ReportPropertyChanged, so the ObjectContext's change tracker records the edit. The navigation
 * properties keep no fields; they reach related entities through the RelationshipManager by
 * association and role name, so those strings must match the model's association ends.
 */
namespace Beltaro.MID6601.EDM
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_PRODUTO_UF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MID_PRODUTO_UF : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MID_PRODUTO_UF object.
        /// </summary>
        /// <param name="lX_SITUACAO_SERVICO">Initial value of the LX_SITUACAO_SERVICO property.</param>
        /// <param name="iD_PRODUTO">Initial value of the ID_PRODUTO property.</param>
        /// <param name="iD_UF">Initial value of the ID_UF property.</param>
        public static MID_PRODUTO_UF CreateMID_PRODUTO_UF(global::System.Byte lX_SITUACAO_SERVICO, global::System.Int32 iD_PRODUTO, global::System.Int16 iD_UF)
        {
            // The object is built through the parameterless constructor and then the public
            // setters, so change notifications fire during construction. Key fields start at 0, so
            // passing 0 for ID_PRODUTO or ID_UF hits the equality guard and reports nothing; the
            // dates stay null and no related entity is set.
            MID_PRODUTO_UF mID_PRODUTO_UF = new MID_PRODUTO_UF();
            mID_PRODUTO_UF.LX_SITUACAO_SERVICO = lX_SITUACAO_SERVICO;
            mID_PRODUTO_UF.ID_PRODUTO = iD_PRODUTO;
            mID_PRODUTO_UF.ID_UF = iD_UF;
            return mID_PRODUTO_UF;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_SITUACAO_SERVICO
        {
            get
            {
                return _LX_SITUACAO_SERVICO;
            }
            set
            {
                // Unlike the key setters, this setter reports a change even when the new byte
                // equals the old one.
                this.ReportPropertyChanging("LX_SITUACAO_SERVICO");
                // The field receives whatever SetValidValue returns, not the raw argument, so any
                // check it applies sits between caller and field.
                _LX_SITUACAO_SERVICO = StructuralObject.SetValidValue(value, "LX_SITUACAO_SERVICO");
                this.ReportPropertyChanged("LX_SITUACAO_SERVICO");
            }
        }
        /// <summary>
        /// Writing this field directly would bypass change tracking, so assignments go through the
        /// property.
        /// </summary>
        private global::System.Byte _LX_SITUACAO_SERVICO;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PRODUTO
        {
            get
            {
                return _ID_PRODUTO;
            }
            set
            {
                // ID_PRODUTO is half of the composite key. The equality guard turns reassigning
                // the current value into a no-op, so copying keys onto an entity that already
                // holds them never reaches ReportPropertyChanging.
                if (_ID_PRODUTO != value)
                {
                    this.ReportPropertyChanging("ID_PRODUTO");
                    _ID_PRODUTO = StructuralObject.SetValidValue(value, "ID_PRODUTO");
                    this.ReportPropertyChanged("ID_PRODUTO");
                }
            }
        }
        private global::System.Int32 _ID_PRODUTO;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_UF
        {
            get
            {
                return _ID_UF;
            }
            set
            {
                // The entity is identified only by ID_UF together with ID_PRODUTO. For example,
                // product 10 with UF 3 and product 10 with UF 4 are two distinct rows.
                if (_ID_UF != value)
                {
                    this.ReportPropertyChanging("ID_UF");
                    _ID_UF = StructuralObject.SetValidValue(value, "ID_UF");
                    this.ReportPropertyChanged("ID_UF");
                }
            }
        }
        /// <summary>
        /// As an Int16, this key can only hold -32768 to 32767, so a caller converting from int has
        /// to range-check first.
        /// </summary>
        private global::System.Int16 _ID_UF;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INICIAL
        {
            get
            {
                return _DATA_INICIAL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIAL");
                // Null is accepted and stored. This class enforces no ordering between
                // DATA_INICIAL and DATA_FINAL.
                _DATA_INICIAL = StructuralObject.SetValidValue(value, "DATA_INICIAL");
                this.ReportPropertyChanged("DATA_INICIAL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIAL;
    
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FINAL
        {
            get
            {
                return _DATA_FINAL;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FINAL");
                // This setter follows the same pattern as DATA_INICIAL, and the factory leaves the
                // value null.
                _DATA_FINAL = StructuralObject.SetValidValue(value, "DATA_FINAL");
                this.ReportPropertyChanged("DATA_FINAL");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FINAL;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_UF_1", "MID_PRODUTO")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public MID_PRODUTO MPRODUTO
        {
            get
            {
                // Fetches the EntityReference at the MID_PRODUTO end of XFK_MID_PRODUTO_UF_1 and
                // returns its Value, which is null when no product is related. The role string is
                // MID_PRODUTO even though the property is named MPRODUTO.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO").Value;
            }
            // Assigning an entity relates it at this end, and assigning null clears the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MID_PRODUTO> MPRODUTOReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can Load it, check IsLoaded or
                // read its EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO");
            }
            set
            {
                // A null assignment is skipped and does not clear anything. A non-null reference
                // is handed to InitializeRelatedReference, which suits a reference object that
                // arrives with the entity, as in deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_1", "MID_PRODUTO", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_PRODUTO_UF_2", "GEO_UNIDADE_FEDERACAO")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO
        {
            get
            {
                // This getter has the same shape as MPRODUTO but uses XFK_MID_PRODUTO_UF_2, and
                // here the property name and the role name coincide.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "GEO_UNIDADE_FEDERACAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "GEO_UNIDADE_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GEO_UNIDADE_FEDERACAO> GEO_UNIDADE_FEDERACAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "GEO_UNIDADE_FEDERACAO");
            }
            set
            {
                // As with MPRODUTOReference, null is ignored and a non-null reference goes to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GEO_UNIDADE_FEDERACAO>("BeltaroMID6601EDM.XFK_MID_PRODUTO_UF_2", "GEO_UNIDADE_FEDERACAO", value);
                }
            }
        }

        #endregion
    }
}
