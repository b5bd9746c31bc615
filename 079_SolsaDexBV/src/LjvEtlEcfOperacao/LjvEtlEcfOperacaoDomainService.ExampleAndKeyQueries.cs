/*
 * Adds three lookups to the domain service that share one pattern: build a list of EntitySearch
 * filters, serialize it to text with SerializationManager, and pass that text to the matching
 * ByEntitySearchNoAssociations query with an empty second argument. The by-example lookup reads
 * its filters from a sample entity object, while each by-key lookup builds one equality filter on
 * its Guid key and takes the first match. IgnoreAttribute keeps all three off the service's
 * exposed operations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    /*INCLUSAO EXTENSAO VIA CODE PROCESSOR - Início do bloco*/
    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
    {
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByExampleNoAssociations(LjvEcfOperacaoDetalhe entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchText = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            // The query takes the filters as serialized text, not as objects, so the list is
            // turned into a string first.
            return GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations(searchText, "");
        }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public LjvEcfOperacao GetLjvEcfOperacaoByKey(Guid idEcfOperacao)
        {
             List<EntitySearch> listEntitySearch = new List<EntitySearch>();
             EntitySearch eSearch0 = new EntitySearch("LjvEcfOperacao");
             // The Field, Operator and Value expressions, added in this order, form one
             // comparison, here IdEcfOperacao == idEcfOperacao.
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfOperacao"));
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEcfOperacao));
             listEntitySearch.Add(eSearch0);

             string searchText = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
             IQueryable<LjvEcfOperacao> iQLjvEcfOperacao = GetLjvEcfOperacaoByEntitySearchNoAssociations(searchText, "");
             // FirstOrDefault gives the type's default value when no row has the key, so callers
             // must handle a missing result.
             return iQLjvEcfOperacao.Select(r => r).FirstOrDefault();
            }

        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public LjvEcfOperacaoDetalhe GetLjvEcfOperacaoDetalheByKey(Guid idEcfOperacaoDetalhe)
        {
             List<EntitySearch> listEntitySearch = new List<EntitySearch>();
             EntitySearch eSearch0 = new EntitySearch("LjvEcfOperacaoDetalhe");
             // This builds the same three-part equality filter as the lookup above, on
             // IdEcfOperacaoDetalhe.
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfOperacaoDetalhe"));
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
             eSearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEcfOperacaoDetalhe));
             listEntitySearch.Add(eSearch0);

             string searchText = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
             IQueryable<LjvEcfOperacaoDetalhe> iQLjvEcfOperacaoDetalhe = GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations(searchText, "");
             // This gives the default value when no detail row has the key.
             return iQLjvEcfOperacaoDetalhe.Select(r => r).FirstOrDefault();
            }
        /*INCLUSAO EXTENSAO VIA CODE PROCESSOR - Fim do bloco*/
    }
}
