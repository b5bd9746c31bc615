using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    /// <summary>
    /// DomainService para a Edm "TcsPerfilView"
    /// </summary>
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
    {
        /// <summary>
        /// Consulta para a entidade "TcsPerfilRegraColunaView" com transferência de associações.
		/// Utiliza o método "ReplaceFieldToFilterDataKey" para substituir chaves por campos do filtro de dados.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [TcsPerfilRegraColunaQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty search list, which leads to the unfiltered
            // "true" predicate below.
            var EntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var e0 = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Keys in the search are replaced by data filter fields for TcsPerfilRegraColuna
            // before the expression is built, so the expression refers to the rewritten fields.
            var EntitySearchs_Rep0 = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchs, typeof(TcsPerfilRegraColuna), true);
            // The expression is written into e0 with "it" as the row alias and its values are
            // added to parameters, so the two must be passed to Where together.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearchs_Rep0, ref e0, parameters, "", "it", 0);
            // If no criteria produced an expression, "true" is used so Where still gets a valid
            // predicate and every row is returned.
            if (e0.IsNullOrEmpty()) e0 = "true";
            // Where receives the text expression and the parameter array built above; without the
            // parameters, names used in e0 would not resolve.
            var tCsPerfilRegraColunaViewSelectQuery = this.ObjectContext.TCS_PERFIL_REGRA_COLUNA.Where(e0, parameters.ToArray());
            // The projection runs as part of the query, and IdPerfil is taken from the related
            // TCS_PERFIL row.
            var tcsPerfilRegraColunaViewQuery = tCsPerfilRegraColunaViewSelectQuery.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_PERFIL }).Select(it => new TcsPerfilRegraColuna()
            {
                IdPerfil = it.entity0Al1.ID_PERFIL ,  
                IdPerfilRegraColuna = it.entity0.ID_PERFIL_REGRA_COLUNA ,  
                LxRegraAcessoColuna = it.entity0.LX_REGRA_ACESSO_COLUNA ,  
                RegraTransacao = it.entity0.REGRA_TRANSACAO ,  
                TransacaoColuna = it.entity0.TRANSACAO_COLUNA ,  
                UidTransacao = it.entity0.UID_TRANSACAO    
            });
            // The query is returned unexecuted, so the caller's paging or sorting is added before
            // it runs.
            return tcsPerfilRegraColunaViewQuery;
        }

        /// <summary>
        /// Consulta para a entidade "TcsPerfilRegraTransacaoView" com transferência de associações.
		/// Utiliza o método "ReplaceFieldToFilterDataKey" para substituir chaves por campos do filtro de dados.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [Query(HasSideEffects = false)]
        [TcsPerfilRegraTransacaoQueryCustomAuthorization()]
        public IQueryable<TcsPerfilRegraTransacao> GetJsonTcsPerfilRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch) { return GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(serializedEntitySearch); }

        /// <summary>
        /// Consulta para a entidade "TcsPerfilRegraTransacaoView" com transferência de associações.
		/// Utiliza o método "ReplaceFieldToFilterDataKey" para substituir chaves por campos do filtro de dados.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [TcsPerfilRegraTransacaoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            var EntitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var e0 = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Replacement here is done for TcsPerfilRegraTransacao, so the rewritten fields match
            // this entity.
            var EntitySearchs_Rep0 = EntitySearch.ReplaceFieldToFilterDataKey(EntitySearchs, typeof(TcsPerfilRegraTransacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearchs_Rep0, ref e0, parameters, "", "it", 0);
            // As for column rules, an empty expression falls back to "true" and returns all rows.
            if (e0.IsNullOrEmpty()) e0 = "true";
            var tCsPerfilRegraTransacaoViewSelectQuery = this.ObjectContext.TCS_PERFIL_REGRA_TRANSACAO.Where(e0, parameters.ToArray());
            // IdPerfil comes from the related TCS_PERFIL row, and the result stays a deferred
            // query.
            var tcsPerfilRegraTransacaoViewQuery = tCsPerfilRegraTransacaoViewSelectQuery.Select(entity0 => new { entity0 = entity0, entity0Al1 = entity0.TCS_PERFIL }).Select(it => new TcsPerfilRegraTransacao()
            {
                IdPerfil = it.entity0Al1.ID_PERFIL ,  
                IdPerfilRegraTransacao = it.entity0.ID_PERFIL_REGRA_TRANSACAO ,  
                LxRegraAcessoTransacao = it.entity0.LX_REGRA_ACESSO_TRANSACAO ,  
                RegraTransacao = it.entity0.REGRA_TRANSACAO ,  
                UidTransacao = it.entity0.UID_TRANSACAO    
            });
            return tcsPerfilRegraTransacaoViewQuery;
        }

        /// <summary>
        /// Consulta para a entidade "TcsPerfilTransacaoFiltroView" com transferência de associações.
		/// Utiliza o método "ReplaceFieldToFilterDataKey" para substituir chaves por campos do filtro de dados.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [Query(HasSideEffects = false)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization()]
        public IQueryable<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(string serializedEntitySearch) { return GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(serializedEntitySearch); }

        /// <summary>
        /// Consulta para método sem tradução de uma complextype ou query.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [Query(HasSideEffects = false)]
        [TcsFiltroExpressaoViewQueryCustomAuthorization()]
        public IEnumerable<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch) { return GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(serializedEntitySearch); }
        /// <summary>
        /// Consulta para método sem tradução de uma complextype ou query.
        /// </summary>
        /// <param name="serializedEntitySearch">Json com parâmetros do filtro da pesquisa de entidades.</param>
        [TcsFiltroExpressaoViewQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The field pairs are mapped from the view type to FilterExpressions, so the search
            // sent for TcsFiltroExpressaoView can be applied to the underlying filter expression
            // query.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsFiltroExpressaoView", "FilterExpressions", 0, new[]{
                "Condition#Condition",
                "Field#Field",
                "Id#Id",
                "IdFilter#IdFilter",
                "Operator#Operator",
                "ParentId#ParentId",
                "Value#Value"
            });
            // A separate filter domain service is built with this service's Headers, so the nested
            // call is made in the context of the same request.
            var Filter = new BO.TcsFiltro.TcsFiltroDomainService(Headers);
            // ToArray runs the filter-expression query here, once; the projection below works on
            // the materialized rows rather than on a deferred query.
            var FilterExpressions = Filter.GetFilterExpressionsByEntitySearchNoAssociations(serializedEntitySearch).ToArray();
            // The projection is lazy, so each enumeration of the result rebuilds the view objects
            // from the same array; no database call is repeated.
            var FilterExpressionsView = FilterExpressions.Select(FilterExpressions_Rep1 => new TcsFiltroExpressaoView { Condition = FilterExpressions_Rep1.Condition, Field = FilterExpressions_Rep1.Field, Id = FilterExpressions_Rep1.Id, IdFilter = FilterExpressions_Rep1.IdFilter, Operator = FilterExpressions_Rep1.Operator, ParentId = FilterExpressions_Rep1.ParentId, Value = FilterExpressions_Rep1.Value});
            return FilterExpressionsView; 
        }
    }
}
