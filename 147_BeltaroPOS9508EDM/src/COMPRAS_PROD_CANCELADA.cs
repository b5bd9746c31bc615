/*
 * Entity Framework entity object for the COMPRAS_PROD_CANCELADA type of the BeltaroERPModel model.
 * It holds a six-part composite key, a nullable quantity, a reason code, CO1 to CO48 columns, a
 * transfer date and one reference to a COMPRAS_PRODUTO entity. Every scalar setter wraps its write
 * in ReportPropertyChanging and ReportPropertyChanged, so the change tracker and
 * PropertyChanging/PropertyChanged subscribers see it. Each write also goes through
 * StructuralObject.SetValidValue, which enforces the declared nullability. Key setters skip all of
 * this when the value is unchanged, but non-key setters never skip it. The static factory fills
 * the key through those setters, and both relationship properties resolve one shared
 * EntityReference.
 */
namespace Beltaro.POS9508.EDM {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="COMPRAS_PROD_CANCELADA")]
    public class COMPRAS_PROD_CANCELADA : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new COMPRAS_PROD_CANCELADA object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="eNTREGA">Initial value of the ENTREGA property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static COMPRAS_PROD_CANCELADA CreateCOMPRAS_PROD_CANCELADA(string pRODUTO, string pEDIDO, global::System.DateTime eNTREGA, string cOR_PRODUTO, string iTEM, global::System.DateTime dATA) {
            // Builds the entity with only its six key members set. It uses the public setters
            // rather than the fields, so each assignment raises the change notifications and each
            // string key goes through the non-nullable SetValidValue check. Every other scalar
            // stays at its default, which is null for all the nullable columns. The returned
            // object is not attached to any context; adding or attaching it happens outside this
            // method.
            COMPRAS_PROD_CANCELADA comprasProdCancelada = new COMPRAS_PROD_CANCELADA();
            // The PRODUTO setter acts only when the new value differs from the field, and the
            // field of a new object is null. Passing null for pRODUTO therefore skips
            // SetValidValue entirely: no exception is thrown and the key stays null. A non-null
            // value such as "P1" differs from null and is stored. The same holds for the other
            // string keys.
            comprasProdCancelada.PRODUTO = pRODUTO;
            comprasProdCancelada.PEDIDO = pEDIDO;
            // The DateTime field of a new object starts at DateTime.MinValue. Passing MinValue for
            // eNTREGA matches the field, so the setter raises no notification and nothing changes.
            // Any other date is stored.
            comprasProdCancelada.ENTREGA = eNTREGA;
            comprasProdCancelada.COR_PRODUTO = cOR_PRODUTO;
            // ITEM is a string, so "01" and "1" are different key values. No padding or trimming
            // happens on the way in.
            comprasProdCancelada.ITEM = iTEM;
            comprasProdCancelada.DATA = dATA;
            // The six values together form the entity key. An ObjectContext refuses to track two
            // entities with equal keys, so the combination passed here must not already be tracked
            // in the context this object later joins.
            return comprasProdCancelada;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PRODUTO {
            // Returns the stored key value directly. It can be null only if nothing non-null was
            // ever assigned, because once the field holds a string, a null reaches SetValidValue
            // and is rejected.
            get {
                return this._PRODUTO;
            }
            set {
                // String != compares ordinal value, so assigning an equal string is a no-op: no
                // notifications and no state change in the tracker. This also keeps an unchanged
                // key away from ReportPropertyChanging. For a key member of an entity tracked in
                // any state other than Added, that call raises InvalidOperationException.
                if ((this._PRODUTO != value)) {
                    // Must run before the field changes. The tracker can then capture the original
                    // value for a later update or, for a key member, refuse the change.
                    this.ReportPropertyChanging("PRODUTO");
                    // Passing false to SetValidValue makes a null throw ConstraintException. By
                    // then the Changing notification has already fired, Changed never does, and
                    // the field keeps its old value.
                    this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Completes the pair: the tracker records PRODUTO as modified, and
                    // PropertyChanged subscribers reading the getter now see the new value.
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key member; null until the setter stores a non-null string.
        /// </summary>
        private string _PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string PEDIDO {
            // Returns the second key member as stored; the getter does no conversion or trimming.
            get {
                return this._PEDIDO;
            }
            set {
                // Same guard as PRODUTO. Assigning "100" over "100" does nothing, while "100" over
                // "0100" counts as a change, because the comparison is ordinal text, not numeric.
                if ((this._PEDIDO != value)) {
                    this.ReportPropertyChanging("PEDIDO");
                    // Null passes the guard only when _PEDIDO already holds a string, and then
                    // SetValidValue throws before the field is touched.
                    this._PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// All six key members together make up the entity key, so only the full combination has to
        /// be unique, not this value alone.
        /// </summary>
        private string _PEDIDO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ENTREGA {
            // Returns the first DateTime key member, including any time-of-day part it was given.
            get {
                return this._ENTREGA;
            }
            set {
                // DateTime equality compares ticks only, not Kind. Assigning the same instant with
                // a different Kind, such as a Local value over an Unspecified one with equal
                // ticks, is treated as unchanged, and the stored Kind stays as it was.
                if ((this._ENTREGA != value)) {
                    this.ReportPropertyChanging("ENTREGA");
                    // The DateTime overload of SetValidValue has no null case, because DateTime
                    // cannot be null. The value is stored as passed.
                    this._ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ENTREGA");
                }
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue on a new object. That value counts as a real key
        /// component, not as a missing one.
        /// </summary>
        private global::System.DateTime _ENTREGA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string COR_PRODUTO {
            // Returns the third string key member.
            get {
                return this._COR_PRODUTO;
            }
            set {
                // Case matters in this comparison: "A" over "a" counts as a change and, for a
                // tracked entity, goes through the key-change check in the tracker.
                if ((this._COR_PRODUTO != value)) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    // As with the other string keys, false marks the member as non-nullable,
                    // matching IsNullable=false in the attribute above.
                    this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private string _COR_PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ITEM {
            get {
                return this._ITEM;
            }
            set {
                // ITEM is held as a string, so numeric-looking values compare as text. "2" and
                // "02" differ, and each passes this guard when assigned over the other.
                if ((this._ITEM != value)) {
                    this.ReportPropertyChanging("ITEM");
                    this._ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private string _ITEM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime DATA {
            // Returns the second DateTime key member.
            get {
                return this._DATA;
            }
            set {
                // Uses the same tick-only DateTime comparison as ENTREGA. A value that differs
                // only by milliseconds is a change and is reported.
                if ((this._DATA != value)) {
                    this.ReportPropertyChanging("DATA");
                    this._DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA");
                }
            }
        }
        /// <summary>
        /// Last of the six key members. In the order the factory takes them, they are PRODUTO,
        /// PEDIDO, ENTREGA, COR_PRODUTO, ITEM and DATA.
        /// </summary>
        private global::System.DateTime _DATA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> QTDE_CANCELADA {
            // Returns null when no quantity has been set. Null and 0 are kept apart and are both
            // stored as given.
            get {
                return this._QTDE_CANCELADA;
            }
            set {
                // Non-key setters have no equality guard. Assigning 5 when the field already holds
                // 5 still raises both notifications and leaves the property marked modified, so it
                // is included in the next update.
                this.ReportPropertyChanging("QTDE_CANCELADA");
                // The nullable-decimal overload of SetValidValue accepts null, so the quantity can
                // be cleared.
                this._QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private global::System.Nullable<decimal> _QTDE_CANCELADA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CODIGO_MOTIVO {
            // Returns the reason code as stored, or null when it was never set; the factory does
            // not set it.
            get {
                return this._CODIGO_MOTIVO;
            }
            set {
                // Notifications fire even when the assigned string equals the current one.
                this.ReportPropertyChanging("CODIGO_MOTIVO");
                // Passing true lets null through without an exception, unlike the key strings.
                // This matches IsNullable=true in the attribute above.
                this._CODIGO_MOTIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_MOTIVO");
            }
        }
        private string _CODIGO_MOTIVO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> CO1 {
            // CO1 is the only member of the CO series typed as a nullable decimal; CO2 through
            // CO48 are nullable int.
            get {
                return this._CO1;
            }
            set {
                this.ReportPropertyChanging("CO1");
                // Uses the decimal? overload of SetValidValue, which accepts null.
                this._CO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO1");
            }
        }
        private global::System.Nullable<decimal> _CO1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO2 {
            // CO2 to CO48 repeat one pattern: a nullable int backing field, no equality guard, and
            // the notification pair around SetValidValue. The string passed to both notification
            // calls must equal the property name, because the tracker resolves the member by that
            // string.
            get {
                return this._CO2;
            }
            set {
                this.ReportPropertyChanging("CO2");
                this._CO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO2");
            }
        }
        private global::System.Nullable<int> _CO2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO3 {
            // Returns the nullable value as stored. A caller that reads .Value without checking
            // HasValue gets InvalidOperationException when it is null.
            get {
                return this._CO3;
            }
            set {
                this.ReportPropertyChanging("CO3");
                this._CO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO3");
            }
        }
        private global::System.Nullable<int> _CO3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO4 {
            // Lifted arithmetic propagates null. With CO3 = 4 and CO4 = null, CO3 + CO4 is null,
            // not 4. GetValueOrDefault() gives 0 when a zero fallback is wanted.
            get {
                return this._CO4;
            }
            set {
                this.ReportPropertyChanging("CO4");
                this._CO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO4");
            }
        }
        private global::System.Nullable<int> _CO4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO5 {
            // Lifted comparisons are false against null. When CO5 is null, both CO5 > 0 and CO5 <=
            // 0 are false, so a filter on either side drops it.
            get {
                return this._CO5;
            }
            set {
                this.ReportPropertyChanging("CO5");
                this._CO5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO5");
            }
        }
        private global::System.Nullable<int> _CO5;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO6 {
            // On a new entity, this and every other CO member is null, because neither the factory
            // nor the field declarations set them.
            get {
                return this._CO6;
            }
            set {
                // PropertyChanging subscribers run before the field update and read the old value
                // through the getter; PropertyChanged subscribers read the new one.
                this.ReportPropertyChanging("CO6");
                this._CO6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO6");
            }
        }
        private global::System.Nullable<int> _CO6;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO7 {
            get {
                return this._CO7;
            }
            set {
                // Copying one entity onto another by assigning all 48 CO members raises 96
                // notifications. It also marks all 48 as modified, including those whose values
                // did not change.
                this.ReportPropertyChanging("CO7");
                this._CO7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO7");
            }
        }
        private global::System.Nullable<int> _CO7;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO8 {
            get {
                return this._CO8;
            }
            set {
                this.ReportPropertyChanging("CO8");
                this._CO8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO8");
            }
        }
        private global::System.Nullable<int> _CO8;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO9 {
            // The class has no indexer or collection over the CO series. Code that needs CO1 to
            // CO48 as a sequence must read each property by name or use reflection.
            get {
                return this._CO9;
            }
            set {
                this.ReportPropertyChanging("CO9");
                this._CO9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO9");
            }
        }
        private global::System.Nullable<int> _CO9;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO10 {
            // Each value is bounded by the Int32 range. CO10 + 1 on int.MaxValue wraps to
            // int.MinValue in an unchecked context and throws OverflowException in a checked one.
            get {
                return this._CO10;
            }
            set {
                this.ReportPropertyChanging("CO10");
                this._CO10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO10");
            }
        }
        private global::System.Nullable<int> _CO10;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO11 {
            // Binary serialization, enabled by the Serializable attribute on the class, works on
            // fields. It writes _CO11 and its siblings, not the properties.
            get {
                return this._CO11;
            }
            set {
                this.ReportPropertyChanging("CO11");
                this._CO11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO11");
            }
        }
        private global::System.Nullable<int> _CO11;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO12 {
            // DataMember makes the property part of the data contract. A null value is written as
            // a nil element by default rather than left out.
            get {
                return this._CO12;
            }
            set {
                this.ReportPropertyChanging("CO12");
                this._CO12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO12");
            }
        }
        private global::System.Nullable<int> _CO12;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO13 {
            // Reading a scalar property never queries the database. The value is whatever was
            // materialized from a query or last assigned.
            get {
                return this._CO13;
            }
            set {
                this.ReportPropertyChanging("CO13");
                this._CO13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO13");
            }
        }
        private global::System.Nullable<int> _CO13;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO14 {
            // Because the setter does not compare values, writing null over null is also reported
            // as a change.
            get {
                return this._CO14;
            }
            set {
                this.ReportPropertyChanging("CO14");
                this._CO14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO14");
            }
        }
        private global::System.Nullable<int> _CO14;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO15 {
            // Setting a value on an entity that is not attached to a context still raises
            // PropertyChanging and PropertyChanged; only the tracking side needs a context.
            get {
                return this._CO15;
            }
            set {
                this.ReportPropertyChanging("CO15");
                this._CO15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO15");
            }
        }
        private global::System.Nullable<int> _CO15;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO16 {
            // For a fresh entity, CO16 == null is true and CO16 == 0 is false.
            get {
                return this._CO16;
            }
            set {
                this.ReportPropertyChanging("CO16");
                this._CO16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO16");
            }
        }
        private global::System.Nullable<int> _CO16;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO17 {
            // Math.Max and Math.Min have no int? overload, so taking the larger of two CO members
            // needs .Value, GetValueOrDefault() or an explicit null check.
            get {
                return this._CO17;
            }
            set {
                this.ReportPropertyChanging("CO17");
                this._CO17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO17");
            }
        }
        private global::System.Nullable<int> _CO17;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO18 {
            // Changing this value on an entity in the Unchanged state moves the entity to
            // Modified.
            get {
                return this._CO18;
            }
            set {
                this.ReportPropertyChanging("CO18");
                this._CO18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO18");
            }
        }
        private global::System.Nullable<int> _CO18;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO19 {
            get {
                return this._CO19;
            }
            set {
                this.ReportPropertyChanging("CO19");
                this._CO19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO19");
            }
        }
        private global::System.Nullable<int> _CO19;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO20 {
            // Boxed as object, a null CO20 becomes a null reference and 7 becomes a plain boxed
            // int. A check such as "is int" therefore succeeds only for non-null values.
            get {
                return this._CO20;
            }
            set {
                this.ReportPropertyChanging("CO20");
                this._CO20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO20");
            }
        }
        private global::System.Nullable<int> _CO20;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO21 {
            // == between two members is lifted: CO21 == CO22 is true when both are null and false
            // when only one is.
            get {
                return this._CO21;
            }
            set {
                this.ReportPropertyChanging("CO21");
                this._CO21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO21");
            }
        }
        private global::System.Nullable<int> _CO21;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO22 {
            get {
                return this._CO22;
            }
            set {
                this.ReportPropertyChanging("CO22");
                this._CO22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO22");
            }
        }
        private global::System.Nullable<int> _CO22;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO23 {
            // The ?? operator gives a fallback in one step: CO23 ?? 0 yields 0 for null and the
            // stored number otherwise.
            get {
                return this._CO23;
            }
            set {
                this.ReportPropertyChanging("CO23");
                this._CO23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO23");
            }
        }
        private global::System.Nullable<int> _CO23;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO24 {
            get {
                return this._CO24;
            }
            set {
                this.ReportPropertyChanging("CO24");
                this._CO24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO24");
            }
        }
        private global::System.Nullable<int> _CO24;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO25 {
            // Assigning from the decimal CO1 needs an explicit cast, and (int?)CO1 truncates
            // toward zero: 2.9 becomes 2 and -2.9 becomes -2.
            get {
                return this._CO25;
            }
            set {
                this.ReportPropertyChanging("CO25");
                this._CO25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO25");
            }
        }
        private global::System.Nullable<int> _CO25;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO26 {
            // An int converts implicitly to int?, so CO26 = 3 stores a value with HasValue true.
            get {
                return this._CO26;
            }
            set {
                this.ReportPropertyChanging("CO26");
                this._CO26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO26");
            }
        }
        private global::System.Nullable<int> _CO26;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO27 {
            // The PropertyChanged event carries the name "CO27", so a UI bound to this property
            // refreshes only that binding.
            get {
                return this._CO27;
            }
            set {
                this.ReportPropertyChanging("CO27");
                this._CO27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO27");
            }
        }
        private global::System.Nullable<int> _CO27;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO28 {
            // GetHashCode of a null int? is 0, the same as for a stored 0. Hashing these members
            // therefore cannot tell null from zero, but equality can.
            get {
                return this._CO28;
            }
            set {
                this.ReportPropertyChanging("CO28");
                this._CO28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO28");
            }
        }
        private global::System.Nullable<int> _CO28;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO29 {
            get {
                return this._CO29;
            }
            set {
                this.ReportPropertyChanging("CO29");
                this._CO29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO29");
            }
        }
        private global::System.Nullable<int> _CO29;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO30 {
            // In LINQ to Objects, sorting by a nullable int puts nulls first in ascending order,
            // because Comparer<int?>.Default ranks null below every value.
            get {
                return this._CO30;
            }
            set {
                this.ReportPropertyChanging("CO30");
                this._CO30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO30");
            }
        }
        private global::System.Nullable<int> _CO30;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO31 {
            get {
                return this._CO31;
            }
            set {
                this.ReportPropertyChanging("CO31");
                this._CO31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO31");
            }
        }
        private global::System.Nullable<int> _CO31;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO32 {
            // Enumerable.Sum over nullable ints skips nulls. For new int?[] { CO2, CO3 } holding 4
            // and null, Sum gives 4, while + gives null.
            get {
                return this._CO32;
            }
            set {
                this.ReportPropertyChanging("CO32");
                this._CO32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO32");
            }
        }
        private global::System.Nullable<int> _CO32;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO33 {
            // Enumerable.Average over nullable ints also skips nulls: 2, 4 and null average to 3,
            // and an all-null input gives null.
            get {
                return this._CO33;
            }
            set {
                this.ReportPropertyChanging("CO33");
                this._CO33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO33");
            }
        }
        private global::System.Nullable<int> _CO33;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO34 {
            get {
                return this._CO34;
            }
            set {
                this.ReportPropertyChanging("CO34");
                this._CO34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO34");
            }
        }
        private global::System.Nullable<int> _CO34;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO35 {
            // A tracking context resolves entities by key. A value written here is seen by any
            // other code holding the same tracked instance, including the result of a later query
            // under the default merge option.
            get {
                return this._CO35;
            }
            set {
                this.ReportPropertyChanging("CO35");
                this._CO35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO35");
            }
        }
        private global::System.Nullable<int> _CO35;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO36 {
            get {
                return this._CO36;
            }
            set {
                this.ReportPropertyChanging("CO36");
                this._CO36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO36");
            }
        }
        private global::System.Nullable<int> _CO36;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO37 {
            // A successful SaveChanges, or AcceptChanges on the context, clears the modified mark
            // this setter leaves, so the next assignment is recorded afresh.
            get {
                return this._CO37;
            }
            set {
                this.ReportPropertyChanging("CO37");
                this._CO37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO37");
            }
        }
        private global::System.Nullable<int> _CO37;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO38 {
            get {
                return this._CO38;
            }
            set {
                this.ReportPropertyChanging("CO38");
                this._CO38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO38");
            }
        }
        private global::System.Nullable<int> _CO38;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO39 {
            // If a PropertyChanging handler throws, the exception leaves the setter before
            // SetValidValue runs, and the field keeps its old value.
            get {
                return this._CO39;
            }
            set {
                this.ReportPropertyChanging("CO39");
                this._CO39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO39");
            }
        }
        private global::System.Nullable<int> _CO39;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO40 {
            get {
                return this._CO40;
            }
            set {
                this.ReportPropertyChanging("CO40");
                this._CO40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO40");
            }
        }
        private global::System.Nullable<int> _CO40;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO41 {
            // The members are independent: setting this one never changes another, and no setter
            // here reads any other field.
            get {
                return this._CO41;
            }
            set {
                this.ReportPropertyChanging("CO41");
                this._CO41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO41");
            }
        }
        private global::System.Nullable<int> _CO41;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO42 {
            get {
                return this._CO42;
            }
            set {
                this.ReportPropertyChanging("CO42");
                this._CO42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO42");
            }
        }
        private global::System.Nullable<int> _CO42;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO43 {
            // DataContract output names the element after the member, CO43. Renaming the property
            // changes the serialized name, so payloads written with the old name no longer map to
            // it.
            get {
                return this._CO43;
            }
            set {
                this.ReportPropertyChanging("CO43");
                this._CO43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO43");
            }
        }
        private global::System.Nullable<int> _CO43;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO44 {
            get {
                return this._CO44;
            }
            set {
                this.ReportPropertyChanging("CO44");
                this._CO44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO44");
            }
        }
        private global::System.Nullable<int> _CO44;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO45 {
            // After this setter runs on a tracked entity, ObjectStateEntry.GetModifiedProperties
            // lists CO45, whether or not the number actually differed.
            get {
                return this._CO45;
            }
            set {
                this.ReportPropertyChanging("CO45");
                this._CO45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO45");
            }
        }
        private global::System.Nullable<int> _CO45;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO46 {
            get {
                return this._CO46;
            }
            set {
                this.ReportPropertyChanging("CO46");
                this._CO46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO46");
            }
        }
        private global::System.Nullable<int> _CO46;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO47 {
            // As from CO2 onward, the setter applies no range rule: negative numbers and zero are
            // stored as given.
            get {
                return this._CO47;
            }
            set {
                this.ReportPropertyChanging("CO47");
                this._CO47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO47");
            }
        }
        private global::System.Nullable<int> _CO47;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> CO48 {
            // Last member of the CO series; the next scalar, DATA_PARA_TRANSFERENCIA, switches to
            // a nullable DateTime.
            get {
                return this._CO48;
            }
            set {
                this.ReportPropertyChanging("CO48");
                this._CO48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO48");
            }
        }
        private global::System.Nullable<int> _CO48;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            // Returns null until a date is assigned. Unlike the two key dates, which start at
            // DateTime.MinValue, this field starts as null.
            get {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set {
                // No equality guard: reassigning the same date still raises both notifications and
                // marks the member modified.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The nullable DateTime overload of SetValidValue accepts null, so the date can be
                // cleared after being set.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO")]
        public global::Beltaro.POS9508.EDM.COMPRAS_PRODUTO COMPRAS_PRODUTO {
            // Reads through the RelationshipManager rather than a field. The relationship name
            // "BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA" and the role "COMPRAS_PRODUTO"
            // select the EntityReference, and Value is the related object it currently holds, or
            // null. XmlIgnore and SoapIgnore keep this object graph out of XML and SOAP
            // serialization. DataMember keeps it in DataContract output, where IsReference=true on
            // the class writes back references as references instead of recursing.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO").Value;
            }
            // Setting Value replaces the related COMPRAS_PRODUTO through the same EntityReference,
            // and assigning null removes the relationship. The relationship and role strings must
            // match those in the getter and in COMPRAS_PRODUTOReference, or the properties would
            // resolve different references.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<COMPRAS_PRODUTO> COMPRAS_PRODUTOReference {
            // Exposes the EntityReference itself, the same object the navigation property reads
            // and writes. Callers can check IsLoaded, call Load or read EntityKey without going
            // through Value.
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO");
            }
            // Browsable(false) hides this property from designer property grids. DataMember keeps
            // it in DataContract serialization, and during deserialization the reference comes
            // back in through this setter.
            set {
                // A null value is ignored, which leaves the existing reference in place. A
                // non-null value goes to InitializeRelatedReference, which binds that reference to
                // this entity under the same relationship and role names the navigation property
                // uses.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<COMPRAS_PRODUTO>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO", value);
                }
            }
        }
    }
}
