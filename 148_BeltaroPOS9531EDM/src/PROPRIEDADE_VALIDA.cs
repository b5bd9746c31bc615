/*
 * Stores one row of the PROPRIEDADE_VALIDA entity set as an Entity Framework EntityObject. Its
 * identity is the pair VALOR_PROPRIEDADE plus PROPRIEDADE_PK, and it also carries three optional
 * timestamps. Each setter follows a fixed order: Changing hook, ReportPropertyChanging, store
 * through StructuralObject.SetValidValue, ReportPropertyChanged, Changed hook. The object context
 * relies on that order to capture the old value before the field changes. Only the two key setters
 * return early when the value is unchanged.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PROPRIEDADE_VALIDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PROPRIEDADE_VALIDA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PROPRIEDADE_VALIDA object.
        /// </summary>
        /// <param name="vALOR_PROPRIEDADE">Initial value of the VALOR_PROPRIEDADE property.</param>
        /// <param name="pROPRIEDADE_PK">Initial value of the PROPRIEDADE_PK property.</param>
        public static PROPRIEDADE_VALIDA CreatePROPRIEDADE_VALIDA(global::System.String vALOR_PROPRIEDADE, global::System.String pROPRIEDADE_PK)
        {
            // The new object is detached here, so assigning its key members is accepted; on an
            // object tracked by a context the same assignments would be refused.
            PROPRIEDADE_VALIDA PROPRIEDADE_VALIDA = new PROPRIEDADE_VALIDA();
            // A new object's string fields start null, so passing null for either key equals the
            // current field. The guarded setter body is then skipped, no ConstraintException is
            // raised and the key stays null. A non-null value such as "A" is stored normally.
            PROPRIEDADE_VALIDA.VALOR_PROPRIEDADE = vALOR_PROPRIEDADE;
            PROPRIEDADE_VALIDA.PROPRIEDADE_PK = pROPRIEDADE_PK;
            return PROPRIEDADE_VALIDA;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                // The guard matters because this is a key member. For a tracked entity,
                // ReportPropertyChanging throws on any key change, so re-assigning the identical
                // string must return before reaching it.
                if (_VALOR_PROPRIEDADE != value)
                {
                    OnVALOR_PROPRIEDADEChanging(value);
                    ReportPropertyChanging("VALOR_PROPRIEDADE");
                    // Passing false declares the column non-nullable, so SetValidValue throws
                    // ConstraintException on null. Null only gets this far when the field
                    // currently holds a non-null value, because null over null is filtered out
                    // above.
                    _VALOR_PROPRIEDADE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VALOR_PROPRIEDADE");
                    OnVALOR_PROPRIEDADEChanged();
                }
            }
        }
        private global::System.String _VALOR_PROPRIEDADE;
        partial void OnVALOR_PROPRIEDADEChanging(global::System.String value);
        partial void OnVALOR_PROPRIEDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // There is no equality check here. Assigning the date it already holds still
                // raises both notifications and marks the property modified in the change tracker.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The single-argument overload takes any Nullable<DateTime>, so null clears the
                // timestamp and is stored as given.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                // The Changing hook runs while the field still holds the old value. This lets a
                // hook compare old and new, or throw to reject the value before the tracker hears
                // of it.
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                // Nothing here relates this value to DATA_DESATIVACAO. Any pair is stored,
                // including both null or activation later than deactivation.
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ATIVACAOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROPRIEDADE_PK
        {
            get
            {
                return _PROPRIEDADE_PK;
            }
            set
            {
                if (_PROPRIEDADE_PK != value)
                {
                    // Together with VALOR_PROPRIEDADE this forms the entity key. Rows ("A","1")
                    // and ("A","2") are distinct entities, while two objects both keyed ("A","1")
                    // cannot be tracked by the same context.
                    OnPROPRIEDADE_PKChanging(value);
                    ReportPropertyChanging("PROPRIEDADE_PK");
                    _PROPRIEDADE_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE_PK");
                    OnPROPRIEDADE_PKChanged();
                }
            }
        }
        private global::System.String _PROPRIEDADE_PK;
        partial void OnPROPRIEDADE_PKChanging(global::System.String value);
        partial void OnPROPRIEDADE_PKChanged();

        #endregion

    }
    
    #endregion
    
}
