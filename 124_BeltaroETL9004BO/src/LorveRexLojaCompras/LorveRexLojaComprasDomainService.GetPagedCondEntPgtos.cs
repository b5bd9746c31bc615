/*
 * Serves the rows of COND_ENT_PGTOS to callers one page at a time, with a matching row count,
 * after filtering them by a search list sent as a serialized string. Both the paged query and the
 * count deserialize that list, rewrite its fields, turn it into an Entity SQL predicate with
 * parameters, and fall back to "true" when no predicate results. The paged query may also run a
 * manual authorization check and record the outcome in the shared IsSecure flag. The JSON store
 * query only hands its arguments to the paged store query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Common;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>
			, IDataServiceContext
	{
		#region COND_ENT_PGTOS

		[CondEntPgtosQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[CondEntPgtosQueryCustomAuthorizationAuto()]
		public IQueryable<CondEntPgtos> GetPagedCondEntPgtos(string serializedEntitySearch, int skip, int take)
		{
			// A passed check sets IsSecure, so later calls on the same service instance skip this
			// block.
			if (!this.IsSecure)
			{
				// The commas around both the list and the name make this a whole-name match. An
				// operation named GetPagedCondEntPgtos skips the manual check, but a name that is
				// only part of one listed entry does not. The check also runs whenever a context
				// or the operation is missing.
				if (this.AuthorizationContext == null || this.ServiceContext == null
					|| this.ServiceContext.Operation == null
					|| !",GetPagedCondEntPgtos,GetJsonPagedCondEntPgtos,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var customAuthorization = new CondEntPgtosQueryCustomAuthorizationAutoAttribute();
					var securityResult = customAuthorization.Authorize(this);

					if (securityResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(securityResult.ErrorMessage);
					}

					// This is only reached when the result is Allowed; any other result throws
					// first.
					this.IsSecure = true;
				}
			}

			// When IsNullOrEmpty accepts the input, the list stays empty and all rows pass the
			// filter.
			List<EntitySearch> entitySearchList;
			if (serializedEntitySearch.IsNullOrEmpty())
			{
				entitySearchList = new List<EntitySearch>();
			} else
			{
				entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}

			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Ajuste dos campos FIL_DADOS_ACESSO para consultar a chave correta.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CondEntPgtos), true);

			// Fills where and parameters. The "it" alias matches the default name that ObjectQuery
			// gives the row in Entity SQL predicates.
			this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref where, parameters, string.Empty, "it");

			// An empty predicate is not valid Entity SQL, and "true" keeps every row.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
		
			// Ordering by CONDICAO_PGTO before paging gives Skip a defined order, so pages do not
			// overlap. Each column is copied into the CondEntPgtos shape.
			var result = this.ObjectContext.COND_ENT_PGTOS.Where(where, parameters.ToArray()).OrderBy(entity0 => entity0.CONDICAO_PGTO).Select(entity0 => new CondEntPgtos {

				CondicaoEspecial = entity0.CONDICAO_ESPECIAL, 
				CondicaoPgto = entity0.CONDICAO_PGTO, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescCondPgto = entity0.DESC_COND_PGTO, 
				ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO, 
				NumeroParcelas = entity0.NUMERO_PARCELAS, 
				Parcela1 = entity0.PARCELA_1, 
				Parcela10 = entity0.PARCELA_10, 
				Parcela11 = entity0.PARCELA_11, 
				Parcela12 = entity0.PARCELA_12, 
				Parcela2 = entity0.PARCELA_2, 
				Parcela3 = entity0.PARCELA_3, 
				Parcela4 = entity0.PARCELA_4, 
				Parcela5 = entity0.PARCELA_5, 
				Parcela6 = entity0.PARCELA_6, 
				Parcela7 = entity0.PARCELA_7, 
				Parcela8 = entity0.PARCELA_8,
				Parcela9 = entity0.PARCELA_9,
				Porcentagem1 = entity0.PORCENTAGEM_1, 
				Porcentagem10 = entity0.PORCENTAGEM_10, 
				Porcentagem11 = entity0.PORCENTAGEM_11, 
				Porcentagem12 = entity0.PORCENTAGEM_12, 
				Porcentagem2 = entity0.PORCENTAGEM_2, 
				Porcentagem3 = entity0.PORCENTAGEM_3, 
				Porcentagem4 = entity0.PORCENTAGEM_4, 
				Porcentagem5 = entity0.PORCENTAGEM_5, 
				Porcentagem6 = entity0.PORCENTAGEM_6, 
				Porcentagem7 = entity0.PORCENTAGEM_7, 
				Porcentagem8 = entity0.PORCENTAGEM_8,
				Porcentagem9 = entity0.PORCENTAGEM_9,
				TipoCondicao = entity0.TIPO_CONDICAO,});

			// For example, skip 20 and take 10 return the 21st to 30th rows in CONDICAO_PGTO
			// order.
			return result.Skip(skip).Take(take);
		}

		/// <summary>
		/// Counts with the same filter steps as the paged query, so the total agrees with the
		/// pages; a change to one filter must be made in both. The caller is checked as for the query.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		[CondEntPgtosQueryCustomAuthorization()]
		[CondEntPgtosQueryCustomAuthorizationAuto()]
		public int GetCondEntPgtosCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearchList;
			if (serializedEntitySearch.IsNullOrEmpty())
			{
				entitySearchList = new List<EntitySearch>();
			} else
			{
				entitySearchList = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			}

			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Ajuste dos campos FIL_DADOS_ACESSO para consultar a chave correta.
			entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(CondEntPgtos), true);

			this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref where, parameters, string.Empty, "it");

			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
		
			// The count needs no columns, so each row is projected to a constant before Count runs
			// in the database.
			var result = this.ObjectContext.COND_ENT_PGTOS.Where(where, parameters.ToArray()).Select(entity => 1);

			return result.Count();
		}

		#endregion

		#region LOJAS_VAREJO

		[Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorization()]
		[LojasVarejoQueryCustomAuthorizationAuto()]
		public IQueryable<LojasVarejo> GetJsonPagedLojasVarejo(string serializedEntitySearch, int skip, int take)
		{
			// Passes the same search string, skip and take through unchanged, so both queries
			// receive identical arguments.
			return this.GetPagedLojasVarejo(serializedEntitySearch, skip, take);
		}

		#endregion

	}
}
