using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.TCS0101PV.EDM
{
    /// <summary>
    /// Table PARAMETROS of this model: its keys and the columns the callers use (same table as PARAMETROS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroTCS0101PVEDM", Name="PARAMETROS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PARAMETROS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PARAMETRO
        {
            get { return _PARAMETRO; }
            set
            {
                if (_PARAMETRO != value)
                {
                    OnPARAMETROChanging(value);
                    ReportPropertyChanging("PARAMETRO");
                    _PARAMETRO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PARAMETRO");
                    OnPARAMETROChanged();
                }
            }
        }
        private String _PARAMETRO;
        partial void OnPARAMETROChanging(String value);
        partial void OnPARAMETROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String VALOR_ATUAL
        {
            get { return _VALOR_ATUAL; }
            set
            {
                OnVALOR_ATUALChanging(value);
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
                OnVALOR_ATUALChanged();
            }
        }
        private String _VALOR_ATUAL;
        partial void OnVALOR_ATUALChanging(String value);
        partial void OnVALOR_ATUALChanged();
    }
}
