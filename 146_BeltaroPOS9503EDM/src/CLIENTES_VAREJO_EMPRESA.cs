using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table CLIENTES_VAREJO_EMPRESA of this model: its keys and the columns the callers use (same table as CLIENTES_VAREJO_EMPRESA in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="CLIENTES_VAREJO_EMPRESA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CLIENTES_VAREJO_EMPRESA : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_CLIENTE
        {
            get { return _CODIGO_CLIENTE; }
            set
            {
                if (_CODIGO_CLIENTE != value)
                {
                    OnCODIGO_CLIENTEChanging(value);
                    ReportPropertyChanging("CODIGO_CLIENTE");
                    _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_CLIENTE");
                    OnCODIGO_CLIENTEChanged();
                }
            }
        }
        private String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(String value);
        partial void OnCODIGO_CLIENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                if (_EMPRESA != value)
                {
                    OnEMPRESAChanging(value);
                    ReportPropertyChanging("EMPRESA");
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                    OnEMPRESAChanged();
                }
            }
        }
        private Int32 _EMPRESA;
        partial void OnEMPRESAChanging(Int32 value);
        partial void OnEMPRESAChanged();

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
