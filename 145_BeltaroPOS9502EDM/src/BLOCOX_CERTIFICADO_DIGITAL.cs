/*
 * Maps rows of a digital-certificate table onto an Entity Framework entity so the object context
 * can track, materialize and serialize them. Every property setter follows the same pipeline: an
 * optional partial hook, a change-tracker notification, validation of the value, a second
 * notification, then a second hook. The entity key is composite, made of ID, CODIGO_FILIAL,
 * DATA_INI_VALIDADE and DATA_FIM_VALIDADE, so two rows may share an ID if their branch code or
 * validity dates differ. CERTIFICADO and DATA_PARA_TRANSFERENCIA accept null, while the remaining
 * members must always hold a value.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="BLOCOX_CERTIFICADO_DIGITAL")]
    [DataContractAttribute(IsReference=true)]
    public partial class BLOCOX_CERTIFICADO_DIGITAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BLOCOX_CERTIFICADO_DIGITAL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="dATA_INI_VALIDADE">Initial value of the DATA_INI_VALIDADE property.</param>
        /// <param name="dATA_FIM_VALIDADE">Initial value of the DATA_FIM_VALIDADE property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static BLOCOX_CERTIFICADO_DIGITAL CreateBLOCOX_CERTIFICADO_DIGITAL(int id, global::System.String cODIGO_FILIAL, global::System.DateTime dATA_INI_VALIDADE, global::System.DateTime dATA_FIM_VALIDADE, global::System.Boolean iNATIVO)
        {
            // The new object is detached from any context. CERTIFICADO and DATA_PARA_TRANSFERENCIA
            // start as null. Each assignment below goes through the public setter, so the key
            // guards apply. For example, passing id 0 matches the field's default of 0, so ID's
            // hooks and notifications never fire for that call.
            BLOCOX_CERTIFICADO_DIGITAL bLOCOX_CERTIFICADO_DIGITAL = new BLOCOX_CERTIFICADO_DIGITAL();
            bLOCOX_CERTIFICADO_DIGITAL.ID = id;
            bLOCOX_CERTIFICADO_DIGITAL.CODIGO_FILIAL = cODIGO_FILIAL;
            bLOCOX_CERTIFICADO_DIGITAL.DATA_INI_VALIDADE = dATA_INI_VALIDADE;
            bLOCOX_CERTIFICADO_DIGITAL.DATA_FIM_VALIDADE = dATA_FIM_VALIDADE;
            bLOCOX_CERTIFICADO_DIGITAL.INATIVO = iNATIVO;
            return bLOCOX_CERTIFICADO_DIGITAL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key members only react to a real change. Reassigning the current value raises no
                // notification, so it never trips the change tracker's refusal to alter key
                // members of a tracked entity.
                if (_ID != value)
                {
                    // The Changing hook runs before the tracker is told anything. If a hook
                    // implementation throws, the field and the tracker state stay untouched. With
                    // no implementation elsewhere in the partial class, the hook does nothing.
                    OnIDChanging(value);
                    // This call has to come before the field write so the tracker can record the
                    // original value for its snapshot.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String inequality compares the characters, not the references. Two separate
                // strings holding the same branch code therefore count as unchanged.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // Passing false makes SetValidValue throw when the value is null, which
                    // enforces the non-nullable key column.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CERTIFICADO
        {
            get
            {
                return _CERTIFICADO;
            }
            set
            {
                // Non-key members have no equality guard. Every assignment, including one that
                // repeats the current value, runs both hooks and both notifications.
                OnCERTIFICADOChanging(value);
                ReportPropertyChanging("CERTIFICADO");
                // Passing true lets null through, so the certificate text may be cleared.
                _CERTIFICADO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CERTIFICADO");
                OnCERTIFICADOChanged();
            }
        }
        private global::System.String _CERTIFICADO;
        partial void OnCERTIFICADOChanging(global::System.String value);
        partial void OnCERTIFICADOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_INI_VALIDADE
        {
            get
            {
                return _DATA_INI_VALIDADE;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks are treated as equal, so no notification is raised.
                if (_DATA_INI_VALIDADE != value)
                {
                    OnDATA_INI_VALIDADEChanging(value);
                    ReportPropertyChanging("DATA_INI_VALIDADE");
                    _DATA_INI_VALIDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_INI_VALIDADE");
                    OnDATA_INI_VALIDADEChanged();
                }
            }
        }
        private global::System.DateTime _DATA_INI_VALIDADE;
        partial void OnDATA_INI_VALIDADEChanging(global::System.DateTime value);
        partial void OnDATA_INI_VALIDADEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_FIM_VALIDADE
        {
            get
            {
                return _DATA_FIM_VALIDADE;
            }
            set
            {
                // The end of the validity period is also part of the key and follows the same
                // guarded path as the start date.
                if (_DATA_FIM_VALIDADE != value)
                {
                    OnDATA_FIM_VALIDADEChanging(value);
                    ReportPropertyChanging("DATA_FIM_VALIDADE");
                    _DATA_FIM_VALIDADE = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FIM_VALIDADE");
                    OnDATA_FIM_VALIDADEChanged();
                }
            }
        }
        private global::System.DateTime _DATA_FIM_VALIDADE;
        partial void OnDATA_FIM_VALIDADEChanging(global::System.DateTime value);
        partial void OnDATA_FIM_VALIDADEChanged();
    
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
                // A bool cannot be null, so validation just returns the value. The flag is written
                // and reported on every assignment.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // A Nullable DateTime accepts null, which leaves the transfer date unset.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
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
}
