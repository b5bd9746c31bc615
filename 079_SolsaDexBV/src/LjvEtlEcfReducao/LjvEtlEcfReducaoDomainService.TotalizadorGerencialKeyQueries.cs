/*
 * Looks up a single totalizador or gerencial record by its Guid key. Each method builds a
 * one-element list of EntitySearch objects, turns it into a filter string with
 * SerializationManager, and hands that string to the matching ByEntitySearchNoAssociations query
 * with an empty second argument. The first result is returned. The two methods share no state and
 * need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlEcfReducao
{
	public partial class LjvEtlEcfReducaoDomainService : DomainService, IDataServiceContext
	{
		[Ignore]
		public LjvEcfReducaoTotalizador GetLjvEcfReducaoTotalizadorByKey(System.Guid idReducaoTotalizador)
		{
			var retorno = new List<EntitySearch>();
			var pesquisaEntitySearchLjvEcfReducaoTotalizador = new EntitySearch("LjvEcfReducaoTotalizador");
			// Expressions are added in field, operator, value order, so the filter reads as
			// IdReducaoTotalizador == idReducaoTotalizador.
			pesquisaEntitySearchLjvEcfReducaoTotalizador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdReducaoTotalizador"));
			pesquisaEntitySearchLjvEcfReducaoTotalizador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			pesquisaEntitySearchLjvEcfReducaoTotalizador.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idReducaoTotalizador));
			retorno.Add(pesquisaEntitySearchLjvEcfReducaoTotalizador);
			// The query method takes the filter as a serialized string, not as the list itself.
			string filtro = SerializationManager<List<EntitySearch>>.ObjectToString(retorno);
			// Select(r => r) passes items through unchanged. FirstOrDefault gives the first match,
			// or the type's default when nothing matches.
			return this.GetLjvEcfReducaoTotalizadorByEntitySearchNoAssociations(filtro, "").Select(r => r).FirstOrDefault();
		}
		
		[Ignore]
		public LjvEcfReducaoGerencial GetLjvEcfReducaoGerencialByKey(System.Guid idReducaoGerencial)
		{
			var retorno = new List<EntitySearch>();
			var pesquisaEntitySearchLjvEcfReducaoGerencial = new EntitySearch("LjvEcfReducaoGerencial");
			// Same pattern as the totalizador lookup, keyed on IdReducaoGerencial instead.
			pesquisaEntitySearchLjvEcfReducaoGerencial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdReducaoGerencial"));
			pesquisaEntitySearchLjvEcfReducaoGerencial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			pesquisaEntitySearchLjvEcfReducaoGerencial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idReducaoGerencial));
			retorno.Add(pesquisaEntitySearchLjvEcfReducaoGerencial);
			string filtro = SerializationManager<List<EntitySearch>>.ObjectToString(retorno);
			return this.GetLjvEcfReducaoGerencialByEntitySearchNoAssociations(filtro, "").Select(r => r).FirstOrDefault();
		}
	}
}
