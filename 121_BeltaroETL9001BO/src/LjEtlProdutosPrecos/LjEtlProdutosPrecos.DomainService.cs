/*
 * Serves price-log records through a view type by rewriting a serialized search so it targets the
 * underlying ProdutosPrecoLog entity, running it through a second service instance, and projecting
 * each row field by field into wProdutosPrecoLog. The shared IsSecure flag carries authorization
 * state: once a check passes it is set, copied into the inner service, and later checks are
 * skipped. The Json-prefixed methods and the paged variant only delegate to their non-Json
 * counterparts.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	public partial class LjEtlProdutosPrecosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Retrieves the Entity Named wProdutosPrecoLog.
		/// </summary>
		[wProdutosPrecoLogQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[wProdutosPrecoLogQueryCustomAuthorizationAuto()]
		public IQueryable<wProdutosPrecoLog> GetwProdutosPrecoLogByEntitySearch(string serializedEntitySearch)
		{
			// Once IsSecure is true, the explicit authorization below is skipped for this
			// instance.
			if (!IsSecure)
			{
				// The explicit check runs only when there is no authorization or service context,
				// or when the current operation is not one of these two names. When a listed
				// operation is the entry point, its own authorization attributes already apply,
				// and repeating the check here is skipped.
				if (this.AuthorizationContext == null || ServiceContext == null ||
						ServiceContext.Operation == null || !new String[] { "GetwProdutosPrecoLogByEntitySearch", "GetJsonwProdutosPrecoLogByEntitySearch" }.Contains(ServiceContext.Operation.Name))
				{
					// Runs the same automatic authorization attribute that decorates this method,
					// against this service instance.
					var result = new wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						// A denied result stops the query before any search is built, and its
						// error message is passed to the caller.
						throw new DomainException(result.ErrorMessage);
					}
					// Marks the instance as authorized so nested calls, including the inner
					// service built below, do not repeat the check.
					IsSecure = true;
				}
			}
			
			// Each "view#entity" pair maps a wProdutosPrecoLog field to a ProdutosPrecoLog field.
			// All seventeen pairs use the same name on both sides, so the rewrite mainly retargets
			// the search from the view type to the entity type.
			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "wProdutosPrecoLog", "ProdutosPrecoLog", 0, new String[] { "CodigoTabPreco#CodigoTabPreco", "DataAtivacao#DataAtivacao", "DataDigitacao#DataDigitacao", "DataParaTransferencia#DataParaTransferencia", "FimPromocao#FimPromocao", "InicioPromocao#InicioPromocao", "Preco1#Preco1", "Preco2#Preco2", "Preco3#Preco3", "Preco4#Preco4", "PrecoLiquido1#PrecoLiquido1", "PrecoLiquido2#PrecoLiquido2", "PrecoLiquido3#PrecoLiquido3", "PrecoLiquido4#PrecoLiquido4", "Processado#Processado", "Produto#Produto", "PromocaoDesconto#PromocaoDesconto" });

			// The inner service shares this instance's EDM and Headers and inherits IsSecure, so
			// its own query method sees an already authorized context.
			LjEtlProdutosPrecosDomainService _Service0 = new LjEtlProdutosPrecosDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

			// Returns the entity query without associations. Nothing runs against the database
			// yet.
			IQueryable<ProdutosPrecoLog> fromClauseQuery0 = _Service0.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);

			// The projection copies all seventeen fields one to one and stays deferred, so any
			// further filtering or paging by the caller is composed into the same query.
			var query = fromClauseQuery0.Select(ProdutosPrecoLog_result => new wProdutosPrecoLog 
					{ 
						CodigoTabPreco = ProdutosPrecoLog_result.CodigoTabPreco,
						DataAtivacao = ProdutosPrecoLog_result.DataAtivacao,
						DataDigitacao = ProdutosPrecoLog_result.DataDigitacao,
						DataParaTransferencia = ProdutosPrecoLog_result.DataParaTransferencia,
						FimPromocao = ProdutosPrecoLog_result.FimPromocao,
						InicioPromocao = ProdutosPrecoLog_result.InicioPromocao,
						Preco1 = ProdutosPrecoLog_result.Preco1,
						Preco2 = ProdutosPrecoLog_result.Preco2,
						Preco3 = ProdutosPrecoLog_result.Preco3,
						Preco4 = ProdutosPrecoLog_result.Preco4,
						PrecoLiquido1 = ProdutosPrecoLog_result.PrecoLiquido1,
						PrecoLiquido2 = ProdutosPrecoLog_result.PrecoLiquido2,
						PrecoLiquido3 = ProdutosPrecoLog_result.PrecoLiquido3,
						PrecoLiquido4 = ProdutosPrecoLog_result.PrecoLiquido4,
						Processado = ProdutosPrecoLog_result.Processado,
						Produto = ProdutosPrecoLog_result.Produto,
						PromocaoDesconto = ProdutosPrecoLog_result.PromocaoDesconto
					});			
			return query;
		}

		[QueryAttribute(HasSideEffects = false)]
		[wProdutosPrecosQueryCustomAuthorization()]
		[wProdutosPrecosQueryCustomAuthorizationAuto()]
		public IEnumerable<wProdutosPrecos> GetJsonwProdutosPrecosByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Returns the view-type query as IEnumerable, with no additional filtering or paging.
			return GetwProdutosPrecosByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[QueryAttribute(HasSideEffects = false)]
		[wProdutosPrecoLogQueryCustomAuthorization()]
		[wProdutosPrecoLogQueryCustomAuthorizationAuto()]
		public IEnumerable<wProdutosPrecoLog> GetJsonwProdutosPrecoLogByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// This operation's name is in the allowed list of the method it calls, so when it is
			// the entry point the explicit authorization there is skipped.
			return GetwProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[QueryAttribute(HasSideEffects = true)]
		[wProdutosPrecoLogQueryCustomAuthorization()]
		[wProdutosPrecoLogQueryCustomAuthorizationAuto()]
		public IQueryable<wProdutosPrecoLog> GetwProdutosPrecoLogByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// The steps here are the same as in GetwProdutosPrecoLogByEntitySearch, but the
			// allowed names are those of the NoAssociations pair.
			if (!IsSecure)
			{
				if (this.AuthorizationContext == null || ServiceContext == null ||
						ServiceContext.Operation == null || !new String[] { "GetwProdutosPrecoLogByEntitySearchNoAssociations", "GetJsonwProdutosPrecoLogByEntitySearchNoAssociations" }.Contains(ServiceContext.Operation.Name))
				{
					var result = new wProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			// Uses the same field mapping as the method above, so both methods accept the same
			// search fields.
			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "wProdutosPrecoLog", "ProdutosPrecoLog", 0, new String[] { "CodigoTabPreco#CodigoTabPreco", "DataAtivacao#DataAtivacao", "DataDigitacao#DataDigitacao", "DataParaTransferencia#DataParaTransferencia", "FimPromocao#FimPromocao", "InicioPromocao#InicioPromocao", "Preco1#Preco1", "Preco2#Preco2", "Preco3#Preco3", "Preco4#Preco4", "PrecoLiquido1#PrecoLiquido1", "PrecoLiquido2#PrecoLiquido2", "PrecoLiquido3#PrecoLiquido3", "PrecoLiquido4#PrecoLiquido4", "Processado#Processado", "Produto#Produto", "PromocaoDesconto#PromocaoDesconto" });

			// As above, the inner service receives this instance's EDM, Headers and IsSecure flag.
			LjEtlProdutosPrecosDomainService _Service0 = new LjEtlProdutosPrecosDomainService(GetEDM(), Headers) { IsSecure = this.IsSecure };

			IQueryable<ProdutosPrecoLog> fromClauseQuery0 = _Service0.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);

			var query = fromClauseQuery0.Select(ProdutosPrecoLog_result => new wProdutosPrecoLog 
					{ 
						CodigoTabPreco = ProdutosPrecoLog_result.CodigoTabPreco,
						DataAtivacao = ProdutosPrecoLog_result.DataAtivacao,
						DataDigitacao = ProdutosPrecoLog_result.DataDigitacao,
						DataParaTransferencia = ProdutosPrecoLog_result.DataParaTransferencia,
						FimPromocao = ProdutosPrecoLog_result.FimPromocao,
						InicioPromocao = ProdutosPrecoLog_result.InicioPromocao,
						Preco1 = ProdutosPrecoLog_result.Preco1,
						Preco2 = ProdutosPrecoLog_result.Preco2,
						Preco3 = ProdutosPrecoLog_result.Preco3,
						Preco4 = ProdutosPrecoLog_result.Preco4,
						PrecoLiquido1 = ProdutosPrecoLog_result.PrecoLiquido1,
						PrecoLiquido2 = ProdutosPrecoLog_result.PrecoLiquido2,
						PrecoLiquido3 = ProdutosPrecoLog_result.PrecoLiquido3,
						PrecoLiquido4 = ProdutosPrecoLog_result.PrecoLiquido4,
						Processado = ProdutosPrecoLog_result.Processado,
						Produto = ProdutosPrecoLog_result.Produto,
						PromocaoDesconto = ProdutosPrecoLog_result.PromocaoDesconto
					});			
			return query;
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[ProdutosPrecosQueryCustomAuthorization()]
		[ProdutosPrecosQueryCustomAuthorizationAuto()]
		public IQueryable<ProdutosPrecos> GetJsonPagedProdutosPrecos(string serializedEntitySearch, int skip, int take)
		{
			// Passes skip and take through unchanged, so the paging arithmetic belongs entirely to
			// GetPagedProdutosPrecos.
			return GetPagedProdutosPrecos(serializedEntitySearch, skip, take);
		}
	}
}
