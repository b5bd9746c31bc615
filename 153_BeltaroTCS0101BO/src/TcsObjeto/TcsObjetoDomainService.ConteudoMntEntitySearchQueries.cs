/*
 * Serves search queries over object-content and object records: each one turns a serialized list
 * of search criteria into a filter string with parameters, applies it to an entity set on the
 * shared ObjectContext, orders the rows and projects them into presentation types. The
 * Json-prefixed methods are marked without side effects and simply return their counterparts
 * marked with side effects. Results stay as IQueryable, so the database query runs only when the
 * caller enumerates it. The paged object query also applies a business filter before cutting the
 * page.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsObjeto
{
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as a POST, while the Json
        /// wrappers, marked false, can be sent as a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsObjetoConteudoMntQueryCustomAuthorization]
        public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, so every row is returned
            // instead of deserialization failing.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The criteria are rewritten against the TcsObjetoConteudoMnt type before the clause
            // is built, so the clause uses the rewritten list, not the caller's raw list.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjetoConteudoMnt), true);
            // Fills whereClause through ref and appends to the same parameters list, so the
            // parameter names in the clause match the array passed to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameters);
            // With no criteria the clause stays empty, and the literal true keeps Where valid
            // while matching every row.
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // Where takes an Entity SQL predicate string, not a lambda, so the clause and its
            // parameters are resolved by Entity Framework when the query runs.
            ObjectQuery<TCS_OBJETO_CONTEUDO> qryEntity0 = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(whereClause, parameters.ToArray());
            
            return from entity0 in qryEntity0
                   orderby entity0.CONTEUDO_XML
                   select new TcsObjetoConteudoMnt()
                   {
                       // The order on CONTEUDO_XML is applied to the entity rows before
                       // projection; UidObjeto below is read through the TCS_OBJETO navigation,
                       // which becomes a join in the generated query.
                       ConteudoXml = entity0.CONTEUDO_XML,
                       UidObjeto = entity0.TCS_OBJETO.UID_OBJETO,
                       UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO
                   };
        }

        [Query(HasSideEffects = false)]
        [TcsObjetoConteudoMntQueryCustomAuthorization]
        public IQueryable<TcsObjetoConteudoMnt> GetJsonTcsObjetoConteudoMntByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the method below unchanged, so both entry points give the same rows.
            return GetTcsObjetoConteudoMntByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The body repeats GetTcsObjetoConteudoMntByEntitySearch step for step, so both return the
        /// same projection, still filled through the TCS_OBJETO navigation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TcsObjetoConteudoMntQueryCustomAuthorization]
        public IQueryable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjetoConteudoMnt), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            ObjectQuery<TCS_OBJETO_CONTEUDO> qryEntity0 = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(whereClause, parameters.ToArray());
            
            return from entity0 in qryEntity0
                   orderby entity0.CONTEUDO_XML
                   select new TcsObjetoConteudoMnt()
                   {
                       ConteudoXml = entity0.CONTEUDO_XML,
                       UidObjeto = entity0.TCS_OBJETO.UID_OBJETO,
                       UidObjetoConteudo = entity0.UID_OBJETO_CONTEUDO
                   };
        }

        [Query(HasSideEffects = false)]
        [TcsObjetoQueryCustomAuthorization]
        public IQueryable<TcsObjeto> GetJsonPagedTcsObjeto(string serializedEntitySearch, int skip, int take)
        {
            // Adds nothing beyond the side-effect flag; skip and take pass straight through.
            return GetPagedTcsObjeto(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [TcsObjetoQueryCustomAuthorization]
        public IQueryable<TcsObjeto> GetPagedTcsObjeto(string serializedEntitySearch, int skip, int take)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Here the criteria are rewritten against TcsObjeto, the type this method returns.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TcsObjeto), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClause, parameters);
            if (whereClause.IsNullOrEmpty()) whereClause = "true";
            // Ordering on UID_OBJETO gives Skip and Take a stable order across pages.
            var qryEntity0 = from entity0 in (ObjectContext.TCS_OBJETO.Where(whereClause, parameters.ToArray()))
                             orderby entity0.UID_OBJETO
                             select entity0;
            
            // ObjetoBeltaro is set to false for every projected row rather than read from the
            // table.
            IQueryable<TcsObjeto> qry = from entity0 in qryEntity0
                   select new TcsObjeto()
                   {
                       ClasseNome = entity0.CLASSE_NOME,
                       DescObjeto = entity0.DESC_OBJETO,
                       LxTipoObjeto = entity0.LX_TIPO_OBJETO,
                       PathObjeto = entity0.PATH_OBJETO,
                       UidObjeto = entity0.UID_OBJETO,
                       ObjetoBeltaro = false
                   };
            // The filter takes qry by ref and may replace it, and it receives the rewritten
            // criteria rather than the raw string.
            SetTcsObjetoBusinessFilter(ref qry, entitySearch);
			// Paging is applied to the ordered projection after the business filter, so the
			// filter narrows the rows before the page is cut.
			qry = qry.Skip(skip).Take(take);
            // With skip 20 and take 10 the caller gets the 21st to 30th filtered rows in
            // UID_OBJETO order.
            return qry;
        }

        [Query(HasSideEffects = false)]
        [TcsObjetoConteudoQueryCustomAuthorization]
        public IQueryable<TcsObjetoConteudo> GetJsonPagedTcsObjetoConteudo(string serializedEntitySearch, int skip, int take)
        {
            // Defers entirely to GetPagedTcsObjetoConteudo with the same arguments.
            return GetPagedTcsObjetoConteudo(serializedEntitySearch, skip, take);
        }

    }
}
