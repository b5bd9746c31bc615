/*
 * Serves paged and counting queries over the TCS_OBJETO_CONTEUDO, TCS_TRANSACAO and TCS_OBJETO
 * entity sets to clients of this domain service. Each method deserializes a client-supplied search
 * list, maps its fields to data keys of the target type, and turns it into an Entity SQL filter
 * string plus parameters. That filter is applied with Where before any ordering, projection or
 * paging. The counting methods build the same filter and return a row count, so a client can size
 * its pages before asking for them. The two Json methods pass their arguments straight to the
 * paged queries of this service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.EDM;
using Beltaro.Data;
using System.Web.ApplicationServices;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    [EnableClientAccess()]
    [TcsObjetoDomainServiceCustomAuthorization]
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        [TcsObjetoConteudoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoConteudo> GetPagedTcsObjetoConteudo(string serializedEntitySearch, int skip, int take)
        {
            #region Filters
            // When IsNullOrEmpty reports true for the search string, an empty search list is used
            // instead of deserializing, so no filter conditions are built.
            List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> parametersEntityFilter = new List<System.Data.Objects.ObjectParameter>();
            List<Tools.EntitySearch> entitySearchReplace = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjetoConteudo), true);
            
            // Fills entityFilter by reference and appends parameters to the list; the filter text
            // and its parameters must stay together because both are handed to the same Where
            // call.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityFilter, parametersEntityFilter);
            // With no search conditions, the literal predicate "true" makes Where keep every row
            // instead of receiving an empty filter string.
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

            #endregion Filters
            // Each row is paired with its TCS_OBJETO so UidObjeto comes from the related object.
            // Rows are ordered by UID_OBJETO_CONTEUDO before paging, because Skip needs a defined
            // order to give stable pages. Only rows whose TCS_LAYOUT_LISTA has a null
            // UID_OBJETO_CONTEUDO are kept. For example, skip 20 and take 10 return the 21st to
            // 30th matching rows in key order.
            var query = ((ObjectContext.TCS_OBJETO_CONTEUDO.Where(entityFilter, parametersEntityFilter.ToArray()))
                .Select(entity0 => new {entity0, entity0Al1 = entity0.TCS_OBJETO}))
                .OrderBy(entityOrder => entityOrder.entity0.UID_OBJETO_CONTEUDO)
                .Where(entityAux => (Nullable<Guid>)entityAux.entity0.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO == (Nullable<Guid>)null)
                .Select(entity => new TcsObjetoConteudo {
                    ConteudoXml = entity.entity0.CONTEUDO_XML, 
                    UidObjeto = entity.entity0Al1.UID_OBJETO, 
                    UidObjetoConteudo = entity.entity0.UID_OBJETO_CONTEUDO}).Skip(skip).Take(take);

            // The query is returned unexecuted; the database is only hit when the caller
            // enumerates it.
            return query;          
        }

        [TcsLayoutQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsLayout> GetJsonPagedTcsLayout(string serializedEntitySearch, int skip, int take)
        {
            // Differs from the paged query only by HasSideEffects = false, which lets the client
            // send the query as an HTTP GET instead of a POST.
            return GetPagedTcsLayout(serializedEntitySearch, skip, take);
        }

        [TcsTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsTransacao> GetJsonPagedTcsTransacao(string serializedEntitySearch, int skip, int take)
        {
            // Same arguments and results as GetPagedTcsTransacao, exposed without side effects so
            // it can be requested with HTTP GET.
            return GetPagedTcsTransacao(serializedEntitySearch, skip, take);
        }

        [TcsTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacao> GetPagedTcsTransacao(string serializedEntitySearch, int skip, int take)
        {
            #region Filters
            List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> parametersEntityFilter = new List<System.Data.Objects.ObjectParameter>();
            List<Tools.EntitySearch> entitySearchReplace = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsTransacao), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityFilter, parametersEntityFilter);
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

            #endregion Filters

            // Orders by UID_TRANSACAO before Skip and Take so consecutive pages neither overlap
            // nor skip rows.
            return ObjectContext.TCS_TRANSACAO.Where(entityFilter, parametersEntityFilter.ToArray())
                    .OrderBy(entity0 => entity0.UID_TRANSACAO)
                    .Select(entity0 => new TcsTransacao{  
                        ClasseNome = entity0.CLASSE_NOME, 
                        CodTransacao = entity0.COD_TRANSACAO, 
                        DescTransacao = entity0.DESC_TRANSACAO, 
                        Inativo = entity0.INATIVO, 
                        LxTipoTransacao = entity0.LX_TIPO_TRANSACAO, 
                        UidObjeto = entity0.UID_OBJETO, 
                        UidTransacao = entity0.UID_TRANSACAO})
                    .Skip(skip).Take(take);
        }
        
        /// <summary>
        /// An invoke operation that returns one integer rather than a query, meant to be paired
        /// with a paged query using the same search string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetTcsObjetoCounting(string serializedEntitySearch)
        {
            #region Filters
            List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> parametersEntityFilter = new List<System.Data.Objects.ObjectParameter>();
            List<Tools.EntitySearch> entitySearchReplace = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjeto), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityFilter, parametersEntityFilter);
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";

            #endregion Filters

            // Counts matching TCS_OBJETO rows by projecting each row to the constant 1, so no
            // entity columns need to be loaded.
            return ObjectContext.TCS_OBJETO.Where(entityFilter, parametersEntityFilter.ToArray()).Select(entity => 1).Count<int>();
        }
        
        [Invoke(HasSideEffects = true)]
        public int GetTcsObjetoConteudoCounting(string serializedEntitySearch)
        {
            #region Filters
            List<Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityFilter = string.Empty;
            List<System.Data.Objects.ObjectParameter> parametersEntityFilter = new List<System.Data.Objects.ObjectParameter>();
            List<Tools.EntitySearch> entitySearchReplace = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjetoConteudo), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityFilter, parametersEntityFilter);
            if (entityFilter.IsNullOrEmpty()) entityFilter = "true";
            #endregion Filters

            // Repeats the filter and layout-list condition of GetPagedTcsObjetoConteudo without
            // ordering or paging, so the count equals the total number of rows that query can page
            // through.
            return ((ObjectContext.TCS_OBJETO_CONTEUDO.Where(entityFilter, parametersEntityFilter.ToArray()))
                .Select(entity => new { entity, entityAl1 = entity.TCS_OBJETO }))
                .Where(entityAux => entityAux.entity.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO == null)
                .Select(Entity => 1).Count<int>();
        }

    }
}
