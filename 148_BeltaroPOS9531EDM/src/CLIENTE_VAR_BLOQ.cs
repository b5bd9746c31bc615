/*
 * Represents one CLIENTE_VAR_BLOQ row as an Entity Framework EntityObject keyed by the
 * TIPO_BLOQUEIO string, with a nullable DATA_PARA_TRANSFERENCIA beside it. The factory sets only
 * the key. Both setters report each change to the base class between their partial Changing and
 * Changed hooks, so attached instances are change-tracked and PropertyChanged listeners are told.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTE_VAR_BLOQ")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLIENTE_VAR_BLOQ : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLIENTE_VAR_BLOQ object.
        /// </summary>
        /// <param name="tIPO_BLOQUEIO">Initial value of the TIPO_BLOQUEIO property.</param>
        public static CLIENTE_VAR_BLOQ CreateCLIENTE_VAR_BLOQ(global::System.String tIPO_BLOQUEIO)
        {
            // Only the key is set; DATA_PARA_TRANSFERENCIA stays null. A null tIPO_BLOQUEIO is not
            // rejected: the new object's field is already null, so the key setter's guard sees no
            // change and returns before the null check, leaving a null key.
            CLIENTE_VAR_BLOQ cLIENTE_VAR_BLOQ = new CLIENTE_VAR_BLOQ();
            cLIENTE_VAR_BLOQ.TIPO_BLOQUEIO = tIPO_BLOQUEIO;
            return cLIENTE_VAR_BLOQ;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_BLOQUEIO
        {
            get
            {
                return _TIPO_BLOQUEIO;
            }
            set
            {
                // Reassigning the current key, compared by string content, does nothing: no hooks
                // and no notifications. A real change reaches SetValidValue, which throws on null.
                if (_TIPO_BLOQUEIO != value)
                {
                    OnTIPO_BLOQUEIOChanging(value);
                    ReportPropertyChanging("TIPO_BLOQUEIO");
                    _TIPO_BLOQUEIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_BLOQUEIO");
                    OnTIPO_BLOQUEIOChanged();
                }
            }
        }
        private global::System.String _TIPO_BLOQUEIO;
        partial void OnTIPO_BLOQUEIOChanging(global::System.String value);
        partial void OnTIPO_BLOQUEIOChanged();
    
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
                // Null is a legal value here; this setter has no guard, so assigning the same date
                // again still notifies.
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
