using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9503.EDM
{
    /// <summary>
    /// Table LOJA_NOTA_FISCAL_ITEM of this model: its keys and the columns the callers use (same table as LOJA_NOTA_FISCAL_ITEM in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="LOJA_NOTA_FISCAL_ITEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL_ITEM : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String SERIE_NF
        {
            get { return _SERIE_NF; }
            set
            {
                if (_SERIE_NF != value)
                {
                    OnSERIE_NFChanging(value);
                    ReportPropertyChanging("SERIE_NF");
                    _SERIE_NF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF");
                    OnSERIE_NFChanged();
                }
            }
        }
        private String _SERIE_NF;
        partial void OnSERIE_NFChanging(String value);
        partial void OnSERIE_NFChanged();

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
        public String NF_NUMERO
        {
            get { return _NF_NUMERO; }
            set
            {
                if (_NF_NUMERO != value)
                {
                    OnNF_NUMEROChanging(value);
                    ReportPropertyChanging("NF_NUMERO");
                    _NF_NUMERO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_NUMERO");
                    OnNF_NUMEROChanged();
                }
            }
        }
        private String _NF_NUMERO;
        partial void OnNF_NUMEROChanging(String value);
        partial void OnNF_NUMEROChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String CODIGO_FILIAL
        {
            get { return _CODIGO_FILIAL; }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(String value);
        partial void OnCODIGO_FILIALChanged();
    }
}
