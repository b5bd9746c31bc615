namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    using Beltaro.Data;
    using System.Transactions;

    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
		#region PromotionDomainService - Métodos auxiliares para leitura dos dados enviados através de parametros passados pela tela.
        /// <summary>
        /// Adiciona a lista de parâmetros de pesquisa no cache do servico de dominio para ser recuperado no servico de consulta dos dados
        /// </summary>
        /// <param name="entitySearchId">Chave unica criada par recuperar os dados no servico de dominio de consulta</param>
        /// <param name="searchDefinition">Lista serializada com os parâmetro de pesquisa.</param>
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, so adding, reading and removing all
            // depend on calling ToString() the same way. A call that formats the Guid another way,
            // such as "N", would miss the entry. Adding under a key that already exists is left to
            // WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove a lista de parametros passados via cache apos realizar a consulta nos serviços de dominio
        /// </summary>
        /// <param name="entitySearchId">Chave unica para remover os dados dos parâmetros do cache</param>
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Reading an entry never removes it, so the criteria stay in the cache until this
            // method runs. A client that skips this call after its query leaves the entry in
            // place.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Item no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Item> GetItemByEntitySearchId(Guid entitySearchId)
        {
			// The "as" cast yields null both when the key is missing and when the cached value is
			// not a string. The null is passed on unchanged, so GetItemByEntitySearch decides what
			// a missing search means. Each reader in this region follows the same rule.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cache entry is only read here, not consumed. The same entitySearchId can
            // therefore serve this query and the NoAssociations variant, or a repeated call, until
            // RemoveEntitySearchId runs.
            return this.GetItemByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Item no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Item> GetItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This reads the same key as GetItemByEntitySearchId, so one cached definition can
			// drive both the full and the NoAssociations query.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This differs from GetItemByEntitySearchId only in the helper it calls. The cached
            // criteria and the empty second argument are the same.
            return this.GetItemByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Atendimento no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Atendimento> GetAtendimentoByEntitySearchId(Guid entitySearchId)
        {
			// When the key is absent or holds a non-string value, entityParams is null here, and
			// it still reaches the helper.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The result is IEnumerable, so with WCF RIA Services any query the client composes on
            // top of it is applied to the returned sequence, not translated into the database
            // query.
            return this.GetAtendimentoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Atendimento no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Atendimento> GetAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This uses the same cache read and null rule as the Atendimento query above.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetAtendimentoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Pagamento no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Pagamento> GetPagamentoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when nothing is cached under this id.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPagamentoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela Pagamento no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<Pagamento> GetPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This uses the same cache read as GetPagamentoByEntitySearchId, so one stored
			// definition serves both methods.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPagamentoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocao no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchId(Guid entitySearchId)
        {
			// The method returns IQueryable, so WCF RIA Services can compose client-side filters,
			// sorting and paging onto the query before it runs. Changing the return type to
			// IEnumerable would move that work into memory.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The query is deferred, so it runs only after this method has returned. The cache
            // entry must therefore be present when the method is called, but it does not need to
            // outlive it.
            return this.GetPrmPromocaoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoTipoOferta no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchId(Guid entitySearchId)
        {
			// This follows the same cache read and null rule as the other readers in this region.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The return type is IQueryable, so client composition reaches the database query.
            return this.GetPrmPromocaoTipoOfertaByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoBrindeTerceiro no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoArtigoBrinde no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoArtigoBrindeByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoEscalaValores no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoEscalaValoresByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoTag no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoTagByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionFilterReached no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The result is IEnumerable, so paging or filtering requested by the client is applied
            // after this sequence is produced.
            return this.GetPromotionFilterReachedByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionItemReached no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionItemReached> GetPromotionItemReachedByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionItemReachedByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroTipoPgto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoHorario no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoHorarioByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroOperacaoVenda no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroProduto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroProdutoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocao no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This is the same read as GetPrmPromocaoByEntitySearchId, so either method can use a
			// definition stored once.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoTipoOferta no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoTipoOfertaByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoBrindeTerceiro no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoBrindeTerceiroByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoArtigoBrinde no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoArtigoBrindeByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoEscalaValores no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoEscalaValoresByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoTag no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoTagByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoTagByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionFilterReached no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionFilterReachedByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionFilterReachedByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionItemReached no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionItemReached> GetPromotionItemReachedByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionItemReachedByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionItemReachedByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroTipoPgto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoFiltroTipoPgtoByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoHorario no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoHorarioByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoHorarioByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroOperacaoVenda no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoFiltroOperacaoVendaByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoFiltroProduto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoFiltroProdutoByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela ArtigoItemDesconto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetArtigoItemDescontoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela ArtigoItemDesconto no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetArtigoItemDescontoByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetArtigoItemDescontoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromocaoCupomResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromocaoCupomResultByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromocaoCupomResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromocaoCupomResultByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromocaoCupomResultByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoOfferingSku no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoOfferingSkuByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PrmPromocaoOfferingSku no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPrmPromocaoOfferingSkuByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPrmPromocaoOfferingSkuByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionConsultaCupom no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionConsultaCupomByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionConsultaCupom no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionConsultaCupomByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionConsultaCupomByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSku no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatSku> GetCatSkuByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSku no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatSku> GetCatSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatSkuByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatArtigoAtributo no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatArtigoAtributoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatArtigoAtributo no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatArtigoAtributoByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatArtigoAtributoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuPreco no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuPrecoByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuPreco no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatSkuPrecoByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuPrecoByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionImprimePinCode no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionImprimePinCodeByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionImprimePinCode no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionImprimePinCodeByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionImprimePinCodeByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuBD> GetCatSkuBDByEntitySearchId(Guid entitySearchId)
        {
			// The CatSkuBD readers return IQueryable, unlike the CatSku readers, so client
			// composition here reaches the database query.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuBDByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuPrecoBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByEntitySearchId(Guid entitySearchId)
        {
			// The return type is IQueryable, so a client filter is translated with the query
			// instead of being applied in memory.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuPrecoBDByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuBD> GetCatSkuBDByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatSkuBDByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuBDByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuPrecoBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatSkuPrecoBDByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuPrecoBDByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatArtigoAtributoBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByEntitySearchId(Guid entitySearchId)
        {
			// The return type is IQueryable, so client composition reaches the database query.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatArtigoAtributoBDByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatArtigoAtributoBD no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatArtigoAtributoBDByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatArtigoAtributoBDByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CheckPromotionsCustomerResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCheckPromotionsCustomerResultByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CheckPromotionsCustomerResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<CheckPromotionsCustomerResult> GetCheckPromotionsCustomerResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCheckPromotionsCustomerResultByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCheckPromotionsCustomerResultByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela ActivePromotionsResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetActivePromotionsResultByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela ActivePromotionsResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<ActivePromotionsResult> GetActivePromotionsResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetActivePromotionsResultByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetActivePromotionsResultByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionProduct no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionProduct> GetPromotionProductByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionProductByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionProduct no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionProduct> GetPromotionProductByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionProductByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionProductByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionProductResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionProductResult> GetPromotionProductResultByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionProductResultByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionProductResult no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionProductResult> GetPromotionProductResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionProductResultByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionProductResultByEntitySearchNoAssociations(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuCodigoBarra no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchId(Guid entitySearchId)
        {
			// The return type is IQueryable, so client composition reaches the database query.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuCodigoBarraByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela CatSkuCodigoBarra no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetCatSkuCodigoBarraByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetCatSkuCodigoBarraByEntitySearchNoAssociations(entityParams, "");
        }
        /// <summary>
        /// Realiza a consulta dos dados da tabela AuthInformation no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<AuthInformation> GetAuthInformationByEntitySearchId(Guid entitySearchId)
        {
            // entityParams is null when the key is missing or holds a non-string value.
            string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetAuthInformationByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela AuthInformation no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<AuthInformation> GetAuthInformationByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This shares its cache entry with GetAuthInformationByEntitySearchId.
            string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetAuthInformationByEntitySearchNoAssociations(entityParams, "");
        }


        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionCupom no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionCupom> GetPromotionCupomByEntitySearchId(Guid entitySearchId)
        {
			// entityParams is null when the key is missing or holds a non-string value.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionCupomByEntitySearch(entityParams, "");
        }

        /// <summary>
        /// Realiza a consulta dos dados da tabela PromotionCupom no banco de dados
        /// </summary>
        /// <param name="entitySearchId">Chave</param>
        /// <returns>Dados</returns>
        [Query(HasSideEffects = false)]
        public IEnumerable<PromotionCupom> GetPromotionCupomByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
			// This shares its cache entry with GetPromotionCupomByEntitySearchId.
			string entityParams = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPromotionCupomByEntitySearchNoAssociations(entityParams, "");
        }
        #endregion

		#region PromotionDomainService - Métodos para pesquisa utilizando Query By Example
		/// <summary>
        /// Realiza a consulta dos dados da tabela Item com base nos dados passados pela tela no objeto de 'Entity'.
        /// </summary>
		/// <param name="entity"> Recebe os parâmetros da tela de pesquisa para realizar a consulta</param>
        /// <returns>Dados</returns>
        [Ignore()]
        public IEnumerable<Item> GetItemByExample(Item entity)
        {
		    // Convertendo Objeto para entitySearch
			List<EntitySearch> search = EntitySearch.ReadQueryFromEntityObject(entity);

			// Serializando objeto para string
			string definicao = SerializationManager<List<EntitySearch>>.ObjectToString(search);

			//Executa o método de consulta passando os valores de pesquisa representado por uma string
			IEnumerable<Item> result=this.GetItemByEntitySearch(definicao, "");

			// This path never touches the web cache. The serialized definition goes straight to
			// the same helper the cached queries use, so both routes give the same result for the
			// same criteria. Nothing has to be added to or removed from the cache.
			return result;
        }
		#endregion

    }
}
