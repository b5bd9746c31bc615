/*
 * Holds one row of the COND_ENT_PGTOS entity set as an Entity Framework EntityObject keyed by the
 * CONDICAO_PGTO string. It also has two more required strings, two required flags, an optional
 * NUMERO_PARCELAS count, twelve optional Int32 PARCELA_n values, twelve optional Decimal
 * PORCENTAGEM_n values and an optional DATA_PARA_TRANSFERENCIA. The factory fills the five
 * non-nullable properties, and every optional one starts null. Each setter runs partial Changing
 * hook, ReportPropertyChanging, validated store, ReportPropertyChanged, then partial Changed hook,
 * so the change tracker and PropertyChanged listeners observe each assignment. The class only
 * stores values; it checks no relation between the count, the slots and the percentages.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// No Metadoc comments were found for type 'BeltaroERPModel.COND_ENT_PGTOS'
    /// </summary>
    [Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="COND_ENT_PGTOS")]
    public partial class COND_ENT_PGTOS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new COND_ENT_PGTOS object.
        /// </summary>
        /// <param name="cONDICAO_PGTO">Initial value of the CONDICAO_PGTO property.</param>
        /// <param name="tIPO_CONDICAO">Initial value of the TIPO_CONDICAO property.</param>
        /// <param name="dESC_COND_PGTO">Initial value of the DESC_COND_PGTO property.</param>
        /// <param name="eXCLUSIVO_BELTARO">Initial value of the EXCLUSIVO_BELTARO property.</param>
        /// <param name="cONDICAO_ESPECIAL">Initial value of the CONDICAO_ESPECIAL property.</param>
        public static COND_ENT_PGTOS CreateCOND_ENT_PGTOS(global::System.String cONDICAO_PGTO, global::System.String tIPO_CONDICAO, global::System.String dESC_COND_PGTO, global::System.Boolean eXCLUSIVO_BELTARO, global::System.Boolean cONDICAO_ESPECIAL)
        {
            // Assigns through the setters in the order key, TIPO_CONDICAO, DESC_COND_PGTO, then
            // the two flags. A null in any of the three strings throws ConstraintException at that
            // step, and the partly built object is never returned. For example,
            // CreateCOND_ENT_PGTOS("K", "T", "D", true, false) yields an entity whose
            // NUMERO_PARCELAS, PARCELA_1 to PARCELA_12, PORCENTAGEM_1 to PORCENTAGEM_12 and
            // DATA_PARA_TRANSFERENCIA are all null.
            COND_ENT_PGTOS cOND_ENT_PGTOS = new COND_ENT_PGTOS();
            cOND_ENT_PGTOS.CONDICAO_PGTO = cONDICAO_PGTO;
            cOND_ENT_PGTOS.TIPO_CONDICAO = tIPO_CONDICAO;
            cOND_ENT_PGTOS.DESC_COND_PGTO = dESC_COND_PGTO;
            cOND_ENT_PGTOS.EXCLUSIVO_BELTARO = eXCLUSIVO_BELTARO;
            cOND_ENT_PGTOS.CONDICAO_ESPECIAL = cONDICAO_ESPECIAL;
            // The returned object is detached; no context tracks it until a caller adds or
            // attaches it.
            return cOND_ENT_PGTOS;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property CONDICAO_PGTO in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CONDICAO_PGTO
        {
            get
            {
                // Reading returns the backing field directly; no hook runs and nothing is
                // reported, so reads never alter tracking state.
                return _CONDICAO_PGTO;
            }
            set
            {
                // Ordinal equality guard: assigning "K" over "K" is a no-op, while "k" over "K"
                // goes through as a change. This keeps redundant assignments away from
                // ReportPropertyChanging. For an entity tracked in any state other than Added,
                // that call throws InvalidOperationException on a key property, so real key
                // changes belong before attaching or while the entity is Added.
                if (_CONDICAO_PGTO != value)
                {
                    // The Changing hook runs first, while the field still holds the old key, so an
                    // implementation can veto by throwing before the tracker hears of the edit.
                    OnCONDICAO_PGTOChanging(value);
                    ReportPropertyChanging("CONDICAO_PGTO");
                    // SetValidValue with false throws ConstraintException on null, matching
                    // IsNullable=false on the attribute.
                    _CONDICAO_PGTO = StructuralObject.SetValidValue(value, false);
                    // The Changed report comes after the store so listeners and the tracker read
                    // the new value. ReportPropertyChanging and ReportPropertyChanged must stay
                    // paired in this order.
                    ReportPropertyChanged("CONDICAO_PGTO");
                    OnCONDICAO_PGTOChanged();
                }
            }
        }
        /// <summary>
        /// The field is null until assigned, so an instance created with new has no key until the
        /// factory or setter runs.
        /// </summary>
        private global::System.String _CONDICAO_PGTO;
        /// <summary>
        /// Unimplemented partial hooks do nothing when called and their arguments are not
        /// evaluated. A body added in another part of the partial class runs for every real key
        /// change.
        /// </summary>
        partial void OnCONDICAO_PGTOChanging(global::System.String value);
        partial void OnCONDICAO_PGTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property TIPO_CONDICAO in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_CONDICAO
        {
            get
            {
                return _TIPO_CONDICAO;
            }
            set
            {
                // There is no equality check here, so assigning the same TIPO_CONDICAO again still
                // reports a change and runs both hooks.
                OnTIPO_CONDICAOChanging(value);
                ReportPropertyChanging("TIPO_CONDICAO");
                // A null here throws only after OnTIPO_CONDICAOChanging and ReportPropertyChanging
                // have already run, so ReportPropertyChanged and the Changed hook are never
                // reached for that call.
                _TIPO_CONDICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_CONDICAO");
                OnTIPO_CONDICAOChanged();
            }
        }
        private global::System.String _TIPO_CONDICAO;
        partial void OnTIPO_CONDICAOChanging(global::System.String value);
        partial void OnTIPO_CONDICAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DESC_COND_PGTO in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_COND_PGTO
        {
            get
            {
                return _DESC_COND_PGTO;
            }
            set
            {
                // An exception from OnDESC_COND_PGTOChanging stops the assignment before
                // ReportPropertyChanging, leaving both the field and the tracker untouched.
                OnDESC_COND_PGTOChanging(value);
                ReportPropertyChanging("DESC_COND_PGTO");
                _DESC_COND_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_COND_PGTO");
                OnDESC_COND_PGTOChanged();
            }
        }
        private global::System.String _DESC_COND_PGTO;
        partial void OnDESC_COND_PGTOChanging(global::System.String value);
        partial void OnDESC_COND_PGTOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property NUMERO_PARCELAS in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NUMERO_PARCELAS
        {
            get
            {
                return _NUMERO_PARCELAS;
            }
            set
            {
                // Any Int32 is accepted, including 0 or negative numbers, and nothing limits it to
                // the twelve PARCELA_n slots. For example, NUMERO_PARCELAS = 3 alongside a filled
                // PARCELA_4 is stored exactly as given.
                OnNUMERO_PARCELASChanging(value);
                ReportPropertyChanging("NUMERO_PARCELAS");
                // The Nullable<Int32> overload of SetValidValue passes the value through
                // unchanged, null included.
                _NUMERO_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_PARCELAS");
                OnNUMERO_PARCELASChanged();
            }
        }
        private Nullable<global::System.Int32> _NUMERO_PARCELAS;
        partial void OnNUMERO_PARCELASChanging(Nullable<global::System.Int32> value);
        partial void OnNUMERO_PARCELASChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_1 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_1
        {
            get
            {
                return _PARCELA_1;
            }
            set
            {
                // The hook receives a Nullable<Int32>, so an implementation sees null when a
                // caller clears the slot and must not assume HasValue.
                OnPARCELA_1Changing(value);
                ReportPropertyChanging("PARCELA_1");
                // A value of 0 is stored as a real value with HasValue true, distinct from null;
                // code reading the slot has to treat the two cases apart.
                _PARCELA_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_1");
                OnPARCELA_1Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_1;
        partial void OnPARCELA_1Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_1Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_2 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_2
        {
            get
            {
                return _PARCELA_2;
            }
            set
            {
                // Slots are independent: PARCELA_2 can be set while PARCELA_1 stays null, so
                // filled slots may have gaps.
                OnPARCELA_2Changing(value);
                ReportPropertyChanging("PARCELA_2");
                _PARCELA_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_2");
                OnPARCELA_2Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_2;
        partial void OnPARCELA_2Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_2Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_3 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_3
        {
            get
            {
                return _PARCELA_3;
            }
            set
            {
                // Because the setter reports unconditionally, assigning PARCELA_3 = 30 when it
                // already holds 30 still notifies the tracker, which marks the property modified
                // on a tracked entity.
                OnPARCELA_3Changing(value);
                ReportPropertyChanging("PARCELA_3");
                _PARCELA_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_3");
                OnPARCELA_3Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_3;
        partial void OnPARCELA_3Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_3Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_4 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_4
        {
            get
            {
                return _PARCELA_4;
            }
            set
            {
                // Clearing is reported like any other assignment; for example, 30 to null fires
                // both reports and both hooks.
                OnPARCELA_4Changing(value);
                ReportPropertyChanging("PARCELA_4");
                _PARCELA_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_4");
                OnPARCELA_4Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_4;
        partial void OnPARCELA_4Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_4Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_5 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_5
        {
            get
            {
                return _PARCELA_5;
            }
            set
            {
                // The property type caps values at the Int32 range, -2147483648 to 2147483647; the
                // setter adds no narrower bound.
                OnPARCELA_5Changing(value);
                ReportPropertyChanging("PARCELA_5");
                _PARCELA_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_5");
                OnPARCELA_5Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_5;
        partial void OnPARCELA_5Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_5Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_6 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_6
        {
            get
            {
                return _PARCELA_6;
            }
            set
            {
                // OnPARCELA_6Changed runs last, after listeners have been notified, so an
                // implementation there already sees the stored value.
                OnPARCELA_6Changing(value);
                ReportPropertyChanging("PARCELA_6");
                _PARCELA_6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_6");
                OnPARCELA_6Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_6;
        partial void OnPARCELA_6Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_6Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_1 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_1
        {
            get
            {
                return _PORCENTAGEM_1;
            }
            set
            {
                // Decimals are stored as given, with no range, precision or scale check. For
                // example, 12.345m or -5m are kept unchanged, so any limit lies outside this
                // class.
                OnPORCENTAGEM_1Changing(value);
                ReportPropertyChanging("PORCENTAGEM_1");
                _PORCENTAGEM_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_1");
                OnPORCENTAGEM_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_1;
        partial void OnPORCENTAGEM_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_1Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_2 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_2
        {
            get
            {
                return _PORCENTAGEM_2;
            }
            set
            {
                // Nothing ties this value to PARCELA_2 or requires the percentages to add up. For
                // example, PORCENTAGEM_1 = 60 and PORCENTAGEM_2 = 60 are both accepted.
                OnPORCENTAGEM_2Changing(value);
                ReportPropertyChanging("PORCENTAGEM_2");
                _PORCENTAGEM_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_2");
                OnPORCENTAGEM_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_2;
        partial void OnPORCENTAGEM_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_2Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_3 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_3
        {
            get
            {
                return _PORCENTAGEM_3;
            }
            set
            {
                // Null and 0m are different states: null has HasValue false, while 0m is a stored
                // zero.
                OnPORCENTAGEM_3Changing(value);
                ReportPropertyChanging("PORCENTAGEM_3");
                _PORCENTAGEM_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_3");
                OnPORCENTAGEM_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_3;
        partial void OnPORCENTAGEM_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_3Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_4 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_4
        {
            get
            {
                return _PORCENTAGEM_4;
            }
            set
            {
                // A decimal keeps the scale it was given, so 10.0m and 10m compare equal yet are
                // stored as passed.
                OnPORCENTAGEM_4Changing(value);
                ReportPropertyChanging("PORCENTAGEM_4");
                _PORCENTAGEM_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_4");
                OnPORCENTAGEM_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_4;
        partial void OnPORCENTAGEM_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_4Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_5 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_5
        {
            get
            {
                return _PORCENTAGEM_5;
            }
            set
            {
                // Clearing PORCENTAGEM_5 to null is reported and hooked like a value change; there
                // is no equality shortcut.
                OnPORCENTAGEM_5Changing(value);
                ReportPropertyChanging("PORCENTAGEM_5");
                _PORCENTAGEM_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_5");
                OnPORCENTAGEM_5Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_5;
        partial void OnPORCENTAGEM_5Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_5Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_6 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_6
        {
            get
            {
                return _PORCENTAGEM_6;
            }
            set
            {
                // As with the other slots, OnPORCENTAGEM_6Changing sees the new value while the
                // field still holds the old one, so both can be compared there.
                OnPORCENTAGEM_6Changing(value);
                ReportPropertyChanging("PORCENTAGEM_6");
                _PORCENTAGEM_6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_6");
                OnPORCENTAGEM_6Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_6;
        partial void OnPORCENTAGEM_6Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_6Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property EXCLUSIVO_BELTARO in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EXCLUSIVO_BELTARO
        {
            get
            {
                return _EXCLUSIVO_BELTARO;
            }
            set
            {
                // Non-nullable Boolean: a new instance holds false until the factory or this
                // setter assigns it, and every value is accepted.
                OnEXCLUSIVO_BELTAROChanging(value);
                ReportPropertyChanging("EXCLUSIVO_BELTARO");
                _EXCLUSIVO_BELTARO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXCLUSIVO_BELTARO");
                OnEXCLUSIVO_BELTAROChanged();
            }
        }
        private global::System.Boolean _EXCLUSIVO_BELTARO;
        partial void OnEXCLUSIVO_BELTAROChanging(global::System.Boolean value);
        partial void OnEXCLUSIVO_BELTAROChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CONDICAO_ESPECIAL in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONDICAO_ESPECIAL
        {
            get
            {
                return _CONDICAO_ESPECIAL;
            }
            set
            {
                // The factory always assigns this flag, so the hooks run once during creation,
                // even when the value is false.
                OnCONDICAO_ESPECIALChanging(value);
                ReportPropertyChanging("CONDICAO_ESPECIAL");
                _CONDICAO_ESPECIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONDICAO_ESPECIAL");
                OnCONDICAO_ESPECIALChanged();
            }
        }
        private global::System.Boolean _CONDICAO_ESPECIAL;
        partial void OnCONDICAO_ESPECIALChanging(global::System.Boolean value);
        partial void OnCONDICAO_ESPECIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Null means no date, and every instance starts null because the factory does not
                // set this property.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_7 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_7
        {
            get
            {
                return _PARCELA_7;
            }
            set
            {
                // PARCELA_7 to PARCELA_12 are declared after DATA_PARA_TRANSFERENCIA rather than
                // next to PARCELA_6. DataContractSerializer orders members without an explicit
                // Order alphabetically, not by declaration, so where they sit in the file does not
                // change the serialized order.
                OnPARCELA_7Changing(value);
                ReportPropertyChanging("PARCELA_7");
                _PARCELA_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_7");
                OnPARCELA_7Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_7;
        partial void OnPARCELA_7Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_7Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_8 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_8
        {
            get
            {
                return _PARCELA_8;
            }
            set
            {
                // The string passed to the Report calls must equal the property name. For a
                // tracked entity, a name that is not a mapped property makes the report throw.
                OnPARCELA_8Changing(value);
                ReportPropertyChanging("PARCELA_8");
                _PARCELA_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_8");
                OnPARCELA_8Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_8;
        partial void OnPARCELA_8Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_8Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_9 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_9
        {
            get
            {
                return _PARCELA_9;
            }
            set
            {
                // No setter rejects a value on the grounds of NUMERO_PARCELAS; PARCELA_9 can be
                // set even when NUMERO_PARCELAS is null or smaller than 9.
                OnPARCELA_9Changing(value);
                ReportPropertyChanging("PARCELA_9");
                _PARCELA_9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_9");
                OnPARCELA_9Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_9;
        partial void OnPARCELA_9Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_9Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_10 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_10
        {
            get
            {
                return _PARCELA_10;
            }
            set
            {
                // Every PARCELA setter raises PropertyChanged with its own name, so a listener can
                // tell which slot changed, e.g. "PARCELA_10".
                OnPARCELA_10Changing(value);
                ReportPropertyChanging("PARCELA_10");
                _PARCELA_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_10");
                OnPARCELA_10Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_10;
        partial void OnPARCELA_10Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_10Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_11 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_11
        {
            get
            {
                return _PARCELA_11;
            }
            set
            {
                // A negative value such as -1 is stored without complaint; the setter applies only
                // the Int32 range.
                OnPARCELA_11Changing(value);
                ReportPropertyChanging("PARCELA_11");
                _PARCELA_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_11");
                OnPARCELA_11Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_11;
        partial void OnPARCELA_11Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_11Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PARCELA_12 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PARCELA_12
        {
            get
            {
                return _PARCELA_12;
            }
            set
            {
                // PARCELA_12 is the last slot, so a NUMERO_PARCELAS above 12 is stored without any
                // matching slots.
                OnPARCELA_12Changing(value);
                ReportPropertyChanging("PARCELA_12");
                _PARCELA_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PARCELA_12");
                OnPARCELA_12Changed();
            }
        }
        private Nullable<global::System.Int32> _PARCELA_12;
        partial void OnPARCELA_12Changing(Nullable<global::System.Int32> value);
        partial void OnPARCELA_12Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_7 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_7
        {
            get
            {
                return _PORCENTAGEM_7;
            }
            set
            {
                // PORCENTAGEM_7 to PORCENTAGEM_12 follow PARCELA_12 in declaration, which has no
                // effect on mapping: each binds to its column through the property name in
                // EdmScalarProperty.
                OnPORCENTAGEM_7Changing(value);
                ReportPropertyChanging("PORCENTAGEM_7");
                _PORCENTAGEM_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_7");
                OnPORCENTAGEM_7Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_7;
        partial void OnPORCENTAGEM_7Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_7Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_8 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_8
        {
            get
            {
                return _PORCENTAGEM_8;
            }
            set
            {
                // The Changing report runs before the store, so a tracker that reads the property
                // at that point still sees the previous percentage.
                OnPORCENTAGEM_8Changing(value);
                ReportPropertyChanging("PORCENTAGEM_8");
                _PORCENTAGEM_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_8");
                OnPORCENTAGEM_8Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_8;
        partial void OnPORCENTAGEM_8Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_8Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_9 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_9
        {
            get
            {
                return _PORCENTAGEM_9;
            }
            set
            {
                // PORCENTAGEM_9 can be filled while PARCELA_9 is null; the class enforces no
                // pairing between same-numbered slots.
                OnPORCENTAGEM_9Changing(value);
                ReportPropertyChanging("PORCENTAGEM_9");
                _PORCENTAGEM_9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_9");
                OnPORCENTAGEM_9Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_9;
        partial void OnPORCENTAGEM_9Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_9Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_10 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_10
        {
            get
            {
                return _PORCENTAGEM_10;
            }
            set
            {
                // An exception thrown inside OnPORCENTAGEM_10Changed arrives after the value has
                // been stored and reported, so the new value stays in place.
                OnPORCENTAGEM_10Changing(value);
                ReportPropertyChanging("PORCENTAGEM_10");
                _PORCENTAGEM_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_10");
                OnPORCENTAGEM_10Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_10;
        partial void OnPORCENTAGEM_10Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_10Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_11 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_11
        {
            get
            {
                return _PORCENTAGEM_11;
            }
            set
            {
                // The Decimal overload of SetValidValue returns its input, so null and any decimal
                // pass through untouched.
                OnPORCENTAGEM_11Changing(value);
                ReportPropertyChanging("PORCENTAGEM_11");
                _PORCENTAGEM_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_11");
                OnPORCENTAGEM_11Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_11;
        partial void OnPORCENTAGEM_11Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_11Changed();
    
        /// <summary>
        /// No Metadoc comments were found for property PORCENTAGEM_12 in type 'COND_ENT_PGTOS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_12
        {
            get
            {
                return _PORCENTAGEM_12;
            }
            set
            {
                // PORCENTAGEM_12 is the last property; like every other optional member, a fresh
                // instance holds null here until a caller assigns it.
                OnPORCENTAGEM_12Changing(value);
                ReportPropertyChanging("PORCENTAGEM_12");
                _PORCENTAGEM_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_12");
                OnPORCENTAGEM_12Changed();
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_12;
        partial void OnPORCENTAGEM_12Changing(Nullable<global::System.Decimal> value);
        partial void OnPORCENTAGEM_12Changed();

        #endregion

    
    }
}
