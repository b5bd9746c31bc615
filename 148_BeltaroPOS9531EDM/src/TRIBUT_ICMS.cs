/*
 * Represents TRIBUT_ICMS rows as a tracked Entity Framework EntityObject. Its setters follow the
 * same sequence: a Changing hook, a change report, a SetValidValue check and store, a second
 * report, and a Changed hook. DESCRICAO and INATIVO are required, DATA_PARA_TRANSFERENCIA is
 * optional, and TRIBUT_ICMS_PK is the key, whose setter acts only on a changed value.
 * CreateTRIBUT_ICMS fills the required values and the key.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;


namespace Beltaro.POS9531.EDM
{
    #region Entities

    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="TRIBUT_ICMS")]
    public partial class TRIBUT_ICMS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TRIBUT_ICMS object.
        /// </summary>
        /// <param name="dESCRICAO">Initial value of the DESCRICAO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="tRIBUT_ICMS_PK">Initial value of the TRIBUT_ICMS_PK property.</param>
        public static TRIBUT_ICMS CreateTRIBUT_ICMS(global::System.String dESCRICAO, global::System.Boolean iNATIVO, global::System.String tRIBUT_ICMS_PK)
        {
            // Assigns through the setters, so a null dESCRICAO throws on the next line, before
            // INATIVO or the key is set. A null tRIBUT_ICMS_PK passes without error, because the
            // key guard sees null equal to the field's initial null.
            TRIBUT_ICMS tRIBUT_ICMS = new TRIBUT_ICMS();
            tRIBUT_ICMS.DESCRICAO = dESCRICAO;
            tRIBUT_ICMS.INATIVO = iNATIVO;
            tRIBUT_ICMS.TRIBUT_ICMS_PK = tRIBUT_ICMS_PK;
            return tRIBUT_ICMS;
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESCRICAO
        {
            get
            {
                return _DESCRICAO;
            }
            set
            {
                OnDESCRICAOChanging(value);
                ReportPropertyChanging("DESCRICAO");
                // The false flag makes SetValidValue throw on null; empty strings are still
                // accepted.
                _DESCRICAO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO");
                OnDESCRICAOChanged();
            }
        }
        private global::System.String _DESCRICAO;
        partial void OnDESCRICAOChanging(global::System.String value);
        partial void OnDESCRICAOChanged();
    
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
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // A bool has no null to reject, so this call only stores the value between the two
                // change reports.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // A null date is allowed and stored as given, matching IsNullable=true on the
                // attribute.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS_PK
        {
            get
            {
                return _TRIBUT_ICMS_PK;
            }
            set
            {
                // Ordinal, case-sensitive comparison: over "00", assigning "00" raises nothing,
                // while "0" or "00 " triggers the full change sequence.
                if (_TRIBUT_ICMS_PK != value)
                {
                    OnTRIBUT_ICMS_PKChanging(value);
                    ReportPropertyChanging("TRIBUT_ICMS_PK");
                    // Null reaches this check only when the field already holds a non-null key,
                    // and in that case it throws.
                    _TRIBUT_ICMS_PK = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TRIBUT_ICMS_PK");
                    OnTRIBUT_ICMS_PKChanged();
                }
            }
        }
        private global::System.String _TRIBUT_ICMS_PK;
        partial void OnTRIBUT_ICMS_PKChanging(global::System.String value);
        partial void OnTRIBUT_ICMS_PKChanged();

        #endregion

    
    }

    #endregion

    
}
