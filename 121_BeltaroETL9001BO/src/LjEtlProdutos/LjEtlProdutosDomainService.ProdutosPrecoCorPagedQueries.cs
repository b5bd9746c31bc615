/*
 * Builds paged, filtered queries over the PRODUTOS_PRECO_COR and PRODUTOS_PRECO_COR_LOG entity
 * sets and returns each row as a ProdutosPrecoCor or ProdutosPrecoCorLog object. The two paged
 * methods follow the same path: an authorization check guarded by the shared IsSecure flag,
 * parsing of a serialized EntitySearch list, conversion of that list into a text predicate with
 * ObjectParameter values, ordering by the key columns, a projection built from expression trees,
 * then Skip and Take. The JSON-named methods forward their arguments unchanged to a paged method.
 * Nothing runs against the database here; each method returns a composed IQueryable that runs when
 * the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using System.Reflection;
using Beltaro.Tools;
using System.Data;
using System.Data.Objects;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, 
Beltaro.Data.IDataServiceContext
	{
		#region Métodos

		 #region GetPagedProdutosPrecoCor
		 
		 /// <summary>
		 /// Returns one page of price-by-color rows. Skip and take are applied after the key
		 /// ordering, so skip 20 with take 10 yields rows 21 to 30 of that ordering. The final
		 /// query is also handed to ProdutosPrecoCor.OnSearching, which may replace it before it is
		 /// returned.
		 /// </summary>
		 [Query(HasSideEffects = true)]
 		[ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute()]
		[ProdutosPrecoCorQueryCustomAuthorization()]
		/// <summary>
		/// Obtém a consulta de PRODUTOS_PRECO_COR que respeita o filtro de segurança, efetua os filtros dos Dynamic_Data[Beltaro.Tools.EntitySearch]/Filtros(EntitySearch), filtros
		/// passados por parâmetros e ordena a consulta pelos campos chaves do BO e aplica o paginação
		/// </summary>
		/// <param name="serializedEntitySearch">Propriedades de filtro. </param>
		/// <param name="skip">Quantidade de registros pulados por página.</param>
		/// <param name="take">Quantidade de registros retornados por página.</param>
		/// <returns>Retorna a consulta de ProdutosPrecoCor que efetua os filtros atribuídos.</returns>
		public IQueryable<ProdutosPrecoCor> GetPagedProdutosPrecoCor (
					string serializedEntitySearch, 
					int skip, 
					int take)
		{
			#region Segurança
			// The manual check runs only when IsSecure is still false and the current service
			// operation is not one of the two entry points listed. Commas wrap both the list and
			// the operation name, so only whole names match: ",GetPagedProdutosPrecoCor," is
			// found, while a partial name such as ",PagedProdutosPrecoCor," is not. When called as
			// one of those operations, the check is left to the attributes declared on the
			// operation.
			if (!this.IsSecure &&
					!(this.AuthorizationContext != null && 
ServiceContext != null && 
ServiceContext.Operation != null && 
",GetPagedProdutosPrecoCor,GetJsonPagedProdutosPrecoCor,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
	    		// Runs the same auto authorization attribute by hand for the cases where the
	    		// framework has not applied it, such as a call from another method of this
	    		// service.
	    		var authorizationAttribute = new ProdutosPrecoCorQueryCustomAuthorizationAutoAttribute();
				AuthorizationResult validate = authorizationAttribute.Authorize(this);
				if (validate != AuthorizationResult.Allowed)
				{
					// A refusal stops the query before any filter is parsed, using the error
					// message from the authorization result.
					throw new global::System.ServiceModel.DomainServices.Server.DomainException(validate.ErrorMessage);
				}

				// Marks the service instance as checked, so later queries on the same instance
				// skip this block.
				this.IsSecure = true;
			}

			#endregion
			
			// A null or empty string gives an empty filter list, so the query returns all rows,
			// still ordered and paged.
			var search = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
            // The predicate text starts empty and is filled in through the ref parameter below.
            // objectParameters collects the values that the text refers to, so the text never
            // embeds the values directly.
            var query =  string.Empty;
            var objectParameters = new List<ObjectParameter>();
			
            // Passes the parsed filters together with the ProdutosPrecoCor type. The list returned
            // here, not search, becomes the predicate, while OnSearching later receives the
            // original search list.
            var validateFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(ProdutosPrecoCor), true);

            // "it" is the alias that ObjectQuery.Where predicates use for the current row, so each
            // field reference produced from the filters must be prefixed with it.
            validateFilters.GetEntityQueryExpression(ref query, 
				objectParameters,
                string.Empty,
				"it",
				0);
			
            // With no filters the generated text stays empty, and Where cannot take an empty
            // predicate; "true" keeps every row.
            if (string.IsNullOrEmpty(query))
            {
                query = "true";
            }
            // The ordering by CODIGO_TAB_PRECO, COR_PRODUTO and PRODUTO has to come before Skip,
            // because LINQ to Entities rejects Skip on an unordered query. A full key ordering
            // also keeps pages stable between calls.
            var linq = base.ObjectContext.PRODUTOS_PRECO_COR
				.Where(query, objectParameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_TAB_PRECO)
.ThenBy(entity0 => entity0.COR_PRODUTO)
.ThenBy(entity0 => entity0.PRODUTO);
			
			// The parameter name only labels the lambda. What ties the projection to the ordered
			// query is that the same parameter object p is used in every binding.
			var p = Expression.Parameter(typeof(PRODUTOS_PRECO_COR), "entity0");
			// Each Bind pairs a ProdutosPrecoCor setter with the getter of the matching entity
			// column, so the projection becomes part of the store query instead of running in
			// memory. GetMethod and GetProperty look members up by exact name and parameter type.
			// Renaming a property or changing its type therefore fails at run time, with a null
			// member passed to Expression.Bind, and not at compile time. For PromocaoDesconto the
			// column value is wrapped in Convert, so its type matches the decimal? setter
			// parameter that Bind requires.
			var result = linq.Select(Expression.Lambda<Func<PRODUTOS_PRECO_COR, ProdutosPrecoCor>>(
				Expression.MemberInit(
					Expression.New(typeof(ProdutosPrecoCor).GetConstructor(new Type[] { }))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_CodigoTabPreco", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("CODIGO_TAB_PRECO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_CorProduto", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("COR_PRODUTO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_DataParaTransferencia", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("DATA_PARA_TRANSFERENCIA").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_FimPromocao", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("FIM_PROMOCAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_InicioPromocao", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("INICIO_PROMOCAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco1", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO1").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco2", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO2").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco3", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO3").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Preco4", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO4").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido1", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO_LIQUIDO1").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido2", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO_LIQUIDO2").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido3", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO_LIQUIDO3").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PrecoLiquido4", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRECO_LIQUIDO4").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_Produto", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PRODUTO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCor).GetMethod("set_PromocaoDesconto", new Type[]{typeof(Decimal?)}),
		 Expression.Convert(Expression.Property(p, typeof(PRODUTOS_PRECO_COR).GetProperty("PROMOCAO_DESCONTO").GetGetMethod()), typeof(decimal?)))
				)				
				, p))
				.Skip(skip)
				.Take(take);
			
			// Receives the paged query by reference together with the unmodified filter list, and
			// may replace result with another query.
			ProdutosPrecoCor.OnSearching(ref result, true, search);
				
			// Returns the query that OnSearching leaves in result, which is not always the query
			// built above.
			return result;
		}
		 #endregion
		 #region GetPagedProdutosPrecoCorLog
		 
		 /// <summary>
		 /// JSON-named entry point for the log table. It only forwards skip, take and the filter
		 /// string, so its results match GetPagedProdutosPrecoCorLog. It is declared with
		 /// HasSideEffects = false, while the method it calls is declared with true.
		 /// </summary>
		 [ProdutosPrecoCorLogQueryCustomAuthorization()]
 		[ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute()]
		[Query(HasSideEffects = false)]
		/// <summary>
		/// Obtém a consulta de PRODUTOS_PRECO_COR_LOG que respeita o filtro de segurança, efetua os filtros dos Dynamic_Data[Beltaro.Tools.EntitySearch]/Filtros(EntitySearch), filtros
		/// passados por parâmetros e ordena a consulta pelos campos chaves do BO e aplica o paginação
		/// </summary>
		/// <param name="serializedEntitySearch">Propriedades de filtro. </param>
		/// <param name="skip">Quantidade de registros pulados por página.</param>
		/// <param name="take">Quantidade de registros retornados por página.</param>
		/// <returns>Retorna a consulta de ProdutosPrecoCorLog que efetua os filtros atribuídos.</returns>
		public IQueryable<ProdutosPrecoCorLog> GetJsonPagedProdutosPrecoCorLog (
					string serializedEntitySearch, 
					int skip, 
					int take)
		{
		    // The inner call still passes through the security block, but this operation's name is
		    // in that method's list, so the manual check is skipped when this is the current
		    // operation.
		    return this.GetPagedProdutosPrecoCorLog(serializedEntitySearch, skip, take);
		}

		/// <summary>
		/// Log counterpart of GetPagedProdutosPrecoCor. It follows the same steps against
		/// PRODUTOS_PRECO_COR_LOG and projects to ProdutosPrecoCorLog, with no OnSearching hook at
		/// the end.
		/// </summary>
		[Query(HasSideEffects = true)]
 		[ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute()]
		[ProdutosPrecoCorLogQueryCustomAuthorization()]
		/// <summary>
		/// Obtém a consulta de PRODUTOS_PRECO_COR_LOG que respeita o filtro de segurança, efetua os filtros dos Dynamic_Data[Beltaro.Tools.EntitySearch]/Filtros(EntitySearch), filtros
		/// passados por parâmetros e ordena a consulta pelos campos chaves do BO e aplica o paginação
		/// </summary>
		/// <param name="serializedEntitySearch">Propriedades de filtro. </param>
		/// <param name="skip">Quantidade de registros pulados por página.</param>
		/// <param name="take">Quantidade de registros retornados por página.</param>
		/// <returns>Retorna a consulta de ProdutosPrecoCorLog que efetua os filtros atribuídos.</returns>
		public IQueryable<ProdutosPrecoCorLog> GetPagedProdutosPrecoCorLog (
					string serializedEntitySearch, 
					int skip, 
					int take)
		{
			#region Segurança
			// Uses its own pair of operation names and the log authorization attribute. The
			// IsSecure flag is shared with the other method, so a check passed by either method
			// lets both skip this block later on the same instance.
			if (!this.IsSecure &&
					!(this.AuthorizationContext != null && 
ServiceContext != null && 
ServiceContext.Operation != null && 
",GetPagedProdutosPrecoCorLog,GetJsonPagedProdutosPrecoCorLog,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
	    		// The log attribute is constructed here in the same way as in the non-log method,
	    		// so both paths authorize through the same kind of call.
	    		var authorizationAttribute = new ProdutosPrecoCorLogQueryCustomAuthorizationAutoAttribute();
				AuthorizationResult validate = authorizationAttribute.Authorize(this);
				if (validate != AuthorizationResult.Allowed)
				{
					throw new global::System.ServiceModel.DomainServices.Server.DomainException(validate.ErrorMessage);
				}

				// Setting the flag here also lets GetPagedProdutosPrecoCor skip its own check
				// later on the same instance.
				this.IsSecure = true;
			}

			#endregion
			
			// An empty or null filter string means no filtering, as in the non-log method.
			var search = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>()
                : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			
            var query =  string.Empty;
            var objectParameters = new List<ObjectParameter>();
			
            // The log DTO type is passed here, so the filter fields are handled against
            // ProdutosPrecoCorLog rather than ProdutosPrecoCor.
            var validateFilters = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(ProdutosPrecoCorLog), true);

            validateFilters.GetEntityQueryExpression(ref query, 
				objectParameters,
                string.Empty,
				"it",
				0);
			
            // Same fallback as above: an empty predicate would be rejected, and "true" keeps every
            // log row.
            if (string.IsNullOrEmpty(query))
            {
                query = "true";
            }
            // DATA_ATIVACAO sits in the ordering between COR_PRODUTO and PRODUTO. Pages therefore
            // group rows by price table, then color, then activation date, and only then by
            // product.
            var linq = base.ObjectContext.PRODUTOS_PRECO_COR_LOG
				.Where(query, objectParameters.ToArray())
                .OrderBy(entity0 => entity0.CODIGO_TAB_PRECO)
.ThenBy(entity0 => entity0.COR_PRODUTO)
.ThenBy(entity0 => entity0.DATA_ATIVACAO)
.ThenBy(entity0 => entity0.PRODUTO);
			
			// Besides the columns of the non-log projection, this one binds DataAtivacao and
			// DataDigitacao as non-nullable DateTime, plus Processado. Each setter's parameter
			// type must equal the column type exactly, because PromocaoDesconto here is bound
			// without a Convert.
			var p = Expression.Parameter(typeof(PRODUTOS_PRECO_COR_LOG), "entity0");
			var result = linq.Select(Expression.Lambda<Func<PRODUTOS_PRECO_COR_LOG, ProdutosPrecoCorLog>>(
				Expression.MemberInit(
					Expression.New(typeof(ProdutosPrecoCorLog).GetConstructor(new Type[] { }))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_CodigoTabPreco", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("CODIGO_TAB_PRECO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_CorProduto", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("COR_PRODUTO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataAtivacao", new Type[]{typeof(DateTime)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("DATA_ATIVACAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataDigitacao", new Type[]{typeof(DateTime)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("DATA_DIGITACAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_DataParaTransferencia", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("DATA_PARA_TRANSFERENCIA").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_FimPromocao", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("FIM_PROMOCAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_InicioPromocao", new Type[]{typeof(DateTime?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("INICIO_PROMOCAO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco1", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO1").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco2", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO2").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco3", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO3").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Preco4", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO4").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido1", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO_LIQUIDO1").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido2", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO_LIQUIDO2").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido3", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO_LIQUIDO3").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PrecoLiquido4", new Type[]{typeof(decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRECO_LIQUIDO4").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Processado", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PROCESSADO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_Produto", new Type[]{typeof(String)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PRODUTO").GetGetMethod()))
, 
Expression.Bind(typeof(ProdutosPrecoCorLog).GetMethod("set_PromocaoDesconto", new Type[]{typeof(Decimal?)}),
		 Expression.Property(p, typeof(PRODUTOS_PRECO_COR_LOG).GetProperty("PROMOCAO_DESCONTO").GetGetMethod()))
				)				
				, p))
				.Skip(skip)
				.Take(take);
			
			// Returned without any OnSearching step, so the caller gets exactly the ordered,
			// projected and paged log query.
			return result;
		}
		 #endregion
		 #region GetJsonPagedEtl01ProdutosPrecos
		 
		 /// <summary>
		 /// Forwards the filter string, skip and take unchanged to GetPagedEtl01ProdutosPrecos and
		 /// returns that method's query, so filtering, ordering and paging all follow that method.
		 /// </summary>
		 [Query(HasSideEffects = false)]
		[Etl01ProdutosPrecosQueryCustomAuthorization()]
 		[Etl01ProdutosPrecosQueryCustomAuthorizationAutoAttribute()]
		/// <returns>Retorna a consulta de Etl01ProdutosPrecos que efetua os filtros atribuídos.</returns>
		public IQueryable<Etl01ProdutosPrecos> GetJsonPagedEtl01ProdutosPrecos (
					string serializedEntitySearch, 
					int skip, 
					int take)
		{
		    return this.GetPagedEtl01ProdutosPrecos(serializedEntitySearch, skip, take);
		}
		 #endregion

		#endregion
	}
}
