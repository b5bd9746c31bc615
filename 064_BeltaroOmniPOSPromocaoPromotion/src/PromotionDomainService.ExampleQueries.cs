/*
 * Runs query-by-example searches: each method takes an example entity, turns it into a list of
 * EntitySearch criteria with EntitySearch.ReadQueryFromEntityObject, serializes that list to a
 * string with SerializationManager, and hands the string plus an empty second argument to the
 * matching ByEntitySearch or ByEntitySearchNoAssociations method of this partial
 * PromotionDomainService. No state is kept between calls, so each call builds its criteria fresh
 * from its own argument and the methods can be called in any order. Every method carries the RIA
 * Services [Ignore] attribute, which keeps it out of the operations the domain service exposes to
 * clients, so these helpers are reachable only from server-side code. The declared result is
 * IEnumerable for some entity types and IQueryable for others.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// DomainService class for Promotion
    /// </summary>
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Item has only this NoAssociations helper here; there is no GetItemByExample counterpart.
        /// </summary>
        [Ignore]
        public IEnumerable<Item> GetItemByExampleNoAssociations(Item entity)
        {
            // The example entity becomes a list of search criteria. Which of its properties turn
            // into criteria, and how empty or default values are treated, is decided inside
            // ReadQueryFromEntityObject. Changing that rule means changing that method, and the
            // change then affects every helper in this class at once.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized because the ByEntitySearch methods accept their criteria only
            // as a string parameter. Any type added to EntitySearch's properties must therefore
            // round-trip through SerializationManager, or the search will not see it.
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The second argument is an empty string in every call in this class; its meaning is
            // settled by the search method that receives it.
            return this.GetItemByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// Atendimento has both variants: this one forwards to GetAtendimentoByEntitySearch, and
        /// the next one forwards to its NoAssociations counterpart, with identical criteria
        /// building in both.
        /// </summary>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimentoByExample(Atendimento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The search result is returned as is, with no extra filtering, ordering or paging
            // added here.
            return this.GetAtendimentoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Differs from GetAtendimentoByExample only in the forwarding target, so the two must be
        /// changed together if the way criteria are built ever changes.
        /// </summary>
        [Ignore]
        public IEnumerable<Atendimento> GetAtendimentoByExampleNoAssociations(Atendimento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetAtendimentoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// Pagamento follows the same pair pattern as Atendimento; only the entity type and the
        /// target search method differ.
        /// </summary>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamentoByExample(Pagamento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPagamentoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same criteria as GetPagamentoByExample; only the NoAssociations search is called
        /// instead.
        /// </summary>
        [Ignore]
        public IEnumerable<Pagamento> GetPagamentoByExampleNoAssociations(Pagamento entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPagamentoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// First of the IQueryable-returning helpers. Because the result type is IQueryable, a
        /// caller can still add Where, OrderBy or Take through Queryable before enumerating it.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByExample(PrmPromocao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // No exception is caught in this method or in any other here, so a failure while
            // reading, serializing or searching reaches the caller unchanged.
            return this.GetPrmPromocaoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Builds criteria from a PrmPromocaoTipoOferta example and returns the matching query.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByExample(PrmPromocaoTipoOferta entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoTipoOfertaByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoBrindeTerceiro; the criteria come only from the example
        /// object's contents.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByExample(PrmPromocaoBrindeTerceiro entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoBrindeTerceiroByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoArtigoBrinde, forwarding to
        /// GetPrmPromocaoArtigoBrindeByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByExample(PrmPromocaoArtigoBrinde entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoArtigoBrindeByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoEscalaValores.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByExample(PrmPromocaoEscalaValores entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoEscalaValoresByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoTag, returning IQueryable.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByExample(PrmPromocaoTag entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoTagByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// The result is declared as IEnumerable, so LINQ operators a caller applies to it bind to
        /// Enumerable and run in memory over the returned sequence, not as part of the search.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByExample(PromotionFilterReached entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionFilterReachedByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same IEnumerable pattern as PromotionFilterReached, here for PromotionItemReached.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionItemReached> GetPromotionItemReachedByExample(PromotionItemReached entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionItemReachedByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Back to IQueryable results for PrmPromocaoFiltroTipoPgto.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByExample(PrmPromocaoFiltroTipoPgto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoHorario.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByExample(PrmPromocaoHorario entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoHorarioByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Same pattern for PrmPromocaoFiltroOperacaoVenda.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByExample(PrmPromocaoFiltroOperacaoVenda entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Last of the plain ByExample block; it forwards a PrmPromocaoFiltroProduto example to its
        /// ByEntitySearch method.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByExample(PrmPromocaoFiltroProduto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroProdutoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Starts the NoAssociations block. It covers the twelve types of the block above in the
        /// same order, from PrmPromocao to PrmPromocaoFiltroProduto, and each entry pairs with the
        /// like-named method there.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByExampleNoAssociations(PrmPromocao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Identical criteria to GetPrmPromocaoByExample; only the NoAssociations search is
            // called.
            return this.GetPrmPromocaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoTipoOferta.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByExampleNoAssociations(PrmPromocaoTipoOferta entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoBrindeTerceiro.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByExampleNoAssociations(PrmPromocaoBrindeTerceiro entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoArtigoBrinde.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByExampleNoAssociations(PrmPromocaoArtigoBrinde entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoEscalaValores.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByExampleNoAssociations(PrmPromocaoEscalaValores entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoTag.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByExampleNoAssociations(PrmPromocaoTag entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoTagByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// Keeps the IEnumerable result type of GetPromotionFilterReachedByExample, so both
        /// variants behave alike for callers.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionFilterReached> GetPromotionFilterReachedByExampleNoAssociations(PromotionFilterReached entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionFilterReachedByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PromotionItemReached, also IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionItemReached> GetPromotionItemReachedByExampleNoAssociations(PromotionItemReached entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionItemReachedByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoFiltroTipoPgto.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByExampleNoAssociations(PrmPromocaoFiltroTipoPgto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoHorario.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByExampleNoAssociations(PrmPromocaoHorario entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoHorarioByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoFiltroOperacaoVenda.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByExampleNoAssociations(PrmPromocaoFiltroOperacaoVenda entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// Closes the NoAssociations block with PrmPromocaoFiltroProduto.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByExampleNoAssociations(PrmPromocaoFiltroProduto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// From here through PromotionImprimePinCode, each entity's two variants sit side by side
        /// instead of in separate blocks, and all of them return IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByExample(ArtigoItemDesconto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetArtigoItemDescontoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Paired with GetArtigoItemDescontoByExample and fed the same criteria.
        /// </summary>
        [Ignore]
        public IEnumerable<ArtigoItemDesconto> GetArtigoItemDescontoByExampleNoAssociations(ArtigoItemDesconto entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetArtigoItemDescontoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// PromocaoCupomResult example search, forwarding to GetPromocaoCupomResultByEntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByExample(PromocaoCupomResult entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromocaoCupomResultByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for PromocaoCupomResult.
        /// </summary>
        [Ignore]
        public IEnumerable<PromocaoCupomResult> GetPromocaoCupomResultByExampleNoAssociations(PromocaoCupomResult entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromocaoCupomResultByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// PrmPromocaoOfferingSku returns IEnumerable, unlike the other Prm-prefixed types above,
        /// which return IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByExample(PrmPromocaoOfferingSku entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoOfferingSkuByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for PrmPromocaoOfferingSku.
        /// </summary>
        [Ignore]
        public IEnumerable<PrmPromocaoOfferingSku> GetPrmPromocaoOfferingSkuByExampleNoAssociations(PrmPromocaoOfferingSku entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPrmPromocaoOfferingSkuByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// PromotionConsultaCupom example search.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByExample(PromotionConsultaCupom entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionConsultaCupomByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for PromotionConsultaCupom.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionConsultaCupom> GetPromotionConsultaCupomByExampleNoAssociations(PromotionConsultaCupom entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionConsultaCupomByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// CatSku is a separate type from CatSkuBD further down, with its own search methods and an
        /// IEnumerable result instead of IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<CatSku> GetCatSkuByExample(CatSku entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for CatSku.
        /// </summary>
        [Ignore]
        public IEnumerable<CatSku> GetCatSkuByExampleNoAssociations(CatSku entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// CatArtigoAtributo example search; its BD counterpart is handled at the end of the class.
        /// </summary>
        [Ignore]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByExample(CatArtigoAtributo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatArtigoAtributoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for CatArtigoAtributo.
        /// </summary>
        [Ignore]
        public IEnumerable<CatArtigoAtributo> GetCatArtigoAtributoByExampleNoAssociations(CatArtigoAtributo entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatArtigoAtributoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// CatSkuPreco example search, separate from CatSkuPrecoBD.
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByExample(CatSkuPreco entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuPrecoByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for CatSkuPreco.
        /// </summary>
        [Ignore]
        public IEnumerable<CatSkuPreco> GetCatSkuPrecoByExampleNoAssociations(CatSkuPreco entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuPrecoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// PromotionImprimePinCode example search.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByExample(PromotionImprimePinCode entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionImprimePinCodeByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations variant for PromotionImprimePinCode.
        /// </summary>
        [Ignore]
        public IEnumerable<PromotionImprimePinCode> GetPromotionImprimePinCodeByExampleNoAssociations(PromotionImprimePinCode entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetPromotionImprimePinCodeByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// Starts the BD types, which return IQueryable. CatSkuBD and CatSkuPrecoBD come as two
        /// plain methods followed by their two NoAssociations methods, not as adjacent pairs.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuBD> GetCatSkuBDByExample(CatSkuBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuBDByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Plain example search for CatSkuPrecoBD.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByExample(CatSkuPrecoBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuPrecoBDByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart of GetCatSkuBDByExample.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuBD> GetCatSkuBDByExampleNoAssociations(CatSkuBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuBDByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// NoAssociations counterpart of GetCatSkuPrecoBDByExample.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuPrecoBD> GetCatSkuPrecoBDByExampleNoAssociations(CatSkuPrecoBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatSkuPrecoBDByEntitySearchNoAssociations(entitySearchSerialized, "");
        }

        /// <summary>
        /// CatArtigoAtributoBD returns to the side-by-side pair layout.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByExample(CatArtigoAtributoBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatArtigoAtributoBDByEntitySearch(entitySearchSerialized, "");
        }

        /// <summary>
        /// Last helper; it builds criteria the same way as every method above, so a change to that
        /// shared sequence must be repeated here and in each of the others.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigoAtributoBD> GetCatArtigoAtributoBDByExampleNoAssociations(CatArtigoAtributoBD entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return this.GetCatArtigoAtributoBDByEntitySearchNoAssociations(entitySearchSerialized, "");
        }
    }
}
