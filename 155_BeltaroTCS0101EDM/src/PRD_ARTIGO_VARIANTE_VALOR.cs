/*
 * Maps one variant attribute value row, marked as the entity key ID_PRD_VARIANTE_VALOR, onto an
 * Entity Framework ObjectContext-style entity object so it can be queried, change-tracked and
 * saved. Each scalar setter brackets the field write with ReportPropertyChanging and
 * ReportPropertyChanged, which lets the change tracker record the original and current values.
 * Navigation properties hold no fields of their own: they ask the inherited RelationshipManager
 * for five collections of PRD_ARTIGO_VARIANTE and one reference to PRD_ARTIGO, each selected by a
 * relationship name and target role. The static factory fills every non-nullable scalar in one
 * call.
 */
namespace Beltaro.TCS0101.EDM {
    
    #region Entities
    /// <summary>
    /// IsReference=true makes the DataContract serializer write shared objects once and refer to
    /// them afterwards, which lets the entity graph round-trip even though the navigation
    /// properties lead to other entities that can link back to this one.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101EDM", Name="PRD_ARTIGO_VARIANTE_VALOR")]
    [global::System.Serializable()]
    public class PRD_ARTIGO_VARIANTE_VALOR : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new PRD_ARTIGO_VARIANTE_VALOR object.
        /// </summary>
        /// <param name="iD_ARTIGO_FK">Initial value of the ID_ARTIGO_FK property.</param>
        /// <param name="iD_ATRIBUTO_DEFINICAO">Initial value of the ID_ATRIBUTO_DEFINICAO property.</param>
        /// <param name="iD_ATRIBUTO">Initial value of the ID_ATRIBUTO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iD_PRD_VARIANTE_VALOR">Initial value of the ID_PRD_VARIANTE_VALOR property.</param>
        /// <param name="dESC_ATRIBUTO_RESUMIDO">Initial value of the DESC_ATRIBUTO_RESUMIDO property.</param>
        /// <param name="dESC_ATRIBUTO">Initial value of the DESC_ATRIBUTO property.</param>
        /// <param name="cOD_ATRIBUTO">Initial value of the COD_ATRIBUTO property.</param>
        public static PRD_ARTIGO_VARIANTE_VALOR CreatePRD_ARTIGO_VARIANTE_VALOR(int iD_ARTIGO_FK, int iD_ATRIBUTO_DEFINICAO, int iD_ATRIBUTO, bool iNATIVO, int iD_PRD_VARIANTE_VALOR, string dESC_ATRIBUTO_RESUMIDO, string dESC_ATRIBUTO, string cOD_ATRIBUTO) {
            // The factory assigns through the public setters, not the backing fields, so the same
            // validation and change notifications apply. For example,
            // CreatePRD_ARTIGO_VARIANTE_VALOR(10, 3, 7, false, 1, "S", "Small", "SM") gives key 1,
            // ID_ARTIGO_FK 10 and INATIVO false. Passing null for any of the three strings makes
            // the matching setter throw, so no half-built object is returned. The argument order
            // differs from the property declaration order, so callers must match parameters by
            // name.
            PRD_ARTIGO_VARIANTE_VALOR pRD_ARTIGO_VARIANTE_VALOR = new PRD_ARTIGO_VARIANTE_VALOR();
            pRD_ARTIGO_VARIANTE_VALOR.ID_ARTIGO_FK = iD_ARTIGO_FK;
            pRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO_DEFINICAO = iD_ATRIBUTO_DEFINICAO;
            pRD_ARTIGO_VARIANTE_VALOR.ID_ATRIBUTO = iD_ATRIBUTO;
            pRD_ARTIGO_VARIANTE_VALOR.INATIVO = iNATIVO;
            pRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR = iD_PRD_VARIANTE_VALOR;
            pRD_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO_RESUMIDO = dESC_ATRIBUTO_RESUMIDO;
            pRD_ARTIGO_VARIANTE_VALOR.DESC_ATRIBUTO = dESC_ATRIBUTO;
            pRD_ARTIGO_VARIANTE_VALOR.COD_ATRIBUTO = cOD_ATRIBUTO;
            return pRD_ARTIGO_VARIANTE_VALOR;
        }
        #region Primitive Properties
        /// <summary>
        /// Every non-key scalar below follows one pattern: Changing is reported before the field is
        /// replaced and Changed after it, and that order is what lets the tracker capture the old
        /// value. Because none of these setters compares the old and new values, assigning an
        /// unchanged value still raises both notifications.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ARTIGO_FK {
            get {
                return _ID_ARTIGO_FK;
            }
            set {
                this.ReportPropertyChanging("ID_ARTIGO_FK");
                // For a value type, SetValidValue returns the value as given; the property name is
                // passed only for the validation call's own use.
                this._ID_ARTIGO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ARTIGO_FK");
                this.ReportPropertyChanged("ID_ARTIGO_FK");
            }
        }
        private int _ID_ARTIGO_FK;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ATRIBUTO_DEFINICAO {
            get {
                return _ID_ATRIBUTO_DEFINICAO;
            }
            set {
                this.ReportPropertyChanging("ID_ATRIBUTO_DEFINICAO");
                this._ID_ATRIBUTO_DEFINICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ATRIBUTO_DEFINICAO");
                this.ReportPropertyChanged("ID_ATRIBUTO_DEFINICAO");
            }
        }
        private int _ID_ATRIBUTO_DEFINICAO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_ATRIBUTO {
            get {
                return _ID_ATRIBUTO;
            }
            set {
                this.ReportPropertyChanging("ID_ATRIBUTO");
                this._ID_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_ATRIBUTO");
                this.ReportPropertyChanged("ID_ATRIBUTO");
            }
        }
        private int _ID_ATRIBUTO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool INATIVO {
            get {
                return _INATIVO;
            }
            set {
                this.ReportPropertyChanging("INATIVO");
                // Left unset, the field keeps the bool default of false, so an object made with
                // new rather than the factory starts with INATIVO false.
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INATIVO");
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private bool _INATIVO;
    
        /// <summary>
        /// EntityKeyProperty=true makes this the property that identifies the object in the object
        /// context, so two instances with the same value are treated as the same entity there.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID_PRD_VARIANTE_VALOR {
            get {
                return _ID_PRD_VARIANTE_VALOR;
            }
            set {
                // The equality check means assigning the current key is a no-op with no
                // notifications. This matters because the context does not allow the key of an
                // already tracked entity to be changed, so only a real change reaches the change
                // notifications.
                if (_ID_PRD_VARIANTE_VALOR != value) {
                    this.ReportPropertyChanging("ID_PRD_VARIANTE_VALOR");
                    this._ID_PRD_VARIANTE_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_PRD_VARIANTE_VALOR");
                    this.ReportPropertyChanged("ID_PRD_VARIANTE_VALOR");
                }
            }
        }
        private int _ID_PRD_VARIANTE_VALOR;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_ATRIBUTO_RESUMIDO {
            get {
                return _DESC_ATRIBUTO_RESUMIDO;
            }
            set {
                this.ReportPropertyChanging("DESC_ATRIBUTO_RESUMIDO");
                // The false argument marks the string as non-nullable, so SetValidValue throws a
                // ConstraintException on null and the field keeps its old value, although
                // ReportPropertyChanging has already run. Empty strings pass this check.
                this._DESC_ATRIBUTO_RESUMIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_ATRIBUTO_RESUMIDO");
                this.ReportPropertyChanged("DESC_ATRIBUTO_RESUMIDO");
            }
        }
        private string _DESC_ATRIBUTO_RESUMIDO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESC_ATRIBUTO {
            get {
                return _DESC_ATRIBUTO;
            }
            set {
                this.ReportPropertyChanging("DESC_ATRIBUTO");
                this._DESC_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_ATRIBUTO");
                this.ReportPropertyChanged("DESC_ATRIBUTO");
            }
        }
        private string _DESC_ATRIBUTO;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COD_ATRIBUTO {
            get {
                return _COD_ATRIBUTO;
            }
            set {
                this.ReportPropertyChanging("COD_ATRIBUTO");
                // Same non-null rule as the other two string properties; the field starts as null
                // until a value is assigned.
                this._COD_ATRIBUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COD_ATRIBUTO");
                this.ReportPropertyChanged("COD_ATRIBUTO");
            }
        }
        private string _COD_ATRIBUTO;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Five collection properties all point to PRD_ARTIGO_VARIANTE but each uses its own
        /// relationship, so the same variant can appear in one list and not in another. This one
        /// reads relationship XFK_PRD_ARTIGO_VARIANTE_6. XmlIgnore and SoapIgnore keep the
        /// collections out of XML and SOAP output, while DataMember keeps them in DataContract
        /// output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE> PRD_VARIANTE_VALOR_03_LISTA {
            get {
                // The getter returns the collection the RelationshipManager keeps for this
                // relationship, not a copy, so adding to or removing from it changes the
                // relationship itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE");
            }
            set {
                // Assigning null is ignored, so a list cannot be detached by setting it to null;
                // clear the collection instead. A non-null value is handed to
                // InitializeRelatedCollection to become this entity's end of the relationship,
                // which is how a deserializer restores it.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_6", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// The list suffix does not follow the relationship number: PRD_VARIANTE_VALOR_05_LISTA
        /// reads XFK_PRD_ARTIGO_VARIANTE_1, so edit the name strings in getter and setter together.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE> PRD_VARIANTE_VALOR_05_LISTA {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_1", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// PRD_VARIANTE_VALOR_04_LISTA is bound to relationship XFK_PRD_ARTIGO_VARIANTE_2 in both
        /// accessors.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE> PRD_VARIANTE_VALOR_04_LISTA {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_2", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// PRD_VARIANTE_VALOR_01_LISTA is bound to relationship XFK_PRD_ARTIGO_VARIANTE_4 in both
        /// accessors.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE> PRD_VARIANTE_VALOR_01_LISTA {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_4", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// PRD_VARIANTE_VALOR_02_LISTA is bound to relationship XFK_PRD_ARTIGO_VARIANTE_5 in both
        /// accessors.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE> PRD_VARIANTE_VALOR_02_LISTA {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.TCS0101.EDM.PRD_ARTIGO_VARIANTE>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_5", "PRD_ARTIGO_VARIANTE", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued link to the owning PRD_ARTIGO through XFK_PRD_ARTIGO_VARIANTE_VALOR_3.
        /// Nothing in this class copies between this reference and the scalar ID_ARTIGO_FK, so each
        /// is set through its own property.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroTCS0101EDM", "XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Beltaro.TCS0101.EDM.PRD_ARTIGO PRD_ARTIGO {
            get {
                // The getter returns the reference's Value, which is null when the related article
                // is not loaded into the context or no article is linked.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO").Value;
            }
            // Unlike the collection setters, this one does not skip null: assigning null sets
            // Value to null and so removes the link to the article.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, so callers can check or load the related
        /// article instead of only reading the value. Browsable(false) hides it from designer
        /// property grids, and DataMember keeps it in DataContract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.TCS0101.EDM.PRD_ARTIGO> PRD_ARTIGOReference {
            get {
                // Uses the same relationship and role names as PRD_ARTIGO, so both properties work
                // on one shared reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.TCS0101.EDM.PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO");
            }
            set {
                // A null assignment is ignored here as well; a non-null reference is passed to
                // InitializeRelatedReference, the counterpart of InitializeRelatedCollection
                // above, so a deserialized reference can be attached.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.TCS0101.EDM.PRD_ARTIGO>("BeltaroTCS0101EDM.XFK_PRD_ARTIGO_VARIANTE_VALOR_3", "PRD_ARTIGO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
