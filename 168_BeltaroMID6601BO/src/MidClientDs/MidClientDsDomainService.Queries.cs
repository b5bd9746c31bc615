using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClientDs
{
    /// <summary>
    /// The queries of the client machines and their products, which MidClientProdutoRules calls (GetMidClient, read
    /// with each client's MidClientProdutoList; UpdateMidClientProduto), with the no-association, entity-search and
    /// paged forms and the insert, update and delete operations, written in the shape of MidProdutoDS's: the
    /// automatic check when called from another operation, the entity search on the FilterDataKeys, the projection
    /// of the model's rows.
    /// </summary>
    public partial class MidClientDsDomainService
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


        [MidClientQueryCustomAuthorizationAuto]
        [MidClientQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClient> GetMidClient()
        {
            this.AuthorizeQuery(() => new MidClientQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClient,GetJsonMidClient,");
            return from e in this.ObjectContext.MID_CLIENT join c in this.ObjectContext.MID_CADASTRO on e.ID_CADASTRO_EMISSOR_FK equals c.ID_CADASTRO into cadastros from c in cadastros.DefaultIfEmpty() select new MidClient { IdMidClient = e.ID_MID_CLIENT, Cnpj = c.CADASTRO.CNPJ_CPF, EnderecoIp = e.ENDERECO_IP, DataUltimaConexao = e.DATA_ULTIMA_CONEXAO, UsuarioAutorizacao = e.USUARIO_AUTORIZACAO, DataCadastro = e.DATA_CADASTRO, HostName = e.HOST_NAME, MacAddress = e.MAC_ADDRESS, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, Inativo = e.INATIVO, IdGpecon = e.ID_GPECON_FK, IdentificacaoDigital = e.IDENTIFICACAO_DIGITAL, Versao = e.VERSAO, MidClientProdutoList = e.MCLIENT_PRODUTO_LISTA.Select(p => new MidClientProduto { DescrProduto = p.MPRODUTO.DESCR_PRODUTO, IdMidClient = p.MCLIENT.ID_MID_CLIENT, IdMidClientFk = p.ID_MID_CLIENT_FK, IdMidClientProduto = p.ID_MID_CLIENT_PRODUTO, IdProduto = p.MPRODUTO.ID_PRODUTO, IdProdutoFk = p.ID_PRODUTO_FK, IndicaConfigManual = p.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = p.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = p.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = p.QTDE_AUTORIZACOES_PENDENTES }) };
        }

        [MidClientQueryCustomAuthorizationAuto]
        [MidClientQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClient> GetMidClientNoAssociations()
        {
            this.AuthorizeQuery(() => new MidClientQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientNoAssociations,GetJsonMidClientNoAssociations,");
            return this.ObjectContext.MID_CLIENT.Select(e => new MidClient { IdMidClient = e.ID_MID_CLIENT, EnderecoIp = e.ENDERECO_IP, DataUltimaConexao = e.DATA_ULTIMA_CONEXAO, UsuarioAutorizacao = e.USUARIO_AUTORIZACAO, DataCadastro = e.DATA_CADASTRO, HostName = e.HOST_NAME, MacAddress = e.MAC_ADDRESS, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, Inativo = e.INATIVO, IdGpecon = e.ID_GPECON_FK, IdentificacaoDigital = e.IDENTIFICACAO_DIGITAL, Versao = e.VERSAO });
        }

        [MidClientQueryCustomAuthorizationAuto]
        [MidClientQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClient> GetMidClientByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidClientQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientByEntitySearch,GetJsonMidClientByEntitySearch,");
            return this.Search(this.ObjectContext.MID_CLIENT, typeof(MidClient), serializedEntitySearch).Select(e => new MidClient { IdMidClient = e.ID_MID_CLIENT, EnderecoIp = e.ENDERECO_IP, DataUltimaConexao = e.DATA_ULTIMA_CONEXAO, UsuarioAutorizacao = e.USUARIO_AUTORIZACAO, DataCadastro = e.DATA_CADASTRO, HostName = e.HOST_NAME, MacAddress = e.MAC_ADDRESS, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, Inativo = e.INATIVO, IdGpecon = e.ID_GPECON_FK, IdentificacaoDigital = e.IDENTIFICACAO_DIGITAL, Versao = e.VERSAO, MidClientProdutoList = e.MCLIENT_PRODUTO_LISTA.Select(p => new MidClientProduto { DescrProduto = p.MPRODUTO.DESCR_PRODUTO, IdMidClient = p.MCLIENT.ID_MID_CLIENT, IdMidClientFk = p.ID_MID_CLIENT_FK, IdMidClientProduto = p.ID_MID_CLIENT_PRODUTO, IdProduto = p.MPRODUTO.ID_PRODUTO, IdProdutoFk = p.ID_PRODUTO_FK, IndicaConfigManual = p.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = p.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = p.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = p.QTDE_AUTORIZACOES_PENDENTES }) });
        }

        [MidClientQueryCustomAuthorizationAuto]
        [MidClientQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClient> GetMidClientByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidClientQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientByEntitySearchNoAssociations,GetJsonMidClientByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_CLIENT, typeof(MidClient), serializedEntitySearch).Select(e => new MidClient { IdMidClient = e.ID_MID_CLIENT, EnderecoIp = e.ENDERECO_IP, DataUltimaConexao = e.DATA_ULTIMA_CONEXAO, UsuarioAutorizacao = e.USUARIO_AUTORIZACAO, DataCadastro = e.DATA_CADASTRO, HostName = e.HOST_NAME, MacAddress = e.MAC_ADDRESS, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, Inativo = e.INATIVO, IdGpecon = e.ID_GPECON_FK, IdentificacaoDigital = e.IDENTIFICACAO_DIGITAL, Versao = e.VERSAO });
        }

        [MidClientQueryCustomAuthorizationAuto]
        [MidClientQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClient> GetPagedMidClient(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidClientQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidClient,GetJsonPagedMidClient,");
            return this.Search(this.ObjectContext.MID_CLIENT, typeof(MidClient), serializedEntitySearch).OrderBy(e => e.ID_MID_CLIENT).Skip(skip).Take(take).Select(e => new MidClient { IdMidClient = e.ID_MID_CLIENT, EnderecoIp = e.ENDERECO_IP, DataUltimaConexao = e.DATA_ULTIMA_CONEXAO, UsuarioAutorizacao = e.USUARIO_AUTORIZACAO, DataCadastro = e.DATA_CADASTRO, HostName = e.HOST_NAME, MacAddress = e.MAC_ADDRESS, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, Inativo = e.INATIVO, IdGpecon = e.ID_GPECON_FK, IdentificacaoDigital = e.IDENTIFICACAO_DIGITAL, Versao = e.VERSAO, MidClientProdutoList = e.MCLIENT_PRODUTO_LISTA.Select(p => new MidClientProduto { DescrProduto = p.MPRODUTO.DESCR_PRODUTO, IdMidClient = p.MCLIENT.ID_MID_CLIENT, IdMidClientFk = p.ID_MID_CLIENT_FK, IdMidClientProduto = p.ID_MID_CLIENT_PRODUTO, IdProduto = p.MPRODUTO.ID_PRODUTO, IdProdutoFk = p.ID_PRODUTO_FK, IndicaConfigManual = p.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = p.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = p.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = p.QTDE_AUTORIZACOES_PENDENTES }) });
        }

        [Update()]
        [MidClientUpdateCustomAuthorization]
        [MidClientUpdateCustomAuthorizationAuto]
        public void UpdateMidClient(MidClient entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidClient")
                {
                    AuthorizationResult result = new MidClientUpdateCustomAuthorizationAutoAttribute().Authorize(this);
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
        [MidClientInsertCustomAuthorization]
        [MidClientInsertCustomAuthorizationAuto]
        public void InsertMidClient(MidClient entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidClient")
                {
                    AuthorizationResult result = new MidClientInsertCustomAuthorizationAutoAttribute().Authorize(this);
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
        [MidClientDeleteCustomAuthorization]
        [MidClientDeleteCustomAuthorizationAuto]
        public void DeleteMidClient(MidClient entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidClient")
                {
                    AuthorizationResult result = new MidClientDeleteCustomAuthorizationAutoAttribute().Authorize(this);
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

        [MidClientProdutoQueryCustomAuthorizationAuto]
        [MidClientProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClientProduto> GetMidClientProduto()
        {
            this.AuthorizeQuery(() => new MidClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientProduto,GetJsonMidClientProduto,");
            return this.ObjectContext.MID_CLIENT_PRODUTO.Select(e => new MidClientProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdMidClient = e.MCLIENT.ID_MID_CLIENT, IdMidClientFk = e.ID_MID_CLIENT_FK, IdMidClientProduto = e.ID_MID_CLIENT_PRODUTO, IdProduto = e.MPRODUTO.ID_PRODUTO, IdProdutoFk = e.ID_PRODUTO_FK, IndicaConfigManual = e.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = e.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = e.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = e.QTDE_AUTORIZACOES_PENDENTES });
        }

        [MidClientProdutoQueryCustomAuthorizationAuto]
        [MidClientProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClientProduto> GetMidClientProdutoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientProdutoNoAssociations,GetJsonMidClientProdutoNoAssociations,");
            return this.ObjectContext.MID_CLIENT_PRODUTO.Select(e => new MidClientProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdMidClient = e.MCLIENT.ID_MID_CLIENT, IdMidClientFk = e.ID_MID_CLIENT_FK, IdMidClientProduto = e.ID_MID_CLIENT_PRODUTO, IdProduto = e.MPRODUTO.ID_PRODUTO, IdProdutoFk = e.ID_PRODUTO_FK, IndicaConfigManual = e.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = e.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = e.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = e.QTDE_AUTORIZACOES_PENDENTES });
        }

        [MidClientProdutoQueryCustomAuthorizationAuto]
        [MidClientProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClientProduto> GetMidClientProdutoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientProdutoByEntitySearch,GetJsonMidClientProdutoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_CLIENT_PRODUTO, typeof(MidClientProduto), serializedEntitySearch).Select(e => new MidClientProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdMidClient = e.MCLIENT.ID_MID_CLIENT, IdMidClientFk = e.ID_MID_CLIENT_FK, IdMidClientProduto = e.ID_MID_CLIENT_PRODUTO, IdProduto = e.MPRODUTO.ID_PRODUTO, IdProdutoFk = e.ID_PRODUTO_FK, IndicaConfigManual = e.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = e.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = e.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = e.QTDE_AUTORIZACOES_PENDENTES });
        }

        [MidClientProdutoQueryCustomAuthorizationAuto]
        [MidClientProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClientProduto> GetMidClientProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidClientProdutoByEntitySearchNoAssociations,GetJsonMidClientProdutoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_CLIENT_PRODUTO, typeof(MidClientProduto), serializedEntitySearch).Select(e => new MidClientProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdMidClient = e.MCLIENT.ID_MID_CLIENT, IdMidClientFk = e.ID_MID_CLIENT_FK, IdMidClientProduto = e.ID_MID_CLIENT_PRODUTO, IdProduto = e.MPRODUTO.ID_PRODUTO, IdProdutoFk = e.ID_PRODUTO_FK, IndicaConfigManual = e.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = e.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = e.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = e.QTDE_AUTORIZACOES_PENDENTES });
        }

        [MidClientProdutoQueryCustomAuthorizationAuto]
        [MidClientProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidClientProduto> GetPagedMidClientProduto(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidClientProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidClientProduto,GetJsonPagedMidClientProduto,");
            return this.Search(this.ObjectContext.MID_CLIENT_PRODUTO, typeof(MidClientProduto), serializedEntitySearch).OrderBy(e => e.ID_MID_CLIENT_PRODUTO).Skip(skip).Take(take).Select(e => new MidClientProduto { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, IdMidClient = e.MCLIENT.ID_MID_CLIENT, IdMidClientFk = e.ID_MID_CLIENT_FK, IdMidClientProduto = e.ID_MID_CLIENT_PRODUTO, IdProduto = e.MPRODUTO.ID_PRODUTO, IdProdutoFk = e.ID_PRODUTO_FK, IndicaConfigManual = e.INDICA_CONFIG_MANUAL, IndicaContingenciaDesativada = e.INDICA_CONTINGENCIA_DESATIVADA, LxSituacaoServico = e.LX_SITUACAO_SERVICO, QtdeAutorizacoesPendentes = e.QTDE_AUTORIZACOES_PENDENTES });
        }

        [Update()]
        [MidClientProdutoUpdateCustomAuthorization]
        [MidClientProdutoUpdateCustomAuthorizationAuto]
        public void UpdateMidClientProduto(MidClientProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateMidClientProduto")
                {
                    AuthorizationResult result = new MidClientProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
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
        [MidClientProdutoInsertCustomAuthorization]
        [MidClientProdutoInsertCustomAuthorizationAuto]
        public void InsertMidClientProduto(MidClientProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertMidClientProduto")
                {
                    AuthorizationResult result = new MidClientProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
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
        [MidClientProdutoDeleteCustomAuthorization]
        [MidClientProdutoDeleteCustomAuthorizationAuto]
        public void DeleteMidClientProduto(MidClientProduto entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteMidClientProduto")
                {
                    AuthorizationResult result = new MidClientProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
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
