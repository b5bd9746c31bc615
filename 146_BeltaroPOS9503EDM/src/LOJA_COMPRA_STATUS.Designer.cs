using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_COMPRA_STATUS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_COMPRA_STATUS : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_COMPRA_STATUS object.
        /// </summary>
        /// <param name="sTATUS_COMPRA">Initial value of the STATUS_COMPRA property.</param>
        /// <param name="dESC_STATUS">Initial value of the DESC_STATUS property.</param>
        public static LOJA_COMPRA_STATUS CreateLOJA_COMPRA_STATUS(string sTATUS_COMPRA, string dESC_STATUS)
        {
            LOJA_COMPRA_STATUS loja_compra_status = new LOJA_COMPRA_STATUS();
            loja_compra_status.STATUS_COMPRA = sTATUS_COMPRA;
            loja_compra_status.DESC_STATUS = dESC_STATUS;
            return loja_compra_status;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string STATUS_COMPRA
        {
            get
            {
                return _STATUS_COMPRA;
            }
            set
            {
                if (_STATUS_COMPRA != value)
                {
                    OnSTATUS_COMPRAChanging(value);
                    ReportPropertyChanging("STATUS_COMPRA");
                    _STATUS_COMPRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("STATUS_COMPRA");
                    OnSTATUS_COMPRAChanged();
                }
            }
        }
        private string _STATUS_COMPRA;
        partial void OnSTATUS_COMPRAChanging(string value);
        partial void OnSTATUS_COMPRAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DESC_STATUS
        {
            get
            {
                return _DESC_STATUS;
            }
            set
            {
                OnDESC_STATUSChanging(value);
                ReportPropertyChanging("DESC_STATUS");
                _DESC_STATUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_STATUS");
                OnDESC_STATUSChanged();
            }
        }
        private string _DESC_STATUS;
        partial void OnDESC_STATUSChanging(string value);
        partial void OnDESC_STATUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_STATUS
        {
            get
            {
                return _INDICADOR_STATUS;
            }
            set
            {
                OnINDICADOR_STATUSChanging(value);
                ReportPropertyChanging("INDICADOR_STATUS");
                _INDICADOR_STATUS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_STATUS");
                OnINDICADOR_STATUSChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_STATUS;
        partial void OnINDICADOR_STATUSChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_STATUSChanged();
    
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

    #endregion

    
}
