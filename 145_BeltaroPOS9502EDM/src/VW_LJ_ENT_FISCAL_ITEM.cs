using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// View VW_LJ_ENT_FISCAL_ITEM of this model: the columns and keys that 121 maps (types as in the LJ_ENT_FISCAL_ITEM table).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="VW_LJ_ENT_FISCAL_ITEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class VW_LJ_ENT_FISCAL_ITEM : EntityObject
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
        public String CODIGO_ITEM
        {
            get { return _CODIGO_ITEM; }
            set
            {
                if (_CODIGO_ITEM != value)
                {
                    OnCODIGO_ITEMChanging(value);
                    ReportPropertyChanging("CODIGO_ITEM");
                    _CODIGO_ITEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_ITEM");
                    OnCODIGO_ITEMChanged();
                }
            }
        }
        private String _CODIGO_ITEM;
        partial void OnCODIGO_ITEMChanging(String value);
        partial void OnCODIGO_ITEMChanged();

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
        public String ITEM_IMPRESSAO
        {
            get { return _ITEM_IMPRESSAO; }
            set
            {
                if (_ITEM_IMPRESSAO != value)
                {
                    OnITEM_IMPRESSAOChanging(value);
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    _ITEM_IMPRESSAO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                    OnITEM_IMPRESSAOChanged();
                }
            }
        }
        private String _ITEM_IMPRESSAO;
        partial void OnITEM_IMPRESSAOChanging(String value);
        partial void OnITEM_IMPRESSAOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 SUB_ITEM_TAMANHO
        {
            get { return _SUB_ITEM_TAMANHO; }
            set
            {
                if (_SUB_ITEM_TAMANHO != value)
                {
                    OnSUB_ITEM_TAMANHOChanging(value);
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    _SUB_ITEM_TAMANHO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                    OnSUB_ITEM_TAMANHOChanged();
                }
            }
        }
        private Int32 _SUB_ITEM_TAMANHO;
        partial void OnSUB_ITEM_TAMANHOChanging(Int32 value);
        partial void OnSUB_ITEM_TAMANHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String COR_PRODUTO
        {
            get { return _COR_PRODUTO; }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(String value);
        partial void OnCOR_PRODUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> QTDE_ITEM
        {
            get { return _QTDE_ITEM; }
            set
            {
                OnQTDE_ITEMChanging(value);
                ReportPropertyChanging("QTDE_ITEM");
                _QTDE_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITEM");
                OnQTDE_ITEMChanged();
            }
        }
        private Nullable<Decimal> _QTDE_ITEM;
        partial void OnQTDE_ITEMChanging(Nullable<Decimal> value);
        partial void OnQTDE_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_EXCECAO_IMPOSTO
        {
            get { return _ID_EXCECAO_IMPOSTO; }
            set
            {
                OnID_EXCECAO_IMPOSTOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                OnID_EXCECAO_IMPOSTOChanged();
            }
        }
        private Nullable<Int32> _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(Nullable<Int32> value);
        partial void OnID_EXCECAO_IMPOSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO1
        {
            get { return _CUSTO1; }
            set
            {
                OnCUSTO1Changing(value);
                ReportPropertyChanging("CUSTO1");
                _CUSTO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO1");
                OnCUSTO1Changed();
            }
        }
        private Nullable<Decimal> _CUSTO1;
        partial void OnCUSTO1Changing(Nullable<Decimal> value);
        partial void OnCUSTO1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO2
        {
            get { return _CUSTO2; }
            set
            {
                OnCUSTO2Changing(value);
                ReportPropertyChanging("CUSTO2");
                _CUSTO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO2");
                OnCUSTO2Changed();
            }
        }
        private Nullable<Decimal> _CUSTO2;
        partial void OnCUSTO2Changing(Nullable<Decimal> value);
        partial void OnCUSTO2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO3
        {
            get { return _CUSTO3; }
            set
            {
                OnCUSTO3Changing(value);
                ReportPropertyChanging("CUSTO3");
                _CUSTO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO3");
                OnCUSTO3Changed();
            }
        }
        private Nullable<Decimal> _CUSTO3;
        partial void OnCUSTO3Changing(Nullable<Decimal> value);
        partial void OnCUSTO3Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> CUSTO4
        {
            get { return _CUSTO4; }
            set
            {
                OnCUSTO4Changing(value);
                ReportPropertyChanging("CUSTO4");
                _CUSTO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CUSTO4");
                OnCUSTO4Changed();
            }
        }
        private Nullable<Decimal> _CUSTO4;
        partial void OnCUSTO4Changing(Nullable<Decimal> value);
        partial void OnCUSTO4Changed();
    }
}
