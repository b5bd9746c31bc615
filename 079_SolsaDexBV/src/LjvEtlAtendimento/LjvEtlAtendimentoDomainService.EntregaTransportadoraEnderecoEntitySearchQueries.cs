/*
 * Two query methods on the domain service that turn caller-supplied search criteria into a
 * filtered, projected IQueryable over a delivery-related entity set. Each one first runs its
 * authorization check unless IsSecure is already set. It then deserializes the EntitySearch list,
 * applies the service's excluded filters, and maps field names to the entity type. It builds an
 * Entity SQL where string with its parameters, optionally appends a second filter from
 * jEntitySearch, and projects each row into a view object. The result is returned unexecuted, so
 * the caller's further operators compose onto the same query.
 */
#pragma warning disable 1591
namespace SolsaDex.BV.LjvEtlAtendimento
{
	using global::System;
	using System.Data;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using global::System.Collections.Generic;
	using global::System.Data.Entity.Core.Objects;
	using global::System.Linq;
	using Beltaro.Data;
	using SolsaDex.BM;
	using Beltaro.Tools;
	
	
	public partial class LjvEtlAtendimentoDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext
	{

		[LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAuto]

		[Ignore()]
		public IQueryable<global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if ((this.IsSecure == false))
			{
				// The manual check is skipped only when an AuthorizationContext exists and the
				// current operation is this same method; any other call path, such as server code
				// calling it directly, runs the attribute's Authorize here.
				if ((((this.AuthorizationContext != null) 
							&& ((this.ServiceContext != null) 
							&& ((this.ServiceContext.Operation != null) 
							&& (this.ServiceContext.Operation.Name == "GetLjvAtendimentoEntregaTransportadoraByEntitySearch"))))==false))
				{
					AuthorizationResult _authorizationResult = new LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((_authorizationResult != AuthorizationResult.Allowed))
					{
						// A denied result aborts the query with the attribute's message instead of
						// returning an empty set.
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					// IsSecure is shared instance state, so once set, later query calls on this
					// service instance also skip their checks.
					this.IsSecure = true;
				}
			}
			// A null or empty string yields an empty criteria list, which produces no where
			// fragment below.
			List<Beltaro.Tools.EntitySearch> _entityList = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) 
						? new List<EntitySearch>() 
						: Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			string _whereExpression = string.Empty;
			List<ObjectParameter> _parameters = new List<ObjectParameter>();
			// This call acts on _entityList in place, since its result is not used.
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entityList, this.GetExcludedFilters());
			// Only the returned list is used from here on.
			List<Beltaro.Tools.EntitySearch> _entityListReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entityList, typeof(LjvAtendimentoEntregaTransportadora), true);
			// Fills _whereExpression through ref and appends ObjectParameters to _parameters; the
			// same list is handed to the jEntitySearch conversion so both fragments' parameters
			// reach the final Where.
			_entityListReplaced.GetEntityQueryExpression(ref _whereExpression, _parameters);
			if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch) == false))
			{
				string _whereExpressionFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _parameters);
				if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpressionFilter) == false))
				{
					// Example: an existing "A = @p0" plus a filter "B > @p1" gives "A = @p0 And B
					// > @p1"; if the first part is empty, the result is just "B > @p1".
					_whereExpression = (_whereExpression + ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpression) == true) 
								? "" 
								: " And ") + _whereExpressionFilter);
				}
			}
			if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpression) == true))
			{
				// With no criteria at all, the literal "true" keeps the string-based Where valid
				// and lets every row through.
				_whereExpression = "true";
			}
			// When HasGpeconControl is false, the second Where passes every row. Otherwise, it
			// keeps only rows whose parent atendimento's ID_GPECON equals DbContext.IdGpecon. The
			// intermediate pair carries the related LJV_ATENDIMENTO_ENTREGA row so that
			// IdAtendimentoEntrega can be read from it.
			return this.DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Where(_whereExpression, _parameters.ToArray()).Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon).Select(entity0 => new {
						entity0, 
						entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA
					}).Select(item => new LjvAtendimentoEntregaTransportadora {
						IdAtendimentoEntrega = item.entity0Al1.ID_ATENDIMENTO_ENTREGA, 
						IdAtendimentoEntregaTransportadora = item.entity0.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA, 
						IdTransportadora = item.entity0.ID_TRANSPORTADORA, 
						Pagamento = item.entity0.PAGAMENTO, 
						Transportadora = item.entity0.TRANSPORTADORA, 
						ValorFrete = item.entity0.VALOR_FRETE
					});
		}
		
		[LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAuto]

		[Ignore()]
		public IQueryable<global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if ((this.IsSecure == false))
			{
				if ((((this.AuthorizationContext != null) 
							&& ((this.ServiceContext != null) 
							&& ((this.ServiceContext.Operation != null) 
							&& (this.ServiceContext.Operation.Name == "GetLjvAtendimentoEntregaEnderecoByEntitySearch"))))==false))
				{
					AuthorizationResult _authorizationResult = new LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if ((_authorizationResult != AuthorizationResult.Allowed))
					{
						throw new DomainException(_authorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Same parsing as the transport query. An empty or null string yields an empty
			// criteria list.
			List<Beltaro.Tools.EntitySearch> _entityList = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) 
						? new List<EntitySearch>() 
						: Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
			string _whereExpression = string.Empty;
			List<ObjectParameter> _parameters = new List<ObjectParameter>();
			Beltaro.Tools.EntitySearch.AdjustExcludedFilters(_entityList, this.GetExcludedFilters());
			// Field names are mapped against LjvAtendimentoEntregaEndereco here.
			List<Beltaro.Tools.EntitySearch> _entityListReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entityList, typeof(LjvAtendimentoEntregaEndereco), true);
			_entityListReplaced.GetEntityQueryExpression(ref _whereExpression, _parameters);
			if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch) == false))
			{
				string _whereExpressionFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, _parameters);
				if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpressionFilter) == false))
				{
					_whereExpression = (_whereExpression + ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpression) == true) 
								? "" 
								: " And ") + _whereExpressionFilter);
				}
			}
			if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_whereExpression) == true))
			{
				_whereExpression = "true";
			}
			// Unlike the transport query, no ID_GPECON restriction is applied. Rows are filtered
			// only by the built where string. IdAtendimentoEntrega again comes from the related
			// delivery row.
			return this.DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO.Where(_whereExpression, _parameters.ToArray()).Select(entity0 => new {
						entity0, 
						entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA
					}).Select(item => new LjvAtendimentoEntregaEndereco {
						Bairro = item.entity0.BAIRRO, 
						Cep = item.entity0.CEP, 
						Cidade = item.entity0.CIDADE, 
						CodigoIbge = item.entity0.CODIGO_IBGE, 
						Complemento = item.entity0.COMPLEMENTO, 
						IdAtendimentoEntrega = item.entity0Al1.ID_ATENDIMENTO_ENTREGA, 
						IdAtendimentoEntregaEndereco = item.entity0.ID_ATENDIMENTO_ENTREGA_ENDERECO, 
						Logradouro = item.entity0.LOGRADOURO, 
						Numero = item.entity0.NUMERO, 
						Pais = item.entity0.PAIS, 
						Uf = item.entity0.UF
					});
		}
	}
}
#pragma warning restore 1591
