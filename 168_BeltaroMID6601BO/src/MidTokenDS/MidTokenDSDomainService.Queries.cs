using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTokenDS
{
    /// <summary>
    /// The main queries of the CSC tokens (MID_TOKEN) and the issuers each serves (MID_TOKEN_CADASTRO), which
    /// the service's Json, search-id, by-example, paged operations and MidToken (FillDetails, its saving rule)
    /// call and the tree lacks, written in the shape of MidTokenCadastroDS's token queries: the automatic query
    /// check when called from another operation, the entity search on the FilterDataKeys, the economic-group
    /// filter, the projection of the model's rows (kpiStatusToken: the days until the token expires). A token
    /// with its associations is read without them and given its issuers by FillDetails.
    /// </summary>
    public partial class MidTokenDSDomainService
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

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys, within the economic groups the caller may see.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch, string entitySetName, string economicGroupPath) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref filter, parameters, "", "it", 0);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, entitySetName, economicGroupPath, entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";
            return set.Where(filter, parameters.ToArray());
        }

        ObjectQuery<MID_TOKEN> Tokens(string serializedEntitySearch)
        {
            return this.Search(this.ObjectContext.MID_TOKEN, typeof(MidToken), serializedEntitySearch, "MID_TOKEN", "it.TBC_GRUPO_ECONOMICO");
        }

        ObjectQuery<MID_TOKEN_CADASTRO> TokenIssuers(string serializedEntitySearch)
        {
            return this.Search(this.ObjectContext.MID_TOKEN_CADASTRO, typeof(MidTokenCadastro), serializedEntitySearch, "MID_TOKEN_CADASTRO", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO");
        }

        static IQueryable<MidToken> Project(IQueryable<MID_TOKEN> tokens)
        {
            return tokens.Select(e => new MidToken
            {
                CnpjCpf = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF,
                CodigoPfj = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ,
                DataValidade = e.DATA_VALIDADE,
                DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescrProduto = e.MID_PRODUTO.DESCR_PRODUTO,
                IdCadastro = e.CADASTRO_MATRIZ.ID_CADASTRO,
                IdCadastroMatrizFk = e.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK,
                IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdGpeconFk = e.CADASTRO_MATRIZ.ID_GPECON_FK,
                IdProduto = e.MID_PRODUTO.ID_PRODUTO,
                IdToken = e.ID_TOKEN,
                IdTokenGov = e.ID_TOKEN_GOV,
                IdUf = (short?)e.GEO_UNIDADE_FEDERACAO.ID_UF,
                Inativo = e.INATIVO,
                IndicaPrincipal = e.CADASTRO_MATRIZ.INDICA_PRINCIPAL,
                kpiStatusToken = (int)EntityFunctions.DiffDays(DateTime.Now, e.DATA_VALIDADE),
                NomeFantasiaApelido = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO,
                SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF,
                Token = e.TOKEN
            });
        }

        static IQueryable<MidTokenCadastro> Project(IQueryable<MID_TOKEN_CADASTRO> rows)
        {
            return rows.Select(e => new MidTokenCadastro
            {
                CnpjCpf = e.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                CodigoPfj = e.CADASTRO_EMISSOR.CADASTRO.CODIGO_PFJ,
                IdCadastro = e.CADASTRO_EMISSOR.ID_CADASTRO,
                IdCadastroEmissor = e.ID_CADASTRO_EMISSOR,
                IdCadastroMatrizFk = e.CADASTRO_EMISSOR.ID_CADASTRO_MATRIZ_FK,
                IdGpeconFk = e.CADASTRO_EMISSOR.ID_GPECON_FK,
                IdToken = e.MTOKEN.ID_TOKEN,
                Inativo = e.INATIVO,
                NomeFantasiaApelido = e.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO,
                Uf = e.CADASTRO_EMISSOR.UF
            });
        }

        IQueryable<MidToken> WithDetails(IQueryable<MidToken> tokens, string serializedEntitySearch)
        {
            List<MidToken> list = tokens.ToList();
            foreach (MidToken token in list)
                token.FillDetails(this, serializedEntitySearch);
            return list.AsQueryable();
        }

        [Query(HasSideEffects = true)]
        [MidTokenQueryCustomAuthorization]
        [MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetMidToken()
        {
            this.AuthorizeQuery(() => new MidTokenQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidToken,GetJsonMidToken,");
            return this.WithDetails(Project(this.Tokens(null)), null);
        }

        [Query(HasSideEffects = true)]
        [MidTokenQueryCustomAuthorization]
        [MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetMidTokenNoAssociations()
        {
            this.AuthorizeQuery(() => new MidTokenQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenNoAssociations,GetJsonMidTokenNoAssociations,");
            return Project(this.Tokens(null));
        }

        [Query(HasSideEffects = true)]
        [MidTokenQueryCustomAuthorization]
        [MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetMidTokenByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidTokenQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenByEntitySearch,GetJsonMidTokenByEntitySearch,");
            return this.WithDetails(Project(this.Tokens(serializedEntitySearch)), serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidTokenQueryCustomAuthorization]
        [MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetMidTokenByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidTokenQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenByEntitySearchNoAssociations,GetJsonMidTokenByEntitySearchNoAssociations,");
            return Project(this.Tokens(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidTokenQueryCustomAuthorization]
        [MidTokenQueryCustomAuthorizationAuto]
        public IQueryable<MidToken> GetPagedMidToken(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidTokenQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidToken,GetJsonPagedMidToken,");
            return Project(this.Tokens(serializedEntitySearch).OrderBy(e => e.ID_TOKEN).Skip(skip).Take(take));
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastro()
        {
            this.AuthorizeQuery(() => new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenCadastro,GetJsonMidTokenCadastro,");
            return Project(this.TokenIssuers(null));
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroNoAssociations()
        {
            this.AuthorizeQuery(() => new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenCadastroNoAssociations,GetJsonMidTokenCadastroNoAssociations,");
            return Project(this.TokenIssuers(null));
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenCadastroByEntitySearch,GetJsonMidTokenCadastroByEntitySearch,");
            return Project(this.TokenIssuers(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidTokenCadastroByEntitySearchNoAssociations,GetJsonMidTokenCadastroByEntitySearchNoAssociations,");
            return Project(this.TokenIssuers(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        public IQueryable<MidTokenCadastro> GetPagedMidTokenCadastro(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidTokenCadastro,GetJsonPagedMidTokenCadastro,");
            return Project(this.TokenIssuers(serializedEntitySearch).OrderBy(e => e.ID_TOKEN).ThenBy(e => e.ID_CADASTRO_EMISSOR).Skip(skip).Take(take));
        }
    }
}
