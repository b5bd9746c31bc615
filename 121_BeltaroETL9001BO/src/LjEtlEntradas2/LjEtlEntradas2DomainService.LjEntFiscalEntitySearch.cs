/*
 * Serves filtered, projected queries over the LJ_ENT_FISCAL_ITEM, LJ_ENT_FISCAL_IMPOSTO and
 * LJ_ENT_FISCAL tables as methods of the domain service. Each query comes as a pair: a GetJson
 * method that only forwards to its Get twin, and the Get method that does the work. The worker
 * runs its own authorization check unless the IsSecure flag is already set or the current
 * operation is one of the pair's own names. It then turns a serialized list of EntitySearch
 * filters into an Entity SQL predicate with ObjectParameters, applies it with Where, and projects
 * each row into the matching LjEnt class through a reflection-built expression tree. IsSecure is a
 * single instance flag that every worker shown here both reads and sets.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Cryptography;
using Beltaro.Tools;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Reflection;
using System;
using System.Transactions;
using Beltaro.Data;
using System.Data;

using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
	[Beltaro.ETL9001.BO.LjEtlEntradas2.LjEtlEntradas2DomainServiceCustomAuthorization]
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]	
	public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
		#region Methods
		/// <summary>
		/// Entry point with HasSideEffects = false; its twin below is marked true. Apart from that
		/// flag and the attribute order, the two expose the same query.
		/// </summary>
		[Query(HasSideEffects = false)]			
		[LjEntFiscalItemQueryCustomAuthorizationAuto]
		[LjEntFiscalItemQueryCustomAuthorization]
		public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItemByEntitySearch(string serializedEntitySearch)
		{
            // Forwarding keeps the whole filter and projection logic in one place. When this
            // method is the invoked operation, its name is in the twin's name list, so the twin
            // skips its own check.
            return this.GetLjEntFiscalItemByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Builds a deferred query of LjEntFiscalItem from a serialized EntitySearch list. Nothing
		/// runs against the store until the caller enumerates the result.
		/// </summary>
		[LjEntFiscalItemQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]			
		[LjEntFiscalItemQueryCustomAuthorization]
		public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearch(string serializedEntitySearch)
		{
			// IsSecure is shared by every query method in this class. Once any one of them passes
			// its check, later calls on the same service instance skip checking here.
			if (this.IsSecure == false)
			{
				// The names are wrapped in commas so only a whole name matches. For example,
				// ",GetLjEntFiscalItemByEntitySearch," is found in the list, but an operation
				// named "LjEntFiscalItemByEntitySearch" is not, because the comma before it is
				// missing. When the operation is one of this pair, no extra check is made here.
				// That covers both a direct call and one forwarded from the GetJson twin.
				if((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (("," + "GetLjEntFiscalItemByEntitySearch" + "," + "GetJsonLjEntFiscalItemByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					// Reached when the method is called outside its own operation, for example
					// from another service method, or when a context is missing. The Auto
					// attribute is created and asked directly.
					var vQueryAttribute = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute();
					var vAuthorizationResult = vQueryAttribute.Authorize(this);
					// Any result other than Allowed stops the query before a filter is parsed, and
					// the attribute's ErrorMessage goes back to the caller as a DomainException.
					if(vAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException(vAuthorizationResult.ErrorMessage);
					}
					// The flag is set only after a successful check. A denied call leaves it
					// false, so the next call checks again.
					this.IsSecure = true;
				}															
			}
			// An empty argument means no filters, which leads below to the all-rows predicate.
			// Otherwise the string must deserialize into a list of EntitySearch, or the call fails
			// here.
			var vEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string vCommandTextEntity = string.Empty; 
			var vParameters = new List<ObjectParameter>(); 
			// The search list is adjusted against the LjEntFiscalItem type before a predicate is
			// built. The adjusted list, not the raw one, is what feeds the query text.
			var vEntitySearchFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(vEntitySearch, typeof(LjEntFiscalItem), true);
			// Fills the predicate text through the ref argument and appends the values it
			// references to vParameters. The text and the parameter list must come from this same
			// call so that names and values line up.
			ObjectContextExtensions.GetEntityQueryExpression(vEntitySearchFieldToFilterDataKey, ref vCommandTextEntity, vParameters);
			// An empty predicate, for instance from an empty filter list, would not be valid
			// Entity SQL for Where.
			if (vCommandTextEntity.IsNullOrEmpty())
			{
				// The literal true makes Where keep every row, so an empty search returns the
				// whole table.
				vCommandTextEntity = @"true";
			}
			// This Where overload takes Entity SQL text plus ObjectParameters, so filter values
			// travel as parameters rather than being pasted into the text.
			var vQueryExpressionEntity0 = ((ObjectQuery<LJ_ENT_FISCAL_ITEM>)(this.ObjectContext.LJ_ENT_FISCAL_ITEM.Where(vCommandTextEntity, vParameters.ToArray())));
 			// Lambda parameter for the projection: one row of LJ_ENT_FISCAL_ITEM.
 			var vEntityOnlyKeys0 = Expression.Parameter(typeof(LJ_ENT_FISCAL_ITEM), "entity0");
			// Builds entity0 => new LjEntFiscalItem { CodigoItem = entity0.CODIGO_ITEM, ... } from
			// accessor MethodInfos for 14 properties, CodigoItem through Utilizada. Because it is
			// an expression tree over an IQueryable, the store query itself selects these columns.
			// Each setter is looked up by its exact parameter type; for example set_Custo1 must
			// take decimal?, matching get_CUSTO1. If the types drift apart, GetMethod returns null
			// and building the tree throws when this method runs. Properties not bound keep what
			// the parameterless constructor gives them.
			return vQueryExpressionEntity0.Select(Expression.Lambda<Func<LJ_ENT_FISCAL_ITEM, LjEntFiscalItem>>(Expression.MemberInit(Expression.New(typeof(LjEntFiscalItem).GetConstructor(new Type[]{})), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_CodigoItem", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CODIGO_ITEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_CorProduto", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_COR_PRODUTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo1", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo2", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo3", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Custo4", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_CUSTO4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_IdExcecaoImposto", new Type[]{typeof(System.Nullable<int>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_ID_EXCECAO_IMPOSTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_ItemImpressao", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_ITEM_IMPRESSAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_NfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_NomeClifor", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_NOME_CLIFOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_QtdeItem", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_QTDE_ITEM", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_SerieNfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_SERIE_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_SubItemTamanho", new Type[]{typeof(int)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_SUB_ITEM_TAMANHO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalItem).GetMethod("set_Utilizada", new Type[]{typeof(System.Nullable<bool>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_ITEM).GetMethod("get_UTILIZADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null)))), new ParameterExpression[]{vEntityOnlyKeys0}));
		}
		/// <summary>
		/// Same pairing as the item query, for LjEntFiscalImposto.
		/// </summary>
		[Query(HasSideEffects = false)]			
		[LjEntFiscalImpostoQueryCustomAuthorizationAuto]
		[LjEntFiscalImpostoQueryCustomAuthorization]
		public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImpostoByEntitySearch(string serializedEntitySearch)
		{
            // Forwards so that the twin sees this operation's name in its list and skips its own
            // check.
            return this.GetLjEntFiscalImpostoByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// Same steps as the item worker: check, parse filters, Where, project. The filter list is
		/// adjusted against LjEntFiscalImposto, and rows come from LJ_ENT_FISCAL_IMPOSTO.
		/// </summary>
		[LjEntFiscalImpostoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]			
		[LjEntFiscalImpostoQueryCustomAuthorizationAuto]
		public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearch(string serializedEntitySearch)
		{
			// Reads the same shared IsSecure flag, so a check passed by the item query also lets
			// this one through on that instance.
			if (this.IsSecure == false)
			{
				// The same whole-name match, against this pair's two names.
				if((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (("," + "GetLjEntFiscalImpostoByEntitySearch" + "," + "GetJsonLjEntFiscalImpostoByEntitySearch" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					// This uses the Imposto Auto attribute, so the rule applied is the one for
					// this entity type.
					var vQueryAttribute = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute();
					var vAuthorizationResult = vQueryAttribute.Authorize(this);
					if(vAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException(vAuthorizationResult.ErrorMessage);
					}
					// Marks the instance as checked for every query method that reads IsSecure.
					this.IsSecure = true;
				}															
			}
			// An empty argument yields no filters; otherwise the string must hold a List of
			// EntitySearch.
			var vEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string vCommandTextEntity = string.Empty; 
			var vParameters = new List<ObjectParameter>(); 
			// The type passed in must be the projected class, LjEntFiscalImposto, so that filter
			// fields are adjusted against it.
			var vEntitySearchFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(vEntitySearch, typeof(LjEntFiscalImposto), true);
			ObjectContextExtensions.GetEntityQueryExpression(vEntitySearchFieldToFilterDataKey, ref vCommandTextEntity, vParameters);
			// Without filter text, fall back to the true predicate and return all rows.
			if (vCommandTextEntity.IsNullOrEmpty())
			{
				vCommandTextEntity = @"true";
			}
			// Filter values are passed as ObjectParameters next to the Entity SQL text.
			var vQueryExpressionEntity0 = ((ObjectQuery<LJ_ENT_FISCAL_IMPOSTO>)(this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(vCommandTextEntity, vParameters.ToArray())));
 			var vEntityOnlyKeys0 = Expression.Parameter(typeof(LJ_ENT_FISCAL_IMPOSTO), "entity0");
			// Projects 12 properties, AgregaAposDesconto through ValorImpostoEspelho. For example,
			// set_IdImposto must take byte and set_Incidencia byte?, exactly as the getters return
			// them, or the lookup yields null and building the expression fails.
			return vQueryExpressionEntity0.Select(Expression.Lambda<Func<LJ_ENT_FISCAL_IMPOSTO, LjEntFiscalImposto>>(Expression.MemberInit(Expression.New(typeof(LjEntFiscalImposto).GetConstructor(new Type[]{})), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_AgregaAposDesconto", new Type[]{typeof(bool)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_DESCONTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_AgregaAposEncargo", new Type[]{typeof(bool)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_AGREGA_APOS_ENCARGO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_BaseImpostoEspelho", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_BASE_IMPOSTO_ESPELHO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_IdImposto", new Type[]{typeof(byte)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ID_IMPOSTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_Incidencia", new Type[]{typeof(System.Nullable<byte>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_INCIDENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_ItemImpressao", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_ITEM_IMPRESSAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_NfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_NomeClifor", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_NOME_CLIFOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_SerieNfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SERIE_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_SubItemTamanho", new Type[]{typeof(int)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_SUB_ITEM_TAMANHO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_TaxaImpostoEspelho", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_TAXA_IMPOSTO_ESPELHO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscalImposto).GetMethod("set_ValorImpostoEspelho", new Type[]{typeof(System.Nullable<decimal>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_ESPELHO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null)))), new ParameterExpression[]{vEntityOnlyKeys0}));
		}
		/// <summary>
		/// Entry point for the LjEntFiscal query; it differs from its twin only in the
		/// HasSideEffects flag and attribute order.
		/// </summary>
		[Query(HasSideEffects = false)]			
		[LjEntFiscalQueryCustomAuthorizationAuto]
		[LjEntFiscalQueryCustomAuthorization]
		public IQueryable<LjEntFiscal> GetJsonLjEntFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // Forwards to the worker, whose name list includes this method's name.
            return this.GetLjEntFiscalByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Same steps as the other workers, for LJ_ENT_FISCAL rows projected into LjEntFiscal.
		/// </summary>
		[LjEntFiscalQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]			
		[LjEntFiscalQueryCustomAuthorization]
		public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Skipped when any method on this instance has already set IsSecure.
			if (this.IsSecure == false)
			{
				// The name list holds the two NoAssociations names, so only those operations skip
				// the explicit check.
				if((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (("," + "GetLjEntFiscalByEntitySearchNoAssociations" + "," + "GetJsonLjEntFiscalByEntitySearchNoAssociations" + ",").Contains("," + this.ServiceContext.Operation.Name + ",")))
				{
				}
				else
				{
					var vQueryAttribute = new LjEntFiscalQueryCustomAuthorizationAutoAttribute();
					var vAuthorizationResult = vQueryAttribute.Authorize(this);
					if(vAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new System.ServiceModel.DomainServices.Server.DomainException(vAuthorizationResult.ErrorMessage);
					}
					// Set only when the Auto attribute returns Allowed.
					this.IsSecure = true;
				}															
			}
			// The empty string maps to an empty filter list, which in turn becomes the all-rows
			// predicate.
			var vEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string vCommandTextEntity = string.Empty; 
			var vParameters = new List<ObjectParameter>(); 
			// The filter list is adjusted against LjEntFiscal, the type being returned.
			var vEntitySearchFieldToFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(vEntitySearch, typeof(LjEntFiscal), true);
			ObjectContextExtensions.GetEntityQueryExpression(vEntitySearchFieldToFilterDataKey, ref vCommandTextEntity, vParameters);
			if (vCommandTextEntity.IsNullOrEmpty())
			{
				vCommandTextEntity = @"true";
			}
			// The predicate text and parameter list are the ones built just above, or true with no
			// parameters.
			var vQueryExpressionEntity0 = ((ObjectQuery<LJ_ENT_FISCAL>)(this.ObjectContext.LJ_ENT_FISCAL.Where(vCommandTextEntity, vParameters.ToArray())));
 			var vEntityOnlyKeys0 = Expression.Parameter(typeof(LJ_ENT_FISCAL), "entity0");
			// Copies only 5 scalar columns: AgrupamentoItens, NfEntrada, NomeClifor, Recebimento
			// and SerieNfEntrada. Recebimento binds a non-nullable DateTime, so its getter must
			// return DateTime as well.
			return vQueryExpressionEntity0.Select(Expression.Lambda<Func<LJ_ENT_FISCAL, LjEntFiscal>>(Expression.MemberInit(Expression.New(typeof(LjEntFiscal).GetConstructor(new Type[]{})), Expression.Bind(typeof(LjEntFiscal).GetMethod("set_AgrupamentoItens", new Type[]{typeof(System.Nullable<short>)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL).GetMethod("get_AGRUPAMENTO_ITENS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscal).GetMethod("set_NfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL).GetMethod("get_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscal).GetMethod("set_NomeClifor", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL).GetMethod("get_NOME_CLIFOR", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscal).GetMethod("set_Recebimento", new Type[]{typeof(System.DateTime)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL).GetMethod("get_RECEBIMENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null))), Expression.Bind(typeof(LjEntFiscal).GetMethod("set_SerieNfEntrada", new Type[]{typeof(string)}), Expression.Property(vEntityOnlyKeys0, typeof(LJ_ENT_FISCAL).GetMethod("get_SERIE_NF_ENTRADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, Type.EmptyTypes, null)))), new ParameterExpression[]{vEntityOnlyKeys0}));
		}
		/// <summary>
		/// GetJson entry point for the LjEntFiscalItem NoAssociations query, marked HasSideEffects
		/// = false.
		/// </summary>
		[Query(HasSideEffects = false)]			
		[LjEntFiscalItemQueryCustomAuthorizationAuto]
		[LjEntFiscalItemQueryCustomAuthorization]
		public IQueryable<LjEntFiscalItem> GetJsonLjEntFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch)
		{
            // Forwards unchanged; authorization and filtering happen in the called method.
            return this.GetLjEntFiscalItemByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
}
