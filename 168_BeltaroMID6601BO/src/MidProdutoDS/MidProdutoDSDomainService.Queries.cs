using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProdutoDS
{
    /// <summary>
    /// The queries of the products and their states, which MidProdutoRules and MidCadastroProdutoRules call
    /// (GetMidProduto, GetMidProdutoUf, their ByExample forms), with the entity-search and paged forms and the
    /// insert, update and delete operations, written in the shape of MidServidorProcessoDS's queries and
    /// MidProdutoUfDS's operations: the automatic check when called from another operation, the entity search on
    /// the FilterDataKeys, the projection of the model's rows. A product's states are read through their own queries.
    /// </summary>
    public partial class MidProdutoDSDomainService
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

        [MidProdutoQueryCustomAuthorizationAuto]
        [MidProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProduto> GetMidProduto()
        {
            this.AuthorizeQuery(() => new MidProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProduto,GetJsonMidProduto,");
            return this.ObjectContext.MID_PRODUTO.Select(e => new MidProduto { IdProduto = e.ID_PRODUTO, DescrProduto = e.DESCR_PRODUTO, Inativo = e.INATIVO, CodigoExportacao = e.CODIGO_EXPORTACAO, TempoContingencia = e.TEMPO_CONTINGENCIA, LxTipoProduto = e.LX_TIPO_PRODUTO, IdProdutoGuardaFk = e.ID_PRODUTO_GUARDA_FK });
        }

        [MidProdutoQueryCustomAuthorizationAuto]
        [MidProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProduto> GetMidProdutoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoNoAssociations,GetJsonMidProdutoNoAssociations,");
            return this.ObjectContext.MID_PRODUTO.Select(e => new MidProduto { IdProduto = e.ID_PRODUTO, DescrProduto = e.DESCR_PRODUTO, Inativo = e.INATIVO, CodigoExportacao = e.CODIGO_EXPORTACAO, TempoContingencia = e.TEMPO_CONTINGENCIA, LxTipoProduto = e.LX_TIPO_PRODUTO, IdProdutoGuardaFk = e.ID_PRODUTO_GUARDA_FK });
        }

        [MidProdutoQueryCustomAuthorizationAuto]
        [MidProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProduto> GetMidProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoByEntitySearch,GetJsonMidProdutoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PRODUTO, typeof(MidProduto), serializedEntitySearch).Select(e => new MidProduto { IdProduto = e.ID_PRODUTO, DescrProduto = e.DESCR_PRODUTO, Inativo = e.INATIVO, CodigoExportacao = e.CODIGO_EXPORTACAO, TempoContingencia = e.TEMPO_CONTINGENCIA, LxTipoProduto = e.LX_TIPO_PRODUTO, IdProdutoGuardaFk = e.ID_PRODUTO_GUARDA_FK });
        }

        [MidProdutoQueryCustomAuthorizationAuto]
        [MidProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProduto> GetMidProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoByEntitySearchNoAssociations,GetJsonMidProdutoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_PRODUTO, typeof(MidProduto), serializedEntitySearch).Select(e => new MidProduto { IdProduto = e.ID_PRODUTO, DescrProduto = e.DESCR_PRODUTO, Inativo = e.INATIVO, CodigoExportacao = e.CODIGO_EXPORTACAO, TempoContingencia = e.TEMPO_CONTINGENCIA, LxTipoProduto = e.LX_TIPO_PRODUTO, IdProdutoGuardaFk = e.ID_PRODUTO_GUARDA_FK });
        }

        [MidProdutoQueryCustomAuthorizationAuto]
        [MidProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProduto> GetPagedMidProduto(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProduto,GetJsonPagedMidProduto,");
            return this.Search(this.ObjectContext.MID_PRODUTO, typeof(MidProduto), serializedEntitySearch).OrderBy(e => e.ID_PRODUTO).Skip(skip).Take(take).Select(e => new MidProduto { IdProduto = e.ID_PRODUTO, DescrProduto = e.DESCR_PRODUTO, Inativo = e.INATIVO, CodigoExportacao = e.CODIGO_EXPORTACAO, TempoContingencia = e.TEMPO_CONTINGENCIA, LxTipoProduto = e.LX_TIPO_PRODUTO, IdProdutoGuardaFk = e.ID_PRODUTO_GUARDA_FK });
        }

        /// <summary>
        /// Retorna uma coleção de MidProduto filtrando por exemplo.
        /// </summary>
        [Ignore]
        public IEnumerable<MidProduto> GetMidProdutoByExample(MidProduto entity)
        {
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);

            return this.GetMidProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma coleção de MidProduto filtrando por exemplo.
        /// </summary>
        [Ignore]
        public IEnumerable<MidProduto> GetMidProdutoByExampleNoAssociations(MidProduto entity)
        {
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);

            return this.GetMidProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Update()]
        [MidProdutoUpdateCustomAuthorization]
        [MidProdutoUpdateCustomAuthorizationAuto]
        public void UpdateMidProduto(MidProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidProduto")
                {
                    AuthorizationResult result = new MidProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert()]
        [MidProdutoInsertCustomAuthorization]
        [MidProdutoInsertCustomAuthorizationAuto]
        public void InsertMidProduto(MidProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidProduto")
                {
                    AuthorizationResult result = new MidProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        [MidProdutoDeleteCustomAuthorization]
        [MidProdutoDeleteCustomAuthorizationAuto]
        public void DeleteMidProduto(MidProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidProduto")
                {
                    AuthorizationResult result = new MidProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUf()
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUf,GetJsonMidProdutoUf,");
            return this.ObjectContext.MID_PRODUTO_UF.Select(e => new MidProdutoUf { DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfNoAssociations,GetJsonMidProdutoUfNoAssociations,");
            return this.ObjectContext.MID_PRODUTO_UF.Select(e => new MidProdutoUf { DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfByEntitySearch,GetJsonMidProdutoUfByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).Select(e => new MidProdutoUf { DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetMidProdutoUfByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProdutoUfByEntitySearchNoAssociations,GetJsonMidProdutoUfByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).Select(e => new MidProdutoUf { DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        [MidProdutoUfQueryCustomAuthorizationAuto]
        [MidProdutoUfQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProdutoUf> GetPagedMidProdutoUf(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProdutoUfQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProdutoUf,GetJsonPagedMidProdutoUf,");
            return this.Search(this.ObjectContext.MID_PRODUTO_UF, typeof(MidProdutoUf), serializedEntitySearch).OrderBy(e => e.ID_PRODUTO).ThenBy(e => e.ID_UF).Skip(skip).Take(take).Select(e => new MidProdutoUf { DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdProduto = e.ID_PRODUTO, IdUf = e.ID_UF, LxSituacaoServico = e.LX_SITUACAO_SERVICO, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF });
        }

        /// <summary>
        /// Retorna uma coleção de MidProdutoUf filtrando por exemplo.
        /// </summary>
        [Ignore]
        public IEnumerable<MidProdutoUf> GetMidProdutoUfByExample(MidProdutoUf entity)
        {
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);

            return this.GetMidProdutoUfByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna uma coleção de MidProdutoUf filtrando por exemplo.
        /// </summary>
        [Ignore]
        public IEnumerable<MidProdutoUf> GetMidProdutoUfByExampleNoAssociations(MidProdutoUf entity)
        {
            List<EntitySearch> queryFilter = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(queryFilter);

            return this.GetMidProdutoUfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Update()]
        [MidProdutoUfUpdateCustomAuthorization]
        [MidProdutoUfUpdateCustomAuthorizationAuto]
        public void UpdateMidProdutoUf(MidProdutoUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidProdutoUf")
                {
                    AuthorizationResult result = new MidProdutoUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert()]
        [MidProdutoUfInsertCustomAuthorization]
        [MidProdutoUfInsertCustomAuthorizationAuto]
        public void InsertMidProdutoUf(MidProdutoUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidProdutoUf")
                {
                    AuthorizationResult result = new MidProdutoUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
        }

        [Delete()]
        [MidProdutoUfDeleteCustomAuthorization]
        [MidProdutoUfDeleteCustomAuthorizationAuto]
        public void DeleteMidProdutoUf(MidProdutoUf entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidProdutoUf")
                {
                    AuthorizationResult result = new MidProdutoUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
        }

    }
}
