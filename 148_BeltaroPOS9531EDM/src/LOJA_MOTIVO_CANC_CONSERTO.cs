using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LOJA_MOTIVO_CANC_CONSERTO of this model: key and columns as 121 maps them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_MOTIVO_CANC_CONSERTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_MOTIVO_CANC_CONSERTO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte MOTIVO_CANCELAMENTO
        {
            get { return _MOTIVO_CANCELAMENTO; }
            set
            {
                if (_MOTIVO_CANCELAMENTO != value)
                {
                    OnMOTIVO_CANCELAMENTOChanging(value);
                    ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                    _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                    OnMOTIVO_CANCELAMENTOChanged();
                }
            }
        }
        private Byte _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(Byte value);
        partial void OnMOTIVO_CANCELAMENTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String DESC_MOTIVO
        {
            get { return _DESC_MOTIVO; }
            set
            {
                OnDESC_MOTIVOChanging(value);
                ReportPropertyChanging("DESC_MOTIVO");
                _DESC_MOTIVO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_MOTIVO");
                OnDESC_MOTIVOChanged();
            }
        }
        private String _DESC_MOTIVO;
        partial void OnDESC_MOTIVOChanging(String value);
        partial void OnDESC_MOTIVOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean INATIVO
        {
            get { return _INATIVO; }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private Boolean _INATIVO;
        partial void OnINATIVOChanging(Boolean value);
        partial void OnINATIVOChanged();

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
