/*
 * An Entity Framework entity that pairs the two integer keys ID_STATUS_SEFAZ and ID_PRODUTO, which
 * together form its composite entity key, and links the row to one MID_PRODUTO and one
 * MID_STATUS_SEFAZ through the relationships named in the model. The scalar setters report each
 * change to the change tracker through ReportPropertyChanging and ReportPropertyChanged. The
 * navigation properties hold no fields of their own: every read and write goes through the
 * entity's RelationshipManager.
 */
namespace Beltaro.MID6601.EDM {
    /// <summary>
    /// IsReference=true on the data contract makes the DataContractSerializer keep object identity,
    /// so the links from this entity to its related entities can be serialized without endless
    /// recursion.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="MID_STATUS_SEFAZ_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class MID_STATUS_SEFAZ_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Sets only the two key values, so a call such as CreateMID_STATUS_SEFAZ_PRODUTO(3, 17)
        /// yields an entity with ID_STATUS_SEFAZ 3, ID_PRODUTO 17 and no related entities loaded or
        /// attached.
        /// </summary>
        public static MID_STATUS_SEFAZ_PRODUTO CreateMID_STATUS_SEFAZ_PRODUTO(int iD_STATUS_SEFAZ, int iD_PRODUTO) {
            MID_STATUS_SEFAZ_PRODUTO mID_STATUS_SEFAZ_PRODUTO = new MID_STATUS_SEFAZ_PRODUTO();
            mID_STATUS_SEFAZ_PRODUTO.ID_STATUS_SEFAZ = iD_STATUS_SEFAZ;
            mID_STATUS_SEFAZ_PRODUTO.ID_PRODUTO = iD_PRODUTO;
            return mID_STATUS_SEFAZ_PRODUTO;
        }

        /// <summary>
        /// EntityKeyProperty=true marks this as one half of the composite key, so two rows with the
        /// same pair of values name the same entity.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_STATUS_SEFAZ {
            get {
                return this._ID_STATUS_SEFAZ;
            }
            set {
                // Assigning the value the field already holds returns early, so no change
                // notification is raised for it.
                if ((this._ID_STATUS_SEFAZ != value)) {
                    this.ReportPropertyChanging("ID_STATUS_SEFAZ");
                    // For a non-nullable int, SetValidValue passes the value through unchanged.
                    this._ID_STATUS_SEFAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_STATUS_SEFAZ");
                    this.ReportPropertyChanged("ID_STATUS_SEFAZ");
                }
            }
        }
        private int _ID_STATUS_SEFAZ;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRODUTO {
            get {
                return this._ID_PRODUTO;
            }
            set {
                if ((this._ID_PRODUTO != value)) {
                    this.ReportPropertyChanging("ID_PRODUTO");
                    this._ID_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRODUTO");
                    this.ReportPropertyChanged("ID_PRODUTO");
                }
            }
        }
        private int _ID_PRODUTO;
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization, while
        /// DataMember still includes it in data-contract serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_PRODUTO")]
        public MID_PRODUTO MPRODUTO {
            get {
                // The getter yields whatever entity the reference currently holds, which is null
                // when none is attached or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_PRODUTO").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object itself, which gives access to the reference's own members,
        /// not just the related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_PRODUTO> MPRODUTOReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_PRODUTO");
            }
            set {
                // A null assignment is ignored, so the existing reference stays in place.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_PRODUTO>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_1", "MID_PRODUTO", value);
                }
            }
        }
        /// <summary>
        /// Works the same way as MPRODUTO, but through the relationship ending in MID_STATUS_SEFAZ.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_MID_STATUS_SEFAZ_PRODUTO_2", "MID_STATUS_SEFAZ")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public MID_STATUS_SEFAZ MSTATUS_SEFAZ {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_2", "MID_STATUS_SEFAZ").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_2", "MID_STATUS_SEFAZ").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this reference from property grids and designers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<MID_STATUS_SEFAZ> MSTATUS_SEFAZReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_2", "MID_STATUS_SEFAZ");
            }
            set {
                // As with MPRODUTOReference, a null value leaves the current reference untouched.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Beltaro.MID6601.EDM.MID_STATUS_SEFAZ>("BeltaroMID6601EDM.XFK_MID_STATUS_SEFAZ_PRODUTO_2", "MID_STATUS_SEFAZ", value);
                }
            }
        }
    }
}
