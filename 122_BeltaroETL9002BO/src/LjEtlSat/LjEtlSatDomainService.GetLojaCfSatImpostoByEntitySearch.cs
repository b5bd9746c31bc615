/*
 * Exposes domain-service queries that turn a serialized list of search criteria into a filtered
 * query over the LOJA_CF_SAT_IMPOSTO table and project each row into a LojaCfSatImposto object.
 * The main query first makes sure authorization has passed, then deserializes the criteria, has
 * ObjectContextExtensions build an Entity SQL predicate with parameters from them, and applies it
 * to the object set. The JSON-named methods add no logic of their own: each hands its string to
 * the matching query and returns that query unchanged. The IsSecure flag is shared across calls on
 * the same service instance, and once set it skips the manual authorization step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Reflection;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
	#pragma warning disable 1591,3008,3009

	public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
	{
		#region POS9502.LOJA_CF_SATQueries
		/// <summary>
		/// LOJA_CF_SAT_IMPOSTO
		/// </summary>
		[QueryAttribute(HasSideEffects = false)][LojaCfSatImpostoQueryCustomAuthorization]
		[LojaCfSatImpostoQueryCustomAuthorizationAuto]
		public IQueryable<LojaCfSatImposto> GetJsonLojaCfSatImpostoByEntitySearch(string serializedEntitySearch)
		{
			// Called as its own operation, the current operation name is this method's, which
			// appears in the list checked below, so the manual authorization step there is skipped
			// for this path.
			return GetLojaCfSatImpostoByEntitySearch(serializedEntitySearch);
		}
		/// <summary>
		/// LOJA_CF_SAT_IMPOSTO
		/// </summary>
		[QueryAttribute(IsDefault = false, HasSideEffects = true)][LojaCfSatImpostoQueryCustomAuthorization]
		[LojaCfSatImpostoQueryCustomAuthorizationAuto]
		public IQueryable<LojaCfSatImposto> GetLojaCfSatImpostoByEntitySearch(string serializedEntitySearch)
		{
			// Authorization is checked by hand only while IsSecure is still false, so later calls
			// on the same service instance skip it.
			if (!IsSecure)
			{
				DomainServiceContext webContext = base.ServiceContext;
				// The operation name is wrapped in commas before the substring test so only whole
				// names match. For example, ",GetLojaCfSatImposto," is not found in the list, but
				// ",GetJsonLojaCfSatImpostoByEntitySearch," is. The manual check runs when this
				// method is reached from an operation other than these two, or when the
				// authorization context, service context or operation is null.
				if ((AuthorizationContext == null || webContext == null || webContext.Operation == null || !",GetLojaCfSatImpostoByEntitySearch,GetJsonLojaCfSatImpostoByEntitySearch,".Contains(("," + webContext.Operation.Name + ","))))
				{
					LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute authorizationAttribute = new LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute();
					// The auto-authorization attribute is evaluated directly against this service
					// instance, because the attributes on this method are not consulted when it is
					// called as a plain C# method.
					AuthorizationResult authorizationResult = authorizationAttribute.Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed aborts the query, and the attribute's
						// error message becomes the DomainException text.
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// A null or empty string yields an empty criteria list rather than a deserialization
			// attempt, so the query still runs without filters.
			List<EntitySearch> eis = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string query = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			// The criteria are rewritten against the LojaCfSatImposto type before the predicate is
			// built, and the original list is left as deserialized.
			List<EntitySearch> enis = EntitySearch.ReplaceFieldToFilterDataKey(eis, typeof(LojaCfSatImposto), true);
			// The builder fills query and parameters in place, and "it" matches the default alias
			// that ObjectQuery builder methods give to the current row in Entity SQL.
			ObjectContextExtensions.GetEntityQueryExpression(enis, ref query, parameters, "", "it", 0);
			if (query.IsNullOrEmpty())
			{
				// With no criteria the builder leaves the string empty, so the predicate becomes
				// "true" and every row of the table is returned.
				query = "true";
			}
			// Nothing is executed here: the Entity SQL filter and its parameters stay part of a
			// deferred query that runs only when the result is enumerated.
			var results = base.ObjectContext.LOJA_CF_SAT_IMPOSTO.Where(query, parameters.ToArray());
			// This single parameter is the row variable of the projection lambda built below and
			// is shared by every property read in it.
			ParameterExpression entity0 = Expression.Parameter(typeof(LOJA_CF_SAT_IMPOSTO), "entity0");
			// This builds, through reflection, the expression tree for entity0 => new
			// LojaCfSatImposto { AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, ... }, pairing
			// each setter with the column getter of the same meaning. Because it is an expression
			// tree, Entity Framework can translate it into a SELECT of just these columns. Each
			// setter's parameter type must equal its getter's return type, for example
			// Nullable<Decimal> for BaseImpostoLf and BASE_IMPOSTO_LF. If a name or type no longer
			// matches, GetMethod returns null or the types differ, and building the tree throws at
			// run time rather than failing at compile time.
			return results.Select(Expression.Lambda<Func<LOJA_CF_SAT_IMPOSTO, LojaCfSatImposto>>(Expression.MemberInit(Expression.New(typeof(LojaCfSatImposto).GetConstructor(new Type[0])), new MemberBinding[]{Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_AgregaAposDesconto", new Type[]{typeof(Boolean)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_AGREGA_APOS_DESCONTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_AgregaAposEncargo", new Type[]{typeof(Boolean)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_AGREGA_APOS_ENCARGO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_BaseImposto", new Type[]{typeof(Decimal)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_BASE_IMPOSTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_BaseImpostoLf", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_BASE_IMPOSTO_LF", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_CodigoFilial", new Type[]{typeof(String)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_CODIGO_FILIAL", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_DataParaTransferencia", new Type[]{typeof(Nullable<DateTime>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_DATA_PARA_TRANSFERENCIA", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_IdImposto", new Type[]{typeof(Byte)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_ID_IMPOSTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_IdLojaCfSat", new Type[]{typeof(Int32)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_ID_LOJA_CF_SAT", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_Incidencia", new Type[]{typeof(Nullable<Byte>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_INCIDENCIA", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ItemImpressao", new Type[]{typeof(Int16)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_ITEM_IMPRESSAO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_LxStatusRegistro", new Type[]{typeof(Nullable<Byte>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_LX_STATUS_REGISTRO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_SubItemTamanho", new Type[]{typeof(Int16)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_SUB_ITEM_TAMANHO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_TaxaImposto", new Type[]{typeof(Decimal)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_TAXA_IMPOSTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_TaxaImpostoLf", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_TAXA_IMPOSTO_LF", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorContabil", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_CONTABIL", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorImposto", new Type[]{typeof(Decimal)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_IMPOSTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorImpostoIsento", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_ISENTO", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorImpostoLf", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_LF", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorImpostoNaoTributavel", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_NAO_TRIBUTAVEL", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null))), 
			Expression.Bind(typeof(LojaCfSatImposto).GetMethod("set_ValorImpostoOutros", new Type[]{typeof(Nullable<Decimal>)}), Expression.Property(entity0, typeof(LOJA_CF_SAT_IMPOSTO).GetMethod("get_VALOR_IMPOSTO_OUTROS", (BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance), null, new Type[0], null)))}), new ParameterExpression[]{entity0}));
		}
		/// <summary>
		/// LOJA_CF_SAT
		/// </summary>
		[QueryAttribute(HasSideEffects = false)][LojaCfSatQueryCustomAuthorization]
		[LojaCfSatQueryCustomAuthorizationAuto]
		public IQueryable<LojaCfSat> GetJsonLojaCfSatByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// This JSON-named entry point carries HasSideEffects = false, while the main query
			// above carries HasSideEffects = true. In WCF RIA Services that flag decides whether a
			// client may send the query as an HTTP GET or must use a POST.
			return GetLojaCfSatByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}

	#pragma warning restore 1591,3008,3009
}
