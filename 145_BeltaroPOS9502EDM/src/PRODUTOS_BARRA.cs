using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table PRODUTOS_BARRA of this model: its keys and the columns the callers use (same table as PRODUTOS_BARRA in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PRODUTOS_BARRA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS_BARRA : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_BARRA
        {
            get { return _CODIGO_BARRA; }
            set
            {
                if (_CODIGO_BARRA != value)
                {
                    OnCODIGO_BARRAChanging(value);
                    ReportPropertyChanging("CODIGO_BARRA");
                    _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_BARRA");
                    OnCODIGO_BARRAChanged();
                }
            }
        }
        private String _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(String value);
        partial void OnCODIGO_BARRAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String GRADE
        {
            get { return _GRADE; }
            set
            {
                OnGRADEChanging(value);
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("GRADE");
                OnGRADEChanged();
            }
        }
        private String _GRADE;
        partial void OnGRADEChanging(String value);
        partial void OnGRADEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_PRODUTO_FK
        {
            get { return _COR_PRODUTO_FK; }
            set
            {
                OnCOR_PRODUTO_FKChanging(value);
                ReportPropertyChanging("COR_PRODUTO_FK");
                _COR_PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO_FK");
                OnCOR_PRODUTO_FKChanged();
            }
        }
        private String _COR_PRODUTO_FK;
        partial void OnCOR_PRODUTO_FKChanging(String value);
        partial void OnCOR_PRODUTO_FKChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TAMANHO
        {
            get { return _TAMANHO; }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<Int32> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<Int32> value);
        partial void OnTAMANHOChanged();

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
        public String PRODUTO_FK
        {
            get { return _PRODUTO_FK; }
            set
            {
                OnPRODUTO_FKChanging(value);
                ReportPropertyChanging("PRODUTO_FK");
                _PRODUTO_FK = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO_FK");
                OnPRODUTO_FKChanged();
            }
        }
        private String _PRODUTO_FK;
        partial void OnPRODUTO_FKChanging(String value);
        partial void OnPRODUTO_FKChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 LX_STATUS_REGISTRO
        {
            get { return _LX_STATUS_REGISTRO; }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();
    }
}
