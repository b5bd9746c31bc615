/*
 * Defines the entity for a product subcategory row, keyed by the three members COD_CATEGORIA,
 * COD_SUBCATEGORIA and ID_BELTARO, with one optional text field, a transfer date and an attribute
 * id. Each scalar setter runs in the same order: partial "changing" hook, change-tracking notice,
 * validated store, change-tracking notice, partial "changed" hook. The three key setters skip all
 * of that when the new value equals the current one. Relationships are not stored in fields: the
 * navigation members read and write through the RelationshipManager of the EntityObject base,
 * using the relationship names given in their attributes. There is a collection of PRODUTOS and a
 * single PRODUTOS_CATEGORIA with its reference object.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using S = System;
using System.Data.Objects.DataClasses;
namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS_SUBCATEGORIA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_SUBCATEGORIA : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS_SUBCATEGORIA object.
        /// </summary>
        /// <param name="cOD_SUBCATEGORIA">Initial value of the COD_SUBCATEGORIA property.</param>
        /// <param name="cOD_CATEGORIA">Initial value of the COD_CATEGORIA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS_SUBCATEGORIA CreatePRODUTOS_SUBCATEGORIA(global::System.String cOD_SUBCATEGORIA, global::System.String cOD_CATEGORIA, global::System.Int32 iD_BELTARO)
        {
            // The factory sets only the three key members, each through its property setter, so
            // the key setters' equality guard applies. A new object starts with both strings null
            // and ID_BELTARO at 0. Passing iD_BELTARO = 0 therefore matches the field, and that
            // setter does nothing. Likewise, a null string key equals the initial null, so its
            // setter body, including the null check in SetValidValue, is skipped. Non-null values
            // such as "A1" differ from null and go through the full setter.
            PRODUTOS_SUBCATEGORIA pRODUTOS_SUBCATEGORIA = new PRODUTOS_SUBCATEGORIA();
            pRODUTOS_SUBCATEGORIA.COD_SUBCATEGORIA = cOD_SUBCATEGORIA;
            pRODUTOS_SUBCATEGORIA.COD_CATEGORIA = cOD_CATEGORIA;
            pRODUTOS_SUBCATEGORIA.ID_BELTARO = iD_BELTARO;
            return pRODUTOS_SUBCATEGORIA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SUBCATEGORIA_PRODUTO
        {
            get
            {
                return _SUBCATEGORIA_PRODUTO;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the value already held
                // still raises both hooks and both change notices. ReportPropertyChanging must run
                // before the field is overwritten so the change tracker can record the value being
                // replaced.
                OnSUBCATEGORIA_PRODUTOChanging(value);
                ReportPropertyChanging("SUBCATEGORIA_PRODUTO");
                // The true argument lets null through for this nullable column. Null is stored as
                // is, and no length or content check is made here.
                _SUBCATEGORIA_PRODUTO = StructuralObject.SetValidValue(value, true, "SUBCATEGORIA_PRODUTO");
                ReportPropertyChanged("SUBCATEGORIA_PRODUTO");
                OnSUBCATEGORIA_PRODUTOChanged();
            }
        }
        /// <summary>
        /// Backing field for SUBCATEGORIA_PRODUTO; it is null until the setter runs, and the getter
        /// returns it directly.
        /// </summary>
        private global::System.String _SUBCATEGORIA_PRODUTO;
        /// <summary>
        /// These partial hooks do nothing unless another part of this partial class implements
        /// them. When implemented, the changing hook sees the incoming value before anything is
        /// stored.
        /// </summary>
        partial void OnSUBCATEGORIA_PRODUTOChanging(global::System.String value);
        partial void OnSUBCATEGORIA_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_SUBCATEGORIA
        {
            get
            {
                return _COD_SUBCATEGORIA;
            }
            set
            {
                // String != in C# compares ordinally and case-sensitively. Replacing "ab" with
                // "AB" counts as a change and fires every notice, while assigning "ab" again does
                // nothing at all.
                if (_COD_SUBCATEGORIA != value)
                {
                    OnCOD_SUBCATEGORIAChanging(value);
                    ReportPropertyChanging("COD_SUBCATEGORIA");
                    // The false argument marks the key string as non-nullable. Entity Framework's
                    // SetValidValue rejects null here with an exception, so a null key can only
                    // reach this field through the guard being skipped.
                    _COD_SUBCATEGORIA = StructuralObject.SetValidValue(value, false, "COD_SUBCATEGORIA");
                    ReportPropertyChanged("COD_SUBCATEGORIA");
                    OnCOD_SUBCATEGORIAChanged();
                }
            }
        }
        private global::System.String _COD_SUBCATEGORIA;
        partial void OnCOD_SUBCATEGORIAChanging(global::System.String value);
        partial void OnCOD_SUBCATEGORIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // COD_CATEGORIA, COD_SUBCATEGORIA and ID_BELTARO together form the key. The same
                // subcategory code under two categories is therefore two distinct entities.
                if (_COD_CATEGORIA != value)
                {
                    OnCOD_CATEGORIAChanging(value);
                    ReportPropertyChanging("COD_CATEGORIA");
                    _COD_CATEGORIA = StructuralObject.SetValidValue(value, false, "COD_CATEGORIA");
                    ReportPropertyChanged("COD_CATEGORIA");
                    OnCOD_CATEGORIAChanged();
                }
            }
        }
        private global::System.String _COD_CATEGORIA;
        partial void OnCOD_CATEGORIAChanging(global::System.String value);
        partial void OnCOD_CATEGORIAChanged();
    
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
                // The nullable-DateTime overload of SetValidValue takes no nullability flag. Null
                // and any DateTime value are stored unchanged.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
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
        public Nullable<global::System.Int32> ID_ATRIBUTO
        {
            get
            {
                return _ID_ATRIBUTO;
            }
            set
            {
                OnID_ATRIBUTOChanging(value);
                ReportPropertyChanging("ID_ATRIBUTO");
                // A nullable Int32 with no range check, so null, 0 and negative ids are all
                // accepted.
                _ID_ATRIBUTO = StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                ReportPropertyChanged("ID_ATRIBUTO");
                OnID_ATRIBUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ATRIBUTO;
        partial void OnID_ATRIBUTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ATRIBUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // An integer comparison: setting 5 when the field already holds 5 is a no-op, so
                // no change notice reaches the tracker.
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
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13839_PRODUTOS", "PRODUTOS")]
        public EntityCollection<PRODUTOS> PRODUTOS
        {
            get
            {
                // Each read asks the RelationshipManager for the collection registered under the
                // named relationship and "PRODUTOS" end. There is no field behind it, so two reads
                // return whatever the manager holds at that moment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared this way.
                // Non-null collections are handed to InitializeRelatedCollection to attach an
                // existing collection to this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_CATEGORIA")]
        public PRODUTOS_CATEGORIA PRODUTOS_CATEGORIA
        {
            get
            {
                // Returns the Value of the reference object, which is null both when no category
                // is related and when the related category has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_CATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_CATEGORIA").Value;
            }
            // Assigning Value replaces the related category through the relationship manager.
            // Assigning null removes the relationship instead of being ignored, unlike the setter
            // of the Reference property.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_CATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_CATEGORIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_CATEGORIA> PRODUTOS_CATEGORIAReference
        {
            get
            {
                // Exposes the EntityReference itself, not its Value. Callers use it for members
                // such as IsLoaded and Load, or to work with the relationship without reading the
                // related object. BrowsableAttribute(false) hides it from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_CATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_CATEGORIA");
            }
            set
            {
                // Null is ignored here as well. A non-null reference is passed to
                // InitializeRelatedReference to attach it to this relationship end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_CATEGORIA>("StageOmniModel.FK_XFK13738_PRODUTOS_SUBCATEGORIA", "PRODUTOS_CATEGORIA", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
