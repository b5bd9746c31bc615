using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table TIPOS_PGTO of this model: its keys and the columns the callers use (same table as TIPOS_PGTO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="TIPOS_PGTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TIPOS_PGTO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String TIPO_PGTO
        {
            get { return _TIPO_PGTO; }
            set
            {
                if (_TIPO_PGTO != value)
                {
                    OnTIPO_PGTOChanging(value);
                    ReportPropertyChanging("TIPO_PGTO");
                    _TIPO_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_PGTO");
                    OnTIPO_PGTOChanged();
                }
            }
        }
        private String _TIPO_PGTO;
        partial void OnTIPO_PGTOChanging(String value);
        partial void OnTIPO_PGTOChanged();
    }
}
