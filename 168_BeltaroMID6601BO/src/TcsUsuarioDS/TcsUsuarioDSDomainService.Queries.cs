using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    /// <summary>
    /// The core queries of the users (TCS_USUARIO_AUTENTICACAO) and their accesses (TCS_USUARIO_ACESSO with
    /// the application, company, access group and user), which the service's Json, search-id, by-example and
    /// paged operations call and the tree lacks, written in the shape of its GetTcsUsuarioAutenticacaoNoAssociations
    /// and GetTcsUsuarioAutenticacaoByEntitySearchNoAssociations: the automatic query check when called from
    /// another operation, the entity search on the FilterDataKeys, the projection, then the users' business
    /// filter and OnSearching hook.
    /// </summary>
    public partial class TcsUsuarioDSDomainService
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

        /// <summary>The users' business filter and OnSearching hook on a projected query, as the service's other user queries apply them.</summary>
        IQueryable<TcsUsuarioAutenticacao> Searching(IQueryable<TcsUsuarioAutenticacao> query, string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            this.SetTcsUsuarioAutenticacaoBusinessFilter(ref query, entitySearch);
            TcsUsuarioAutenticacao.OnSearching(ref query, false, entitySearch);
            return query;
        }

        /// <summary>The users with their hook applied; a user's accesses, identities and profiles are read by their own queries.</summary>
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacao()
        {
            this.AuthorizeQuery(() => new TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAutenticacao,GetJsonTcsUsuarioAutenticacao,");
            return this.Searching(this.ObjectContext.TCS_USUARIO_AUTENTICACAO.OrderBy(e => e.NOME_USUARIO).ThenBy(e => e.UID_USUARIO).Select(e => new TcsUsuarioAutenticacao { ConfirmacaoUsuario = "", CriaUsuario = false, DataExpiracaoSenha = e.DATA_EXPIRACAO_SENHA, Email = e.EMAIL, Inativo = e.INATIVO, NomeAutenticacao = e.NOME_AUTENTICACAO, NomeCurtoUsuario = e.NOME_CURTO_USUARIO, NomeUsuario = e.NOME_USUARIO, QtdeCopias = 0, UidUsuario = e.UID_USUARIO, VigenciaFinal = e.VIGENCIA_FINAL, VigenciaInicial = e.VIGENCIA_INICIAL, IdGpecon = 0, DataCriacao = DateTime.Now }), null);
        }

        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAutenticacaoByEntitySearch,GetJsonTcsUsuarioAutenticacaoByEntitySearch,");
            return this.Searching(this.Search(this.ObjectContext.TCS_USUARIO_AUTENTICACAO, typeof(TcsUsuarioAutenticacao), serializedEntitySearch).OrderBy(e => e.NOME_USUARIO).ThenBy(e => e.UID_USUARIO).Select(e => new TcsUsuarioAutenticacao { ConfirmacaoUsuario = "", CriaUsuario = false, DataExpiracaoSenha = e.DATA_EXPIRACAO_SENHA, Email = e.EMAIL, Inativo = e.INATIVO, NomeAutenticacao = e.NOME_AUTENTICACAO, NomeCurtoUsuario = e.NOME_CURTO_USUARIO, NomeUsuario = e.NOME_USUARIO, QtdeCopias = 0, UidUsuario = e.UID_USUARIO, VigenciaFinal = e.VIGENCIA_FINAL, VigenciaInicial = e.VIGENCIA_INICIAL, IdGpecon = 0, DataCriacao = DateTime.Now }), serializedEntitySearch);
        }

        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcesso()
        {
            this.AuthorizeQuery(() => new TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAcesso,GetJsonTcsUsuarioAcesso,");
            return this.ObjectContext.TCS_USUARIO_ACESSO.Select(e => new TcsUsuarioAcesso { DescricaoAcesso = e.DESCRICAO_ACESSO, DescricaoAplicacao = e.TCS_APLICACAO.DESCRICAO_APLICACAO, DescricaoGrupo = e.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO, EmDesenvolvimento = e.TCS_APLICACAO.EM_DESENVOLVIMENTO, IdAplicativo = e.TCS_APLICACAO.ID_APLICATIVO, NomeAutenticacao = e.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO, NomeEmpresa = e.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA, NomeUsuario = e.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO, UidAplicacao = e.TCS_APLICACAO.UID_APLICACAO, UidEmpresa = e.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA, UidGrupoAcesso = e.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO, UidUsuario = e.TCS_USUARIO_AUTENTICACAO.UID_USUARIO, Url = e.TCS_APLICACAO.URL });
        }

        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcessoNoAssociations()
        {
            this.AuthorizeQuery(() => new TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAcessoNoAssociations,GetJsonTcsUsuarioAcessoNoAssociations,");
            return this.ObjectContext.TCS_USUARIO_ACESSO.Select(e => new TcsUsuarioAcesso { DescricaoAcesso = e.DESCRICAO_ACESSO, DescricaoAplicacao = e.TCS_APLICACAO.DESCRICAO_APLICACAO, DescricaoGrupo = e.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO, EmDesenvolvimento = e.TCS_APLICACAO.EM_DESENVOLVIMENTO, IdAplicativo = e.TCS_APLICACAO.ID_APLICATIVO, NomeAutenticacao = e.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO, NomeEmpresa = e.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA, NomeUsuario = e.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO, UidAplicacao = e.TCS_APLICACAO.UID_APLICACAO, UidEmpresa = e.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA, UidGrupoAcesso = e.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO, UidUsuario = e.TCS_USUARIO_AUTENTICACAO.UID_USUARIO, Url = e.TCS_APLICACAO.URL });
        }

        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAcessoByEntitySearch,GetJsonTcsUsuarioAcessoByEntitySearch,");
            return this.Search(this.ObjectContext.TCS_USUARIO_ACESSO, typeof(TcsUsuarioAcesso), serializedEntitySearch).Select(e => new TcsUsuarioAcesso { DescricaoAcesso = e.DESCRICAO_ACESSO, DescricaoAplicacao = e.TCS_APLICACAO.DESCRICAO_APLICACAO, DescricaoGrupo = e.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO, EmDesenvolvimento = e.TCS_APLICACAO.EM_DESENVOLVIMENTO, IdAplicativo = e.TCS_APLICACAO.ID_APLICATIVO, NomeAutenticacao = e.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO, NomeEmpresa = e.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA, NomeUsuario = e.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO, UidAplicacao = e.TCS_APLICACAO.UID_APLICACAO, UidEmpresa = e.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA, UidGrupoAcesso = e.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO, UidUsuario = e.TCS_USUARIO_AUTENTICACAO.UID_USUARIO, Url = e.TCS_APLICACAO.URL });
        }

        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetTcsUsuarioAcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetTcsUsuarioAcessoByEntitySearchNoAssociations,GetJsonTcsUsuarioAcessoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.TCS_USUARIO_ACESSO, typeof(TcsUsuarioAcesso), serializedEntitySearch).Select(e => new TcsUsuarioAcesso { DescricaoAcesso = e.DESCRICAO_ACESSO, DescricaoAplicacao = e.TCS_APLICACAO.DESCRICAO_APLICACAO, DescricaoGrupo = e.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO, EmDesenvolvimento = e.TCS_APLICACAO.EM_DESENVOLVIMENTO, IdAplicativo = e.TCS_APLICACAO.ID_APLICATIVO, NomeAutenticacao = e.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO, NomeEmpresa = e.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA, NomeUsuario = e.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO, UidAplicacao = e.TCS_APLICACAO.UID_APLICACAO, UidEmpresa = e.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA, UidGrupoAcesso = e.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO, UidUsuario = e.TCS_USUARIO_AUTENTICACAO.UID_USUARIO, Url = e.TCS_APLICACAO.URL });
        }

        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAcesso> GetPagedTcsUsuarioAcesso(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new TcsUsuarioAcessoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedTcsUsuarioAcesso,GetJsonPagedTcsUsuarioAcesso,");
            return this.Search(this.ObjectContext.TCS_USUARIO_ACESSO, typeof(TcsUsuarioAcesso), serializedEntitySearch).OrderBy(e => e.UID_USUARIO).ThenBy(e => e.UID_APLICACAO).ThenBy(e => e.UID_EMPRESA).ThenBy(e => e.UID_GRUPO_ACESSO).Skip(skip).Take(take).Select(e => new TcsUsuarioAcesso { DescricaoAcesso = e.DESCRICAO_ACESSO, DescricaoAplicacao = e.TCS_APLICACAO.DESCRICAO_APLICACAO, DescricaoGrupo = e.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO, EmDesenvolvimento = e.TCS_APLICACAO.EM_DESENVOLVIMENTO, IdAplicativo = e.TCS_APLICACAO.ID_APLICATIVO, NomeAutenticacao = e.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO, NomeEmpresa = e.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA, NomeUsuario = e.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO, UidAplicacao = e.TCS_APLICACAO.UID_APLICACAO, UidEmpresa = e.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA, UidGrupoAcesso = e.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO, UidUsuario = e.TCS_USUARIO_AUTENTICACAO.UID_USUARIO, Url = e.TCS_APLICACAO.URL });
        }
    }
}
