/*
 * Represents one CLIENTE_VAR_CONCEITOS row as an Entity Framework EntityObject keyed by the
 * CONCEITO string, plus a nullable DATA_PARA_TRANSFERENCIA. The factory fills only the key. Each
 * setter wraps its store in ReportPropertyChanging and ReportPropertyChanged between partial
 * Changing and Changed hooks; only the key setter first checks whether the value differs.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTE_VAR_CONCEITOS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLIENTE_VAR_CONCEITOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLIENTE_VAR_CONCEITOS object.
        /// </summary>
        /// <param name="cONCEITO">Initial value of the CONCEITO property.</param>
        public static CLIENTE_VAR_CONCEITOS CreateCLIENTE_VAR_CONCEITOS(global::System.String cONCEITO)
        {
            // The factory leaves DATA_PARA_TRANSFERENCIA null. Passing a null cONCEITO does not
            // throw, because the key field also starts as null, so the guard treats the assignment
            // as no change.
            CLIENTE_VAR_CONCEITOS cLIENTE_VAR_CONCEITOS = new CLIENTE_VAR_CONCEITOS();
            cLIENTE_VAR_CONCEITOS.CONCEITO = cONCEITO;
            return cLIENTE_VAR_CONCEITOS;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONCEITO
        {
            get
            {
                return _CONCEITO;
            }
            set
            {
                // String content comparison: the same text assigned again skips hooks and
                // notifications. A different value on an entity tracked in a state other than
                // Added makes ReportPropertyChanging throw.
                if (_CONCEITO != value)
                {
                    OnCONCEITOChanging(value);
                    ReportPropertyChanging("CONCEITO");
                    _CONCEITO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CONCEITO");
                    OnCONCEITOChanged();
                }
            }
        }
        private global::System.String _CONCEITO;
        partial void OnCONCEITOChanging(global::System.String value);
        partial void OnCONCEITOChanged();
    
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
                // The nullable DateTime is stored as given, null included, and notifies even when
                // unchanged.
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
