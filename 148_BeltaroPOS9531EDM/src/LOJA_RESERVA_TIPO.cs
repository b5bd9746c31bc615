using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LOJA_RESERVA_TIPO of this model: its key and the columns 121 reads (same table as in the 9503 model).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_RESERVA_TIPO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_RESERVA_TIPO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_RESERVA
        {
            get { return _CODIGO_RESERVA; }
            set
            {
                if (_CODIGO_RESERVA != value)
                {
                    OnCODIGO_RESERVAChanging(value);
                    ReportPropertyChanging("CODIGO_RESERVA");
                    _CODIGO_RESERVA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_RESERVA");
                    OnCODIGO_RESERVAChanged();
                }
            }
        }
        private String _CODIGO_RESERVA;
        partial void OnCODIGO_RESERVAChanging(String value);
        partial void OnCODIGO_RESERVAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String TIPO_RESERVA
        {
            get { return _TIPO_RESERVA; }
            set
            {
                OnTIPO_RESERVAChanging(value);
                ReportPropertyChanging("TIPO_RESERVA");
                _TIPO_RESERVA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO_RESERVA");
                OnTIPO_RESERVAChanged();
            }
        }
        private String _TIPO_RESERVA;
        partial void OnTIPO_RESERVAChanging(String value);
        partial void OnTIPO_RESERVAChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String INDICA_TIPO_RESERVA
        {
            get { return _INDICA_TIPO_RESERVA; }
            set
            {
                OnINDICA_TIPO_RESERVAChanging(value);
                ReportPropertyChanging("INDICA_TIPO_RESERVA");
                _INDICA_TIPO_RESERVA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INDICA_TIPO_RESERVA");
                OnINDICA_TIPO_RESERVAChanged();
            }
        }
        private String _INDICA_TIPO_RESERVA;
        partial void OnINDICA_TIPO_RESERVAChanging(String value);
        partial void OnINDICA_TIPO_RESERVAChanged();
    }
}
