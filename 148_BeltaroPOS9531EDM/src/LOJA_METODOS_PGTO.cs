/*
 * Maps a LOJA_METODOS_PGTO row to an Entity Framework EntityObject keyed by the integer
 * LX_METODO_PGTO, with an optional description. Setters report each change to the tracker; the key
 * setter does so only when the value differs.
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
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_METODOS_PGTO")]
    public class LOJA_METODOS_PGTO : EntityObject {
        /// <summary>
        /// Create a new LOJA_METODOS_PGTO object.
        /// </summary>
        /// <param name="lX_METODO_PGTO">Initial value of the LX_METODO_PGTO property.</param>
        public static LOJA_METODOS_PGTO CreateLOJA_METODOS_PGTO(global::System.Int32 lX_METODO_PGTO) {
            // Only the key is required, so DESC_METODO_PGTO starts as null.
            LOJA_METODOS_PGTO loja_metodos_pgto = new LOJA_METODOS_PGTO();
            loja_metodos_pgto.LX_METODO_PGTO = lX_METODO_PGTO;
            return loja_metodos_pgto;
        }

        /// <summary>
        /// An entity created with new rather than the factory starts with key 0. Assigning 0 then
        /// raises no notifications, because the guard sees no change.
        /// </summary>
        private global::System.Int32 _LX_METODO_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_METODO_PGTO {
            get {
                return _LX_METODO_PGTO;
            }
            set {
                if (_LX_METODO_PGTO != value) {
                    ReportPropertyChanging("LX_METODO_PGTO");
                    _LX_METODO_PGTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LX_METODO_PGTO");
                }
            }
        }
        private global::System.String _DESC_METODO_PGTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_METODO_PGTO {
            get {
                return _DESC_METODO_PGTO;
            }
            set {
                ReportPropertyChanging("DESC_METODO_PGTO");
                // SetValidValue(value, true) accepts null, unlike the required strings in the
                // neighbouring entities, so clearing the description is allowed and is reported
                // like any other change.
                _DESC_METODO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_METODO_PGTO");
            }
        }
    }
}
