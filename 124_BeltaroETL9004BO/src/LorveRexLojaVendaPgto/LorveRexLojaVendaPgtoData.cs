namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;

    #endregion

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVenda
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Fidelidade Programa", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<int> CodFidelidadePrograma { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Fidelidade Resgate", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<int> CodFidelidadeResgate { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "CÃ³digo Cliente", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoCliente { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [EntityMapping(ModelAttributeMappingDirection.Both, EnsureMapping = true, MappingKeyAttributeNames = new string[] { "CodigoDesconto" })]
        [Display(Name = "CÃ³digo Desconto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoDesconto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Filial Pagamento", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilialPgto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id TabPreco", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoTabPreco { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Percentual de comissão.", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Comissao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id CPF\\CNPJ", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CpfCgcEcf { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data digitaÃ§Ã£o da venda.", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataDigitacao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data e hora do cancelamento.", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataHoraCancelamento { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Desconto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Desconto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Fator", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Fator { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Gerente", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string GerenteLoja { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Gerente PerÃ­odo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string GerentePeriodo { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Intermediador", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<int> IdIntermediador { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Motivo da DevoluÃ§Ã£o", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> IdMotivoDevolucao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "LanÃ§amento Caixa", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string LancamentoCaixa { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Motivo CÃ³d.", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> MotivoCancelamento { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Operacao Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string OperacaoVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "PerÃ­odo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Periodo { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "PerÃ­odo fechamento loja", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string PeriodoFechamento { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Pagto. Intermediador", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<bool> PgtoIntermediador { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtde. Ixrano acumulados", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeIxranoAcumulados { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtde. Ixrano resgatados", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeIxranoResgatados { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtd Total", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeTotal { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtd Total Troca", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeTrocaTotal { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "SugestÃ£o Cod. Forma Pgto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string SugestaoCodFormaPgto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Terminal", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Terminal { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Terminal Pagto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string TerminalPgto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Coo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ticket Impresso", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool TicketImpresso { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Total da Qtde Cancelada", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> TotalQtdeCancelada { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Valor Cancelado", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorCancelado { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Frete", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorFrete { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "IPI", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorIpi { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Valor Pago", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorPago { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vlr Tiket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorTiket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Valor Total da Troca", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorTroca { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vlr Venda Bruta", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorVendaBruta { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vendedor", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Vendedor { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Lista de LojaVendaTroca", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVenda_LojaVendaTroca", "CodigoFilial,DataVenda,Ticket", "CodigoFilial,DataVenda,Ticket", IsForeignKey = true)]
        public IEnumerable<LojaVendaTroca> LojaVendaTrocaList { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Lista de LojaVendaProduto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVenda_LojaVendaProduto", "CodigoFilial,DataVenda,Ticket", "CodigoFilial,DataVenda,Ticket", IsForeignKey = true)]
        public IEnumerable<LojaVendaProduto> LojaVendaProdutoList { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Lista de LojaVendaVendedores", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVenda_LojaVendaVendedores", "CodigoFilial,DataVenda,Ticket", "CodigoFilial,DataVenda,Ticket", IsForeignKey = true)]
        public IEnumerable<LojaVendaVendedores> LojaVendaVendedoresList { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Lista de LojaVendaPromocao", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVenda_LojaVendaPromocao", "CodigoFilial,DataVenda,Ticket", "CodigoFilial,DataVenda,Ticket", IsForeignKey = true)]
        public IEnumerable<LojaVendaPromocao> LojaVendaPromocaoList { get; set; }
        #endregion
    }

    /// <summary>
    /// Contains pieces of information about the device used or stock movement.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaTroca
    {
        #region Properties

        /// <summary>
        /// The item barcode.
        /// </summary>
        [Display(Name = "CÃ³digo de Barra", Description = "The item barcode.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoBarra { get; set; }

        /// <summary>
        /// The code of the store.
        /// </summary>
        [Display(Name = "Id Filial", Description = "The code of the store.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// The color or color code of the product used to replace the product is being exchanged.
        /// </summary>
        [Display(Name = "Id Cor Produto.", Description = "The color or color code of the product used to replace the product is being exchanged.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CorProduto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Custo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Custo { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

        /// <summary>
        /// Sale date to make the change after suspected by the goal of freeing CCF.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "Sale date to make the change after suspected by the goal of freeing CCF.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Desconto do Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> DescontoItem { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Fator de Desconto da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> FatorDescontoVenda { get; set; }

        /// <summary>
        /// ID sales representative in the current product exchange.
        /// </summary>
        [Display(Name = "Vendedor", Description = "ID sales representative in the current product exchange.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Range(1, System.Int16.MaxValue)]
        public System.Nullable<short> IdVendedor { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Indica Entrega Futura", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool IndicaEntregaFutura { get; set; }

        /// <summary>
        /// It contains the value of IPI on each item exchange, a different IPI from sold product.
        /// </summary>
        [Display(Name = "Valor IPI", Description = "It contains the value of IPI on each item exchange, a different IPI from sold product.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Ipi { get; set; }

        /// <summary>
        /// The product code (as an item of multiple sizes and colors).
        /// </summary>
        [Display(Name = "Produto da Troca", Description = "The product code (as an item of multiple sizes and colors).", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Item { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Item Excluido", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool ItemExcluido { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Não Movimenta Estoque", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool NaoMovimentaEstoque { get; set; }

        /// <summary>
        /// Indicates source of route OMS.
        /// </summary>
        [Display(Name = "Origem Oms", Description = "Indicates source of route OMS.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<bool> OrigemOms { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Preco Liquido", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> PrecoLiquido { get; set; }

        /// <summary>
        /// The product code (same value as the products references).
        /// </summary>
        [Display(Name = "Produto da Troca", Description = "The product code (same value as the products references).", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Produto { get; set; }

        /// <summary>
        /// The amount of items made in the transaction exchange, multiplied by the amount flot.
        /// </summary>
        [Display(Name = "Qtde Produtos", Description = "The amount of items made in the transaction exchange, multiplied by the amount flot.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Qtde { get; set; }

        /// <summary>
        /// The amount of items canceled in the transaction of the product exchange .
        /// </summary>
        [Display(Name = "Qtde Cancelada do Item", Description = "The amount of items canceled in the transaction of the product exchange .", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeCancelada { get; set; }

        /// <summary>
        /// It is the product size.
        /// </summary>
        [Display(Name = "Tamanho", Description = "It is the product size.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> Tamanho { get; set; }

        /// <summary>
        /// Equal key in several tables. Used for transport, consultations and reports.
        /// </summary>
        [Display(Name = "Ticket", Description = "Equal key in several tables. Used for transport, consultations and reports.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// Lista de LojaVendaTrocaOrigem
        /// </summary>
        [Display(Name = "Lista de LojaVendaTrocaOrigem", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVendaTroca_Origem", "CodigoFilial,DataVenda,Ticket,Item", "CodigoFilial,DataVenda,Ticket,Item")]
        public IEnumerable<LojaVendaTrocaOrigem> LojaVendaTrocaOrigemList { get; set; }

        /// <summary>
        /// Lista de LojaVendaTrocaOms
        /// </summary>
        [Display(Name = "Lista de LojaVendaTrocaOms", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVendaTroca_Oms", "CodigoFilial,DataVenda,Ticket,Item", "CodigoFilial,DataVenda,Ticket,Item")]
        public IEnumerable<LojaVendaTrocaOms> LojaVendaTrocaOmsList { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaProduto
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "AlÃ­quota", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Aliquota { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "CÃ³digo de Barra", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoBarra { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Cor Produto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CorProduto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Custo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Custo { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data de Entrega", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataEntrega { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Desconto do Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> DescontoItem { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Fator de Desconto da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> FatorDescontoVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Fator Venda Liquido", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> FatorVendaLiq { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Vendedor", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Range(1, System.Int16.MaxValue)]
        public System.Nullable<short> IdVendedor { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Indica Entrega Futura", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool IndicaEntregaFutura { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Valor IPI", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Ipi { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Item { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Item Excluido", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool ItemExcluido { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Não Movimenta Estoque", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool NaoMovimentaEstoque { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Preco Liquido", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> PrecoLiquido { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Produto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Produto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtde Produtos", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Qtde { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtde Cancelada do Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeCancelada { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Tamanho", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> Tamanho { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ticket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vlr Total", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorTotal { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaVendedores
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ausente", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public bool Ausente { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Cliente", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoCliente { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Comissao", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> Comissao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Vendedor", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Range(1, System.Int16.MaxValue)]
        public short IdVendedor { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ticket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Tipo Vendedor", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> TipoVendedor { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vendedor", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Vendedor { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaPromocao
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Base Calculo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> BaseCalculo { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Campanha", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Campanha { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Desc Promocao", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string DescPromocao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Id Beneficio", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public short IdBeneficio { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [EntityMapping(ModelAttributeMappingDirection.Both, EnsureMapping = true, MappingKeyAttributeNames = new string[] { "IdPromocao" })]
        [Display(Name = "Id Promocao", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public int IdPromocao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Item { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "ICMS Estorno", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> PrecoUnitario { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Qtde", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<short> Qtde { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ticket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Valor Desconto", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> ValorDesconto { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Vesão Mapa", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public short VersaoMapa { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Lista de LojaVendaPromocaoCupom", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        [Include]
        [Association("LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey = true)]
        public IEnumerable<LojaVendaPromocaoCupom> LojaVendaPromocaoCupomList { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaTrocaOrigem
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "CodigoFilial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "CodigoFilialOrigem", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilialOrigem { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "DataParaTransferencia", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<System.DateTime> DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "DataVenda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "DataVendaOrigem", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVendaOrigem { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Item", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Item { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "ItemOrigem", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string ItemOrigem { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Ticket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "TicketOrigem", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string TicketOrigem { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda" })]
    public class LojaVendaTrocaOms
    {
        #region Properties

        /// <summary>
        /// Canal de Vendas de origem de oms.
        /// </summary>
        [Display(Name = "Channel Id", Description = "Canal de Vendas de origem de oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Channelid { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Codigo Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// Identificador de entrega de origem de oms.
        /// </summary>
        [Display(Name = "Oms de Origem Id Entrega", Description = "Identificador de entrega de origem de oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string IdEntregaOrigem { get; set; }

        /// <summary>
        /// Identificador de exceção de oms.
        /// </summary>
        [Display(Name = "Id Exception", Description = "Identificador de exceção de oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string IdException { get; set; }

        /// <summary>
        /// Identificador de pedido de origem de oms.
        /// </summary>
        [Display(Name = "Id Pedido Origem", Description = "Identificador de pedido de origem de oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string IdPedidoOrigem { get; set; }

        /// <summary>
        /// Indica se se trata de uma devolução.
        /// </summary>
        [Display(Name = "Indica Devolucao", Description = "Indica se se trata de uma devolução.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<bool> IndicaDevolucao { get; set; }

        /// <summary>
        /// Produto da exceção de oms.
        /// </summary>
        [Display(Name = "Id Item", Description = "Produto da exceção de oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Item { get; set; }

        /// <summary>
        /// Qtde avariada da devolução.
        /// </summary>
        [Display(Name = "Qtde Avaria", Description = "Qtde avariada da devolução.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeAvaria { get; set; }

        /// <summary>
        /// Qtde devolvida.
        /// </summary>
        [Display(Name = "Qtde Devolvida", Description = "Qtde devolvida.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeDevolvida { get; set; }

        /// <summary>
        /// Qtde não devolvida.
        /// </summary>
        [Display(Name = "Qtde Nao Devolvida", Description = "Qtde não devolvida.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeNaoDevolvida { get; set; }

        /// <summary>
        /// Qtde recusada da devolução.
        /// </summary>
        [Display(Name = "Qtde Recusada", Description = "Qtde recusada da devolução.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.Nullable<decimal> QtdeRecusada { get; set; }

        /// <summary>
        /// SKU para devolução de venda de origem oms.
        /// </summary>
        [Display(Name = "Sku", Description = "SKU para devolução de venda de origem oms.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Sku { get; set; }

        /// <summary>
        /// Ticket.
        /// </summary>
        [Display(Name = "Ticket", Description = "Ticket.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }
        #endregion
    }

    /// <summary>
    /// No synopsis available.
    /// </summary>
    [Join(DataKeyForeignKeyProperties = new string[] { "CodigoFilial", "Ticket", "DataVenda", "IdPromocao" })]
    public class LojaVendaPromocaoCupom
    {
        #region Properties

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Codigo Filial", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoFilial { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Cupom", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CodigoCupom { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Coupon Id", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string CouponId { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data da Venda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataHora { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Data para atualiza Base", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataParaTransferencia { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "DataVenda", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public System.DateTime DataVenda { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [EntityMapping(ModelAttributeMappingDirection.Both, EnsureMapping = true, MappingKeyAttributeNames = new string[] { "IdPromocao" })]
        [Display(Name = "ID Promocao", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public int IdPromocao { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Mensagem Retorno", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string MensagemRetorno { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Prefixo", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string PrefixoCupom { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Status", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string StatusCupom { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Terminal", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Terminal { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Tiket", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string Ticket { get; set; }

        /// <summary>
        /// No synopsis available.
        /// </summary>
        [Display(Name = "Voucher Number", Description = "No synopsis available.", ResourceType = typeof(Beltaro.ETL9004.BO.LorveRexLojaVendaPgto.Generated.ResourceLojaVendaPgto))]
        public string VoucherNumber { get; set; }
        #endregion
    }
}
