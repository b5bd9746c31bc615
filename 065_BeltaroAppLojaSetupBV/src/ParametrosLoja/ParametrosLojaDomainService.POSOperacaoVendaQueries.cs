/*
 * Exposes the POS_OPERACAO_VENDA table as queryable POSOperacaoVenda objects through two methods
 * that apply the same column-to-property projection over DbContext. Nothing runs until a caller
 * enumerates the returned IQueryable, so filters or sorting added later become part of the same
 * database query.
 */
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System.Linq;
    using Beltaro.Data;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.LinqExtensions;
    using Beltaro.POSConector.BM;

    public partial class ParametrosLojaDomainService : DomainService , IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being published to clients as a domain
        /// operation.
        /// </summary>
        [Ignore]
		public IQueryable<POSOperacaoVenda> GetPOSOperacaoVenda()
		{
			return this.DbContext.POS_OPERACAO_VENDA.Select(entity0 => new POSOperacaoVenda
			{
				AlteraDesconto = entity0.ALTERA_DESCONTO,
				CadastraCliente = entity0.CADASTRA_CLIENTE,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DescontoOperacao = entity0.DESCONTO_OPERACAO,
				DescOperacao = entity0.DESC_OPERACAO,
				IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
				IdTabPreco = entity0.ID_TAB_PRECO,
				LimiteDesconto = entity0.LIMITE_DESCONTO,
				LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
				LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
				LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
				OperacaoVenda = entity0.OPERACAO_VENDA
			});
		}

        [Ignore]
		public IQueryable<POSOperacaoVenda> GetPOSOperacaoVendaNoAssociations()
		{
			// This projection matches GetPOSOperacaoVenda member for member, so a mapping changed
			// in one must also be changed in the other, or the two queries return different values
			// for the same row.
			return this.DbContext.POS_OPERACAO_VENDA.Select(entity0 => new POSOperacaoVenda
			{
				AlteraDesconto = entity0.ALTERA_DESCONTO,
				CadastraCliente = entity0.CADASTRA_CLIENTE,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DescontoOperacao = entity0.DESCONTO_OPERACAO,
				DescOperacao = entity0.DESC_OPERACAO,
				IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
				IdTabPreco = entity0.ID_TAB_PRECO,
				LimiteDesconto = entity0.LIMITE_DESCONTO,
				LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
				LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
				LimiteDescontoItemGerente = entity0.LIMITE_DESCONTO_ITEM_GERENTE,
				OperacaoVenda = entity0.OPERACAO_VENDA
			});
		}
    }
}
