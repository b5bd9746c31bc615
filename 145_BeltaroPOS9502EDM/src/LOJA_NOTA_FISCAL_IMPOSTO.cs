using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Table LOJA_NOTA_FISCAL_IMPOSTO of this model: its keys and the columns the callers use (same table as LOJA_NOTA_FISCAL_IMPOSTO in the other models).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_NOTA_FISCAL_IMPOSTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_NOTA_FISCAL_IMPOSTO : EntityObject
    {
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BASE_IMPOSTO
        {
            get { return _BASE_IMPOSTO; }
            set
            {
                OnBASE_IMPOSTOChanging(value);
                ReportPropertyChanging("BASE_IMPOSTO");
                _BASE_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_IMPOSTO");
                OnBASE_IMPOSTOChanged();
            }
        }
        private Nullable<Decimal> _BASE_IMPOSTO;
        partial void OnBASE_IMPOSTOChanging(Nullable<Decimal> value);
        partial void OnBASE_IMPOSTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_IMPOSTO
        {
            get { return _VALOR_IMPOSTO; }
            set
            {
                OnVALOR_IMPOSTOChanging(value);
                ReportPropertyChanging("VALOR_IMPOSTO");
                _VALOR_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_IMPOSTO");
                OnVALOR_IMPOSTOChanged();
            }
        }
        private Nullable<Decimal> _VALOR_IMPOSTO;
        partial void OnVALOR_IMPOSTOChanging(Nullable<Decimal> value);
        partial void OnVALOR_IMPOSTOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> TAXA_IMPOSTO
        {
            get { return _TAXA_IMPOSTO; }
            set
            {
                OnTAXA_IMPOSTOChanging(value);
                ReportPropertyChanging("TAXA_IMPOSTO");
                _TAXA_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAXA_IMPOSTO");
                OnTAXA_IMPOSTOChanged();
            }
        }
        private Nullable<Decimal> _TAXA_IMPOSTO;
        partial void OnTAXA_IMPOSTOChanging(Nullable<Decimal> value);
        partial void OnTAXA_IMPOSTOChanged();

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> ALIQ_REGULAR
        {
            get { return _ALIQ_REGULAR; }
            set
            {
                OnALIQ_REGULARChanging(value);
                ReportPropertyChanging("ALIQ_REGULAR");
                _ALIQ_REGULAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQ_REGULAR");
                OnALIQ_REGULARChanged();
            }
        }
        private Nullable<Decimal> _ALIQ_REGULAR;
        partial void OnALIQ_REGULARChanging(Nullable<Decimal> value);
        partial void OnALIQ_REGULARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> BASE_REGULAR
        {
            get { return _BASE_REGULAR; }
            set
            {
                OnBASE_REGULARChanging(value);
                ReportPropertyChanging("BASE_REGULAR");
                _BASE_REGULAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BASE_REGULAR");
                OnBASE_REGULARChanged();
            }
        }
        private Nullable<Decimal> _BASE_REGULAR;
        partial void OnBASE_REGULARChanging(Nullable<Decimal> value);
        partial void OnBASE_REGULARChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> VALOR_REGULAR
        {
            get { return _VALOR_REGULAR; }
            set
            {
                OnVALOR_REGULARChanging(value);
                ReportPropertyChanging("VALOR_REGULAR");
                _VALOR_REGULAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_REGULAR");
                OnVALOR_REGULARChanged();
            }
        }
        private Nullable<Decimal> _VALOR_REGULAR;
        partial void OnVALOR_REGULARChanging(Nullable<Decimal> value);
        partial void OnVALOR_REGULARChanged();
    }
}
