/*
 * Defines an Entity Framework entity for a variant row whose key is ID_PRD_VARIANTE. The row holds
 * an active flag, a required foreign key to an article, a required code and description, and five
 * optional integer foreign keys. It also exposes navigation properties to one article, five value
 * entities and a collection of SKU products. Every scalar setter reports the change to the change
 * tracker before and after writing its backing field. Every navigation property reads and writes
 * through the RelationshipManager, located by an association name and a target role string. The
 * static factory builds a detached instance with the non-nullable members filled in.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.TCS0101.EDM {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="PRD_ARTIGO_VARIANTE")]
    public class PRD_ARTIGO_VARIANTE : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRD_ARTIGO_VARIANTE object.
        /// </summary>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_ARTIGO_FK">Initial value of the ID_ARTIGO_FK property.</param>
        /// <param name="cOD_PRD_VARIANTE">Initial value of the COD_PRD_VARIANTE property.</param>
        /// <param name="dESC_PRD_VARIANTE">Initial value of the DESC_PRD_VARIANTE property.</param>
        /// <param name="iD_PRD_VARIANTE">Initial value of the ID_PRD_VARIANTE property.</param>
        public static PRD_ARTIGO_VARIANTE CreatePRD_ARTIGO_VARIANTE(bool iNATIVO, int iD_ARTIGO_FK, string cOD_PRD_VARIANTE, string dESC_PRD_VARIANTE, int iD_PRD_VARIANTE)
        {
            // The instance is built with the parameterless constructor and starts detached, so no
            // context tracks it until a caller adds or attaches it.
            PRD_ARTIGO_VARIANTE pRD_ARTIGO_VARIANTE = new PRD_ARTIGO_VARIANTE();
            pRD_ARTIGO_VARIANTE.INATIVO = iNATIVO;
            pRD_ARTIGO_VARIANTE.ID_ARTIGO_FK = iD_ARTIGO_FK;
            // The code and description go through the string setters, which reject null, so a null
            // argument throws here and no entity is returned.
            pRD_ARTIGO_VARIANTE.COD_PRD_VARIANTE = cOD_PRD_VARIANTE;
            pRD_ARTIGO_VARIANTE.DESC_PRD_VARIANTE = dESC_PRD_VARIANTE;
            // The key is assigned last and through its guarded setter; for example,
            // CreatePRD_ARTIGO_VARIANTE(false, 7, "A", "B", 0) leaves ID_PRD_VARIANTE at 0 without
            // reporting a change, because 0 already equals the field's default.
            pRD_ARTIGO_VARIANTE.ID_PRD_VARIANTE = iD_PRD_VARIANTE;
            // The five optional value foreign keys stay null and no navigation reference is set;
            // callers assign those afterwards.
            return pRD_ARTIGO_VARIANTE;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INATIVO {
            // Returns the backing field directly, with no lazy load or tracker call.
            get {
                return _INATIVO;
            }
            // The order matters: ReportPropertyChanging lets the tracker capture the current value
            // before the write, and ReportPropertyChanged marks the property modified afterwards;
            // writing the field outside these calls would not be picked up as a change.
            set {
                this.ReportPropertyChanging("INATIVO");
                // For a non-nullable bool, SetValidValue passes the value through unchanged, so
                // this setter cannot fail on its input.
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        /// <summary>
        /// Defaults to false, so a new instance reads as not inactive until INATIVO is set.
        /// </summary>
        private bool _INATIVO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRD_VARIANTE_VALOR_01_FK {
            // Null is a valid state here and means no first value is linked by this column.
            get {
                return _ID_PRD_VARIANTE_VALOR_01_FK;
            }
            // Unlike the key setter, this reports a change even when the same value is reassigned,
            // so writing an equal value still passes through the tracker.
            set {
                this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR_01_FK");
                // The nullable overload of SetValidValue accepts null, so clearing the link never
                // throws.
                _ID_PRD_VARIANTE_VALOR_01_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR_01_FK");
                this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR_01_FK");
            }
        }
        /// <summary>
        /// Stays null on instances made by the factory.
        /// </summary>
        private Nullable<int> _ID_PRD_VARIANTE_VALOR_01_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRD_VARIANTE_VALOR_02_FK {
            get {
                return _ID_PRD_VARIANTE_VALOR_02_FK;
            }
            // Same reporting pattern as the first value key; null clears the second slot.
            set {
                this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR_02_FK");
                _ID_PRD_VARIANTE_VALOR_02_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR_02_FK");
                this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR_02_FK");
            }
        }
        /// <summary>
        /// Null until assigned; the column is nullable in the model metadata.
        /// </summary>
        private Nullable<int> _ID_PRD_VARIANTE_VALOR_02_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_ARTIGO_FK {
            get {
                return _ID_ARTIGO_FK;
            }
            // Required foreign key to the article; being a non-nullable int, it cannot hold null,
            // and an unset instance reads 0.
            set {
                this.ReportPropertyChanging("ID_ARTIGO_FK");
                _ID_ARTIGO_FK = StructuralObject.SetValidValue(value, "ID_ARTIGO_FK");
                this.ReportPropertyChanged("ID_ARTIGO_FK");
            }
        }
        /// <summary>
        /// Holds 0 until set; the factory always assigns it.
        /// </summary>
        private int _ID_ARTIGO_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRD_VARIANTE_VALOR_04_FK {
            get {
                return _ID_PRD_VARIANTE_VALOR_04_FK;
            }
            // The fourth optional value key, declared ahead of the third in this class;
            // declaration order has no effect on the mapping, which uses the property names.
            set {
                this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR_04_FK");
                _ID_PRD_VARIANTE_VALOR_04_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR_04_FK");
                this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR_04_FK");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<int> _ID_PRD_VARIANTE_VALOR_04_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COD_PRD_VARIANTE {
            get {
                return _COD_PRD_VARIANTE;
            }
            // Reports the change on both sides of the write, as the other scalar setters do.
            set {
                this.ReportPropertyChanging("COD_PRD_VARIANTE");
                // Passing false marks the string as non-nullable, so SetValidValue throws on null,
                // after ReportPropertyChanging has already run.
                _COD_PRD_VARIANTE = StructuralObject.SetValidValue(value, false, "COD_PRD_VARIANTE");
                this.ReportPropertyChanged("COD_PRD_VARIANTE");
            }
        }
        /// <summary>
        /// Null on a bare new instance; only the factory or an explicit set gives it a value.
        /// </summary>
        private string _COD_PRD_VARIANTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_PRD_VARIANTE {
            get {
                return _DESC_PRD_VARIANTE;
            }
            // Same non-nullable rule as the code: a null description throws inside SetValidValue.
            set {
                this.ReportPropertyChanging("DESC_PRD_VARIANTE");
                _DESC_PRD_VARIANTE = StructuralObject.SetValidValue(value, false, "DESC_PRD_VARIANTE");
                this.ReportPropertyChanged("DESC_PRD_VARIANTE");
            }
        }
        /// <summary>
        /// Null on a bare new instance, which would fail the non-nullable rule if saved without
        /// being set.
        /// </summary>
        private string _DESC_PRD_VARIANTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRD_VARIANTE_VALOR_03_FK {
            get {
                return _ID_PRD_VARIANTE_VALOR_03_FK;
            }
            // Third optional value key; null is accepted.
            set {
                this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR_03_FK");
                _ID_PRD_VARIANTE_VALOR_03_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR_03_FK");
                this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR_03_FK");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<int> _ID_PRD_VARIANTE_VALOR_03_FK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_PRD_VARIANTE {
            get {
                return _ID_PRD_VARIANTE;
            }
            set {
                // Assigning a value equal to the current key is a no-op, so re-setting the same ID
                // neither notifies the tracker nor raises property events.
                if (_ID_PRD_VARIANTE != value) {
                    this.ReportPropertyChanging("ID_PRD_VARIANTE");
                    // Only reached when the value differs, so ReportPropertyChanging runs only for
                    // a real key change.
                    _ID_PRD_VARIANTE = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE");
                    this.ReportPropertyChanged("ID_PRD_VARIANTE");
                }
            }
        }
        /// <summary>
        /// The entity key, as flagged by EntityKeyProperty=true; it defaults to 0.
        /// </summary>
        private int _ID_PRD_VARIANTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ID_PRD_VARIANTE_VALOR_05_FK {
            get {
                return _ID_PRD_VARIANTE_VALOR_05_FK;
            }
            // Fifth optional value key, with the same reporting pattern and null handling as the
            // other four.
            set {
                this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR_05_FK");
                _ID_PRD_VARIANTE_VALOR_05_FK = StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR_05_FK");
                this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR_05_FK");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private Nullable<int> _ID_PRD_VARIANTE_VALOR_05_FK;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_SKU_PRODUTO_3", "PRD_SKU_PRODUTO")]
        public EntityCollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA {
            // Collection of related SKU products under association XFK_PRD_SKU_PRODUTO_3. The
            // RelationshipManager supplies it, so the same tracked collection backs repeated
            // reads. It is excluded from XML and SOAP serialization but kept as a data member.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRD_SKU_PRODUTO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_SKU_PRODUTO");
            }
            // A null assignment is ignored, so the collection cannot be cleared this way; to
            // remove items, operate on the returned collection.
            set {
                // InitializeRelatedCollection hands an existing collection object to the
                // RelationshipManager, as happens when a deserialized graph is rebuilt.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRD_SKU_PRODUTO>("BeltaroTCS0101EDM.XFK_PRD_SKU_PRODUTO_3", "PRD_SKU_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE_VALOR")]
        public PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_03 {
            // Returns the related value entity for association XFK_PRD_ARTIGO_VARIANTE_6. The
            // association suffix does not match the property's 03, so the string is what binds
            // them. The result is null when nothing is related or the reference is not loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE_VALOR").Value;
            }
            // Setting Value changes the relationship in the tracker; null removes the link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE_VALOR> PRD_VARIANTE_VALOR_03Reference {
            // Exposes the EntityReference itself, for calls such as Load or for reading IsLoaded
            // and the related EntityKey without touching the entity.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            // Null is ignored; a non-null reference is handed to InitializeRelatedReference under
            // the same association and role as the getter.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE_VALOR")]
        public PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_05 {
            // Related value entity for association XFK_PRD_ARTIGO_VARIANTE_1, despite the 05 in
            // the property name; it is null when absent or not loaded.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE_VALOR").Value;
            }
            // Replaces or clears the link through the reference's Value, as the other single-value
            // navigation setters do.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE_VALOR> PRD_VARIANTE_VALOR_05Reference {
            // Raw reference for the fifth value link, so callers can load it explicitly.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            // Ignores null and initializes the reference only for a non-null value.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO")]
        public PRD_ARTIGO PRD_ARTIGO {
            // The owning article, reached through association XFK_PRD_ARTIGO_VARIANTE_3. It is
            // read through the reference's Value, so it is null until loaded or attached.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO").Value;
            }
            // Changing the article here goes through the relationship, not through the
            // ID_ARTIGO_FK field written by the factory.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO> PRD_ARTIGOReference {
            // Gives access to the article reference for explicit loading or for reading its
            // EntityKey.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO");
            }
            // Null is ignored, matching the other Reference setters.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_3", "PRD_ARTIGO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE_VALOR")]
        public PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_04 {
            // Related value entity for association XFK_PRD_ARTIGO_VARIANTE_2, paired with the 04
            // property name.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE_VALOR").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE_VALOR> PRD_VARIANTE_VALOR_04Reference {
            // Raw reference for the fourth value link.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            // Ignores null and initializes the reference only for a non-null value.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE_VALOR")]
        public PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_01 {
            // Related value entity for association XFK_PRD_ARTIGO_VARIANTE_4, paired with the 01
            // property name.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE_VALOR").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE_VALOR> PRD_VARIANTE_VALOR_01Reference {
            // Raw reference for the first value link.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            // Ignores null and initializes the reference only for a non-null value.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE_VALOR")]
        public PRD_ARTIGO_VARIANTE_VALOR PRD_VARIANTE_VALOR_02 {
            // Related value entity for association XFK_PRD_ARTIGO_VARIANTE_5, paired with the 02
            // property name.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE_VALOR").Value;
            }
            // Assigning through Value updates the tracked relationship; null clears it.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE_VALOR").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRD_ARTIGO_VARIANTE_VALOR> PRD_VARIANTE_VALOR_02Reference {
            // Raw reference for the second value link, the last navigation member in the class.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE_VALOR");
            }
            // A null assignment is ignored; a non-null reference is registered with the
            // RelationshipManager under association XFK_PRD_ARTIGO_VARIANTE_5.
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRD_ARTIGO_VARIANTE_VALOR>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE_VALOR", value);
                }
            }
        }

        #endregion

    }

}
#pragma warning restore 1591
