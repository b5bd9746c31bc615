using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LJ_ENT_FISCAL of this model: its keys and the columns the callers use (same table as LJ_ENT_FISCAL in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ENT_FISCAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ENT_FISCAL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String NOME_CLIFOR
        {
            get { return _NOME_CLIFOR; }
            set
            {
                if (_NOME_CLIFOR != value)
                {
                    OnNOME_CLIFORChanging(value);
                    ReportPropertyChanging("NOME_CLIFOR");
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                    OnNOME_CLIFORChanged();
                }
            }
        }
        private String _NOME_CLIFOR;
        partial void OnNOME_CLIFORChanging(String value);
        partial void OnNOME_CLIFORChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String NF_ENTRADA
        {
            get { return _NF_ENTRADA; }
            set
            {
                if (_NF_ENTRADA != value)
                {
                    OnNF_ENTRADAChanging(value);
                    ReportPropertyChanging("NF_ENTRADA");
                    _NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                    OnNF_ENTRADAChanged();
                }
            }
        }
        private String _NF_ENTRADA;
        partial void OnNF_ENTRADAChanging(String value);
        partial void OnNF_ENTRADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String SERIE_NF_ENTRADA
        {
            get { return _SERIE_NF_ENTRADA; }
            set
            {
                if (_SERIE_NF_ENTRADA != value)
                {
                    OnSERIE_NF_ENTRADAChanging(value);
                    ReportPropertyChanging("SERIE_NF_ENTRADA");
                    _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF_ENTRADA");
                    OnSERIE_NF_ENTRADAChanged();
                }
            }
        }
        private String _SERIE_NF_ENTRADA;
        partial void OnSERIE_NF_ENTRADAChanging(String value);
        partial void OnSERIE_NF_ENTRADAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int16> AGRUPAMENTO_ITENS
        {
            get { return _AGRUPAMENTO_ITENS; }
            set
            {
                OnAGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                OnAGRUPAMENTO_ITENSChanged();
            }
        }
        private Nullable<Int16> _AGRUPAMENTO_ITENS;
        partial void OnAGRUPAMENTO_ITENSChanging(Nullable<Int16> value);
        partial void OnAGRUPAMENTO_ITENSChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime RECEBIMENTO
        {
            get { return _RECEBIMENTO; }
            set
            {
                OnRECEBIMENTOChanging(value);
                ReportPropertyChanging("RECEBIMENTO");
                _RECEBIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RECEBIMENTO");
                OnRECEBIMENTOChanged();
            }
        }
        private DateTime _RECEBIMENTO;
        partial void OnRECEBIMENTOChanging(DateTime value);
        partial void OnRECEBIMENTOChanged();
    }
}
