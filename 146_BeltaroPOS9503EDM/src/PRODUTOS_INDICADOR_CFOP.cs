/*
 * Defines the Entity Framework entity type PRODUTOS_INDICADOR_CFOP from the PriviNia9503EDM model.
 * It has a composite key of FILIAL and PRODUTO plus two nullable scalar columns. It references a
 * PRODUTOS entity through XFK247_PRODUTOS_INDICADOR_CFOP and a FILIAIS entity through
 * XFK248_PRODUTOS_INDICADOR_CFOP, both reached through the RelationshipManager rather than stored
 * fields. Scalar setters follow the EntityObject sequence of a Changing hook, a tracker report, a
 * validated assignment, a second report, then a Changed hook. Only the two key setters skip that
 * sequence when the value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="PRODUTOS_INDICADOR_CFOP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_INDICADOR_CFOP : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTOS_INDICADOR_CFOP object.
        /// </summary>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static PRODUTOS_INDICADOR_CFOP CreatePRODUTOS_INDICADOR_CFOP(global::System.String fILIAL, global::System.String pRODUTO)
        {
            // Requires only the two key strings; TRIBUT_ORIGEM and INDICADOR_CFOP start as null.
            // Because each key field begins null and its setter compares before validating,
            // passing null for either key leaves it null with no exception.
            PRODUTOS_INDICADOR_CFOP prODUTOS_INDICADOR_CFOP = new PRODUTOS_INDICADOR_CFOP();
            prODUTOS_INDICADOR_CFOP.FILIAL = fILIAL;
            prODUTOS_INDICADOR_CFOP.PRODUTO = pRODUTO;
            return prODUTOS_INDICADOR_CFOP;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Nullable column outside the key and left out of the factory. It accepts null through
        /// SetValidValue(value, true) and always reports a change, even when reassigned the same
        /// text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
        
        /// <summary>
        /// One half of the composite key with PRODUTO; an entity is identified only by both values
        /// together.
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
                // The guard compares before validation, so an unchanged value, including null over
                // null, fires neither hook nor tracker report.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // A non-null value that differs from the current one is checked here, so a
                    // null replacing a set value throws.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
        
        /// <summary>
        /// Nullable byte column, 0 to 255 or null. It has no equality guard, so every assignment is
        /// reported to the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_CFOPChanged();
        
        /// <summary>
        /// Second half of the composite key. A new entity should have both FILIAL and PRODUTO set
        /// before the key is used.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // Same guard as FILIAL: reassigning the current product code is a no-op with no
                // notifications.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
        
        #endregion

        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS")]
        public PRODUTOS PRODUTOS
        {
            get
            {
                // Resolves the PRODUTOS role of the XFK247 association on each call; the result is
                // null until the related product is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS> PRODUTOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS");
            }
            set
            {
                // Null assignments are ignored, so the reference object can be initialized but not
                // removed through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS>("PriviNia9503EDM.XFK247_PRODUTOS_INDICADOR_CFOP", "PRODUTOS", value);
                }
            }
        }

        /// <summary>
        /// The FILIAIS navigation uses a separate association, XFK248, so the product and branch
        /// references are tracked independently.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK248_PRODUTOS_INDICADOR_CFOP", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                // Returns null when no branch entity is attached or loaded, just as the PRODUTOS
                // getter does.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "FILIAIS").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "FILIAIS");
            }
            set
            {
                // As with PRODUTOSReference, a null value is ignored and a non-null reference is
                // wired in through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9503EDM.XFK248_PRODUTOS_INDICADOR_CFOP", "FILIAIS", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
