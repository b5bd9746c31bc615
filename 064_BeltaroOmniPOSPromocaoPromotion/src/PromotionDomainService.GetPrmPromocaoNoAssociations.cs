/*
 * Builds a deferred query that turns each promotion row from the PRM_PROMOCAO set into a
 * PrmPromocao object, also pulling the description and id of the related group. Nothing reaches
 * the database until the returned IQueryable is enumerated. Callers can therefore add filters or
 * ordering before it runs.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.UXPromocao.BM;


    // Implements application logic using the ConectorPRM context.
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        #region Methods

		/// <summary>
		/// RIA Services' Ignore attribute keeps this query from being exposed as a client-callable
		/// domain operation, so only server-side code can use it.
		/// </summary>
		[Ignore]
			 public IQueryable<PrmPromocao> GetPrmPromocaoNoAssociations()
			 {
			             // The let clause names the related group once, so both group fields below
			             // come from the same navigation instead of repeating it.
			             return from entity0 in this.DbContext.PRM_PROMOCAO
			                 let entity0Al1 = entity0.PRM_PROMOCAO_GRUPO
			                 select new PrmPromocao {
			                     // Stored columns are copied one-to-one; the discount, points and
			                     // message fields below have no column and start at zero, empty or
			                     // false.
			                     DataAtivar = entity0.DATA_ATIVAR, 
			                     DataCadastramento = entity0.DATA_CADASTRAMENTO, 
			                     DataDesativar = entity0.DATA_DESATIVAR, 
			                     DescPromocao = entity0.DESC_PROMOCAO, 
			                     DescPromocaoGrupo = entity0Al1.DESC_PROMOCAO_GRUPO, 
			                     IdBandeiraRede = entity0.ID_BANDEIRA_REDE, 
			                     IdPromocao = entity0.ID_PROMOCAO, 
			                     IdPromocaoGrupo = entity0Al1.ID_PROMOCAO_GRUPO, 
			                     IndicaCompulsoria = entity0.INDICA_COMPULSORIA, 
			                     IndicaExclusiva = entity0.INDICA_EXCLUSIVA, 
			                     IndicaInativo = entity0.INDICA_INATIVO, 
			                     IndicaPromocaoPorCliente = entity0.INDICA_PROMOCAO_POR_CLIENTE, 
			                     LxFiltroTipoLoja = entity0.LX_FILTRO_TIPO_LOJA, 
			                     LxFiltroTipoOperacao = entity0.LX_FILTRO_TIPO_OPERACAO, 
			                     LxFiltroTipoPgto = entity0.LX_FILTRO_TIPO_PGTO, 
			                     LxPrioridadePromocao = entity0.LX_PRIORIDADE_PROMOCAO, 
			                     LxStatus = entity0.LX_STATUS, 
			                     QtdeLimiteAtendimento = entity0.QTDE_LIMITE_ATENDIMENTO, 
			                     Url = entity0.URL, 
			                     PorcentagemDesconto = 0M, 
			                     ValorDesconto = 0M, 
			                     ValorDescontoEfetivo = 0M, 
			                     ValorPontuacaoComissao = 0M, 
			                     FatorPontuacaoComissao = 0M, 
			                     TextoComprovante = "", 
			                     ValorMinimo = 0M, 
			                     Mensagem = "", 
			                     TextoComprovanteEfetivo = "", 
			                     IndicaCupomValido = false, 
			                     FatorPontuacaoEfetivo = 0M, 
			                     ValorPontuacaoEfetivo = 0M
			                 };
			 }

        #endregion
    }
}
