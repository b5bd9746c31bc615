using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    /// <summary>
    /// The main queries of the servers and the processes they run, which the service's Json, search-id,
    /// by-example and paged operations call and the tree lacks, written in the shape of its
    /// GetMidServidorNoAssociations and GetMidServidorByEntitySearchNoAssociations: the automatic query check
    /// when called from another operation, the entity search on the FilterDataKeys, the projection of the
    /// model's rows. A server's processes are read through the processes' own queries.
    /// </summary>
    public partial class MidServidorProcessoDSDomainService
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

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidor()
        {
            this.AuthorizeQuery(() => new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServidor,GetJsonMidServidor,");
            return this.ObjectContext.MID_SERVIDOR.Select(e => new MidServidor { IdServidor = e.ID_SERVIDOR, Inativo = e.INATIVO, LxTipoServidor = e.LX_TIPO_SERVIDOR, ProxyDominioUsuario = e.PROXY_DOMINIO_USUARIO, ProxyIndicaUsuarioFixo = e.PROXY_INDICA_USUARIO_FIXO, ProxyPorta = e.PROXY_PORTA, ProxySenhaUsuario = e.PROXY_SENHA_USUARIO, ProxyServidor = e.PROXY_SERVIDOR, ProxyUsuario = e.PROXY_USUARIO, ProxyUtiliza = e.PROXY_UTILIZA, Servidor = e.SERVIDOR, SmtpDisplayName = e.SMTP_DISPLAY_NAME, SmtpEmailDe = e.SMTP_EMAIL_DE, SmtpHost = e.SMTP_HOST, SmtpIndicaCredencial = e.SMTP_INDICA_CREDENCIAL, SmtpIndicaSsl = e.SMTP_INDICA_SSL, SmtpPorta = e.SMTP_PORTA, SmtpSenhaUsuario = e.SMTP_SENHA_USUARIO, SmtpUsuario = e.SMTP_USUARIO, UidGrupoAcesso = e.UID_GRUPO_ACESSO });
        }

        [MidServidorQueryCustomAuthorizationAuto]
        [MidServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServidor> GetMidServidorByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServidorByEntitySearch,GetJsonMidServidorByEntitySearch,");
            return this.Search(this.ObjectContext.MID_SERVIDOR, typeof(MidServidor), serializedEntitySearch).Select(e => new MidServidor { IdServidor = e.ID_SERVIDOR, Inativo = e.INATIVO, LxTipoServidor = e.LX_TIPO_SERVIDOR, ProxyDominioUsuario = e.PROXY_DOMINIO_USUARIO, ProxyIndicaUsuarioFixo = e.PROXY_INDICA_USUARIO_FIXO, ProxyPorta = e.PROXY_PORTA, ProxySenhaUsuario = e.PROXY_SENHA_USUARIO, ProxyServidor = e.PROXY_SERVIDOR, ProxyUsuario = e.PROXY_USUARIO, ProxyUtiliza = e.PROXY_UTILIZA, Servidor = e.SERVIDOR, SmtpDisplayName = e.SMTP_DISPLAY_NAME, SmtpEmailDe = e.SMTP_EMAIL_DE, SmtpHost = e.SMTP_HOST, SmtpIndicaCredencial = e.SMTP_INDICA_CREDENCIAL, SmtpIndicaSsl = e.SMTP_INDICA_SSL, SmtpPorta = e.SMTP_PORTA, SmtpSenhaUsuario = e.SMTP_SENHA_USUARIO, SmtpUsuario = e.SMTP_USUARIO, UidGrupoAcesso = e.UID_GRUPO_ACESSO });
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidor()
        {
            this.AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidor,GetJsonMidProcessoServidor,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR.Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC });
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorNoAssociations()
        {
            this.AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorNoAssociations,GetJsonMidProcessoServidorNoAssociations,");
            return this.ObjectContext.MID_PROCESSO_SERVIDOR.Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC });
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorByEntitySearch,GetJsonMidProcessoServidorByEntitySearch,");
            return this.Search(this.ObjectContext.MID_PROCESSO_SERVIDOR, typeof(MidProcessoServidor), serializedEntitySearch).Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC });
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetMidProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidProcessoServidorByEntitySearchNoAssociations,GetJsonMidProcessoServidorByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_PROCESSO_SERVIDOR, typeof(MidProcessoServidor), serializedEntitySearch).Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC });
        }

        [MidProcessoServidorQueryCustomAuthorizationAuto]
        [MidProcessoServidorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidProcessoServidor> GetPagedMidProcessoServidor(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidProcessoServidor,GetJsonPagedMidProcessoServidor,");
            return this.Search(this.ObjectContext.MID_PROCESSO_SERVIDOR, typeof(MidProcessoServidor), serializedEntitySearch).OrderBy(e => e.ID_PROCESSO_SERVIDOR).Skip(skip).Take(take).Select(e => new MidProcessoServidor { DescrProcesso = e.MPROCESSO.DESCR_PROCESSO, DescrProcessoServidor = e.DESCR_PROCESSO_SERVIDOR, DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdProcesso = e.MPROCESSO.ID_PROCESSO, IdProcessoServidor = e.ID_PROCESSO_SERVIDOR, IdProduto = (int?)e.MPRODUTO.ID_PRODUTO, IdServidor = e.MSERVIDOR.ID_SERVIDOR, Inativo = e.INATIVO, IndicaProcessoParado = e.INDICA_PROCESSO_PARADO, IntervaloProc = e.INTERVALO_PROC });
        }
    }
}
