using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LJ_ENT_FISCAL_IMPOSTO of this model: its keys and the columns the callers use (same table as LJ_ENT_FISCAL_IMPOSTO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ENT_FISCAL_IMPOSTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LJ_ENT_FISCAL_IMPOSTO : EntityObject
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte ID_IMPOSTO
        {
            get { return _ID_IMPOSTO; }
            set
            {
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(Byte value);
        partial void OnID_IMPOSTOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> TAXA_IMPOSTO_ESPELHO
        {
            get { return _TAXA_IMPOSTO_ESPELHO; }
            set
            {
                OnTAXA_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO_ESPELHO");
                _TAXA_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO_ESPELHO");
                OnTAXA_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<Decimal> _TAXA_IMPOSTO_ESPELHO;
        partial void OnTAXA_IMPOSTO_ESPELHOChanging(Nullable<Decimal> value);
        partial void OnTAXA_IMPOSTO_ESPELHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_IMPOSTO_ESPELHO
        {
            get { return _VALOR_IMPOSTO_ESPELHO; }
            set
            {
                OnVALOR_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO_ESPELHO");
                _VALOR_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO_ESPELHO");
                OnVALOR_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<Decimal> _VALOR_IMPOSTO_ESPELHO;
        partial void OnVALOR_IMPOSTO_ESPELHOChanging(Nullable<Decimal> value);
        partial void OnVALOR_IMPOSTO_ESPELHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BASE_IMPOSTO_ESPELHO
        {
            get { return _BASE_IMPOSTO_ESPELHO; }
            set
            {
                OnBASE_IMPOSTO_ESPELHOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO_ESPELHO");
                _BASE_IMPOSTO_ESPELHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO_ESPELHO");
                OnBASE_IMPOSTO_ESPELHOChanged();
            }
        }
        private Nullable<Decimal> _BASE_IMPOSTO_ESPELHO;
        partial void OnBASE_IMPOSTO_ESPELHOChanging(Nullable<Decimal> value);
        partial void OnBASE_IMPOSTO_ESPELHOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean AGREGA_APOS_DESCONTO
        {
            get { return _AGREGA_APOS_DESCONTO; }
            set
            {
                OnAGREGA_APOS_DESCONTOChanging(value);
                ReportPropertyChanging("AGREGA_APOS_DESCONTO");
                _AGREGA_APOS_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGREGA_APOS_DESCONTO");
                OnAGREGA_APOS_DESCONTOChanged();
            }
        }
        private Boolean _AGREGA_APOS_DESCONTO;
        partial void OnAGREGA_APOS_DESCONTOChanging(Boolean value);
        partial void OnAGREGA_APOS_DESCONTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean AGREGA_APOS_ENCARGO
        {
            get { return _AGREGA_APOS_ENCARGO; }
            set
            {
                OnAGREGA_APOS_ENCARGOChanging(value);
                ReportPropertyChanging("AGREGA_APOS_ENCARGO");
                _AGREGA_APOS_ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGREGA_APOS_ENCARGO");
                OnAGREGA_APOS_ENCARGOChanged();
            }
        }
        private Boolean _AGREGA_APOS_ENCARGO;
        partial void OnAGREGA_APOS_ENCARGOChanging(Boolean value);
        partial void OnAGREGA_APOS_ENCARGOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Byte> INCIDENCIA
        {
            get { return _INCIDENCIA; }
            set
            {
                OnINCIDENCIAChanging(value);
                ReportPropertyChanging("INCIDENCIA");
                _INCIDENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCIDENCIA");
                OnINCIDENCIAChanged();
            }
        }
        private Nullable<Byte> _INCIDENCIA;
        partial void OnINCIDENCIAChanging(Nullable<Byte> value);
        partial void OnINCIDENCIAChanged();
    }
}
