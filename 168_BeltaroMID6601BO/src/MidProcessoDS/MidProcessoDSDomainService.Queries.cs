using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProcessoDS
{
    /// <summary>
    /// The main queries of the processes and the products each runs for, which the service's Json,
    /// search-id, by-example and paged operations and its entities call and the tree lacks, written in the
    /// shape of its GetPagedMidProcesso: the automatic query check when called from another operation, the
    /// entity search on the FilterDataKeys, the projection of the model's rows. A process's products are
    /// read through the products' own queries.
    /// </summary>
    public partial class MidProcessoDSDomainService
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
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpr = string.Empty;
            List<ObjectParameter> entityQueryParameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, entityType, true).GetEntityQueryExpression(ref entityQueryExpr, entityQueryParameters);
            if (entityQueryExpr.IsNullOrEmpty())
                entityQueryExpr = "true";
            return set.Where(entityQueryExpr, entityQueryParameters.ToArray());
        }

        [Query(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
        [MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetMidProcesso()
        {
            this.AuthorizeQuery(() => new MidProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcesso,GetJsonMidProcesso,");
            return this.ObjectContext.MID_PROCESSO.Select(e => new MidProcesso { DescrProcesso = e.DESCR_PROCESSO, IdProcesso = e.ID_PROCESSO, Inativo = e.INATIVO, IntervaloProcPadrao = e.INTERVALO_PROC_PADRAO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoQueryCustomAuthorization()]
        [MidProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcesso> GetMidProcessoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoByEntitySearch,GetJsonMidProcessoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PROCESSO, typeof(MidProcesso), serializedEntitySearch).Select(e => new MidProcesso { DescrProcesso = e.DESCR_PROCESSO, IdProcesso = e.ID_PROCESSO, Inativo = e.INATIVO, IntervaloProcPadrao = e.INTERVALO_PROC_PADRAO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoProdutoQueryCustomAuthorization()]
        [MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetMidProcessoProduto()
        {
            this.AuthorizeQuery(() => new MidProcessoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoProduto,GetJsonMidProcessoProduto,");
            return this.ObjectContext.MID_PROCESSO_PRODUTO.Select(e => new MidProcessoProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProduto = e.MPRODUTO.ID_PRODUTO, Inativo = e.INATIVO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoProdutoQueryCustomAuthorization()]
        [MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetMidProcessoProdutoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProcessoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoProdutoNoAssociations,GetJsonMidProcessoProdutoNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_PRODUTO.Select(e => new MidProcessoProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProduto = e.MPRODUTO.ID_PRODUTO, Inativo = e.INATIVO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoProdutoQueryCustomAuthorization()]
        [MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetMidProcessoProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoProdutoByEntitySearch,GetJsonMidProcessoProdutoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PROCESSO_PRODUTO, typeof(MidProcessoProduto), serializedEntitySearch).Select(e => new MidProcessoProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProduto = e.MPRODUTO.ID_PRODUTO, Inativo = e.INATIVO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoProdutoQueryCustomAuthorization()]
        [MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetMidProcessoProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoProdutoByEntitySearchNoAssociations,GetJsonMidProcessoProdutoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_PROCESSO_PRODUTO, typeof(MidProcessoProduto), serializedEntitySearch).Select(e => new MidProcessoProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProduto = e.MPRODUTO.ID_PRODUTO, Inativo = e.INATIVO });
        }

        [Query(HasSideEffects = true)]
        [MidProcessoProdutoQueryCustomAuthorization()]
        [MidProcessoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidProcessoProduto> GetPagedMidProcessoProduto(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProcessoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoProduto,GetJsonPagedMidProcessoProduto,");
            return this.Search(this.ObjectContext.MID_PROCESSO_PRODUTO, typeof(MidProcessoProduto), serializedEntitySearch).OrderBy(e => e.ID_PROCESSO).ThenBy(e => e.ID_PRODUTO).Skip(skip).Take(take).Select(e => new MidProcessoProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProduto = e.MPRODUTO.ID_PRODUTO, Inativo = e.INATIVO });
        }
    }
}
