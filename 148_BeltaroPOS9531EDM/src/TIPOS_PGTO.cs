#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TIPOS_PGTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TIPOS_PGTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TIPOS_PGTO object.
        /// </summary>
        /// <param name="tIPO_PGTO">Initial value of the TIPO_PGTO property.</param>
        /// <param name="tIPO_A_VISTA">Initial value of the TIPO_A_VISTA property.</param>
        /// <param name="iNATIVO">Initial value of the iNATIVO property.</param>
        public static TIPOS_PGTO CreateTIPOS_PGTO(global::System.String tIPO_PGTO, global::System.Boolean tIPO_A_VISTA, global::System.Boolean iNATIVO)
        {
            // The factory fills only the key and the two non-nullable booleans, so DESC_TIPO_PGTO,
            // DATA_PARA_TRANSFERENCIA and LX_METODO_PGTO stay null until set separately.
            TIPOS_PGTO tIPOS_PGTO = new TIPOS_PGTO();
            // Assigning through the property rather than the field runs the setter's null check,
            // so passing a null key throws here instead of yielding an object without a key.
            tIPOS_PGTO.TIPO_PGTO = tIPO_PGTO;
            tIPOS_PGTO.TIPO_A_VISTA = tIPO_A_VISTA;
            tIPOS_PGTO.INATIVO = iNATIVO;
            return tIPOS_PGTO;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PGTO
        {
            get
            {
                return _TIPO_PGTO;
            }
            set
            {
                // Only the key setter skips equal values, so re-assigning the same key raises no
                // change notifications for a tracked object.
                if (_TIPO_PGTO != value)
                {
                    ReportPropertyChanging("TIPO_PGTO");
                    // Passing false to SetValidValue makes a null key throw, which keeps the
                    // entity key always non-null.
                    _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_PGTO");
                }
            }
        }
        /// <summary>
        /// The backing fields hold the column values directly; only the property setters send
        /// change notifications, so writing these fields elsewhere would bypass tracking.
        /// </summary>
        private global::System.String _TIPO_PGTO;
        private global::System.String _DESC_TIPO_PGTO;
        private global::System.Boolean _TIPO_A_VISTA;
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        private global::System.Boolean _INATIVO;
        private Nullable<global::System.Int32> _LX_METODO_PGTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_TIPO_PGTO
        {
            get
            {
                return _DESC_TIPO_PGTO;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so assigning the current
                // value still reports a change to the tracker.
                ReportPropertyChanging("DESC_TIPO_PGTO");
                // Passing true lets a null description through, matching IsNullable=true on the
                // attribute above.
                _DESC_TIPO_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_PGTO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean TIPO_A_VISTA
        {
            get
            {
                return _TIPO_A_VISTA;
            }
            set
            {
                ReportPropertyChanging("TIPO_A_VISTA");
                // Boolean values cannot be null, so this overload returns the value as given; the
                // surrounding calls still report the assignment.
                _TIPO_A_VISTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_A_VISTA");
            }
        }
    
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
                // The Nullable overload accepts null, so clearing the date is reported like any
                // other assignment.
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LX_METODO_PGTO
        {
            get
            {
                return _LX_METODO_PGTO;
            }
            set
            {
                // A null here is accepted and reported like any other value, matching
                // IsNullable=true on this property.
                ReportPropertyChanging("LX_METODO_PGTO");
                _LX_METODO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_METODO_PGTO");
            }
        }

        #endregion

    
    }

    #endregion
    
}
