/*
 * Represents one CLIENTE_VAR_PONT row as an Entity Framework EntityObject keyed by the
 * PONTUALIDADE string. It carries three optional Int32 values, MAIOR_ATRASO, FREQUENCIA and
 * DEVOLUCOES, and a nullable DATA_PARA_TRANSFERENCIA. The factory sets only the key, so the other
 * four properties begin as null. Every setter reports to the base class between its partial
 * Changing and Changed hooks, and only the key setter first checks whether the value actually
 * changes.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTE_VAR_PONT")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLIENTE_VAR_PONT : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLIENTE_VAR_PONT object.
        /// </summary>
        /// <param name="pONTUALIDADE">Initial value of the PONTUALIDADE property.</param>
        public static CLIENTE_VAR_PONT CreateCLIENTE_VAR_PONT(global::System.String pONTUALIDADE)
        {
            // A null pONTUALIDADE is not rejected: the field starts null, the key guard sees no
            // change, and the object is returned with a null key. MAIOR_ATRASO, FREQUENCIA,
            // DEVOLUCOES and DATA_PARA_TRANSFERENCIA stay null, so reading their .Value throws
            // InvalidOperationException until they are assigned.
            CLIENTE_VAR_PONT cLIENTE_VAR_PONT = new CLIENTE_VAR_PONT();
            cLIENTE_VAR_PONT.PONTUALIDADE = pONTUALIDADE;
            return cLIENTE_VAR_PONT;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PONTUALIDADE
        {
            get
            {
                return _PONTUALIDADE;
            }
            set
            {
                // Comparison by string content: reassigning the current key is silent. A real
                // change runs the full sequence, and on an entity tracked in a state other than
                // Added, ReportPropertyChanging throws.
                if (_PONTUALIDADE != value)
                {
                    OnPONTUALIDADEChanging(value);
                    ReportPropertyChanging("PONTUALIDADE");
                    // Passing false makes SetValidValue throw on null once the guard has let a
                    // change through.
                    _PONTUALIDADE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PONTUALIDADE");
                    OnPONTUALIDADEChanged();
                }
            }
        }
        private global::System.String _PONTUALIDADE;
        partial void OnPONTUALIDADEChanging(global::System.String value);
        partial void OnPONTUALIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> MAIOR_ATRASO
        {
            get
            {
                return _MAIOR_ATRASO;
            }
            set
            {
                OnMAIOR_ATRASOChanging(value);
                ReportPropertyChanging("MAIOR_ATRASO");
                // The nullable Int32 overload applies no range check, so negative numbers and null
                // are stored as given, and null and 0 remain different values.
                _MAIOR_ATRASO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MAIOR_ATRASO");
                OnMAIOR_ATRASOChanged();
            }
        }
        private Nullable<global::System.Int32> _MAIOR_ATRASO;
        partial void OnMAIOR_ATRASOChanging(Nullable<global::System.Int32> value);
        partial void OnMAIOR_ATRASOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> FREQUENCIA
        {
            get
            {
                return _FREQUENCIA;
            }
            set
            {
                OnFREQUENCIAChanging(value);
                ReportPropertyChanging("FREQUENCIA");
                // FREQUENCIA is handled the same way as MAIOR_ATRASO; with no guard, repeats of
                // the same number still notify.
                _FREQUENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FREQUENCIA");
                OnFREQUENCIAChanged();
            }
        }
        private Nullable<global::System.Int32> _FREQUENCIA;
        partial void OnFREQUENCIAChanging(Nullable<global::System.Int32> value);
        partial void OnFREQUENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> DEVOLUCOES
        {
            get
            {
                return _DEVOLUCOES;
            }
            set
            {
                OnDEVOLUCOESChanging(value);
                ReportPropertyChanging("DEVOLUCOES");
                // DEVOLUCOES follows the same nullable Int32 pattern, with no range check.
                _DEVOLUCOES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEVOLUCOES");
                OnDEVOLUCOESChanged();
            }
        }
        private Nullable<global::System.Int32> _DEVOLUCOES;
        partial void OnDEVOLUCOESChanging(Nullable<global::System.Int32> value);
        partial void OnDEVOLUCOESChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The nullable DateTime is stored as given; null clears it.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }

    #endregion

}
