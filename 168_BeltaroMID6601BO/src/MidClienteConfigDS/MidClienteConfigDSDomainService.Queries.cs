using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
/// <summary>
/// The queries of the client configurations (MidClientConfig) and their authorized registrations
/// (MidClientConfigCadastro) that the service's Json, search-id, by-example and paged operations call and the tree
/// lacks, written as the part's other services' (the automatic query check when called from another operation, the
/// entity search on the FilterDataKeys, the projection of the model's rows: the configuration's key and provider; the
/// registration with its emitter's party CNPJ/CPF and names). A configuration's schedules and registrations are read
/// through their own queries.
/// </summary>
public partial class MidClienteConfigDSDomainService
{
    void AuthorizeMidClientConfigQuery(string operations)
    {
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
        {
            AuthorizationResult result = new MidClientConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            IsSecure = true;
        }
    }

    /// <summary>The configurations that the entity search selects on MidClientConfig's FilterDataKeys.</summary>
    ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG> SearchMidClientConfig(string serializedEntitySearch)
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string entityQueryExpression = string.Empty;
        List<ObjectParameter> parameterList = new List<ObjectParameter>();
        ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidClientConfig), true), ref entityQueryExpression, parameterList, "", "it", 0);
        if (entityQueryExpression.IsNullOrEmpty())
            entityQueryExpression = "true";
        return this.ObjectContext.MID_CLIENT_CONFIG.Where(entityQueryExpression, parameterList.ToArray());
    }

    [MidClientConfigQueryCustomAuthorizationAuto]
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfig> GetMidClientConfig()
    {
        this.AuthorizeMidClientConfigQuery(",GetMidClientConfig,GetJsonMidClientConfig,");
        return this.ObjectContext.MID_CLIENT_CONFIG.Select(e => new MidClientConfig { IdClientConfig = e.ID_CLIENT_CONFIG, IdCadastroProvedorFk = e.ID_CADASTRO_PROVEDOR_FK });
    }

    [MidClientConfigQueryCustomAuthorizationAuto]
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfig> GetMidClientConfigNoAssociations()
    {
        this.AuthorizeMidClientConfigQuery(",GetMidClientConfigNoAssociations,GetJsonMidClientConfigNoAssociations,");
        return this.ObjectContext.MID_CLIENT_CONFIG.Select(e => new MidClientConfig { IdClientConfig = e.ID_CLIENT_CONFIG, IdCadastroProvedorFk = e.ID_CADASTRO_PROVEDOR_FK });
    }

    [MidClientConfigQueryCustomAuthorizationAuto]
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfig> GetMidClientConfigByEntitySearch(string serializedEntitySearch)
    {
        this.AuthorizeMidClientConfigQuery(",GetMidClientConfigByEntitySearch,GetJsonMidClientConfigByEntitySearch,");
        return this.SearchMidClientConfig(serializedEntitySearch).Select(e => new MidClientConfig { IdClientConfig = e.ID_CLIENT_CONFIG, IdCadastroProvedorFk = e.ID_CADASTRO_PROVEDOR_FK });
    }

    [MidClientConfigQueryCustomAuthorizationAuto]
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfig> GetMidClientConfigByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        this.AuthorizeMidClientConfigQuery(",GetMidClientConfigByEntitySearchNoAssociations,GetJsonMidClientConfigByEntitySearchNoAssociations,");
        return this.SearchMidClientConfig(serializedEntitySearch).Select(e => new MidClientConfig { IdClientConfig = e.ID_CLIENT_CONFIG, IdCadastroProvedorFk = e.ID_CADASTRO_PROVEDOR_FK });
    }

    [MidClientConfigQueryCustomAuthorizationAuto]
    [MidClientConfigQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfig> GetPagedMidClientConfig(string serializedEntitySearch, int skip, int take)
    {
        this.AuthorizeMidClientConfigQuery(",GetPagedMidClientConfig,GetJsonPagedMidClientConfig,");
        return this.SearchMidClientConfig(serializedEntitySearch).OrderBy(e => e.ID_CLIENT_CONFIG).Skip(skip).Take(take).Select(e => new MidClientConfig { IdClientConfig = e.ID_CLIENT_CONFIG, IdCadastroProvedorFk = e.ID_CADASTRO_PROVEDOR_FK });
    }

    void AuthorizeMidClientConfigCadastroQuery(string operations)
    {
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
            || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
        {
            AuthorizationResult result = new MidClientConfigCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            IsSecure = true;
        }
    }

    /// <summary>The authorized registrations that the entity search selects on MidClientConfigCadastro's FilterDataKeys.</summary>
    ObjectQuery<Beltaro.MID6601.EDM.MID_CLIENT_CONFIG_CADASTRO> SearchMidClientConfigCadastro(string serializedEntitySearch)
    {
        List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        string entityQueryExpression = string.Empty;
        List<ObjectParameter> parameterList = new List<ObjectParameter>();
        ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidClientConfigCadastro), true), ref entityQueryExpression, parameterList, "", "it", 0);
        if (entityQueryExpression.IsNullOrEmpty())
            entityQueryExpression = "true";
        return this.ObjectContext.MID_CLIENT_CONFIG_CADASTRO.Where(entityQueryExpression, parameterList.ToArray());
    }

    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastro()
    {
        this.AuthorizeMidClientConfigCadastroQuery(",GetMidClientConfigCadastro,GetJsonMidClientConfigCadastro,");
        return this.ObjectContext.MID_CLIENT_CONFIG_CADASTRO.Select(e => new MidClientConfigCadastro { CnpjCpfEmissor = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdCadastroFk = e.ID_CADASTRO_FK, IdClientConfig = e.MCLIENT_CONFIG.ID_CLIENT_CONFIG, IdClientConfigCadastro = e.ID_CLIENT_CONFIG_CADASTRO, IdClientConfigFk = e.ID_CLIENT_CONFIG_FK, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
    }

    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastroNoAssociations()
    {
        this.AuthorizeMidClientConfigCadastroQuery(",GetMidClientConfigCadastroNoAssociations,GetJsonMidClientConfigCadastroNoAssociations,");
        return this.ObjectContext.MID_CLIENT_CONFIG_CADASTRO.Select(e => new MidClientConfigCadastro { CnpjCpfEmissor = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdCadastroFk = e.ID_CADASTRO_FK, IdClientConfig = e.MCLIENT_CONFIG.ID_CLIENT_CONFIG, IdClientConfigCadastro = e.ID_CLIENT_CONFIG_CADASTRO, IdClientConfigFk = e.ID_CLIENT_CONFIG_FK, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
    }

    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastroByEntitySearch(string serializedEntitySearch)
    {
        this.AuthorizeMidClientConfigCadastroQuery(",GetMidClientConfigCadastroByEntitySearch,GetJsonMidClientConfigCadastroByEntitySearch,");
        return this.SearchMidClientConfigCadastro(serializedEntitySearch).Select(e => new MidClientConfigCadastro { CnpjCpfEmissor = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdCadastroFk = e.ID_CADASTRO_FK, IdClientConfig = e.MCLIENT_CONFIG.ID_CLIENT_CONFIG, IdClientConfigCadastro = e.ID_CLIENT_CONFIG_CADASTRO, IdClientConfigFk = e.ID_CLIENT_CONFIG_FK, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
    }

    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfigCadastro> GetMidClientConfigCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        this.AuthorizeMidClientConfigCadastroQuery(",GetMidClientConfigCadastroByEntitySearchNoAssociations,GetJsonMidClientConfigCadastroByEntitySearchNoAssociations,");
        return this.SearchMidClientConfigCadastro(serializedEntitySearch).Select(e => new MidClientConfigCadastro { CnpjCpfEmissor = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdCadastroFk = e.ID_CADASTRO_FK, IdClientConfig = e.MCLIENT_CONFIG.ID_CLIENT_CONFIG, IdClientConfigCadastro = e.ID_CLIENT_CONFIG_CADASTRO, IdClientConfigFk = e.ID_CLIENT_CONFIG_FK, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
    }

    [MidClientConfigCadastroQueryCustomAuthorizationAuto]
    [MidClientConfigCadastroQueryCustomAuthorization]
    [Query(HasSideEffects = true)]
    public IQueryable<MidClientConfigCadastro> GetPagedMidClientConfigCadastro(string serializedEntitySearch, int skip, int take)
    {
        this.AuthorizeMidClientConfigCadastroQuery(",GetPagedMidClientConfigCadastro,GetJsonPagedMidClientConfigCadastro,");
        return this.SearchMidClientConfigCadastro(serializedEntitySearch).OrderBy(e => e.ID_CLIENT_CONFIG_CADASTRO).Skip(skip).Take(take).Select(e => new MidClientConfigCadastro { CnpjCpfEmissor = e.MCADASTRO.CADASTRO.CNPJ_CPF, IdCadastro = e.MCADASTRO.ID_CADASTRO, IdCadastroFk = e.ID_CADASTRO_FK, IdClientConfig = e.MCLIENT_CONFIG.ID_CLIENT_CONFIG, IdClientConfigCadastro = e.ID_CLIENT_CONFIG_CADASTRO, IdClientConfigFk = e.ID_CLIENT_CONFIG_FK, NomeFantasiaApelido = e.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.MCADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO });
    }
}
}
