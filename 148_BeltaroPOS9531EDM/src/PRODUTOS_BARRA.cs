/*
 * Maps one barcode row to an Entity Framework ObjectContext entity of type PRODUTOS_BARRA, with
 * the barcode string as its entity key and a link to an owning PRODUTOS entity. Each scalar
 * property keeps a private backing field. Its setter wraps the assignment in
 * ReportPropertyChanging and ReportPropertyChanged so the entity's change tracking sees both the
 * old and the new value, while SetValidValue applies the nullability declared in the attribute.
 * The static factory fills the six non-nullable members. Both navigation properties read through
 * the RelationshipManager under one relationship name and role, so they always show the same link.
 */
namespace Beltaro.POS9531.EDM {
    #region Entidades
    
    /// <summary>
    /// No Metadoc information available
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_BARRA")]
    public class PRODUTOS_BARRA : global::System.Data.Objects.DataClasses.EntityObject {
        #region Construtor de fábrica
        /// <summary>
        /// Criar um novo objeto PRODUTOS_BARRA.
        /// </summary>
        public static PRODUTOS_BARRA CreatePRODUTOS_BARRA(global::System.String cODIGO_BARRA, global::System.String gRADE, global::System.String cOR_PRODUTO, global::System.String pRODUTO, global::System.Boolean iNATIVO, global::System.Boolean cODIGO_BARRA_PADRAO) {
            // The instance starts detached with every field at its default; the nullable members
            // (TAMANHO, DATA_PARA_TRANSFERENCIA, TIPO_COD_BAR, ID_SKU, LX_HASH) stay null unless
            // the caller sets them after this returns.
            PRODUTOS_BARRA pRODUTOS_BARRA = new PRODUTOS_BARRA();
            // Each assignment goes through the public setter, not the backing field, so a null
            // string for any of the four non-nullable text members fails here inside SetValidValue
            // rather than later at save time.
            pRODUTOS_BARRA.CODIGO_BARRA = cODIGO_BARRA;
            pRODUTOS_BARRA.GRADE = gRADE;
            pRODUTOS_BARRA.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_BARRA.PRODUTO = pRODUTO;
            // The two flags are plain bools, so the factory forces the caller to choose them
            // explicitly instead of relying on the default false.
            pRODUTOS_BARRA.INATIVO = iNATIVO;
            pRODUTOS_BARRA.CODIGO_BARRA_PADRAO = cODIGO_BARRA_PADRAO;
            // The returned object is not added to any context; the caller must attach or add it
            // before changes can be saved.
            return pRODUTOS_BARRA;
        }
        #endregion
        #region Propriedades primitivas
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_BARRA {
            // Returns the backing field directly; null only on an instance built with the default
            // constructor and never assigned.
            get {
                return _CODIGO_BARRA;
            }
            set {
                // This is the only setter that skips notification when the value is unchanged.
                // Reassigning the same barcode to a tracked entity therefore raises no change
                // events and does not count as touching the key.
                if ((_CODIGO_BARRA != value)) {
                    // The changing notice must precede the assignment so the tracker can record
                    // the original value; for this key member the framework may refuse the change
                    // on an entity it already tracks.
                    this.ReportPropertyChanging("CODIGO_BARRA");
                    // The false argument marks the value as non-nullable, so assigning null throws
                    // instead of storing it.
                    this._CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_BARRA");
                }
            }
        }
        /// <summary>
        /// Holds the entity key; two tracked PRODUTOS_BARRA objects in one context cannot share the
        /// same value here.
        /// </summary>
        private global::System.String _CODIGO_BARRA;
        
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GRADE {
            get {
                return _GRADE;
            }
            set {
                // Unlike CODIGO_BARRA, this setter notifies even when the new value equals the
                // old, so assigning the same string still goes through the change notifications.
                this.ReportPropertyChanging("GRADE");
                // Same non-nullable rule as CODIGO_BARRA: null throws before the field is changed,
                // so the previous value is kept.
                this._GRADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GRADE");
            }
        }
        private global::System.String _GRADE;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                // Follows the same always-notify, reject-null pattern as GRADE.
                this.ReportPropertyChanging("COR_PRODUTO");
                this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TAMANHO {
            get {
                return _TAMANHO;
            }
            set {
                this.ReportPropertyChanging("TAMANHO");
                // The Nullable<int> overload accepts null, so clearing TAMANHO is allowed and is
                // tracked like any other change.
                this._TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAMANHO");
            }
        }
        private global::System.Nullable<global::System.Int32> _TAMANHO;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is a valid value here; DateTime kind or precision is not altered by this
                // setter.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                this.ReportPropertyChanging("PRODUTO");
                // Non-nullable like the other text members; this string is not tied to the
                // PRODUTOS navigation property below, which is resolved only through the
                // relationship manager.
                this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        private global::System.String _PRODUTO;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TIPO_COD_BAR {
            get {
                return _TIPO_COD_BAR;
            }
            set {
                this.ReportPropertyChanging("TIPO_COD_BAR");
                // Stored as a nullable byte, so only values 0 to 255 or null can be represented;
                // there is no further range check here.
                this._TIPO_COD_BAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TIPO_COD_BAR");
            }
        }
        private global::System.Nullable<global::System.Byte> _TIPO_COD_BAR;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ID_SKU {
            get {
                return _ID_SKU;
            }
            set {
                this.ReportPropertyChanging("ID_SKU");
                // Accepts null; no check links this value to any other member.
                this._ID_SKU = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_SKU");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_SKU;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH {
            get {
                // Unlike the other getters, this passes the array through GetValidValue instead of
                // returning the field directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set {
                this.ReportPropertyChanging("LX_HASH");
                // The true argument declares the array nullable, so null clears the field;
                // changing elements of an array after assigning it bypasses these notifications.
                this._LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_HASH");
            }
        }
        private global::System.Byte[] _LX_HASH;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO {
            get {
                return _INATIVO;
            }
            set {
                this.ReportPropertyChanging("INATIVO");
                // Value types cannot be null, so this overload only returns the value; the setter
                // exists to raise the tracking notifications.
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CODIGO_BARRA_PADRAO {
            get {
                return _CODIGO_BARRA_PADRAO;
            }
            set {
                this.ReportPropertyChanging("CODIGO_BARRA_PADRAO");
                // Same pattern as INATIVO; nothing in this class checks how many barcodes of one
                // product have this flag set.
                this._CODIGO_BARRA_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CODIGO_BARRA_PADRAO");
            }
        }
        private global::System.Boolean _CODIGO_BARRA_PADRAO;
        #endregion
        #region Propriedades de navegação
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99005_PRODUTOS_BARRA", "PRODUTOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.PRODUTOS PRODUTOS {
            get {
                // Returns Value of the shared EntityReference, which is null when the related
                // product is not loaded or not set; reading it does not load it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc information available
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference {
            get {
                // Exposes the same reference object that PRODUTOS reads, so calling Load on it or
                // reading EntityKey from it affects what PRODUTOS then returns.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS");
            }
            set {
                // A null assignment is ignored so the existing reference survives; a non-null one
                // initializes the relationship from the supplied reference, which lets a
                // deserialized entity restore its link.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK99005_PRODUTOS_BARRA", "PRODUTOS", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
