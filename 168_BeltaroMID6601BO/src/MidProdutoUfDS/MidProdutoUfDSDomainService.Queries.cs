using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProdutoUfDS
{
    /// <summary>
    /// The main queries of the products' states, which the service's Json, search-id, by-example and paged
    /// operations call and the tree lacks, written in the shape of MidProdutoDS's: the automatic query check when
    /// called from another operation, the entity search on the FilterDataKeys, the projection of the model's rows
    /// (the product's description and the state's initials through their associations).
    /// </summary>
    public partial class MidProdutoUfDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }


        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUf()
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUf,GetJsonMidProdutoUf,");
            return this.ObjectContext.MID_PRODUTO_UF.Select(e => new MidProdutoUf { DataFinal = e.DATA_FINAL, DataInicial = e.DATA_INICIAL, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfNoAssociations,GetJsonMidProdutoUfNoAssociations,");
            return this.ObjectContext.MID_PRODUTO_UF.Select(e => new MidProdutoUf { DataFinal = e.DATA_FINAL, DataInicial = e.DATA_INICIAL, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfByEntitySearch,GetJsonMidProdutoUfByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).Select(e => new MidProdutoUf { DataFinal = e.DATA_FINAL, DataInicial = e.DATA_INICIAL, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfByEntitySearchNoAssociations,GetJsonMidProdutoUfByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).Select(e => new MidProdutoUf { DataFinal = e.DATA_FINAL, DataInicial = e.DATA_INICIAL, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetPagedMidProdutoUf(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProdutoUf,GetJsonPagedMidProdutoUf,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).OrderBy(e => e.ID_PRODUTO).ThenBy(e => e.ID_UF).Skip(skip).Take(take).Select(e => new MidProdutoUf { DataFinal = e.DATA_FINAL, DataInicial = e.DATA_INICIAL, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

    }
}
