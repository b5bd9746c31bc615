/*
 * Serves paged, filtered queries and row counts over three Entity Framework tables through this
 * domain service. Each paged method first runs an inline authorization check unless the current
 * operation is the method itself or its Json twin, and on success marks the instance IsSecure so
 * later calls skip the check. It then deserializes a list of EntitySearch criteria and turns it
 * into an Entity SQL predicate with parameters. Next it orders the table, projects each row into a
 * DTO through a hand-built expression tree, and applies Skip and Take. The Json methods forward to
 * their paged counterparts, and the counting methods apply the same kind of predicate without
 * ordering or paging.
 */
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of MEGA_EPC_MOV rows as MegaEpcMov objects, ordered by ID_ORIGEM.
        /// Unlike the other two paged methods, it passes the query through the business filter
        /// before paging and through OnSearching after paging.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MegaEpcMovQueryCustomAuthorizationAuto]
        [MegaEpcMovQueryCustomAuthorization]
        public IQueryable<MegaEpcMov> GetPagedMegaEpcMov(string serializedEntitySearch, int skip, int take)
        {
            if (this.IsSecure == false)
            {
			    // The inline check runs only when the call is not itself one of the two listed
			    // operations, or when there is no context to tell. Commas bracket both sides so
			    // only whole names match. For example, the operation GetJsonPagedMegaEpcMov finds
			    // ",GetJsonPagedMegaEpcMov," in the list and skips the check, while a name like
			    // GetPagedMegaEpc matches nothing and triggers it.
			    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetPagedMegaEpcMov" + ",GetJsonPagedMegaEpcMov,").Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    // Runs the Auto attribute's check directly, so a call coming from another
                    // operation still gets authorized. A refusal becomes a DomainException
                    // carrying the attribute's error message.
                    AuthorizationResult authorizationResult = new MegaEpcMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Kept on the instance, so every later paged call on this same service object
                    // skips the whole block, including calls for the other entity types.
                    this.IsSecure = true;
                }
            }

            // A null or empty string means no criteria. It yields an empty list, which in turn
            // yields the match-all predicate below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
        
            List<ObjectParameter> entityQueryParameter = new List<ObjectParameter>();
            // The mapped list feeds only the predicate. The untouched entitySearch is what the
            // business filter and OnSearching receive further down.
            List<EntitySearch> filterSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMov), true);
            // Fills strWhere with an Entity SQL condition over the alias it, the default alias
            // used by ObjectQuery builder methods. It adds the criteria values to
            // entityQueryParameter, so they reach the database as parameters rather than as inline
            // text.
            ObjectContextExtensions.GetEntityQueryExpression(filterSearch, ref strWhere, entityQueryParameter, "", "it", 0);
            
            if (strWhere.IsNullOrEmpty())
            {
                // With no criteria, the Entity SQL literal true gives Where a condition that keeps
                // every row.
                strWhere = "true";
            }

			// Sorting is required before the Skip further down, because LINQ to Entities accepts
			// Skip only on ordered input.
			var query = this.ObjectContext.MEGA_EPC_MOV.Where(strWhere, entityQueryParameter.ToArray()).OrderBy(entity0 => entity0.ID_ORIGEM).AsQueryable();

            IQueryable<MegaEpcMov> result;
// Builds entity0 => new MegaEpcMov { Chave = entity0.CHAVE, ... } by looking up setters and
// getters by name, so renaming a property makes a lookup return null and the tree construction
// throw. FiltroRep is computed through string.Concat, so ID_ORIGEM "A1" gives "ID_ORIGEM=A1", and
// TabelaRep is always the constant "MEGA_EPC_MOV".
System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV), "entity0"); var initializer = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(MegaEpcMov).GetConstructor(new Type[0])), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_Chave", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_CHAVE"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_CodFilial", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_COD_FILIAL"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_DataMov", new Type[] { typeof(System.DateTime) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_DATA_MOV"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_DataParaTransferencia", new Type[] { typeof(System.Nullable<System.DateTime>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_DATA_PARA_TRANSFERENCIA"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_IdOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_ID_ORIGEM"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_NaoAtualizaTipo", new Type[] { typeof(System.Nullable<bool>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_NAO_ATUALIZA_TIPO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_TabelaPai", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_TABELA_PAI"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_Tipo", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_TIPO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_Transacao", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_TRANSACAO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_FiltroRep", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Add(System.Linq.Expressions.Expression.Constant("ID_ORIGEM=", typeof(string)), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV).GetMethod("get_ID_ORIGEM")), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) }))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMov).GetMethod("set_TabelaRep", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Constant("MEGA_EPC_MOV", typeof(string))));
// Because the tree is wrapped in a typed lambda, LINQ to Entities can translate the projection
// into the SQL query instead of running it in memory.
result = query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV, MegaEpcMov>>(initializer, parameter));

            // Applied before paging, so skip and take count only rows the business filter keeps.
            // The query is passed by ref so the filter can replace it.
            this.SetMegaEpcMovBusinessFilter(ref result, entitySearch);
            result = result.Skip(skip).Take(take);
            // OnSearching receives the already paged query and can swap it through ref before it
            // is returned.
            MegaEpcMov.OnSearching(ref result, true, entitySearch);
            // The query is returned unexecuted, so the database is reached only when the caller
            // enumerates it.
            return result;
        }

        /// <summary>
        /// Forwards unchanged. Its own name appears in the target's operation list, so the target
        /// skips the inline authorization.
        /// </summary>
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        [MegaEpcMovWsQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcMovWs> GetJsonPagedMegaEpcMovWs(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMegaEpcMovWs(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Pages MEGA_EPC_MOV_WS rows as MegaEpcMovWs, ordered by DATA and then ID_ORIGEM. Unlike
        /// GetPagedMegaEpcMov, it has no business filter or OnSearching step.
        /// </summary>
        [MegaEpcMovWsQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        public IQueryable<MegaEpcMovWs> GetPagedMegaEpcMovWs(string serializedEntitySearch, int skip, int take)
        {
            if (this.IsSecure == false)
            {
			    // Same guard as above with this method's names. When the current operation is
			    // GetPagedMegaEpcMov, ",GetPagedMegaEpcMov," is not found in
			    // ",GetPagedMegaEpcMovWs,GetJsonPagedMegaEpcMovWs,", so the check runs.
			    if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetPagedMegaEpcMovWs" + ",GetJsonPagedMegaEpcMovWs,").Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    AuthorizationResult authorizationResult = new MegaEpcMovWsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
        
            List<ObjectParameter> entityQueryParameter = new List<ObjectParameter>();
            // Here the mapped list replaces entitySearch outright, since nothing later needs the
            // original.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMovWs), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, entityQueryParameter, "", "it", 0);
            
            if (strWhere.IsNullOrEmpty())
            {
                strWhere = "true";
            }

			// DATA gives Skip the sorted input it needs, and ID_ORIGEM breaks ties between rows
			// with equal DATA.
			var query = this.ObjectContext.MEGA_EPC_MOV_WS.Where(strWhere, entityQueryParameter.ToArray()).OrderBy(entity0 => entity0.DATA).ThenBy(entity0 => entity0.ID_ORIGEM).AsQueryable();

            IQueryable<MegaEpcMovWs> result;
// Projects seven columns straight across, from DATA through STATUS, with no computed or constant
// members.
System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS), "entity0"); var initializer = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(MegaEpcMovWs).GetConstructor(new Type[0])), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_Data", new Type[] { typeof(System.DateTime) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_DATA"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_DataParaTransferencia", new Type[] { typeof(System.Nullable<System.DateTime>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_DATA_PARA_TRANSFERENCIA"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_DataProcesso", new Type[] { typeof(System.Nullable<System.DateTime>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_DATA_PROCESSO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_IdOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_ID_ORIGEM"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_IndicaEstorno", new Type[] { typeof(System.Nullable<bool>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_INDICA_ESTORNO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_LogProcesso", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_LOG_PROCESSO"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovWs).GetMethod("set_Status", new Type[] { typeof(System.Nullable<int>) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS).GetMethod("get_STATUS"))));
// Skip and Take follow the projection directly, so a page is simply the take rows after the first
// skip in sorted order.
result = query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS, MegaEpcMovWs>>(initializer, parameter)).Skip(skip).Take(take);

            return result;
        }

        /// <summary>
        /// Forwards unchanged to GetPagedMegaEpcMovItem, whose operation list includes this name,
        /// so the target does not run its inline check again.
        /// </summary>
        [MegaEpcMovItemQueryCustomAuthorization]
        [MegaEpcMovItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MegaEpcMovItem> GetJsonPagedMegaEpcMovItem(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMegaEpcMovItem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Pages MEGA_EPC_MOV_ITEM rows as MegaEpcMovItem, using the same guard, criteria and
        /// paging steps as the Ws query.
        /// </summary>
        [MegaEpcMovItemQueryCustomAuthorizationAuto]
        [MegaEpcMovItemQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MegaEpcMovItem> GetPagedMegaEpcMovItem(string serializedEntitySearch, int skip, int take)
        {
            if (this.IsSecure == false)
            {
	    		if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ("," + "GetPagedMegaEpcMovItem" + ",GetJsonPagedMegaEpcMovItem,").Contains("," + this.ServiceContext.Operation.Name + ",") == false)
                {
                    AuthorizationResult authorizationResult = new MegaEpcMovItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
        
            List<ObjectParameter> entityQueryParameter = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMovItem), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, entityQueryParameter, "", "it", 0);
            
            if (strWhere.IsNullOrEmpty())
            {
                strWhere = "true";
            }

			// Sorted by EPC and then ID_ORIGEM, which satisfies the ordering that Skip requires.
			var query = this.ObjectContext.MEGA_EPC_MOV_ITEM.Where(strWhere, entityQueryParameter.ToArray()).OrderBy(entity0 => entity0.EPC).ThenBy(entity0 => entity0.ID_ORIGEM).AsQueryable();

            IQueryable<MegaEpcMovItem> result;
// The projection copies only EPC and ID_ORIGEM into Epc and IdOrigem.
System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM), "entity0"); var initializer = System.Linq.Expressions.Expression.MemberInit(System.Linq.Expressions.Expression.New(typeof(MegaEpcMovItem).GetConstructor(new Type[0])), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovItem).GetMethod("set_Epc", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM).GetMethod("get_EPC"))), System.Linq.Expressions.Expression.Bind(typeof(MegaEpcMovItem).GetMethod("set_IdOrigem", new Type[] { typeof(string) }), System.Linq.Expressions.Expression.Property(parameter, typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM).GetMethod("get_ID_ORIGEM"))));
result = query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV_ITEM, MegaEpcMovItem>>(initializer, parameter)).Skip(skip).Take(take);

            return result;
        }

        /// <summary>
        /// Counts MEGA_EPC_MOV rows that match the same predicate GetPagedMegaEpcMov builds. It
        /// skips the business filter, so if that filter removes rows, this total can exceed what
        /// the pages hold. Unlike the paged methods, it executes immediately.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MegaEpcMovQueryCustomAuthorization]
        [MegaEpcMovQueryCustomAuthorizationAuto]
        public int GetMegaEpcMovCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
        
            List<ObjectParameter> entityQueryParameter = new List<ObjectParameter>();
            // The criteria are mapped against the MegaEpcMov type, just as filterSearch is in the
            // paged query, so both methods produce the same where clause.
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMov), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, entityQueryParameter, "", "it", 0);
            
            if (strWhere.IsNullOrEmpty())
            {
                strWhere = "true";
            }

			// No ordering is applied, because Count needs no sorted input.
			var query = this.ObjectContext.MEGA_EPC_MOV.Where(strWhere, entityQueryParameter.ToArray());

			System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV), "entity");
			// Each row is projected to the constant 1 before counting, so no entity columns are
			// selected. An empty match returns 0.
			return query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), parameter)).Count();
        }

        /// <summary>
        /// Counts MEGA_EPC_MOV_WS rows using the same predicate steps as GetPagedMegaEpcMovWs, with
        /// no ordering or paging. It executes immediately and returns 0 when nothing matches.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [MegaEpcMovWsQueryCustomAuthorization]
        [MegaEpcMovWsQueryCustomAuthorizationAuto]
        public int GetMegaEpcMovWsCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
        
            List<ObjectParameter> entityQueryParameter = new List<ObjectParameter>();
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MegaEpcMovWs), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref strWhere, entityQueryParameter, "", "it", 0);
            
            if (strWhere.IsNullOrEmpty())
            {
                strWhere = "true";
            }

			var query = this.ObjectContext.MEGA_EPC_MOV_WS.Where(strWhere, entityQueryParameter.ToArray());

			System.Linq.Expressions.ParameterExpression parameter = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS), "entity");
			return query.Select(System.Linq.Expressions.Expression.Lambda<Func<Beltaro.POS9508.EDM.MEGA_EPC_MOV_WS, int>>(System.Linq.Expressions.Expression.Constant(1, typeof(int)), parameter)).Count();
        }
    }
}
