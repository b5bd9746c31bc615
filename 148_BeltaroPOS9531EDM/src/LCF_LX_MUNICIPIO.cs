using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LCF_LX_MUNICIPIO of this model: keys and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LCF_LX_MUNICIPIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LCF_LX_MUNICIPIO : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_MUNICIPIO
        {
            get { return _ID_MUNICIPIO; }
            set
            {
                if (_ID_MUNICIPIO != value)
                {
                    OnID_MUNICIPIOChanging(value);
                    ReportPropertyChanging("ID_MUNICIPIO");
                    _ID_MUNICIPIO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_MUNICIPIO");
                    OnID_MUNICIPIOChanged();
                }
            }
        }
        private Int32 _ID_MUNICIPIO;
        partial void OnID_MUNICIPIOChanging(Int32 value);
        partial void OnID_MUNICIPIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COD_MUNICIPIO_IBGE
        {
            get { return _COD_MUNICIPIO_IBGE; }
            set
            {
                OnCOD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                OnCOD_MUNICIPIO_IBGEChanged();
            }
        }
        private String _COD_MUNICIPIO_IBGE;
        partial void OnCOD_MUNICIPIO_IBGEChanging(String value);
        partial void OnCOD_MUNICIPIO_IBGEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String DESC_MUNICIPIO
        {
            get { return _DESC_MUNICIPIO; }
            set
            {
                OnDESC_MUNICIPIOChanging(value);
                ReportPropertyChanging("DESC_MUNICIPIO");
                _DESC_MUNICIPIO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_MUNICIPIO");
                OnDESC_MUNICIPIOChanged();
            }
        }
        private String _DESC_MUNICIPIO;
        partial void OnDESC_MUNICIPIOChanging(String value);
        partial void OnDESC_MUNICIPIOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID_UF_FK
        {
            get { return _ID_UF_FK; }
            set
            {
                OnID_UF_FKChanging(value);
                ReportPropertyChanging("ID_UF_FK");
                _ID_UF_FK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_UF_FK");
                OnID_UF_FKChanged();
            }
        }
        private Int32 _ID_UF_FK;
        partial void OnID_UF_FKChanging(Int32 value);
        partial void OnID_UF_FKChanged();
    }
}
