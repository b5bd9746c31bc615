using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// View VW_ETL_CONTROLE_SALDO_ST_UF of this model: key and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="VW_ETL_CONTROLE_SALDO_ST_UF")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_ETL_CONTROLE_SALDO_ST_UF : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private Int32 _ID;
        partial void OnIDChanging(Int32 value);
        partial void OnIDChanged();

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
        public Int32 EMPRESA
        {
            get { return _EMPRESA; }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Int32 _EMPRESA;
        partial void OnEMPRESAChanging(Int32 value);
        partial void OnEMPRESAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String FILIAL
        {
            get { return _FILIAL; }
            set
            {
                OnFILIALChanging(value);
                ReportPropertyChanging("FILIAL");
                _FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FILIAL");
                OnFILIALChanged();
            }
        }
        private String _FILIAL;
        partial void OnFILIALChanging(String value);
        partial void OnFILIALChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean UTIL_SALDO_ST_MEDIA
        {
            get { return _UTIL_SALDO_ST_MEDIA; }
            set
            {
                OnUTIL_SALDO_ST_MEDIAChanging(value);
                ReportPropertyChanging("UTIL_SALDO_ST_MEDIA");
                _UTIL_SALDO_ST_MEDIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTIL_SALDO_ST_MEDIA");
                OnUTIL_SALDO_ST_MEDIAChanged();
            }
        }
        private Boolean _UTIL_SALDO_ST_MEDIA;
        partial void OnUTIL_SALDO_ST_MEDIAChanging(Boolean value);
        partial void OnUTIL_SALDO_ST_MEDIAChanged();
    }
}
