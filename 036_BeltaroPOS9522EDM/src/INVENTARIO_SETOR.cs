/*
 * Defines an Entity Framework entity object that maps one INVENTARIO_SETOR row from the
 * PriviNia9522EDM conceptual model onto a change-tracked .NET object. The row is identified by
 * five string key properties, which the static factory fills in. It also carries forty-eight
 * nullable integer columns Q1 through Q48, two more nullable integers (QTDE_CONTAGEM and
 * ORDEM_ENTRADA) and a nullable DateTime. Every setter wraps its store between
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext sees each edit
 * and writes it on the next save. The parent INVENTARIO is reached through the
 * XFK13096_INVENTARIO_SETOR association, either as the related object itself or as its
 * EntityReference wrapper.
 */
namespace Beltaro.POS9522.EDM {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable lets binary formatters copy the private backing fields. DataContract with
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it afterwards. That keeps the cycle between this row and its INVENTARIO parent from
    /// recursing forever. The EdmEntityType attribute ties the class to the INVENTARIO_SETOR type
    /// in the model namespace, so the namespace and name strings must match the model exactly.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="INVENTARIO_SETOR")]
    public class INVENTARIO_SETOR : EntityObject {
        /// <summary>
        /// Builds a detached instance with only the five key columns set. Every nullable column
        /// stays null, and the INVENTARIO reference stays empty until it is assigned or loaded.
        /// Each argument passes through its property setter, so a null argument throws there rather
        /// than producing an entity with a null key. For example, CreateINVENTARIO_SETOR("01",
        /// "P1", "L1", "F1", "I1") returns an object whose Q1..Q48, QTDE_CONTAGEM, ORDEM_ENTRADA
        /// and DATA_PARA_TRANSFERENCIA are all null. It belongs to no context until it is added to
        /// one.
        /// </summary>
        public static INVENTARIO_SETOR CreateINVENTARIO_SETOR(string cOR_PRODUTO, string pRODUTO, string lOCAL, string fILIAL, string cODIGO_INVENTARIO) {
            // The parameterless constructor is used here so that key values flow through the
            // tracked setters below instead of being written straight into the fields.
            INVENTARIO_SETOR setor = new INVENTARIO_SETOR();
            setor.COR_PRODUTO = cOR_PRODUTO;
            setor.PRODUTO = pRODUTO;
            setor.LOCAL = lOCAL;
            setor.FILIAL = fILIAL;
            setor.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            return setor;
        }
        
        /// <summary>
        /// Backing field for Q4; null stands for a database NULL. The Q-field declarations below
        /// are not in numeric order, but that does not matter: mapping and tracking go by the
        /// property name strings, not by position.
        /// </summary>
        private Nullable<int> _Q4;

        /// <summary>
        /// EntityKeyProperty=false and IsNullable=true tell the runtime this column is not part of
        /// the identity and accepts NULL. DataMember without an Order puts it in the data contract,
        /// where members are sorted alphabetically rather than in declaration order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q4 {
            get {
                return _Q4;
            }
            // Unlike the key setters further down, the nullable-integer setters do not compare
            // against the current value. Assigning the same number again, for example Q4 = 5 when
            // it is already 5, still raises both notifications and still marks the property
            // modified in the attached context.
            set {
                // The string passed here must equal the property name exactly, because the change
                // tracker looks the member up by that name. Renaming the property without updating
                // all three strings breaks tracking for it.
                this.ReportPropertyChanging("Q4");
                // For a nullable integer, SetValidValue returns the value unchanged, since null is
                // allowed by the mapping. The order of the three calls matters: the changing
                // notice lets the tracker capture the original value before the field is
                // overwritten.
                _Q4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q4");
            }
        }

        private Nullable<int> _Q3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q3 {
            get {
                return _Q3;
            }
            set {
                this.ReportPropertyChanging("Q3");
                _Q3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q3");
            }
        }

        private Nullable<int> _Q2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q2 {
            get {
                return _Q2;
            }
            set {
                this.ReportPropertyChanging("Q2");
                _Q2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q2");
            }
        }

        private Nullable<int> _Q1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q1 {
            get {
                return _Q1;
            }
            set {
                this.ReportPropertyChanging("Q1");
                _Q1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q1");
            }
        }

        /// <summary>
        /// Backing field for QTDE_CONTAGEM, a nullable integer handled the same way as the Q
        /// columns: no equality check before notifying, and null allowed.
        /// </summary>
        private Nullable<int> _QTDE_CONTAGEM;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> QTDE_CONTAGEM {
            get {
                return _QTDE_CONTAGEM;
            }
            set {
                this.ReportPropertyChanging("QTDE_CONTAGEM");
                _QTDE_CONTAGEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CONTAGEM");
            }
        }

        /// <summary>
        /// Backing field for the first of the five key columns. Together with PRODUTO, LOCAL,
        /// FILIAL and CODIGO_INVENTARIO it forms the composite EntityKey, so two instances with the
        /// same five strings stand for the same row.
        /// </summary>
        private string _COR_PRODUTO;
    
        /// <summary>
        /// EntityKeyProperty=true puts this column into the EntityKey that the context uses to
        /// find, attach and de-duplicate instances. IsNullable=false is enforced by the setter
        /// below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                // The ordinal string comparison skips notification when the value does not change.
                // Re-assigning "A" over "A" raises nothing, while assigning "B" over "A" runs the
                // full changing, store and changed sequence. This matters because the context
                // rejects changes to key members of an attached, non-added entity once the
                // changing notice is raised. A no-op assignment can therefore be made without
                // throwing.
                if (_COR_PRODUTO != value) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    // The false argument makes SetValidValue throw a ConstraintException when the
                    // value is null. A key column can never be null, even on a detached instance.
                    // An empty string is still accepted.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }

        /// <summary>
        /// PRODUTO is the second key column and follows the same rules: it is compared before
        /// notifying, it rejects null, and it may only be changed while the entity is detached or
        /// newly added.
        /// </summary>
        private string _PRODUTO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }

        /// <summary>
        /// LOCAL is the third key column, and changing it follows the same rules as the other key
        /// columns.
        /// </summary>
        private string _LOCAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string LOCAL {
            get {
                return _LOCAL;
            }
            set {
                if (_LOCAL != value) {
                    this.ReportPropertyChanging("LOCAL");
                    _LOCAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LOCAL");
                }
            }
        }

        /// <summary>
        /// FILIAL is the fourth key column, and changing it follows the same rules as the other key
        /// columns.
        /// </summary>
        private string _FILIAL;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL {
            get {
                return _FILIAL;
            }
            set {
                if (_FILIAL != value) {
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }

        /// <summary>
        /// CODIGO_INVENTARIO is the fifth key column. Its setter follows the same comparison and
        /// null rules as the other four key properties.
        /// </summary>
        private string _CODIGO_INVENTARIO;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CODIGO_INVENTARIO {
            get {
                return _CODIGO_INVENTARIO;
            }
            // As with the other keys, set this before the instance is attached, or while it is
            // still in the Added state. The factory above is the intended way to supply all five
            // key values at once.
            set {
                if (_CODIGO_INVENTARIO != value) {
                    this.ReportPropertyChanging("CODIGO_INVENTARIO");
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_INVENTARIO");
                }
            }
        }

        /// <summary>
        /// Q20 through Q5 follow, declared in descending order. Each is an independent nullable
        /// integer column with the same non-comparing setter pattern as Q4.
        /// </summary>
        private Nullable<int> _Q20;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q20 {
            get {
                return _Q20;
            }
            set {
                this.ReportPropertyChanging("Q20");
                _Q20 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q20");
            }
        }

        private Nullable<int> _Q19;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q19 {
            get {
                return _Q19;
            }
            set {
                this.ReportPropertyChanging("Q19");
                _Q19 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q19");
            }
        }

        private Nullable<int> _Q18;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q18 {
            get {
                return _Q18;
            }
            set {
                this.ReportPropertyChanging("Q18");
                _Q18 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q18");
            }
        }

        private Nullable<int> _Q17;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q17 {
            get {
                return _Q17;
            }
            set {
                this.ReportPropertyChanging("Q17");
                _Q17 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q17");
            }
        }

        private Nullable<int> _Q16;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q16 {
            get {
                return _Q16;
            }
            set {
                this.ReportPropertyChanging("Q16");
                _Q16 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q16");
            }
        }

        private Nullable<int> _Q15;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q15 {
            get {
                return _Q15;
            }
            set {
                this.ReportPropertyChanging("Q15");
                _Q15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q15");
            }
        }

        private Nullable<int> _Q14;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q14 {
            get {
                return _Q14;
            }
            set {
                this.ReportPropertyChanging("Q14");
                _Q14 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q14");
            }
        }

        private Nullable<int> _Q13;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q13 {
            get {
                return _Q13;
            }
            set {
                this.ReportPropertyChanging("Q13");
                _Q13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q13");
            }
        }

        private Nullable<int> _Q12;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q12 {
            get {
                return _Q12;
            }
            set {
                this.ReportPropertyChanging("Q12");
                _Q12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q12");
            }
        }

        private Nullable<int> _Q11;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q11 {
            get {
                return _Q11;
            }
            set {
                this.ReportPropertyChanging("Q11");
                _Q11 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q11");
            }
        }

        private Nullable<int> _Q10;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q10 {
            get {
                return _Q10;
            }
            set {
                this.ReportPropertyChanging("Q10");
                _Q10 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q10");
            }
        }

        private Nullable<int> _Q9;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q9 {
            get {
                return _Q9;
            }
            set {
                this.ReportPropertyChanging("Q9");
                _Q9 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q9");
            }
        }

        private Nullable<int> _Q8;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q8 {
            get {
                return _Q8;
            }
            set {
                this.ReportPropertyChanging("Q8");
                _Q8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q8");
            }
        }

        private Nullable<int> _Q7;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q7 {
            get {
                return _Q7;
            }
            set {
                this.ReportPropertyChanging("Q7");
                _Q7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q7");
            }
        }

        private Nullable<int> _Q6;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q6 {
            get {
                return _Q6;
            }
            set {
                this.ReportPropertyChanging("Q6");
                _Q6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q6");
            }
        }

        private Nullable<int> _Q5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q5 {
            get {
                return _Q5;
            }
            set {
                this.ReportPropertyChanging("Q5");
                _Q5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q5");
            }
        }

        /// <summary>
        /// Q36 through Q21 follow. There is no shared storage or computed link between any of the
        /// numbered columns: each property reads and writes only its own field.
        /// </summary>
        private Nullable<int> _Q36;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q36 {
            get {
                return _Q36;
            }
            set {
                this.ReportPropertyChanging("Q36");
                _Q36 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q36");
            }
        }

        private Nullable<int> _Q35;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q35 {
            get {
                return _Q35;
            }
            set {
                this.ReportPropertyChanging("Q35");
                _Q35 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q35");
            }
        }

        private Nullable<int> _Q34;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q34 {
            get {
                return _Q34;
            }
            set {
                this.ReportPropertyChanging("Q34");
                _Q34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q34");
            }
        }

        private Nullable<int> _Q33;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q33 {
            get {
                return _Q33;
            }
            set {
                this.ReportPropertyChanging("Q33");
                _Q33 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q33");
            }
        }

        private Nullable<int> _Q32;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q32 {
            get {
                return _Q32;
            }
            set {
                this.ReportPropertyChanging("Q32");
                _Q32 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q32");
            }
        }

        private Nullable<int> _Q31;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q31 {
            get {
                return _Q31;
            }
            set {
                this.ReportPropertyChanging("Q31");
                _Q31 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q31");
            }
        }

        private Nullable<int> _Q30;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q30 {
            get {
                return _Q30;
            }
            set {
                this.ReportPropertyChanging("Q30");
                _Q30 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q30");
            }
        }

        private Nullable<int> _Q29;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q29 {
            get {
                return _Q29;
            }
            set {
                this.ReportPropertyChanging("Q29");
                _Q29 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q29");
            }
        }

        private Nullable<int> _Q28;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q28 {
            get {
                return _Q28;
            }
            set {
                this.ReportPropertyChanging("Q28");
                _Q28 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q28");
            }
        }

        private Nullable<int> _Q27;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q27 {
            get {
                return _Q27;
            }
            set {
                this.ReportPropertyChanging("Q27");
                _Q27 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q27");
            }
        }

        private Nullable<int> _Q26;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q26 {
            get {
                return _Q26;
            }
            set {
                this.ReportPropertyChanging("Q26");
                _Q26 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q26");
            }
        }

        private Nullable<int> _Q25;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q25 {
            get {
                return _Q25;
            }
            set {
                this.ReportPropertyChanging("Q25");
                _Q25 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q25");
            }
        }

        private Nullable<int> _Q24;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q24 {
            get {
                return _Q24;
            }
            set {
                this.ReportPropertyChanging("Q24");
                _Q24 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q24");
            }
        }

        private Nullable<int> _Q23;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q23 {
            get {
                return _Q23;
            }
            set {
                this.ReportPropertyChanging("Q23");
                _Q23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q23");
            }
        }

        private Nullable<int> _Q22;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q22 {
            get {
                return _Q22;
            }
            set {
                this.ReportPropertyChanging("Q22");
                _Q22 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q22");
            }
        }

        private Nullable<int> _Q21;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q21 {
            get {
                return _Q21;
            }
            set {
                this.ReportPropertyChanging("Q21");
                _Q21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q21");
            }
        }

        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA, the only date column. A null value means NULL
        /// in the store, not DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            // Like the integer columns, this setter does not compare before notifying, so
            // re-assigning the same DateTime still marks the property modified.
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // SetValidValue for a nullable DateTime returns the value as given. The Kind of a
                // non-null date is not changed here.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        /// <summary>
        /// Q48 through Q37 follow, completing the forty-eight numbered columns with the same setter
        /// pattern.
        /// </summary>
        private Nullable<int> _Q48;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q48 {
            get {
                return _Q48;
            }
            set {
                this.ReportPropertyChanging("Q48");
                _Q48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q48");
            }
        }

        private Nullable<int> _Q47;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q47 {
            get {
                return _Q47;
            }
            set {
                this.ReportPropertyChanging("Q47");
                _Q47 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q47");
            }
        }

        private Nullable<int> _Q46;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q46 {
            get {
                return _Q46;
            }
            set {
                this.ReportPropertyChanging("Q46");
                _Q46 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q46");
            }
        }

        private Nullable<int> _Q45;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q45 {
            get {
                return _Q45;
            }
            set {
                this.ReportPropertyChanging("Q45");
                _Q45 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q45");
            }
        }

        private Nullable<int> _Q44;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q44 {
            get {
                return _Q44;
            }
            set {
                this.ReportPropertyChanging("Q44");
                _Q44 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q44");
            }
        }

        private Nullable<int> _Q43;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q43 {
            get {
                return _Q43;
            }
            set {
                this.ReportPropertyChanging("Q43");
                _Q43 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q43");
            }
        }

        private Nullable<int> _Q42;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q42 {
            get {
                return _Q42;
            }
            set {
                this.ReportPropertyChanging("Q42");
                _Q42 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q42");
            }
        }

        private Nullable<int> _Q41;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q41 {
            get {
                return _Q41;
            }
            set {
                this.ReportPropertyChanging("Q41");
                _Q41 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q41");
            }
        }

        private Nullable<int> _Q40;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q40 {
            get {
                return _Q40;
            }
            set {
                this.ReportPropertyChanging("Q40");
                _Q40 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q40");
            }
        }

        private Nullable<int> _Q39;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q39 {
            get {
                return _Q39;
            }
            set {
                this.ReportPropertyChanging("Q39");
                _Q39 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q39");
            }
        }

        private Nullable<int> _Q38;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q38 {
            get {
                return _Q38;
            }
            set {
                this.ReportPropertyChanging("Q38");
                _Q38 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q38");
            }
        }

        private Nullable<int> _Q37;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Q37 {
            get {
                return _Q37;
            }
            set {
                this.ReportPropertyChanging("Q37");
                _Q37 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Q37");
            }
        }

        /// <summary>
        /// Backing field for ORDEM_ENTRADA, a nullable integer outside the numbered series. Nothing
        /// in this class assigns it automatically, so its value comes only from the store or from
        /// callers.
        /// </summary>
        private Nullable<int> _ORDEM_ENTRADA;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ORDEM_ENTRADA {
            get {
                return _ORDEM_ENTRADA;
            }
            set {
                this.ReportPropertyChanging("ORDEM_ENTRADA");
                _ORDEM_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ORDEM_ENTRADA");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into the parent
        /// entity. DataMember keeps the parent in data contract output, where IsReference handles
        /// the back-reference cycle.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13096_INVENTARIO_SETOR", "INVENTARIO")]
        public INVENTARIO INVENTARIO {
            get {
                // Both the relationship name and the role name must match the model exactly, and
                // must match the copies in the setter and in INVENTARIOReference. A mismatch makes
                // the relationship manager throw at run time. The Value returned is null when the
                // parent has not been loaded or attached, not only when the row has none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO").Value;
            }
            // Assigning Value goes through the relationship manager, so the context records the
            // relationship change. Assigning null detaches this row from its current parent.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference wrapper itself, which gives access to Load, IsLoaded and
        /// EntityKey for the parent. Browsable(false) hides it from design-time property grids,
        /// while DataMember still includes it in data contract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<INVENTARIO> INVENTARIOReference {
            // Returns the same reference object whose Value the INVENTARIO property reads, so
            // loading through this wrapper also makes INVENTARIO non-null.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO");
            }
            set {
                // Only a non-null reference is handed to InitializeRelatedReference, which
                // attaches an existing EntityReference, such as one produced by deserialization,
                // to this entity's relationship manager. A null assignment is ignored and leaves
                // the current reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13096_INVENTARIO_SETOR", "INVENTARIO", value);
                }
            }
        }
    }
}
