using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    /// <summary>
    /// The parties' core queries, which the service's Json, search-id, by-example, desktop and paged operations
    /// and the rules (MidPfjRules, MidChaveAcessoValidador) call and the tree lacks, written as the part's other
    /// services' (entity search on the FilterDataKeys, projection of MID_PFJ with its state's, city's, group's
    /// and solution's names), then the party's OnSearching hook (which sets UserName, no column, to the
    /// signed-in user) and the service's UserName filter on what it returns.
    /// </summary>
    public partial class MidPfjDSDomainService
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

        /// <summary>
        /// The MID_PFJ rows the entity search selects on the entity's FilterDataKeys; a comparison on UserName (no
        /// column) is left to the service's UserName filter.
        /// </summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_PFJ> SearchMidPfj(List<EntitySearch> entitySearch)
        {
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            List<EntitySearch> columnSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidPfj), true);
            EntitySearch.AdjustExcludedFilters(columnSearch, new List<string> { "UserName" });
            columnSearch.GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_PFJ.Where(entityQuery, parameters.ToArray());
        }

        static List<EntitySearch> EntitySearchList(string serializedEntitySearch)
        {
            return serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
        }

        /// <summary>The projected parties through the OnSearching hook, then the UserName filter the search holds.</summary>
        IQueryable<MidPfj> Searching(IQueryable<Beltaro.MID6601.EDM.MID_PFJ> rows, bool noAssociations, List<EntitySearch> entitySearch)
        {
            IQueryable<MidPfj> query = rows.Select(e => new MidPfj { IdMidPfj = e.ID_MID_PFJ, CodigoPfj = e.CODIGO_PFJ, CnpjCpf = e.CNPJ_CPF, LxPfjFisicaJuridica = e.LX_PFJ_FISICA_JURIDICA, RazaoSocialNomeCompleto = e.RAZAO_SOCIAL_NOME_COMPLETO, NomeFantasiaApelido = e.NOME_FANTASIA_APELIDO, InscrEstadual = e.INSCR_ESTADUAL, InscrMunicipal = e.INSCR_MUNICIPAL, Cnae = e.CNAE, LxCrt = e.LX_CRT, LxTipoLogradouro = e.LX_TIPO_LOGRADOURO, Logradouro = e.LOGRADOURO, Numero = e.NUMERO, Complemento = e.COMPLEMENTO, Bairro = e.BAIRRO, Cep = e.CEP, IdUf = e.ID_UF_FK, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, IdMunicipio = e.ID_MUNICIPIO_FK, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfMunicipio = (short?)e.GEO_MUNICIPIO.ID_UF_FK ?? 0, SiglaUfMunicipio = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Ddd = e.DDD, Telefone = e.TELEFONE, EnderecoEletronico = e.ENDERECO_ELETRONICO, IdGpecon = e.ID_GPECON_FK, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, IdSolucao = e.ID_SOLUCAO, Solucao = e.MID_SOLUCAO.SOLUCAO, CnpjFaturamento = e.CNPJ_FATURAMENTO, CnpjSoftwareHouse = e.CNPJ_SOFTWARE_HOUSE, Signac = e.SIGNAC, Origem = e.ORIGEM, DataCadastro = e.DATA_CADASTRO, DataAlteracao = e.DATA_ALTERACAO });
            MidPfj.OnSearching(ref query, noAssociations, entitySearch);
            this.SetMidPfjBusinessFilter(ref query, entitySearch);
            return query;
        }

        [Query(HasSideEffects = true)]
        [MidPfjQueryCustomAuthorization()]
        [MidPfjQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfj> GetMidPfj()
        {
            this.AuthorizeQuery(() => new MidPfjQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidPfj,GetJsonMidPfj,");
            return this.Searching(this.ObjectContext.MID_PFJ, false, new List<EntitySearch>());
        }

        [Query(HasSideEffects = true)]
        [MidPfjQueryCustomAuthorization()]
        [MidPfjQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfj> GetMidPfjNoAssociations()
        {
            this.AuthorizeQuery(() => new MidPfjQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidPfjNoAssociations,GetJsonMidPfjNoAssociations,");
            return this.Searching(this.ObjectContext.MID_PFJ, true, new List<EntitySearch>());
        }

        [Query(HasSideEffects = true)]
        [MidPfjQueryCustomAuthorization()]
        [MidPfjQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfj> GetMidPfjByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidPfjQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidPfjByEntitySearch,GetJsonMidPfjByEntitySearch,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidPfj(entitySearch), false, entitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidPfjQueryCustomAuthorization()]
        [MidPfjQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfj> GetMidPfjByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidPfjQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidPfjByEntitySearchNoAssociations,GetJsonMidPfjByEntitySearchNoAssociations,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidPfj(entitySearch), true, entitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidPfjQueryCustomAuthorization()]
        [MidPfjQueryCustomAuthorizationAuto()]
        public IQueryable<MidPfj> GetPagedMidPfj(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidPfjQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidPfj,GetJsonPagedMidPfj,");
            List<EntitySearch> entitySearch = EntitySearchList(serializedEntitySearch);
            return this.Searching(this.SearchMidPfj(entitySearch).OrderBy(e => e.ID_MID_PFJ).Skip(skip).Take(take), false, entitySearch);
        }
    }
}
