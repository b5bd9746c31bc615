using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    /// <summary>
    /// The queries of the URLs and the emitters linked to them that the service's Json, search-id, by-example and
    /// paged operations and MidUrl's FillDetails call and the tree lacks, written as the part's other services'
    /// (the automatic query check when called from another operation, the entity search on the FilterDataKeys, the
    /// projection of the model's rows: the URL as the service's own GetMidUrlNoAssociations; the link with its
    /// emitter's party CNPJ/CPF and trade name). A URL's linked emitters are read through their own queries.
    /// </summary>
    public partial class MidCadastroUrlDSDomainService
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

        [MidUrlQueryCustomAuthorizationAuto]
        [MidUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrl> GetMidUrl()
        {
            this.AuthorizeQuery(() => new MidUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidUrl,GetJsonMidUrl,");
            return this.ObjectContext.MID_URL.Select(e => new MidUrl { IdUrl = e.ID_URL, IndicaPde = e.INDICA_PDE, ServidorAtual = e.SERVIDOR_ATUAL, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL, TipoServidor = e.TIPO_SERVIDOR, Url = e.URL });
        }

        [MidUrlQueryCustomAuthorizationAuto]
        [MidUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidUrl> GetMidUrlByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidUrlByEntitySearch,GetJsonMidUrlByEntitySearch,");
            return this.Search(this.ObjectContext.MID_URL, typeof(MidUrl), serializedEntitySearch).Select(e => new MidUrl { IdUrl = e.ID_URL, IndicaPde = e.INDICA_PDE, ServidorAtual = e.SERVIDOR_ATUAL, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL, TipoServidor = e.TIPO_SERVIDOR, Url = e.URL });
        }

        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrl()
        {
            this.AuthorizeQuery(() => new MidCadastroUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroUrl,GetJsonMidCadastroUrl,");
            return this.ObjectContext.MID_CADASTRO_URL.Select(e => new MidCadastroUrl { CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.ID_CADASTRO, IdCadastroUrl = e.ID_CADASTRO_URL, IdUrl = e.ID_URL, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, Ordem = e.ORDEM, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL });
        }

        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrlNoAssociations()
        {
            this.AuthorizeQuery(() => new MidCadastroUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroUrlNoAssociations,GetJsonMidCadastroUrlNoAssociations,");
            return this.ObjectContext.MID_CADASTRO_URL.Select(e => new MidCadastroUrl { CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.ID_CADASTRO, IdCadastroUrl = e.ID_CADASTRO_URL, IdUrl = e.ID_URL, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, Ordem = e.ORDEM, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL });
        }

        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrlByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroUrlByEntitySearch,GetJsonMidCadastroUrlByEntitySearch,");
            return this.Search(this.ObjectContext.MID_CADASTRO_URL, typeof(MidCadastroUrl), serializedEntitySearch).Select(e => new MidCadastroUrl { CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.ID_CADASTRO, IdCadastroUrl = e.ID_CADASTRO_URL, IdUrl = e.ID_URL, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, Ordem = e.ORDEM, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL });
        }

        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetMidCadastroUrlByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroUrlByEntitySearchNoAssociations,GetJsonMidCadastroUrlByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_CADASTRO_URL, typeof(MidCadastroUrl), serializedEntitySearch).Select(e => new MidCadastroUrl { CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.ID_CADASTRO, IdCadastroUrl = e.ID_CADASTRO_URL, IdUrl = e.ID_URL, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, Ordem = e.ORDEM, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL });
        }

        [MidCadastroUrlQueryCustomAuthorizationAuto]
        [MidCadastroUrlQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroUrl> GetPagedMidCadastroUrl(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidCadastroUrlQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidCadastroUrl,GetJsonPagedMidCadastroUrl,");
            return this.Search(this.ObjectContext.MID_CADASTRO_URL, typeof(MidCadastroUrl), serializedEntitySearch).OrderBy(e => e.ID_CADASTRO_URL).Skip(skip).Take(take).Select(e => new MidCadastroUrl { CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.ID_CADASTRO, IdCadastroUrl = e.ID_CADASTRO_URL, IdUrl = e.ID_URL, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, Ordem = e.ORDEM, TipoProcessamentoUrl = e.TIPO_PROCESSAMENTO_URL });
        }
    }
}
