/*
 * Maps one row of the PRODUTOS_PRECO_FILIAL table as an Entity Framework ObjectContext entity.
 * Each row is identified by a four-part string key of COR_PRODUTO, FILIAL, CODIGO_TAB_PRECO and
 * PRODUTO, alongside nullable decimal and date columns. Every property setter wraps its field
 * write between ReportPropertyChanging and ReportPropertyChanged, so the inherited EntityObject
 * change tracking can record the old and new values. Two pairs of navigation properties reach the
 * related PRODUTOS and FILIAIS rows through the RelationshipManager, using relationship and role
 * name strings that have to match the conceptual model exactly. The data-contract attributes with
 * IsReference=true keep shared object identity when a graph of these entities is serialized.
 */
using System;

namespace Beltaro.POS9531.EDM {
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECO_FILIAL")]
    public class PRODUTOS_PRECO_FILIAL : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new PRODUTOS_PRECO_FILIAL object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static PRODUTOS_PRECO_FILIAL CreatePRODUTOS_PRECO_FILIAL(global::System.String cOR_PRODUTO, global::System.String fILIAL, global::System.String cODIGO_TAB_PRECO, global::System.String pRODUTO) {
            // Builds a detached instance through the public setters rather than the backing
            // fields. Each key value therefore goes through the same notification and null check
            // as any later assignment. Every nullable column stays null until it is set
            // separately.
            PRODUTOS_PRECO_FILIAL pRODUTOS_PRECO_FILIAL = new PRODUTOS_PRECO_FILIAL();
            // Edge case: on a new object every key field is null. Passing null here makes the
            // setter's inequality test false, so SetValidValue is never reached and no exception
            // is thrown; the key part simply stays null.
            pRODUTOS_PRECO_FILIAL.COR_PRODUTO = cOR_PRODUTO;
            pRODUTOS_PRECO_FILIAL.FILIAL = fILIAL;
            pRODUTOS_PRECO_FILIAL.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            pRODUTOS_PRECO_FILIAL.PRODUTO = pRODUTO;
            // The object is not added to or attached to any context here, so the caller has to do
            // that before it can be saved.
            return pRODUTOS_PRECO_FILIAL;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                // Key setters compare by string value first, so assigning an equal string such as
                // "01" a second time raises no notifications and does not mark the entity
                // modified.
                if (_COR_PRODUTO != value) {
                    // The Changing notice must come before the field write so the tracker can
                    // capture the original key value; writing first would report the new value as
                    // the old one.
                    this.ReportPropertyChanging("COR_PRODUTO");
                    // Passing false as the nullability flag makes SetValidValue reject a null
                    // string with a ConstraintException. This is the runtime side of
                    // IsNullable=false in the attribute above.
                    this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Closes the pair opened by ReportPropertyChanging; every property keeps these
                    // two calls balanced around a single write.
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        /// <summary>
        /// Backing field for one of the four key parts. The getter reads it directly, and only the
        /// setter above writes it.
        /// </summary>
        private global::System.String _COR_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO4 {
            get {
                return _PRECO4;
            }
            set {
                // Unlike the key setters, this setter has no equality check, so assigning the same
                // price again still sends both notifications through the tracker.
                this.ReportPropertyChanging("PRECO4");
                // For Nullable<decimal>, SetValidValue accepts null, which matches
                // IsNullable=true. Clearing the price therefore stores null, not zero.
                this._PRECO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        /// <summary>
        /// Holds null when no value was read or assigned, which is distinct from an explicit price
        /// of 0.
        /// </summary>
        private Nullable<global::System.Decimal> _PRECO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PROMOCAO_DESCONTO {
            get {
                return _PROMOCAO_DESCONTO;
            }
            set {
                // Same notification pattern as the price columns: no equality check, so any
                // assignment reports a change.
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                // The decimal is stored exactly as given. No range or sign is enforced here, so
                // values such as -5 or 150 are accepted unchanged.
                this._PROMOCAO_DESCONTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _PROMOCAO_DESCONTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                // Every assignment goes through the tracker, including one that repeats the
                // current date.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // A null date means no value is stored, which is different from DateTime.MinValue.
                // SetValidValue lets null through because the column is nullable.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO3 {
            get {
                return _PRECO3;
            }
            set {
                this.ReportPropertyChanging("PRECO3");
                // Same write path as PRECO1, PRECO2 and PRECO4; each of the four numbered price
                // columns is tracked independently.
                this._PRECO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private Nullable<global::System.Decimal> _PRECO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_PRECO_BASE {
            get {
                return _FATOR_PRECO_BASE;
            }
            set {
                // The factor is stored as given. Nothing here multiplies it into the price
                // columns, so changing it does not update any other property.
                this.ReportPropertyChanging("FATOR_PRECO_BASE");
                this._FATOR_PRECO_BASE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_PRECO_BASE");
            }
        }
        private Nullable<global::System.Decimal> _FATOR_PRECO_BASE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> INICIO_PROMOCAO {
            get {
                return _INICIO_PROMOCAO;
            }
            set {
                // The setter accepts any date or null, with no check against FIM_PROMOCAO.
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                this._INICIO_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private Nullable<global::System.DateTime> _INICIO_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                if (_FILIAL != value) {
                    // FILIAL is one of the four key parts, so its setter follows the same
                    // equality-guarded path as COR_PRODUTO.
                    this.ReportPropertyChanging("FILIAL");
                    // A null value is rejected here, the same as for the other key parts, except
                    // in the null-to-null case where the guard above skips this line.
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FIM_PROMOCAO {
            get {
                return _FIM_PROMOCAO;
            }
            set {
                // The setter accepts any date, including one earlier than INICIO_PROMOCAO, and
                // null.
                this.ReportPropertyChanging("FIM_PROMOCAO");
                this._FIM_PROMOCAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private Nullable<global::System.DateTime> _FIM_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO2 {
            get {
                return _PRECO2;
            }
            set {
                // No equality check, so repeated assignments of the same value are still reported.
                this.ReportPropertyChanging("PRECO2");
                this._PRECO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private Nullable<global::System.Decimal> _PRECO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO {
            get {
                return _CODIGO_TAB_PRECO;
            }
            set {
                // An unchanged value skips notification entirely, which keeps the entity's state
                // unmodified when the same table code is written back.
                if (_CODIGO_TAB_PRECO != value) {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    // Null is rejected by SetValidValue because this key part is declared
                    // non-nullable.
                    this._CODIGO_TAB_PRECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO1 {
            get {
                return _PRECO1;
            }
            set {
                // Nullable decimal, as in the other numbered price columns; null stays null rather
                // than becoming 0.
                this.ReportPropertyChanging("PRECO1");
                this._PRECO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private Nullable<global::System.Decimal> _PRECO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                // The last of the four key parts. Together with the other three, its value decides
                // which row this object stands for once it is attached.
                if (_PRODUTO != value) {
                    this.ReportPropertyChanging("PRODUTO");
                    // The non-nullable flag makes a null product code throw at this point, unless
                    // the field was already null.
                    this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MARK_UP_PREVISTO {
            get {
                return _MARK_UP_PREVISTO;
            }
            set {
                // Stored as given, with no validation of range or sign.
                this.ReportPropertyChanging("MARK_UP_PREVISTO");
                this._MARK_UP_PREVISTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MARK_UP_PREVISTO");
            }
        }
        private Nullable<global::System.Decimal> _MARK_UP_PREVISTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO4 {
            get {
                return _PRECO_LIQUIDO4;
            }
            set {
                // The PRECO_LIQUIDO columns are separate fields with no calculation tying them to
                // PRECO1 through PRECO4 in this class.
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                this._PRECO_LIQUIDO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO1 {
            get {
                return _PRECO_LIQUIDO1;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                // Same nullable-decimal write path as the other price columns.
                this._PRECO_LIQUIDO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO3 {
            get {
                return _PRECO_LIQUIDO3;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                // Each assignment reports a change even if the value is unchanged.
                this._PRECO_LIQUIDO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO2 {
            get {
                return _PRECO_LIQUIDO2;
            }
            set {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                // Same pattern: the Changing notice, then the SetValidValue pass-through, then the
                // Changed notice.
                this._PRECO_LIQUIDO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO2;
    
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public PRODUTOS PRODUTOS {
            get {
                // Reads Value from the same EntityReference that PRODUTOSReference returns, so
                // both properties always show the same link. The result is null when no related
                // PRODUTOS entity is present in the reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS").Value;
            }
            // Assigning through Value changes the relationship in the RelationshipManager, and
            // assigning null removes the current link. The relationship name string must match the
            // model exactly, or the lookup fails at runtime.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTOS> PRODUTOSReference {
            get {
                // Returns the EntityReference object itself, which exposes members such as Load,
                // IsLoaded and EntityKey for explicit loading or for setting the link by key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS");
            }
            set {
                // A null assignment is ignored and the current reference is left in place.
                // Non-null values go to InitializeRelatedReference, which is the path a
                // data-contract deserializer takes through this DataMember property.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99002_PRODUTOS_PRECO_FILIAL", "PRODUTOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99003_PRODUTOS_PRECO_FILIAL", "FILIAIS")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public FILIAIS FILIAIS {
            get {
                // Mirrors the PRODUTOS navigation: it reads Value from the XFK99003 relationship
                // reference, so it agrees with FILIAISReference. The result is null when no
                // related FILIAIS entity is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "FILIAIS").Value;
            }
            // Setting Value relinks this row to another FILIAIS entity, or unlinks it when null is
            // assigned; the change goes through the RelationshipManager.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAISReference {
            get {
                // Gives direct access to the EntityReference for the FILIAIS end, for example to
                // call Load or to inspect the related entity's key.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "FILIAIS");
            }
            set {
                // Null is ignored here as well, so this setter can only install a reference and
                // never clears one; use the FILIAIS property to unlink.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK99003_PRODUTOS_PRECO_FILIAL", "FILIAIS", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
