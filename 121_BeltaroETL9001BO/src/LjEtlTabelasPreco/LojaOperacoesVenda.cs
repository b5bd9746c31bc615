using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    /// <summary>
    /// The LOJA_OPERACOES_VENDA row as the service's queries project it (POS9531 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaOperacoesVenda")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_OPERACOES_VENDA.OPERACAO_VENDA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class LojaOperacoesVenda : Entity
    {
        private bool _AlteraDesconto;

        [DataMember(IsRequired = true, Name = "AlteraDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ALTERA_DESCONTO")]
        public bool AlteraDesconto
        {
            get
            {
                return this._AlteraDesconto;
            }
            set
            {
                if ((this._AlteraDesconto != value))
                {
                    this.ValidateProperty("AlteraDesconto", value);
                    this.RaiseDataMemberChanging("AlteraDesconto");
                    this._AlteraDesconto = value;
                    this.RaiseDataMemberChanged("AlteraDesconto");
                }
            }
        }

        private bool _AlteraDescontoPgto;

        [DataMember(IsRequired = true, Name = "AlteraDescontoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ALTERA_DESCONTO_PGTO")]
        public bool AlteraDescontoPgto
        {
            get
            {
                return this._AlteraDescontoPgto;
            }
            set
            {
                if ((this._AlteraDescontoPgto != value))
                {
                    this.ValidateProperty("AlteraDescontoPgto", value);
                    this.RaiseDataMemberChanging("AlteraDescontoPgto");
                    this._AlteraDescontoPgto = value;
                    this.RaiseDataMemberChanged("AlteraDescontoPgto");
                }
            }
        }

        private bool _AlteraPreco;

        [DataMember(IsRequired = true, Name = "AlteraPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ALTERA_PRECO")]
        public bool AlteraPreco
        {
            get
            {
                return this._AlteraPreco;
            }
            set
            {
                if ((this._AlteraPreco != value))
                {
                    this.ValidateProperty("AlteraPreco", value);
                    this.RaiseDataMemberChanging("AlteraPreco");
                    this._AlteraPreco = value;
                    this.RaiseDataMemberChanged("AlteraPreco");
                }
            }
        }

        private bool _AlteraPrecoBruto;

        [DataMember(IsRequired = true, Name = "AlteraPrecoBruto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ALTERA_PRECO_BRUTO")]
        public bool AlteraPrecoBruto
        {
            get
            {
                return this._AlteraPrecoBruto;
            }
            set
            {
                if ((this._AlteraPrecoBruto != value))
                {
                    this.ValidateProperty("AlteraPrecoBruto", value);
                    this.RaiseDataMemberChanging("AlteraPrecoBruto");
                    this._AlteraPrecoBruto = value;
                    this.RaiseDataMemberChanged("AlteraPrecoBruto");
                }
            }
        }

        private bool _AlteraTabela;

        [DataMember(IsRequired = true, Name = "AlteraTabela", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ALTERA_TABELA")]
        public bool AlteraTabela
        {
            get
            {
                return this._AlteraTabela;
            }
            set
            {
                if ((this._AlteraTabela != value))
                {
                    this.ValidateProperty("AlteraTabela", value);
                    this.RaiseDataMemberChanging("AlteraTabela");
                    this._AlteraTabela = value;
                    this.RaiseDataMemberChanged("AlteraTabela");
                }
            }
        }

        private bool _CadastraCliente;

        [DataMember(IsRequired = true, Name = "CadastraCliente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.CADASTRA_CLIENTE")]
        public bool CadastraCliente
        {
            get
            {
                return this._CadastraCliente;
            }
            set
            {
                if ((this._CadastraCliente != value))
                {
                    this.ValidateProperty("CadastraCliente", value);
                    this.RaiseDataMemberChanging("CadastraCliente");
                    this._CadastraCliente = value;
                    this.RaiseDataMemberChanged("CadastraCliente");
                }
            }
        }

        private string _CodigoTabPreco;

        [DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        private Nullable<DateTime> _DataAtivacao;

        [DataMember(Name = "DataAtivacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DATA_ATIVACAO")]
        public Nullable<DateTime> DataAtivacao
        {
            get
            {
                return this._DataAtivacao;
            }
            set
            {
                if ((this._DataAtivacao != value))
                {
                    this.ValidateProperty("DataAtivacao", value);
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
        }

        private Nullable<DateTime> _DataDesativacao;

        [DataMember(Name = "DataDesativacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DATA_DESATIVACAO")]
        public Nullable<DateTime> DataDesativacao
        {
            get
            {
                return this._DataDesativacao;
            }
            set
            {
                if ((this._DataDesativacao != value))
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
        }

        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private bool _DescontoItemTroca;

        [DataMember(IsRequired = true, Name = "DescontoItemTroca", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DESCONTO_ITEM_TROCA")]
        public bool DescontoItemTroca
        {
            get
            {
                return this._DescontoItemTroca;
            }
            set
            {
                if ((this._DescontoItemTroca != value))
                {
                    this.ValidateProperty("DescontoItemTroca", value);
                    this.RaiseDataMemberChanging("DescontoItemTroca");
                    this._DescontoItemTroca = value;
                    this.RaiseDataMemberChanged("DescontoItemTroca");
                }
            }
        }

        private bool _DescontoItemVenda;

        [DataMember(IsRequired = true, Name = "DescontoItemVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DESCONTO_ITEM_VENDA")]
        public bool DescontoItemVenda
        {
            get
            {
                return this._DescontoItemVenda;
            }
            set
            {
                if ((this._DescontoItemVenda != value))
                {
                    this.ValidateProperty("DescontoItemVenda", value);
                    this.RaiseDataMemberChanging("DescontoItemVenda");
                    this._DescontoItemVenda = value;
                    this.RaiseDataMemberChanged("DescontoItemVenda");
                }
            }
        }

        private Nullable<decimal> _DescontoOperacao;

        [DataMember(Name = "DescontoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DESCONTO_OPERACAO")]
        public Nullable<decimal> DescontoOperacao
        {
            get
            {
                return this._DescontoOperacao;
            }
            set
            {
                if ((this._DescontoOperacao != value))
                {
                    this.ValidateProperty("DescontoOperacao", value);
                    this.RaiseDataMemberChanging("DescontoOperacao");
                    this._DescontoOperacao = value;
                    this.RaiseDataMemberChanged("DescontoOperacao");
                }
            }
        }

        private Nullable<decimal> _DescontoPorItem;

        [DataMember(Name = "DescontoPorItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DESCONTO_POR_ITEM")]
        public Nullable<decimal> DescontoPorItem
        {
            get
            {
                return this._DescontoPorItem;
            }
            set
            {
                if ((this._DescontoPorItem != value))
                {
                    this.ValidateProperty("DescontoPorItem", value);
                    this.RaiseDataMemberChanging("DescontoPorItem");
                    this._DescontoPorItem = value;
                    this.RaiseDataMemberChanged("DescontoPorItem");
                }
            }
        }

        private string _DescOperacaoVenda;

        [DataMember(Name = "DescOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.DESC_OPERACAO_VENDA")]
        public string DescOperacaoVenda
        {
            get
            {
                return this._DescOperacaoVenda;
            }
            set
            {
                if ((this._DescOperacaoVenda != value))
                {
                    this.ValidateProperty("DescOperacaoVenda", value);
                    this.RaiseDataMemberChanging("DescOperacaoVenda");
                    this._DescOperacaoVenda = value;
                    this.RaiseDataMemberChanged("DescOperacaoVenda");
                }
            }
        }

        private Nullable<int> _IdOperacaoVenda;

        [DataMember(Name = "IdOperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.ID_OPERACAO_VENDA")]
        public Nullable<int> IdOperacaoVenda
        {
            get
            {
                return this._IdOperacaoVenda;
            }
            set
            {
                if ((this._IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        private Nullable<decimal> _LimiteDesconto;

        [DataMember(Name = "LimiteDesconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.LIMITE_DESCONTO")]
        public Nullable<decimal> LimiteDesconto
        {
            get
            {
                return this._LimiteDesconto;
            }
            set
            {
                if ((this._LimiteDesconto != value))
                {
                    this.ValidateProperty("LimiteDesconto", value);
                    this.RaiseDataMemberChanging("LimiteDesconto");
                    this._LimiteDesconto = value;
                    this.RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        private Nullable<decimal> _LimiteDescontoGerente;

        [DataMember(Name = "LimiteDescontoGerente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_GERENTE")]
        public Nullable<decimal> LimiteDescontoGerente
        {
            get
            {
                return this._LimiteDescontoGerente;
            }
            set
            {
                if ((this._LimiteDescontoGerente != value))
                {
                    this.ValidateProperty("LimiteDescontoGerente", value);
                    this.RaiseDataMemberChanging("LimiteDescontoGerente");
                    this._LimiteDescontoGerente = value;
                    this.RaiseDataMemberChanged("LimiteDescontoGerente");
                }
            }
        }

        private Nullable<decimal> _LimiteDescontoItem;

        [DataMember(Name = "LimiteDescontoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM")]
        public Nullable<decimal> LimiteDescontoItem
        {
            get
            {
                return this._LimiteDescontoItem;
            }
            set
            {
                if ((this._LimiteDescontoItem != value))
                {
                    this.ValidateProperty("LimiteDescontoItem", value);
                    this.RaiseDataMemberChanging("LimiteDescontoItem");
                    this._LimiteDescontoItem = value;
                    this.RaiseDataMemberChanged("LimiteDescontoItem");
                }
            }
        }

        private Nullable<decimal> _LimiteDescontoItemGerente;

        [DataMember(Name = "LimiteDescontoItemGerente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.LIMITE_DESCONTO_ITEM_GERENTE")]
        public Nullable<decimal> LimiteDescontoItemGerente
        {
            get
            {
                return this._LimiteDescontoItemGerente;
            }
            set
            {
                if ((this._LimiteDescontoItemGerente != value))
                {
                    this.ValidateProperty("LimiteDescontoItemGerente", value);
                    this.RaiseDataMemberChanging("LimiteDescontoItemGerente");
                    this._LimiteDescontoItemGerente = value;
                    this.RaiseDataMemberChanged("LimiteDescontoItemGerente");
                }
            }
        }

        private bool _OperacaoInativa;

        [DataMember(IsRequired = true, Name = "OperacaoInativa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.OPERACAO_INATIVA")]
        public bool OperacaoInativa
        {
            get
            {
                return this._OperacaoInativa;
            }
            set
            {
                if ((this._OperacaoInativa != value))
                {
                    this.ValidateProperty("OperacaoInativa", value);
                    this.RaiseDataMemberChanging("OperacaoInativa");
                    this._OperacaoInativa = value;
                    this.RaiseDataMemberChanged("OperacaoInativa");
                }
            }
        }

        private string _OperacaoVenda;

        [DataMember(IsRequired = true, Name = "OperacaoVenda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.OPERACAO_VENDA")]
        public string OperacaoVenda
        {
            get
            {
                return this._OperacaoVenda;
            }
            set
            {
                if ((this._OperacaoVenda != value))
                {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        private bool _PgtosEmAberto;

        [DataMember(IsRequired = true, Name = "PgtosEmAberto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.PGTOS_EM_ABERTO")]
        public bool PgtosEmAberto
        {
            get
            {
                return this._PgtosEmAberto;
            }
            set
            {
                if ((this._PgtosEmAberto != value))
                {
                    this.ValidateProperty("PgtosEmAberto", value);
                    this.RaiseDataMemberChanging("PgtosEmAberto");
                    this._PgtosEmAberto = value;
                    this.RaiseDataMemberChanged("PgtosEmAberto");
                }
            }
        }

        private Nullable<decimal> _PorcentagemAbaterComissao;

        [DataMember(Name = "PorcentagemAbaterComissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.PORCENTAGEM_ABATER_COMISSAO")]
        public Nullable<decimal> PorcentagemAbaterComissao
        {
            get
            {
                return this._PorcentagemAbaterComissao;
            }
            set
            {
                if ((this._PorcentagemAbaterComissao != value))
                {
                    this.ValidateProperty("PorcentagemAbaterComissao", value);
                    this.RaiseDataMemberChanging("PorcentagemAbaterComissao");
                    this._PorcentagemAbaterComissao = value;
                    this.RaiseDataMemberChanged("PorcentagemAbaterComissao");
                }
            }
        }

        private bool _UsaTabelaPadrao;

        [DataMember(IsRequired = true, Name = "UsaTabelaPadrao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_OPERACOES_VENDA.USA_TABELA_PADRAO")]
        public bool UsaTabelaPadrao
        {
            get
            {
                return this._UsaTabelaPadrao;
            }
            set
            {
                if ((this._UsaTabelaPadrao != value))
                {
                    this.ValidateProperty("UsaTabelaPadrao", value);
                    this.RaiseDataMemberChanging("UsaTabelaPadrao");
                    this._UsaTabelaPadrao = value;
                    this.RaiseDataMemberChanged("UsaTabelaPadrao");
                }
            }
        }

        private IEnumerable<LojaOperacoesPgtos> _LojaOperacoesPgtosList;

        [DataMember(Name = "LojaOperacoesPgtosList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaOperacoesVenda_LojaOperacoesPgtos", "OperacaoVenda", "OperacaoVenda")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaOperacoesPgtos> LojaOperacoesPgtosList
        {
            get
            {
                if (this._LojaOperacoesPgtosList == null)
                {
                    this._LojaOperacoesPgtosList = new List<LojaOperacoesPgtos>();
                }
                return this._LojaOperacoesPgtosList;
            }
            set
            {
                if ((this._LojaOperacoesPgtosList != value))
                {
                    this._LojaOperacoesPgtosList = value;
                    this.RaisePropertyChanged("LojaOperacoesPgtosList");
                }
            }
        }

        private IEnumerable<LjFidelidadeOperacaoVenda> _LjFidelidadeOperacaoVendaList;

        [DataMember(Name = "LjFidelidadeOperacaoVendaList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaOperacoesVenda_LjFidelidadeOperacaoVenda", "OperacaoVenda", "OperacaoVenda")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LjFidelidadeOperacaoVenda> LjFidelidadeOperacaoVendaList
        {
            get
            {
                if (this._LjFidelidadeOperacaoVendaList == null)
                {
                    this._LjFidelidadeOperacaoVendaList = new List<LjFidelidadeOperacaoVenda>();
                }
                return this._LjFidelidadeOperacaoVendaList;
            }
            set
            {
                if ((this._LjFidelidadeOperacaoVendaList != value))
                {
                    this._LjFidelidadeOperacaoVendaList = value;
                    this.RaisePropertyChanged("LjFidelidadeOperacaoVendaList");
                }
            }
        }

        private TabelasPreco _TabelasPreco;

        [DataMember(Name = "TabelasPreco", EmitDefaultValue = true)]
        [Association("FK_TabelasPreco_LojaOperacoesVenda", "CodigoTabPreco", "CodigoTabPreco", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public TabelasPreco TabelasPreco
        {
            get
            {
                return this._TabelasPreco;
            }
            set
            {
                if ((this._TabelasPreco != value))
                {
                    this._TabelasPreco = value;
                    this.RaisePropertyChanged("TabelasPreco");
                }
            }
        }

        /// <summary>
        /// Includes the operation's payments and loyalty rules into the graph, as TabelasPreco.FillDetails
        /// includes its operations.
        /// </summary>
        public virtual void FillDetails(LjEtlTabelasPrecoDomainService context, string serializedEntitySearch = null)
        {
            LojaOperacoesPgtosList = context.GetLojaOperacoesPgtosByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.OperacaoVenda == this.OperacaoVenda).ToArray();
            LjFidelidadeOperacaoVendaList = context.GetLjFidelidadeOperacaoVendaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.OperacaoVenda == this.OperacaoVenda).ToArray();
        }

        /// <summary>
        /// Links the payments and loyalty rules created in this change set to this operation, on both the
        /// objects and the change set entries, as TabelasPreco links its operations. Returns true when any
        /// were linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool newDetailsAdded = false;
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

            var newLojaOperacoesPgtos = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is LojaOperacoesPgtos && ((LojaOperacoesPgtos)e.Entity).LojaOperacoesVenda == null && e.Associations == null &&
                 e.OriginalAssociations == null && ((LojaOperacoesPgtos)e.Entity).OperacaoVenda == this.OperacaoVenda).ToList();

            if (newLojaOperacoesPgtos.Count > 0 && this.LojaOperacoesPgtosList.Count() == 0)
            {
                this.LojaOperacoesPgtosList = newLojaOperacoesPgtos.Select(e => (LojaOperacoesPgtos)e.Entity).ToList();
                var sortedLojaOperacoesPgtos = new List<int>();

                foreach (ChangeSetEntry newDetail in newLojaOperacoesPgtos)
                {
                    sortedLojaOperacoesPgtos.Add(changeSet.ChangeSetEntries.IndexOf(newDetail));
                    ((LojaOperacoesPgtos)newDetail.Entity).LojaOperacoesVenda = this;
                    newDetail.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)(newDetail.Associations)).Add("LojaOperacoesVenda", new[] { parentIndex });
                }

                newDetailsAdded = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)(entity.Associations)).Add("LojaOperacoesPgtosList", sortedLojaOperacoesPgtos.ToArray());
            }

            var newLjFidelidadeOperacaoVenda = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is LjFidelidadeOperacaoVenda && ((LjFidelidadeOperacaoVenda)e.Entity).LojaOperacoesVenda == null && e.Associations == null &&
                 e.OriginalAssociations == null && ((LjFidelidadeOperacaoVenda)e.Entity).OperacaoVenda == this.OperacaoVenda).ToList();

            if (newLjFidelidadeOperacaoVenda.Count > 0 && this.LjFidelidadeOperacaoVendaList.Count() == 0)
            {
                this.LjFidelidadeOperacaoVendaList = newLjFidelidadeOperacaoVenda.Select(e => (LjFidelidadeOperacaoVenda)e.Entity).ToList();
                var sortedLjFidelidadeOperacaoVenda = new List<int>();

                foreach (ChangeSetEntry newDetail in newLjFidelidadeOperacaoVenda)
                {
                    sortedLjFidelidadeOperacaoVenda.Add(changeSet.ChangeSetEntries.IndexOf(newDetail));
                    ((LjFidelidadeOperacaoVenda)newDetail.Entity).LojaOperacoesVenda = this;
                    newDetail.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)(newDetail.Associations)).Add("LojaOperacoesVenda", new[] { parentIndex });
                }

                newDetailsAdded = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)(entity.Associations)).Add("LjFidelidadeOperacaoVendaList", sortedLjFidelidadeOperacaoVenda.ToArray());
            }

            return newDetailsAdded;
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_OPERACOES_VENDA").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.LOJA_OPERACOES_VENDA), QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AlteraDesconto", Target = "ALTERA_DESCONTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AlteraDescontoPgto", Target = "ALTERA_DESCONTO_PGTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AlteraPreco", Target = "ALTERA_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AlteraPrecoBruto", Target = "ALTERA_PRECO_BRUTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "AlteraTabela", Target = "ALTERA_TABELA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CadastraCliente", Target = "CADASTRA_CLIENTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItemTroca", Target = "DESCONTO_ITEM_TROCA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItemVenda", Target = "DESCONTO_ITEM_VENDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoOperacao", Target = "DESCONTO_OPERACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoPorItem", Target = "DESCONTO_POR_ITEM", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescOperacaoVenda", Target = "DESC_OPERACAO_VENDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDescontoGerente", Target = "LIMITE_DESCONTO_GERENTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDescontoItem", Target = "LIMITE_DESCONTO_ITEM", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteDescontoItemGerente", Target = "LIMITE_DESCONTO_ITEM_GERENTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperacaoInativa", Target = "OPERACAO_INATIVA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PgtosEmAberto", Target = "PGTOS_EM_ABERTO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorcentagemAbaterComissao", Target = "PORCENTAGEM_ABATER_COMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UsaTabelaPadrao", Target = "USA_TABELA_PADRAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_VENDA", RelationPropertyName = "LOJA_OPERACOES_VENDA" });
            return metaDataList;
        }
    }
}
