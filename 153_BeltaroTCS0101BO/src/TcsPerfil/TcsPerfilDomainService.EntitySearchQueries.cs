/*
 * Provides the profile-area search queries of this domain service, each turning a serialized list
 * of EntitySearch criteria into a result set of flat DTO objects. The database-backed searches
 * deserialize the criteria, map field names with ReplaceFieldToFilterDataKey, and build an Entity
 * SQL where clause plus parameters. With no criteria the clause becomes "true", so every row is
 * returned. They then project entity columns into the DTO type and return a deferred IQueryable.
 * The filter expression view search instead delegates to TcsFiltroDomainService and materializes
 * its results in memory. Each Json-prefixed method is a wrapper that forwards to its matching
 * search method under the same authorization attribute, differing only in HasSideEffects.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.UI.WebControls;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    using System.Data.Objects;
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Busca TcsPerfilRegraTransacao
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearch(string serializedEntitySearch)
        {
            // Input that IsNullOrEmpty accepts skips deserialization and becomes an empty criteria
            // list, which later produces the match-all clause; any other string must deserialize
            // as a List of EntitySearch.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names in the criteria are rewritten against the TcsPerfilRegraTransacao type
            // before the clause is built, so the where clause refers to the mapped names rather
            // than the ones the client sent.
            var listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsPerfilRegraTransacao), true);
            // The where clause comes back through the ref argument and its values are added to the
            // parameters list; "it" is the Entity SQL alias that ObjectQuery.Where uses for the
            // current row.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereClause, parameters, "", "it", 0);

            // Guarantees the Entity SQL builder always receives a predicate; "true" keeps every
            // row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Nothing runs yet; the filtered ObjectQuery stays deferred and is only sent to the
            // database when the final query is enumerated.
            var query = this.ObjectContext.TCS_PERFIL_REGRA_TRANSACAO.Where(whereClause, parameters.ToArray());

            // Pairs each filtered row with its TCS_PERFIL navigation so the projection below can
            // read the profile key from the related entity.
            var query2 = from entity0 in query
                         select new 
                         { 
                             entity0,
                             entity0Al1 = entity0.TCS_PERFIL
                         };

            var query3 = from query2_Rep1 in query2
                         select new TcsPerfilRegraTransacao
                         {
                            // IdPerfil is read through the related profile rather than from a
                            // column of the rule row; the other four properties copy rule columns
                            // one to one.
                            IdPerfil = query2_Rep1.entity0Al1.ID_PERFIL,
                            IdPerfilRegraTransacao = query2_Rep1.entity0.ID_PERFIL_REGRA_TRANSACAO,
                            LxRegraAcessoTransacao = query2_Rep1.entity0.LX_REGRA_ACESSO_TRANSACAO,
                            RegraTransacao = query2_Rep1.entity0.REGRA_TRANSACAO,
                            UidTransacao = query2_Rep1.entity0.UID_TRANSACAO
                         };

            // Returned unexecuted as IQueryable, so further operators composed by the caller
            // become part of the same database query.
            return query3;
        }
        /// <summary>
        /// TcsPerfilTransacaoFiltro.GetTcsPerfilTransacaoFiltroByEntitySearch Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the string unchanged; only the attribute flags differ from the target
            // method.
            return this.GetTcsPerfilTransacaoFiltroByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// TcsFiltroExpressaoView.GetTcsFiltroExpressaoViewByEntitySearch Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IEnumerable<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch)
        {
            // Same pass-through as the other Json wrappers, returning the in-memory sequence of
            // the target method.
            return this.GetTcsFiltroExpressaoViewByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Busca TcsFiltroExpressaoView
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearch(string serializedEntitySearch)
        {
            string entitySearch = serializedEntitySearch; 

            // Rewrites the search string for the FilterExpressions collection of
            // TcsFiltroExpressaoView; each entry pairs two field names with '#', and here every
            // pair maps a name to itself.
            entitySearch = EntitySearch.FilterExpressionFields(entitySearch, "TcsFiltroExpressaoView", "FilterExpressions",
0, 
new string[] {"Condition#Condition", "Field#Field", "Id#Id", "IdFilter#IdFilter", "Operator#Operator", "ParentId#ParentId", "Value#Value", }  
           );
            // The filter service is created with this service's Headers, so the delegated search
            // runs with the same request headers.
            Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService rep1 = new Beltaro.TCS0101.BO.TcsFiltro.TcsFiltroDomainService(Headers);
            
            // ToArray runs the delegated search at once, so the projection below is LINQ to
            // Objects over the array and the method returns IEnumerable rather than IQueryable.
            var query2 = rep1.GetFilterExpressionsByEntitySearchNoAssociations(entitySearch).ToArray();
            // Copies the seven filter expression properties one to one into view objects; no
            // values are transformed.
            var query3 = from FilterExpressions_Rep1 in query2
                         select new TcsFiltroExpressaoView
                         {
                            Condition = FilterExpressions_Rep1.Condition,
                            Field = FilterExpressions_Rep1.Field,
                            Id = FilterExpressions_Rep1.Id,
                            IdFilter = FilterExpressions_Rep1.IdFilter,
                            Operator = FilterExpressions_Rep1.Operator,
                            ParentId = FilterExpressions_Rep1.ParentId,
                            Value = FilterExpressions_Rep1.Value
                         };

            // The sequence stays lazy over the array, so each enumeration builds new view objects
            // but does not query again.
            return query3;
        }
        /// <summary>
        /// TcsPerfil.GetTcsPerfilByEntitySearchNoAssociations Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfil> GetJsonTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Delegates to the profile search with the same serialized criteria.
            return this.GetTcsPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Busca TcsPerfil
        /// </summary>
        [Query(HasSideEffects = true)]
       
        [TcsPerfilQueryCustomAuthorization]
        public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same criteria handling as the rule-transaction search: accepted-empty input yields
            // no criteria and a match-all clause.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsPerfil), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereClause, parameters, "", "it", 0);

            // Without this fallback an empty criteria list would leave the Where call with no
            // predicate.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            var query = this.ObjectContext.TCS_PERFIL.Where(whereClause, parameters.ToArray());

            // Profiles need no navigation, so the projection reads the five columns straight from
            // the filtered row.
            var query2 = from entity0 in query
                         select new TcsPerfil
                         {
                            DescPerfil = entity0.DESC_PERFIL,
                            IdPerfil = entity0.ID_PERFIL,
                            Inativo = entity0.INATIVO,
                            IndicaPerfilBeltaro = entity0.INDICA_PERFIL_BELTARO,
                            PerfilAutenticacao = entity0.PERFIL_AUTENTICACAO
                         };

            // Left deferred, so the database query runs only when the result is enumerated.
            return query2;
        }
        /// <summary>
        /// TcsUsuarioPerfil.GetTcsUsuarioPerfilByEntitySearchNoAssociations Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the user-profile search unchanged.
            return this.GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// TcsPerfilRegraModulo.GetTcsPerfilRegraModuloByEntitySearchNoAssociations Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the module-rule search unchanged.
            return this.GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Busca TcsPerfilRegraModulo
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Criteria deserialization mirrors the other searches; the mapping step below uses the
            // TcsPerfilRegraModulo type.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsPerfilRegraModulo), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearch, ref whereClause, parameters, "", "it", 0);

            if (whereClause.IsNullOrEmpty()) whereClause = "true";

            // Entity SQL filter over TCS_PERFIL_REGRA_MODULO using the built clause and
            // parameters; still not executed here.
            var query = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(whereClause, parameters.ToArray());

            // Brings in the related TCS_PERFIL row, as the transaction-rule search does, to supply
            // the profile key.
            var query2 = from entity0 in query
                         select new 
                         { 
                             entity0,
                             entity0Al1 = entity0.TCS_PERFIL
                         };

            var query3 = from query2_Rep1 in query2
                         select new TcsPerfilRegraModulo
                         {
                            // IdPerfil again comes from the related profile; RegraTransacao here
                            // is filled from the module row's REGRA_TRANSACAO column.
                            IdPerfil = query2_Rep1.entity0Al1.ID_PERFIL,
                            IdPerfilRegraModulo = query2_Rep1.entity0.ID_PERFIL_REGRA_MODULO,
                            LxRegraAcessoModulo = query2_Rep1.entity0.LX_REGRA_ACESSO_MODULO,
                            RegraTransacao = query2_Rep1.entity0.REGRA_TRANSACAO,
                            UidModulo = query2_Rep1.entity0.UID_MODULO
                         };

            // Returned as a deferred IQueryable like the other database-backed searches.
            return query3;
        }
        /// <summary>
        /// TcsPerfilRegraColuna.GetTcsPerfilRegraColunaByEntitySearchNoAssociations Json wrapper
        /// </summary>
        /// <param name="serializedEntitySearch">Json with search parameter</param>
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsPerfilRegraColuna> GetJsonTcsPerfilRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the serialized criteria to the column-rule search with no changes.
            return this.GetTcsPerfilRegraColunaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
