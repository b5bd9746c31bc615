/*
 * Holds one row of the LOJA_ENTRADAS_PRODUTO entity type for an Entity Framework ObjectContext.
 * The row is keyed by four strings (COR_PRODUTO, PRODUTO, ROMANEIO_PRODUTO, FILIAL) and carries
 * nullable Int32, Int16, Decimal, DateTime and string columns, plus single references to a
 * LOJA_ENTRADAS and a PRODUTO_CORES entity. When a scalar setter proceeds, it runs the same five
 * steps: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue into the
 * backing field, ReportPropertyChanged, then a partial Changed hook. That order lets the change
 * tracker and PropertyChanging/PropertyChanged listeners see each assignment. Key setters add an
 * equality check that skips all five steps when nothing changes. The factory fills only the keys,
 * while the navigation properties read and write through the entity's RelationshipManager using
 * relationship and role strings that must match the model.
 */
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_ENTRADAS_PRODUTO")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_ENTRADAS_PRODUTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_ENTRADAS_PRODUTO object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        public static LOJA_ENTRADAS_PRODUTO CreateLOJA_ENTRADAS_PRODUTO(global::System.String cOR_PRODUTO, global::System.String pRODUTO, global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL)
        {
            // Only the four key properties are set here; every other scalar stays null and both
            // references stay empty until the caller assigns them. Each key setter returns early
            // when the new value equals the field, and a fresh object's key fields start as null.
            // So passing null for an argument leaves that key null without the ConstraintException
            // that SetValidValue(value, false) would otherwise raise. For example,
            // CreateLOJA_ENTRADAS_PRODUTO("A", "B", "C", null) returns an object whose FILIAL is
            // still null.
            LOJA_ENTRADAS_PRODUTO lOJA_ENTRADAS_PRODUTO = new LOJA_ENTRADAS_PRODUTO();
            // The assignments go through the public setters rather than the fields, so change
            // notifications and any implemented partial hooks run for each key even on this new,
            // detached object.
            lOJA_ENTRADAS_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            lOJA_ENTRADAS_PRODUTO.PRODUTO = pRODUTO;
            lOJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_ENTRADAS_PRODUTO.FILIAL = fILIAL;
            // The returned object belongs to no context; it has to be added to an ObjectContext or
            // ObjectSet before SaveChanges can insert it.
            return lOJA_ENTRADAS_PRODUTO;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN17
        {
            // Scalar getters return the backing field directly; reading a scalar never triggers a
            // query.
            get
            {
                return _EN17;
            }
            // Unlike the key setters, this setter does not compare the old and new values.
            // Assigning the current value again still calls both hooks and both Report methods, so
            // EN17 can be recorded as modified for the next SaveChanges even though nothing
            // changed.
            set
            {
                // OnEN17Changing receives the incoming value before the field is touched. If no
                // other part of this partial class implements it, C# removes the call entirely,
                // including evaluation of its argument.
                OnEN17Changing(value);
                // ReportPropertyChanging must come before the field write so that an attached
                // entity's state entry can capture the original value; writing the field first
                // would let the tracker see only the new value.
                ReportPropertyChanging("EN17");
                // For a Nullable<int>, SetValidValue accepts null and any Int32, so no range rule
                // is enforced here. Any limit on EN17 has to come from an OnEN17Changing
                // implementation or from the database.
                _EN17 = StructuralObject.SetValidValue(value);
                // The literal passed to ReportPropertyChanged has to match the model's property
                // name exactly, and it must match the literal passed to ReportPropertyChanging
                // above; renaming the property without updating both strings breaks change
                // tracking for it.
                ReportPropertyChanged("EN17");
                // OnEN17Changed runs last, after listeners have been told about the new value, so
                // an implementation reading EN17 sees the stored value.
                OnEN17Changed();
            }
        }
        /// <summary>
        /// Backing field for EN17: null until it is assigned or materialized from a query, and the
        /// only storage the getter reads.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN17;
        /// <summary>
        /// The hooks return void and have no body here, so an implementation can only stop a change
        /// by throwing.
        /// </summary>
        partial void OnEN17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN18
        {
            get
            {
                return _EN18;
            }
            // An exception thrown from OnEN18Changing stops the set before any notification, which
            // leaves both the field and the tracker untouched.
            set
            {
                OnEN18Changing(value);
                ReportPropertyChanging("EN18");
                // Assigning null clears the value; afterwards the getter returns a Nullable<int>
                // whose HasValue is false, and the column is written as NULL on save.
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
                OnEN18Changed();
            }
        }
        /// <summary>
        /// Nullable Int32 field behind EN18; like the other EN fields, it has no default beyond
        /// null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN18;
        partial void OnEN18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN23
        {
            get
            {
                return _EN23;
            }
            // On an entity that is not attached to a context, this setter still raises
            // PropertyChanging and PropertyChanged; the change-tracking part only takes effect
            // once the entity is attached.
            set
            {
                OnEN23Changing(value);
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
                OnEN23Changed();
            }
        }
        /// <summary>
        /// Backing field behind EN23, declared IsNullable=true in the scalar attribute, which
        /// matches its Nullable&lt;int&gt; type.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN23;
        partial void OnEN23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            // The key setter compares with string !=, which is an ordinal, case-sensitive value
            // comparison. Assigning an equal string is a no-op that calls no hooks and sends no
            // notifications.
            set
            {
                // Example: if _COR_PRODUTO holds "X", assigning "X" skips the block entirely,
                // while assigning "x" or "Y" runs all five steps.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    // For an entity tracked in any state other than Added, the context refuses a
                    // change to a key member and throws InvalidOperationException here, before the
                    // field is written. In practice, keys can be changed only on new or detached
                    // objects.
                    ReportPropertyChanging("COR_PRODUTO");
                    // Passing false makes SetValidValue throw a ConstraintException for null
                    // because the key column is not nullable. This only fires when the field
                    // currently holds a non-null value, since a null-to-null assignment never
                    // reaches this line.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// One of the four fields that form the entity key, together with _PRODUTO,
        /// _ROMANEIO_PRODUTO and _FILIAL; the context identifies an instance by all four strings
        /// together.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN11
        {
            get
            {
                return _EN11;
            }
            // A null assigned here is written as a database NULL on save, because the attribute
            // marks EN11 as nullable.
            set
            {
                OnEN11Changing(value);
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
                OnEN11Changed();
            }
        }
        /// <summary>
        /// Backing field for EN11; nothing in this class relates it to any of the other EN values.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN11;
        partial void OnEN11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN16
        {
            get
            {
                return _EN16;
            }
            // The setter follows the same five-step order as the other non-key scalars; neither
            // hook can see the previous value unless an implementation reads EN16 before the
            // write.
            set
            {
                OnEN16Changing(value);
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
                OnEN16Changed();
            }
        }
        /// <summary>
        /// Backing field for EN16; it is changed only through the setter so that tracking stays in
        /// step.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN16;
        partial void OnEN16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN9
        {
            get
            {
                return _EN9;
            }
            // Writing _EN9 directly instead of going through this setter would bypass
            // ReportPropertyChanging and ReportPropertyChanged, so the context would not know the
            // value changed.
            set
            {
                OnEN9Changing(value);
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
                OnEN9Changed();
            }
        }
        /// <summary>
        /// Backing field for EN9, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN9;
        partial void OnEN9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN6
        {
            get
            {
                return _EN6;
            }
            // Serialization includes EN6 through its DataMember attribute, and deserialization
            // goes through this setter, so the hooks and notifications also run when an instance
            // is rebuilt.
            set
            {
                OnEN6Changing(value);
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
                OnEN6Changed();
            }
        }
        /// <summary>
        /// Backing field for EN6.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN6;
        partial void OnEN6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            // The same guarded pattern as COR_PRODUTO: the body runs only when the new string
            // differs from the stored one.
            set
            {
                // Equal strings leave the entity untouched, so re-assigning an unchanged key to a
                // tracked entity does not trip the key-change error that a real change would
                // raise.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // A null sent to this non-nullable key is rejected with a ConstraintException
                    // once the field already holds a value.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Second key field; changing it on a tracked entity is refused at ReportPropertyChanging.
        /// </summary>
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> LJ_ITEM_PEDIDO
        {
            get
            {
                return _LJ_ITEM_PEDIDO;
            }
            // LJ_ITEM_PEDIDO is Int16, unlike the Int32 EN columns, so values are limited to
            // -32768 through 32767. Code holding an int has to cast it, and an unchecked cast of
            // 40000 silently wraps to -25536 before this setter ever sees it.
            set
            {
                OnLJ_ITEM_PEDIDOChanging(value);
                ReportPropertyChanging("LJ_ITEM_PEDIDO");
                // SetValidValue does no further range check on the Int16; whatever passed the cast
                // is stored.
                _LJ_ITEM_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LJ_ITEM_PEDIDO");
                OnLJ_ITEM_PEDIDOChanged();
            }
        }
        /// <summary>
        /// Nullable Int16 backing field; null and 0 are distinct values.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _LJ_ITEM_PEDIDO;
        partial void OnLJ_ITEM_PEDIDOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnLJ_ITEM_PEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN47
        {
            get
            {
                return _EN47;
            }
            // The EN47 setter has no equality check, so every assignment notifies listeners and
            // marks the property as changed.
            set
            {
                OnEN47Changing(value);
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
                OnEN47Changed();
            }
        }
        /// <summary>
        /// Backing field for EN47.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN47;
        partial void OnEN47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN15
        {
            get
            {
                return _EN15;
            }
            // Any validation of EN15 belongs in an OnEN15Changing implementation, which runs
            // before the value is stored.
            set
            {
                OnEN15Changing(value);
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
                OnEN15Changed();
            }
        }
        /// <summary>
        /// Backing field for EN15.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN15;
        partial void OnEN15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            // Decimal keeps exact base-10 amounts. No rounding or scale check happens in this
            // class, so a value with more decimal places than the column allows reaches the store
            // as given.
            set
            {
                OnPRECO1Changing(value);
                ReportPropertyChanging("PRECO1");
                // A null PRECO1 means no price was stored, which is distinct from a price of 0.
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
                OnPRECO1Changed();
            }
        }
        /// <summary>
        /// Backing field for PRECO1; PRECO2, PRECO3 and PRECO4 are separate fields, and nothing
        /// here keeps them consistent with one another.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _PRECO1;
        partial void OnPRECO1Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN28
        {
            get
            {
                return _EN28;
            }
            // Assigning EN28 raises PropertyChanged with the name "EN28", which data-bound
            // controls rely on to refresh.
            set
            {
                OnEN28Changing(value);
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
                OnEN28Changed();
            }
        }
        /// <summary>
        /// Backing field for EN28.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN28;
        partial void OnEN28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN10
        {
            get
            {
                return _EN10;
            }
            // The EN10 setter runs the same sequence as the other nullable integer setters; an
            // OnEN10Changed implementation runs after notification.
            set
            {
                OnEN10Changing(value);
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
                OnEN10Changed();
            }
        }
        /// <summary>
        /// Backing field for EN10.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN10;
        partial void OnEN10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            // VALOR is stored independently: nothing in this class derives it from the PRECO
            // properties or QTDE_ENTRADA, or keeps it in step with them, so callers that change
            // one of those have to set VALOR themselves.
            set
            {
                OnVALORChanging(value);
                ReportPropertyChanging("VALOR");
                // As with the PRECO fields, the decimal is stored without rounding.
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
                OnVALORChanged();
            }
        }
        /// <summary>
        /// Backing field for VALOR, null when no amount is stored.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _VALOR;
        partial void OnVALORChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnVALORChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN33
        {
            get
            {
                return _EN33;
            }
            // This setter has no check against the previous value, so a data-binding loop that
            // writes back EN33 unchanged still raises a change each time.
            set
            {
                OnEN33Changing(value);
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
                OnEN33Changed();
            }
        }
        /// <summary>
        /// Backing field for EN33.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN33;
        partial void OnEN33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN34
        {
            get
            {
                return _EN34;
            }
            // EN34 is stored as given; there is no sign or range rule on it in this class.
            set
            {
                OnEN34Changing(value);
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
                OnEN34Changed();
            }
        }
        /// <summary>
        /// Backing field for EN34.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN34;
        partial void OnEN34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            // Third key property; like the others, it runs its body only on a real change of the
            // string.
            set
            {
                // Comparing before reporting matters most for keys, since a report on a tracked,
                // non-Added entity throws even if the value would have stayed the same.
                if (_ROMANEIO_PRODUTO != value)
                {
                    OnROMANEIO_PRODUTOChanging(value);
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // The false argument makes null illegal here, matching IsNullable=false on the
                    // key attribute.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                    OnROMANEIO_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Key field; an empty string is accepted as a key value, because only null is rejected.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO;
        partial void OnROMANEIO_PRODUTOChanging(global::System.String value);
        partial void OnROMANEIO_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN41
        {
            get
            {
                return _EN41;
            }
            // The EN41 setter follows the uniform five-step order: hook, report changing, write,
            // report changed, hook.
            set
            {
                OnEN41Changing(value);
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
                OnEN41Changed();
            }
        }
        /// <summary>
        /// Backing field for EN41.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN41;
        partial void OnEN41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN8
        {
            get
            {
                return _EN8;
            }
            // EN8 values flow to the database only through the tracker, which learns of them from
            // the two Report calls in this setter.
            set
            {
                OnEN8Changing(value);
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
                OnEN8Changed();
            }
        }
        /// <summary>
        /// Backing field for EN8.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN8;
        partial void OnEN8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN22
        {
            get
            {
                return _EN22;
            }
            // Assigning EN22 calls OnEN22Changing first, which is where a partial implementation
            // could reject a value by throwing.
            set
            {
                OnEN22Changing(value);
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
                OnEN22Changed();
            }
        }
        /// <summary>
        /// Backing field for EN22.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN22;
        partial void OnEN22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN39
        {
            get
            {
                return _EN39;
            }
            // The EN39 setter makes no comparison, so repeated assignments are each reported.
            set
            {
                OnEN39Changing(value);
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
                OnEN39Changed();
            }
        }
        /// <summary>
        /// Backing field for EN39.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN39;
        partial void OnEN39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN14
        {
            get
            {
                return _EN14;
            }
            // EN14 accepts the full Int32 range and null.
            set
            {
                OnEN14Changing(value);
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
                OnEN14Changed();
            }
        }
        /// <summary>
        /// Backing field for EN14.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN14;
        partial void OnEN14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ENTREGA_PEDIDO
        {
            get
            {
                return _ENTREGA_PEDIDO;
            }
            // The DateTime? is stored exactly as given, including its Kind; this setter does no
            // time-zone conversion and no truncation to a date.
            set
            {
                OnENTREGA_PEDIDOChanging(value);
                ReportPropertyChanging("ENTREGA_PEDIDO");
                // Null means no delivery date was stored; SetValidValue passes null through for
                // nullable types.
                _ENTREGA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTREGA_PEDIDO");
                OnENTREGA_PEDIDOChanged();
            }
        }
        /// <summary>
        /// Backing field for ENTREGA_PEDIDO.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ENTREGA_PEDIDO;
        partial void OnENTREGA_PEDIDOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnENTREGA_PEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // The DATA_PARA_TRANSFERENCIA setter has the same contract as ENTREGA_PEDIDO; the
            // class does not order or compare the two dates.
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA, null until set.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PEDIDO_COMPRA
        {
            get
            {
                return _PEDIDO_COMPRA;
            }
            // PEDIDO_COMPRA is an optional string, so unlike the key setters this one has no
            // equality guard, and assigning the same text still reports a change.
            set
            {
                OnPEDIDO_COMPRAChanging(value);
                ReportPropertyChanging("PEDIDO_COMPRA");
                // Passing true lets SetValidValue accept null, so this setter never throws for
                // null. An empty string is kept as empty and is not turned into null.
                _PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_COMPRA");
                OnPEDIDO_COMPRAChanged();
            }
        }
        /// <summary>
        /// Backing field for PEDIDO_COMPRA; it is independent of LJ_PEDIDO_COMPRA, and nothing here
        /// copies one into the other.
        /// </summary>
        private global::System.String _PEDIDO_COMPRA;
        partial void OnPEDIDO_COMPRAChanging(global::System.String value);
        partial void OnPEDIDO_COMPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN48
        {
            get
            {
                return _EN48;
            }
            // The EN48 setter follows the shared nullable-integer pattern; its hooks are named
            // OnEN48Changing and OnEN48Changed.
            set
            {
                OnEN48Changing(value);
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
                OnEN48Changed();
            }
        }
        /// <summary>
        /// Backing field for EN48.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN48;
        partial void OnEN48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN2
        {
            get
            {
                return _EN2;
            }
            // The EN2 setter runs the five steps unconditionally whenever it is called.
            set
            {
                OnEN2Changing(value);
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
                OnEN2Changed();
            }
        }
        /// <summary>
        /// Backing field for EN2.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN2;
        partial void OnEN2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN5
        {
            get
            {
                return _EN5;
            }
            // A value assigned to EN5 is visible to listeners during ReportPropertyChanged,
            // because the field is written just before.
            set
            {
                OnEN5Changing(value);
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
                OnEN5Changed();
            }
        }
        /// <summary>
        /// Backing field for EN5.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN5;
        partial void OnEN5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN19
        {
            get
            {
                return _EN19;
            }
            // The EN19 setter stores null or any Int32 with no extra checks.
            set
            {
                OnEN19Changing(value);
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
                OnEN19Changed();
            }
        }
        /// <summary>
        /// Backing field for EN19.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN19;
        partial void OnEN19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN24
        {
            get
            {
                return _EN24;
            }
            // EN24 has its own pair of partial hooks; implementing OnEN24Changed does not affect
            // any other EN property.
            set
            {
                OnEN24Changing(value);
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
                OnEN24Changed();
            }
        }
        /// <summary>
        /// Backing field for EN24.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN24;
        partial void OnEN24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN7
        {
            get
            {
                return _EN7;
            }
            // The EN7 setter reports a change even when the value is unchanged.
            set
            {
                OnEN7Changing(value);
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
                OnEN7Changed();
            }
        }
        /// <summary>
        /// Backing field for EN7.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN7;
        partial void OnEN7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN12
        {
            get
            {
                return _EN12;
            }
            // The EN12 setter follows the standard sequence; changing the order of its lines would
            // desynchronize the tracker from the field.
            set
            {
                OnEN12Changing(value);
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
                OnEN12Changed();
            }
        }
        /// <summary>
        /// Backing field for EN12.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN12;
        partial void OnEN12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN13
        {
            get
            {
                return _EN13;
            }
            // The EN13 setter accepts null, which the database stores as NULL.
            set
            {
                OnEN13Changing(value);
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
                OnEN13Changed();
            }
        }
        /// <summary>
        /// Backing field for EN13.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN13;
        partial void OnEN13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN20
        {
            get
            {
                return _EN20;
            }
            // The EN20 setter notifies under the name "EN20", which has to match the property for
            // bindings to update.
            set
            {
                OnEN20Changing(value);
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
                OnEN20Changed();
            }
        }
        /// <summary>
        /// Backing field for EN20.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN20;
        partial void OnEN20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN43
        {
            get
            {
                return _EN43;
            }
            // The EN43 setter offers the same extension points as the others through its two
            // partial hooks.
            set
            {
                OnEN43Changing(value);
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
                OnEN43Changed();
            }
        }
        /// <summary>
        /// Backing field for EN43.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN43;
        partial void OnEN43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COR_SORTIDA_TROCADA
        {
            get
            {
                return _COR_SORTIDA_TROCADA;
            }
            // COR_SORTIDA_TROCADA is an optional string; the setter runs even when the text is
            // unchanged.
            set
            {
                OnCOR_SORTIDA_TROCADAChanging(value);
                ReportPropertyChanging("COR_SORTIDA_TROCADA");
                // The true argument allows null; no trimming or length check is applied, so an
                // over-long string is only caught by the database on save.
                _COR_SORTIDA_TROCADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_SORTIDA_TROCADA");
                OnCOR_SORTIDA_TROCADAChanged();
            }
        }
        /// <summary>
        /// Backing field for COR_SORTIDA_TROCADA; it is separate from the COR_PRODUTO key, and
        /// changing it does not alter the entity's identity.
        /// </summary>
        private global::System.String _COR_SORTIDA_TROCADA;
        partial void OnCOR_SORTIDA_TROCADAChanging(global::System.String value);
        partial void OnCOR_SORTIDA_TROCADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN31
        {
            get
            {
                return _EN31;
            }
            // The EN31 setter stores the value after OnEN31Changing has seen it.
            set
            {
                OnEN31Changing(value);
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
                OnEN31Changed();
            }
        }
        /// <summary>
        /// Backing field for EN31.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN31;
        partial void OnEN31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN26
        {
            get
            {
                return _EN26;
            }
            // The EN26 setter follows the shared nullable-integer sequence.
            set
            {
                OnEN26Changing(value);
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
                OnEN26Changed();
            }
        }
        /// <summary>
        /// Backing field for EN26.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN26;
        partial void OnEN26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            // PRECO4 follows the same decimal rules as PRECO1: it is exact, not rounded, and
            // nullable.
            set
            {
                OnPRECO4Changing(value);
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
                OnPRECO4Changed();
            }
        }
        /// <summary>
        /// Backing field for PRECO4.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _PRECO4;
        partial void OnPRECO4Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> QTDE_ENTRADA
        {
            get
            {
                return _QTDE_ENTRADA;
            }
            // A null QTDE_ENTRADA is distinct from zero, so code that sums quantities must decide
            // how to treat HasValue false; for example, GetValueOrDefault() turns null into 0.
            // Negative quantities are not rejected here.
            set
            {
                OnQTDE_ENTRADAChanging(value);
                ReportPropertyChanging("QTDE_ENTRADA");
                // The quantity is stored as given, and no other property is updated from it.
                _QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTRADA");
                OnQTDE_ENTRADAChanged();
            }
        }
        /// <summary>
        /// Backing field for QTDE_ENTRADA.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _QTDE_ENTRADA;
        partial void OnQTDE_ENTRADAChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_ENTRADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN1
        {
            get
            {
                return _EN1;
            }
            // The EN1 setter uses the shared sequence; although EN1 through EN48 are numbered,
            // they are declared out of numeric order, so they should be found by name.
            set
            {
                OnEN1Changing(value);
                ReportPropertyChanging("EN1");
                _EN1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
                OnEN1Changed();
            }
        }
        /// <summary>
        /// Backing field for EN1.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN1;
        partial void OnEN1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN35
        {
            get
            {
                return _EN35;
            }
            // The EN35 setter raises both notifications on every assignment.
            set
            {
                OnEN35Changing(value);
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
                OnEN35Changed();
            }
        }
        /// <summary>
        /// Backing field for EN35.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN35;
        partial void OnEN35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN44
        {
            get
            {
                return _EN44;
            }
            // The EN44 setter stores null or any Int32.
            set
            {
                OnEN44Changing(value);
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
                OnEN44Changed();
            }
        }
        /// <summary>
        /// Backing field for EN44.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN44;
        partial void OnEN44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN46
        {
            get
            {
                return _EN46;
            }
            // The EN46 setter follows the standard pattern; its Changed hook runs after listeners
            // are notified.
            set
            {
                OnEN46Changing(value);
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
                OnEN46Changed();
            }
        }
        /// <summary>
        /// Backing field for EN46.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN46;
        partial void OnEN46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN46Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN27
        {
            get
            {
                return _EN27;
            }
            // The EN27 setter accepts the full Int32 range and null.
            set
            {
                OnEN27Changing(value);
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
                OnEN27Changed();
            }
        }
        /// <summary>
        /// Backing field for EN27.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN27;
        partial void OnEN27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN21
        {
            get
            {
                return _EN21;
            }
            // The EN21 setter runs the five steps unconditionally.
            set
            {
                OnEN21Changing(value);
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
                OnEN21Changed();
            }
        }
        /// <summary>
        /// Backing field for EN21.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN21;
        partial void OnEN21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN36
        {
            get
            {
                return _EN36;
            }
            // The EN36 setter follows the shared nullable-integer sequence.
            set
            {
                OnEN36Changing(value);
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
                OnEN36Changed();
            }
        }
        /// <summary>
        /// Backing field for EN36.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN36;
        partial void OnEN36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN32
        {
            get
            {
                return _EN32;
            }
            // EN32 changes are reported to the tracker before and after the write.
            set
            {
                OnEN32Changing(value);
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
                OnEN32Changed();
            }
        }
        /// <summary>
        /// Backing field for EN32.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN32;
        partial void OnEN32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN30
        {
            get
            {
                return _EN30;
            }
            // The EN30 setter has no equality guard.
            set
            {
                OnEN30Changing(value);
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
                OnEN30Changed();
            }
        }
        /// <summary>
        /// Backing field for EN30.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN30;
        partial void OnEN30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            // PRECO3 is a nullable decimal, stored unrounded.
            set
            {
                OnPRECO3Changing(value);
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
                OnPRECO3Changed();
            }
        }
        /// <summary>
        /// Backing field for PRECO3.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _PRECO3;
        partial void OnPRECO3Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN45
        {
            get
            {
                return _EN45;
            }
            // The EN45 setter uses the standard sequence.
            set
            {
                OnEN45Changing(value);
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
                OnEN45Changed();
            }
        }
        /// <summary>
        /// Backing field for EN45.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN45;
        partial void OnEN45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN4
        {
            get
            {
                return _EN4;
            }
            // The EN4 setter stores null or any Int32.
            set
            {
                OnEN4Changing(value);
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
                OnEN4Changed();
            }
        }
        /// <summary>
        /// Backing field for EN4.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN4;
        partial void OnEN4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN38
        {
            get
            {
                return _EN38;
            }
            // The EN38 setter reports every assignment.
            set
            {
                OnEN38Changing(value);
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
                OnEN38Changed();
            }
        }
        /// <summary>
        /// Backing field for EN38.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN38;
        partial void OnEN38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN42
        {
            get
            {
                return _EN42;
            }
            // The EN42 setter follows the shared pattern.
            set
            {
                OnEN42Changing(value);
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
                OnEN42Changed();
            }
        }
        /// <summary>
        /// Backing field for EN42.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN42;
        partial void OnEN42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN25
        {
            get
            {
                return _EN25;
            }
            // The EN25 setter runs its hooks around the two Report calls.
            set
            {
                OnEN25Changing(value);
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
                OnEN25Changed();
            }
        }
        /// <summary>
        /// Backing field for EN25.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN25;
        partial void OnEN25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            // Fourth key property, guarded like the other three so that unchanged assignments do
            // nothing.
            set
            {
                // A change here on an attached, non-Added entity is refused by the tracker at the
                // next step.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // Null is rejected with a ConstraintException when the field already holds a
                    // value.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Last of the four key fields; together they form the EntityKey the context uses to tell
        /// instances apart.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN40
        {
            get
            {
                return _EN40;
            }
            // The EN40 setter uses the shared nullable-integer sequence.
            set
            {
                OnEN40Changing(value);
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
                OnEN40Changed();
            }
        }
        /// <summary>
        /// Backing field for EN40.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN40;
        partial void OnEN40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LJ_PEDIDO_COMPRA
        {
            get
            {
                return _LJ_PEDIDO_COMPRA;
            }
            // LJ_PEDIDO_COMPRA is an optional string with no equality guard, like PEDIDO_COMPRA.
            set
            {
                OnLJ_PEDIDO_COMPRAChanging(value);
                ReportPropertyChanging("LJ_PEDIDO_COMPRA");
                // The true argument allows null; the value is stored without trimming.
                _LJ_PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LJ_PEDIDO_COMPRA");
                OnLJ_PEDIDO_COMPRAChanged();
            }
        }
        /// <summary>
        /// Backing field for LJ_PEDIDO_COMPRA.
        /// </summary>
        private global::System.String _LJ_PEDIDO_COMPRA;
        partial void OnLJ_PEDIDO_COMPRAChanging(global::System.String value);
        partial void OnLJ_PEDIDO_COMPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            // PRECO2 is a nullable decimal, stored exactly as assigned.
            set
            {
                OnPRECO2Changing(value);
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
                OnPRECO2Changed();
            }
        }
        /// <summary>
        /// Backing field for PRECO2.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _PRECO2;
        partial void OnPRECO2Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnPRECO2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN37
        {
            get
            {
                return _EN37;
            }
            // The EN37 setter reports every assignment.
            set
            {
                OnEN37Changing(value);
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
                OnEN37Changed();
            }
        }
        /// <summary>
        /// Backing field for EN37.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN37;
        partial void OnEN37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN37Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN29
        {
            get
            {
                return _EN29;
            }
            // The EN29 setter follows the standard sequence.
            set
            {
                OnEN29Changing(value);
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
                OnEN29Changed();
            }
        }
        /// <summary>
        /// Backing field for EN29.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN29;
        partial void OnEN29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> EN3
        {
            get
            {
                return _EN3;
            }
            // The EN3 setter is the last scalar setter and follows the same five-step order as the
            // rest.
            set
            {
                OnEN3Changing(value);
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
                OnEN3Changed();
            }
        }
        /// <summary>
        /// Backing field for EN3.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _EN3;
        partial void OnEN3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnEN3Changed();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS")]
        public LOJA_ENTRADAS LOJA_ENTRADAS
        {
            // Returns Value from the EntityReference for relationship
            // XFK12311_LOJA_ENTRADAS_PRODUTO in role LOJA_ENTRADAS. It is null when the related
            // entity is not in memory, unless lazy loading on the owning context loads it during
            // this access.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS").Value;
            }
            // Assigning an entity sets or replaces the single related LOJA_ENTRADAS, and assigning
            // null removes the relationship. When this entity is attached, the change is tracked
            // and written on SaveChanges. The relationship and role strings must match those in
            // the getter and the model.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_ENTRADAS> LOJA_ENTRADASReference
        {
            // Returns the EntityReference itself rather than the related entity, giving access to
            // Load(), IsLoaded and EntityKey for explicit loading, or for linking by key without
            // fetching the LOJA_ENTRADAS.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS");
            }
            // The setter lets DataContract deserialization hand back a serialized reference;
            // BrowsableAttribute(false) hides the property from designers.
            set
            {
                // A null value is ignored rather than clearing anything, so clearing the
                // relationship has to go through LOJA_ENTRADAS = null. A non-null reference is
                // passed to InitializeRelatedReference, which wires it into this entity's
                // RelationshipManager under the same relationship and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_ENTRADAS>("PriviNia9503EDM.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12882_LOJA_ENTRADAS_PRODUTO", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES
        {
            // This navigation property is excluded from XML and SOAP serialization by XmlIgnore
            // and SoapIgnore but kept for DataContract serialization. It yields the related
            // PRODUTO_CORES, or null when none is loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "PRODUTO_CORES").Value;
            }
            // Setting a PRODUTO_CORES links this row to it through relationship
            // XFK12882_LOJA_ENTRADAS_PRODUTO, and assigning null unlinks it. Neither change
            // touches the COR_PRODUTO or PRODUTO key strings on this object.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "PRODUTO_CORES").Value = value;
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            // Exposes the reference object for PRODUTO_CORES, so callers can check IsLoaded and
            // call Load() before reading PRODUTO_CORES, instead of getting null.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "PRODUTO_CORES");
            }
            // The setter is used when a serialized reference is restored, and it follows the same
            // rules as LOJA_ENTRADASReference.
            set
            {
                // A null assignment leaves the current reference as it is, while a non-null one is
                // initialized into the RelationshipManager under the PRODUTO_CORES role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12882_LOJA_ENTRADAS_PRODUTO", "PRODUTO_CORES", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
