/*
 * Runs domain-service queries over the LOJA_TRANSITO_HISTORICO and LOJA_TRANSITO sets, each driven
 * by a serialized list of entity searches. Each query method deserializes that list, turns it into
 * an Entity SQL where string with a matching ObjectParameter list, filters the ObjectContext set
 * with it, and projects the rows into a business type. The LojaTransito query also orders the
 * rows, drops those already posted to the store, applies a business filter and pages the result.
 * Each GetJson method is marked HasSideEffects = false and passes its arguments to a twin marked
 * HasSideEffects = true, so one result can be reached over GET or POST.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlLojaTransitoHistoricoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {
        /// <summary>
        /// Returns an unexecuted query, so the database runs it only when the caller enumerates or
        /// composes further.
        /// </summary>
        [LojaTransitoHistoricoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico> GetLojaTransitoHistoricoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string yields an empty search list, which leads to an unfiltered
            // query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCriteria = string.Empty;
            var parameterList = new List<ObjectParameter>();

            // Maps the searches onto the fields of the projected type; GetEntityQueryExpression
            // then writes the where text and adds one ObjectParameter per placeholder it uses, so
            // the two must be passed together.
            var filterOnlyDataKeyList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico), true);
            filterOnlyDataKeyList.GetEntityQueryExpression(ref whereCriteria, parameterList);
            
            // An empty list produces no criteria, and the Entity SQL Where needs a predicate, so
            // "true" matches every row.
            if (whereCriteria.IsNullOrEmpty())
                whereCriteria = "true";


            // This Where overload is ObjectQuery's Entity SQL builder; the projection copies only
            // scalar columns.
            var result = from entity0 in ObjectContext.LOJA_TRANSITO_HISTORICO.Where(whereCriteria, parameterList.ToArray())
						 select new Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico
						 {
							DataRecebimentoPacote = entity0.DATA_RECEBIMENTO_PACOTE,
							EmTransito = entity0.EM_TRANSITO,
							Filial = entity0.FILIAL,
							FilialOrigem = entity0.FILIAL_ORIGEM,
							RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
							RomaneioProduto = entity0.ROMANEIO_PRODUTO
						 };
            return result;
        }

        /// <summary>
        /// Serves the same results as the method below, under the side-effect-free attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoHistoricoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico> GetJsonLojaTransitoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return this.GetLojaTransitoHistoricoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Has the same body as GetLojaTransitoHistoricoByEntitySearch and returns the same rows.
        /// </summary>
        [LojaTransitoHistoricoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico> GetLojaTransitoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCriteria = string.Empty;
            var parameterList = new List<ObjectParameter>();

			var filterOnlyDataKeyList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico), true);
            filterOnlyDataKeyList.GetEntityQueryExpression(ref whereCriteria, parameterList);
            
            if (whereCriteria.IsNullOrEmpty())
                whereCriteria = "true";


            var result = from entity0 in ObjectContext.LOJA_TRANSITO_HISTORICO.Where(whereCriteria, parameterList.ToArray())
						 select new Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoHistorico
						 {
							DataRecebimentoPacote = entity0.DATA_RECEBIMENTO_PACOTE,
							EmTransito = entity0.EM_TRANSITO,
							Filial = entity0.FILIAL,
							FilialOrigem = entity0.FILIAL_ORIGEM,
							RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
							RomaneioProduto = entity0.ROMANEIO_PRODUTO
						 };
            return result;
        }

        /// <summary>
        /// Passes all three arguments unchanged to GetPagedLojaTransito.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito> GetJsonPagedLojaTransito(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            return this.GetPagedLojaTransito(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaTransitoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito> GetPagedLojaTransito(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereCriteria = string.Empty;
            var parameterList = new List<ObjectParameter>();

            var filterOnlyDataKeyList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaTransito), true);
            filterOnlyDataKeyList.GetEntityQueryExpression(ref whereCriteria, parameterList);
            
            if (whereCriteria.IsNullOrEmpty())
                whereCriteria = "true";


            // LINQ to Entities needs an ordered query before Skip, so the order by FILIAL and then
            // ROMANEIO_PRODUTO must precede paging; rows whose LANCADO_LOJA is true are excluded.
            var result = from entity0 in ObjectContext.LOJA_TRANSITO.Where(whereCriteria, parameterList.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO).Where(entity0 => !entity0.LANCADO_LOJA)
						 select new Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransito
						 {
							// EMISSAO fills DataRecebimentoPacote and EmTransito is fixed to true;
							// FiltroRep joins the key pairs with {#}, so ROMANEIO_PRODUTO 123 at
							// FILIAL 01 gives "ROMANEIO_PRODUTO=123{#}FILIAL=01".
							DataRecebimentoPacote = entity0.EMISSAO,
							EmTransito = true,
							Filial = entity0.FILIAL,
							FilialOrigem = entity0.FILIAL_ORIGEM,
							LancadoLoja = entity0.LANCADO_LOJA,
							RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
							RomaneioProduto = entity0.ROMANEIO_PRODUTO,
							FiltroRep = "ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO + "{#}FILIAL=" + entity0.FILIAL,
							TabelaRep = "LOJA_TRANSITO"
						 };
            // Gets the full deserialized list rather than the mapped one, and may replace the
            // query through ref.
            this.SetLojaTransitoBusinessFilter(ref result, entitySearchList);
            // Paging runs after the business filter, so skip 20 with take 10 returns rows 21 to 30
            // of the filtered, ordered rows.
            result = result.Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// Passes all three arguments unchanged to GetPagedLojaTransitoProduto.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaTransitoProdutoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaTransitoHistorico.LojaTransitoProduto> GetJsonPagedLojaTransitoProduto(string serializedEntitySearch, Int32 skip, Int32 take)
        {
            return this.GetPagedLojaTransitoProduto(serializedEntitySearch, skip, take);
        }
    }
}
