/*
 * Maps one ESTOQUE_PRODUTOS row onto an Entity Framework EntityObject, so an ObjectContext can
 * track it and the data contract, XML and binary serializers can carry it. Each scalar property
 * keeps its value in a private field and writes that field only between ReportPropertyChanging and
 * ReportPropertyChanged, which is how the base class hears about edits. The four key setters add
 * an equality guard, while the other setters report on every assignment. The two byte-array
 * properties pass through StructuralObject on both read and write. The FILIAIS navigation property
 * and its reference wrapper both go through the RelationshipManager under one relationship name
 * string.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// Entity class for the ESTOQUE_PRODUTOS type of the StageOmniModel conceptual model. The model
    /// is matched through the namespace and name in the EdmEntityType attribute, not through the
    /// class name, so both must keep matching the model. The key is composite: PRODUTO,
    /// COR_PRODUTO, FILIAL and ID_BELTARO together identify a row. Two instances that differ in any
    /// one of them are different entities to the context. IsReference=true makes the data contract
    /// serializer write each instance once and refer back to it by id. That lets a graph that
    /// reaches this object more than once, for example through FILIAIS, serialize without repeating
    /// or looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="ESTOQUE_PRODUTOS")]
    public class ESTOQUE_PRODUTOS : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the four non-nullable key members set. Every other
        /// property stays null and FILIAIS stays unset. The values go through the property setters,
        /// so a null string for any of the three text keys throws a ConstraintException here rather
        /// than at save time. ID_BELTARO is not checked, so zero or a negative number is accepted
        /// as a key part.
        /// </summary>
        public static ESTOQUE_PRODUTOS CreateESTOQUE_PRODUTOS(string pRODUTO, string cOR_PRODUTO, string fILIAL, int iD_BELTARO)
        {
            // The parameterless constructor sets no field, so the keys hold null, null, null and 0
            // until the assignments below run through the full setters.
            ESTOQUE_PRODUTOS eSTOQUE_PRODUTOS = new ESTOQUE_PRODUTOS();
            // On a fresh instance _PRODUTO is already null, so a null pRODUTO makes the setter's
            // guard compare null with null and skip the whole body, leaving the key null without
            // reaching SetValidValue. The same holds for the next two string keys.
            eSTOQUE_PRODUTOS.PRODUTO = pRODUTO;
            eSTOQUE_PRODUTOS.COR_PRODUTO = cOR_PRODUTO;
            eSTOQUE_PRODUTOS.FILIAL = fILIAL;
            // _ID_BELTARO starts at 0, so passing iD_BELTARO = 0 is skipped by the setter's guard
            // and raises no change report, while for example 7 is stored and reported once.
            eSTOQUE_PRODUTOS.ID_BELTARO = iD_BELTARO;
            return eSTOQUE_PRODUTOS;
        }

        /// <summary>
        /// Holds the first key part. In this class it is written only by the PRODUTO setter and
        /// read only by its getter.
        /// </summary>
        private string _PRODUTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // C# string inequality is ordinal and treats two nulls as equal. For example, "A1"
                // over "A1" does nothing, "a1" over "A1" counts as a change, and null over null
                // does nothing. Re-assigning the current key value therefore raises no change
                // report at all.
                if (_PRODUTO != value)
                {
                    // The order matters. Changing runs while the field still holds the old value,
                    // so the base class can capture it, and Changed runs after the new value is
                    // stored. Swapping or dropping either call would hide the edit from change
                    // tracking.
                    ReportPropertyChanging("PRODUTO");
                    // The false argument marks the member as non-nullable, so a null here throws a
                    // ConstraintException and the field keeps its old value. Because of the guard
                    // above, that happens only when a non-null key is being replaced with null.
                    _PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }

        /// <summary>
        /// Second key part, with the same guard, ordering and null rule as PRODUTO. Two instances
        /// with PRODUTO "A1" but COR_PRODUTO "01" and "02" carry different keys, even if every
        /// other member matches.
        /// </summary>
        private string _COR_PRODUTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false, "COR_PRODUTO");
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }

        /// <summary>
        /// Third key part. It is a plain string and is separate from the FILIAIS navigation
        /// property at the end of the class, and nothing here copies a value from one to the other.
        /// </summary>
        private string _FILIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false, "FILIAL");
                    ReportPropertyChanged("FILIAL");
                }
            }
        }

        /// <summary>
        /// First of the nullable decimal members. Like every non-key scalar here, its setter has no
        /// equality guard, so the base class hears of each assignment whether or not the value
        /// changes.
        /// </summary>
        private Nullable<decimal> _CUSTO_MEDIO1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO_MEDIO1
        {
            get
            {
                return _CUSTO_MEDIO1;
            }
            set
            {
                // With CUSTO_MEDIO1 already 10.5m, assigning 10.5m again still runs both reports,
                // so an unchanged value is still presented as an edit.
                ReportPropertyChanging("CUSTO_MEDIO1");
                // For a Nullable<decimal> this overload takes no nullability flag, and the code
                // applies no range or scale check here, so null and any decimal are stored as
                // given.
                _CUSTO_MEDIO1 = StructuralObject.SetValidValue(value, "CUSTO_MEDIO1");
                ReportPropertyChanged("CUSTO_MEDIO1");
            }
        }

        private Nullable<decimal> _CUSTO_MEDIO2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO_MEDIO2
        {
            get
            {
                return _CUSTO_MEDIO2;
            }
            set
            {
                ReportPropertyChanging("CUSTO_MEDIO2");
                _CUSTO_MEDIO2 = StructuralObject.SetValidValue(value, "CUSTO_MEDIO2");
                ReportPropertyChanged("CUSTO_MEDIO2");
            }
        }

        private Nullable<decimal> _CUSTO_MEDIO3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO_MEDIO3
        {
            get
            {
                return _CUSTO_MEDIO3;
            }
            set
            {
                ReportPropertyChanging("CUSTO_MEDIO3");
                _CUSTO_MEDIO3 = StructuralObject.SetValidValue(value, "CUSTO_MEDIO3");
                ReportPropertyChanged("CUSTO_MEDIO3");
            }
        }

        private Nullable<decimal> _CUSTO_MEDIO4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO_MEDIO4
        {
            get
            {
                return _CUSTO_MEDIO4;
            }
            set
            {
                ReportPropertyChanging("CUSTO_MEDIO4");
                _CUSTO_MEDIO4 = StructuralObject.SetValidValue(value, "CUSTO_MEDIO4");
                ReportPropertyChanged("CUSTO_MEDIO4");
            }
        }

        /// <summary>
        /// ULTIMO_CUSTO1 to ULTIMO_CUSTO4 follow the same pattern as the four CUSTO_MEDIO members.
        /// Nothing in this class links a CUSTO_MEDIO value to the ULTIMO_CUSTO value with the same
        /// suffix.
        /// </summary>
        private Nullable<decimal> _ULTIMO_CUSTO1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ULTIMO_CUSTO1
        {
            get
            {
                return _ULTIMO_CUSTO1;
            }
            set
            {
                ReportPropertyChanging("ULTIMO_CUSTO1");
                _ULTIMO_CUSTO1 = StructuralObject.SetValidValue(value, "ULTIMO_CUSTO1");
                ReportPropertyChanged("ULTIMO_CUSTO1");
            }
        }

        private Nullable<decimal> _ULTIMO_CUSTO2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ULTIMO_CUSTO2
        {
            get
            {
                return _ULTIMO_CUSTO2;
            }
            set
            {
                ReportPropertyChanging("ULTIMO_CUSTO2");
                _ULTIMO_CUSTO2 = StructuralObject.SetValidValue(value, "ULTIMO_CUSTO2");
                ReportPropertyChanged("ULTIMO_CUSTO2");
            }
        }

        private Nullable<decimal> _ULTIMO_CUSTO3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ULTIMO_CUSTO3
        {
            get
            {
                return _ULTIMO_CUSTO3;
            }
            set
            {
                ReportPropertyChanging("ULTIMO_CUSTO3");
                _ULTIMO_CUSTO3 = StructuralObject.SetValidValue(value, "ULTIMO_CUSTO3");
                ReportPropertyChanged("ULTIMO_CUSTO3");
            }
        }

        private Nullable<decimal> _ULTIMO_CUSTO4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ULTIMO_CUSTO4
        {
            get
            {
                return _ULTIMO_CUSTO4;
            }
            set
            {
                ReportPropertyChanging("ULTIMO_CUSTO4");
                _ULTIMO_CUSTO4 = StructuralObject.SetValidValue(value, "ULTIMO_CUSTO4");
                ReportPropertyChanged("ULTIMO_CUSTO4");
            }
        }

        /// <summary>
        /// First of the nullable DateTime members. The setter stores the value as given and does
        /// not adjust its Kind or time part, so any normalizing is left to callers.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_CUSTO_MEDIO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CUSTO_MEDIO
        {
            get
            {
                return _DATA_CUSTO_MEDIO;
            }
            set
            {
                ReportPropertyChanging("DATA_CUSTO_MEDIO");
                _DATA_CUSTO_MEDIO = StructuralObject.SetValidValue(value, "DATA_CUSTO_MEDIO");
                ReportPropertyChanged("DATA_CUSTO_MEDIO");
            }
        }

        /// <summary>
        /// Independent of DATA_CUSTO_MEDIO. No check here keeps either date before or after the
        /// other, or ties either date to the cost values.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_ULT_CUSTO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULT_CUSTO
        {
            get
            {
                return _DATA_ULT_CUSTO;
            }
            set
            {
                ReportPropertyChanging("DATA_ULT_CUSTO");
                _DATA_ULT_CUSTO = StructuralObject.SetValidValue(value, "DATA_ULT_CUSTO");
                ReportPropertyChanged("DATA_ULT_CUSTO");
            }
        }

        /// <summary>
        /// ULTIMA_SAIDA and ULTIMA_ENTRADA are set separately, and nothing here orders them against
        /// each other or against PRIMEIRA_ENTRADA further down.
        /// </summary>
        private Nullable<global::System.DateTime> _ULTIMA_SAIDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_SAIDA
        {
            get
            {
                return _ULTIMA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("ULTIMA_SAIDA");
                _ULTIMA_SAIDA = StructuralObject.SetValidValue(value, "ULTIMA_SAIDA");
                ReportPropertyChanged("ULTIMA_SAIDA");
            }
        }

        /// <summary>
        /// Shares the setter pattern with the other dates. A null assignment is accepted and
        /// reported like any other value.
        /// </summary>
        private Nullable<global::System.DateTime> _ULTIMA_ENTRADA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_ENTRADA
        {
            get
            {
                return _ULTIMA_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("ULTIMA_ENTRADA");
                _ULTIMA_ENTRADA = StructuralObject.SetValidValue(value, "ULTIMA_ENTRADA");
                ReportPropertyChanged("ULTIMA_ENTRADA");
            }
        }

        /// <summary>
        /// A nullable int with no range check, so negative values and null are both stored. Nothing
        /// in this class computes ESTOQUE from ES1 to ES48 or checks it against them.
        /// </summary>
        private Nullable<int> _ESTOQUE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ESTOQUE
        {
            get
            {
                return _ESTOQUE;
            }
            set
            {
                ReportPropertyChanging("ESTOQUE");
                _ESTOQUE = StructuralObject.SetValidValue(value, "ESTOQUE");
                ReportPropertyChanged("ESTOQUE");
            }
        }

        /// <summary>
        /// First of the 48 numbered ES members, ES1 to ES48, which share one shape and are each set
        /// on their own. The string in the two reports and in SetValidValue must stay equal to the
        /// property name, because the base class looks the member up by that string.
        /// </summary>
        private Nullable<int> _ES1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES1
        {
            get
            {
                return _ES1;
            }
            set
            {
                ReportPropertyChanging("ES1");
                _ES1 = StructuralObject.SetValidValue(value, "ES1");
                ReportPropertyChanged("ES1");
            }
        }

        /// <summary>
        /// Null and 0 are distinct states here. ES2 = null and ES2 = 0 are both accepted and stored
        /// as written, with no conversion between them.
        /// </summary>
        private Nullable<int> _ES2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES2
        {
            get
            {
                return _ES2;
            }
            set
            {
                ReportPropertyChanging("ES2");
                _ES2 = StructuralObject.SetValidValue(value, "ES2");
                ReportPropertyChanged("ES2");
            }
        }

        private Nullable<int> _ES3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES3
        {
            get
            {
                return _ES3;
            }
            set
            {
                ReportPropertyChanging("ES3");
                _ES3 = StructuralObject.SetValidValue(value, "ES3");
                ReportPropertyChanged("ES3");
            }
        }

        private Nullable<int> _ES4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES4
        {
            get
            {
                return _ES4;
            }
            set
            {
                ReportPropertyChanging("ES4");
                _ES4 = StructuralObject.SetValidValue(value, "ES4");
                ReportPropertyChanged("ES4");
            }
        }

        private Nullable<int> _ES5;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES5
        {
            get
            {
                return _ES5;
            }
            set
            {
                ReportPropertyChanging("ES5");
                _ES5 = StructuralObject.SetValidValue(value, "ES5");
                ReportPropertyChanged("ES5");
            }
        }

        private Nullable<int> _ES6;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES6
        {
            get
            {
                return _ES6;
            }
            set
            {
                ReportPropertyChanging("ES6");
                _ES6 = StructuralObject.SetValidValue(value, "ES6");
                ReportPropertyChanged("ES6");
            }
        }

        private Nullable<int> _ES7;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES7
        {
            get
            {
                return _ES7;
            }
            set
            {
                ReportPropertyChanging("ES7");
                _ES7 = StructuralObject.SetValidValue(value, "ES7");
                ReportPropertyChanged("ES7");
            }
        }

        private Nullable<int> _ES8;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES8
        {
            get
            {
                return _ES8;
            }
            set
            {
                ReportPropertyChanging("ES8");
                _ES8 = StructuralObject.SetValidValue(value, "ES8");
                ReportPropertyChanged("ES8");
            }
        }

        private Nullable<int> _ES9;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES9
        {
            get
            {
                return _ES9;
            }
            set
            {
                ReportPropertyChanging("ES9");
                _ES9 = StructuralObject.SetValidValue(value, "ES9");
                ReportPropertyChanged("ES9");
            }
        }

        private Nullable<int> _ES10;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES10
        {
            get
            {
                return _ES10;
            }
            set
            {
                ReportPropertyChanging("ES10");
                _ES10 = StructuralObject.SetValidValue(value, "ES10");
                ReportPropertyChanged("ES10");
            }
        }

        private Nullable<int> _ES11;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES11
        {
            get
            {
                return _ES11;
            }
            set
            {
                ReportPropertyChanging("ES11");
                _ES11 = StructuralObject.SetValidValue(value, "ES11");
                ReportPropertyChanged("ES11");
            }
        }

        private Nullable<int> _ES12;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES12
        {
            get
            {
                return _ES12;
            }
            set
            {
                ReportPropertyChanging("ES12");
                _ES12 = StructuralObject.SetValidValue(value, "ES12");
                ReportPropertyChanged("ES12");
            }
        }

        private Nullable<int> _ES13;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES13
        {
            get
            {
                return _ES13;
            }
            set
            {
                ReportPropertyChanging("ES13");
                _ES13 = StructuralObject.SetValidValue(value, "ES13");
                ReportPropertyChanged("ES13");
            }
        }

        private Nullable<int> _ES14;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES14
        {
            get
            {
                return _ES14;
            }
            set
            {
                ReportPropertyChanging("ES14");
                _ES14 = StructuralObject.SetValidValue(value, "ES14");
                ReportPropertyChanged("ES14");
            }
        }

        private Nullable<int> _ES15;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES15
        {
            get
            {
                return _ES15;
            }
            set
            {
                ReportPropertyChanging("ES15");
                _ES15 = StructuralObject.SetValidValue(value, "ES15");
                ReportPropertyChanged("ES15");
            }
        }

        /// <summary>
        /// Like the rest of the ES series, this member has no guard, so a loop that reassigns all
        /// 48 values reports every one of them, including those that did not change.
        /// </summary>
        private Nullable<int> _ES16;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES16
        {
            get
            {
                return _ES16;
            }
            set
            {
                ReportPropertyChanging("ES16");
                _ES16 = StructuralObject.SetValidValue(value, "ES16");
                ReportPropertyChanged("ES16");
            }
        }

        private Nullable<int> _ES17;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES17
        {
            get
            {
                return _ES17;
            }
            set
            {
                ReportPropertyChanging("ES17");
                _ES17 = StructuralObject.SetValidValue(value, "ES17");
                ReportPropertyChanged("ES17");
            }
        }

        private Nullable<int> _ES18;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES18
        {
            get
            {
                return _ES18;
            }
            set
            {
                ReportPropertyChanging("ES18");
                _ES18 = StructuralObject.SetValidValue(value, "ES18");
                ReportPropertyChanged("ES18");
            }
        }

        private Nullable<int> _ES19;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES19
        {
            get
            {
                return _ES19;
            }
            set
            {
                ReportPropertyChanging("ES19");
                _ES19 = StructuralObject.SetValidValue(value, "ES19");
                ReportPropertyChanged("ES19");
            }
        }

        private Nullable<int> _ES20;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES20
        {
            get
            {
                return _ES20;
            }
            set
            {
                ReportPropertyChanging("ES20");
                _ES20 = StructuralObject.SetValidValue(value, "ES20");
                ReportPropertyChanged("ES20");
            }
        }

        private Nullable<int> _ES21;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES21
        {
            get
            {
                return _ES21;
            }
            set
            {
                ReportPropertyChanging("ES21");
                _ES21 = StructuralObject.SetValidValue(value, "ES21");
                ReportPropertyChanged("ES21");
            }
        }

        private Nullable<int> _ES22;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES22
        {
            get
            {
                return _ES22;
            }
            set
            {
                ReportPropertyChanging("ES22");
                _ES22 = StructuralObject.SetValidValue(value, "ES22");
                ReportPropertyChanged("ES22");
            }
        }

        private Nullable<int> _ES23;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES23
        {
            get
            {
                return _ES23;
            }
            set
            {
                ReportPropertyChanging("ES23");
                _ES23 = StructuralObject.SetValidValue(value, "ES23");
                ReportPropertyChanged("ES23");
            }
        }

        private Nullable<int> _ES24;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES24
        {
            get
            {
                return _ES24;
            }
            set
            {
                ReportPropertyChanging("ES24");
                _ES24 = StructuralObject.SetValidValue(value, "ES24");
                ReportPropertyChanged("ES24");
            }
        }

        private Nullable<int> _ES25;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES25
        {
            get
            {
                return _ES25;
            }
            set
            {
                ReportPropertyChanging("ES25");
                _ES25 = StructuralObject.SetValidValue(value, "ES25");
                ReportPropertyChanged("ES25");
            }
        }

        private Nullable<int> _ES26;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES26
        {
            get
            {
                return _ES26;
            }
            set
            {
                ReportPropertyChanging("ES26");
                _ES26 = StructuralObject.SetValidValue(value, "ES26");
                ReportPropertyChanged("ES26");
            }
        }

        private Nullable<int> _ES27;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES27
        {
            get
            {
                return _ES27;
            }
            set
            {
                ReportPropertyChanging("ES27");
                _ES27 = StructuralObject.SetValidValue(value, "ES27");
                ReportPropertyChanged("ES27");
            }
        }

        private Nullable<int> _ES28;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES28
        {
            get
            {
                return _ES28;
            }
            set
            {
                ReportPropertyChanging("ES28");
                _ES28 = StructuralObject.SetValidValue(value, "ES28");
                ReportPropertyChanged("ES28");
            }
        }

        private Nullable<int> _ES29;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES29
        {
            get
            {
                return _ES29;
            }
            set
            {
                ReportPropertyChanging("ES29");
                _ES29 = StructuralObject.SetValidValue(value, "ES29");
                ReportPropertyChanged("ES29");
            }
        }

        private Nullable<int> _ES30;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES30
        {
            get
            {
                return _ES30;
            }
            set
            {
                ReportPropertyChanging("ES30");
                _ES30 = StructuralObject.SetValidValue(value, "ES30");
                ReportPropertyChanged("ES30");
            }
        }

        private Nullable<int> _ES31;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES31
        {
            get
            {
                return _ES31;
            }
            set
            {
                ReportPropertyChanging("ES31");
                _ES31 = StructuralObject.SetValidValue(value, "ES31");
                ReportPropertyChanged("ES31");
            }
        }

        private Nullable<int> _ES32;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES32
        {
            get
            {
                return _ES32;
            }
            set
            {
                ReportPropertyChanging("ES32");
                _ES32 = StructuralObject.SetValidValue(value, "ES32");
                ReportPropertyChanged("ES32");
            }
        }

        private Nullable<int> _ES33;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES33
        {
            get
            {
                return _ES33;
            }
            set
            {
                ReportPropertyChanging("ES33");
                _ES33 = StructuralObject.SetValidValue(value, "ES33");
                ReportPropertyChanged("ES33");
            }
        }

        private Nullable<int> _ES34;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES34
        {
            get
            {
                return _ES34;
            }
            set
            {
                ReportPropertyChanging("ES34");
                _ES34 = StructuralObject.SetValidValue(value, "ES34");
                ReportPropertyChanged("ES34");
            }
        }

        private Nullable<int> _ES35;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES35
        {
            get
            {
                return _ES35;
            }
            set
            {
                ReportPropertyChanging("ES35");
                _ES35 = StructuralObject.SetValidValue(value, "ES35");
                ReportPropertyChanged("ES35");
            }
        }

        private Nullable<int> _ES36;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES36
        {
            get
            {
                return _ES36;
            }
            set
            {
                ReportPropertyChanging("ES36");
                _ES36 = StructuralObject.SetValidValue(value, "ES36");
                ReportPropertyChanged("ES36");
            }
        }

        private Nullable<int> _ES37;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES37
        {
            get
            {
                return _ES37;
            }
            set
            {
                ReportPropertyChanging("ES37");
                _ES37 = StructuralObject.SetValidValue(value, "ES37");
                ReportPropertyChanged("ES37");
            }
        }

        private Nullable<int> _ES38;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES38
        {
            get
            {
                return _ES38;
            }
            set
            {
                ReportPropertyChanging("ES38");
                _ES38 = StructuralObject.SetValidValue(value, "ES38");
                ReportPropertyChanged("ES38");
            }
        }

        private Nullable<int> _ES39;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES39
        {
            get
            {
                return _ES39;
            }
            set
            {
                ReportPropertyChanging("ES39");
                _ES39 = StructuralObject.SetValidValue(value, "ES39");
                ReportPropertyChanged("ES39");
            }
        }

        private Nullable<int> _ES40;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES40
        {
            get
            {
                return _ES40;
            }
            set
            {
                ReportPropertyChanging("ES40");
                _ES40 = StructuralObject.SetValidValue(value, "ES40");
                ReportPropertyChanged("ES40");
            }
        }

        private Nullable<int> _ES41;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES41
        {
            get
            {
                return _ES41;
            }
            set
            {
                ReportPropertyChanging("ES41");
                _ES41 = StructuralObject.SetValidValue(value, "ES41");
                ReportPropertyChanged("ES41");
            }
        }

        private Nullable<int> _ES42;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES42
        {
            get
            {
                return _ES42;
            }
            set
            {
                ReportPropertyChanging("ES42");
                _ES42 = StructuralObject.SetValidValue(value, "ES42");
                ReportPropertyChanged("ES42");
            }
        }

        private Nullable<int> _ES43;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES43
        {
            get
            {
                return _ES43;
            }
            set
            {
                ReportPropertyChanging("ES43");
                _ES43 = StructuralObject.SetValidValue(value, "ES43");
                ReportPropertyChanged("ES43");
            }
        }

        private Nullable<int> _ES44;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES44
        {
            get
            {
                return _ES44;
            }
            set
            {
                ReportPropertyChanging("ES44");
                _ES44 = StructuralObject.SetValidValue(value, "ES44");
                ReportPropertyChanged("ES44");
            }
        }

        private Nullable<int> _ES45;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES45
        {
            get
            {
                return _ES45;
            }
            set
            {
                ReportPropertyChanging("ES45");
                _ES45 = StructuralObject.SetValidValue(value, "ES45");
                ReportPropertyChanged("ES45");
            }
        }

        private Nullable<int> _ES46;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES46
        {
            get
            {
                return _ES46;
            }
            set
            {
                ReportPropertyChanging("ES46");
                _ES46 = StructuralObject.SetValidValue(value, "ES46");
                ReportPropertyChanged("ES46");
            }
        }

        private Nullable<int> _ES47;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES47
        {
            get
            {
                return _ES47;
            }
            set
            {
                ReportPropertyChanging("ES47");
                _ES47 = StructuralObject.SetValidValue(value, "ES47");
                ReportPropertyChanged("ES47");
            }
        }

        /// <summary>
        /// Last of the numbered ES members. Adding an ES49 would take a field, a property with the
        /// two attributes, and a matching member in the StageOmniModel type.
        /// </summary>
        private Nullable<int> _ES48;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ES48
        {
            get
            {
                return _ES48;
            }
            set
            {
                ReportPropertyChanging("ES48");
                _ES48 = StructuralObject.SetValidValue(value, "ES48");
                ReportPropertyChanged("ES48");
            }
        }

        /// <summary>
        /// Holds the array reference last set through the TIMESTAMP setter. Callers never see this
        /// reference directly, because the getter passes it through StructuralObject.
        /// </summary>
        private byte[] _TIMESTAMP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                // GetValidValue returns a copy of the array, so changing bytes in the result
                // leaves the entity untouched. To change the value, assign a new array.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                // The true argument allows null, so clearing TIMESTAMP is accepted. Any array
                // length is accepted here as well.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }

        /// <summary>
        /// A nullable date with the same pass-through setter as the other dates, and no relation to
        /// DATA_AJUSTE is enforced.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }

        private Nullable<global::System.DateTime> _DATA_AJUSTE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AJUSTE
        {
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                ReportPropertyChanging("DATA_AJUSTE");
                _DATA_AJUSTE = StructuralObject.SetValidValue(value, "DATA_AJUSTE");
                ReportPropertyChanged("DATA_AJUSTE");
            }
        }

        /// <summary>
        /// No check keeps PRIMEIRA_ENTRADA at or before ULTIMA_ENTRADA, so each is stored exactly
        /// as assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _PRIMEIRA_ENTRADA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PRIMEIRA_ENTRADA
        {
            get
            {
                return _PRIMEIRA_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("PRIMEIRA_ENTRADA");
                _PRIMEIRA_ENTRADA = StructuralObject.SetValidValue(value, "PRIMEIRA_ENTRADA");
                ReportPropertyChanged("PRIMEIRA_ENTRADA");
            }
        }

        /// <summary>
        /// Handled exactly like TIMESTAMP, with a copy on each read. Two reads of a non-null
        /// LX_HASH therefore return two different array objects, and a reference comparison between
        /// them is false. Compare contents instead.
        /// </summary>
        private byte[] _LX_HASH;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true, "LX_HASH");
                ReportPropertyChanged("LX_HASH");
            }
        }

        /// <summary>
        /// Fourth key part and the only non-string one. It starts at 0, so an instance whose
        /// ID_BELTARO was never set still carries 0 as part of its key.
        /// </summary>
        private int _ID_BELTARO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // Integer equality guard, like the string keys. Assigning 5 over 5 does nothing,
                // while 6 over 5 is reported and stored.
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    // The int overload applies no check, so zero, negative numbers and
                    // int.MinValue are all stored as they are.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }

        /// <summary>
        /// The DataMember attribute keeps this navigation property in data contract output, where
        /// IsReference on the class stops cycles. XmlIgnore and SoapIgnore drop it from
        /// XmlSerializer and SOAP output, so those formats carry FILIAL but not the related object.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12052_ESTOQUE_PRODUTOS", "FILIAIS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public FILIAIS FILIAIS
        {
            get
            {
                // Reads through the EntityReference that FILIAISReference also exposes, and
                // returns null when no FILIAIS entity is held by that reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12052_ESTOQUE_PRODUTOS", "FILIAIS").Value;
            }
            // Assigning an entity sets the relationship and assigning null clears it. The
            // relationship name and role strings must match the other two uses below and the
            // model, or the lookup fails.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12052_ESTOQUE_PRODUTOS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this wrapper from designer property grids. It still gives callers
        /// the EntityReference object itself, and the DataMember attribute lets serializers carry
        /// it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                // Returns the same reference object whose Value the FILIAIS property reads and
                // writes, so code can use either path and see the same state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12052_ESTOQUE_PRODUTOS", "FILIAIS");
            }
            set
            {
                // A null value is ignored, so the existing reference and its contents stay in
                // place. Only a non-null reference is handed to InitializeRelatedReference under
                // the same relationship name.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("StageOmniModel.FK_XFK12052_ESTOQUE_PRODUTOS", "FILIAIS", value);
                }
            }
        }
    }
}
