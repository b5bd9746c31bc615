using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// View VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL of this model: the repository and price columns 121 reads.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_ETL_REPOSITORIO_PRODUTOS_PRECO_FILIAL : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int64 ID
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
        private Int64 _ID;
        partial void OnIDChanging(Int64 value);
        partial void OnIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_TAB_PRECO
        {
            get { return _CODIGO_TAB_PRECO; }
            set
            {
                OnCODIGO_TAB_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
                OnCODIGO_TAB_PRECOChanged();
            }
        }
        private String _CODIGO_TAB_PRECO;
        partial void OnCODIGO_TAB_PRECOChanging(String value);
        partial void OnCODIGO_TAB_PRECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_PRODUTO
        {
            get { return _COR_PRODUTO; }
            set
            {
                OnCOR_PRODUTOChanging(value);
                ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COR_PRODUTO");
                OnCOR_PRODUTOChanged();
            }
        }
        private String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(String value);
        partial void OnCOR_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime DATA_HORA_CRIACAO
        {
            get { return _DATA_HORA_CRIACAO; }
            set
            {
                OnDATA_HORA_CRIACAOChanging(value);
                ReportPropertyChanging("DATA_HORA_CRIACAO");
                _DATA_HORA_CRIACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_HORA_CRIACAO");
                OnDATA_HORA_CRIACAOChanged();
            }
        }
        private DateTime _DATA_HORA_CRIACAO;
        partial void OnDATA_HORA_CRIACAOChanging(DateTime value);
        partial void OnDATA_HORA_CRIACAOChanged();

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
        public Int16 ID_ETL_TIPO
        {
            get { return _ID_ETL_TIPO; }
            set
            {
                OnID_ETL_TIPOChanging(value);
                ReportPropertyChanging("ID_ETL_TIPO");
                _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_ETL_TIPO");
                OnID_ETL_TIPOChanged();
            }
        }
        private Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(Int16 value);
        partial void OnID_ETL_TIPOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public String PRODUTO
        {
            get { return _PRODUTO; }
            set
            {
                OnPRODUTOChanging(value);
                ReportPropertyChanging("PRODUTO");
                _PRODUTO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRODUTO");
                OnPRODUTOChanged();
            }
        }
        private String _PRODUTO;
        partial void OnPRODUTOChanging(String value);
        partial void OnPRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String TABELA
        {
            get { return _TABELA; }
            set
            {
                OnTABELAChanging(value);
                ReportPropertyChanging("TABELA");
                _TABELA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TABELA");
                OnTABELAChanged();
            }
        }
        private String _TABELA;
        partial void OnTABELAChanging(String value);
        partial void OnTABELAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String VERSAO
        {
            get { return _VERSAO; }
            set
            {
                OnVERSAOChanging(value);
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VERSAO");
                OnVERSAOChanged();
            }
        }
        private String _VERSAO;
        partial void OnVERSAOChanging(String value);
        partial void OnVERSAOChanged();
    }
}
