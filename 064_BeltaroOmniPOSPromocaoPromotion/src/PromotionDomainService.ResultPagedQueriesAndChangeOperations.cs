/*
 * Counts CAT_ARTIGO_ATRIBUTO rows that match a serialized list of search criteria, and routes the
 * domain service's submitted change set to each promotion entity's ApplyChanges on the shared
 * DbContext. The count path deserializes the criteria and applies the excluded filters. It then
 * maps field names to data keys for CatArtigoAtributoBD, turns the criteria into a parameterized
 * dynamic filter string and counts the matches in the query. Each PrmPromocao dependent (offer
 * types, tags, payment, time and sale-operation filters) and each offer-type dependent
 * (third-party gifts, gift articles, value scales) checks its direct parent in ChangeSet first. A
 * child whose parent is being deleted returns without applying its own change.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    public partial class PromotionDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method from being exposed as a domain operation, so only other code in
        /// the service can call it.
        /// </summary>
        [Ignore]
        public int GetCatArtigoAtributoBDCounting(string serializedEntitySearch)
        {
            // A null or empty serialized string gives an empty criteria list, which leads to the
            // "true" filter below and a count of every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The excluded filters from GetExcludedFilters are adjusted on the list first.
            // ReplaceFieldToFilterDataKey then works on that adjusted list against the fields of
            // CatArtigoAtributoBD and returns the list that is actually turned into a filter.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CatArtigoAtributoBD), true);

            // Fills filterExpression through ref and adds an ObjectParameter for each value it
            // references. "it" is the row alias that the generated text uses, so it must match the
            // alias the dynamic Where expects.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearch, ref filterExpression, parameters, string.Empty, "it", 0);
            // With no criteria the expression stays empty. "true" keeps the dynamic Where
            // parseable and matches all rows.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";

            // Parameters are passed in the order they were added so they line up with the
            // placeholders in filterExpression. Projecting each row to the constant 1 leaves only
            // the count for the query to compute.
            return DbContext.CAT_ARTIGO_ATRIBUTO.Where(filterExpression, parameters.ToArray()).Select(entity => 1).Count();
        }

        [Ignore]
        public IEnumerable<CheckPromotionsCustomerResult> GetPagedCheckPromotionsCustomerResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<CheckPromotionsCustomerResult> result = new List<CheckPromotionsCustomerResult>();

            return result;
        }

        [Ignore]
        public int GetCheckPromotionsCustomerResultCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IEnumerable<ActivePromotionsResult> GetPagedActivePromotionsResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ActivePromotionsResult> result = new List<ActivePromotionsResult>();

            return result;
        }

        [Ignore]
        public int GetActivePromotionsResultCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IEnumerable<PromotionProduct> GetPagedPromotionProduct(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<PromotionProduct> result = new List<PromotionProduct>();

            return result;
        }

        [Ignore]
        public int GetPromotionProductCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IEnumerable<PromotionProductResult> GetPagedPromotionProductResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<PromotionProductResult> result = new List<PromotionProductResult>();

            return result;
        }

        [Ignore]
        public int GetPromotionProductResultCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IEnumerable<AuthInformation> GetPagedAuthInformation(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<AuthInformation> result = new List<AuthInformation>();

            return result;
        }

        [Ignore]
        public int GetAuthInformationCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Ignore]
        public IEnumerable<PromotionCupom> GetPagedPromotionCupom(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<PromotionCupom> result = new List<PromotionCupom>();

            return result;
        }

        [Ignore]
        public int GetPromotionCupomCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [Update]
        public void UpdateItem(Item entity)
        {

        }

        [Insert]
        public void InsertItem(Item entity)
        {

        }

        [Delete]
        public void DeleteItem(Item entity)
        {

        }

        [Update]
        public void UpdateAtendimento(Atendimento entity)
        {

        }

        [Insert]
        public void InsertAtendimento(Atendimento entity)
        {

        }

        [Delete]
        public void DeleteAtendimento(Atendimento entity)
        {

        }

        [Update]
        public void UpdatePagamento(Pagamento entity)
        {

        }

        [Insert]
        public void InsertPagamento(Pagamento entity)
        {

        }

        [Delete]
        public void DeletePagamento(Pagamento entity)
        {

        }

        /// <summary>
        /// PrmPromocao is the root of this graph. Its three operations pass null as the last
        /// ApplyChanges argument, where dependents pass their parent entity, and they need no
        /// parent-delete check.
        /// </summary>
        [Update]
        public void UpdatePrmPromocao(PrmPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        public void InsertPrmPromocao(PrmPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        public void DeletePrmPromocao(PrmPromocao entity)
        {
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        [Update]
        public void UpdatePrmPromocaoTipoOferta(PrmPromocaoTipoOferta entity)
        {
            // Skips the update when the owning PrmPromocao is marked Delete in the same change
            // set. For example, a submit that deletes a promotion and edits one of its offer types
            // returns here, and only DeletePrmPromocao applies a change for that promotion. A null
            // parent or a null ChangeSet bypasses the check and the update is applied.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoTipoOferta(PrmPromocaoTipoOferta entity)
        {
            // An offer type added under a promotion that the same submit deletes is not inserted.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }

        [Delete]
        public void DeletePrmPromocaoTipoOferta(PrmPromocaoTipoOferta entity)
        {
            // When both the promotion and this offer type are deleted together, the promotion's
            // delete is the only one applied here. A delete of the offer type alone still reaches
            // ApplyChanges.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }

        [Update]
        public void UpdatePrmPromocaoBrindeTerceiro(PrmPromocaoBrindeTerceiro entity)
        {
            // The parent here is PrmPromocaoTipoOferta, not PrmPromocao. Only this direct parent's
            // operation is checked. A promotion marked Delete does not stop this call unless the
            // offer type is also marked Delete.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocaoTipoOferta);
        }

        [Insert]
        public void InsertPrmPromocaoBrindeTerceiro(PrmPromocaoBrindeTerceiro entity)
        {
            // Inserts the third-party gift against its offer type, which is also passed to
            // ApplyChanges as the parent, unless that offer type is being deleted in this submit.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocaoTipoOferta);
        }

        [Delete]
        public void DeletePrmPromocaoBrindeTerceiro(PrmPromocaoBrindeTerceiro entity)
        {
            // Delete follows the same direct-parent rule. If the offer type's operation is Delete,
            // this row's own delete is not applied separately.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocaoTipoOferta);
        }

        [Update]
        public void UpdatePrmPromocaoArtigoBrinde(PrmPromocaoArtigoBrinde entity)
        {
            // Gift articles hang off PrmPromocaoTipoOferta, so the guard and the parent argument
            // both use the offer type.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocaoTipoOferta);
        }

        [Insert]
        public void InsertPrmPromocaoArtigoBrinde(PrmPromocaoArtigoBrinde entity)
        {
            // A gift article added to an offer type that is being removed in the same submit is
            // dropped here.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocaoTipoOferta);
        }

        [Delete]
        public void DeletePrmPromocaoArtigoBrinde(PrmPromocaoArtigoBrinde entity)
        {
            // With the offer type marked Delete, the gift article's own delete returns early.
            // Otherwise ApplyChanges deletes it with the offer type as parent.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocaoTipoOferta);
        }

        [Update]
        public void UpdatePrmPromocaoEscalaValores(PrmPromocaoEscalaValores entity)
        {
            // Value-scale rows follow the offer-type rule: they are updated unless their
            // PrmPromocaoTipoOferta is being deleted.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocaoTipoOferta);
        }

        [Insert]
        public void InsertPrmPromocaoEscalaValores(PrmPromocaoEscalaValores entity)
        {
            // Inserting a value scale under an offer type that is still present, or not in the
            // change set, reaches ApplyChanges. One under a deleted offer type does not.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocaoTipoOferta);
        }

        [Delete]
        public void DeletePrmPromocaoEscalaValores(PrmPromocaoEscalaValores entity)
        {
            // Same early return as the other offer-type dependents when the parent's operation is
            // Delete.
            if (!entity.PrmPromocaoTipoOferta.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocaoTipoOferta) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocaoTipoOferta);
        }

        [Update]
        public void UpdatePrmPromocaoTag(PrmPromocaoTag entity)
        {
            // Tags belong directly to PrmPromocao, so the check uses the promotion, as the
            // offer-type methods do.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoTag(PrmPromocaoTag entity)
        {
            // A tag added to a promotion that the submit deletes is not inserted.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }

        [Delete]
        public void DeletePrmPromocaoTag(PrmPromocaoTag entity)
        {
            // When the whole promotion is deleted, the tag's own delete is skipped here.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }

        [Update]
        public void UpdatePromotionFilterReached(PromotionFilterReached entity)
        {

        }

        [Insert]
        public void InsertPromotionFilterReached(PromotionFilterReached entity)
        {

        }

        [Delete]
        public void DeletePromotionFilterReached(PromotionFilterReached entity)
        {

        }

        [Update]
        public void UpdatePromotionItemReached(PromotionItemReached entity)
        {

        }

        [Insert]
        public void InsertPromotionItemReached(PromotionItemReached entity)
        {

        }

        [Delete]
        public void DeletePromotionItemReached(PromotionItemReached entity)
        {

        }

        [Update]
        public void UpdatePrmPromocaoFiltroTipoPgto(PrmPromocaoFiltroTipoPgto entity)
        {
            // The payment-type filter is checked against its PrmPromocao. If that promotion is
            // marked Delete, the update is not applied.
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoFiltroTipoPgto(PrmPromocaoFiltroTipoPgto entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // The insert is skipped under a promotion being deleted. Otherwise PrmPromocao goes to
            // ApplyChanges as the parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }

        [Delete]
        public void DeletePrmPromocaoFiltroTipoPgto(PrmPromocaoFiltroTipoPgto entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // Removing only the payment filter applies the delete. Removing the whole promotion
            // returns early here.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }

        [Update]
        public void UpdatePrmPromocaoHorario(PrmPromocaoHorario entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // Time-window rows follow the PrmPromocao rule: their update is applied unless the
            // promotion is marked Delete.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoHorario(PrmPromocaoHorario entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // A new time window under a deleted promotion is dropped before ApplyChanges.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }

        [Delete]
        public void DeletePrmPromocaoHorario(PrmPromocaoHorario entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // This delete is skipped when its promotion is deleted in the same change set.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }

        [Update]
        public void UpdatePrmPromocaoFiltroOperacaoVenda(PrmPromocaoFiltroOperacaoVenda entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // Sale-operation filters check the owning PrmPromocao's operation before updating.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoFiltroOperacaoVenda(PrmPromocaoFiltroOperacaoVenda entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // The insert goes to ApplyChanges with the promotion as parent unless that promotion
            // is marked Delete.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }

        [Delete]
        public void DeletePrmPromocaoFiltroOperacaoVenda(PrmPromocaoFiltroOperacaoVenda entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // This delete returns early when the promotion itself is being deleted.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrmPromocao);
        }

        [Update]
        public void UpdatePrmPromocaoFiltroProduto(PrmPromocaoFiltroProduto entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // Product filters use the same PrmPromocao guard as the other promotion dependents. A
            // null PrmPromocao skips the check and still calls ApplyChanges with null as the
            // parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrmPromocao);
        }

        [Insert]
        public void InsertPrmPromocaoFiltroProduto(PrmPromocaoFiltroProduto entity)
        {
            if (!entity.PrmPromocao.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.PrmPromocao) == ChangeOperation.Delete) return;
            // The insert is dropped when the owning promotion is deleted in this submit. Otherwise
            // it is applied with that promotion as parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrmPromocao);
        }
    }
}
