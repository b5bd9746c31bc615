using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table COMPRAS_STATUS of this model: its keys and the columns the callers use (same table as COMPRAS_STATUS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="COMPRAS_STATUS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class COMPRAS_STATUS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String STATUS_COMPRA
        {
            get { return _STATUS_COMPRA; }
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
        private String _STATUS_COMPRA;
        partial void OnSTATUS_COMPRAChanging(String value);
        partial void OnSTATUS_COMPRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String DESC_STATUS_COMPRA
        {
            get { return _DESC_STATUS_COMPRA; }
            set
            {
                OnDESC_STATUS_COMPRAChanging(value);
                ReportPropertyChanging("DESC_STATUS_COMPRA");
                _DESC_STATUS_COMPRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_STATUS_COMPRA");
                OnDESC_STATUS_COMPRAChanged();
            }
        }
        private String _DESC_STATUS_COMPRA;
        partial void OnDESC_STATUS_COMPRAChanging(String value);
        partial void OnDESC_STATUS_COMPRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String STATUS_APROVACAO
        {
            get { return _STATUS_APROVACAO; }
            set
            {
                OnSTATUS_APROVACAOChanging(value);
                ReportPropertyChanging("STATUS_APROVACAO");
                _STATUS_APROVACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_APROVACAO");
                OnSTATUS_APROVACAOChanged();
            }
        }
        private String _STATUS_APROVACAO;
        partial void OnSTATUS_APROVACAOChanging(String value);
        partial void OnSTATUS_APROVACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean VERIFICAR_VERBA
        {
            get { return _VERIFICAR_VERBA; }
            set
            {
                OnVERIFICAR_VERBAChanging(value);
                ReportPropertyChanging("VERIFICAR_VERBA");
                _VERIFICAR_VERBA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VERIFICAR_VERBA");
                OnVERIFICAR_VERBAChanged();
            }
        }
        private Boolean _VERIFICAR_VERBA;
        partial void OnVERIFICAR_VERBAChanging(Boolean value);
        partial void OnVERIFICAR_VERBAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ENVIA_FORNECEDOR
        {
            get { return _ENVIA_FORNECEDOR; }
            set
            {
                OnENVIA_FORNECEDORChanging(value);
                ReportPropertyChanging("ENVIA_FORNECEDOR");
                _ENVIA_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_FORNECEDOR");
                OnENVIA_FORNECEDORChanged();
            }
        }
        private Boolean _ENVIA_FORNECEDOR;
        partial void OnENVIA_FORNECEDORChanging(Boolean value);
        partial void OnENVIA_FORNECEDORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_PARA_TRANSFERENCIA
        {
            get { return _DATA_PARA_TRANSFERENCIA; }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    }
}
