namespace Beltaro.MID6601.BO.MidCertificadoDS {
    // The service's core queries on MID_CERTIFICADO and MID_CADASTRO_CERTIFICADO (GetMidCertificado,
    // GetMidCadastroCertificado, their NoAssociations, ByEntitySearch, ByEntitySearchNoAssociations and Paged
    // forms), which its other queries (Json, EntitySearchId, ByExample), its entities' FillDetails and
    // MidCertificadoRules call and the tree lacks: the rows filtered by the entity search (fields written as
    // their FilterDataKey), projected along those paths.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class MidCertificadoDSDomainService {

        [MidCertificadoQueryCustomAuthorizationAuto]
        [MidCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificado() {
            this.CheckQueryMidCertificado(",GetMidCertificado,GetJsonMidCertificado,");
            return this.QueryMidCertificado(null);
        }

        [MidCertificadoQueryCustomAuthorizationAuto]
        [MidCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificadoNoAssociations() {
            this.CheckQueryMidCertificado(",GetMidCertificadoNoAssociations,GetJsonMidCertificadoNoAssociations,");
            return this.QueryMidCertificado(null);
        }

        [MidCertificadoQueryCustomAuthorizationAuto]
        [MidCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificadoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidCertificado(",GetMidCertificadoByEntitySearch,GetJsonMidCertificadoByEntitySearch,");
            return this.QueryMidCertificado(serializedEntitySearch);
        }

        [MidCertificadoQueryCustomAuthorizationAuto]
        [MidCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetMidCertificadoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidCertificado(",GetMidCertificadoByEntitySearchNoAssociations,GetJsonMidCertificadoByEntitySearchNoAssociations,");
            return this.QueryMidCertificado(serializedEntitySearch);
        }

        [MidCertificadoQueryCustomAuthorizationAuto]
        [MidCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCertificado> GetPagedMidCertificado(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidCertificado(",GetPagedMidCertificado,GetJsonPagedMidCertificado,");
            return this.QueryMidCertificado(serializedEntitySearch).OrderBy(e => e.IdCertificado).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidCertificado(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        /// <summary>
        /// The certificates the search selects; IndicaCriptografado and kpiStatus (days left until
        /// DATA_VALIDADE_TERMINO), which are no columns, are filtered after the projection by
        /// SetMidCertificadoBusinessFilter.
        /// </summary>
        IQueryable<MidCertificado> QueryMidCertificado(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            List<EntitySearch> businessSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidCertificado), true);
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidCertificado), true);
            EntitySearch.AdjustExcludedFilters(entitySearchListFinal, new List<string> { "true", "(int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO)" });
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            IQueryable<MidCertificado> query = this.ObjectContext.MID_CERTIFICADO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidCertificado {
                    CertificadoResponsavel = entity0.CERTIFICADO_RESPONSAVEL,
                    CnpjCpf = entity0.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF,
                    CodigoPfj = entity0.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ,
                    Conteudo = entity0.CONTEUDO,
                    DataValidadeInicio = entity0.DATA_VALIDADE_INICIO,
                    DataValidadeTermino = entity0.DATA_VALIDADE_TERMINO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdCadastro = entity0.CADASTRO_MATRIZ.ID_CADASTRO,
                    IdCadastroMatrizFk = entity0.CADASTRO_MATRIZ.ID_CADASTRO_MATRIZ_FK,
                    IdCertificado = entity0.ID_CERTIFICADO,
                    IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                    Inativo = entity0.INATIVO,
                    IndicaCriptografado = true,
                    IndicaPrincipal = entity0.CADASTRO_MATRIZ.INDICA_PRINCIPAL,
                    kpiStatus = (int)EntityFunctions.DiffDays(DateTime.Now, entity0.DATA_VALIDADE_TERMINO),
                    NomeFantasiaApelido = entity0.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO,
                    NrSerie = entity0.NR_SERIE,
                    Senha = entity0.SENHA
                });
            this.SetMidCertificadoBusinessFilter(ref query, businessSearchList);
            return query;
        }

        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado() {
            this.CheckQueryMidCadastroCertificado(",GetMidCadastroCertificado,GetJsonMidCadastroCertificado,");
            return this.QueryMidCadastroCertificado(null);
        }

        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoNoAssociations() {
            this.CheckQueryMidCadastroCertificado(",GetMidCadastroCertificadoNoAssociations,GetJsonMidCadastroCertificadoNoAssociations,");
            return this.QueryMidCadastroCertificado(null);
        }

        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidCadastroCertificado(",GetMidCadastroCertificadoByEntitySearch,GetJsonMidCadastroCertificadoByEntitySearch,");
            return this.QueryMidCadastroCertificado(serializedEntitySearch);
        }

        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidCadastroCertificado(",GetMidCadastroCertificadoByEntitySearchNoAssociations,GetJsonMidCadastroCertificadoByEntitySearchNoAssociations,");
            return this.QueryMidCadastroCertificado(serializedEntitySearch);
        }

        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastroCertificado> GetPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidCadastroCertificado(",GetPagedMidCadastroCertificado,GetJsonPagedMidCadastroCertificado,");
            return this.QueryMidCadastroCertificado(serializedEntitySearch).OrderBy(e => e.IdCadastroCertificado).Skip(skip).Take(take);
        }

        void CheckQueryMidCadastroCertificado(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidCadastroCertificado> QueryMidCadastroCertificado(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidCadastroCertificado), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_CADASTRO_CERTIFICADO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidCadastroCertificado {
                    CnpjCpf = entity0.MCADASTRO.CADASTRO.CNPJ_CPF,
                    CodigoPfj = entity0.MCADASTRO.CADASTRO.CODIGO_PFJ,
                    IdCadastro = entity0.MCADASTRO.ID_CADASTRO,
                    IdCadastroCertificado = entity0.ID_CADASTRO_CERTIFICADO,
                    IdCadastroMatrizFk = entity0.MCADASTRO.ID_CADASTRO_MATRIZ_FK,
                    IdCertificado = entity0.MCERTIFICADO.ID_CERTIFICADO,
                    Inativo = entity0.INATIVO,
                    NomeFantasiaApelido = entity0.MCADASTRO.CADASTRO.NOME_FANTASIA_APELIDO
                });
        }
    }
}
