/*
 * Defines an Entity Framework EntityObject for one W_ETL_PROP_CLIENTES_VAREJO row of the
 * PriviNia9531EDM model, keyed by PROPRIEDADE, CODIGO_CLIENTE and ITEM_PROPRIEDADE. Each setter
 * runs the partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and
 * the partial Changed hook in that order. The static factory fills the four members that cannot be
 * null. VALOR_PROPRIEDADE and DATA_PARA_TRANSFERENCIA start null.
 */
#pragma warning disable 1591
using System;

namespace Beltaro.POS9531.EDM
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="W_ETL_PROP_CLIENTES_VAREJO")]
    public partial class W_ETL_PROP_CLIENTES_VAREJO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Cria um novo objeto de W_ETL_PROP_CLIENTES_VAREJO
        /// Create a new W_ETL_PROP_CLIENTES_VAREJO object.
        /// </summary>
        /// <param name="pROPRIEDADE">Valor inicial da propriedade PROPRIEDADE</param>
        /// <param name="cODIGO_CLIENTE">Valor inicial da propriedade CODIGO_CLIENTE</param>
        /// <param name="iTEM_PROPRIEDADE">Valor inicial da propriedade ITEM_PROPRIEDADE</param>
        /// <param name="fILIAL">Valor inicial da propriedade FILIAL</param>
        public static W_ETL_PROP_CLIENTES_VAREJO CreateW_ETL_PROP_CLIENTES_VAREJO(global::System.String pROPRIEDADE, global::System.String cODIGO_CLIENTE, global::System.Int16 iTEM_PROPRIEDADE, global::System.String fILIAL)
        {
            // Each value goes through its public setter, so nulls are rejected and notifications
            // raised exactly as for any later edit.
            W_ETL_PROP_CLIENTES_VAREJO w_ETL_PROP_CLIENTES_VAREJO = new W_ETL_PROP_CLIENTES_VAREJO();
            w_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE = pROPRIEDADE;
            w_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE = cODIGO_CLIENTE;
            // The parameter is a short. A new instance already holds 0, so passing 0 is skipped by
            // the guard, while passing 3, for example, runs the full setter.
            w_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE = iTEM_PROPRIEDADE;
            // FILIAL is required but is not a key. A null here throws from SetValidValue(value,
            // false) after the three keys have already been set, and the object is not returned.
            w_ETL_PROP_CLIENTES_VAREJO.FILIAL = fILIAL;
            return w_ETL_PROP_CLIENTES_VAREJO;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// Backing field of the first key member. It is required and is compared by string contents
        /// in the setter guard.
        /// </summary>
        private global::System.String _PROPRIEDADE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PROPRIEDADE
        {
            get
            {
                return _PROPRIEDADE;
            }
            set
            {
                // The guard stops a same-value assignment from reaching the change tracker, which
                // rejects key changes on entities it tracks as unchanged or modified.
                if (_PROPRIEDADE != value)
                {
                    OnPROPRIEDADEChanging(value);
                    ReportPropertyChanging("PROPRIEDADE");
                    _PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PROPRIEDADE");
                    OnPROPRIEDADEChanged();
                }
            }
        }
        partial void OnPROPRIEDADEChanging(global::System.String value);
        partial void OnPROPRIEDADEChanged();
    
        /// <summary>
        /// Second key member. Any change to it on a tracked entity is a key change.
        /// </summary>
        private global::System.String _CODIGO_CLIENTE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// Third key member, held as a 16-bit integer, so values are limited to -32768 through
        /// 32767. A row is identified by all three key members together.
        /// </summary>
        private global::System.Int16 _ITEM_PROPRIEDADE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ITEM_PROPRIEDADE
        {
            get
            {
                return _ITEM_PROPRIEDADE;
            }
            set
            {
                if (_ITEM_PROPRIEDADE != value)
                {
                    OnITEM_PROPRIEDADEChanging(value);
                    ReportPropertyChanging("ITEM_PROPRIEDADE");
                    _ITEM_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM_PROPRIEDADE");
                    OnITEM_PROPRIEDADEChanged();
                }
            }
        }
        partial void OnITEM_PROPRIEDADEChanging(global::System.Int16 value);
        partial void OnITEM_PROPRIEDADEChanged();
    
        /// <summary>
        /// Optional string with no guard. Null and empty values are both stored as given.
        /// </summary>
        private global::System.String _VALOR_PROPRIEDADE;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String VALOR_PROPRIEDADE
        {
            get
            {
                return _VALOR_PROPRIEDADE;
            }
            set
            {
                OnVALOR_PROPRIEDADEChanging(value);
                ReportPropertyChanging("VALOR_PROPRIEDADE");
                _VALOR_PROPRIEDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VALOR_PROPRIEDADE");
                OnVALOR_PROPRIEDADEChanged();
            }
        }
        partial void OnVALOR_PROPRIEDADEChanging(global::System.String value);
        partial void OnVALOR_PROPRIEDADEChanged();
    
        /// <summary>
        /// Nullable date with no check against any other member.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Required but not a key, so IsNullable=false without EntityKeyProperty.
        /// </summary>
        private global::System.String _FILIAL;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // There is no equality guard here. Because FILIAL is not a key, reassigning it on
                // a tracked entity is allowed, and assigning its current value still raises both
                // notifications.
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();

        #endregion
    
    }
}
#pragma warning restore 1591
