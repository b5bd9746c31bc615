/*
 * Maps one row of the LOJA_ENTRADAS_PRODUTO entity in the BeltaroERPModel conceptual model to a
 * change-tracked Entity Framework object. Four string key members (FILIAL, ROMANEIO_PRODUTO,
 * PRODUTO, COR_PRODUTO) identify the row, and each column value sits in a private backing field
 * behind a public property. Every setter wraps its store in ReportPropertyChanging and
 * ReportPropertyChanged, which is how a context that tracks the object learns about edits. The
 * static factory fills the key and the one non-nullable flag. The two navigation members reach the
 * parent LOJA_ENTRADAS through the RelationshipManager under the XFK12311_LOJA_ENTRADAS_PRODUTO
 * association.
 */
namespace Beltaro.POS9508.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The Edm attribute binds this class to the conceptual entity by namespace and name, and both
    /// strings must match the model for the type to be paired with the entity. IsReference=true
    /// makes DataContract serialization keep object identity. An object reached twice, such as
    /// through the parent navigation, is written once and then referenced instead of being copied
    /// again.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_ENTRADAS_PRODUTO")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class LOJA_ENTRADAS_PRODUTO : EntityObject {
        /// <summary>
        /// Builds a detached instance with every non-nullable member set: the four key strings and
        /// ATUALIZOU_ESTOQUE. Nullable columns keep their default of null. No context is involved,
        /// so the object is not tracked until a caller adds or attaches it.
        /// </summary>
        public static LOJA_ENTRADAS_PRODUTO CreateLOJA_ENTRADAS_PRODUTO(string fILIAL, string rOMANEIO_PRODUTO, string pRODUTO, string cOR_PRODUTO, bool aTUALIZOU_ESTOQUE) {
            // The parameterless constructor leaves every backing field at its default: null for
            // strings, nullable numbers, dates and the byte array, and false for the bool.
            LOJA_ENTRADAS_PRODUTO loJA_ENTRADAS_PRODUTO = new LOJA_ENTRADAS_PRODUTO();
            // The key fields start null, so the != guard in the key setter passes for any non-null
            // argument. For a null argument the guard is false, SetValidValue never runs, and the
            // key part stays null without the non-null check being applied.
            loJA_ENTRADAS_PRODUTO.FILIAL = fILIAL;
            loJA_ENTRADAS_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            loJA_ENTRADAS_PRODUTO.PRODUTO = pRODUTO;
            loJA_ENTRADAS_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            // This setter has no guard and bool cannot be null, so the argument is always stored,
            // false included.
            loJA_ENTRADAS_PRODUTO.ATUALIZOU_ESTOQUE = aTUALIZOU_ESTOQUE;
            // The caller owns the returned object. Change tracking applies only once it has been
            // added to or attached to a context.
            return loJA_ENTRADAS_PRODUTO;
        }
        /// <summary>
        /// EntityKeyProperty=true makes FILIAL one of four key members. Two rows with the same
        /// FILIAL are told apart by ROMANEIO_PRODUTO, PRODUTO and COR_PRODUTO together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL {
            get {
                return this._FILIAL;
            }
            set {
                // The guard uses string value comparison. Reassigning an equal key, for example
                // storing "01" over "01", raises no notifications, so the change path for key
                // members is not entered at all.
                if ((this._FILIAL != value)) {
                    // Changing must be reported before the field is overwritten, so the tracker
                    // can still read the old value. Swapping the order would hand it the new value
                    // as if it were the original.
                    this.ReportPropertyChanging("FILIAL");
                    // Passing false for isNullable makes SetValidValue reject a null string with
                    // an exception, which enforces the IsNullable=false flag on the attribute. The
                    // exception comes before the assignment, so the field keeps its old value.
                    this._FILIAL = StructuralObject.SetValidValue(value, false);
                    // Changed is raised after the store, so listeners and the tracker read the
                    // value already in the field.
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// Backing field for FILIAL. Writes should go through the property, because assigning the
        /// field directly skips both notifications and the null check.
        /// </summary>
        private string _FILIAL;

        /// <summary>
        /// Second key member, with the same guarded, non-null setter as FILIAL. Changing any one of
        /// the four key members changes which row this object identifies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ROMANEIO_PRODUTO {
            get {
                return this._ROMANEIO_PRODUTO;
            }
            set {
                if ((this._ROMANEIO_PRODUTO != value)) {
                    this.ReportPropertyChanging("ROMANEIO_PRODUTO");
                    this._ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private string _ROMANEIO_PRODUTO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO {
            get {
                return this._PRODUTO;
            }
            set {
                if ((this._PRODUTO != value)) {
                    this.ReportPropertyChanging("PRODUTO");
                    this._PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private string _PRODUTO;

        /// <summary>
        /// Last of the four key members. Like the others it has no default value, so an instance
        /// made with new instead of the factory starts with this key part null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COR_PRODUTO {
            get {
                return this._COR_PRODUTO;
            }
            set {
                if ((this._COR_PRODUTO != value)) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    this._COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private string _COR_PRODUTO;

        /// <summary>
        /// EN1 is decimal?, unlike EN2 through EN48, which are int?. A value such as 2.5 fits here
        /// but would need a conversion, losing the fraction, before it could go into the int
        /// columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EN1 {
            get {
                return this._EN1;
            }
            set {
                // There is no equality guard here. Assigning the value already stored still raises
                // both notifications, so on a tracked entity the property can be flagged as
                // modified even though nothing changed.
                this.ReportPropertyChanging("EN1");
                // The nullable value-type overload of SetValidValue takes no isNullable flag, so
                // null is stored as given, matching IsNullable=true.
                this._EN1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN1");
            }
        }
        private Nullable<decimal> _EN1;

        /// <summary>
        /// EN2 starts the int? run that continues to EN48. Each member is independent, nullable and
        /// unguarded like EN1, with its own backing field and its own name string in the
        /// notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN2 {
            get {
                return this._EN2;
            }
            set {
                // The string passed to both Report calls must equal the property name. A mismatch
                // would make the tracker look up a member other than EN2.
                this.ReportPropertyChanging("EN2");
                this._EN2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN2");
            }
        }
        private Nullable<int> _EN2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN3 {
            get {
                return this._EN3;
            }
            set {
                this.ReportPropertyChanging("EN3");
                this._EN3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN3");
            }
        }
        private Nullable<int> _EN3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN4 {
            get {
                return this._EN4;
            }
            set {
                this.ReportPropertyChanging("EN4");
                this._EN4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN4");
            }
        }
        private Nullable<int> _EN4;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN5 {
            get {
                return this._EN5;
            }
            set {
                this.ReportPropertyChanging("EN5");
                this._EN5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN5");
            }
        }
        private Nullable<int> _EN5;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN6 {
            get {
                return this._EN6;
            }
            set {
                this.ReportPropertyChanging("EN6");
                this._EN6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN6");
            }
        }
        private Nullable<int> _EN6;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN7 {
            get {
                return this._EN7;
            }
            set {
                this.ReportPropertyChanging("EN7");
                this._EN7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN7");
            }
        }
        private Nullable<int> _EN7;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN8 {
            get {
                return this._EN8;
            }
            set {
                this.ReportPropertyChanging("EN8");
                this._EN8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN8");
            }
        }
        private Nullable<int> _EN8;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN9 {
            get {
                return this._EN9;
            }
            set {
                this.ReportPropertyChanging("EN9");
                this._EN9 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN9");
            }
        }
        private Nullable<int> _EN9;

        /// <summary>
        /// EN10 shows the shape to follow when adding a column: the Edm and DataMember attributes,
        /// a property with the Changing, store, Changed sequence, and a private backing field of
        /// the same nullable type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN10 {
            get {
                return this._EN10;
            }
            set {
                this.ReportPropertyChanging("EN10");
                this._EN10 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN10");
            }
        }
        private Nullable<int> _EN10;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN11 {
            get {
                return this._EN11;
            }
            set {
                this.ReportPropertyChanging("EN11");
                this._EN11 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN11");
            }
        }
        private Nullable<int> _EN11;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN12 {
            get {
                return this._EN12;
            }
            set {
                this.ReportPropertyChanging("EN12");
                this._EN12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN12");
            }
        }
        private Nullable<int> _EN12;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN13 {
            get {
                return this._EN13;
            }
            set {
                this.ReportPropertyChanging("EN13");
                this._EN13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN13");
            }
        }
        private Nullable<int> _EN13;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN14 {
            get {
                return this._EN14;
            }
            set {
                this.ReportPropertyChanging("EN14");
                this._EN14 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN14");
            }
        }
        private Nullable<int> _EN14;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN15 {
            get {
                return this._EN15;
            }
            set {
                this.ReportPropertyChanging("EN15");
                this._EN15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN15");
            }
        }
        private Nullable<int> _EN15;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN16 {
            get {
                return this._EN16;
            }
            set {
                this.ReportPropertyChanging("EN16");
                this._EN16 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN16");
            }
        }
        private Nullable<int> _EN16;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN17 {
            get {
                return this._EN17;
            }
            set {
                this.ReportPropertyChanging("EN17");
                this._EN17 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN17");
            }
        }
        private Nullable<int> _EN17;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN18 {
            get {
                return this._EN18;
            }
            set {
                this.ReportPropertyChanging("EN18");
                this._EN18 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN18");
            }
        }
        private Nullable<int> _EN18;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN19 {
            get {
                return this._EN19;
            }
            set {
                this.ReportPropertyChanging("EN19");
                this._EN19 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN19");
            }
        }
        private Nullable<int> _EN19;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN20 {
            get {
                return this._EN20;
            }
            set {
                this.ReportPropertyChanging("EN20");
                this._EN20 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN20");
            }
        }
        private Nullable<int> _EN20;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN21 {
            get {
                return this._EN21;
            }
            set {
                this.ReportPropertyChanging("EN21");
                this._EN21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN21");
            }
        }
        private Nullable<int> _EN21;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN22 {
            get {
                return this._EN22;
            }
            set {
                this.ReportPropertyChanging("EN22");
                this._EN22 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN22");
            }
        }
        private Nullable<int> _EN22;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN23 {
            get {
                return this._EN23;
            }
            set {
                this.ReportPropertyChanging("EN23");
                this._EN23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN23");
            }
        }
        private Nullable<int> _EN23;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN24 {
            get {
                return this._EN24;
            }
            set {
                this.ReportPropertyChanging("EN24");
                this._EN24 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN24");
            }
        }
        private Nullable<int> _EN24;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN25 {
            get {
                return this._EN25;
            }
            set {
                this.ReportPropertyChanging("EN25");
                this._EN25 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN25");
            }
        }
        private Nullable<int> _EN25;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN26 {
            get {
                return this._EN26;
            }
            set {
                this.ReportPropertyChanging("EN26");
                this._EN26 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN26");
            }
        }
        private Nullable<int> _EN26;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN27 {
            get {
                return this._EN27;
            }
            set {
                this.ReportPropertyChanging("EN27");
                this._EN27 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN27");
            }
        }
        private Nullable<int> _EN27;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN28 {
            get {
                return this._EN28;
            }
            set {
                this.ReportPropertyChanging("EN28");
                this._EN28 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN28");
            }
        }
        private Nullable<int> _EN28;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN29 {
            get {
                return this._EN29;
            }
            set {
                this.ReportPropertyChanging("EN29");
                this._EN29 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN29");
            }
        }
        private Nullable<int> _EN29;

        /// <summary>
        /// Here DataMember comes before EdmScalarProperty. Attribute order has no effect on mapping
        /// or serialization.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN30 {
            get {
                return this._EN30;
            }
            set {
                this.ReportPropertyChanging("EN30");
                this._EN30 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN30");
            }
        }
        private Nullable<int> _EN30;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN31 {
            get {
                return this._EN31;
            }
            set {
                this.ReportPropertyChanging("EN31");
                this._EN31 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN31");
            }
        }
        private Nullable<int> _EN31;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN32 {
            get {
                return this._EN32;
            }
            set {
                this.ReportPropertyChanging("EN32");
                this._EN32 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN32");
            }
        }
        private Nullable<int> _EN32;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN33 {
            get {
                return this._EN33;
            }
            set {
                this.ReportPropertyChanging("EN33");
                this._EN33 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN33");
            }
        }
        private Nullable<int> _EN33;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN34 {
            get {
                return this._EN34;
            }
            set {
                this.ReportPropertyChanging("EN34");
                this._EN34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN34");
            }
        }
        private Nullable<int> _EN34;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN35 {
            get {
                return this._EN35;
            }
            set {
                this.ReportPropertyChanging("EN35");
                this._EN35 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN35");
            }
        }
        private Nullable<int> _EN35;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN36 {
            get {
                return this._EN36;
            }
            set {
                this.ReportPropertyChanging("EN36");
                this._EN36 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN36");
            }
        }
        private Nullable<int> _EN36;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN37 {
            get {
                return this._EN37;
            }
            set {
                this.ReportPropertyChanging("EN37");
                this._EN37 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN37");
            }
        }
        private Nullable<int> _EN37;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN38 {
            get {
                return this._EN38;
            }
            set {
                this.ReportPropertyChanging("EN38");
                this._EN38 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN38");
            }
        }
        private Nullable<int> _EN38;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN39 {
            get {
                return this._EN39;
            }
            set {
                this.ReportPropertyChanging("EN39");
                this._EN39 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN39");
            }
        }
        private Nullable<int> _EN39;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN40 {
            get {
                return this._EN40;
            }
            set {
                this.ReportPropertyChanging("EN40");
                this._EN40 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN40");
            }
        }
        private Nullable<int> _EN40;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN41 {
            get {
                return this._EN41;
            }
            set {
                this.ReportPropertyChanging("EN41");
                this._EN41 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN41");
            }
        }
        private Nullable<int> _EN41;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN42 {
            get {
                return this._EN42;
            }
            set {
                this.ReportPropertyChanging("EN42");
                this._EN42 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN42");
            }
        }
        private Nullable<int> _EN42;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN43 {
            get {
                return this._EN43;
            }
            set {
                this.ReportPropertyChanging("EN43");
                this._EN43 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN43");
            }
        }
        private Nullable<int> _EN43;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN44 {
            get {
                return this._EN44;
            }
            set {
                this.ReportPropertyChanging("EN44");
                this._EN44 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN44");
            }
        }
        private Nullable<int> _EN44;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN45 {
            get {
                return this._EN45;
            }
            set {
                this.ReportPropertyChanging("EN45");
                this._EN45 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN45");
            }
        }
        private Nullable<int> _EN45;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> EN46 {
            get {
                return this._EN46;
            }
            set {
                this.ReportPropertyChanging("EN46");
                this._EN46 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN46");
            }
        }
        private Nullable<int> _EN46;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN47 {
            get {
                return this._EN47;
            }
            set {
                this.ReportPropertyChanging("EN47");
                this._EN47 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN47");
            }
        }
        private Nullable<int> _EN47;

        /// <summary>
        /// EN48 closes the numbered run. With EN1 that makes 48 such columns: one decimal and 47
        /// int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EN48 {
            get {
                return this._EN48;
            }
            set {
                this.ReportPropertyChanging("EN48");
                this._EN48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EN48");
            }
        }
        private Nullable<int> _EN48;

        /// <summary>
        /// TIMESTAMP is a nullable, non-key byte array. It goes through the reference-type
        /// overloads of StructuralObject rather than the value-type ones used by the numeric
        /// columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TIMESTAMP {
            get {
                // Unlike every other getter in this class, this one returns through
                // StructuralObject.GetValidValue instead of handing back the raw field, which is
                // the library's byte-array read path.
                return StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set {
                this.ReportPropertyChanging("TIMESTAMP");
                // Passing true lets null be stored, matching IsNullable=true. An empty array is a
                // value distinct from null.
                this._TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;

        /// <summary>
        /// VALOR and the four PRECO columns are decimal?, so values keep exact base-10 digits. For
        /// example, 19.90 stays 19.90 with no binary rounding, and null stays distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> VALOR {
            get {
                return this._VALOR;
            }
            set {
                this.ReportPropertyChanging("VALOR");
                this._VALOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR");
            }
        }
        private Nullable<decimal> _VALOR;

        /// <summary>
        /// PRECO4 through PRECO1 are declared in descending order. Declaration order has no bearing
        /// on mapping, which pairs each property with the model property of the same name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PRECO4 {
            get {
                return this._PRECO4;
            }
            set {
                this.ReportPropertyChanging("PRECO4");
                this._PRECO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private Nullable<decimal> _PRECO4;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PRECO3 {
            get {
                return this._PRECO3;
            }
            set {
                this.ReportPropertyChanging("PRECO3");
                this._PRECO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private Nullable<decimal> _PRECO3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PRECO2 {
            get {
                return this._PRECO2;
            }
            set {
                this.ReportPropertyChanging("PRECO2");
                this._PRECO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private Nullable<decimal> _PRECO2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> PRECO1 {
            get {
                return this._PRECO1;
            }
            set {
                this.ReportPropertyChanging("PRECO1");
                this._PRECO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private Nullable<decimal> _PRECO1;

        /// <summary>
        /// decimal? allows fractional quantities such as 1.5. Null is distinct from zero, so code
        /// that sums this column must decide how to treat rows where it was never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> QTDE_ENTRADA {
            get {
                return this._QTDE_ENTRADA;
            }
            set {
                this.ReportPropertyChanging("QTDE_ENTRADA");
                this._QTDE_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTRADA");
            }
        }
        private Nullable<decimal> _QTDE_ENTRADA;

        /// <summary>
        /// Nullable DateTime. Null means no value was stored, which is different from
        /// DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The DateTime value is stored as given. No time zone or Kind conversion happens
                // in this setter.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<System.DateTime> _DATA_PARA_TRANSFERENCIA;

        /// <summary>
        /// The nullable string columns pass true to SetValidValue, so null is accepted here, unlike
        /// on the key strings.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string COR_SORTIDA_TROCADA {
            get {
                return this._COR_SORTIDA_TROCADA;
            }
            set {
                this.ReportPropertyChanging("COR_SORTIDA_TROCADA");
                this._COR_SORTIDA_TROCADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR_SORTIDA_TROCADA");
            }
        }
        private string _COR_SORTIDA_TROCADA;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PEDIDO_COMPRA {
            get {
                return this._PEDIDO_COMPRA;
            }
            set {
                this.ReportPropertyChanging("PEDIDO_COMPRA");
                this._PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO_COMPRA");
            }
        }
        private string _PEDIDO_COMPRA;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PEDIDO {
            get {
                return this._PEDIDO;
            }
            set {
                this.ReportPropertyChanging("PEDIDO");
                this._PEDIDO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PEDIDO");
            }
        }
        private string _PEDIDO;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ITEM_IMPRESSAO {
            get {
                return this._ITEM_IMPRESSAO;
            }
            set {
                this.ReportPropertyChanging("ITEM_IMPRESSAO");
                this._ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ITEM_IMPRESSAO");
            }
        }
        private string _ITEM_IMPRESSAO;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<System.DateTime> ENTREGA_PEDIDO {
            get {
                return this._ENTREGA_PEDIDO;
            }
            set {
                this.ReportPropertyChanging("ENTREGA_PEDIDO");
                this._ENTREGA_PEDIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ENTREGA_PEDIDO");
            }
        }
        private Nullable<System.DateTime> _ENTREGA_PEDIDO;

        /// <summary>
        /// LJ_PEDIDO_COMPRA and LJ_ITEM_PEDIDO are plain scalar columns in this class. No
        /// navigation property here ties them to another entity.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string LJ_PEDIDO_COMPRA {
            get {
                return this._LJ_PEDIDO_COMPRA;
            }
            set {
                this.ReportPropertyChanging("LJ_PEDIDO_COMPRA");
                this._LJ_PEDIDO_COMPRA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LJ_PEDIDO_COMPRA");
            }
        }
        private string _LJ_PEDIDO_COMPRA;

        /// <summary>
        /// short? limits values to -32768..32767. Assigning a larger int needs an explicit cast,
        /// which wraps outside a checked context: (short)40000 becomes -25536.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> LJ_ITEM_PEDIDO {
            get {
                return this._LJ_ITEM_PEDIDO;
            }
            set {
                this.ReportPropertyChanging("LJ_ITEM_PEDIDO");
                this._LJ_ITEM_PEDIDO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LJ_ITEM_PEDIDO");
            }
        }
        private Nullable<short> _LJ_ITEM_PEDIDO;

        /// <summary>
        /// ATUALIZOU_ESTOQUE is the only non-nullable column that is not a key. Since bool has no
        /// null, the default false is a real value, so an instance built with new instead of the
        /// factory reports false until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ATUALIZOU_ESTOQUE {
            get {
                return this._ATUALIZOU_ESTOQUE;
            }
            set {
                this.ReportPropertyChanging("ATUALIZOU_ESTOQUE");
                // The bool overload of SetValidValue takes no flag and stores the value as given.
                this._ATUALIZOU_ESTOQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ATUALIZOU_ESTOQUE");
            }
        }
        private bool _ATUALIZOU_ESTOQUE;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from following the
        /// parent link. DataMember keeps it for DataContract serialization, where IsReference=true
        /// tracks objects already written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS")]
        public LOJA_ENTRADAS LOJA_ENTRADAS {
            // Each read asks the RelationshipManager for the EntityReference on this association
            // and returns its Value. That Value is null when no parent has been set or loaded into
            // the reference.
            get {
                // The association name and role string appear in three places in this class and
                // must match the model's relationship exactly. A typo only shows up at run time,
                // when the reference is requested.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS").Value;
            }
            // Assigning Value links this row to the given parent, or relinks it to a new one,
            // while null removes the link. This class does not copy any of the parent's key values
            // into its own scalar properties.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, for callers that need members such as Load, IsLoaded
        /// or EntityKey rather than just the parent object. Browsable(false) hides it from designer
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_ENTRADAS> LOJA_ENTRADASReference {
            get {
                // Reads the same association end that the LOJA_ENTRADAS property uses, so a parent
                // set through either member is seen through the other.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<LOJA_ENTRADAS>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS");
            }
            // The setter lets DataContract deserialization hand in a reference rebuilt from
            // serialized data. InitializeRelatedReference then joins that reference to this
            // entity's RelationshipManager.
            set {
                // A null value is ignored, so assigning null here leaves the existing reference in
                // place. To remove the parent, set LOJA_ENTRADAS to null instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<LOJA_ENTRADAS>("BeltaroERPModel.XFK12311_LOJA_ENTRADAS_PRODUTO", "LOJA_ENTRADAS", value);
                }
            }
        }
    }
}
