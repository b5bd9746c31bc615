using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidParamDS
{
    /// <summary>
    /// The parameters' core queries, which the service's Json, search-id, by-example and paged operations and
    /// MidParam's key sequence call and the tree lacks, written as the part's other services' (entity search on
    /// the FilterDataKeys, projection of MID_PARAM with its state's, product's and solution's names), then
    /// MidParam's OnSearching hook.
    /// </summary>
    public partial class MidParamDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
            }
        }

        static List<EntitySearch> EntitySearchList(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>The MID_PARAM rows the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_PARAM> SearchMidParam(List<EntitySearch> entitySearch)
        {
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidParam), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_PARAM.Where(entityQuery, parameters.ToArray());
        }

        /// <summary>The projected parameters through MidParam's OnSearching hook.</summary>
        IQueryable<MidParam> Searching(IQueryable<Beltaro.MID6601.EDM.MID_PARAM> rows, bool noAssociations, List<EntitySearch> entitySearch)
        {
            IQueryable<MidParam> query = rows.Select(e => new MidParam { IdParam = e.ID_PARAM, CodigoParametro = e.CODIGO_PARAMETRO, CnpjCpf = e.CNPJ_CPF, IdUf = e.ID_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, DescrProduto = e.MID_PRODUTO.DESCR_PRODUTO, TipoParametro = e.TIPO_PARAMETRO, Titulo = e.TITULO, ValorDefault = e.VALOR_DEFAULT, PermiteAltExcl = e.PERMITE_ALT_EXCL, DataAlteracao = e.DATA_ALTERACAO, Inativo = e.INATIVO, GrupoEconomico = e.GRUPO_ECONOMICO, IdSolucao = e.ID_SOLUCAO, Solucao = e.MID_SOLUCAO.SOLUCAO, IntegrarNosPde = e.INTEGRAR_NOS_PDE });
            MidParam.OnSearching(ref query, noAssociations, entitySearch);
            return query;
        }

        [Query(HasSideEffects = true)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetMidParam()
        {
            this.AuthorizeQuery(() => new MidParamQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidParam,GetJsonMidParam,");
            return this.Searching(this.ObjectContext.MID_PARAM, false, new List<EntitySearch>());
        }

        [Query(HasSideEffects = true)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetMidParamNoAssociations()
        {
            this.AuthorizeQuery(() => new MidParamQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidParamNoAssociations,GetJsonMidParamNoAssociations,");
            return this.Searching(this.ObjectContext.MID_PARAM, true, new List<EntitySearch>());
        }

        [Query(HasSideEffects = true)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetMidParamByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidParamQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidParamByEntitySearch,GetJsonMidParamByEntitySearch,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidParam(entitySearch), false, entitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetMidParamByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidParamQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidParamByEntitySearchNoAssociations,GetJsonMidParamByEntitySearchNoAssociations,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidParam(entitySearch), true, entitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidParamQueryCustomAuthorization()]
        [MidParamQueryCustomAuthorizationAuto()]
        public IQueryable<MidParam> GetPagedMidParam(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidParamQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidParam,GetJsonPagedMidParam,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidParam(entitySearch).OrderBy(e => e.ID_PARAM).Skip(skip).Take(take), false, entitySearch);
        }
    }
}
