/*
 * Holds one row of the ESTOQUE_PRODUTOS entity type from the BeltaroERPModel conceptual model as
 * an Entity Framework EntityObject. Its entity key is made of three strings, PRODUTO, COR_PRODUTO
 * and FILIAL. Alongside the key it carries nullable decimal, integer and date columns, a required
 * status integer, a nullable byte-array LX_HASH and a required ID. Every property setter runs the
 * same sequence: a partial Changing hook, ReportPropertyChanging, a store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That
 * sequence lets an attached ObjectContext and any PropertyChanged listeners see every write.
 * CreateESTOQUE_PRODUTOS fills in all five non-nullable properties through those same setters, and
 * the class is partial so hook bodies and extra members can live in another part.
 */
namespace Beltaro.POS9508.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadoc found for this type
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="ESTOQUE_PRODUTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ESTOQUE_PRODUTOS : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ESTOQUE_PRODUTOS object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static ESTOQUE_PRODUTOS CreateESTOQUE_PRODUTOS(global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String fILIAL, global::System.Int32 lX_STATUS_REGISTRO, global::System.Int32 id)
        {
            // The factory calls the parameterless constructor, so each nullable property starts as
            // null unless another part of the partial class sets it. It then writes each argument
            // through the public setter rather than the backing field, so the null check on the
            // key strings and the change notifications also apply to the initial values. The new
            // object is not attached to any context yet, so writing its key properties here cannot
            // trip the rule that forbids editing the key of a tracked entity.
            ESTOQUE_PRODUTOS eSTOQUE_PRODUTOS = new ESTOQUE_PRODUTOS();
            // A null pRODUTO makes SetValidValue(value, false) in the setter throw, so the factory
            // fails before it returns any object. For a first value such as "A", the setter's
            // guard compares the initial null with "A", finds them different and runs the full
            // notification sequence.
            eSTOQUE_PRODUTOS.PRODUTO = pRODUTO;
            // COR_PRODUTO follows the same rule as PRODUTO. Only null is rejected, and an empty
            // string passes the check and is stored.
            eSTOQUE_PRODUTOS.COR_PRODUTO = cOR_PRODUTO;
            // FILIAL completes the three-part key. After this line the object has a full key,
            // although no context has been told about it.
            eSTOQUE_PRODUTOS.FILIAL = fILIAL;
            // LX_STATUS_REGISTRO is a plain Int32, so there is no null case. Passing 0 stores 0,
            // and the setter still raises its notifications even though 0 matches the field's
            // default.
            eSTOQUE_PRODUTOS.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            // ID is required but is not a key member, so its value here takes no part in how the
            // context identifies the entity.
            eSTOQUE_PRODUTOS.ID = id;
            // The returned object is detached. Nothing in the factory adds it to a context, so it
            // is only persisted if the caller adds or attaches it.
            return eSTOQUE_PRODUTOS;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            // PRODUTO is the first of three properties marked EntityKeyProperty=true. Two
            // instances whose PRODUTO, COR_PRODUTO and FILIAL strings are all equal count as the
            // same entity for identity resolution in a context.
            get
            {
                // The getter returns the field unchanged, so a default-constructed object whose
                // key was never set reports null here.
                return _PRODUTO;
            }
            set
            {
                // The != test compares string contents, so assigning an equal string (for example
                // "A" over "A") skips every step below. This guard matters for key members: once a
                // context tracks the entity in any state other than Added, reporting a change to a
                // key property makes the context throw. Because of the guard, re-assigning the
                // current key value stays a harmless no-op.
                if (_PRODUTO != value)
                {
                    // The Changing hook runs first and receives the incoming value while the old
                    // one is still in the field, so an implementation can compare the two or throw
                    // to block the write. If no part of the class implements the hook, the call is
                    // removed together with its argument evaluation.
                    OnPRODUTOChanging(value);
                    // ReportPropertyChanging has to happen before the field changes, so the change
                    // tracker and the PropertyChanging listeners see the member while it still
                    // holds its previous value.
                    ReportPropertyChanging("PRODUTO");
                    // Passing false to SetValidValue rejects null by throwing, which keeps this
                    // key column non-null. On that path the field keeps its earlier value and
                    // neither ReportPropertyChanged nor the Changed hook runs.
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    // ReportPropertyChanged comes after the store, so a PropertyChanged handler
                    // that reads PRODUTO sees the new value.
                    ReportPropertyChanged("PRODUTO");
                    // The Changed hook runs last, after the tracker and the listeners have been
                    // told, so code in it sees the entity fully updated.
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. It is null until the factory or a setter assigns
        /// it.
        /// </summary>
        private global::System.String _PRODUTO;
        /// <summary>
        /// These partial methods are declarations only. They return void, so an implementation
        /// cannot replace the value being stored; it can only observe it or throw.
        /// </summary>
        partial void OnPRODUTOChanging(global::System.String value);
        /// <summary>
        /// The Changed hook takes no arguments; an implementation reads the current value through
        /// the property.
        /// </summary>
        partial void OnPRODUTOChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            // COR_PRODUTO is the second key member. A key match needs all three strings equal, so
            // "A"/"01"/"F1" and "A"/"02"/"F1" are two different entities.
            get
            {
                // The getter returns the stored key part without any check; after a successful set
                // it can never be null.
                return _COR_PRODUTO;
            }
            set
            {
                // Only a real change of value gets past this guard. If a context tracks the entity
                // in a state other than Added, a different value here makes the context throw,
                // because key members cannot be modified there.
                if (_COR_PRODUTO != value)
                {
                    // The hook gets the proposed key part before anything is reported, so throwing
                    // from it stops the change before the tracker is involved.
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    // Null is rejected here exactly as for PRODUTO, so this setter can never leave
                    // the second key part null.
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Holds the second key part. The setter compares it with != on strings, which compares
        /// contents, not references.
        /// </summary>
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// Hook declarations for the second key part. An implementation that throws in
        /// OnCOR_PRODUTOChanging keeps the current value in place.
        /// </summary>
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            // FILIAL is the third and last key member. A tracked entity cannot take a different
            // FILIAL, so a record under another FILIAL value has to be a new or detached object.
            get
            {
                return _FILIAL;
            }
            set
            {
                // Like the other two key setters, this equality guard lets calling code re-assign
                // all three key values with their current contents without triggering the tracker.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    // SetValidValue(value, false) rejects null for FILIAL as well, so all three
                    // key parts share the same non-null rule.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        /// <summary>
        /// Third key field; like the other two it stays null only until the first successful
        /// assignment.
        /// </summary>
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        /// <summary>
        /// Runs only when FILIAL actually changed, because the guard above skips the whole sequence
        /// for an equal string.
        /// </summary>
        partial void OnFILIALChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_MEDIO1
        {
            // The getter returns the stored Nullable<Decimal> unchanged. Null means no value was
            // set, which is different from 0.
            get
            {
                return _CUSTO_MEDIO1;
            }
            set
            {
                // From here on the non-key setters have no equality guard. Every assignment, even
                // of the value already held, runs both hooks and both Report calls, so the
                // property is reported as changed each time.
                OnCUSTO_MEDIO1Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO1");
                // The property is nullable, so null is accepted and stored rather than rejected.
                _CUSTO_MEDIO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO1");
                OnCUSTO_MEDIO1Changed();
            }
        }
        /// <summary>
        /// Backing field; null on a new instance because Nullable&lt;Decimal&gt; defaults to null.
        /// </summary>
        private Nullable<global::System.Decimal> _CUSTO_MEDIO1;
        partial void OnCUSTO_MEDIO1Changing(Nullable<global::System.Decimal> value);
        /// <summary>
        /// The Changed hook fires after every assignment to CUSTO_MEDIO1, including one that writes
        /// the same number again.
        /// </summary>
        partial void OnCUSTO_MEDIO1Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_MEDIO2
        {
            // CUSTO_MEDIO1 through CUSTO_MEDIO4 are four separate nullable decimal columns.
            // Nothing in this class links them or keeps them consistent with each other.
            get
            {
                return _CUSTO_MEDIO2;
            }
            set
            {
                // Every setter uses this order: Changing hook, tracker notice, store, tracker
                // notice, Changed hook. Moving the store outside the two Report calls would let
                // listeners see the old value reported as the new one.
                OnCUSTO_MEDIO2Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO2");
                // A null written here is reported like any other value, so a Changed hook that
                // reads CUSTO_MEDIO2 has to allow for HasValue being false.
                _CUSTO_MEDIO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO2");
                OnCUSTO_MEDIO2Changed();
            }
        }
        /// <summary>
        /// Each cost property has its own backing field, so writing CUSTO_MEDIO2 never touches
        /// CUSTO_MEDIO1, CUSTO_MEDIO3 or CUSTO_MEDIO4.
        /// </summary>
        private Nullable<global::System.Decimal> _CUSTO_MEDIO2;
        partial void OnCUSTO_MEDIO2Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_MEDIO2Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_MEDIO3
        {
            // Reads CUSTO_MEDIO3 directly from its field, with no calculation from the other cost
            // columns.
            get
            {
                return _CUSTO_MEDIO3;
            }
            set
            {
                // Any implementation of this hook can compare the incoming value with the current
                // CUSTO_MEDIO3, because the field has not been written yet.
                OnCUSTO_MEDIO3Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO3");
                _CUSTO_MEDIO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO3");
                OnCUSTO_MEDIO3Changed();
            }
        }
        /// <summary>
        /// Backing field for CUSTO_MEDIO3; its hooks are declared just below and are optional.
        /// </summary>
        private Nullable<global::System.Decimal> _CUSTO_MEDIO3;
        partial void OnCUSTO_MEDIO3Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_MEDIO3Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_MEDIO4
        {
            // CUSTO_MEDIO4 is the last of the four CUSTO_MEDIO columns and follows the same
            // nullable decimal pattern.
            get
            {
                return _CUSTO_MEDIO4;
            }
            set
            {
                // With no guard, two assignments of the same value to CUSTO_MEDIO4 produce two
                // full pairs of notifications.
                OnCUSTO_MEDIO4Changing(value);
                ReportPropertyChanging("CUSTO_MEDIO4");
                _CUSTO_MEDIO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO_MEDIO4");
                OnCUSTO_MEDIO4Changed();
            }
        }
        /// <summary>
        /// Backing field for CUSTO_MEDIO4; null until first assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _CUSTO_MEDIO4;
        partial void OnCUSTO_MEDIO4Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_MEDIO4Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ULTIMO_CUSTO1
        {
            // ULTIMO_CUSTO1 to ULTIMO_CUSTO4 mirror the CUSTO_MEDIO group. They have the same
            // type, nullability and setter sequence, with separate fields and hooks.
            get
            {
                return _ULTIMO_CUSTO1;
            }
            set
            {
                // The Changing hook receives the proposed ULTIMO_CUSTO1 before anything is
                // reported. An exception thrown there leaves both the field and the tracker
                // untouched.
                OnULTIMO_CUSTO1Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO1");
                // Storing a value in ULTIMO_CUSTO1 does not update any CUSTO_MEDIO column or any
                // date property; calling code decides what else to set.
                _ULTIMO_CUSTO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO1");
                OnULTIMO_CUSTO1Changed();
            }
        }
        /// <summary>
        /// Backing field for ULTIMO_CUSTO1.
        /// </summary>
        private Nullable<global::System.Decimal> _ULTIMO_CUSTO1;
        partial void OnULTIMO_CUSTO1Changing(Nullable<global::System.Decimal> value);
        partial void OnULTIMO_CUSTO1Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ULTIMO_CUSTO2
        {
            // Returns ULTIMO_CUSTO2 directly from its field.
            get
            {
                return _ULTIMO_CUSTO2;
            }
            set
            {
                // Same sequence as ULTIMO_CUSTO1, with the name string "ULTIMO_CUSTO2" passed to
                // both Report calls so the tracker marks this member.
                OnULTIMO_CUSTO2Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO2");
                _ULTIMO_CUSTO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO2");
                OnULTIMO_CUSTO2Changed();
            }
        }
        /// <summary>
        /// Backing field for ULTIMO_CUSTO2; null until first assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _ULTIMO_CUSTO2;
        partial void OnULTIMO_CUSTO2Changing(Nullable<global::System.Decimal> value);
        partial void OnULTIMO_CUSTO2Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ULTIMO_CUSTO3
        {
            // ULTIMO_CUSTO3 is read without any check or conversion.
            get
            {
                return _ULTIMO_CUSTO3;
            }
            set
            {
                OnULTIMO_CUSTO3Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO3");
                // Null is an accepted value here and clears ULTIMO_CUSTO3 while still raising the
                // change notifications.
                _ULTIMO_CUSTO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO3");
                OnULTIMO_CUSTO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _ULTIMO_CUSTO3;
        partial void OnULTIMO_CUSTO3Changing(Nullable<global::System.Decimal> value);
        partial void OnULTIMO_CUSTO3Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ULTIMO_CUSTO4
        {
            // ULTIMO_CUSTO4 is the last of the four ULTIMO_CUSTO columns.
            get
            {
                return _ULTIMO_CUSTO4;
            }
            set
            {
                OnULTIMO_CUSTO4Changing(value);
                ReportPropertyChanging("ULTIMO_CUSTO4");
                _ULTIMO_CUSTO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_CUSTO4");
                OnULTIMO_CUSTO4Changed();
            }
        }
        /// <summary>
        /// Backing field for ULTIMO_CUSTO4; the two hooks below are optional.
        /// </summary>
        private Nullable<global::System.Decimal> _ULTIMO_CUSTO4;
        partial void OnULTIMO_CUSTO4Changing(Nullable<global::System.Decimal> value);
        partial void OnULTIMO_CUSTO4Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_CUSTO_MEDIO
        {
            // DATA_CUSTO_MEDIO and DATA_ULT_CUSTO are separate from the cost values. Setting a
            // cost does not change its date, so code that wants both to match must assign both.
            get
            {
                return _DATA_CUSTO_MEDIO;
            }
            set
            {
                // The date setter has no guard either, so writing the same DateTime again still
                // marks DATA_CUSTO_MEDIO as changed.
                OnDATA_CUSTO_MEDIOChanging(value);
                ReportPropertyChanging("DATA_CUSTO_MEDIO");
                // A null date is stored as is; the property does not fall back to a default date.
                _DATA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_CUSTO_MEDIO");
                OnDATA_CUSTO_MEDIOChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_CUSTO_MEDIO; null on a new instance.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_CUSTO_MEDIO;
        partial void OnDATA_CUSTO_MEDIOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CUSTO_MEDIOChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ULT_CUSTO
        {
            // DATA_ULT_CUSTO is read straight from its field, independent of the ULTIMO_CUSTO
            // values.
            get
            {
                return _DATA_ULT_CUSTO;
            }
            set
            {
                OnDATA_ULT_CUSTOChanging(value);
                ReportPropertyChanging("DATA_ULT_CUSTO");
                _DATA_ULT_CUSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ULT_CUSTO");
                OnDATA_ULT_CUSTOChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_ULT_CUSTO.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_ULT_CUSTO;
        partial void OnDATA_ULT_CUSTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ULT_CUSTOChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_SAIDA
        {
            // ULTIMA_SAIDA, ULTIMA_ENTRADA and PRIMEIRA_ENTRADA are three independent nullable
            // dates. No order between them is enforced, and any date or null is accepted.
            get
            {
                return _ULTIMA_SAIDA;
            }
            set
            {
                OnULTIMA_SAIDAChanging(value);
                ReportPropertyChanging("ULTIMA_SAIDA");
                _ULTIMA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_SAIDA");
                OnULTIMA_SAIDAChanged();
            }
        }
        /// <summary>
        /// Backing field for ULTIMA_SAIDA; nothing in the class updates it on its own.
        /// </summary>
        private Nullable<global::System.DateTime> _ULTIMA_SAIDA;
        partial void OnULTIMA_SAIDAChanging(Nullable<global::System.DateTime> value);
        partial void OnULTIMA_SAIDAChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ULTIMA_ENTRADA
        {
            // ULTIMA_ENTRADA may hold a date earlier than PRIMEIRA_ENTRADA, because neither setter
            // checks the other.
            get
            {
                return _ULTIMA_ENTRADA;
            }
            set
            {
                OnULTIMA_ENTRADAChanging(value);
                ReportPropertyChanging("ULTIMA_ENTRADA");
                _ULTIMA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMA_ENTRADA");
                OnULTIMA_ENTRADAChanged();
            }
        }
        /// <summary>
        /// Backing field for ULTIMA_ENTRADA.
        /// </summary>
        private Nullable<global::System.DateTime> _ULTIMA_ENTRADA;
        partial void OnULTIMA_ENTRADAChanging(Nullable<global::System.DateTime> value);
        partial void OnULTIMA_ENTRADAChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ESTOQUE
        {
            // ESTOQUE is a nullable decimal that this class does not compute from ES1 through
            // ES48. Changing an ES property leaves ESTOQUE as it was, and the reverse is also
            // true.
            get
            {
                return _ESTOQUE;
            }
            set
            {
                OnESTOQUEChanging(value);
                ReportPropertyChanging("ESTOQUE");
                // Any decimal, negative included, or null is stored; the setter has no range check
                // of its own.
                _ESTOQUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ESTOQUE");
                OnESTOQUEChanged();
            }
        }
        /// <summary>
        /// Backing field for ESTOQUE; null rather than 0 on a new object.
        /// </summary>
        private Nullable<global::System.Decimal> _ESTOQUE;
        partial void OnESTOQUEChanging(Nullable<global::System.Decimal> value);
        partial void OnESTOQUEChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ES1
        {
            // ES1 is a Nullable<Decimal>, while ES2 through ES48 are Nullable<Int32>. Code that
            // copies or loops over the ES properties must handle the type difference: a value such
            // as 2.5 fits ES1 but not ES2.
            get
            {
                return _ES1;
            }
            set
            {
                OnES1Changing(value);
                ReportPropertyChanging("ES1");
                // Because ES1 is decimal, fractional values are stored here unchanged; the integer
                // ES properties cannot take them.
                _ES1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES1");
                OnES1Changed();
            }
        }
        /// <summary>
        /// Backing field for ES1, the only decimal among the ES columns.
        /// </summary>
        private Nullable<global::System.Decimal> _ES1;
        partial void OnES1Changing(Nullable<global::System.Decimal> value);
        partial void OnES1Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES2
        {
            // ES2 is the first of forty-seven Nullable<Int32> properties, ES2 through ES48. Each
            // has its own field and pair of hooks, and none of their setters compares the old
            // value with the new one.
            get
            {
                return _ES2;
            }
            set
            {
                OnES2Changing(value);
                ReportPropertyChanging("ES2");
                // The setter stores any int from int.MinValue to int.MaxValue, or null.
                _ES2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES2");
                OnES2Changed();
            }
        }
        /// <summary>
        /// Backing field for ES2; the following ES fields each hold one independent value in the
        /// same way.
        /// </summary>
        private Nullable<global::System.Int32> _ES2;
        partial void OnES2Changing(Nullable<global::System.Int32> value);
        partial void OnES2Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES3
        {
            // Reading ES3 has no side effects and loads nothing; it returns the field.
            get
            {
                return _ES3;
            }
            set
            {
                OnES3Changing(value);
                ReportPropertyChanging("ES3");
                _ES3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES3");
                OnES3Changed();
            }
        }
        private Nullable<global::System.Int32> _ES3;
        partial void OnES3Changing(Nullable<global::System.Int32> value);
        partial void OnES3Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES4
        {
            get
            {
                return _ES4;
            }
            set
            {
                OnES4Changing(value);
                ReportPropertyChanging("ES4");
                _ES4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES4");
                OnES4Changed();
            }
        }
        private Nullable<global::System.Int32> _ES4;
        partial void OnES4Changing(Nullable<global::System.Int32> value);
        partial void OnES4Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES5
        {
            get
            {
                return _ES5;
            }
            set
            {
                // Assigning ES5 the number it already holds still raises PropertyChanging and
                // PropertyChanged for "ES5", so every listener is notified again.
                OnES5Changing(value);
                ReportPropertyChanging("ES5");
                _ES5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES5");
                OnES5Changed();
            }
        }
        private Nullable<global::System.Int32> _ES5;
        partial void OnES5Changing(Nullable<global::System.Int32> value);
        partial void OnES5Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES6
        {
            get
            {
                return _ES6;
            }
            set
            {
                OnES6Changing(value);
                ReportPropertyChanging("ES6");
                _ES6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES6");
                OnES6Changed();
            }
        }
        private Nullable<global::System.Int32> _ES6;
        partial void OnES6Changing(Nullable<global::System.Int32> value);
        partial void OnES6Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES7
        {
            get
            {
                return _ES7;
            }
            set
            {
                // The name string passed to both Report calls must match the property exactly. If
                // "ES7" named another property, the change would be reported for that member
                // instead.
                OnES7Changing(value);
                ReportPropertyChanging("ES7");
                _ES7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES7");
                OnES7Changed();
            }
        }
        private Nullable<global::System.Int32> _ES7;
        partial void OnES7Changing(Nullable<global::System.Int32> value);
        partial void OnES7Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES8
        {
            get
            {
                return _ES8;
            }
            set
            {
                OnES8Changing(value);
                ReportPropertyChanging("ES8");
                _ES8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES8");
                OnES8Changed();
            }
        }
        private Nullable<global::System.Int32> _ES8;
        partial void OnES8Changing(Nullable<global::System.Int32> value);
        partial void OnES8Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES9
        {
            get
            {
                return _ES9;
            }
            set
            {
                // Inside OnES9Changing the field has not been written yet, so reading ES9 there
                // returns the old value while the hook's argument holds the new one.
                OnES9Changing(value);
                ReportPropertyChanging("ES9");
                _ES9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES9");
                OnES9Changed();
            }
        }
        private Nullable<global::System.Int32> _ES9;
        partial void OnES9Changing(Nullable<global::System.Int32> value);
        partial void OnES9Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES10
        {
            get
            {
                return _ES10;
            }
            set
            {
                OnES10Changing(value);
                ReportPropertyChanging("ES10");
                _ES10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES10");
                OnES10Changed();
            }
        }
        private Nullable<global::System.Int32> _ES10;
        partial void OnES10Changing(Nullable<global::System.Int32> value);
        partial void OnES10Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES11
        {
            get
            {
                return _ES11;
            }
            set
            {
                // By the time OnES11Changed runs, the field holds the new value and both
                // notifications have already gone out.
                OnES11Changing(value);
                ReportPropertyChanging("ES11");
                _ES11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES11");
                OnES11Changed();
            }
        }
        private Nullable<global::System.Int32> _ES11;
        partial void OnES11Changing(Nullable<global::System.Int32> value);
        partial void OnES11Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES12
        {
            get
            {
                return _ES12;
            }
            set
            {
                OnES12Changing(value);
                ReportPropertyChanging("ES12");
                _ES12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES12");
                OnES12Changed();
            }
        }
        private Nullable<global::System.Int32> _ES12;
        partial void OnES12Changing(Nullable<global::System.Int32> value);
        partial void OnES12Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES13
        {
            get
            {
                return _ES13;
            }
            set
            {
                // Assigning null to ES13 when it is already null still runs the full sequence and
                // raises both notifications.
                OnES13Changing(value);
                ReportPropertyChanging("ES13");
                _ES13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES13");
                OnES13Changed();
            }
        }
        private Nullable<global::System.Int32> _ES13;
        partial void OnES13Changing(Nullable<global::System.Int32> value);
        partial void OnES13Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES14
        {
            get
            {
                return _ES14;
            }
            set
            {
                OnES14Changing(value);
                ReportPropertyChanging("ES14");
                _ES14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES14");
                OnES14Changed();
            }
        }
        private Nullable<global::System.Int32> _ES14;
        partial void OnES14Changing(Nullable<global::System.Int32> value);
        partial void OnES14Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES15
        {
            get
            {
                return _ES15;
            }
            set
            {
                OnES15Changing(value);
                ReportPropertyChanging("ES15");
                _ES15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES15");
                OnES15Changed();
            }
        }
        private Nullable<global::System.Int32> _ES15;
        partial void OnES15Changing(Nullable<global::System.Int32> value);
        partial void OnES15Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES16
        {
            get
            {
                return _ES16;
            }
            set
            {
                // Each ES value fits in an int, but code that adds them up can overflow. Two
                // values of 2,000,000,000 already add up to more than int.MaxValue
                // (2,147,483,647), and this class does no summing itself.
                OnES16Changing(value);
                ReportPropertyChanging("ES16");
                _ES16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES16");
                OnES16Changed();
            }
        }
        private Nullable<global::System.Int32> _ES16;
        partial void OnES16Changing(Nullable<global::System.Int32> value);
        partial void OnES16Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES17
        {
            get
            {
                return _ES17;
            }
            set
            {
                OnES17Changing(value);
                ReportPropertyChanging("ES17");
                _ES17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES17");
                OnES17Changed();
            }
        }
        private Nullable<global::System.Int32> _ES17;
        partial void OnES17Changing(Nullable<global::System.Int32> value);
        partial void OnES17Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES18
        {
            get
            {
                return _ES18;
            }
            set
            {
                OnES18Changing(value);
                ReportPropertyChanging("ES18");
                _ES18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES18");
                OnES18Changed();
            }
        }
        private Nullable<global::System.Int32> _ES18;
        partial void OnES18Changing(Nullable<global::System.Int32> value);
        partial void OnES18Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES19
        {
            get
            {
                return _ES19;
            }
            set
            {
                OnES19Changing(value);
                ReportPropertyChanging("ES19");
                _ES19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES19");
                OnES19Changed();
            }
        }
        private Nullable<global::System.Int32> _ES19;
        partial void OnES19Changing(Nullable<global::System.Int32> value);
        partial void OnES19Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES20
        {
            get
            {
                return _ES20;
            }
            set
            {
                // DataMember is set on every property with its default settings, so
                // DataContractSerializer writes ES20 even when it is null, as an explicit nil
                // element.
                OnES20Changing(value);
                ReportPropertyChanging("ES20");
                _ES20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES20");
                OnES20Changed();
            }
        }
        private Nullable<global::System.Int32> _ES20;
        partial void OnES20Changing(Nullable<global::System.Int32> value);
        partial void OnES20Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES21
        {
            get
            {
                return _ES21;
            }
            set
            {
                OnES21Changing(value);
                ReportPropertyChanging("ES21");
                _ES21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES21");
                OnES21Changed();
            }
        }
        private Nullable<global::System.Int32> _ES21;
        partial void OnES21Changing(Nullable<global::System.Int32> value);
        partial void OnES21Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES22
        {
            get
            {
                return _ES22;
            }
            set
            {
                OnES22Changing(value);
                ReportPropertyChanging("ES22");
                _ES22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES22");
                OnES22Changed();
            }
        }
        private Nullable<global::System.Int32> _ES22;
        partial void OnES22Changing(Nullable<global::System.Int32> value);
        partial void OnES22Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES23
        {
            get
            {
                return _ES23;
            }
            set
            {
                OnES23Changing(value);
                ReportPropertyChanging("ES23");
                _ES23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES23");
                OnES23Changed();
            }
        }
        private Nullable<global::System.Int32> _ES23;
        partial void OnES23Changing(Nullable<global::System.Int32> value);
        partial void OnES23Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES24
        {
            get
            {
                return _ES24;
            }
            set
            {
                // Because the class is marked Serializable, binary serialization writes the
                // backing fields such as _ES24 directly rather than going through these setters.
                OnES24Changing(value);
                ReportPropertyChanging("ES24");
                _ES24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES24");
                OnES24Changed();
            }
        }
        private Nullable<global::System.Int32> _ES24;
        partial void OnES24Changing(Nullable<global::System.Int32> value);
        partial void OnES24Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES25
        {
            get
            {
                return _ES25;
            }
            set
            {
                OnES25Changing(value);
                ReportPropertyChanging("ES25");
                _ES25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES25");
                OnES25Changed();
            }
        }
        private Nullable<global::System.Int32> _ES25;
        partial void OnES25Changing(Nullable<global::System.Int32> value);
        partial void OnES25Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES26
        {
            get
            {
                return _ES26;
            }
            set
            {
                OnES26Changing(value);
                ReportPropertyChanging("ES26");
                _ES26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES26");
                OnES26Changed();
            }
        }
        private Nullable<global::System.Int32> _ES26;
        partial void OnES26Changing(Nullable<global::System.Int32> value);
        partial void OnES26Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES27
        {
            get
            {
                return _ES27;
            }
            set
            {
                OnES27Changing(value);
                ReportPropertyChanging("ES27");
                _ES27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES27");
                OnES27Changed();
            }
        }
        private Nullable<global::System.Int32> _ES27;
        partial void OnES27Changing(Nullable<global::System.Int32> value);
        partial void OnES27Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES28
        {
            get
            {
                return _ES28;
            }
            set
            {
                // If OnES28Changing throws, ReportPropertyChanging is never called and the field
                // keeps its old value, so the tracker records no change for ES28.
                OnES28Changing(value);
                ReportPropertyChanging("ES28");
                _ES28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES28");
                OnES28Changed();
            }
        }
        private Nullable<global::System.Int32> _ES28;
        partial void OnES28Changing(Nullable<global::System.Int32> value);
        partial void OnES28Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES29
        {
            get
            {
                return _ES29;
            }
            set
            {
                OnES29Changing(value);
                ReportPropertyChanging("ES29");
                _ES29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES29");
                OnES29Changed();
            }
        }
        private Nullable<global::System.Int32> _ES29;
        partial void OnES29Changing(Nullable<global::System.Int32> value);
        partial void OnES29Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES30
        {
            get
            {
                return _ES30;
            }
            set
            {
                OnES30Changing(value);
                ReportPropertyChanging("ES30");
                _ES30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES30");
                OnES30Changed();
            }
        }
        private Nullable<global::System.Int32> _ES30;
        partial void OnES30Changing(Nullable<global::System.Int32> value);
        partial void OnES30Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES31
        {
            get
            {
                return _ES31;
            }
            set
            {
                OnES31Changing(value);
                ReportPropertyChanging("ES31");
                _ES31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES31");
                OnES31Changed();
            }
        }
        private Nullable<global::System.Int32> _ES31;
        partial void OnES31Changing(Nullable<global::System.Int32> value);
        partial void OnES31Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES32
        {
            get
            {
                return _ES32;
            }
            set
            {
                // Assigning a plain int to ES32 converts it implicitly. Reading ES32.Value when
                // the property is null throws InvalidOperationException, so callers should check
                // HasValue first.
                OnES32Changing(value);
                ReportPropertyChanging("ES32");
                _ES32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES32");
                OnES32Changed();
            }
        }
        private Nullable<global::System.Int32> _ES32;
        partial void OnES32Changing(Nullable<global::System.Int32> value);
        partial void OnES32Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES33
        {
            get
            {
                return _ES33;
            }
            set
            {
                OnES33Changing(value);
                ReportPropertyChanging("ES33");
                _ES33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES33");
                OnES33Changed();
            }
        }
        private Nullable<global::System.Int32> _ES33;
        partial void OnES33Changing(Nullable<global::System.Int32> value);
        partial void OnES33Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES34
        {
            get
            {
                return _ES34;
            }
            set
            {
                OnES34Changing(value);
                ReportPropertyChanging("ES34");
                _ES34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES34");
                OnES34Changed();
            }
        }
        private Nullable<global::System.Int32> _ES34;
        partial void OnES34Changing(Nullable<global::System.Int32> value);
        partial void OnES34Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES35
        {
            get
            {
                return _ES35;
            }
            set
            {
                OnES35Changing(value);
                ReportPropertyChanging("ES35");
                _ES35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES35");
                OnES35Changed();
            }
        }
        private Nullable<global::System.Int32> _ES35;
        partial void OnES35Changing(Nullable<global::System.Int32> value);
        partial void OnES35Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES36
        {
            get
            {
                return _ES36;
            }
            set
            {
                // A caller that needs a number can use GetValueOrDefault, which turns a null ES36
                // into 0; the class itself never puts 0 in place of null.
                OnES36Changing(value);
                ReportPropertyChanging("ES36");
                _ES36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES36");
                OnES36Changed();
            }
        }
        private Nullable<global::System.Int32> _ES36;
        partial void OnES36Changing(Nullable<global::System.Int32> value);
        partial void OnES36Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES37
        {
            get
            {
                return _ES37;
            }
            set
            {
                OnES37Changing(value);
                ReportPropertyChanging("ES37");
                _ES37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES37");
                OnES37Changed();
            }
        }
        private Nullable<global::System.Int32> _ES37;
        partial void OnES37Changing(Nullable<global::System.Int32> value);
        partial void OnES37Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES38
        {
            get
            {
                return _ES38;
            }
            set
            {
                OnES38Changing(value);
                ReportPropertyChanging("ES38");
                _ES38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES38");
                OnES38Changed();
            }
        }
        private Nullable<global::System.Int32> _ES38;
        partial void OnES38Changing(Nullable<global::System.Int32> value);
        partial void OnES38Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES39
        {
            get
            {
                return _ES39;
            }
            set
            {
                OnES39Changing(value);
                ReportPropertyChanging("ES39");
                _ES39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES39");
                OnES39Changed();
            }
        }
        private Nullable<global::System.Int32> _ES39;
        partial void OnES39Changing(Nullable<global::System.Int32> value);
        partial void OnES39Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES40
        {
            get
            {
                return _ES40;
            }
            set
            {
                // When the object is not attached to any context, the Report calls still raise the
                // changing and changed events, but no state entry records the change to ES40.
                OnES40Changing(value);
                ReportPropertyChanging("ES40");
                _ES40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES40");
                OnES40Changed();
            }
        }
        private Nullable<global::System.Int32> _ES40;
        partial void OnES40Changing(Nullable<global::System.Int32> value);
        partial void OnES40Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES41
        {
            get
            {
                return _ES41;
            }
            set
            {
                OnES41Changing(value);
                ReportPropertyChanging("ES41");
                _ES41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES41");
                OnES41Changed();
            }
        }
        private Nullable<global::System.Int32> _ES41;
        partial void OnES41Changing(Nullable<global::System.Int32> value);
        partial void OnES41Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES42
        {
            get
            {
                return _ES42;
            }
            set
            {
                OnES42Changing(value);
                ReportPropertyChanging("ES42");
                _ES42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES42");
                OnES42Changed();
            }
        }
        private Nullable<global::System.Int32> _ES42;
        partial void OnES42Changing(Nullable<global::System.Int32> value);
        partial void OnES42Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES43
        {
            get
            {
                return _ES43;
            }
            set
            {
                OnES43Changing(value);
                ReportPropertyChanging("ES43");
                _ES43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES43");
                OnES43Changed();
            }
        }
        private Nullable<global::System.Int32> _ES43;
        partial void OnES43Changing(Nullable<global::System.Int32> value);
        partial void OnES43Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES44
        {
            get
            {
                return _ES44;
            }
            set
            {
                // Setting several ES properties one after another gives one changing/changed pair
                // per property, not one combined event.
                OnES44Changing(value);
                ReportPropertyChanging("ES44");
                _ES44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES44");
                OnES44Changed();
            }
        }
        private Nullable<global::System.Int32> _ES44;
        partial void OnES44Changing(Nullable<global::System.Int32> value);
        partial void OnES44Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES45
        {
            get
            {
                return _ES45;
            }
            set
            {
                OnES45Changing(value);
                ReportPropertyChanging("ES45");
                _ES45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES45");
                OnES45Changed();
            }
        }
        private Nullable<global::System.Int32> _ES45;
        partial void OnES45Changing(Nullable<global::System.Int32> value);
        partial void OnES45Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES46
        {
            get
            {
                return _ES46;
            }
            set
            {
                OnES46Changing(value);
                ReportPropertyChanging("ES46");
                _ES46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES46");
                OnES46Changed();
            }
        }
        private Nullable<global::System.Int32> _ES46;
        partial void OnES46Changing(Nullable<global::System.Int32> value);
        partial void OnES46Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES47
        {
            get
            {
                return _ES47;
            }
            set
            {
                OnES47Changing(value);
                ReportPropertyChanging("ES47");
                _ES47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES47");
                OnES47Changed();
            }
        }
        private Nullable<global::System.Int32> _ES47;
        partial void OnES47Changing(Nullable<global::System.Int32> value);
        partial void OnES47Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ES48
        {
            get
            {
                return _ES48;
            }
            set
            {
                // ES48 is the last of the numbered ES properties. No property in this class totals
                // or compares the ES values.
                OnES48Changing(value);
                ReportPropertyChanging("ES48");
                _ES48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ES48");
                OnES48Changed();
            }
        }
        /// <summary>
        /// Backing field for ES48; null until assigned, like the other ES fields.
        /// </summary>
        private Nullable<global::System.Int32> _ES48;
        partial void OnES48Changing(Nullable<global::System.Int32> value);
        partial void OnES48Changed();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // DATA_PARA_TRANSFERENCIA is a nullable date that this class never sets on its own; it
            // changes only through this setter.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // The hook sees the proposed transfer date before the tracker is told, so throwing
                // there cancels the write cleanly.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        /// <summary>
        /// Backing field for DATA_PARA_TRANSFERENCIA.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_AJUSTE
        {
            // DATA_AJUSTE is independent of ESTOQUE and of the ES values; adjusting a quantity
            // does not stamp this date.
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                // No guard: writing the same adjustment date again is still reported as a change.
                OnDATA_AJUSTEChanging(value);
                ReportPropertyChanging("DATA_AJUSTE");
                _DATA_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AJUSTE");
                OnDATA_AJUSTEChanged();
            }
        }
        /// <summary>
        /// DataContract with IsReference=true makes DataContractSerializer write this entity once
        /// per object graph. Later references point back to it by id instead of repeating its
        /// members.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_AJUSTE;
        partial void OnDATA_AJUSTEChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_AJUSTEChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PRIMEIRA_ENTRADA
        {
            // PRIMEIRA_ENTRADA accepts any date or null, even one later than ULTIMA_ENTRADA.
            get
            {
                return _PRIMEIRA_ENTRADA;
            }
            set
            {
                OnPRIMEIRA_ENTRADAChanging(value);
                ReportPropertyChanging("PRIMEIRA_ENTRADA");
                _PRIMEIRA_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRIMEIRA_ENTRADA");
                OnPRIMEIRA_ENTRADAChanged();
            }
        }
        /// <summary>
        /// Backing field for PRIMEIRA_ENTRADA.
        /// </summary>
        private Nullable<global::System.DateTime> _PRIMEIRA_ENTRADA;
        partial void OnPRIMEIRA_ENTRADAChanging(Nullable<global::System.DateTime> value);
        partial void OnPRIMEIRA_ENTRADAChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            // LX_STATUS_REGISTRO is a required Int32 that is not a key member. It has no null
            // case, and on a new object it starts at 0 until the factory or a setter assigns it.
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                // Unlike the key setters, there is no equality guard, so re-assigning the current
                // status still goes through the full notification sequence.
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                // Nothing in this setter limits the range, so any int, including a negative one,
                // is stored.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        /// <summary>
        /// Backing field for the status; Int32 defaults to 0, not null.
        /// </summary>
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            // LX_HASH is the only reference-type column other than the key strings, and unlike
            // them it may be null.
            get
            {
                // The getter goes through GetValidValue instead of returning the field, and that
                // call returns a copy of the array. Changing the bytes of the returned array
                // therefore leaves the stored value unchanged; to change LX_HASH, assign a new
                // array.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                // The hook receives the caller's array before it is stored, so it can inspect the
                // incoming bytes.
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // Passing true to SetValidValue allows null, which matches IsNullable=true on this
                // property. A null LX_HASH is stored rather than rejected.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        /// <summary>
        /// Backing array for LX_HASH; null on a new instance.
        /// </summary>
        private global::System.Byte[] _LX_HASH;
        /// <summary>
        /// As with every other hook here, an implementation that throws stops the write before any
        /// notification is sent.
        /// </summary>
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();

        /// <summary>
        /// No Metadoc found for this property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            // ID is required but is not part of the entity key. Two objects with the same ID but
            // different PRODUTO, COR_PRODUTO or FILIAL are separate entities, and ID may be
            // changed on a tracked entity without breaking the key rule.
            get
            {
                return _ID;
            }
            set
            {
                // The setter has no guard, so assigning ID its current value still reports a
                // change.
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                // Any int, 0 included, is stored. The class never assigns ID except through this
                // setter, which the factory also uses.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        /// <summary>
        /// Backing field for ID; 0 on a new instance until assigned.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        /// <summary>
        /// Last hook of the class; it runs after every ID assignment once the new value is stored
        /// and reported.
        /// </summary>
        partial void OnIDChanged();

        #endregion

    }
}
