using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LORSANEX_XML_COMPRAS_DADOS_NFE of this model: keys and columns as 125 reads them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LORSANEX_XML_COMPRAS_DADOS_NFE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LORSANEX_XML_COMPRAS_DADOS_NFE : EntityObject
    {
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
        public String CHAVE_NFE
        {
            get { return _CHAVE_NFE; }
            set
            {
                OnCHAVE_NFEChanging(value);
                ReportPropertyChanging("CHAVE_NFE");
                _CHAVE_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CHAVE_NFE");
                OnCHAVE_NFEChanged();
            }
        }
        private String _CHAVE_NFE;
        partial void OnCHAVE_NFEChanging(String value);
        partial void OnCHAVE_NFEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_AUTORIZACAO_NFE
        {
            get { return _DATA_AUTORIZACAO_NFE; }
            set
            {
                OnDATA_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("DATA_AUTORIZACAO_NFE");
                _DATA_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_AUTORIZACAO_NFE");
                OnDATA_AUTORIZACAO_NFEChanged();
            }
        }
        private Nullable<DateTime> _DATA_AUTORIZACAO_NFE;
        partial void OnDATA_AUTORIZACAO_NFEChanging(Nullable<DateTime> value);
        partial void OnDATA_AUTORIZACAO_NFEChanged();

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
        public String PROTOCOLO_AUTORIZACAO_NFE
        {
            get { return _PROTOCOLO_AUTORIZACAO_NFE; }
            set
            {
                OnPROTOCOLO_AUTORIZACAO_NFEChanging(value);
                ReportPropertyChanging("PROTOCOLO_AUTORIZACAO_NFE");
                _PROTOCOLO_AUTORIZACAO_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PROTOCOLO_AUTORIZACAO_NFE");
                OnPROTOCOLO_AUTORIZACAO_NFEChanged();
            }
        }
        private String _PROTOCOLO_AUTORIZACAO_NFE;
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanging(String value);
        partial void OnPROTOCOLO_AUTORIZACAO_NFEChanged();
    }
}
