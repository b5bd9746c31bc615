/*
 * Maps a row of LJ_ETL_LOG onto an Entity Framework EntityObject keyed by ID_ETL_LOG, with METODO
 * required and ERRO, DATA_HORA_LOG and CODIGO_FILIAL optional. Each setter wraps the field write
 * in partial hooks and change-tracker notifications, and there are no navigation properties.
 */
namespace Beltaro.POS9531.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_ETL_LOG")]
    public partial class LJ_ETL_LOG : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LJ_ETL_LOG object.
        /// </summary>
        /// <param name="iD_ETL_LOG">Initial value of the ID_ETL_LOG property.</param>
        /// <param name="mETODO">Initial value of the METODO property.</param>
        public static LJ_ETL_LOG CreateLJ_ETL_LOG(global::System.Int32 iD_ETL_LOG, global::System.String mETODO)
        {
            // Sets only the key and METODO. ERRO, DATA_HORA_LOG and CODIGO_FILIAL start as null,
            // and a null mETODO throws inside the METODO setter.
            LJ_ETL_LOG lJ_ETL_LOG = new LJ_ETL_LOG();
            lJ_ETL_LOG.ID_ETL_LOG = iD_ETL_LOG;
            lJ_ETL_LOG.METODO = mETODO;
            return lJ_ETL_LOG;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Single-column Int32 key. The setter's equality guard keeps a write of the current value
        /// from reaching the change tracker, which does not accept key changes on a tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_ETL_LOG
        {
            get
            {
                return _ID_ETL_LOG;
            }
            set
            {
                // Skipping identical values means assigning the same key twice raises no
                // notifications and calls neither hook.
                if (_ID_ETL_LOG != value)
                {
                    OnID_ETL_LOGChanging(value);
                    ReportPropertyChanging("ID_ETL_LOG");
                    _ID_ETL_LOG = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_LOG");
                    OnID_ETL_LOGChanged();
                }
            }
        }
        private global::System.Int32 _ID_ETL_LOG;
        partial void OnID_ETL_LOGChanging(global::System.Int32 value);
        partial void OnID_ETL_LOGChanged();
    
        /// <summary>
        /// Required string with no equality guard, so every assignment notifies the tracker even
        /// when the text is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String METODO
        {
            get
            {
                return _METODO;
            }
            set
            {
                OnMETODOChanging(value);
                ReportPropertyChanging("METODO");
                // False makes SetValidValue throw on null, so METODO cannot be cleared through the
                // property.
                _METODO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("METODO");
                OnMETODOChanged();
            }
        }
        private global::System.String _METODO;
        partial void OnMETODOChanging(global::System.String value);
        partial void OnMETODOChanged();
    
        /// <summary>
        /// Optional text. Passing true to SetValidValue lets null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ERRO
        {
            get
            {
                return _ERRO;
            }
            set
            {
                OnERROChanging(value);
                ReportPropertyChanging("ERRO");
                // Null is accepted here, unlike METODO, matching IsNullable=true.
                _ERRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ERRO");
                OnERROChanged();
            }
        }
        private global::System.String _ERRO;
        partial void OnERROChanging(global::System.String value);
        partial void OnERROChanged();
    
        /// <summary>
        /// Nullable timestamp that the factory never sets, so it stays null unless a caller assigns
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_HORA_LOG
        {
            get
            {
                return _DATA_HORA_LOG;
            }
            set
            {
                OnDATA_HORA_LOGChanging(value);
                ReportPropertyChanging("DATA_HORA_LOG");
                _DATA_HORA_LOG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_LOG");
                OnDATA_HORA_LOGChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_HORA_LOG;
        partial void OnDATA_HORA_LOGChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_HORA_LOGChanged();
    
        /// <summary>
        /// Unlike CODIGO_FILIAL in LJ_ETL_ESTATISTICA and LJ_ETL_LOG_STATUS, this one is nullable
        /// and not part of any key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // True permits null, so a log row can exist without a CODIGO_FILIAL.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();

        #endregion

    }
}
