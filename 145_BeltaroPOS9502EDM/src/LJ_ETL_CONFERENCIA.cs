/*
 * Entity Framework entity type for LJ_ETL_CONFERENCIA in the PriviNia9502EDM model, with four
 * required scalar columns and no navigation properties. Instances come from
 * CreateLJ_ETL_CONFERENCIA or an object context. Every setter wraps its store in partial
 * Changing/Changed hooks and ReportPropertyChanging/ReportPropertyChanged calls, in that order, so
 * the context's change tracking sees each edit. ID is the entity key, and its setter is the only
 * one that does nothing when the value is unchanged.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9502.EDM {
    #region Entities
    
    /// <summary>
    /// No Metadoc defined for this entity
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_CONFERENCIA")]
    public partial class LJ_ETL_CONFERENCIA : EntityObject {
        /// <summary>
        /// Create a new LJ_ETL_CONFERENCIA object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="dATA_MOVIMENTO">Initial value of the DATA_MOVIMENTO property.</param>
        public static LJ_ETL_CONFERENCIA CreateLJ_ETL_CONFERENCIA(global::System.Int32 id, global::System.String cODIGO_FILIAL, global::System.String fILIAL, global::System.DateTime dATA_MOVIMENTO) {
            // Sets all four properties, each non-nullable, through their setters. A null
            // cODIGO_FILIAL or fILIAL throws before any object is returned.
            LJ_ETL_CONFERENCIA lJ_ETL_CONFERENCIA = new LJ_ETL_CONFERENCIA();
            // A fresh object has _ID 0, so id 0 skips the key setter's notifications, while id 7
            // runs them.
            lJ_ETL_CONFERENCIA.ID = id;
            lJ_ETL_CONFERENCIA.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_CONFERENCIA.FILIAL = fILIAL;
            lJ_ETL_CONFERENCIA.DATA_MOVIMENTO = dATA_MOVIMENTO;
            // The object is detached until it is added to an object context.
            return lJ_ETL_CONFERENCIA;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // Assigning the current key value returns without reporting anything; only a real
                // change reaches the change tracker.
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Together with the entity set, this value forms the EntityKey that identifies the row
        /// within a context.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL {
            get {
                return _CODIGO_FILIAL;
            }
            set {
                OnCODIGO_FILIALChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL");
                // With false, SetValidValue throws on null, matching IsNullable=false.
                _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FILIAL");
                OnCODIGO_FILIALChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                // Same null rejection as CODIGO_FILIAL, and it is checked before
                // ReportPropertyChanged runs.
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadoc defined for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MOVIMENTO {
            get {
                return _DATA_MOVIMENTO;
            }
            set {
                OnDATA_MOVIMENTOChanging(value);
                ReportPropertyChanging("DATA_MOVIMENTO");
                // No null check applies to DateTime, so any value passes.
                _DATA_MOVIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_MOVIMENTO");
                OnDATA_MOVIMENTOChanged();
            }
        }
        /// <summary>
        /// An object created with new and never assigned keeps DateTime.MinValue here.
        /// </summary>
        private global::System.DateTime _DATA_MOVIMENTO;
        partial void OnDATA_MOVIMENTOChanging(global::System.DateTime value);
        partial void OnDATA_MOVIMENTOChanged();

        #endregion

    }

    #endregion

}
