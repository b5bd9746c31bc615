using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table PRODUTOS of this model: its keys and the columns the callers use (same table as PRODUTOS in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="PRODUTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PRODUTO
        {
            get { return _PRODUTO; }
            set
            {
                if (_PRODUTO != value)
                {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private String _PRODUTO;
        partial void OnPRODUTOChanging(String value);
        partial void OnPRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ENVIA_LOJA_VAREJO
        {
            get { return _ENVIA_LOJA_VAREJO; }
            set
            {
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private Boolean _ENVIA_LOJA_VAREJO;
        partial void OnENVIA_LOJA_VAREJOChanging(Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String REDE_LOJAS
        {
            get { return _REDE_LOJAS; }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(String value);
        partial void OnREDE_LOJASChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> TIPO_STATUS_PRODUTO
        {
            get { return _TIPO_STATUS_PRODUTO; }
            set
            {
                OnTIPO_STATUS_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_STATUS_PRODUTO");
                _TIPO_STATUS_PRODUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_STATUS_PRODUTO");
                OnTIPO_STATUS_PRODUTOChanged();
            }
        }
        private Nullable<Int32> _TIPO_STATUS_PRODUTO;
        partial void OnTIPO_STATUS_PRODUTOChanging(Nullable<Int32> value);
        partial void OnTIPO_STATUS_PRODUTOChanged();
    }
}
