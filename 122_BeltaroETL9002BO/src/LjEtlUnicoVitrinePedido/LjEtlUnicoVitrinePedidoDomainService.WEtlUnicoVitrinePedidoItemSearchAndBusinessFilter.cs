/*
 * Exposes a search query over W_ETL_UNICO_VITRINE_PEDIDO_ITEM rows and a helper that narrows a
 * WEtlUnicoVitrinePedido query. The search method turns a serialized list of criteria into an
 * Entity SQL where-string with parameters, filters the object set with it, and projects each row
 * into WEtlUnicoVitrinePedidoItem through an expression tree built by reflection. Its
 * authorization step sets the instance's IsSecure flag, so later calls on the same service
 * instance skip the check. The helper reads the FiltroRep and TabelaRep criteria from the same
 * list format and rewrites Like patterns as Contains, StartsWith or EndsWith. The paged JSON query
 * hands its arguments straight to GetPagedUnicoVitrinePedido.
 */
using System;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.POS9502.EDM;
using System.Data.Objects.SqlClient;
using System.Data.Objects.DataClasses;
using StringExtension = Beltaro.Tools.StringExtension;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    /// <summary>
    /// Classe de serviço do sistema LjEtlUnicoVitrinePedido.
    /// </summary>
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
		//Comando.Sch.Method(SearchNoAssociations 001)
        [Query(HasSideEffects = true)]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorization]
		[WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAuto]
        public IQueryable<WEtlUnicoVitrinePedidoItem> GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations(string serializedEntitySearch)
        {
			// When IsSecure is already true, the whole authorization block is skipped.
			if(!IsSecure)
            {
				// The explicit check runs when any context needed to read the operation name is
				// missing, or when the current operation is not one of the two listed names; the
				// commas around both the list and the name force a whole-name match, so a name
				// that is only a prefix of a listed one does not match.
				if(AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations,GetJsonWEtlUnicoVitrinePedidoItemByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					// The Auto authorization attribute is called directly with this service; any
					// result other than Allowed throws a DomainException carrying that result's
					// message.
					AuthorizationResult authorizationResult01 = (new WEtlUnicoVitrinePedidoItemQueryCustomAuthorizationAutoAttribute()).Authorize(this);
					if(authorizationResult01 != AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult01.ErrorMessage);
					// Recording success here lets further calls on this same instance skip the
					// check.
					IsSecure=true;
				}
			}
			// A null or empty argument means no criteria, which below yields a where-string of
			// true and so every row.
			List<EntitySearch> entitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string whereString = string.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();
			// The criteria pass through ReplaceFieldToFilterDataKey for the
			// WEtlUnicoVitrinePedidoItem type, and the returned list, not the original, is what
			// gets translated.
			List<EntitySearch> entitySearchListTmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,typeof(WEtlUnicoVitrinePedidoItem), true);
			// Conditions are appended to whereString using "it", the alias ObjectQuery's string
			// Where gives the current row, while values go into objectParameters rather than being
			// written into the text.
			entitySearchListTmp.GetEntityQueryExpression(ref whereString, objectParameters, "", "it", 0);

			// ObjectQuery.Where needs a non-empty predicate, so true stands in for "no filter" and
			// keeps all rows.
			if (whereString.IsNullOrEmpty())
				whereString = @"true";
				
			// The query is only composed here; nothing reaches the database until the returned
			// IQueryable is enumerated.
			ObjectQuery<Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM> querySearch01 = 
				this.ObjectContext.W_ETL_UNICO_VITRINE_PEDIDO_ITEM
				.Where(whereString, objectParameters.ToArray());

			System.Linq.Expressions.ParameterExpression entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM), "entity0");
            // An object-initializer expression binds ten setters of WEtlUnicoVitrinePedidoItem to
            // the matching getters of the entity, and because it stays an expression tree, LINQ to
            // Entities can translate the projection into SQL; other properties keep their
            // defaults. Desconto's getter is wrapped in Convert so its type matches the
            // Nullable<decimal> setter. If any setter or getter name stops matching, GetMethod
            // returns null and building the binding throws before any query runs.
            System.Linq.Expressions.MemberInitExpression memSelector = Expression.MemberInit(Expression.New(typeof(WEtlUnicoVitrinePedidoItem).GetConstructor(new Type[] {  }), new Expression[] {  }), new System.Linq.Expressions.MemberBinding[] {System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_CodigoBarra", new System.Type[] { typeof(System.String) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_CODIGO_BARRA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_CodigoFilial", new System.Type[] { typeof(System.String) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_CODIGO_FILIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_DataVenda", new System.Type[] { typeof(System.DateTime) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_DATA_VENDA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_Desconto", new System.Type[] { typeof(Nullable<System.Decimal>) }), System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_DESCONTO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)), typeof(System.Nullable<System.Decimal>)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_IdPedido", new System.Type[] { typeof(System.Int32) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_ID_PEDIDO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_IdPedidoItem", new System.Type[] { typeof(System.Int32) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_ID_PEDIDO_ITEM", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_PrecoUnitario", new System.Type[] { typeof(System.Decimal) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_PRECO_UNITARIO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_Qtde", new System.Type[] { typeof(System.Int32) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_QTDE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_Ticket", new System.Type[] { typeof(System.String) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_TICKET", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
							,System.Linq.Expressions.Expression.Bind(typeof(WEtlUnicoVitrinePedidoItem).GetMethod("set_Vendedor", new System.Type[] { typeof(System.String) }), System.Linq.Expressions.Expression.Property(entity0, typeof(Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM).GetMethod("get_VENDEDOR", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null)))
						});
            // Applying the projection with Queryable.Select keeps the result an IQueryable, so
            // paging or sorting added by the caller composes into the same SQL.
            return System.Linq.Queryable.Select<Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM, WEtlUnicoVitrinePedidoItem>(querySearch01, System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9502.EDM.W_ETL_UNICO_VITRINE_PEDIDO_ITEM, WEtlUnicoVitrinePedidoItem>>(memSelector, new System.Linq.Expressions.ParameterExpression[] { entity0 }));			
        }
		
		//Comando.Coll.Sch.Method eetFC(Serializar 001)
        [Ignore]
        private void SetWEtlUnicoVitrinePedidoBusinessFilter(ref IQueryable<WEtlUnicoVitrinePedido> query, List<EntitySearch> entitySearchList)
        {
			// Each matching criterion adds another Where to the query passed by ref, so several
			// criteria combine as AND and the caller sees the narrowed query; an empty list leaves
			// it unchanged, and the list itself must not be null because Count is read first.
			if (entitySearchList.Count > 0)
			{
				// Only criteria whose EntityName is WEtlUnicoVitrinePedido are read; all others
				// are ignored here.
				foreach (EntitySearch searchItem in entitySearchList.Where(e => e.EntityName == "WEtlUnicoVitrinePedido"))
				{
					// A Field matches either by the property name FiltroRep or by the literal
					// expression text; both forms filter the same FiltroRep property.
					foreach (EntitySearchExpression searchExpression in searchItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'ID_PEDIDO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)W_ETL_UNICO_VITRINE_PEDIDO.ID_PEDIDO)).Trim() + '{#}CODIGO_FILIAL=' + W_ETL_UNICO_VITRINE_PEDIDO.CODIGO_FILIAL")))
					{
						// Criteria are laid out as Field, Operator, Value triples, and IndexOf
						// gives the position of the first element equal to this field.
						int indexField = searchItem.Expressions.IndexOf(searchExpression);
						// A triple that is cut short or out of order is skipped without error.
						if (indexField + 2 < searchItem.Expressions.Count && searchItem.Expressions[indexField + 1].Name == "Operator" && searchItem.Expressions[indexField + 2].Name == "Value")
						{
							string strCondition = searchItem.Expressions[indexField + 1].Value.ToString();
							object objValue = searchItem.Expressions[indexField + 2].Value;
							// A null or empty value adds no filter at all.
							if (!objValue.IsNullOrEmpty())
							{
								if (strCondition == "Like")
								{
									string strValueNovo = objValue.ToString();
									// Examples: "%abc%" becomes Contains "abc", "%abc" becomes
									// EndsWith "abc", and "abc%" or plain "abc" becomes StartsWith
									// "abc"; every percent sign is removed, including inner ones,
									// so "a%b%" becomes StartsWith "ab".
									if (strValueNovo.Right(1) == @"%" && strValueNovo.Left(1) == @"%")
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "Contains";
									}
									else if (strValueNovo.Left(1) == @"%")
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "EndsWith";
									}
									else
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "StartsWith";
									}
									objValue = strValueNovo;
								}
								// Operators other than the five listed add no filter, and each
								// case casts the value to string, so a non-string value throws
								// InvalidCastException.
								switch (strCondition)
								{
									case "==":
										// Copying into a local gives the lambda a fixed captured
										// value, which LINQ to Entities sends as a query
										// parameter.
										var tmpFiltroRep1 = (string)objValue;
										query = query.Where(r => r.FiltroRep == tmpFiltroRep1);
										break;
									case "!=":
										var tmpFiltroRep2 = (string)objValue;
										query = query.Where(r => r.FiltroRep != tmpFiltroRep2);
										break;
									case "Contains":
										var tmpFiltroRep7 = (string)objValue;
										query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));
										break;
									case "StartsWith":
										var tmpFiltroRep8 = (string)objValue;
										query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));
										break;
									case "EndsWith":
										var tmpFiltroRep9 = (string)objValue;
										query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));
										break;
								}
							}
						}
					}
					// TabelaRep is handled the same way, matched either by its name or by its
					// quoted literal form.
					foreach (EntitySearchExpression searchExpression in searchItem.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'UNICO_VITRINE_PEDIDO'")))
					{
						int indexField = searchItem.Expressions.IndexOf(searchExpression);
						if (indexField + 2 < searchItem.Expressions.Count && searchItem.Expressions[indexField + 1].Name == "Operator" && searchItem.Expressions[indexField + 2].Name == "Value")
						{
							string strCondition = searchItem.Expressions[indexField + 1].Value.ToString();
							object objValue = searchItem.Expressions[indexField + 2].Value;
							if (!objValue.IsNullOrEmpty())
							{
								// Like is rewritten exactly as for FiltroRep above, with the same
								// removal of every percent sign.
								if (strCondition == "Like")
								{
									string strValueNovo = objValue.ToString();
									if (strValueNovo.Right(1) == @"%" && strValueNovo.Left(1) == @"%")
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "Contains";
									}
									else if (strValueNovo.Left(1) == @"%")
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "EndsWith";
									}
									else
									{
										strValueNovo = strValueNovo.Replace(@"%", "");
										strCondition = "StartsWith";
									}
									objValue = strValueNovo;
								}
								// As above, only these five operators filter, and each one casts
								// the value to string.
								switch (strCondition)
								{
									case "==":
										var tmpTabelaRep1 = (string)objValue;
										query = query.Where(r => r.TabelaRep == tmpTabelaRep1);
										break;
									case "!=":
										var tmpTabelaRep2 = (string)objValue;
										query = query.Where(r => r.TabelaRep != tmpTabelaRep2);
										break;
									case "Contains":
										var tmpTabelaRep7 = (string)objValue;
										query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));
										break;
									case "StartsWith":
										var tmpTabelaRep8 = (string)objValue;
										query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));
										break;
									case "EndsWith":
										var tmpTabelaRep9 = (string)objValue;
										query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));
										break;
								}
							}
						}
					}
				}
			}
        }
		//Comando.Sch.Method(PagedSearchWithKeyOption 001)
        [Query(HasSideEffects = false)]
		[UnicoVitrinePedidoQueryCustomAuthorization]
		[UnicoVitrinePedidoQueryCustomAuthorizationAuto]
		public IQueryable<UnicoVitrinePedido> GetJsonPagedUnicoVitrinePedido(string serializedEntitySearch, int skip, int take)
		{
			// The arguments are passed on unchanged, so skip and take mean exactly what
			// GetPagedUnicoVitrinePedido makes of them; this entry point differs only in its
			// attributes.
			return GetPagedUnicoVitrinePedido(serializedEntitySearch, skip, take); 
		}
	}
}
