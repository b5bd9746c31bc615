/*
 * Counts rows in several sale-related entity sets so domain-service clients can size a search
 * before loading it. Each method turns an optional serialized list of EntitySearch filters into a
 * predicate string plus ObjectParameters and applies it with the string-based Where to one
 * ObjectContext set. When the filters yield no text, a predicate matching every row is used. The
 * parcel counter also applies a fixed LINQ filter after the search predicate. The methods share
 * only the ObjectContext and need no call order.
 */
using System.Data;
using System.Data.Entity;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region Extensions Method

        /// <summary>
        /// HasSideEffects makes RIA Services issue this invoke as a POST rather than a GET.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaParcelasCounting(string serializedEntitySearch)
        {
            // A null or empty argument gives an empty filter list instead of being passed to the
            // deserializer, so the count then covers the whole set, apart from the fixed filter
            // below.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Field names in the searches are rewritten against LojaVendaParcelas, the type whose
            // set is counted below.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaParcelas), true);
            // Fills entityQueryText by reference and appends the matching parameters to
            // entityParameters, so the two must be passed to Where together.
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                // Gives Where a predicate that matches every row, so an absent or empty search
                // still produces a valid query.
                entityQueryText = "true";
            }

            // The fixed filter drops a parcel only when every alternative fails: PARCELA is "01",
            // CHEQUE_CARTAO lacks "showrooming", TIPO_PGTO_FK is "D" with VALOR 0, and the
            // payment's SERIE_NF_SAIDA_FK, SERIE_NF_ORDEM, ID_EQUIPAMENTO, GUID_VENDA_SAT and
            // NUMERO_FISCAL_VENDA are all null. For example, parcel "01" of type "D" with value 0
            // on such a payment is left out, while the same parcel with value 5, or as parcel
            // "02", is counted. The constant projection doesn't change the count.
            return ObjectContext.LOJA_VENDA_PARCELAS
                .Where(entityQueryText, entityParameters.ToArray())
                .Where(entity => ((((entity.PARCELA != "01" || entity.CHEQUE_CARTAO.Contains("showrooming") || ((entity.TIPO_PGTO_FK == "D") && (entity.VALOR != 0))) || (entity.TIPO_PGTO_FK != "D")) || entity.LOJA_VENDA_PGTO.SERIE_NF_SAIDA_FK != null) || (entity.LOJA_VENDA_PGTO.SERIE_NF_ORDEM != null) || (entity.LOJA_VENDA_PGTO.ID_EQUIPAMENTO != null) || (entity.LOJA_VENDA_PGTO.GUID_VENDA_SAT != default(System.Guid?)) || (entity.LOJA_VENDA_PGTO.NUMERO_FISCAL_VENDA != null)))
                .Select(entity => 1).Count();
        }
        /// <summary>
        /// Same pipeline as the parcel counter but with no fixed filter, so each row matching the
        /// search is counted.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaDadosCartaoCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaDadosCartao, matching the LOJA_VENDA_DADOS_CARTAO set
            // queried below.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaDadosCartao), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                // With no filter text, the result is the total row count of the set.
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_DADOS_CARTAO
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_PARCELAS_MFE rows. Unlike GetLojaVendaParcelasCounting, it applies no
        /// fixed filter on parcel number, payment type or fiscal fields.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaParcelasMfeCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // The entity type here must match the set at the return, or the filter keys would be
            // mapped for another entity.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaParcelasMfe), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_PARCELAS_MFE
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA rows that match the search, using the same steps as the other
        /// counters.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVenda), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                // An empty search counts every sale.
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_VENDEDORES rows that match the search.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaVendedoresCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaVendedores, matching the set counted below.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaVendedores), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_VENDEDORES
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_TROCA rows that match the search.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaTrocaCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaTroca, matching the LOJA_VENDA_TROCA set.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaTroca), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_TROCA
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_TROCA_ORIGEM rows that match the search.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaTrocaOrigemCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaTrocaOrigem, matching the set counted below.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaTrocaOrigem), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_TROCA_ORIGEM
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_TROCA_OMS rows that match the search.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaTrocaOmsCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaTrocaOms, matching the LOJA_VENDA_TROCA_OMS set.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaTrocaOms), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_TROCA_OMS
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        /// <summary>
        /// Counts LOJA_VENDA_PRODUTO rows that match the search.
        /// </summary>
        [Invoke(HasSideEffects= true)]
        public int GetLojaVendaProdutoCounting(string serializedEntitySearch)
        {
			var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var entityQueryText = string.Empty;
            var entityParameters = new List<ObjectParameter>();
            // Keys are resolved for LojaVendaProduto, matching the set counted below.
            var entitysSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LojaVendaProduto), true);
            entitysSearch.GetEntityQueryExpression(ref entityQueryText, entityParameters);

            if (entityQueryText.IsNullOrEmpty())
            {
                // With no filter text, every product row of every sale is counted.
                entityQueryText = "true";
            }

            return ObjectContext.LOJA_VENDA_PRODUTO
				.Where(entityQueryText, entityParameters.ToArray())
				.Select(entity => 1).Count();
        }
        #endregion
    }
}
