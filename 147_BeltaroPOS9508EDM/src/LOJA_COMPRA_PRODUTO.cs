/*
 * Defines an Entity Framework ObjectContext entity for LOJA_COMPRA_PRODUTO in the BeltaroERPModel
 * conceptual model. It has a composite key of PEDIDO and ITEM_PEDIDO, a few required columns, many
 * nullable decimal and int columns, and a link to one parent LOJA_COMPRA. Callers usually start
 * from CreateLOJA_COMPRA_PRODUTO, which fills the five non-nullable columns, and then set the
 * optional columns through their properties. Each scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the inherited EntityObject change tracking
 * sees it; the key setters do this only when the value differs. The parent is not held in a field
 * but is read and written through the relationship manager under the XFK14150_LOJA_COMPRA_PRODUTO
 * association. Warning 1591, for public members without XML comments, is switched off for the
 * whole file.
 */
#pragma warning disable 1591

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_COMPRA_PRODUTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LOJA_COMPRA_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_COMPRA_PRODUTO object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="iTEM_PEDIDO">Initial value of the ITEM_PEDIDO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="eNTREGA">Initial value of the ENTREGA property.</param>
        public static LOJA_COMPRA_PRODUTO CreateLOJA_COMPRA_PRODUTO(string pEDIDO, short iTEM_PEDIDO, string pRODUTO, string cOR_PRODUTO, global::System.DateTime eNTREGA)
        {
            // A new instance starts Detached, with every field at its default. The assignments
            // below go through the public setters, so the factory's values are reported to change
            // tracking and passed through SetValidValue exactly as a later caller's values would
            // be.
            LOJA_COMPRA_PRODUTO loja_COMPRA_PRODUTO = new LOJA_COMPRA_PRODUTO();
            // PEDIDO and ITEM_PEDIDO are the only properties marked EntityKeyProperty=true, so
            // together they form the entity key. Two instances with the same pair, for example
            // PEDIDO "100" with ITEM_PEDIDO 1, cannot both be tracked by one context. Because the
            // key setter skips equal values and the field starts null, passing null here does not
            // run the setter body at all, so SetValidValue never sees it and the field stays null.
            loja_COMPRA_PRODUTO.PEDIDO = pEDIDO;
            // ITEM_PEDIDO is a short, so a caller holding an int has to cast, and an unchecked
            // cast of 40000 wraps to -25536. Passing 0 matches the field's default, so the guarded
            // setter does nothing and no change is reported for it.
            loja_COMPRA_PRODUTO.ITEM_PEDIDO = iTEM_PEDIDO;
            // PRODUTO and COR_PRODUTO are not part of the key but are declared IsNullable=false,
            // which is why they are factory parameters. Their setters have no equality guard, so
            // they report a change even on this first assignment.
            loja_COMPRA_PRODUTO.PRODUTO = pRODUTO;
            // COR_PRODUTO is written after PRODUTO, but nothing depends on that order, because
            // each setter touches only its own field.
            loja_COMPRA_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // A DateTime cannot be null, so without this line ENTREGA would hold
            // default(DateTime), which is DateTime.MinValue, rather than being left unset.
            loja_COMPRA_PRODUTO.ENTREGA = eNTREGA;
            // The returned entity belongs to no context yet and is saved only once a caller adds
            // it. Every column not passed in, from QTDE_ORIGINAL through DATA_PARA_TRANSFERENCIA,
            // is still null, and so is the LOJA_COMPRA reference.
            return loja_COMPRA_PRODUTO;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PEDIDO
        {
            // Returns the field as it is, so reading it before any assignment yields null even
            // though the column is declared non-nullable.
            get
            {
                return _PEDIDO;
            }
            set
            {
                // The key setters are the only ones that compare before reporting. For strings, !=
                // is an ordinal, case-sensitive comparison, so changing "a1" to "A1" counts as a
                // change and runs the block. Reassigning identical text does nothing and raises no
                // change report.
                if (_PEDIDO != value)
                {
                    // ReportPropertyChanging has to run before the field is overwritten so the
                    // change tracker can capture the old value. Swapping the two report calls, or
                    // passing a name that differs from the property's, breaks that tracking.
                    this.ReportPropertyChanging("PEDIDO");
                    // The false argument mirrors IsNullable=false on the attribute and tells
                    // StructuralObject.SetValidValue that this column does not accept null. The
                    // value that call returns is what gets stored.
                    _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Closes the pair opened above with the same literal. Both "PEDIDO" strings
                    // have to be renamed together with the property, because nothing checks them
                    // against the property name.
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// Starts null, and only the setter above writes it, only when the incoming value differs.
        /// </summary>
        private string _PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ITEM_PEDIDO
        {
            get
            {
                return _ITEM_PEDIDO;
            }
            set
            {
                // The comparison is numeric: setting 3 over 3 skips both reports, while setting 4
                // over 3 runs them. As with PEDIDO, this guard keeps a repeated assignment of the
                // same item number from being reported.
                if (_ITEM_PEDIDO != value)
                {
                    this.ReportPropertyChanging("ITEM_PEDIDO");
                    // short is a value type, so the overload without a nullable flag is used and
                    // there is no null case to check.
                    _ITEM_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM_PEDIDO");
                }
            }
        }
        /// <summary>
        /// Defaults to 0, so an entity created with new instead of the factory has item number 0 in
        /// its key until it is assigned.
        /// </summary>
        private short _ITEM_PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                // A plain read of the backing field, like every other scalar getter except the one
                // for TIMESTAMP.
                return _PRODUTO;
            }
            set
            {
                // No non-key setter has an equality guard. Assigning the current value still sends
                // both reports, so the tracker and any PropertyChanged subscriber see a change
                // even when nothing differs.
                this.ReportPropertyChanging("PRODUTO");
                // The false flag matches IsNullable=false and marks null as not acceptable for
                // PRODUTO, just as for the key columns.
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        /// <summary>
        /// Null until assigned, so entities built without the factory keep null here.
        /// </summary>
        private string _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // Reported without a guard, like PRODUTO. Code that copies a whole row into an
                // existing entity field by field therefore flags COR_PRODUTO as changed even when
                // the string is the same.
                this.ReportPropertyChanging("COR_PRODUTO");
                // False again, matching IsNullable=false for COR_PRODUTO.
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private string _COR_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ENTREGA
        {
            get
            {
                // Returns the DateTime unchanged, with whatever Kind it was given; nothing here
                // converts between local and UTC time.
                return _ENTREGA;
            }
            set
            {
                this.ReportPropertyChanging("ENTREGA");
                // DateTime is a value type, so SetValidValue takes no nullable flag here and null
                // cannot reach this property.
                _ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTREGA");
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until set, and that is the value an entity created without the
        /// factory reports for ENTREGA.
        /// </summary>
        private global::System.DateTime _ENTREGA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ORIGINAL
        {
            get
            {
                // Nullable<decimal>: a HasValue of false means no quantity is recorded, which is
                // not the same as a stored 0.
                return _QTDE_ORIGINAL;
            }
            set
            {
                // The setter accepts null and any decimal alike. Nothing here checks sign or
                // range, so -5 or 0 is stored as given.
                this.ReportPropertyChanging("QTDE_ORIGINAL");
                // The Nullable<decimal> overload takes no flag; IsNullable=true on the attribute
                // already allows null for this column.
                _QTDE_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ORIGINAL");
            }
        }
        private global::System.Nullable<decimal> _QTDE_ORIGINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ENTREGUE
        {
            get
            {
                // Arithmetic on these values lifts null. A QTDE_ORIGINAL of 10 minus a null
                // QTDE_ENTREGUE gives null, not 10, so callers computing a balance need ?? 0 or
                // GetValueOrDefault().
                return _QTDE_ENTREGUE;
            }
            set
            {
                // Setting QTDE_ENTREGUE changes only its own field. QTDE_ORIGINAL and
                // QTDE_ENTREGAR are not recalculated, so any relation among the three has to be
                // kept by the code that assigns them.
                this.ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGUE");
            }
        }
        private global::System.Nullable<decimal> _QTDE_ENTREGUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> QTDE_ENTREGAR
        {
            get
            {
                // Read directly; no value is derived from the other quantity columns when this
                // property is accessed.
                return _QTDE_ENTREGAR;
            }
            set
            {
                // Follows the same unguarded pattern as the other nullable columns, so each
                // assignment reports a change for QTDE_ENTREGAR even when the value is equal.
                this.ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGAR");
            }
        }
        private global::System.Nullable<decimal> _QTDE_ENTREGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ORIGINAL
        {
            get
            {
                // decimal stores exact base-ten values, so 3 * 19.90m is exactly 59.70m. The VALOR
                // columns keep that precision in memory with no binary rounding.
                return _VALOR_ORIGINAL;
            }
            set
            {
                // As with the quantities, the three VALOR columns are set independently, and
                // nothing in this class derives one from another.
                this.ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        private global::System.Nullable<decimal> _VALOR_ORIGINAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ENTREGUE
        {
            get
            {
                // Lifted comparisons return false when this value is null. With VALOR_ENTREGUE
                // null, both VALOR_ENTREGUE > 0 and VALOR_ENTREGUE <= 0 are false.
                return _VALOR_ENTREGUE;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ENTREGUE");
            }
        }
        private global::System.Nullable<decimal> _VALOR_ENTREGUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> VALOR_ENTREGAR
        {
            get
            {
                return _VALOR_ENTREGAR;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ENTREGAR");
            }
        }
        private global::System.Nullable<decimal> _VALOR_ENTREGAR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DESCONTO_ITEM
        {
            get
            {
                // Returned as stored. The property holds a single decimal, and nothing in this
                // class applies it to VALOR_ORIGINAL or any other column.
                return _DESCONTO_ITEM;
            }
            set
            {
                // There is no range check here, so a negative discount, or one larger than any
                // VALOR column, is stored as given.
                this.ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private global::System.Nullable<decimal> _DESCONTO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO1
        {
            get
            {
                // CUSTO1 through CUSTO4 are four separate nullable decimal properties with
                // identical bodies, not an indexed collection. Code that handles all four has to
                // name each property.
                return _CUSTO1;
            }
            set
            {
                // A null assignment is allowed and is reported like any other value.
                this.ReportPropertyChanging("CUSTO1");
                _CUSTO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO1");
            }
        }
        private global::System.Nullable<decimal> _CUSTO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO2
        {
            get
            {
                return _CUSTO2;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO2");
                _CUSTO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO2");
            }
        }
        private global::System.Nullable<decimal> _CUSTO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO3
        {
            get
            {
                return _CUSTO3;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO3");
                _CUSTO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO3");
            }
        }
        private global::System.Nullable<decimal> _CUSTO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CUSTO4
        {
            get
            {
                return _CUSTO4;
            }
            set
            {
                // CUSTO4 ends the cost run, and the CO series starts next.
                this.ReportPropertyChanging("CUSTO4");
                _CUSTO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO4");
            }
        }
        private global::System.Nullable<decimal> _CUSTO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CO1
        {
            get
            {
                // CO1 is the only decimal in the CO run; CO2 through CO48 are Nullable<int>. Code
                // that treats the run uniformly has to handle CO1's type separately.
                return _CO1;
            }
            set
            {
                this.ReportPropertyChanging("CO1");
                _CO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO1");
            }
        }
        private global::System.Nullable<decimal> _CO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO2
        {
            get
            {
                // From CO2 on, the type is Nullable<int>. Assigning a decimal needs an explicit
                // cast, which truncates toward zero, so (int?)2.9m stores 2 and (int?)-2.9m stores
                // -2.
                return _CO2;
            }
            set
            {
                this.ReportPropertyChanging("CO2");
                // The Nullable<int> overload of SetValidValue takes no flag, which fits
                // IsNullable=true on the attribute.
                _CO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO2");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<int> _CO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO3
        {
            get
            {
                // Each CO property reports under its own literal name, and that name is what
                // PropertyChanged subscribers receive in PropertyName. CO3 has to be reported as
                // "CO3" for bindings keyed on that name to update.
                return _CO3;
            }
            set
            {
                this.ReportPropertyChanging("CO3");
                _CO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO3");
            }
        }
        private global::System.Nullable<int> _CO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO4
        {
            get
            {
                return _CO4;
            }
            set
            {
                this.ReportPropertyChanging("CO4");
                _CO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO4");
            }
        }
        private global::System.Nullable<int> _CO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO5
        {
            get
            {
                return _CO5;
            }
            set
            {
                this.ReportPropertyChanging("CO5");
                _CO5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO5");
            }
        }
        private global::System.Nullable<int> _CO5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO6
        {
            get
            {
                return _CO6;
            }
            set
            {
                this.ReportPropertyChanging("CO6");
                _CO6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO6");
            }
        }
        private global::System.Nullable<int> _CO6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO7
        {
            get
            {
                return _CO7;
            }
            set
            {
                this.ReportPropertyChanging("CO7");
                _CO7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO7");
            }
        }
        private global::System.Nullable<int> _CO7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO8
        {
            get
            {
                // Reading .Value on a null CO value throws InvalidOperationException, while
                // GetValueOrDefault() returns 0 instead.
                return _CO8;
            }
            set
            {
                this.ReportPropertyChanging("CO8");
                _CO8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO8");
            }
        }
        private global::System.Nullable<int> _CO8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO9
        {
            get
            {
                return _CO9;
            }
            set
            {
                this.ReportPropertyChanging("CO9");
                _CO9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO9");
            }
        }
        private global::System.Nullable<int> _CO9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO10
        {
            get
            {
                // int? values add with lifted semantics, so a CO10 of 5 plus a null CO11 is null,
                // not 5.
                return _CO10;
            }
            set
            {
                this.ReportPropertyChanging("CO10");
                _CO10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO10");
            }
        }
        private global::System.Nullable<int> _CO10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO11
        {
            get
            {
                return _CO11;
            }
            set
            {
                this.ReportPropertyChanging("CO11");
                _CO11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO11");
            }
        }
        private global::System.Nullable<int> _CO11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO12
        {
            get
            {
                return _CO12;
            }
            set
            {
                this.ReportPropertyChanging("CO12");
                _CO12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO12");
            }
        }
        private global::System.Nullable<int> _CO12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO13
        {
            get
            {
                return _CO13;
            }
            set
            {
                this.ReportPropertyChanging("CO13");
                _CO13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO13");
            }
        }
        private global::System.Nullable<int> _CO13;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO14
        {
            get
            {
                return _CO14;
            }
            set
            {
                this.ReportPropertyChanging("CO14");
                _CO14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO14");
            }
        }
        private global::System.Nullable<int> _CO14;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO15
        {
            get
            {
                return _CO15;
            }
            set
            {
                this.ReportPropertyChanging("CO15");
                _CO15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO15");
            }
        }
        private global::System.Nullable<int> _CO15;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO16
        {
            get
            {
                return _CO16;
            }
            set
            {
                this.ReportPropertyChanging("CO16");
                _CO16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO16");
            }
        }
        private global::System.Nullable<int> _CO16;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO17
        {
            get
            {
                return _CO17;
            }
            set
            {
                this.ReportPropertyChanging("CO17");
                _CO17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO17");
            }
        }
        private global::System.Nullable<int> _CO17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO18
        {
            get
            {
                return _CO18;
            }
            set
            {
                this.ReportPropertyChanging("CO18");
                _CO18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO18");
            }
        }
        private global::System.Nullable<int> _CO18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO19
        {
            get
            {
                return _CO19;
            }
            set
            {
                this.ReportPropertyChanging("CO19");
                _CO19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO19");
            }
        }
        private global::System.Nullable<int> _CO19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO20
        {
            get
            {
                // Unchecked int arithmetic wraps. Summing CO values where one is int.MaxValue
                // (2147483647) and another is 1 gives -2147483648, so totals over this run may
                // need long or decimal.
                return _CO20;
            }
            set
            {
                this.ReportPropertyChanging("CO20");
                _CO20= global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO20");
            }
        }
        private global::System.Nullable<int> _CO20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO21
        {
            get
            {
                return _CO21;
            }
            set
            {
                this.ReportPropertyChanging("CO21");
                _CO21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO21");
            }
        }
        private global::System.Nullable<int> _CO21;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO22
        {
            get
            {
                return _CO22;
            }
            set
            {
                this.ReportPropertyChanging("CO22");
                _CO22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO22");
            }
        }
        private global::System.Nullable<int> _CO22;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO23
        {
            get
            {
                return _CO23;
            }
            set
            {
                this.ReportPropertyChanging("CO23");
                _CO23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO23");
            }
        }
        private global::System.Nullable<int> _CO23;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO24
        {
            get
            {
                return _CO24;
            }
            set
            {
                this.ReportPropertyChanging("CO24");
                _CO24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO24");
            }
        }
        private global::System.Nullable<int> _CO24;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO25
        {
            get
            {
                // Like every scalar property here, CO25 carries DataMember, so a
                // DataContractSerializer payload for this entity includes it whether it is null or
                // not.
                return _CO25;
            }
            set
            {
                this.ReportPropertyChanging("CO25");
                _CO25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO25");
            }
        }
        private global::System.Nullable<int> _CO25;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO26
        {
            get
            {
                return _CO26;
            }
            set
            {
                this.ReportPropertyChanging("CO26");
                _CO26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO26");
            }
        }
        private global::System.Nullable<int> _CO26;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO27
        {
            get
            {
                return _CO27;
            }
            set
            {
                this.ReportPropertyChanging("CO27");
                _CO27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO27");
            }
        }
        private global::System.Nullable<int> _CO27;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO28
        {
            get
            {
                return _CO28;
            }
            set
            {
                this.ReportPropertyChanging("CO28");
                _CO28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO28");
            }
        }
        private global::System.Nullable<int> _CO28;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO29
        {
            get
            {
                return _CO29;
            }
            set
            {
                this.ReportPropertyChanging("CO29");
                _CO29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO29");
            }
        }
        private global::System.Nullable<int> _CO29;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO30
        {
            get
            {
                // No relation among the CO values is enforced in this class, so CO30 can be set
                // without touching its neighbours.
                return _CO30;
            }
            set
            {
                this.ReportPropertyChanging("CO30");
                _CO30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO30");
            }
        }
        private global::System.Nullable<int> _CO30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO31
        {
            get
            {
                return _CO31;
            }
            set
            {
                this.ReportPropertyChanging("CO31");
                _CO31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO31");
            }
        }
        private global::System.Nullable<int> _CO31;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO32
        {
            get
            {
                return _CO32;
            }
            set
            {
                this.ReportPropertyChanging("CO32");
                _CO32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO32");
            }
        }
        private global::System.Nullable<int> _CO32;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO33
        {
            get
            {
                return _CO33;
            }
            set
            {
                this.ReportPropertyChanging("CO33");
                _CO33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO33");
            }
        }
        private global::System.Nullable<int> _CO33;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO34
        {
            get
            {
                return _CO34;
            }
            set
            {
                this.ReportPropertyChanging("CO34");
                _CO34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO34");
            }
        }
        private global::System.Nullable<int> _CO34;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO35
        {
            get
            {
                return _CO35;
            }
            set
            {
                this.ReportPropertyChanging("CO35");
                _CO35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO35");
            }
        }
        private global::System.Nullable<int> _CO35;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO36
        {
            get
            {
                return _CO36;
            }
            set
            {
                this.ReportPropertyChanging("CO36");
                _CO36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO36");
            }
        }
        private global::System.Nullable<int> _CO36;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO37
        {
            get
            {
                return _CO37;
            }
            set
            {
                this.ReportPropertyChanging("CO37");
                _CO37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO37");
            }
        }
        private global::System.Nullable<int> _CO37;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO38
        {
            get
            {
                return _CO38;
            }
            set
            {
                this.ReportPropertyChanging("CO38");
                _CO38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO38");
            }
        }
        private global::System.Nullable<int> _CO38;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO39
        {
            get
            {
                return _CO39;
            }
            set
            {
                this.ReportPropertyChanging("CO39");
                _CO39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO39");
            }
        }
        private global::System.Nullable<int> _CO39;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO40
        {
            get
            {
                return _CO40;
            }
            set
            {
                this.ReportPropertyChanging("CO40");
                _CO40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO40");
            }
        }
        private global::System.Nullable<int> _CO40;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO41
        {
            get
            {
                return _CO41;
            }
            set
            {
                this.ReportPropertyChanging("CO41");
                _CO41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO41");
            }
        }
        private global::System.Nullable<int> _CO41;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO42
        {
            get
            {
                return _CO42;
            }
            set
            {
                this.ReportPropertyChanging("CO42");
                _CO42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO42");
            }
        }
        private global::System.Nullable<int> _CO42;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO43
        {
            get
            {
                return _CO43;
            }
            set
            {
                this.ReportPropertyChanging("CO43");
                _CO43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO43");
            }
        }
        private global::System.Nullable<int> _CO43;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO44
        {
            get
            {
                return _CO44;
            }
            set
            {
                this.ReportPropertyChanging("CO44");
                _CO44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO44");
            }
        }
        private global::System.Nullable<int> _CO44;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO45
        {
            get
            {
                return _CO45;
            }
            set
            {
                this.ReportPropertyChanging("CO45");
                _CO45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO45");
            }
        }
        private global::System.Nullable<int> _CO45;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO46
        {
            get
            {
                return _CO46;
            }
            set
            {
                this.ReportPropertyChanging("CO46");
                _CO46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO46");
            }
        }
        private global::System.Nullable<int> _CO46;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO47
        {
            get
            {
                return _CO47;
            }
            set
            {
                this.ReportPropertyChanging("CO47");
                _CO47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO47");
            }
        }
        private global::System.Nullable<int> _CO47;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CO48
        {
            get
            {
                // CO48 ends the CO run of 48 properties. CE1 starts a parallel run of the same
                // length with the same split of one decimal followed by ints.
                return _CO48;
            }
            set
            {
                this.ReportPropertyChanging("CO48");
                _CO48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CO48");
            }
        }
        private global::System.Nullable<int> _CO48;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CE1
        {
            get
            {
                // CE1 is a Nullable<decimal>, like CO1, while CE2 through CE48 are Nullable<int>.
                return _CE1;
            }
            set
            {
                this.ReportPropertyChanging("CE1");
                _CE1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE1");
            }
        }
        private global::System.Nullable<decimal> _CE1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE2
        {
            get
            {
                // Equality with a null CE value follows lifted rules. With CE2 null, CE2 == 0 is
                // false and CE2 != 0 is true, because null equals only null.
                return _CE2;
            }
            set
            {
                this.ReportPropertyChanging("CE2");
                _CE2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE2");
            }
        }
        private global::System.Nullable<int> _CE2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE3
        {
            get
            {
                return _CE3;
            }
            set
            {
                this.ReportPropertyChanging("CE3");
                _CE3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE3");
            }
        }
        private global::System.Nullable<int> _CE3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE4
        {
            get
            {
                return _CE4;
            }
            set
            {
                this.ReportPropertyChanging("CE4");
                _CE4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE4");
            }
        }
        private global::System.Nullable<int> _CE4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE5
        {
            get
            {
                return _CE5;
            }
            set
            {
                this.ReportPropertyChanging("CE5");
                _CE5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE5");
            }
        }
        private global::System.Nullable<int> _CE5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE6
        {
            get
            {
                return _CE6;
            }
            set
            {
                this.ReportPropertyChanging("CE6");
                _CE6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE6");
            }
        }
        private global::System.Nullable<int> _CE6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE7
        {
            get
            {
                return _CE7;
            }
            set
            {
                this.ReportPropertyChanging("CE7");
                _CE7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE7");
            }
        }
        private global::System.Nullable<int> _CE7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE8
        {
            get
            {
                return _CE8;
            }
            set
            {
                this.ReportPropertyChanging("CE8");
                _CE8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE8");
            }
        }
        private global::System.Nullable<int> _CE8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE9
        {
            get
            {
                return _CE9;
            }
            set
            {
                this.ReportPropertyChanging("CE9");
                _CE9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE9");
            }
        }
        private global::System.Nullable<int> _CE9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE10
        {
            get
            {
                // Sorting entities by a nullable int such as CE10 with Comparer<int?>.Default puts
                // nulls before every number, including negative ones.
                return _CE10;
            }
            set
            {
                this.ReportPropertyChanging("CE10");
                _CE10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE10");
            }
        }
        private global::System.Nullable<int> _CE10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE11
        {
            get
            {
                return _CE11;
            }
            set
            {
                this.ReportPropertyChanging("CE11");
                _CE11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE11");
            }
        }
        private global::System.Nullable<int> _CE11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE12
        {
            get
            {
                return _CE12;
            }
            set
            {
                this.ReportPropertyChanging("CE12");
                _CE12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE12");
            }
        }
        private global::System.Nullable<int> _CE12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE13
        {
            get
            {
                return _CE13;
            }
            set
            {
                this.ReportPropertyChanging("CE13");
                _CE13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE13");
            }
        }
        private global::System.Nullable<int> _CE13;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE14
        {
            get
            {
                return _CE14;
            }
            set
            {
                this.ReportPropertyChanging("CE14");
                _CE14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE14");
            }
        }
        private global::System.Nullable<int> _CE14;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE15
        {
            get
            {
                return _CE15;
            }
            set
            {
                this.ReportPropertyChanging("CE15");
                _CE15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE15");
            }
        }
        private global::System.Nullable<int> _CE15;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE16
        {
            get
            {
                return _CE16;
            }
            set
            {
                this.ReportPropertyChanging("CE16");
                _CE16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE16");
            }
        }
        private global::System.Nullable<int> _CE16;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE17
        {
            get
            {
                return _CE17;
            }
            set
            {
                this.ReportPropertyChanging("CE17");
                _CE17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE17");
            }
        }
        private global::System.Nullable<int> _CE17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE18
        {
            get
            {
                return _CE18;
            }
            set
            {
                this.ReportPropertyChanging("CE18");
                _CE18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE18");
            }
        }
        private global::System.Nullable<int> _CE18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE19
        {
            get
            {
                return _CE19;
            }
            set
            {
                this.ReportPropertyChanging("CE19");
                _CE19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE19");
            }
        }
        private global::System.Nullable<int> _CE19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE20
        {
            get
            {
                // Comparing two entities' CE20 values with == treats two nulls as equal, so null
                // == null is true for int?.
                return _CE20;
            }
            set
            {
                this.ReportPropertyChanging("CE20");
                _CE20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE20");
            }
        }
        private global::System.Nullable<int> _CE20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE21
        {
            get
            {
                return _CE21;
            }
            set
            {
                this.ReportPropertyChanging("CE21");
                _CE21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE21");
            }
        }
        private global::System.Nullable<int> _CE21;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE22
        {
            get
            {
                return _CE22;
            }
            set
            {
                this.ReportPropertyChanging("CE22");
                _CE22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE22");
            }
        }
        private global::System.Nullable<int> _CE22;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE23
        {
            get
            {
                return _CE23;
            }
            set
            {
                this.ReportPropertyChanging("CE23");
                _CE23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE23");
            }
        }
        private global::System.Nullable<int> _CE23;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE24
        {
            get
            {
                return _CE24;
            }
            set
            {
                this.ReportPropertyChanging("CE24");
                _CE24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE24");
            }
        }
        private global::System.Nullable<int> _CE24;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE25
        {
            get
            {
                return _CE25;
            }
            set
            {
                this.ReportPropertyChanging("CE25");
                _CE25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE25");
            }
        }
        private global::System.Nullable<int> _CE25;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE26
        {
            get
            {
                return _CE26;
            }
            set
            {
                this.ReportPropertyChanging("CE26");
                _CE26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE26");
            }
        }
        private global::System.Nullable<int> _CE26;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE27
        {
            get
            {
                return _CE27;
            }
            set
            {
                this.ReportPropertyChanging("CE27");
                _CE27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE27");
            }
        }
        private global::System.Nullable<int> _CE27;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE28
        {
            get
            {
                return _CE28;
            }
            set
            {
                this.ReportPropertyChanging("CE28");
                _CE28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE28");
            }
        }
        private global::System.Nullable<int> _CE28;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE29
        {
            get
            {
                return _CE29;
            }
            set
            {
                this.ReportPropertyChanging("CE29");
                _CE29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE29");
            }
        }
        private global::System.Nullable<int> _CE29;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE30
        {
            get
            {
                // Boxing a null CE30 gives a null reference, so passing it where an object is
                // expected passes null rather than a boxed empty int?.
                return _CE30;
            }
            set
            {
                this.ReportPropertyChanging("CE30");
                _CE30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE30");
            }
        }
        private global::System.Nullable<int> _CE30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE31
        {
            get
            {
                return _CE31;
            }
            set
            {
                this.ReportPropertyChanging("CE31");
                _CE31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE31");
            }
        }
        private global::System.Nullable<int> _CE31;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE32
        {
            get
            {
                return _CE32;
            }
            set
            {
                this.ReportPropertyChanging("CE32");
                _CE32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE32");
            }
        }
        private global::System.Nullable<int> _CE32;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE33
        {
            get
            {
                return _CE33;
            }
            set
            {
                this.ReportPropertyChanging("CE33");
                _CE33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE33");
            }
        }
        private global::System.Nullable<int> _CE33;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE34
        {
            get
            {
                return _CE34;
            }
            set
            {
                this.ReportPropertyChanging("CE34");
                _CE34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE34");
            }
        }
        private global::System.Nullable<int> _CE34;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE35
        {
            get
            {
                return _CE35;
            }
            set
            {
                this.ReportPropertyChanging("CE35");
                _CE35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE35");
            }
        }
        private global::System.Nullable<int> _CE35;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE36
        {
            get
            {
                return _CE36;
            }
            set
            {
                this.ReportPropertyChanging("CE36");
                _CE36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE36");
            }
        }
        private global::System.Nullable<int> _CE36;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE37
        {
            get
            {
                return _CE37;
            }
            set
            {
                this.ReportPropertyChanging("CE37");
                _CE37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE37");
            }
        }
        private global::System.Nullable<int> _CE37;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE38
        {
            get
            {
                return _CE38;
            }
            set
            {
                this.ReportPropertyChanging("CE38");
                _CE38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE38");
            }
        }
        private global::System.Nullable<int> _CE38;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE39
        {
            get
            {
                return _CE39;
            }
            set
            {
                this.ReportPropertyChanging("CE39");
                _CE39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE39");
            }
        }
        private global::System.Nullable<int> _CE39;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE40
        {
            get
            {
                // CE40 is read and written on its own. The next SaveChanges counts it among the
                // modified columns only after its setter has reported a change since the entity
                // was last accepted.
                return _CE40;
            }
            set
            {
                this.ReportPropertyChanging("CE40");
                _CE40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE40");
            }
        }
        private global::System.Nullable<int> _CE40;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE41
        {
            get
            {
                return _CE41;
            }
            set
            {
                this.ReportPropertyChanging("CE41");
                _CE41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE41");
            }
        }
        private global::System.Nullable<int> _CE41;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE42
        {
            get
            {
                return _CE42;
            }
            set
            {
                this.ReportPropertyChanging("CE42");
                _CE42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE42");
            }
        }
        private global::System.Nullable<int> _CE42;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE43
        {
            get
            {
                return _CE43;
            }
            set
            {
                this.ReportPropertyChanging("CE43");
                _CE43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE43");
            }
        }
        private global::System.Nullable<int> _CE43;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE44
        {
            get
            {
                return _CE44;
            }
            set
            {
                this.ReportPropertyChanging("CE44");
                _CE44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE44");
            }
        }
        private global::System.Nullable<int> _CE44;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE45
        {
            get
            {
                return _CE45;
            }
            set
            {
                this.ReportPropertyChanging("CE45");
                _CE45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE45");
            }
        }
        private global::System.Nullable<int> _CE45;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE46
        {
            get
            {
                return _CE46;
            }
            set
            {
                this.ReportPropertyChanging("CE46");
                _CE46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE46");
            }
        }
        private global::System.Nullable<int> _CE46;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE47
        {
            get
            {
                return _CE47;
            }
            set
            {
                this.ReportPropertyChanging("CE47");
                _CE47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE47");
            }
        }
        private global::System.Nullable<int> _CE47;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CE48
        {
            get
            {
                // CE48 is the last of the CE run; the only scalar columns left are TIMESTAMP and
                // DATA_PARA_TRANSFERENCIA.
                return _CE48;
            }
            set
            {
                this.ReportPropertyChanging("CE48");
                _CE48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CE48");
            }
        }
        private global::System.Nullable<int> _CE48;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                // This is the only getter that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly. byte[] is the
                // one property type in the class that is a mutable array.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                // Assigning a byte array reports a change even when its bytes match the current
                // ones, because this setter has no guard.
                this.ReportPropertyChanging("TIMESTAMP");
                // True matches IsNullable=true, so null is an acceptable TIMESTAMP value.
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private byte[] _TIMESTAMP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // Lifted comparisons with a null date return false. With DATA_PARA_TRANSFERENCIA
                // null, both DATA_PARA_TRANSFERENCIA < DateTime.Now and DATA_PARA_TRANSFERENCIA >=
                // DateTime.Now are false, so an in-memory filter on either side skips entities
                // without a date.
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Assigning null clears the date and is reported like any other change.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA")]
        public LOJA_COMPRA LOJA_COMPRA
        {
            get
            {
                // No field backs this property. Each read asks the RelationshipManager for the
                // EntityReference under the association
                // "BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO" and role "LOJA_COMPRA", and
                // returns its Value, which is null when no parent is held in that reference.
                // XmlIgnore and SoapIgnore keep XML and SOAP serialization out of the parent.
                // DataMember still includes the parent for data-contract serialization, where
                // IsReference=true on the class lets the parent and child reference each other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA").Value;
            }
            // Writing Value on the same EntityReference replaces the related LOJA_COMPRA in the
            // context's relationship tracking, and assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_COMPRA> LOJA_COMPRAReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value. This gives access to
                // Load, IsLoaded and EntityKey for the parent without reading the parent entity.
                // The association and role strings must match the ones used by LOJA_COMPRA
                // exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_COMPRA>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA");
            }
            set
            {
                // A null assignment is ignored, so setting LOJA_COMPRAReference to null leaves the
                // existing relationship untouched; clearing the parent goes through LOJA_COMPRA
                // instead. A non-null reference, such as one rebuilt by a deserializer, is
                // attached through InitializeRelatedReference under the same association and role
                // strings used above.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_COMPRA>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA", value);
                }
            }
        }

        #endregion
    }
}
