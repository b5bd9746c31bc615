/*
 * Serves paged, filtered reads of profile column rules, profile transaction rules and filter
 * expressions, and counts profiles that match a filter. Each entity query turns a serialized list
 * of EntitySearch criteria into an Entity SQL where expression plus ObjectParameters. It applies
 * that expression to the matching ObjectContext set, then projects, orders and pages the rows with
 * Skip and Take. Each GetJson method only forwards its arguments to the matching GetPaged method,
 * differing in its attributes. Filter expressions are not read from this context but through a
 * TcsFiltroDomainService built with the current Headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101.BO.TcsFiltro;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects true makes RIA Services send this query by POST rather than GET; the
        /// GetJson twins declare false so the same query can be reached without side effects.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsPerfilRegraColunaQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraColuna> GetPagedTcsPerfilRegraColuna(string serializedEntitySearch, int skip, int take)
        {
            //Objeto para receber o resultado da pesquisa.
            IQueryable<TcsPerfilRegraColuna> queryableEntity = null;

            #region Determina aqui a sua entidade de Pesquisa.
            string whereExpression = string.Empty;
            // A null or empty string yields an empty criteria list, which leaves whereExpression
            // empty and so selects every row.
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            // Str de parametros do select
            List<ObjectParameter> objectParameterlist = new List<ObjectParameter>();
            #endregion

            // Criteria field names are rewritten against TcsPerfilRegraColuna before the
            // expression is built, so this must run before GetEntityQueryExpression.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfilRegraColuna), true);

            // Fills whereExpression through ref and appends the parameters it references to
            // objectParameterlist, so both must be passed together to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, objectParameterlist);

            // Where with a string needs a predicate, so an empty filter becomes the literal "true"
            // and matches all rows.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The orderby is required because LINQ to Entities rejects Skip on an unordered query;
            // with skip 20 and take 10 this returns rows 21 to 30 by ID_PERFIL_REGRA_COLUNA.
            queryableEntity =
                (from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_COLUNA.Where(whereExpression, objectParameterlist.ToArray())
                 let entity0Al1 = entity0.TCS_PERFIL
                 orderby entity0.ID_PERFIL_REGRA_COLUNA
                 select new TcsPerfilRegraColuna
                 {
                     // The profile id is read through the TCS_PERFIL navigation property, so it
                     // comes from the related profile row.
                     IdPerfil = entity0Al1.ID_PERFIL,
                     IdPerfilRegraColuna = entity0.ID_PERFIL_REGRA_COLUNA,
                     LxRegraAcessoColuna = entity0.LX_REGRA_ACESSO_COLUNA,
                     RegraTransacao = entity0.REGRA_TRANSACAO,
                     TransacaoColuna = entity0.TRANSACAO_COLUNA,
                     UidTransacao = entity0.UID_TRANSACAO,
                 }).Skip(skip).Take(take);
                    
            // The query is deferred and runs against the database only when the caller enumerates
            // it.
            return queryableEntity;
        }

        [Query(HasSideEffects = false)]
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraTransacao> GetJsonPagedTcsPerfilRegraTransacao(string serializedEntitySearch, int skip, int take)
        {
            // Only forwards to the paged query below, keeping its filter, order and paging.
            return GetPagedTcsPerfilRegraTransacao(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        public IQueryable<TcsPerfilRegraTransacao> GetPagedTcsPerfilRegraTransacao(string serializedEntitySearch, int skip, int take)
        {
            //Objeto para receber o resultado da pesquisa.
            IQueryable<TcsPerfilRegraTransacao> queryableEntity = null;

            #region Determina aqui a sua entidade de Pesquisa.
            string whereExpression = string.Empty;
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            // Str de parametros do select
            List<ObjectParameter> objectParameterlist = new List<ObjectParameter>();
            #endregion

            // Field names are mapped against TcsPerfilRegraTransacao here, not the column-rule
            // type.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfilRegraTransacao), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, objectParameterlist);

            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Rows sort by rule id first; the profile id only breaks ties between equal rule ids.
            queryableEntity =
                (from entity0 in this.ObjectContext.TCS_PERFIL_REGRA_TRANSACAO.Where(whereExpression, objectParameterlist.ToArray())
                 let entity0Al1 = entity0.TCS_PERFIL
                 orderby entity0.ID_PERFIL_REGRA_TRANSACAO, entity0Al1.ID_PERFIL
                 select new TcsPerfilRegraTransacao
                 {
                     IdPerfil = entity0Al1.ID_PERFIL,
                     IdPerfilRegraTransacao = entity0.ID_PERFIL_REGRA_TRANSACAO,
                     LxRegraAcessoTransacao = entity0.LX_REGRA_ACESSO_TRANSACAO,
                     RegraTransacao = entity0.REGRA_TRANSACAO,
                     UidTransacao = entity0.UID_TRANSACAO,
                 }).Skip(skip).Take(take);
                    
            return queryableEntity;
        }

        [Query(HasSideEffects = false)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetJsonPagedTcsPerfilTransacaoFiltro(string serializedEntitySearch, int skip, int take)
        {
            // Only forwards to GetPagedTcsPerfilTransacaoFiltro with the same arguments.
            return GetPagedTcsPerfilTransacaoFiltro(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = false)]
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        public IEnumerable<TcsFiltroExpressaoView> GetJsonPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take)
        {
            // Only forwards to GetPagedTcsFiltroExpressaoView with the same arguments.
            return GetPagedTcsFiltroExpressaoView(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        public IEnumerable<TcsFiltroExpressaoView> GetPagedTcsFiltroExpressaoView(string serializedEntitySearch, int skip, int take)
        {
            // The serialized criteria stay a string here and are not deserialized in this method.
            string queryableEntity = serializedEntitySearch;
            // The criteria string is passed through FilterExpressionFields with the view name, the
            // target name and seven same-name field pairs, and the result is what the filter
            // service receives.
            queryableEntity = Beltaro.Tools.EntitySearch.FilterExpressionFields(queryableEntity, "TcsFiltroExpressaoView", "FilterExpressions", 0, new string[] { "Condition#Condition", "Field#Field", "Id#Id", "IdFilter#IdFilter", "Operator#Operator", "ParentId#ParentId", "Value#Value" });

            // A separate domain service is created per call and given this request's Headers.
            var TcsFiltroService = new TcsFiltroDomainService(Headers);

            // Because of ToArray, sorting by Id then IdFilter, projection and paging all run in
            // memory, after every matching expression has been loaded, so cost grows with the full
            // match count rather than take.
            var _fe = TcsFiltroService.GetFilterExpressionsByEntitySearchNoAssociations(queryableEntity)
                                       .ToArray() // preciso para evitar erro do linq to entities 
                                       .OrderBy(x => x.Id)
                                       .ThenBy(x => x.IdFilter)
                                       .Select(x => new TCS0101.BO.TcsPerfil.TcsFiltroExpressaoView { Condition = x.Condition,
                                                                                                      Field = x.Field,
                                                                                                      Id = x.Id,
                                                                                                      IdFilter = x.IdFilter,
                                                                                                      Operator = x.Operator,
                                                                                                      ParentId = x.ParentId,
                                                                                                      Value = x.Value })
                                       .Skip(skip)
                                       .Take(take);
            // Returns a lazy sequence over the loaded array; Skip and Take run when it is
            // enumerated.
            return _fe;
                                                                            
        }

        /// <summary>
        /// Uses the same criteria pipeline as the paged queries but against TcsPerfil, returning
        /// only a count.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsPerfilCounting(string serializedEntitySearch)
        {
            //Variável que irá receber o resultado da contagem.
            int result = 0;

            #region Desserializa a entidade.
            string whereExpression = string.Empty;
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            
            // Str de parametros do select
            List<ObjectParameter> objectParameterlist = new List<ObjectParameter>();
            #endregion

            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TcsPerfil), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, objectParameterlist);

            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Count executes at once in the database; with no criteria it counts every TCS_PERFIL
            // row.
            result = (from entity in this.ObjectContext.TCS_PERFIL.Where(whereExpression, objectParameterlist.ToArray())
                      select 1).Count();

            return result;
        }
    }
}
