/*
 * Maps one LOJA_FORMAS_PARCELAS row to an Entity Framework EntityObject, identified by the pair
 * COD_FORMA_PGTO and PARCELA. Each setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged. The change tracker and any PropertyChanging/PropertyChanged subscribers
 * therefore see the old value before it is replaced and the new one after. The two key setters do
 * this only when the value actually differs. CreateLOJA_FORMAS_PARCELAS fills in the three
 * non-nullable strings and leaves every nullable column null.
 */
namespace Beltaro.POS9531.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_FORMAS_PARCELAS")]
    public class LOJA_FORMAS_PARCELAS : EntityObject {
        /// <summary>
        /// Create a new LOJA_FORMAS_PARCELAS object.
        /// </summary>
        /// <param name="cOD_FORMA_PGTO">Initial value of the COD_FORMA_PGTO property.</param>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="pARCELA">Initial value of the PARCELA property.</param>
        public static LOJA_FORMAS_PARCELAS CreateLOJA_FORMAS_PARCELAS(global::System.String cOD_FORMA_PGTO, global::System.String tIPO_PGTO, global::System.String pARCELA) {
            // The factory assigns through the public setters, not the fields, so the setters'
            // checks apply. A null TIPO_PGTO throws from SetValidValue before the object is
            // returned. A null key string equals the field's starting null, so its guarded setter
            // skips the write and the key simply stays null.
            LOJA_FORMAS_PARCELAS loja_formas_parcelas = new LOJA_FORMAS_PARCELAS();
            loja_formas_parcelas.COD_FORMA_PGTO = cOD_FORMA_PGTO;
            loja_formas_parcelas.TIPO_PGTO = tIPO_PGTO;
            loja_formas_parcelas.PARCELA = pARCELA;
            return loja_formas_parcelas;
        }

        /// <summary>
        /// First member of the composite key. The equality guard means that re-assigning the
        /// current value raises no notifications at all, so setting the same key again on a tracked
        /// entity is invisible to the change tracker.
        /// </summary>
        private global::System.String _COD_FORMA_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FORMA_PGTO {
            get {
                return _COD_FORMA_PGTO;
            }
            set {
                if (_COD_FORMA_PGTO != value) {
                    ReportPropertyChanging("COD_FORMA_PGTO");
                    // SetValidValue with false throws when given null. It is reached only after
                    // the guard has seen a different value, so a null throws only when the field
                    // was non-null.
                    _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FORMA_PGTO");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                // Non-key setters have no equality check, so every assignment raises the
                // changing/changed pair, even one that stores the value already there.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.Int32> _DIAS_VENCIMENTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DIAS_VENCIMENTO {
            get {
                return _DIAS_VENCIMENTO;
            }
            set {
                ReportPropertyChanging("DIAS_VENCIMENTO");
                // The Nullable overload of SetValidValue passes the value through unchanged. Null,
                // zero and negative day counts are all stored as given.
                _DIAS_VENCIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_VENCIMENTO");
            }
        }
        private global::System.String _TIPO_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PGTO {
            get {
                return _TIPO_PGTO;
            }
            set {
                ReportPropertyChanging("TIPO_PGTO");
                // TIPO_PGTO is required but is not a key, so it has no guard. A null here throws
                // from SetValidValue(value, false) every time, even on a fresh object whose field
                // is still null.
                _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_PGTO");
            }
        }
        /// <summary>
        /// Second key member: two rows may share COD_FORMA_PGTO as long as PARCELA differs. The
        /// guard compares with string inequality, which is ordinal, so "1" and "01" count as
        /// different values.
        /// </summary>
        private global::System.String _PARCELA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PARCELA {
            get {
                return _PARCELA;
            }
            set {
                if (_PARCELA != value) {
                    ReportPropertyChanging("PARCELA");
                    _PARCELA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARCELA");
                }
            }
        }
        private global::System.Nullable<global::System.Decimal> _PORCENTAGEM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PORCENTAGEM {
            get {
                return _PORCENTAGEM;
            }
            set {
                ReportPropertyChanging("PORCENTAGEM");
                // No scale, sign or range is enforced here; any decimal, including a negative one,
                // is stored as given.
                _PORCENTAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM");
            }
        }
        /// <summary>
        /// This value is an Int32?, while LOJA_METODOS_PGTO keys its rows by a non-nullable Int32
        /// of the same name. A null here therefore equals none of those keys.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _LX_METODO_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LX_METODO_PGTO {
            get {
                return _LX_METODO_PGTO;
            }
            set {
                ReportPropertyChanging("LX_METODO_PGTO");
                _LX_METODO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_METODO_PGTO");
            }
        }
    }
}
