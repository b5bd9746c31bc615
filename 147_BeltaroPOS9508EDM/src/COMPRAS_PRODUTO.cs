#pragma warning disable 1591

namespace Beltaro.POS9508.EDM {
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="COMPRAS_PRODUTO")]
    public partial class COMPRAS_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new COMPRAS_PRODUTO object.
        /// </summary>
        public static COMPRAS_PRODUTO CreateCOMPRAS_PRODUTO(string pRODUTO, string pEDIDO, global::System.DateTime eNTREGA, string cOR_PRODUTO, global::System.DateTime lIMITE_ENTREGA, decimal cUSTO1, decimal cUSTO2, decimal cUSTO3, decimal cUSTO4, decimal cUSTO_MOEDA1, decimal cUSTO_MOEDA2, decimal cUSTO_MOEDA3, decimal cUSTO_MOEDA4) {
            // Creates the instance with the parameterless constructor and then assigns through the
            // public setters rather than the backing fields. Each argument therefore passes the
            // same SetValidValue checks and change reports that a later edit would. Nothing is
            // attached to a context at this point, so those reports reach no tracker; the object
            // is only tracked once a caller adds it to an ObjectContext.
            COMPRAS_PRODUTO cOMPRAS_PRODUTO = new COMPRAS_PRODUTO();
            // PRODUTO is the first of the four key parts. Its setter passes false as the
            // nullability flag, so a null argument makes the factory throw at this step and no
            // object is returned. Only null is checked, so an empty or whitespace-only string is
            // stored exactly as given.
            cOMPRAS_PRODUTO.PRODUTO = pRODUTO;
            // PEDIDO is the second key part. Identity uses all four parts together: two instances
            // with equal PRODUTO and PEDIDO but a different ENTREGA or COR_PRODUTO are separate
            // entities, while two instances with all four parts equal share one entity key and
            // cannot both be attached to the same context.
            cOMPRAS_PRODUTO.PEDIDO = pEDIDO;
            // ENTREGA is a DateTime key part, so it can never be null. A caller that passes
            // default(DateTime) makes DateTime.MinValue part of the identity, and nothing in this
            // class objects to that.
            cOMPRAS_PRODUTO.ENTREGA = eNTREGA;
            // COR_PRODUTO completes the composite key. Like PRODUTO and PEDIDO, its setter refuses
            // a null argument.
            cOMPRAS_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // LIMITE_ENTREGA is required by the model but is not part of the key. Later edits on a
            // tracked entity therefore change an ordinary column and leave the entity's identity
            // alone.
            cOMPRAS_PRODUTO.LIMITE_ENTREGA = lIMITE_ENTREGA;
            // The thirteen parameters match, one to one, the properties whose attribute says
            // IsNullable=false. CUSTO1 through CUSTO4 are decimals, so callers must supply each
            // one explicitly, even when the intended value is zero.
            cOMPRAS_PRODUTO.CUSTO1 = cUSTO1;
            cOMPRAS_PRODUTO.CUSTO2 = cUSTO2;
            cOMPRAS_PRODUTO.CUSTO3 = cUSTO3;
            cOMPRAS_PRODUTO.CUSTO4 = cUSTO4;
            // CUSTO_MOEDA1 through CUSTO_MOEDA4 are stored independently of CUSTO1 through CUSTO4.
            // Nothing in this class converts or cross-checks one set against the other, so passing
            // 10m for CUSTO1 and 0m for CUSTO_MOEDA1 keeps both numbers exactly as given.
            cOMPRAS_PRODUTO.CUSTO_MOEDA1 = cUSTO_MOEDA1;
            cOMPRAS_PRODUTO.CUSTO_MOEDA2 = cUSTO_MOEDA2;
            cOMPRAS_PRODUTO.CUSTO_MOEDA3 = cUSTO_MOEDA3;
            cOMPRAS_PRODUTO.CUSTO_MOEDA4 = cUSTO_MOEDA4;
            // Every property without a parameter keeps its field default. On the returned object,
            // REQUISICAO, the optional quantities and values, the CO and CE series, TIMESTAMP and
            // the later dates are all null.
            return cOMPRAS_PRODUTO;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO {
            get {
                // Returns the backing field without conversion. On an instance made with new
                // instead of the factory, this is null until something assigns it.
                return this._PRODUTO;
            }
            set {
                // Only the four key setters compare before reporting. String inequality here is
                // ordinal and case-sensitive, so changing "abc" to "ABC" is reported, while
                // reassigning an equal string skips both notifications. The skip matters because
                // the framework refuses edits to key properties of an entity it is tracking, and
                // it raises that refusal during ReportPropertyChanging.
                if ((this._PRODUTO != value)) {
                    // Must run before the field is overwritten, so that the change tracker can
                    // capture the current value as the original one.
                    this.ReportPropertyChanging("PRODUTO");
                    // Passing false declares the column non-nullable, so SetValidValue rejects
                    // null with an exception. When that happens, _PRODUTO keeps its previous value
                    // and ReportPropertyChanged on the next line is never reached.
                    this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated PRODUTO. The string literal must
                    // match the property name exactly, because the framework looks the member up
                    // by that name.
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        /// <summary>
        /// Holds the first key part and starts as null. The setter would refuse to store null, but
        /// this initializer does not pass through the setter, so a freshly constructed object
        /// reports null here.
        /// </summary>
        private string _PRODUTO = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO {
            get {
                // Plain field read with no validation. Whatever the factory or setter last stored
                // comes back unchanged.
                return this._PEDIDO;
            }
            set {
                // Same guard as PRODUTO. Assigning "P1" over "P1" raises no events, while "P1 "
                // with a trailing space over "P1" is reported, because the strings differ by one
                // character.
                if ((this._PEDIDO != value)) {
                    this.ReportPropertyChanging("PEDIDO");
                    // Applies the same non-null check as the other key strings. If it throws,
                    // _PEDIDO keeps its previous value.
                    this._PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// Backing field for the second key part; null until the factory or setter assigns it.
        /// </summary>
        private string _PEDIDO = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ENTREGA {
            get {
                // DateTime is a value type, so this getter always returns a value. An unset key
                // part reads as DateTime.MinValue rather than null.
                return this._ENTREGA;
            }
            set {
                // DateTime inequality compares only the tick count and ignores Kind. A replacement
                // with identical ticks but a different Kind therefore counts as no change: nothing
                // is reported and the stored Kind stays as it was.
                if ((this._ENTREGA != value)) {
                    this.ReportPropertyChanging("ENTREGA");
                    // The DateTime overload of SetValidValue takes no nullability flag, because a
                    // non-nullable DateTime cannot hold null. No range check is applied in this
                    // class.
                    this._ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ENTREGA");
                }
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, the lowest value the type can represent, until the factory
        /// or setter supplies a real one.
        /// </summary>
        private global::System.DateTime _ENTREGA = default(global::System.DateTime);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO {
            get {
                // Returns the fourth key part as stored.
                return this._COR_PRODUTO;
            }
            set {
                // Because of this guard, data-binding code that writes COR_PRODUTO back unchanged
                // on a tracked entity triggers no reports, so the framework's ban on key edits is
                // not raised for an equal value.
                if ((this._COR_PRODUTO != value)) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    // The false flag keeps null out of this key part, matching IsNullable=false on
                    // the attribute above.
                    this._COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        /// <summary>
        /// Backing field for the last key part; null until the factory or setter assigns it.
        /// </summary>
        private string _COR_PRODUTO = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LIMITE_ENTREGA {
            get {
                // Returns the stored deadline. On an instance built with new and never assigned,
                // this is DateTime.MinValue.
                return this._LIMITE_ENTREGA;
            }
            set {
                // Non-key setters report unconditionally. Assigning the current LIMITE_ENTREGA
                // again still raises both notifications, so the tracker hears of an edit each time
                // even when the value is identical.
                this.ReportPropertyChanging("LIMITE_ENTREGA");
                // Stored as passed. No ordering against ENTREGA is enforced, so a LIMITE_ENTREGA
                // earlier than ENTREGA is accepted.
                this._LIMITE_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_ENTREGA");
            }
        }
        /// <summary>
        /// Required in the model, yet defaults to DateTime.MinValue on an instance built with new
        /// rather than through the factory.
        /// </summary>
        private global::System.DateTime _LIMITE_ENTREGA = default(global::System.DateTime);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string REQUISICAO {
            get {
                // For this optional property, null is a valid result and means no value has been
                // set.
                return this._REQUISICAO;
            }
            set {
                this.ReportPropertyChanging("REQUISICAO");
                // Passing true marks the property nullable, so SetValidValue lets null through;
                // assigning null clears a previously stored string.
                this._REQUISICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REQUISICAO");
            }
        }
        /// <summary>
        /// Optional string that the factory never sets, so it stays null until assigned.
        /// </summary>
        private string _REQUISICAO = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO1 {
            get {
                // The decimal getter never returns null and reads 0m before any assignment.
                return this._CUSTO1;
            }
            set {
                // There is no equality test before reporting, which also means the decimal's scale
                // is always replaced. Writing 1.00m over 1.0m still raises both reports and stores
                // the two-decimal form, although the two values compare equal.
                this.ReportPropertyChanging("CUSTO1");
                // The decimal overload returns its argument unchanged, so zero and negative costs
                // are accepted.
                this._CUSTO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO1");
            }
        }
        /// <summary>
        /// Starts at 0m; the factory always overwrites it with its cUSTO1 argument.
        /// </summary>
        private decimal _CUSTO1 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO2 {
            get {
                // Returns the stored cost with the scale it was assigned with.
                return this._CUSTO2;
            }
            set {
                this.ReportPropertyChanging("CUSTO2");
                // Calculations on these costs happen in callers. Decimal keeps 28 to 29
                // significant digits, so for example 1m/3m stored here keeps twenty-eight threes
                // after the point rather than a value rounded to a fixed number of places.
                this._CUSTO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO2");
            }
        }
        /// <summary>
        /// Required cost field; defaults to 0m and the factory fills it from cUSTO2.
        /// </summary>
        private decimal _CUSTO2 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO3 {
            get {
                // Returns CUSTO3 exactly as last stored or loaded.
                return this._CUSTO3;
            }
            set {
                this.ReportPropertyChanging("CUSTO3");
                // No rounding to a fixed number of decimal places happens in this class, so 2.345m
                // is stored as 2.345m.
                this._CUSTO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO3");
            }
        }
        /// <summary>
        /// Third required cost; defaults to 0m and the factory sets it from cUSTO3.
        /// </summary>
        private decimal _CUSTO3 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO4 {
            get {
                // Returns the fourth required cost.
                return this._CUSTO4;
            }
            set {
                this.ReportPropertyChanging("CUSTO4");
                // The factory passes cUSTO4 straight into this setter, so the value goes through
                // this same report-and-validate path at creation time.
                this._CUSTO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO4");
            }
        }
        /// <summary>
        /// Defaults to 0m, like the other required decimals.
        /// </summary>
        private decimal _CUSTO4 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO_MOEDA1 {
            get {
                // Returns the value held for CUSTO_MOEDA1, which is independent of CUSTO1.
                return this._CUSTO_MOEDA1;
            }
            set {
                this.ReportPropertyChanging("CUSTO_MOEDA1");
                // No equality guard: a caller that recomputes and rewrites the same CUSTO_MOEDA1
                // on every pass still produces a change notification each time.
                this._CUSTO_MOEDA1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MOEDA1");
            }
        }
        /// <summary>
        /// Backing field defaulting to 0m; the factory fills it from cUSTO_MOEDA1.
        /// </summary>
        private decimal _CUSTO_MOEDA1 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO_MOEDA2 {
            get {
                // Returns CUSTO_MOEDA2 with no conversion from any other cost.
                return this._CUSTO_MOEDA2;
            }
            set {
                this.ReportPropertyChanging("CUSTO_MOEDA2");
                // Any decimal is accepted, including negative values; for example, -0.01m is
                // stored as -0.01m.
                this._CUSTO_MOEDA2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MOEDA2");
            }
        }
        /// <summary>
        /// Defaults to 0m until the factory or setter runs.
        /// </summary>
        private decimal _CUSTO_MOEDA2 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO_MOEDA3 {
            get {
                // Reads the third of the CUSTO_MOEDA values.
                return this._CUSTO_MOEDA3;
            }
            set {
                this.ReportPropertyChanging("CUSTO_MOEDA3");
                // Stored exactly as passed. Nothing ties it to CUSTO3, so updating one leaves the
                // other unchanged.
                this._CUSTO_MOEDA3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MOEDA3");
            }
        }
        /// <summary>
        /// Defaults to 0m.
        /// </summary>
        private decimal _CUSTO_MOEDA3 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CUSTO_MOEDA4 {
            get {
                // Returns the last of the eight required cost values.
                return this._CUSTO_MOEDA4;
            }
            set {
                this.ReportPropertyChanging("CUSTO_MOEDA4");
                // Last decimal filled by the factory. After this setter the factory returns, and
                // every remaining property keeps its default.
                this._CUSTO_MOEDA4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MOEDA4");
            }
        }
        /// <summary>
        /// Defaults to 0m.
        /// </summary>
        private decimal _CUSTO_MOEDA4 = default(decimal);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ORIGINAL {
            get {
                // Returns null when no quantity has been recorded, so callers need HasValue or
                // GetValueOrDefault before doing arithmetic with it.
                return this._QTDE_ORIGINAL;
            }
            set {
                this.ReportPropertyChanging("QTDE_ORIGINAL");
                // The Nullable<decimal> overload accepts null without a flag. The value is not
                // checked against QTDE_CANCELADA, QTDE_ENTREGUE or QTDE_ENTREGAR.
                this._QTDE_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ORIGINAL");
            }
        }
        /// <summary>
        /// Null by default; the factory does not set it.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_ORIGINAL = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_CANCELADA {
            get {
                // Lifted arithmetic propagates null. With QTDE_ORIGINAL at 10 and QTDE_CANCELADA
                // null, QTDE_ORIGINAL - QTDE_CANCELADA is null, not 10; GetValueOrDefault() on the
                // cancelled quantity gives 10 instead.
                return this._QTDE_CANCELADA;
            }
            set {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                // Stored without comparison to QTDE_ORIGINAL, so a cancelled quantity larger than
                // the original is accepted.
                this._QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_CANCELADA = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ENTREGUE {
            get {
                // Returns the stored QTDE_ENTREGUE, or null if none has been set.
                return this._QTDE_ENTREGUE;
            }
            set {
                this.ReportPropertyChanging("QTDE_ENTREGUE");
                // Setting QTDE_ENTREGUE to 4 does not change QTDE_ENTREGAR or QTDE_LIQUIDA; no
                // member of this class derives one quantity from another.
                this._QTDE_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGUE");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_ENTREGUE = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ENTREGAR {
            get {
                // Stored independently of the other quantities, so keeping QTDE_ENTREGAR
                // consistent with QTDE_ORIGINAL and QTDE_ENTREGUE is the job of the code that
                // assigns them.
                return this._QTDE_ENTREGAR;
            }
            set {
                this.ReportPropertyChanging("QTDE_ENTREGAR");
                // Null clears the value. There is no non-negative check, so -1 is stored as given.
                this._QTDE_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGAR");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_ENTREGAR = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ORIGINAL {
            get {
                // Returns VALOR_ORIGINAL, or null when unset.
                return this._VALOR_ORIGINAL;
            }
            set {
                this.ReportPropertyChanging("VALOR_ORIGINAL");
                // This value has no link to the cost properties; multiplying a quantity by a cost
                // and storing the product here is left to callers.
                this._VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_ORIGINAL = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ENTREGUE {
            get {
                // Returns VALOR_ENTREGUE as last stored.
                return this._VALOR_ENTREGUE;
            }
            set {
                this.ReportPropertyChanging("VALOR_ENTREGUE");
                // No relation to QTDE_ENTREGUE is checked; the two values are written separately.
                this._VALOR_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ENTREGUE");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_ENTREGUE = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ENTREGAR {
            get {
                // Returns VALOR_ENTREGAR, or null.
                return this._VALOR_ENTREGAR;
            }
            set {
                this.ReportPropertyChanging("VALOR_ENTREGAR");
                // Stored as given. For example, VALOR_ORIGINAL at 100 and VALOR_ENTREGUE at 40 do
                // not make VALOR_ENTREGAR 60 unless a caller assigns 60.
                this._VALOR_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ENTREGAR");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_ENTREGAR = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DESCONTO_ITEM {
            get {
                // Returns DESCONTO_ITEM, or null when no value is present.
                return this._DESCONTO_ITEM;
            }
            set {
                this.ReportPropertyChanging("DESCONTO_ITEM");
                // No range or sign check applies, so values such as 150 or -5 are stored as
                // assigned.
                this._DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _DESCONTO_ITEM = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> IPI {
            get {
                // Returns IPI as a nullable decimal.
                return this._IPI;
            }
            set {
                this.ReportPropertyChanging("IPI");
                // Accepts any decimal or null, with no validation beyond the type.
                this._IPI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IPI");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _IPI = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PACKS {
            get {
                // Returns the stored PACKS string, or null.
                return this._PACKS;
            }
            set {
                this.ReportPropertyChanging("PACKS");
                // The true flag lets null through. No length limit is checked in this class, so
                // any store-side limit only matters when the value is saved.
                this._PACKS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PACKS");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _PACKS = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CO1 {
            get {
                // CO1 is a Nullable<decimal>, while CO2 through CO48 are Nullable<int>, so code
                // that walks the series must handle the first member's different type.
                return this._CO1;
            }
            set {
                this.ReportPropertyChanging("CO1");
                // A fractional value such as 2.75m is kept here, which the integer members that
                // follow cannot hold.
                this._CO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO1");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _CO1 = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO2 {
            get {
                // Converting CO1 into this int property needs an explicit cast, which truncates
                // toward zero: (int?)2.9m gives 2, and (int?)-2.9m gives -2.
                return this._CO2;
            }
            set {
                this.ReportPropertyChanging("CO2");
                // The Nullable<int> overload returns its argument unchanged, including null.
                this._CO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO2");
            }
        }
        private global::System.Nullable<int> _CO2 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO3 {
            get {
                // The range is that of int, from -2147483648 to 2147483647; the setter adds no
                // narrower limit.
                return this._CO3;
            }
            set {
                this.ReportPropertyChanging("CO3");
                this._CO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO3");
            }
        }
        private global::System.Nullable<int> _CO3 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO4 {
            get {
                // Zero and null are different states: CO4 = 0 stores a value with HasValue true,
                // while CO4 = null means no value and reads back as null.
                return this._CO4;
            }
            set {
                this.ReportPropertyChanging("CO4");
                this._CO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO4");
            }
        }
        private global::System.Nullable<int> _CO4 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO5 {
            get {
                // Adding members of the series uses lifted addition: with CO4 at 3 and CO5 null,
                // CO4 + CO5 is null, while summing with GetValueOrDefault() treats the missing one
                // as 0 and gives 3.
                return this._CO5;
            }
            set {
                this.ReportPropertyChanging("CO5");
                this._CO5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO5");
            }
        }
        private global::System.Nullable<int> _CO5 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO6 {
            get {
                // Totals over many members computed in int wrap in an unchecked context, where
                // 2147483647 + 1 becomes -2147483648; callers summing the series can widen to long
                // first.
                return this._CO6;
            }
            set {
                this.ReportPropertyChanging("CO6");
                this._CO6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO6");
            }
        }
        private global::System.Nullable<int> _CO6 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO7 {
            get {
                // Relational tests on a null member are false in both directions: with CO7 null,
                // both CO7 > 0 and CO7 <= 0 are false.
                return this._CO7;
            }
            set {
                this.ReportPropertyChanging("CO7");
                this._CO7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO7");
            }
        }
        private global::System.Nullable<int> _CO7 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO8 {
            get {
                // CO8 == null is true when unset and CO8 == 0 is false in that state, so equality
                // tests do not count null as zero.
                return this._CO8;
            }
            set {
                this.ReportPropertyChanging("CO8");
                this._CO8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO8");
            }
        }
        private global::System.Nullable<int> _CO8 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO9 {
            get {
                // No comparison runs before the reports, so binding code that writes 7 over 7
                // still produces a ReportPropertyChanging and ReportPropertyChanged pair.
                return this._CO9;
            }
            set {
                this.ReportPropertyChanging("CO9");
                this._CO9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO9");
            }
        }
        private global::System.Nullable<int> _CO9 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO10 {
            get {
                return this._CO10;
            }
            set {
                // If ReportPropertyChanging throws, the assignment below is never reached and
                // _CO10 keeps its previous value.
                this.ReportPropertyChanging("CO10");
                this._CO10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO10");
            }
        }
        private global::System.Nullable<int> _CO10 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO11 {
            get {
                return this._CO11;
            }
            set {
                this.ReportPropertyChanging("CO11");
                this._CO11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO11");
            }
        }
        /// <summary>
        /// Null by default. Neither the factory nor any other member of this class assigns it.
        /// </summary>
        private global::System.Nullable<int> _CO11 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO12 {
            get {
                // Boxing an int? without a value produces a null reference, so code that reads
                // CO13 through object-typed APIs sees null rather than a boxed zero.
                return this._CO12;
            }
            set {
                // The literal "CO12" passed to both reports must stay equal to the property name,
                // because the framework identifies the member by this string.
                this.ReportPropertyChanging("CO12");
                this._CO12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO12");
            }
        }
        private global::System.Nullable<int> _CO12 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO13 {
            get {
                return this._CO13;
            }
            set {
                this.ReportPropertyChanging("CO13");
                this._CO13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO13");
            }
        }
        private global::System.Nullable<int> _CO13 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO14 {
            get {
                // DataMember includes CO14 in the data-contract form; an unset value is written as
                // nil and comes back as null after deserialization.
                return this._CO14;
            }
            set {
                this.ReportPropertyChanging("CO14");
                this._CO14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO14");
            }
        }
        private global::System.Nullable<int> _CO14 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO15 {
            get {
                return this._CO15;
            }
            set {
                this.ReportPropertyChanging("CO15");
                this._CO15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO15");
            }
        }
        private global::System.Nullable<int> _CO15 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO16 {
            get {
                return this._CO16;
            }
            // Assigning 5, then null, then 5 raises three pairs of notifications and leaves the
            // field holding 5.
            set {
                this.ReportPropertyChanging("CO16");
                this._CO16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO16");
            }
        }
        private global::System.Nullable<int> _CO16 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO17 {
            get {
                return this._CO17;
            }
            set {
                this.ReportPropertyChanging("CO17");
                this._CO17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO17");
            }
        }
        private global::System.Nullable<int> _CO17 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO18 {
            get {
                // The getter does no extra work and returns whatever the setter or the framework's
                // materialization last placed in _CO18.
                return this._CO18;
            }
            set {
                this.ReportPropertyChanging("CO18");
                this._CO18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO18");
            }
        }
        private global::System.Nullable<int> _CO18 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO19 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO20 {
            get {
                // Negative numbers are accepted: CO20 = -3 is stored as -3.
                return this._CO20;
            }
            set {
                this.ReportPropertyChanging("CO20");
                this._CO20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO20");
            }
        }
        private global::System.Nullable<int> _CO20 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO21 {
            get {
                return this._CO21;
            }
            set {
                this.ReportPropertyChanging("CO21");
                this._CO21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO21");
            }
        }
        private global::System.Nullable<int> _CO21 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO22 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO23 {
            get {
                return this._CO23;
            }
            set {
                this.ReportPropertyChanging("CO23");
                this._CO23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO23");
            }
        }
        private global::System.Nullable<int> _CO23 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO24 {
            get {
                // The members are separate fields with no array behind them, so selecting one by
                // number requires naming the property or using reflection on the name string.
                return this._CO24;
            }
            set {
                this.ReportPropertyChanging("CO24");
                this._CO24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO24");
            }
        }
        private global::System.Nullable<int> _CO24 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO25 {
            get {
                return this._CO25;
            }
            set {
                this.ReportPropertyChanging("CO25");
                this._CO25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO25");
            }
        }
        private global::System.Nullable<int> _CO25 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO26 {
            get {
                return this._CO26;
            }
            set {
                this.ReportPropertyChanging("CO26");
                this._CO26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO26");
            }
        }
        private global::System.Nullable<int> _CO26 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO27 {
            get {
                // CO27 follows the same pattern as its neighbours: nullable int, reported on every
                // assignment, and null by default.
                return this._CO27;
            }
            set {
                this.ReportPropertyChanging("CO27");
                this._CO27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO27");
            }
        }
        private global::System.Nullable<int> _CO27 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO28 {
            get {
                return this._CO28;
            }
            set {
                this.ReportPropertyChanging("CO28");
                this._CO28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO28");
            }
        }
        private global::System.Nullable<int> _CO28 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO29 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO30 {
            get {
                // Reading CO30 never touches the change tracker; only the setter reports anything.
                return this._CO30;
            }
            set {
                this.ReportPropertyChanging("CO30");
                this._CO30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO30");
            }
        }
        private global::System.Nullable<int> _CO30 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO31 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO32 {
            get {
                return this._CO32;
            }
            set {
                this.ReportPropertyChanging("CO32");
                this._CO32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO32");
            }
        }
        private global::System.Nullable<int> _CO32 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO33 {
            get {
                // GetValueOrDefault() on CO33 returns 0 when unset and the stored number
                // otherwise.
                return this._CO33;
            }
            set {
                this.ReportPropertyChanging("CO33");
                this._CO33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO33");
            }
        }
        private global::System.Nullable<int> _CO33 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO34 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO35 {
            get {
                return this._CO35;
            }
            set {
                this.ReportPropertyChanging("CO35");
                this._CO35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO35");
            }
        }
        private global::System.Nullable<int> _CO35 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO36 {
            get {
                // The ?? operator gives a caller-chosen fallback: CO36 ?? -1 yields -1 when
                // nothing is stored.
                return this._CO36;
            }
            set {
                this.ReportPropertyChanging("CO36");
                this._CO36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO36");
            }
        }
        private global::System.Nullable<int> _CO36 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO37 {
            get {
                return this._CO37;
            }
            set {
                this.ReportPropertyChanging("CO37");
                this._CO37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO37");
            }
        }
        private global::System.Nullable<int> _CO37 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO38 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO39 {
            get {
                return this._CO39;
            }
            set {
                this.ReportPropertyChanging("CO39");
                this._CO39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO39");
            }
        }
        private global::System.Nullable<int> _CO39 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO40 {
            get {
                return this._CO40;
            }
            set {
                this.ReportPropertyChanging("CO40");
                this._CO40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // ReportPropertyChanged runs after the store, so a PropertyChanged listener that
                // reads CO40 sees the new value.
                this.ReportPropertyChanged("CO40");
            }
        }
        private global::System.Nullable<int> _CO40 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO41 {
            get {
                return this._CO41;
            }
            set {
                this.ReportPropertyChanging("CO41");
                this._CO41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO41");
            }
        }
        private global::System.Nullable<int> _CO41 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO42 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO43 {
            get {
                return this._CO43;
            }
            set {
                this.ReportPropertyChanging("CO43");
                this._CO43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO43");
            }
        }
        private global::System.Nullable<int> _CO43 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO44 {
            get {
                // Value on an unset CO44 throws InvalidOperationException, so reading CO44.Value
                // needs a HasValue check first.
                return this._CO44;
            }
            set {
                this.ReportPropertyChanging("CO44");
                this._CO44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO44");
            }
        }
        private global::System.Nullable<int> _CO44 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO45 {
            get {
                return this._CO45;
            }
            set {
                this.ReportPropertyChanging("CO45");
                this._CO45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO45");
            }
        }
        private global::System.Nullable<int> _CO45 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Nullable<int> _CO46 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO47 {
            get {
                return this._CO47;
            }
            set {
                this.ReportPropertyChanging("CO47");
                this._CO47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO47");
            }
        }
        private global::System.Nullable<int> _CO47 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO48 {
            get {
                // Last member of the CO series. The CE series that follows has the same shape: a
                // decimal first member, then int members numbered 2 to 48.
                return this._CO48;
            }
            set {
                this.ReportPropertyChanging("CO48");
                this._CO48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO48");
            }
        }
        private global::System.Nullable<int> _CO48 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CE1 {
            get {
                // CE1 is a Nullable<decimal>, unlike CE2 through CE48, so a value such as 1.5m
                // fits here but would need conversion to go into the following members.
                return this._CE1;
            }
            set {
                this.ReportPropertyChanging("CE1");
                this._CE1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE1");
            }
        }
        private global::System.Nullable<decimal> _CE1 = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE2 {
            get {
                // int? member: CE2 = 4 needs no cast, because int converts implicitly to int?,
                // while assigning from CE1 needs an explicit one.
                return this._CE2;
            }
            set {
                this.ReportPropertyChanging("CE2");
                this._CE2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE2");
            }
        }
        private global::System.Nullable<int> _CE2 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE3 {
            get {
                // GetValueOrDefault(-1) lets a caller pick a marker for unset members: with CE3
                // null it returns -1, and with CE3 at 8 it returns 8.
                return this._CE3;
            }
            set {
                this.ReportPropertyChanging("CE3");
                this._CE3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE3");
            }
        }
        private global::System.Nullable<int> _CE3 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE4 {
            get {
                // CE4 ?? 0 is 0 when unset and the stored value otherwise, which gives callers a
                // zero-filled reading of the series.
                return this._CE4;
            }
            set {
                this.ReportPropertyChanging("CE4");
                this._CE4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE4");
            }
        }
        private global::System.Nullable<int> _CE4 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE5 {
            get {
                // Multiplying a null member keeps it null: with CE5 unset, CE5 * 2 is null rather
                // than 0.
                return this._CE5;
            }
            set {
                this.ReportPropertyChanging("CE5");
                this._CE5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE5");
            }
        }
        private global::System.Nullable<int> _CE5 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE6 {
            get {
                return this._CE6;
            }
            set {
                this.ReportPropertyChanging("CE6");
                this._CE6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE6");
            }
        }
        private global::System.Nullable<int> _CE6 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE7 {
            get {
                return this._CE7;
            }
            set {
                this.ReportPropertyChanging("CE7");
                this._CE7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE7");
            }
        }
        private global::System.Nullable<int> _CE7 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE8 {
            get {
                // CO8 and CE8 are separate fields; this class copies nothing between the CO and CE
                // series.
                return this._CE8;
            }
            set {
                this.ReportPropertyChanging("CE8");
                this._CE8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE8");
            }
        }
        private global::System.Nullable<int> _CE8 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE9 {
            get {
                return this._CE9;
            }
            set {
                this.ReportPropertyChanging("CE9");
                this._CE9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE9");
            }
        }
        private global::System.Nullable<int> _CE9 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE10 {
            get {
                return this._CE10;
            }
            set {
                this.ReportPropertyChanging("CE10");
                this._CE10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE10");
            }
        }
        private global::System.Nullable<int> _CE10 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE11 {
            get {
                return this._CE11;
            }
            set {
                this.ReportPropertyChanging("CE11");
                this._CE11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE11");
            }
        }
        private global::System.Nullable<int> _CE11 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE12 {
            get {
                // Each member reports under its own name, so a listener can tell which position in
                // the series changed from the PropertyName in the event arguments.
                return this._CE12;
            }
            set {
                this.ReportPropertyChanging("CE12");
                this._CE12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE12");
            }
        }
        private global::System.Nullable<int> _CE12 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE13 {
            get {
                return this._CE13;
            }
            set {
                this.ReportPropertyChanging("CE13");
                this._CE13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE13");
            }
        }
        private global::System.Nullable<int> _CE13 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE14 {
            get {
                return this._CE14;
            }
            set {
                this.ReportPropertyChanging("CE14");
                this._CE14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE14");
            }
        }
        private global::System.Nullable<int> _CE14 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE15 {
            get {
                return this._CE15;
            }
            set {
                this.ReportPropertyChanging("CE15");
                this._CE15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE15");
            }
        }
        private global::System.Nullable<int> _CE15 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE16 {
            get {
                // Stored as the caller passes it; no relation to CO16 is checked.
                return this._CE16;
            }
            set {
                this.ReportPropertyChanging("CE16");
                this._CE16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE16");
            }
        }
        private global::System.Nullable<int> _CE16 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE17 {
            get {
                return this._CE17;
            }
            set {
                this.ReportPropertyChanging("CE17");
                this._CE17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE17");
            }
        }
        private global::System.Nullable<int> _CE17 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE18 {
            get {
                return this._CE18;
            }
            set {
                this.ReportPropertyChanging("CE18");
                this._CE18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE18");
            }
        }
        private global::System.Nullable<int> _CE18 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE19 {
            get {
                return this._CE19;
            }
            set {
                this.ReportPropertyChanging("CE19");
                this._CE19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE19");
            }
        }
        private global::System.Nullable<int> _CE19 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE20 {
            get {
                // Two unset members compare equal: with CE20 and CE21 both null, CE20 == CE21 is
                // true.
                return this._CE20;
            }
            set {
                this.ReportPropertyChanging("CE20");
                this._CE20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE20");
            }
        }
        private global::System.Nullable<int> _CE20 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE21 {
            get {
                return this._CE21;
            }
            set {
                this.ReportPropertyChanging("CE21");
                this._CE21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE21");
            }
        }
        private global::System.Nullable<int> _CE21 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE22 {
            get {
                return this._CE22;
            }
            set {
                this.ReportPropertyChanging("CE22");
                this._CE22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE22");
            }
        }
        private global::System.Nullable<int> _CE22 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE23 {
            get {
                return this._CE23;
            }
            set {
                this.ReportPropertyChanging("CE23");
                this._CE23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE23");
            }
        }
        private global::System.Nullable<int> _CE23 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE24 {
            get {
                // Sorting instances by CE24 with LINQ to Objects and the default comparer for int?
                // puts the unset ones first.
                return this._CE24;
            }
            set {
                this.ReportPropertyChanging("CE24");
                this._CE24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE24");
            }
        }
        private global::System.Nullable<int> _CE24 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE25 {
            get {
                return this._CE25;
            }
            set {
                this.ReportPropertyChanging("CE25");
                this._CE25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE25");
            }
        }
        private global::System.Nullable<int> _CE25 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE26 {
            get {
                return this._CE26;
            }
            set {
                this.ReportPropertyChanging("CE26");
                this._CE26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE26");
            }
        }
        private global::System.Nullable<int> _CE26 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE27 {
            get {
                // Max over a sequence of these values with LINQ skips nulls: Max of null, 3 and 7
                // is 7.
                return this._CE27;
            }
            set {
                this.ReportPropertyChanging("CE27");
                this._CE27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE27");
            }
        }
        private global::System.Nullable<int> _CE27 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE28 {
            get {
                return this._CE28;
            }
            set {
                this.ReportPropertyChanging("CE28");
                this._CE28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE28");
            }
        }
        private global::System.Nullable<int> _CE28 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE29 {
            get {
                return this._CE29;
            }
            set {
                this.ReportPropertyChanging("CE29");
                this._CE29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE29");
            }
        }
        private global::System.Nullable<int> _CE29 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE30 {
            get {
                return this._CE30;
            }
            set {
                this.ReportPropertyChanging("CE30");
                this._CE30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE30");
            }
        }
        private global::System.Nullable<int> _CE30 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE31 {
            get {
                return this._CE31;
            }
            set {
                this.ReportPropertyChanging("CE31");
                this._CE31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE31");
            }
        }
        private global::System.Nullable<int> _CE31 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE32 {
            get {
                return this._CE32;
            }
            set {
                this.ReportPropertyChanging("CE32");
                this._CE32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE32");
            }
        }
        private global::System.Nullable<int> _CE32 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE33 {
            get {
                // Assigning null after a value clears the member and raises the same pair of
                // reports as any other assignment.
                return this._CE33;
            }
            set {
                this.ReportPropertyChanging("CE33");
                this._CE33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE33");
            }
        }
        private global::System.Nullable<int> _CE33 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE34 {
            get {
                return this._CE34;
            }
            set {
                this.ReportPropertyChanging("CE34");
                this._CE34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE34");
            }
        }
        private global::System.Nullable<int> _CE34 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE35 {
            get {
                return this._CE35;
            }
            set {
                this.ReportPropertyChanging("CE35");
                this._CE35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE35");
            }
        }
        private global::System.Nullable<int> _CE35 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE36 {
            get {
                return this._CE36;
            }
            set {
                this.ReportPropertyChanging("CE36");
                this._CE36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE36");
            }
        }
        private global::System.Nullable<int> _CE36 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE37 {
            get {
                return this._CE37;
            }
            set {
                this.ReportPropertyChanging("CE37");
                this._CE37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE37");
            }
        }
        private global::System.Nullable<int> _CE37 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE38 {
            get {
                return this._CE38;
            }
            set {
                this.ReportPropertyChanging("CE38");
                this._CE38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE38");
            }
        }
        private global::System.Nullable<int> _CE38 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE39 {
            get {
                return this._CE39;
            }
            set {
                this.ReportPropertyChanging("CE39");
                this._CE39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE39");
            }
        }
        private global::System.Nullable<int> _CE39 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE40 {
            get {
                // Sum over int? values in LINQ ignores nulls: null, 3 and 7 sum to 10, and an
                // all-null sequence sums to 0.
                return this._CE40;
            }
            set {
                this.ReportPropertyChanging("CE40");
                this._CE40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE40");
            }
        }
        private global::System.Nullable<int> _CE40 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE41 {
            get {
                return this._CE41;
            }
            set {
                this.ReportPropertyChanging("CE41");
                this._CE41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE41");
            }
        }
        private global::System.Nullable<int> _CE41 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE42 {
            get {
                // CE42 is stored with no link to any other member of either series.
                return this._CE42;
            }
            set {
                this.ReportPropertyChanging("CE42");
                this._CE42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE42");
            }
        }
        private global::System.Nullable<int> _CE42 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE43 {
            get {
                return this._CE43;
            }
            set {
                this.ReportPropertyChanging("CE43");
                this._CE43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE43");
            }
        }
        private global::System.Nullable<int> _CE43 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE44 {
            get {
                // Average over int? values in LINQ ignores nulls: null, 4 and 8 average to 6, and
                // an all-null sequence gives null.
                return this._CE44;
            }
            set {
                this.ReportPropertyChanging("CE44");
                this._CE44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE44");
            }
        }
        private global::System.Nullable<int> _CE44 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE45 {
            get {
                return this._CE45;
            }
            set {
                this.ReportPropertyChanging("CE45");
                this._CE45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE45");
            }
        }
        private global::System.Nullable<int> _CE45 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE46 {
            get {
                return this._CE46;
            }
            set {
                this.ReportPropertyChanging("CE46");
                this._CE46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE46");
            }
        }
        private global::System.Nullable<int> _CE46 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE47 {
            get {
                return this._CE47;
            }
            set {
                this.ReportPropertyChanging("CE47");
                this._CE47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE47");
            }
        }
        private global::System.Nullable<int> _CE47 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE48 {
            get {
                // Last member of the CE series; the properties after it are individually named
                // values again.
                return this._CE48;
            }
            set {
                this.ReportPropertyChanging("CE48");
                this._CE48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE48");
            }
        }
        private global::System.Nullable<int> _CE48 = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TIMESTAMP {
            get {
                // Unlike every other getter here, this one passes its field through
                // StructuralObject.GetValidValue before returning it.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set {
                this.ReportPropertyChanging("TIMESTAMP");
                // Passing true allows null, so the array can be cleared; whatever SetValidValue
                // returns is what the field keeps.
                this._TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        /// <summary>
        /// Null by default; the factory does not set it.
        /// </summary>
        private byte[] _TIMESTAMP = default(byte[]);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ENTREGUE_MOEDA_PADRAO {
            get {
                // Returns ENTREGUE_MOEDA_PADRAO, or null.
                return this._ENTREGUE_MOEDA_PADRAO;
            }
            set {
                this.ReportPropertyChanging("ENTREGUE_MOEDA_PADRAO");
                // Stored with no conversion from, or check against, VALOR_ENTREGUE or the
                // CUSTO_MOEDA values.
                this._ENTREGUE_MOEDA_PADRAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTREGUE_MOEDA_PADRAO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _ENTREGUE_MOEDA_PADRAO = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CHEGADA_PREVISTA {
            get {
                // Nullable DateTime: null means no date is recorded, which is distinct from
                // DateTime.MinValue.
                return this._CHEGADA_PREVISTA;
            }
            set {
                this.ReportPropertyChanging("CHEGADA_PREVISTA");
                // No ordering against ENTREGA or LIMITE_ENTREGA is enforced, so any date or null
                // is accepted.
                this._CHEGADA_PREVISTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CHEGADA_PREVISTA");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _CHEGADA_PREVISTA = default(global::System.Nullable<global::System.DateTime>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBS_ITEM {
            get {
                // Returns the free-text OBS_ITEM; null and empty string remain distinguishable.
                return this._OBS_ITEM;
            }
            set {
                this.ReportPropertyChanging("OBS_ITEM");
                // Passing true lets null through. An empty string is stored as an empty string
                // rather than being turned into null.
                this._OBS_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBS_ITEM");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _OBS_ITEM = default(string);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_CONFIRMACAO {
            get {
                // Returns DATA_CONFIRMACAO, or null when no value is set.
                return this._DATA_CONFIRMACAO;
            }
            set {
                this.ReportPropertyChanging("DATA_CONFIRMACAO");
                // Any DateTime or null is stored; nothing here compares it with the other dates of
                // the row.
                this._DATA_CONFIRMACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_CONFIRMACAO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_CONFIRMACAO = default(global::System.Nullable<global::System.DateTime>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QTDE_COMPRA_RATEIO {
            get {
                // Declared as int?, unlike the decimal QTDE_ properties, so fractional quantities
                // cannot be stored: bringing in 2.5m needs a cast that yields 2.
                return this._QTDE_COMPRA_RATEIO;
            }
            set {
                this.ReportPropertyChanging("QTDE_COMPRA_RATEIO");
                // Stored directly with no relation to QTDE_ORIGINAL enforced.
                this._QTDE_COMPRA_RATEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_COMPRA_RATEIO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<int> _QTDE_COMPRA_RATEIO = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_COMPRA_RATEIO {
            get {
                // Returns VALOR_COMPRA_RATEIO, or null.
                return this._VALOR_COMPRA_RATEIO;
            }
            set {
                this.ReportPropertyChanging("VALOR_COMPRA_RATEIO");
                // Kept separate from QTDE_COMPRA_RATEIO; nothing here divides or multiplies one by
                // the other.
                this._VALOR_COMPRA_RATEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_COMPRA_RATEIO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _VALOR_COMPRA_RATEIO = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> COD_ALOCACAO {
            get {
                // Returns COD_ALOCACAO as a nullable int.
                return this._COD_ALOCACAO;
            }
            set {
                this.ReportPropertyChanging("COD_ALOCACAO");
                // Any int or null is accepted; this class does not look the number up anywhere.
                this._COD_ALOCACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COD_ALOCACAO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<int> _COD_ALOCACAO = default(global::System.Nullable<int>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MULTIPLICADOR_ALOCACAO {
            get {
                // Returns MULTIPLICADOR_ALOCACAO as stored.
                return this._MULTIPLICADOR_ALOCACAO;
            }
            set {
                this.ReportPropertyChanging("MULTIPLICADOR_ALOCACAO");
                // The value is only stored; no member of this class uses it as a factor in any
                // calculation.
                this._MULTIPLICADOR_ALOCACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MULTIPLICADOR_ALOCACAO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _MULTIPLICADOR_ALOCACAO = default(global::System.Nullable<decimal>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                // Returns DATA_PARA_TRANSFERENCIA, or null.
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Stored without comparison to the other dates.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA = default(global::System.Nullable<global::System.DateTime>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_ACERTO_CONSIGNACAO {
            get {
                // Returns DATA_ACERTO_CONSIGNACAO, or null.
                return this._DATA_ACERTO_CONSIGNACAO;
            }
            set {
                this.ReportPropertyChanging("DATA_ACERTO_CONSIGNACAO");
                // Accepts null to clear a previously stored date, raising both reports as usual.
                this._DATA_ACERTO_CONSIGNACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ACERTO_CONSIGNACAO");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_ACERTO_CONSIGNACAO = default(global::System.Nullable<global::System.DateTime>);
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_LIQUIDA {
            get {
                // No member computes QTDE_LIQUIDA from the other quantities; it holds whatever was
                // last assigned or loaded from the store.
                return this._QTDE_LIQUIDA;
            }
            set {
                this.ReportPropertyChanging("QTDE_LIQUIDA");
                // Stored as given. With QTDE_ORIGINAL at 10 and QTDE_CANCELADA at 2, QTDE_LIQUIDA
                // stays null unless a caller assigns 8 or another value itself.
                this._QTDE_LIQUIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_LIQUIDA");
            }
        }
        /// <summary>
        /// Last scalar backing field; null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_LIQUIDA = default(global::System.Nullable<decimal>);

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12184_COMPRAS_PRODUTO", "COMPRAS")]
        public Beltaro.POS9508.EDM.COMPRAS COMPRAS {
            get {
                // Resolves the EntityReference through the RelationshipManager, using the
                // relationship name and the target role name, and returns its Value. That Value is
                // null when no parent is linked, or when the parent has not been loaded and the
                // context does not load it lazily. Both strings must match the model's association
                // and role exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.COMPRAS>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS").Value;
            }
            // Assigning a COMPRAS links this row to that parent, and assigning null removes the
            // link. When both objects are attached to the same context, the relationship change is
            // tracked and written on save.
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.COMPRAS>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Beltaro.POS9508.EDM.COMPRAS> COMPRASReference {
            get {
                // Exposes the EntityReference itself, so callers can call Load, test IsLoaded, or
                // set EntityKey to point at a parent without fetching it. It uses the same
                // relationship and role strings as the COMPRAS property, so both members act on
                // one shared reference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Beltaro.POS9508.EDM.COMPRAS>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS");
            }
            set {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which hooks a reference object created elsewhere,
                // such as during deserialization, into this entity's relationship manager.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Beltaro.POS9508.EDM.COMPRAS>("BeltaroERPModel.XFK12184_COMPRAS_PRODUTO", "COMPRAS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PROD_CANCELADA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA> COMPRAS_PROD_CANCELADA {
            get {
                // Returns the live EntityCollection for the COMPRAS_PROD_CANCELADA relationship.
                // It stays empty until loaded, whether by Load, by Include in the query or by lazy
                // loading, and Add or Remove on it change the relationship rather than just a
                // local list.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PROD_CANCELADA");
            }
            set {
                // As with COMPRASReference, null is ignored, and a non-null collection is attached
                // through InitializeRelatedCollection so that a deserialized collection joins this
                // entity's relationship manager.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Beltaro.POS9508.EDM.COMPRAS_PROD_CANCELADA>("BeltaroERPModel.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PROD_CANCELADA", value);
                }
            }
        }

        #endregion
    }
}
