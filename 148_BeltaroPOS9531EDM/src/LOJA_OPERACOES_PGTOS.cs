using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LOJA_OPERACOES_PGTOS of this model: keys and columns as 121 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_OPERACOES_PGTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_OPERACOES_PGTOS : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String COD_FORMA_PGTO
        {
            get { return _COD_FORMA_PGTO; }
            set
            {
                if (_COD_FORMA_PGTO != value)
                {
                    OnCOD_FORMA_PGTOChanging(value);
                    ReportPropertyChanging("COD_FORMA_PGTO");
                    _COD_FORMA_PGTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FORMA_PGTO");
                    OnCOD_FORMA_PGTOChanged();
                }
            }
        }
        private String _COD_FORMA_PGTO;
        partial void OnCOD_FORMA_PGTOChanging(String value);
        partial void OnCOD_FORMA_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String OPERACAO_VENDA
        {
            get { return _OPERACAO_VENDA; }
            set
            {
                if (_OPERACAO_VENDA != value)
                {
                    OnOPERACAO_VENDAChanging(value);
                    ReportPropertyChanging("OPERACAO_VENDA");
                    _OPERACAO_VENDA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("OPERACAO_VENDA");
                    OnOPERACAO_VENDAChanged();
                }
            }
        }
        private String _OPERACAO_VENDA;
        partial void OnOPERACAO_VENDAChanging(String value);
        partial void OnOPERACAO_VENDAChanged();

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
        public Nullable<Decimal> DESCONTO_PGTO
        {
            get { return _DESCONTO_PGTO; }
            set
            {
                OnDESCONTO_PGTOChanging(value);
                ReportPropertyChanging("DESCONTO_PGTO");
                _DESCONTO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_PGTO");
                OnDESCONTO_PGTOChanged();
            }
        }
        private Nullable<Decimal> _DESCONTO_PGTO;
        partial void OnDESCONTO_PGTOChanging(Nullable<Decimal> value);
        partial void OnDESCONTO_PGTOChanged();
    }
}
