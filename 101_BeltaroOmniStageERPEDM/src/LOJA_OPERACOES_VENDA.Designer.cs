using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="LOJA_OPERACOES_VENDA")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_OPERACOES_VENDA : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_OPERACOES_VENDA object.
        /// </summary>
        /// <param name="oPERACAO_VENDA">Initial value of the OPERACAO_VENDA property.</param>
        /// <param name="cADASTRA_CLIENTE">Initial value of the CADASTRA_CLIENTE property.</param>
        /// <param name="uSA_TABELA_PADRAO">Initial value of the USA_TABELA_PADRAO property.</param>
        /// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
        /// <param name="aLTERA_TABELA">Initial value of the ALTERA_TABELA property.</param>
        /// <param name="aLTERA_PRECO">Initial value of the ALTERA_PRECO property.</param>
        /// <param name="aLTERA_DESCONTO">Initial value of the ALTERA_DESCONTO property.</param>
        /// <param name="pGTOS_EM_ABERTO">Initial value of the PGTOS_EM_ABERTO property.</param>
        /// <param name="oPERACAO_INATIVA">Initial value of the OPERACAO_INATIVA property.</param>
        /// <param name="aLTERA_DESCONTO_PGTO">Initial value of the ALTERA_DESCONTO_PGTO property.</param>
        /// <param name="aLTERA_PRECO_BRUTO">Initial value of the ALTERA_PRECO_BRUTO property.</param>
        /// <param name="dESCONTO_ITEM_VENDA">Initial value of the DESCONTO_ITEM_VENDA property.</param>
        /// <param name="dESCONTO_ITEM_TROCA">Initial value of the DESCONTO_ITEM_TROCA property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static LOJA_OPERACOES_VENDA CreateLOJA_OPERACOES_VENDA(global::System.String oPERACAO_VENDA, global::System.Boolean cADASTRA_CLIENTE, global::System.Boolean uSA_TABELA_PADRAO, global::System.String cODIGO_TAB_PRECO, global::System.Boolean aLTERA_TABELA, global::System.Boolean aLTERA_PRECO, global::System.Boolean aLTERA_DESCONTO, global::System.Boolean pGTOS_EM_ABERTO, global::System.Boolean oPERACAO_INATIVA, global::System.Boolean aLTERA_DESCONTO_PGTO, global::System.Boolean aLTERA_PRECO_BRUTO, global::System.Boolean dESCONTO_ITEM_VENDA, global::System.Boolean dESCONTO_ITEM_TROCA, global::System.Int32 iD_BELTARO)
        {
            LOJA_OPERACOES_VENDA lOJA_OPERACOES_VENDA = new LOJA_OPERACOES_VENDA();
            lOJA_OPERACOES_VENDA.OPERACAO_VENDA = oPERACAO_VENDA;
            lOJA_OPERACOES_VENDA.CADASTRA_CLIENTE = cADASTRA_CLIENTE;
            lOJA_OPERACOES_VENDA.USA_TABELA_PADRAO = uSA_TABELA_PADRAO;
            lOJA_OPERACOES_VENDA.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            lOJA_OPERACOES_VENDA.ALTERA_TABELA = aLTERA_TABELA;
            lOJA_OPERACOES_VENDA.ALTERA_PRECO = aLTERA_PRECO;
            lOJA_OPERACOES_VENDA.ALTERA_DESCONTO = aLTERA_DESCONTO;
            lOJA_OPERACOES_VENDA.PGTOS_EM_ABERTO = pGTOS_EM_ABERTO;
            lOJA_OPERACOES_VENDA.OPERACAO_INATIVA = oPERACAO_INATIVA;
            lOJA_OPERACOES_VENDA.ALTERA_DESCONTO_PGTO = aLTERA_DESCONTO_PGTO;
            lOJA_OPERACOES_VENDA.ALTERA_PRECO_BRUTO = aLTERA_PRECO_BRUTO;
            lOJA_OPERACOES_VENDA.DESCONTO_ITEM_VENDA = dESCONTO_ITEM_VENDA;
            lOJA_OPERACOES_VENDA.DESCONTO_ITEM_TROCA = dESCONTO_ITEM_TROCA;
            lOJA_OPERACOES_VENDA.ID_BELTARO = iD_BELTARO;
            return lOJA_OPERACOES_VENDA;
        }

        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OPERACAO_VENDA
        {
            get
            {
                return _OPERACAO_VENDA;
            }
            set
            {
                if (_OPERACAO_VENDA != value)
                {
                    ReportPropertyChanging("OPERACAO_VENDA");
                    _OPERACAO_VENDA = StructuralObject.SetValidValue(value, false, "OPERACAO_VENDA");
                    ReportPropertyChanged("OPERACAO_VENDA");
                }
            }
        }
        private global::System.String _OPERACAO_VENDA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_OPERACAO_VENDA
        {
            get
            {
                return _DESC_OPERACAO_VENDA;
            }
            set
            {
                ReportPropertyChanging("DESC_OPERACAO_VENDA");
                _DESC_OPERACAO_VENDA = StructuralObject.SetValidValue(value, true, "DESC_OPERACAO_VENDA");
                ReportPropertyChanged("DESC_OPERACAO_VENDA");
            }
        }
        private global::System.String _DESC_OPERACAO_VENDA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CADASTRA_CLIENTE
        {
            get
            {
                return _CADASTRA_CLIENTE;
            }
            set
            {
                ReportPropertyChanging("CADASTRA_CLIENTE");
                _CADASTRA_CLIENTE = StructuralObject.SetValidValue(value, "CADASTRA_CLIENTE");
                ReportPropertyChanged("CADASTRA_CLIENTE");
            }
        }
        private global::System.Boolean _CADASTRA_CLIENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_OPERACAO
        {
            get
            {
                return _DESCONTO_OPERACAO;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_OPERACAO");
                _DESCONTO_OPERACAO = StructuralObject.SetValidValue(value, "DESCONTO_OPERACAO");
                ReportPropertyChanged("DESCONTO_OPERACAO");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_OPERACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_DESCONTO
        {
            get
            {
                return _LIMITE_DESCONTO;
            }
            set
            {
                ReportPropertyChanging("LIMITE_DESCONTO");
                _LIMITE_DESCONTO = StructuralObject.SetValidValue(value, "LIMITE_DESCONTO");
                ReportPropertyChanged("LIMITE_DESCONTO");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_DESCONTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean USA_TABELA_PADRAO
        {
            get
            {
                return _USA_TABELA_PADRAO;
            }
            set
            {
                ReportPropertyChanging("USA_TABELA_PADRAO");
                _USA_TABELA_PADRAO = StructuralObject.SetValidValue(value, "USA_TABELA_PADRAO");
                ReportPropertyChanged("USA_TABELA_PADRAO");
            }
        }
        private global::System.Boolean _USA_TABELA_PADRAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false, "CODIGO_TAB_PRECO");
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_TABELA
        {
            get
            {
                return _ALTERA_TABELA;
            }
            set
            {
                ReportPropertyChanging("ALTERA_TABELA");
                _ALTERA_TABELA = StructuralObject.SetValidValue(value, "ALTERA_TABELA");
                ReportPropertyChanged("ALTERA_TABELA");
            }
        }
        private global::System.Boolean _ALTERA_TABELA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_PRECO
        {
            get
            {
                return _ALTERA_PRECO;
            }
            set
            {
                ReportPropertyChanging("ALTERA_PRECO");
                _ALTERA_PRECO = StructuralObject.SetValidValue(value, "ALTERA_PRECO");
                ReportPropertyChanged("ALTERA_PRECO");
            }
        }
        private global::System.Boolean _ALTERA_PRECO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_DESCONTO
        {
            get
            {
                return _ALTERA_DESCONTO;
            }
            set
            {
                ReportPropertyChanging("ALTERA_DESCONTO");
                _ALTERA_DESCONTO = StructuralObject.SetValidValue(value, "ALTERA_DESCONTO");
                ReportPropertyChanged("ALTERA_DESCONTO");
            }
        }
        private global::System.Boolean _ALTERA_DESCONTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_ABATER_COMISSAO
        {
            get
            {
                return _PORCENTAGEM_ABATER_COMISSAO;
            }
            set
            {
                ReportPropertyChanging("PORCENTAGEM_ABATER_COMISSAO");
                _PORCENTAGEM_ABATER_COMISSAO = StructuralObject.SetValidValue(value, "PORCENTAGEM_ABATER_COMISSAO");
                ReportPropertyChanged("PORCENTAGEM_ABATER_COMISSAO");
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_ABATER_COMISSAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PGTOS_EM_ABERTO
        {
            get
            {
                return _PGTOS_EM_ABERTO;
            }
            set
            {
                ReportPropertyChanging("PGTOS_EM_ABERTO");
                _PGTOS_EM_ABERTO = StructuralObject.SetValidValue(value, "PGTOS_EM_ABERTO");
                ReportPropertyChanged("PGTOS_EM_ABERTO");
            }
        }
        private global::System.Boolean _PGTOS_EM_ABERTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OPERACAO_INATIVA
        {
            get
            {
                return _OPERACAO_INATIVA;
            }
            set
            {
                ReportPropertyChanging("OPERACAO_INATIVA");
                _OPERACAO_INATIVA = StructuralObject.SetValidValue(value, "OPERACAO_INATIVA");
                ReportPropertyChanged("OPERACAO_INATIVA");
            }
        }
        private global::System.Boolean _OPERACAO_INATIVA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_POR_ITEM
        {
            get
            {
                return _DESCONTO_POR_ITEM;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_POR_ITEM");
                _DESCONTO_POR_ITEM = StructuralObject.SetValidValue(value, "DESCONTO_POR_ITEM");
                ReportPropertyChanged("DESCONTO_POR_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_POR_ITEM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_DESCONTO_GERENTE
        {
            get
            {
                return _LIMITE_DESCONTO_GERENTE;
            }
            set
            {
                ReportPropertyChanging("LIMITE_DESCONTO_GERENTE");
                _LIMITE_DESCONTO_GERENTE = StructuralObject.SetValidValue(value, "LIMITE_DESCONTO_GERENTE");
                ReportPropertyChanged("LIMITE_DESCONTO_GERENTE");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_DESCONTO_GERENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_DESCONTO_PGTO
        {
            get
            {
                return _ALTERA_DESCONTO_PGTO;
            }
            set
            {
                ReportPropertyChanging("ALTERA_DESCONTO_PGTO");
                _ALTERA_DESCONTO_PGTO = StructuralObject.SetValidValue(value, "ALTERA_DESCONTO_PGTO");
                ReportPropertyChanged("ALTERA_DESCONTO_PGTO");
            }
        }
        private global::System.Boolean _ALTERA_DESCONTO_PGTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ALTERA_PRECO_BRUTO
        {
            get
            {
                return _ALTERA_PRECO_BRUTO;
            }
            set
            {
                ReportPropertyChanging("ALTERA_PRECO_BRUTO");
                _ALTERA_PRECO_BRUTO = StructuralObject.SetValidValue(value, "ALTERA_PRECO_BRUTO");
                ReportPropertyChanged("ALTERA_PRECO_BRUTO");
            }
        }
        private global::System.Boolean _ALTERA_PRECO_BRUTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESCONTO_ITEM_VENDA
        {
            get
            {
                return _DESCONTO_ITEM_VENDA;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_ITEM_VENDA");
                _DESCONTO_ITEM_VENDA = StructuralObject.SetValidValue(value, "DESCONTO_ITEM_VENDA");
                ReportPropertyChanged("DESCONTO_ITEM_VENDA");
            }
        }
        private global::System.Boolean _DESCONTO_ITEM_VENDA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DESCONTO_ITEM_TROCA
        {
            get
            {
                return _DESCONTO_ITEM_TROCA;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_ITEM_TROCA");
                _DESCONTO_ITEM_TROCA = StructuralObject.SetValidValue(value, "DESCONTO_ITEM_TROCA");
                ReportPropertyChanged("DESCONTO_ITEM_TROCA");
            }
        }
        private global::System.Boolean _DESCONTO_ITEM_TROCA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_DESCONTO_ITEM
        {
            get
            {
                return _LIMITE_DESCONTO_ITEM;
            }
            set
            {
                ReportPropertyChanging("LIMITE_DESCONTO_ITEM");
                _LIMITE_DESCONTO_ITEM = StructuralObject.SetValidValue(value, "LIMITE_DESCONTO_ITEM");
                ReportPropertyChanged("LIMITE_DESCONTO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_DESCONTO_ITEM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LIMITE_DESCONTO_ITEM_GERENTE
        {
            get
            {
                return _LIMITE_DESCONTO_ITEM_GERENTE;
            }
            set
            {
                ReportPropertyChanging("LIMITE_DESCONTO_ITEM_GERENTE");
                _LIMITE_DESCONTO_ITEM_GERENTE = StructuralObject.SetValidValue(value, "LIMITE_DESCONTO_ITEM_GERENTE");
                ReportPropertyChanged("LIMITE_DESCONTO_ITEM_GERENTE");
            }
        }
        private Nullable<global::System.Decimal> _LIMITE_DESCONTO_ITEM_GERENTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_OPERACAO_VENDA
        {
            get
            {
                return _ID_OPERACAO_VENDA;
            }
            set
            {
                ReportPropertyChanging("ID_OPERACAO_VENDA");
                _ID_OPERACAO_VENDA = StructuralObject.SetValidValue(value, "ID_OPERACAO_VENDA");
                ReportPropertyChanged("ID_OPERACAO_VENDA");
            }
        }
        private Nullable<global::System.Int32> _ID_OPERACAO_VENDA;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12191_LOJA_OPERACOES_VENDA", "TABELAS_PRECO")]
        public TABELAS_PRECO TABELAS_PRECO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "TABELAS_PRECO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "TABELAS_PRECO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TABELAS_PRECO> TABELAS_PRECOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "TABELAS_PRECO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TABELAS_PRECO>("StageOmniModel.FK_XFK12191_LOJA_OPERACOES_VENDA", "TABELAS_PRECO", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
