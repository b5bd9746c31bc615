/*
 * Serves a client query for LojaEntradasProdutoDif records by turning a serialized list of
 * EntitySearch criteria into a filtered, projected IQueryable over the LOJA_ENTRADAS_PRODUTO_DIF
 * entity set. The method first runs an authorization gate tied to the instance's IsSecure flag. It
 * then deserializes the criteria and lets EntitySearch build a string where clause with matching
 * ObjectParameter values, which is applied to the ObjectContext set. The filtered rows are copied
 * column by column into the service's own entity type through a hand-built expression tree, so
 * filtering and projection both stay inside the deferred query, and no database round trip happens
 * inside the method itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	/// <summary>
	/// Serviço de domínio que provê operações sobre
	/// as entidades do modelo de dados do objeto de negócio ETL9004 para que possa ser consumido pelas interfaces.
	/// </summary>
	/// <remarks>
	/// Este serviço atende ao padrão Request/Response, onde uma interface de serviço expõe um método para cada operação suportada.
	/// Cada método do serviço provê uma interface de acesso a uma operação do objeto de negócio LojaEntradasProdutoDif que possibilite criar, alterar ou remover instancias dos tipos de entidades de negócio:
	/// LojaEntradasProdutoDif
	/// </remarks>
	[EnableClientAccess()]
	[LorveRexLojaEntradasDomainServiceCustomAuthorization()]
	public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		/// <summary>
		/// Busca LojaEntradasProdutoDifs na fonte de dados que satisfazem o critério de consulta dinâmica informado
		/// </summary>
		/// <param name="serializedEntitySearch">Critério de busca que define o que foi informado para filtrar e restringir os resultados retornados pela consulta.</param>
		/// <returns>Lista das LojaEntradasProdutoDifs resultantes da consulta</returns>
		[Query(HasSideEffects = true)]
		[LojaEntradasProdutoDifQueryCustomAuthorization()]
		[LojaEntradasProdutoDifQueryCustomAuthorizationAuto()]
		public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByEntitySearch(string serializedEntitySearch)
		{
			// Receives the result of the auto-authorization attribute. It is assigned and read
			// only inside the gate below.
			AuthorizationResult authorizationResult;
			//Conforme necessidade desativar o compromisso de segurança do dominio
			if(!this.IsSecure)
			{
				// The explicit check runs when any context piece is missing or when the current
				// operation is not one of the two names in the list. Wrapping the name in commas
				// forces a whole-token match. For example,
				// "GetLojaEntradasProdutoDifByEntitySearch" becomes
				// ",GetLojaEntradasProdutoDifByEntitySearch," and is found, so the check is
				// skipped here. A name such as "GetLojaEntradasProdutoDif" becomes
				// ",GetLojaEntradasProdutoDif,", which is not a substring because the list has "B"
				// after that text, so the check runs.
				if (this.AuthorizationContext == null
					|| this.ServiceContext == null
					|| this.ServiceContext.Operation == null
					|| !",GetLojaEntradasProdutoDifByEntitySearch,GetJsonLojaEntradasProdutoDifByEntitySearch,".Contains(String.Format(@",{0},", this.ServiceContext.Operation.Name)))
				{
					// Evaluates the same attribute type that decorates this method, calling
					// Authorize directly with this service instance as its argument.
					authorizationResult = new LojaEntradasProdutoDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any outcome other than Allowed stops the method before a query is built.
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// The caller sees a DomainException whose message is the one supplied by
						// the authorization result.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the instance as secured so later calls on the same instance skip the
					// whole gate. When the check was skipped because the operation name matched,
					// IsSecure stays false.
					this.IsSecure = true;
				}
			}

			// An empty search string yields an empty criteria list instead of being passed to the
			// deserializer. A non-empty string must deserialize to List<EntitySearch>. The list is
			// then passed through ReplaceFieldToFilterDataKey with the target type
			// LojaEntradasProdutoDif and the flag true, and the value it returns is the list used
			// from here on.
			var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch),
				typeof(LojaEntradasProdutoDif), true);

			// Starts empty so the check below can tell whether the builder produced any condition.
			var whereClause = string.Empty;
			// Collects the named values referenced by the where clause. The clause text and this
			// list are filled by the same call, so placeholders and parameters stay in step.
			var parameters = new List<ObjectParameter>();
			// Writes the predicate text through the ref argument and appends parameters to the
			// list. The clause text and the parameter values arrive as separate pieces and are
			// combined only by the Where call below.
			entitySearch.GetEntityQueryExpression(ref whereClause, parameters);
			// Covers the case where the criteria produce no condition, since an empty string is
			// not a usable predicate for the string-based Where.
			if (whereClause.IsNullOrEmpty())
			{
				// The literal true matches every row, so the query returns the whole entity set
				// unfiltered.
				whereClause = "true";
			}
			// Applies the string predicate to the ObjectContext entity set, passing the collected
			// ObjectParameter values as an array. This only composes the query; nothing is
			// executed yet.
			var baseQuery = ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF.Where(whereClause, parameters.ToArray());
			// This single ParameterExpression is used both in every property access below and as
			// the lambda's parameter. A second Parameter call with the same name would create a
			// different variable that the lambda does not bind.
			ParameterExpression param0 = Expression.Parameter(typeof(LOJA_ENTRADAS_PRODUTO_DIF), "entity0");
			// Builds, as an expression tree rather than a compiled delegate, the equivalent of
			// `entity0 => new LojaEntradasProdutoDif { CorProduto = entity0.COR_PRODUTO, ... }`,
			// so the provider can translate the projection along with the filter. Each Bind looks
			// up a setter and a getter by accessor name string. Renaming a property on either type
			// therefore compiles fine but fails when this method runs, because GetMethod returns
			// null and Bind rejects it. Bind also requires the getter's type to be assignable to
			// the setter's property type. The constructor lookup needs a public parameterless
			// constructor on LojaEntradasProdutoDif. Every column binds to the matching property,
			// so a row with PRECO1 = 10.5 yields Preco1 = 10.5, and EN1 through EN48 fill En1
			// through En48. Properties without a Bind line keep their default values. A new column
			// is therefore absent from results until a binding is added here.
			return baseQuery.Select(
				Expression.Lambda<Func<LOJA_ENTRADAS_PRODUTO_DIF, LojaEntradasProdutoDif>>(//Projeta para o tipo de entidade do DataService
					Expression.MemberInit(
						Expression.New(typeof(LojaEntradasProdutoDif).GetConstructor(new Type[] { })),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_CorProduto"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_COR_PRODUTO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_CorSortidaTrocada"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_COR_SORTIDA_TROCADA", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_DataParaTransferencia"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_DATA_PARA_TRANSFERENCIA", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En1"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN1", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En10"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN10", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En11"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN11", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En12"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN12", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En13"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN13", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En14"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN14", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En15"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN15", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En16"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN16", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En17"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN17", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En18"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN18", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En19"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN19", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En2"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN2", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En20"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN20", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En21"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN21", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En22"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN22", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En23"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN23", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En24"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN24", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En25"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN25", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En26"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN26", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En27"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN27", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En28"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN28", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En29"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN29", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En3"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN3", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En30"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN30", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En31"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN31", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En32"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN32", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En33"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN33", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En34"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN34", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En35"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN35", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En36"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN36", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En37"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN37", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En38"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN38", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En39"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN39", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En4"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN4", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En40"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN40", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En41"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN41", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En42"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN42", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En43"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN43", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En44"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN44", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En45"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN45", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En46"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN46", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En47"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN47", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En48"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN48", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En5"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN5", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En6"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN6", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En7"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN7", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En8"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN8", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_En9"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_EN9", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_EntregaPedido"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_ENTREGA_PEDIDO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Filial"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_FILIAL", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_LjItemPedido"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_LJ_ITEM_PEDIDO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Pedido"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PEDIDO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_PedidoCompra"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PEDIDO_COMPRA", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Preco1"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PRECO1", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Preco2"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PRECO2", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Preco3"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PRECO3", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Preco4"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PRECO4", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Produto"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_PRODUTO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_QtdeEntrada"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_QTDE_ENTRADA", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_RomaneioProduto"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_ROMANEIO_PRODUTO", Type.EmptyTypes))),
							Expression.Bind(typeof(LojaEntradasProdutoDif).GetMethod("set_Valor"), Expression.Property(param0, typeof(LOJA_ENTRADAS_PRODUTO_DIF).GetMethod("get_VALOR", Type.EmptyTypes))))
					, param0));
		}
	}
}
