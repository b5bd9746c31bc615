/*
 * Turns search criteria into a serialized EntitySearch list and passes that string, with an empty
 * second argument, to the matching ByEntitySearchNoAssociations query for the entity type.
 * Criteria come either from a filled-in example entity or from a single primary-key equality.
 * Example lookups return the resulting IQueryable as it is. Key lookups return its first element,
 * or null when nothing matches. Every method is marked [Ignore], so RIA Services does not expose
 * it as a client-callable domain operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService , IDataServiceContext
    { 
        [Ignore]
		public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByExampleNoAssociations(LjvCaixaRecebimentoDoc entity)
        {
            // The example entity is read into a list of EntitySearch criteria, which is serialized
            // because the EntitySearch query methods accept their criteria only as a string.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations(fullCref, "");
        }
        [Ignore]
		public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByExampleNoAssociations(LjvCaixaRecebimentoPgto entity)
        {
            // This follows the same example-to-criteria path as the document lookup, so both
            // example queries build their filters the same way.
            var searches = EntitySearch.ReadQueryFromEntityObject(entity);
            var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            return GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations(fullCref, "");
        }
        [Ignore]
		public LjvCaixaLancamento GetLjvCaixaLancamentoByKey(Guid idCaixaLancamento)
		{
			//Monta o EntitySearch para realizar a consulta
			var searchList = new List<EntitySearch>();
			// The search carries the entity name, followed by three expressions added in Field,
			// Operator, Value order, which together form the predicate IdCaixaLancamento ==
			// idCaixaLancamento.
			EntitySearch search = new EntitySearch("LjvCaixaLancamento");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaLancamento"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaLancamento));
			searchList.Add(search);
			// The single-search list is serialized into the string form the query method expects.
			// FirstOrDefault below yields null when no row has this key.
			var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			//Executa a consulta
			return GetLjvCaixaLancamentoByEntitySearchNoAssociations(fullCref, "").Select(r => r).FirstOrDefault();
		}

		[Ignore]
		public LjvCaixaRecebimento GetLjvCaixaRecebimentoByKey(Guid idCaixaRecebimento)
		{
			//Monta o EntitySearch para realizar a consulta
			var searchList = new List<EntitySearch>();
			// This uses the same key-lookup pattern as the one above, built on IdCaixaRecebimento,
			// and returns null when there is no match.
			EntitySearch search = new EntitySearch("LjvCaixaRecebimento");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimento"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaRecebimento));
			searchList.Add(search);
			var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			//Executa a consulta
			return GetLjvCaixaRecebimentoByEntitySearchNoAssociations(fullCref, "").Select(r => r).FirstOrDefault();
		}

		[Ignore]
		public LjvCaixaRecebimentoDoc GetLjvCaixaRecebimentoDocByKey(Guid idCaixaRecebimentoDoc)
		{
			//Monta o EntitySearch para realizar a consulta
			var searchList = new List<EntitySearch>();
			// This is the same single-equality search on IdCaixaRecebimentoDoc, so it returns at
			// most one document and null when none matches.
			EntitySearch search = new EntitySearch("LjvCaixaRecebimentoDoc");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimentoDoc"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaRecebimentoDoc));
			searchList.Add(search);
			var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			//Executa a consulta
			return GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations(fullCref, "").Select(r => r).FirstOrDefault();
		}

		[Ignore]
		public LjvCaixaRecebimentoPgto GetLjvCaixaRecebimentoPgtoByKey(Guid idCaixaRecebimentoPgto)
		{
			//Monta o EntitySearch para realizar a consulta
			var searchList = new List<EntitySearch>();
			// This is the same single-equality search on IdCaixaRecebimentoPgto, so it returns at
			// most one payment and null when none matches.
			EntitySearch search = new EntitySearch("LjvCaixaRecebimentoPgto");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCaixaRecebimentoPgto"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCaixaRecebimentoPgto));
			searchList.Add(search);
			var fullCref = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			//Executa a consulta
			return GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations(fullCref, "").Select(r => r).FirstOrDefault();
		}
	}
}
