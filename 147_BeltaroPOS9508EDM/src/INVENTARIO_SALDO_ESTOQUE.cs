#pragma warning disable 1591

namespace Beltaro.POS9508.EDM
{
    #region Entities

    [global::System.Runtime.Serialization.DataContract(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="BeltaroERPModel", Name="INVENTARIO_SALDO_ESTOQUE")]
    public partial class INVENTARIO_SALDO_ESTOQUE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new INVENTARIO_SALDO_ESTOQUE object.
        /// </summary>
        /// <param name="cODIGO_INVENTARIO">Initial value of the CODIGO_INVENTARIO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        public static INVENTARIO_SALDO_ESTOQUE CreateINVENTARIO_SALDO_ESTOQUE(global::System.String cODIGO_INVENTARIO, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO)
        {
            // Creates a detached entity and sets the four key members through their public
            // setters, not the fields, so each write runs the same hooks and change reports as a
            // later assignment would. Null arguments do not throw here: each key field starts
            // null, so the setter's inequality guard skips the null check; for example, passing
            // null for pRODUTO leaves PRODUTO null.
            INVENTARIO_SALDO_ESTOQUE iNVENTARIO_SALDO_ESTOQUE = new INVENTARIO_SALDO_ESTOQUE();
            // Keys are assigned one at a time, so a hook running now sees the later keys still
            // null; for example, while FILIAL is being set, PRODUTO and COR_PRODUTO are both still
            // null.
            iNVENTARIO_SALDO_ESTOQUE.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            iNVENTARIO_SALDO_ESTOQUE.FILIAL = fILIAL;
            iNVENTARIO_SALDO_ESTOQUE.PRODUTO = pRODUTO;
            iNVENTARIO_SALDO_ESTOQUE.COR_PRODUTO = cOR_PRODUTO;
            // Every other scalar on the returned object stays null, and the INVENTARIO reference
            // holds no entity until one is assigned.
            return iNVENTARIO_SALDO_ESTOQUE;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// First of four key members: CODIGO_INVENTARIO, FILIAL, PRODUTO and COR_PRODUTO together
        /// form the entity key, so the context treats two objects with all four strings equal as
        /// the same row. IsNullable=false is enforced by the setter's SetValidValue call, but only
        /// when the assigned value differs from the stored one.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO
        {
            get
            {
                return _CODIGO_INVENTARIO;
            }
            set
            {
                // Guard used only by the key setters: != on strings compares content, so writing
                // an equal string, even a different instance, returns here with no hooks and no
                // change reports, and the tracker sees no key change.
                if (_CODIGO_INVENTARIO != value)
                {
                    // Runs first, while _CODIGO_INVENTARIO still holds the old value, so an
                    // implementation in another part of this partial class can compare old and
                    // new, or throw to stop the write before the tracker hears of it.
                    OnCODIGO_INVENTARIOChanging(value);
                    // Because this is a key member, the change tracker rejects the change with an
                    // InvalidOperationException when the entity is attached in any state other
                    // than Added; a detached or newly added entity may change its key.
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    // The string overload with isNullable false throws a ConstraintException on
                    // null, so null cannot replace a key that is set; null over a null field stops
                    // at the guard above instead, which is how the factory can leave a key null.
                    _CODIGO_INVENTARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    // Reported after the write, so the tracker and PropertyChanged listeners read
                    // the new key; the string has to be the property's exact name for the tracker
                    // to find the member.
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                    // Runs after the tracker has taken the change, so an implementation sees the
                    // stored key.
                    OnCODIGO_INVENTARIOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key; it starts null, and the non-null rule is checked only
        /// when a different value is assigned through the property.
        /// </summary>
        private global::System.String _CODIGO_INVENTARIO;
        /// <summary>
        /// Hooks declared without a body; if no other part of the partial class implements them,
        /// the language drops the calls, so the setter costs nothing extra.
        /// </summary>
        partial void OnCODIGO_INVENTARIOChanging(global::System.String value);
        partial void OnCODIGO_INVENTARIOChanged();
    
        /// <summary>
        /// Second key member, with the same guarded, non-null setter as CODIGO_INVENTARIO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Worked trace: with _FILIAL holding "A", assigning "B" calls
                // OnFILIALChanging("B") while FILIAL still reads "A", reports the change, stores
                // "B", reports again and calls OnFILIALChanged; assigning "A" over "A" does none
                // of this.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // Throws for null only when _FILIAL currently holds a non-null string, because
                    // the guard above filters out null over null.
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Starts null like the other key fields; the factory sets it through the property, not
        /// directly.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// Third key member; a change here on an attached entity that is not in the Added state is
        /// refused by the tracker, just as for the other key strings.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // The guard makes key writes idempotent: setting PRODUTO to its current value is a
                // silent no-op, so reassigning an unchanged key on a tracked entity raises no
                // key-change error.
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // The null check happens after OnPRODUTOChanging and ReportPropertyChanging
                    // have run, so a hook sees a null proposal before the ConstraintException is
                    // thrown.
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// Fourth and last key member; all four key properties share one shape: a string that must
        /// not become null, with a setter guarded by inequality.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                // Comparison is ordinal and case-sensitive: "abc" over "ABC" passes the guard and
                // counts as a key change.
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // Null is rejected here; any non-null string is stored exactly as given, with
                    // no trimming or case change.
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Last key field; together with the three above it, it fixes the entity's identity once
        /// the entity is attached.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// Non-key nullable decimal; IsNullable=true lets null be stored, and null maps to a
        /// database null rather than zero.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SALDO_ESTOQUE
        {
            get
            {
                return _SALDO_ESTOQUE;
            }
            set
            {
                // There is no equality guard here, unlike the key setters: assigning the same
                // value, for example 5 over 5 or null over null, still runs both hooks and both
                // change reports.
                OnSALDO_ESTOQUEChanging(value);
                ReportPropertyChanging("SALDO_ESTOQUE");
                // The nullable overload of SetValidValue returns its argument unchanged, including
                // null, so this class applies no range, sign or scale check to the balance.
                _SALDO_ESTOQUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_ESTOQUE");
                OnSALDO_ESTOQUEChanged();
            }
        }
        /// <summary>
        /// Starts null; an entity built by the factory carries null here until a value is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _SALDO_ESTOQUE;
        partial void OnSALDO_ESTOQUEChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSALDO_ESTOQUEChanged();
    
        /// <summary>
        /// S1 is a nullable Decimal and is the only S property of that type; S2 to S48 are all
        /// nullable Int32.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> S1
        {
            get
            {
                return _S1;
            }
            set
            {
                // The hook receives the proposed value while _S1 still holds the old one, so it is
                // the place where both can be seen together.
                OnS1Changing(value);
                ReportPropertyChanging("S1");
                _S1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S1");
                OnS1Changed();
            }
        }
        private global::System.Nullable<global::System.Decimal> _S1;
        partial void OnS1Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnS1Changed();
    
        /// <summary>
        /// From S2 through S48, each property is a nullable Int32 with the same unguarded setter;
        /// each accepts null or any value from Int32.MinValue to Int32.MaxValue, since nothing
        /// beyond SetValidValue's pass-through checks it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S2
        {
            get
            {
                return _S2;
            }
            set
            {
                OnS2Changing(value);
                ReportPropertyChanging("S2");
                _S2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S2");
                OnS2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S2;
        partial void OnS2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS2Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S3
        {
            get
            {
                return _S3;
            }
            set
            {
                // A throw from OnS3Changing leaves _S3 untouched and nothing reported, because the
                // hook runs before either tracker call.
                OnS3Changing(value);
                ReportPropertyChanging("S3");
                _S3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S3");
                OnS3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S3;
        partial void OnS3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS3Changed();
    
        /// <summary>
        /// DataMember puts S4 into DataContractSerializer output under its property name; a null S4
        /// is written as a nil element rather than omitted.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S4
        {
            get
            {
                return _S4;
            }
            set
            {
                OnS4Changing(value);
                ReportPropertyChanging("S4");
                _S4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S4");
                OnS4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S4;
        partial void OnS4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS4Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S5
        {
            get
            {
                return _S5;
            }
            set
            {
                // Zero and null are distinct here: S5 = 0 stores 0, while S5 = null stores null,
                // and the two reach the database as different values.
                OnS5Changing(value);
                ReportPropertyChanging("S5");
                _S5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S5");
                OnS5Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S5;
        partial void OnS5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS5Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S6
        {
            get
            {
                return _S6;
            }
            set
            {
                OnS6Changing(value);
                // The string "S6" must match the property name; a block copied to add a property
                // needs the new name in the field, both hook names and both reported strings.
                ReportPropertyChanging("S6");
                _S6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S6");
                OnS6Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S6;
        partial void OnS6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS6Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S7
        {
            get
            {
                return _S7;
            }
            set
            {
                OnS7Changing(value);
                ReportPropertyChanging("S7");
                // For Nullable<Int32> this call returns its argument unchanged, so for example -3
                // or Int32.MaxValue is stored as given; no range check happens on this path.
                _S7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S7");
                OnS7Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S7;
        partial void OnS7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS7Changed();
    
        /// <summary>
        /// IsNullable=true in the attribute matches the Nullable&lt;Int32&gt; type, which is why
        /// SetValidValue is called here without the isNullable flag that the key setters pass.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S8
        {
            get
            {
                return _S8;
            }
            set
            {
                OnS8Changing(value);
                ReportPropertyChanging("S8");
                _S8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S8");
                OnS8Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S8;
        partial void OnS8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS8Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S9
        {
            get
            {
                return _S9;
            }
            set
            {
                // Because there is no equality guard, OnS9Changing fires even for an unchanged
                // value, for example writing 4 over 4; a hook that counts edits would count that
                // write too.
                OnS9Changing(value);
                ReportPropertyChanging("S9");
                _S9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S9");
                OnS9Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S9;
        partial void OnS9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS9Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S10
        {
            get
            {
                return _S10;
            }
            set
            {
                OnS10Changing(value);
                ReportPropertyChanging("S10");
                // ReportPropertyChanged raises PropertyChanged for "S10", so a bound control
                // refreshes even when the value written equals the old one.
                _S10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S10");
                OnS10Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S10;
        partial void OnS10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS10Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S11
        {
            get
            {
                return _S11;
            }
            set
            {
                OnS11Changing(value);
                ReportPropertyChanging("S11");
                _S11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S11");
                OnS11Changed();
            }
        }
        /// <summary>
        /// _S11 starts null; reading S11 on a fresh entity returns null, not 0.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _S11;
        partial void OnS11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS11Changed();
    
        /// <summary>
        /// S12 is read straight from its field; the getter has no side effects, so reading it does
        /// not touch change tracking.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S12
        {
            get
            {
                return _S12;
            }
            set
            {
                OnS12Changing(value);
                ReportPropertyChanging("S12");
                _S12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S12");
                OnS12Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S12;
        partial void OnS12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS12Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S13
        {
            get
            {
                return _S13;
            }
            set
            {
                // OnS13Changing receives the new value while S13 still returns the old one, which
                // makes it the hook where both are visible.
                OnS13Changing(value);
                ReportPropertyChanging("S13");
                _S13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S13");
                OnS13Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S13;
        partial void OnS13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS13Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S14
        {
            get
            {
                return _S14;
            }
            set
            {
                OnS14Changing(value);
                ReportPropertyChanging("S14");
                // This assignment is the only write to _S14 in the setter; any other part of this
                // partial class writing the field directly would skip the hooks and leave the
                // context unaware of the change.
                _S14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S14");
                OnS14Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S14;
        partial void OnS14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS14Changed();
    
        /// <summary>
        /// Nullable&lt;Int32&gt; arithmetic propagates null: if S15 is null, S15 + 1 is null rather
        /// than 1, so callers combining S values need GetValueOrDefault or ?? to get a number.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S15
        {
            get
            {
                return _S15;
            }
            set
            {
                OnS15Changing(value);
                ReportPropertyChanging("S15");
                _S15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S15");
                OnS15Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S15;
        partial void OnS15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS15Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S16
        {
            get
            {
                return _S16;
            }
            set
            {
                OnS16Changing(value);
                ReportPropertyChanging("S16");
                _S16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // The change report after the assignment lets the context record S16 as modified
                // when the entity is attached, so a later SaveChanges includes this column in the
                // update.
                ReportPropertyChanged("S16");
                OnS16Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S16;
        partial void OnS16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS16Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S17
        {
            get
            {
                return _S17;
            }
            set
            {
                // OnS17Changing runs before ReportPropertyChanging, so a hook that throws stops
                // the write before the tracker has seen any pending change.
                OnS17Changing(value);
                ReportPropertyChanging("S17");
                _S17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S17");
                OnS17Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S17;
        partial void OnS17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS17Changed();
    
        /// <summary>
        /// S18, like the rest of S2 to S48, is not part of the key, so changing it on an attached
        /// Unchanged entity is allowed and moves the entity to Modified.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S18
        {
            get
            {
                return _S18;
            }
            set
            {
                OnS18Changing(value);
                ReportPropertyChanging("S18");
                _S18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S18");
                OnS18Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S18;
        partial void OnS18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS18Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S19
        {
            get
            {
                return _S19;
            }
            set
            {
                OnS19Changing(value);
                // Order matters: ReportPropertyChanging must precede the write and
                // ReportPropertyChanged must follow it, because the tracker expects the two calls
                // in that order around one member change.
                ReportPropertyChanging("S19");
                _S19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S19");
                OnS19Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S19;
        partial void OnS19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS19Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S20
        {
            get
            {
                return _S20;
            }
            set
            {
                OnS20Changing(value);
                ReportPropertyChanging("S20");
                _S20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S20");
                OnS20Changed();
            }
        }
        /// <summary>
        /// _S20 holds the value between reads; serialization goes through the public property,
        /// since the DataMember attribute sits on S20 and not on this field.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _S20;
        partial void OnS20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS20Changed();
    
        /// <summary>
        /// With DataMember on the property, DataContractSerializer calls this setter when
        /// deserializing, so the hooks and change reports run then as well.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S21
        {
            get
            {
                return _S21;
            }
            set
            {
                OnS21Changing(value);
                ReportPropertyChanging("S21");
                _S21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S21");
                OnS21Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S21;
        partial void OnS21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS21Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S22
        {
            get
            {
                return _S22;
            }
            set
            {
                // OnS22Changing gets the proposed Nullable<Int32>, which may be null; an
                // implementation has to check HasValue before reading Value.
                OnS22Changing(value);
                ReportPropertyChanging("S22");
                _S22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S22");
                OnS22Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S22;
        partial void OnS22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS22Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S23
        {
            get
            {
                return _S23;
            }
            set
            {
                OnS23Changing(value);
                ReportPropertyChanging("S23");
                // Writing S23 = null over 7 stores null; the pass-through call makes no
                // distinction between clearing and setting a value.
                _S23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S23");
                OnS23Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S23;
        partial void OnS23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS23Changed();
    
        /// <summary>
        /// S24 has the same unguarded setter, so a loop that copies every S value from one attached
        /// entity to another marks each copied property modified, even where nothing differs.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S24
        {
            get
            {
                return _S24;
            }
            set
            {
                OnS24Changing(value);
                ReportPropertyChanging("S24");
                _S24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S24");
                OnS24Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S24;
        partial void OnS24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS24Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S25
        {
            get
            {
                return _S25;
            }
            set
            {
                OnS25Changing(value);
                // The name "S25" reported here is also what PropertyChanging listeners receive as
                // PropertyName, so a listener filtering by name must use exactly this string.
                ReportPropertyChanging("S25");
                _S25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S25");
                OnS25Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S25;
        partial void OnS25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS25Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S26
        {
            get
            {
                return _S26;
            }
            set
            {
                OnS26Changing(value);
                ReportPropertyChanging("S26");
                _S26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // After ReportPropertyChanged the new S26 is visible both to listeners and to
                // OnS26Changed, since both run after the field write.
                ReportPropertyChanged("S26");
                OnS26Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S26;
        partial void OnS26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS26Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S27
        {
            get
            {
                return _S27;
            }
            set
            {
                OnS27Changing(value);
                ReportPropertyChanging("S27");
                _S27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S27");
                OnS27Changed();
            }
        }
        /// <summary>
        /// _S27 is private, so outside this partial class the S27 setter is the only way to change
        /// it; inside, writing the field would bypass tracking.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _S27;
        partial void OnS27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS27Changed();
    
        /// <summary>
        /// The EdmScalarProperty attribute ties S28 to the model member of the same name, so the
        /// property name and the model member have to stay in step.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S28
        {
            get
            {
                return _S28;
            }
            set
            {
                OnS28Changing(value);
                ReportPropertyChanging("S28");
                _S28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S28");
                OnS28Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S28;
        partial void OnS28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS28Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S29
        {
            get
            {
                return _S29;
            }
            set
            {
                // If no other part implements OnS29Changing, the first effective step of this
                // setter is ReportPropertyChanging.
                OnS29Changing(value);
                ReportPropertyChanging("S29");
                _S29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S29");
                OnS29Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S29;
        partial void OnS29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS29Changed();
    
        /// <summary>
        /// Int32 limits the stored range to -2,147,483,648 through 2,147,483,647; a wider value has
        /// to be converted by the caller before this setter can receive it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S30
        {
            get
            {
                return _S30;
            }
            set
            {
                OnS30Changing(value);
                ReportPropertyChanging("S30");
                _S30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S30");
                OnS30Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S30;
        partial void OnS30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS30Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S31
        {
            get
            {
                return _S31;
            }
            set
            {
                // Each S property has its own hooks and none is shared, so a rule involving
                // several S values has to be placed in each of their hooks or outside this class.
                OnS31Changing(value);
                ReportPropertyChanging("S31");
                _S31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S31");
                OnS31Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S31;
        partial void OnS31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS31Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S32
        {
            get
            {
                return _S32;
            }
            set
            {
                OnS32Changing(value);
                ReportPropertyChanging("S32");
                // This is the SetValidValue overload for nullable value types; it does not throw
                // on null, unlike the string overload the key setters call with isNullable false.
                _S32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S32");
                OnS32Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S32;
        partial void OnS32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS32Changed();
    
        /// <summary>
        /// DataMember with no Name keeps the serialized member name S33, so renaming the property
        /// changes what DataContract clients read and write.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S33
        {
            get
            {
                return _S33;
            }
            set
            {
                OnS33Changing(value);
                ReportPropertyChanging("S33");
                _S33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S33");
                OnS33Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S33;
        partial void OnS33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS33Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S34
        {
            get
            {
                return _S34;
            }
            set
            {
                // Example: S34 = 12 on a tracked entity runs this hook, reports Changing, stores
                // 12, reports Changed, and the property counts as modified even if it already held
                // 12.
                OnS34Changing(value);
                ReportPropertyChanging("S34");
                _S34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S34");
                OnS34Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S34;
        partial void OnS34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS34Changed();
    
        /// <summary>
        /// IsNullable=true here describes the model column; this class itself accepts null for S35
        /// without any check.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S35
        {
            get
            {
                return _S35;
            }
            set
            {
                OnS35Changing(value);
                ReportPropertyChanging("S35");
                _S35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S35");
                OnS35Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S35;
        partial void OnS35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS35Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S36
        {
            get
            {
                return _S36;
            }
            set
            {
                OnS36Changing(value);
                ReportPropertyChanging("S36");
                // No clamp or rounding is applied: S36 = -1 stores -1, as this setter has no sign
                // check.
                _S36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S36");
                OnS36Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S36;
        partial void OnS36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS36Changed();
    
        /// <summary>
        /// Nothing in this class relates the S values to one another, so S37 is written
        /// independently of S36, S38 and the rest.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S37
        {
            get
            {
                return _S37;
            }
            set
            {
                OnS37Changing(value);
                ReportPropertyChanging("S37");
                _S37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S37");
                OnS37Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S37;
        partial void OnS37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS37Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S38
        {
            get
            {
                return _S38;
            }
            set
            {
                OnS38Changing(value);
                ReportPropertyChanging("S38");
                _S38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S38");
                // ReportPropertyChanged("S38") runs even for a repeated value; the tracker records
                // the member as changed without any old-versus-new comparison in this setter.
                OnS38Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S38;
        partial void OnS38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS38Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S39
        {
            get
            {
                return _S39;
            }
            set
            {
                // OnS39Changing is the earliest point at which a write to S39 can be observed,
                // since it runs before any tracker call.
                OnS39Changing(value);
                ReportPropertyChanging("S39");
                _S39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S39");
                OnS39Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S39;
        partial void OnS39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS39Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S40
        {
            get
            {
                return _S40;
            }
            set
            {
                OnS40Changing(value);
                ReportPropertyChanging("S40");
                _S40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S40");
                OnS40Changed();
            }
        }
        /// <summary>
        /// _S40 is a Nullable&lt;Int32&gt; struct field, so a value taken earlier through the
        /// getter is a copy and does not follow later writes to S40.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _S40;
        partial void OnS40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS40Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S41
        {
            get
            {
                return _S41;
            }
            set
            {
                OnS41Changing(value);
                ReportPropertyChanging("S41");
                // SetValidValue returns the value to store; the result is assigned to _S41 between
                // the two change reports, not before the Changing report.
                _S41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S41");
                OnS41Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S41;
        partial void OnS41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS41Changed();
    
        /// <summary>
        /// Casting a null S42 with (int)S42 throws InvalidOperationException, while
        /// GetValueOrDefault() returns 0 instead.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S42
        {
            get
            {
                return _S42;
            }
            set
            {
                OnS42Changing(value);
                ReportPropertyChanging("S42");
                _S42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S42");
                OnS42Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S42;
        partial void OnS42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS42Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S43
        {
            get
            {
                return _S43;
            }
            set
            {
                // This hook runs on every assignment to S43, including a repeated value or null,
                // so it also sees writes that change nothing.
                OnS43Changing(value);
                ReportPropertyChanging("S43");
                _S43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S43");
                OnS43Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S43;
        partial void OnS43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS43Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S44
        {
            get
            {
                return _S44;
            }
            set
            {
                OnS44Changing(value);
                // The tracker is informed with the literal "S44"; a mismatch with the property
                // name would leave the reported member unknown to it.
                ReportPropertyChanging("S44");
                _S44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S44");
                OnS44Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S44;
        partial void OnS44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS44Changed();
    
        /// <summary>
        /// S45 follows the unguarded pattern, in contrast to the key setters, which return early on
        /// an equal string and so raise nothing.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S45
        {
            get
            {
                return _S45;
            }
            set
            {
                OnS45Changing(value);
                ReportPropertyChanging("S45");
                _S45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S45");
                OnS45Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S45;
        partial void OnS45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS45Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S46
        {
            get
            {
                return _S46;
            }
            set
            {
                OnS46Changing(value);
                ReportPropertyChanging("S46");
                // The new S46 value is stored here and is visible through the getter immediately,
                // before any save.
                _S46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S46");
                OnS46Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S46;
        partial void OnS46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS46Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S47
        {
            get
            {
                return _S47;
            }
            set
            {
                OnS47Changing(value);
                ReportPropertyChanging("S47");
                _S47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S47");
                // OnS47Changed takes no argument; an implementation reads S47 to get the value
                // just stored.
                OnS47Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S47;
        partial void OnS47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS47Changed();
    
        /// <summary>
        /// S48 is the last Int32 property; apart from S1, S2 to S48 form 47 blocks of identical
        /// shape.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S48
        {
            get
            {
                return _S48;
            }
            set
            {
                OnS48Changing(value);
                ReportPropertyChanging("S48");
                _S48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S48");
                OnS48Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S48;
        partial void OnS48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS48Changed();
    
        /// <summary>
        /// Nullable DateTime; SetValidValue's nullable overload returns it unchanged, so its Kind
        /// and time of day are stored as given, with no conversion in this class.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // As with the other nullable setters, there is no equality guard, so writing the
                // same date again still reports a change.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Starts null; null and DateTime.MinValue are distinct values here and are stored
        /// differently.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Navigation to the parent INVENTARIO through the relationship named in the attribute.
        /// XmlIgnore and SoapIgnore leave it out of XmlSerializer and SOAP output, while DataMember
        /// keeps it in DataContractSerializer output, where the class's IsReference=true writes
        /// shared or cyclic objects once, by reference.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("BeltaroERPModel", "XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO")]
        public global::Beltaro.POS9508.EDM.INVENTARIO INVENTARIO
        {
            get
            {
                // Casting to IEntityWithRelationships reaches the RelationshipManager that
                // EntityObject supplies; the relationship and role strings must match the
                // navigation attribute and the other three calls in this file. Value is the entity
                // the reference currently holds, and null when none is set.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.INVENTARIO>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO").Value;
            }
            // Setting Value through the same reference re-points the relationship, and assigning
            // null removes it; on an attached entity the context records the relationship change
            // for the next save.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.INVENTARIO>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can reach members such as Load, IsLoaded
        /// and EntityKey that the plain INVENTARIO property hides; Browsable(false) keeps it out of
        /// designer property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.INVENTARIO> INVENTARIOReference
        {
            get
            {
                // The relationship manager hands back the reference it keeps for this role, so the
                // object read here is the same one the INVENTARIO property reads and writes
                // through.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.INVENTARIO>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO");
            }
            set
            {
                // Only a non-null reference is taken: assigning null is ignored and the existing
                // reference stays. A non-null one goes to InitializeRelatedReference, which
                // installs it for this role; with DataMember on the property,
                // DataContractSerializer uses this path to restore the reference when
                // deserializing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.INVENTARIO>("BeltaroERPModel.XFK13972_INVENTARIO_SALDO_ESTOQUE", "INVENTARIO", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
    
}
