/*
 * Turns a serialized list of search criteria into an Entity SQL filter over the entity tables and
 * projects the matching rows into client-side entity types. Each search method deserializes the
 * string, renames the searched fields to their datakey columns, builds the where text and its
 * parameters, uses "true" when there are no criteria, and then projects. The by-example methods
 * serialize criteria read from a filled-in entity and pass the string down the same path. The
 * Json-prefixed methods return the matching search method's result unchanged.
 */
using System;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    public partial class TcsObjetoDomainService : LinqToEntitiesDomainService<EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Reads search criteria from the example entity's values and serializes them, so the
        /// by-example search reuses the string-based query path; the string is deserialized again
        /// inside the search method.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByExample(TcsObjetoConteudoMnt entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsObjetoConteudoMntByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same round trip as the method above, but the result comes from the variant without
        /// associations.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsObjetoConteudoMnt> GetTcsObjetoConteudoMntByExampleNoAssociations(TcsObjetoConteudoMnt entity)
        {
            List<EntitySearch> listEntitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
            return GetTcsObjetoConteudoMntByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// The query is exposed with HasSideEffects false, so RIA Services clients can call it over
        /// GET; the target search is marked true, which makes clients use POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetJsonTcsObjetoByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsObjetoByEntitySearch(serializedEntitySearch);
        }

        [TcsObjetoConteudoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsObjetoConteudo> GetJsonTcsObjetoConteudoByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsObjetoConteudoByEntitySearch(serializedEntitySearch);
        }

        [TcsObjetoConteudoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsObjetoConteudo> GetTcsObjetoConteudoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, so the query returns every row.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Troca nome dos campos que são pesquisados no filtro para o nome da coluna com '_datakey'.
            // Exemplo: o campo Name será substituído pelo campo Name_datakey no filtro.
            List<EntitySearch> listEntitySearchTroca = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsObjetoConteudo), true);
            // Appends each criterion to whereExpression using the "it" alias and adds its value to
            // objectParameterList; with no criteria the string stays empty.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchTroca, ref whereExpression, objectParameterList, "", "it", 0);
            // ObjectQuery.Where needs a predicate, so an empty filter becomes "true" and matches
            // all rows.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // The query is only composed here and does not run until the caller enumerates the
            // IQueryable.
            ObjectQuery<TCS_OBJETO_CONTEUDO> contexto = this.ObjectContext.TCS_OBJETO_CONTEUDO.Where(whereExpression, objectParameterList.ToArray());
			
			// Keeps only rows where the related TCS_LAYOUT_LISTA gives a null UID_OBJETO_CONTEUDO,
			// which includes contents with no related layout list. The projection takes UidObjeto
			// from the joined TCS_OBJETO row and the content and key from the row itself.
			var contexto2 = contexto.Select(_entity0 => new {_entity0, _entity0Al1 = _entity0.TCS_OBJETO}).Where(_entity0_Al1 => (((System.Nullable<System.Guid>)_entity0_Al1._entity0.TCS_LAYOUT_LISTA.UID_OBJETO_CONTEUDO) == ((System.Nullable<System.Guid>)null))).Select(_entity0_Al1 => new TcsObjetoConteudo() { ConteudoXml = _entity0_Al1._entity0.CONTEUDO_XML, UidObjeto = (System.Guid)(_entity0_Al1._entity0Al1.UID_OBJETO), UidObjetoConteudo = (System.Guid)(_entity0_Al1._entity0.UID_OBJETO_CONTEUDO) });
		return contexto2;
        }

        /// <summary>
        /// Returns GetTcsLayoutByEntitySearch unchanged, marked with HasSideEffects false.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsLayoutQueryCustomAuthorization()]
        public IQueryable<TcsLayout> GetJsonTcsLayoutByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsLayoutByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = false)]
        [TcsTransacaoQueryCustomAuthorization()]
        public IQueryable<TcsTransacao> GetJsonTcsTransacaoByEntitySearch(string serializedEntitySearch)
        {
            return GetTcsTransacaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same criteria-to-Entity-SQL steps as the content search, but without a
        /// filter after the Where clause.
        /// </summary>
        [TcsTransacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsTransacao> GetTcsTransacaoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Troca nome dos campos que são pesquisados no filtro para o nome da coluna com '_datakey'.
            // Exemplo: o campo Name será substituído pelo campo Name_datakey no filtro.
            List<EntitySearch> listEntitySearchTroca = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsTransacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchTroca, ref whereExpression, objectParameterList, "", "it", 0);
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            ObjectQuery<TCS_TRANSACAO> contexto = this.ObjectContext.TCS_TRANSACAO.Where(whereExpression, objectParameterList.ToArray());
			
			// Projects each transaction row field by field; UidObjeto is cast from the column to a
			// non-nullable Guid.
			return contexto.Select(_entity0 => new TcsTransacao() { ClasseNome = _entity0.CLASSE_NOME, CodTransacao = _entity0.COD_TRANSACAO, DescTransacao = _entity0.DESC_TRANSACAO, Inativo = _entity0.INATIVO, LxTipoTransacao = _entity0.LX_TIPO_TRANSACAO, UidObjeto = (System.Guid)(_entity0.UID_OBJETO), UidTransacao = _entity0.UID_TRANSACAO });
        }

        /// <summary>
        /// Wrapper marked with HasSideEffects false over the object search that returns no
        /// associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetJsonTcsObjetoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsObjetoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Wrapper marked with HasSideEffects false over the content search that returns no
        /// associations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TcsObjetoConteudoQueryCustomAuthorization()]
        public IQueryable<TcsObjetoConteudo> GetJsonTcsObjetoConteudoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetTcsObjetoConteudoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [TcsObjetoQueryCustomAuthorization()]
        public IQueryable<TcsObjeto> GetTcsObjetoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // As in the other searches, a null or empty string means no criteria.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Troca nome dos campos que são pesquisados no filtro para o nome da coluna com '_datakey'.
            // Exemplo: o campo Name será substituído pelo campo Name_datakey no filtro.
            List<EntitySearch> listEntitySearchTroca = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(TcsObjeto), true);
            // The criteria here have already been renamed for TcsObjeto, so the where text refers
            // to the datakey columns.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchTroca, ref whereExpression, objectParameterList, "", "it", 0);
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // The filter runs against the TCS_OBJETO set before the projection, so the criteria
            // use column names and not TcsObjeto property names.
            ObjectQuery<TCS_OBJETO> contexto = this.ObjectContext.TCS_OBJETO.Where(whereExpression, objectParameterList.ToArray());
			
			// ObjetoBeltaro is always set to false here; it is never read from the table.
			IQueryable<TcsObjeto> retorno =  contexto.Select(_entity0 => new TcsObjeto() { ClasseNome = _entity0.CLASSE_NOME, DescObjeto = _entity0.DESC_OBJETO, LxTipoObjeto = _entity0.LX_TIPO_OBJETO, PathObjeto = _entity0.PATH_OBJETO, UidObjeto = (System.Guid)(_entity0.UID_OBJETO), ObjetoBeltaro = false });
			// The business filter is given the original criteria, not the renamed ones, and gets
			// the query by ref, so it can compose onto the projection or replace it.
			this.SetTcsObjetoBusinessFilter(ref retorno, listEntitySearch);
			// The caller receives whatever query the business filter left in retorno.
			return retorno;
        }

    }
     
}
