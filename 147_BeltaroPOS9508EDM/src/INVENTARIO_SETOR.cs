/*
 * Maps one row of the INVENTARIO_SETOR entity set in the BeltaroERPModel conceptual model as an
 * Entity Framework entity. Each row is keyed by five non-null strings and carries a decimal count,
 * nullable numeric columns Q1 to Q48, a byte array, a transfer date and an entry order. Each
 * scalar setter wraps its field write between ReportPropertyChanging and ReportPropertyChanged,
 * which is how the EntityObject base and any context tracking the object learn which columns
 * changed. The static factory fills only the key. A navigation property and its EntityReference
 * reach the related INVENTARIO through the relationship manager.
 */
namespace Beltaro.POS9508.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="INVENTARIO_SETOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class INVENTARIO_SETOR : EntityObject {
        /// <summary>
        /// Create a new INVENTARIO_SETOR object.
        /// </summary>
        /// <param name="cODIGO_INVENTARIO">Initial value of CODIGO_INVENTARIO.</param>
        /// <param name="fILIAL">Initial value of FILIAL.</param>
        /// <param name="lOCAL">Initial value of LOCAL.</param>
        /// <param name="pRODUTO">Initial value of PRODUTO.</param>
        /// <param name="cOR_PRODUTO">Initial value of COR_PRODUTO.</param>
        public static INVENTARIO_SETOR CreateINVENTARIO_SETOR(global::System.String cODIGO_INVENTARIO, global::System.String fILIAL, global::System.String lOCAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO) {
            // Builds a new, untracked row by filling only the five key columns through their
            // setters. QTDE_CONTAGEM, Q1 to Q48, TIMESTAMP, DATA_PARA_TRANSFERENCIA and
            // ORDEM_ENTRADA stay null until assigned.
            INVENTARIO_SETOR inventariO_SETOR = new INVENTARIO_SETOR();
            // Because the object was just created and no context tracks it, writing its key here
            // is allowed. The same kind of assignment with a different value on a tracked entity
            // would be refused by the base class as a change to key information.
            inventariO_SETOR.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            inventariO_SETOR.FILIAL = fILIAL;
            inventariO_SETOR.LOCAL = lOCAL;
            inventariO_SETOR.PRODUTO = pRODUTO;
            inventariO_SETOR.COR_PRODUTO = cOR_PRODUTO;
            // The returned object is not attached to any context, so nothing is saved until the
            // caller adds it to one.
            return inventariO_SETOR;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO {
            // First of the five key columns. Together with FILIAL, LOCAL, PRODUTO and COR_PRODUTO
            // it forms the entity key, so two rows that differ only in this value are separate
            // entities.
            get {
                // Returns the stored string directly. On an object made with new instead of the
                // factory it is null until assigned, even though the mapping declares the column
                // non-nullable.
                return _CODIGO_INVENTARIO;
            }
            set {
                // Equality guard: assigning the value already stored does nothing, and no events
                // fire. On a tracked entity this turns re-assigning an identical key into a no-op
                // instead of a refused key edit. When the stored value and the new value are both
                // null, the guard also skips the null check below.
                if (_CODIGO_INVENTARIO != value) {
                    // The order changing, write, changed is required. The change tracker reads the
                    // old value during the changing call, so writing the field first would record
                    // the new value as the original.
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    // The false argument marks the column non-nullable. A null that gets past the
                    // guard is rejected here, after ReportPropertyChanging has fired but before
                    // the field changes, so the old value stays and no changed event follows.
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                }
            }
        }
        /// <summary>
        /// Backing field for CODIGO_INVENTARIO. In the shown code it is written only by the
        /// property setter, so change tracking sees every write.
        /// </summary>
        private global::System.String _CODIGO_INVENTARIO;
        /// <summary>
        /// Backing field for FILIAL, declared ahead of its property. Because the class is
        /// [Serializable], binary serialization writes fields such as this one, while data-contract
        /// serialization works through the DataMember-marked properties.
        /// </summary>
        private global::System.String _FILIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                // The string != used here compares ordinally and is case-sensitive. Assigning "01"
                // over "01" is skipped, but "a" over "A" counts as a change and, on a tracked
                // entity, is treated as a key edit.
                if (_FILIAL != value) {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// Backing field for LOCAL, the third key column; like the other key fields it has no
        /// initializer and starts null.
        /// </summary>
        private global::System.String _LOCAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LOCAL {
            get {
                return _LOCAL;
            }
            set {
                // Re-assigning the current LOCAL is a no-op. Any other value on an entity that a
                // context already tracks is a key change the base class rejects, so giving a row a
                // different LOCAL means removing it and adding a new one.
                if (_LOCAL != value) {
                    ReportPropertyChanging("LOCAL");
                    _LOCAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LOCAL");
                }
            }
        }
        /// <summary>
        /// Backing field for PRODUTO, the fourth key column.
        /// </summary>
        private global::System.String _PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        /// <summary>
        /// Backing field for COR_PRODUTO, the fifth and last key column.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if (_COR_PRODUTO != value) {
                    ReportPropertyChanging("COR_PRODUTO");
                    // A product with no value for this column still needs some non-null string
                    // here once a value has been set, because null is refused by the non-nullable
                    // check.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        /// <summary>
        /// Backing field for QTDE_CONTAGEM, a decimal? that is not part of the key and is null
        /// until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _QTDE_CONTAGEM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_CONTAGEM {
            get {
                return _QTDE_CONTAGEM;
            }
            set {
                // Unlike the key setters, this setter has no equality guard. Every assignment,
                // even of the stored value, raises both events and so marks the column modified on
                // a tracked entity, which puts it into the next update.
                ReportPropertyChanging("QTDE_CONTAGEM");
                // SetValidValue without a nullability flag accepts null for this
                // Nullable<decimal>, so clearing the count is allowed.
                _QTDE_CONTAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CONTAGEM");
            }
        }
        /// <summary>
        /// Q1 is the only Q column typed decimal?; Q2 to Q48 are int?. Moving a value from Q1 into
        /// another Q column therefore needs an explicit cast, which drops the fraction: 2.75m
        /// becomes 2.
        /// </summary>
        private global::System.Nullable<decimal> _Q1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Q1 {
            get {
                return _Q1;
            }
            set {
                // Setting Q1 to null and setting it to 0 give different results: null stays null
                // and is saved as a null column, not as zero.
                ReportPropertyChanging("Q1");
                _Q1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q1");
            }
        }
        /// <summary>
        /// Arithmetic over Q2 to Q48 follows C# lifted rules. With Q2 = 3 and Q3 = null, Q2 + Q3 is
        /// null, not 3, so a sum that treats unset values as zero needs ?? 0 or GetValueOrDefault()
        /// on each term.
        /// </summary>
        private global::System.Nullable<int> _Q2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q2 {
            get {
                return _Q2;
            }
            set {
                ReportPropertyChanging("Q2");
                _Q2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q2");
            }
        }
        /// <summary>
        /// On a new object Q3 reads as null, not 0, until something assigns it; no field
        /// initializer sets a default.
        /// </summary>
        private global::System.Nullable<int> _Q3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q3 {
            get {
                return _Q3;
            }
            set {
                ReportPropertyChanging("Q3");
                _Q3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q3");
            }
        }
        private global::System.Nullable<int> _Q4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q4 {
            get {
                return _Q4;
            }
            set {
                ReportPropertyChanging("Q4");
                _Q4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q4");
            }
        }
        private global::System.Nullable<int> _Q5;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q5 {
            get {
                return _Q5;
            }
            set {
                ReportPropertyChanging("Q5");
                _Q5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q5");
            }
        }
        private global::System.Nullable<int> _Q6;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q6 {
            get {
                return _Q6;
            }
            set {
                ReportPropertyChanging("Q6");
                _Q6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q6");
            }
        }
        /// <summary>
        /// HasValue is the way to tell an unset Q7 from a Q7 of 0.
        /// </summary>
        private global::System.Nullable<int> _Q7;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q7 {
            get {
                return _Q7;
            }
            set {
                ReportPropertyChanging("Q7");
                _Q7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q7");
            }
        }
        private global::System.Nullable<int> _Q8;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q8 {
            get {
                return _Q8;
            }
            set {
                ReportPropertyChanging("Q8");
                _Q8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q8");
            }
        }
        private global::System.Nullable<int> _Q9;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q9 {
            get {
                return _Q9;
            }
            set {
                ReportPropertyChanging("Q9");
                _Q9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q9");
            }
        }
        /// <summary>
        /// Each Q column is a separate scalar, and the class holds no array or total over them.
        /// Code that needs all of Q1 to Q48 has to read the 48 properties by name.
        /// </summary>
        private global::System.Nullable<int> _Q10;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q10 {
            get {
                return _Q10;
            }
            set {
                // The string passed to both report calls must match the property name exactly,
                // because the base class finds the mapped member by that name and throws when it
                // finds none.
                ReportPropertyChanging("Q10");
                _Q10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q10");
            }
        }
        private global::System.Nullable<int> _Q11;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q11 {
            get {
                return _Q11;
            }
            set {
                ReportPropertyChanging("Q11");
                _Q11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q11");
            }
        }
        private global::System.Nullable<int> _Q12;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q12 {
            get {
                return _Q12;
            }
            set {
                ReportPropertyChanging("Q12");
                _Q12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q12");
            }
        }
        /// <summary>
        /// The Q properties carry EntityKeyProperty=false, so unlike the five key strings they can
        /// be changed freely on a tracked entity.
        /// </summary>
        private global::System.Nullable<int> _Q13;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q13 {
            get {
                return _Q13;
            }
            set {
                ReportPropertyChanging("Q13");
                _Q13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q13");
            }
        }
        private global::System.Nullable<int> _Q14;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q14 {
            get {
                return _Q14;
            }
            set {
                ReportPropertyChanging("Q14");
                _Q14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q14");
            }
        }
        private global::System.Nullable<int> _Q15;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q15 {
            get {
                return _Q15;
            }
            set {
                ReportPropertyChanging("Q15");
                _Q15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q15");
            }
        }
        private global::System.Nullable<int> _Q16;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q16 {
            get {
                return _Q16;
            }
            set {
                ReportPropertyChanging("Q16");
                _Q16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q16");
            }
        }
        private global::System.Nullable<int> _Q17;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q17 {
            get {
                return _Q17;
            }
            set {
                ReportPropertyChanging("Q17");
                _Q17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q17");
            }
        }
        private global::System.Nullable<int> _Q18;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q18 {
            get {
                return _Q18;
            }
            set {
                ReportPropertyChanging("Q18");
                _Q18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q18");
            }
        }
        private global::System.Nullable<int> _Q19;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q19 {
            get {
                return _Q19;
            }
            set {
                ReportPropertyChanging("Q19");
                _Q19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q19");
            }
        }
        /// <summary>
        /// An int? column holds at most 2147483647, and the property applies no range check of its
        /// own, so larger counts must be handled before assignment.
        /// </summary>
        private global::System.Nullable<int> _Q20;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q20 {
            get {
                return _Q20;
            }
            set {
                ReportPropertyChanging("Q20");
                // Assigning a long here needs an explicit cast. In an unchecked context,
                // (int)3000000000L wraps to -1294967296 before the setter ever sees it.
                _Q20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q20");
            }
        }
        private global::System.Nullable<int> _Q21;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q21 {
            get {
                return _Q21;
            }
            set {
                ReportPropertyChanging("Q21");
                _Q21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q21");
            }
        }
        private global::System.Nullable<int> _Q22;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q22 {
            get {
                return _Q22;
            }
            set {
                ReportPropertyChanging("Q22");
                _Q22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q22");
            }
        }
        private global::System.Nullable<int> _Q23;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q23 {
            get {
                return _Q23;
            }
            set {
                ReportPropertyChanging("Q23");
                _Q23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q23");
            }
        }
        /// <summary>
        /// Negative values are accepted too; nothing in the setter restricts the sign.
        /// </summary>
        private global::System.Nullable<int> _Q24;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q24 {
            get {
                return _Q24;
            }
            set {
                ReportPropertyChanging("Q24");
                _Q24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q24");
            }
        }
        private global::System.Nullable<int> _Q25;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q25 {
            get {
                return _Q25;
            }
            set {
                ReportPropertyChanging("Q25");
                _Q25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q25");
            }
        }
        /// <summary>
        /// Comparisons between Q values also follow lifted rules: null == null is true, while null
        /// &lt; 5 and null &gt;= 5 are both false.
        /// </summary>
        private global::System.Nullable<int> _Q26;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q26 {
            get {
                return _Q26;
            }
            set {
                ReportPropertyChanging("Q26");
                _Q26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q26");
            }
        }
        private global::System.Nullable<int> _Q27;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q27 {
            get {
                return _Q27;
            }
            set {
                ReportPropertyChanging("Q27");
                _Q27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q27");
            }
        }
        private global::System.Nullable<int> _Q28;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q28 {
            get {
                return _Q28;
            }
            set {
                ReportPropertyChanging("Q28");
                _Q28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q28");
            }
        }
        private global::System.Nullable<int> _Q29;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q29 {
            get {
                return _Q29;
            }
            set {
                ReportPropertyChanging("Q29");
                _Q29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q29");
            }
        }
        /// <summary>
        /// DataMember marks every Q property for data-contract serialization, so a serialized row
        /// carries an entry for each of the 48 Q properties, null ones included.
        /// </summary>
        private global::System.Nullable<int> _Q30;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q30 {
            get {
                return _Q30;
            }
            set {
                ReportPropertyChanging("Q30");
                _Q30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q30");
            }
        }
        private global::System.Nullable<int> _Q31;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q31 {
            get {
                return _Q31;
            }
            set {
                ReportPropertyChanging("Q31");
                _Q31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q31");
            }
        }
        private global::System.Nullable<int> _Q32;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q32 {
            get {
                return _Q32;
            }
            set {
                ReportPropertyChanging("Q32");
                _Q32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q32");
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; and int? name the same type, so the field and property types agree
        /// even though they are spelled differently.
        /// </summary>
        private global::System.Nullable<int> _Q33;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q33 {
            get {
                return _Q33;
            }
            set {
                ReportPropertyChanging("Q33");
                _Q33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q33");
            }
        }
        private global::System.Nullable<int> _Q34;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q34 {
            get {
                return _Q34;
            }
            set {
                ReportPropertyChanging("Q34");
                _Q34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q34");
            }
        }
        private global::System.Nullable<int> _Q35;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q35 {
            get {
                return _Q35;
            }
            set {
                ReportPropertyChanging("Q35");
                _Q35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q35");
            }
        }
        /// <summary>
        /// IsNullable=true in the mapping attribute matches the nullable field type, so null is a
        /// valid stored state here, whereas a key column would reject it.
        /// </summary>
        private global::System.Nullable<int> _Q36;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q36 {
            get {
                return _Q36;
            }
            set {
                ReportPropertyChanging("Q36");
                _Q36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q36");
            }
        }
        private global::System.Nullable<int> _Q37;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q37 {
            get {
                return _Q37;
            }
            set {
                ReportPropertyChanging("Q37");
                _Q37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q37");
            }
        }
        private global::System.Nullable<int> _Q38;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q38 {
            get {
                return _Q38;
            }
            set {
                ReportPropertyChanging("Q38");
                _Q38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q38");
            }
        }
        private global::System.Nullable<int> _Q39;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q39 {
            get {
                return _Q39;
            }
            set {
                ReportPropertyChanging("Q39");
                _Q39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q39");
            }
        }
        /// <summary>
        /// EntityObject raises its PropertyChanged event from ReportPropertyChanged, so bound
        /// controls are told of every Q assignment, since this setter reports unconditionally.
        /// </summary>
        private global::System.Nullable<int> _Q40;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q40 {
            get {
                return _Q40;
            }
            set {
                ReportPropertyChanging("Q40");
                _Q40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q40");
            }
        }
        private global::System.Nullable<int> _Q41;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q41 {
            get {
                return _Q41;
            }
            set {
                ReportPropertyChanging("Q41");
                _Q41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q41");
            }
        }
        /// <summary>
        /// Reading a Q value with .Value throws InvalidOperationException when it is null;
        /// GetValueOrDefault() returns 0 instead.
        /// </summary>
        private global::System.Nullable<int> _Q42;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q42 {
            get {
                return _Q42;
            }
            set {
                ReportPropertyChanging("Q42");
                _Q42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q42");
            }
        }
        private global::System.Nullable<int> _Q43;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q43 {
            get {
                return _Q43;
            }
            set {
                ReportPropertyChanging("Q43");
                _Q43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q43");
            }
        }
        /// <summary>
        /// When a tracked row is saved, only the columns flagged by their setters go into the
        /// update, so an untouched Q44 keeps whatever the database already holds.
        /// </summary>
        private global::System.Nullable<int> _Q44;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q44 {
            get {
                return _Q44;
            }
            set {
                ReportPropertyChanging("Q44");
                _Q44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q44");
            }
        }
        private global::System.Nullable<int> _Q45;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q45 {
            get {
                return _Q45;
            }
            set {
                ReportPropertyChanging("Q45");
                _Q45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q45");
            }
        }
        private global::System.Nullable<int> _Q46;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q46 {
            get {
                return _Q46;
            }
            set {
                ReportPropertyChanging("Q46");
                _Q46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q46");
            }
        }
        private global::System.Nullable<int> _Q47;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q47 {
            get {
                return _Q47;
            }
            set {
                ReportPropertyChanging("Q47");
                _Q47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q47");
            }
        }
        /// <summary>
        /// Q48 ends the Q series; the TIMESTAMP, transfer date and entry order columns follow it.
        /// </summary>
        private global::System.Nullable<int> _Q48;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Q48 {
            get {
                return _Q48;
            }
            set {
                ReportPropertyChanging("Q48");
                _Q48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q48");
            }
        }
        /// <summary>
        /// Backing array for TIMESTAMP. It is mapped as nullable and has no initializer, so it is
        /// null on a freshly created object.
        /// </summary>
        private byte[] _TIMESTAMP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Byte[] TIMESTAMP {
            get {
                // The getter returns through GetValidValue, which hands back a copy of the array.
                // Changing bytes in the returned array neither alters the entity nor marks it
                // modified; to change the value, assign a new array through the setter.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set {
                ReportPropertyChanging("TIMESTAMP");
                // The true argument allows null, and the incoming array is copied, so later edits
                // to the caller's array do not reach the stored value.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA, a nullable date. The setter does no range or
        /// ordering check against the other columns.
        /// </summary>
        private global::System.Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        /// <summary>
        /// Backing field for ORDEM_ENTRADA, a nullable int. Apart from its own setter the class
        /// never assigns or increments it, so any numbering it holds is supplied from outside this
        /// class.
        /// </summary>
        private global::System.Nullable<int> _ORDEM_ENTRADA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ORDEM_ENTRADA {
            get {
                return _ORDEM_ENTRADA;
            }
            set {
                ReportPropertyChanging("ORDEM_ENTRADA");
                _ORDEM_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORDEM_ENTRADA");
            }
        }
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13096_INVENTARIO_SETOR", "INVENTARIO")]
        public INVENTARIO INVENTARIO {
            // Reads the related INVENTARIO through the relationship manager, using the
            // relationship name and the target role "INVENTARIO"; both strings must match the
            // model exactly. The result can be null when no related entity is present in the
            // context. XmlIgnore and SoapIgnore keep this object out of XML and SOAP output, while
            // DataMember keeps it in data-contract output, where IsReference=true on the class
            // lets cycles between the two entities be written as references.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO").Value;
            }
            // Setting Value links this row to a different INVENTARIO through the relationship
            // manager; assigning null removes the link.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<INVENTARIO> INVENTARIOReference {
            // Returns the EntityReference itself, for callers that need Load, IsLoaded or
            // EntityKey rather than the related entity. BrowsableAttribute(false) hides it from
            // property grids.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO");
            }
            set {
                // Only a non-null reference is passed on, so assigning null leaves the existing
                // reference in place. The setter exists for data-contract deserialization, which
                // reads this DataMember and hands the rebuilt reference to the relationship
                // manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<INVENTARIO>("BeltaroERPModel.XFK13096_INVENTARIO_SETOR", "INVENTARIO", value);
                }
            }
        }
        #endregion
    }
}
