using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// Table LOJA_OPERACOES_VENDA of this model: its key and the columns 121 reads (same table as in the stage model).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_OPERACOES_VENDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_OPERACOES_VENDA : EntityObject
    {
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
        public String DESC_OPERACAO_VENDA
        {
            get { return _DESC_OPERACAO_VENDA; }
            set
            {
                OnDESC_OPERACAO_VENDAChanging(value);
                ReportPropertyChanging("DESC_OPERACAO_VENDA");
                _DESC_OPERACAO_VENDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_OPERACAO_VENDA");
                OnDESC_OPERACAO_VENDAChanged();
            }
        }
        private String _DESC_OPERACAO_VENDA;
        partial void OnDESC_OPERACAO_VENDAChanging(String value);
        partial void OnDESC_OPERACAO_VENDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean CADASTRA_CLIENTE
        {
            get { return _CADASTRA_CLIENTE; }
            set
            {
                OnCADASTRA_CLIENTEChanging(value);
                ReportPropertyChanging("CADASTRA_CLIENTE");
                _CADASTRA_CLIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRA_CLIENTE");
                OnCADASTRA_CLIENTEChanged();
            }
        }
        private Boolean _CADASTRA_CLIENTE;
        partial void OnCADASTRA_CLIENTEChanging(Boolean value);
        partial void OnCADASTRA_CLIENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> DESCONTO_OPERACAO
        {
            get { return _DESCONTO_OPERACAO; }
            set
            {
                OnDESCONTO_OPERACAOChanging(value);
                ReportPropertyChanging("DESCONTO_OPERACAO");
                _DESCONTO_OPERACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_OPERACAO");
                OnDESCONTO_OPERACAOChanged();
            }
        }
        private Nullable<Decimal> _DESCONTO_OPERACAO;
        partial void OnDESCONTO_OPERACAOChanging(Nullable<Decimal> value);
        partial void OnDESCONTO_OPERACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> LIMITE_DESCONTO
        {
            get { return _LIMITE_DESCONTO; }
            set
            {
                OnLIMITE_DESCONTOChanging(value);
                ReportPropertyChanging("LIMITE_DESCONTO");
                _LIMITE_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_DESCONTO");
                OnLIMITE_DESCONTOChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_DESCONTO;
        partial void OnLIMITE_DESCONTOChanging(Nullable<Decimal> value);
        partial void OnLIMITE_DESCONTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean USA_TABELA_PADRAO
        {
            get { return _USA_TABELA_PADRAO; }
            set
            {
                OnUSA_TABELA_PADRAOChanging(value);
                ReportPropertyChanging("USA_TABELA_PADRAO");
                _USA_TABELA_PADRAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("USA_TABELA_PADRAO");
                OnUSA_TABELA_PADRAOChanged();
            }
        }
        private Boolean _USA_TABELA_PADRAO;
        partial void OnUSA_TABELA_PADRAOChanging(Boolean value);
        partial void OnUSA_TABELA_PADRAOChanged();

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
        public Boolean ALTERA_TABELA
        {
            get { return _ALTERA_TABELA; }
            set
            {
                OnALTERA_TABELAChanging(value);
                ReportPropertyChanging("ALTERA_TABELA");
                _ALTERA_TABELA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_TABELA");
                OnALTERA_TABELAChanged();
            }
        }
        private Boolean _ALTERA_TABELA;
        partial void OnALTERA_TABELAChanging(Boolean value);
        partial void OnALTERA_TABELAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ALTERA_PRECO
        {
            get { return _ALTERA_PRECO; }
            set
            {
                OnALTERA_PRECOChanging(value);
                ReportPropertyChanging("ALTERA_PRECO");
                _ALTERA_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_PRECO");
                OnALTERA_PRECOChanged();
            }
        }
        private Boolean _ALTERA_PRECO;
        partial void OnALTERA_PRECOChanging(Boolean value);
        partial void OnALTERA_PRECOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ALTERA_DESCONTO
        {
            get { return _ALTERA_DESCONTO; }
            set
            {
                OnALTERA_DESCONTOChanging(value);
                ReportPropertyChanging("ALTERA_DESCONTO");
                _ALTERA_DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_DESCONTO");
                OnALTERA_DESCONTOChanged();
            }
        }
        private Boolean _ALTERA_DESCONTO;
        partial void OnALTERA_DESCONTOChanging(Boolean value);
        partial void OnALTERA_DESCONTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> PORCENTAGEM_ABATER_COMISSAO
        {
            get { return _PORCENTAGEM_ABATER_COMISSAO; }
            set
            {
                OnPORCENTAGEM_ABATER_COMISSAOChanging(value);
                ReportPropertyChanging("PORCENTAGEM_ABATER_COMISSAO");
                _PORCENTAGEM_ABATER_COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_ABATER_COMISSAO");
                OnPORCENTAGEM_ABATER_COMISSAOChanged();
            }
        }
        private Nullable<Decimal> _PORCENTAGEM_ABATER_COMISSAO;
        partial void OnPORCENTAGEM_ABATER_COMISSAOChanging(Nullable<Decimal> value);
        partial void OnPORCENTAGEM_ABATER_COMISSAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean PGTOS_EM_ABERTO
        {
            get { return _PGTOS_EM_ABERTO; }
            set
            {
                OnPGTOS_EM_ABERTOChanging(value);
                ReportPropertyChanging("PGTOS_EM_ABERTO");
                _PGTOS_EM_ABERTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PGTOS_EM_ABERTO");
                OnPGTOS_EM_ABERTOChanged();
            }
        }
        private Boolean _PGTOS_EM_ABERTO;
        partial void OnPGTOS_EM_ABERTOChanging(Boolean value);
        partial void OnPGTOS_EM_ABERTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean OPERACAO_INATIVA
        {
            get { return _OPERACAO_INATIVA; }
            set
            {
                OnOPERACAO_INATIVAChanging(value);
                ReportPropertyChanging("OPERACAO_INATIVA");
                _OPERACAO_INATIVA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OPERACAO_INATIVA");
                OnOPERACAO_INATIVAChanged();
            }
        }
        private Boolean _OPERACAO_INATIVA;
        partial void OnOPERACAO_INATIVAChanging(Boolean value);
        partial void OnOPERACAO_INATIVAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> DESCONTO_POR_ITEM
        {
            get { return _DESCONTO_POR_ITEM; }
            set
            {
                OnDESCONTO_POR_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_POR_ITEM");
                _DESCONTO_POR_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_POR_ITEM");
                OnDESCONTO_POR_ITEMChanged();
            }
        }
        private Nullable<Decimal> _DESCONTO_POR_ITEM;
        partial void OnDESCONTO_POR_ITEMChanging(Nullable<Decimal> value);
        partial void OnDESCONTO_POR_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_ATIVACAO
        {
            get { return _DATA_ATIVACAO; }
            set
            {
                OnDATA_ATIVACAOChanging(value);
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ATIVACAO");
                OnDATA_ATIVACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_ATIVACAO;
        partial void OnDATA_ATIVACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_ATIVACAOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> DATA_DESATIVACAO
        {
            get { return _DATA_DESATIVACAO; }
            set
            {
                OnDATA_DESATIVACAOChanging(value);
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_DESATIVACAO");
                OnDATA_DESATIVACAOChanged();
            }
        }
        private Nullable<DateTime> _DATA_DESATIVACAO;
        partial void OnDATA_DESATIVACAOChanging(Nullable<DateTime> value);
        partial void OnDATA_DESATIVACAOChanged();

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
        public Nullable<Decimal> LIMITE_DESCONTO_GERENTE
        {
            get { return _LIMITE_DESCONTO_GERENTE; }
            set
            {
                OnLIMITE_DESCONTO_GERENTEChanging(value);
                ReportPropertyChanging("LIMITE_DESCONTO_GERENTE");
                _LIMITE_DESCONTO_GERENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_DESCONTO_GERENTE");
                OnLIMITE_DESCONTO_GERENTEChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_DESCONTO_GERENTE;
        partial void OnLIMITE_DESCONTO_GERENTEChanging(Nullable<Decimal> value);
        partial void OnLIMITE_DESCONTO_GERENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ALTERA_DESCONTO_PGTO
        {
            get { return _ALTERA_DESCONTO_PGTO; }
            set
            {
                OnALTERA_DESCONTO_PGTOChanging(value);
                ReportPropertyChanging("ALTERA_DESCONTO_PGTO");
                _ALTERA_DESCONTO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_DESCONTO_PGTO");
                OnALTERA_DESCONTO_PGTOChanged();
            }
        }
        private Boolean _ALTERA_DESCONTO_PGTO;
        partial void OnALTERA_DESCONTO_PGTOChanging(Boolean value);
        partial void OnALTERA_DESCONTO_PGTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean ALTERA_PRECO_BRUTO
        {
            get { return _ALTERA_PRECO_BRUTO; }
            set
            {
                OnALTERA_PRECO_BRUTOChanging(value);
                ReportPropertyChanging("ALTERA_PRECO_BRUTO");
                _ALTERA_PRECO_BRUTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALTERA_PRECO_BRUTO");
                OnALTERA_PRECO_BRUTOChanged();
            }
        }
        private Boolean _ALTERA_PRECO_BRUTO;
        partial void OnALTERA_PRECO_BRUTOChanging(Boolean value);
        partial void OnALTERA_PRECO_BRUTOChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean DESCONTO_ITEM_VENDA
        {
            get { return _DESCONTO_ITEM_VENDA; }
            set
            {
                OnDESCONTO_ITEM_VENDAChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM_VENDA");
                _DESCONTO_ITEM_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM_VENDA");
                OnDESCONTO_ITEM_VENDAChanged();
            }
        }
        private Boolean _DESCONTO_ITEM_VENDA;
        partial void OnDESCONTO_ITEM_VENDAChanging(Boolean value);
        partial void OnDESCONTO_ITEM_VENDAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Boolean DESCONTO_ITEM_TROCA
        {
            get { return _DESCONTO_ITEM_TROCA; }
            set
            {
                OnDESCONTO_ITEM_TROCAChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM_TROCA");
                _DESCONTO_ITEM_TROCA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM_TROCA");
                OnDESCONTO_ITEM_TROCAChanged();
            }
        }
        private Boolean _DESCONTO_ITEM_TROCA;
        partial void OnDESCONTO_ITEM_TROCAChanging(Boolean value);
        partial void OnDESCONTO_ITEM_TROCAChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> LIMITE_DESCONTO_ITEM
        {
            get { return _LIMITE_DESCONTO_ITEM; }
            set
            {
                OnLIMITE_DESCONTO_ITEMChanging(value);
                ReportPropertyChanging("LIMITE_DESCONTO_ITEM");
                _LIMITE_DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_DESCONTO_ITEM");
                OnLIMITE_DESCONTO_ITEMChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_DESCONTO_ITEM;
        partial void OnLIMITE_DESCONTO_ITEMChanging(Nullable<Decimal> value);
        partial void OnLIMITE_DESCONTO_ITEMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Decimal> LIMITE_DESCONTO_ITEM_GERENTE
        {
            get { return _LIMITE_DESCONTO_ITEM_GERENTE; }
            set
            {
                OnLIMITE_DESCONTO_ITEM_GERENTEChanging(value);
                ReportPropertyChanging("LIMITE_DESCONTO_ITEM_GERENTE");
                _LIMITE_DESCONTO_ITEM_GERENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LIMITE_DESCONTO_ITEM_GERENTE");
                OnLIMITE_DESCONTO_ITEM_GERENTEChanged();
            }
        }
        private Nullable<Decimal> _LIMITE_DESCONTO_ITEM_GERENTE;
        partial void OnLIMITE_DESCONTO_ITEM_GERENTEChanging(Nullable<Decimal> value);
        partial void OnLIMITE_DESCONTO_ITEM_GERENTEChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> ID_OPERACAO_VENDA
        {
            get { return _ID_OPERACAO_VENDA; }
            set
            {
                OnID_OPERACAO_VENDAChanging(value);
                ReportPropertyChanging("ID_OPERACAO_VENDA");
                _ID_OPERACAO_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_OPERACAO_VENDA");
                OnID_OPERACAO_VENDAChanged();
            }
        }
        private Nullable<Int32> _ID_OPERACAO_VENDA;
        partial void OnID_OPERACAO_VENDAChanging(Nullable<Int32> value);
        partial void OnID_OPERACAO_VENDAChanged();
    }
}
