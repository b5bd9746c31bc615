/*
 * Defines the Entity Framework entity for a product category row. A factory builds an instance
 * from its two key values, scalar properties hold the row's columns, and a navigation property
 * reaches the related PRODUTOS_SUBCATEGORIA rows. Every scalar setter runs the same sequence: a
 * partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the
 * object context's change tracking sees each write. The key is COD_CATEGORIA together with
 * ID_BELTARO, and those two setters skip the whole sequence when the value does not change. The
 * subcategory collection is held by the RelationshipManager, not by a field of this class.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadoc provided for Entity Type PRODUTOS_CATEGORIA
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_CATEGORIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_CATEGORIA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_CATEGORIA object.
        /// </summary>
        /// <param name="cOD_CATEGORIA">Initial value of the COD_CATEGORIA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_CATEGORIA CreatePRODUTOS_CATEGORIA(global::System.String cOD_CATEGORIA, global::System.Int32 iD_BELTARO)
        {
            // Only the two key values are parameters; CATEGORIA_PRODUTO, DATA_PARA_TRANSFERENCIA
            // and ID_ATRIBUTO are nullable and stay null until set. Both assignments go through
            // the property setters, so they raise the same change notifications as later writes.
            PRODUTOS_CATEGORIA pRODUTOS_CATEGORIA = new PRODUTOS_CATEGORIA();
            pRODUTOS_CATEGORIA.COD_CATEGORIA = cOD_CATEGORIA;
            pRODUTOS_CATEGORIA.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_CATEGORIA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc provided for Property CATEGORIA_PRODUTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CATEGORIA_PRODUTO
        {
            get
            {
                return _CATEGORIA_PRODUTO;
            }
            set
            {
                // The Changing hook and ReportPropertyChanging run before the field is written and
                // the Changed pair runs after it, so listeners see the old value first and the new
                // one second. This setter has no equality check, so assigning the current value
                // still raises both notifications.
                OnCATEGORIA_PRODUTOChanging(value);
                ReportPropertyChanging("CATEGORIA_PRODUTO");
                // The true argument marks the column as nullable, so null is stored as is.
                _CATEGORIA_PRODUTO = StructuralObject.SetValidValue(value, true, "CATEGORIA_PRODUTO");
                ReportPropertyChanged("CATEGORIA_PRODUTO");
                OnCATEGORIA_PRODUTOChanged();
            }
        }
        /// <summary>
        /// The backing fields for COD_CATEGORIA and DATA_PARA_TRANSFERENCIA sit here beside
        /// _CATEGORIA_PRODUTO rather than next to their own properties.
        /// </summary>
        private global::System.String _CATEGORIA_PRODUTO;
        private global::System.String _COD_CATEGORIA;
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// These hooks have no body here; another part of this partial class may supply one to
        /// inspect or react to the value, and without one the calls do nothing.
        /// </summary>
        partial void OnCATEGORIA_PRODUTOChanging(global::System.String value);
        partial void OnCATEGORIA_PRODUTOChanged();
    
        /// <summary>
        /// No Metadoc provided for Property COD_CATEGORIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_CATEGORIA
        {
            get
            {
                return _COD_CATEGORIA;
            }
            set
            {
                // Part of the entity key: an unchanged value returns early, so no notification is
                // raised. Because the field starts null, a factory call with a null code also
                // takes this early return, and the key stays null without reaching SetValidValue.
                if (_COD_CATEGORIA != value)
                {
                    OnCOD_CATEGORIAChanging(value);
                    ReportPropertyChanging("COD_CATEGORIA");
                    // False marks the column as non-nullable, so a null value that gets past the
                    // check above, such as replacing an existing code with null, is rejected here.
                    _COD_CATEGORIA = StructuralObject.SetValidValue(value, false, "COD_CATEGORIA");
                    ReportPropertyChanged("COD_CATEGORIA");
                    OnCOD_CATEGORIAChanged();
                }
            }
        }
        partial void OnCOD_CATEGORIAChanging(global::System.String value);
        partial void OnCOD_CATEGORIAChanged();
    
        /// <summary>
        /// No Metadoc provided for Property DATA_PARA_TRANSFERENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The Nullable<DateTime> overload takes no nullable flag, and null passes through.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        private global::System.Nullable<global::System.Int32> _ID_ATRIBUTO;
    
        /// <summary>
        /// No Metadoc provided for Property ID_ATRIBUTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        partial void OnID_ATRIBUTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnID_ATRIBUTOChanged();
        private global::System.Int32 _ID_BELTARO;
    
        /// <summary>
        /// No Metadoc provided for Property ID_BELTARO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // This has the same early return as COD_CATEGORIA. The field starts at 0, so
                // CreatePRODUTOS_CATEGORIA(code, 0) leaves ID_BELTARO at 0 without raising its
                // notifications, while 5 runs the full sequence.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc provided for Navigation Property PRODUTOS_SUBCATEGORIA
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_SUBCATEGORIA")]
        public EntityCollection<PRODUTOS_SUBCATEGORIA> PRODUTOS_SUBCATEGORIA
        {
            get
            {
                // The collection lives in the RelationshipManager and is looked up by the
                // relationship name and the PRODUTOS_SUBCATEGORIA role; each read returns that
                // managed collection rather than a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_SUBCATEGORIA");
            }
            set
            {
                // Null is ignored, so assigning null leaves the current collection in place; a
                // non-null collection is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_SUBCATEGORIA", value);
                }
            }
        }

        #endregion
    }
}
