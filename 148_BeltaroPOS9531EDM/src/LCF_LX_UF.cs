using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LCF_LX_UF of this model: key and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LCF_LX_UF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LCF_LX_UF : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_UF
        {
            get { return _ID_UF; }
            set
            {
                if (_ID_UF != value)
                {
                    OnID_UFChanging(value);
                    ReportPropertyChanging("ID_UF");
                    _ID_UF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_UF");
                    OnID_UFChanged();
                }
            }
        }
        private Int32 _ID_UF;
        partial void OnID_UFChanging(Int32 value);
        partial void OnID_UFChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String DESC_UF
        {
            get { return _DESC_UF; }
            set
            {
                OnDESC_UFChanging(value);
                ReportPropertyChanging("DESC_UF");
                _DESC_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_UF");
                OnDESC_UFChanged();
            }
        }
        private String _DESC_UF;
        partial void OnDESC_UFChanging(String value);
        partial void OnDESC_UFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_PAIS
        {
            get { return _ID_PAIS; }
            set
            {
                OnID_PAISChanging(value);
                ReportPropertyChanging("ID_PAIS");
                _ID_PAIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_PAIS");
                OnID_PAISChanged();
            }
        }
        private Int32 _ID_PAIS;
        partial void OnID_PAISChanging(Int32 value);
        partial void OnID_PAISChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Decimal LIMITE_NFCE_UF
        {
            get { return _LIMITE_NFCE_UF; }
            set
            {
                OnLIMITE_NFCE_UFChanging(value);
                ReportPropertyChanging("LIMITE_NFCE_UF");
                _LIMITE_NFCE_UF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_NFCE_UF");
                OnLIMITE_NFCE_UFChanged();
            }
        }
        private Decimal _LIMITE_NFCE_UF;
        partial void OnLIMITE_NFCE_UFChanging(Decimal value);
        partial void OnLIMITE_NFCE_UFChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String UF
        {
            get { return _UF; }
            set
            {
                OnUFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
                OnUFChanged();
            }
        }
        private String _UF;
        partial void OnUFChanging(String value);
        partial void OnUFChanged();
    }
}
