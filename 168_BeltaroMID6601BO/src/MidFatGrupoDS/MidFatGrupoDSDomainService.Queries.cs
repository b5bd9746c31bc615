namespace Beltaro.MID6601.BO.MidFatGrupoDS {
    // The service's core queries on MID_FAT_GRUPO and MID_FAT_GRUPO_VINCULO (GetMidFatGrupo, GetMidFatGrupoVinculo,
    // their NoAssociations, ByEntitySearch, ByEntitySearchNoAssociations and Paged forms), which its other queries
    // (Json, EntitySearchId, ByExample), its entities' FillDetails and key numbering call and the tree lacks: the
    // rows filtered by the entity search (fields written as their FilterDataKey), projected along those paths.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class MidFatGrupoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {

        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupo() {
            this.CheckQueryMidFatGrupo(",GetMidFatGrupo,GetJsonMidFatGrupo,");
            return this.QueryMidFatGrupo(null);
        }

        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupoNoAssociations() {
            this.CheckQueryMidFatGrupo(",GetMidFatGrupoNoAssociations,GetJsonMidFatGrupoNoAssociations,");
            return this.QueryMidFatGrupo(null);
        }

        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupo(",GetMidFatGrupoByEntitySearch,GetJsonMidFatGrupoByEntitySearch,");
            return this.QueryMidFatGrupo(serializedEntitySearch);
        }

        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetMidFatGrupoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupo(",GetMidFatGrupoByEntitySearchNoAssociations,GetJsonMidFatGrupoByEntitySearchNoAssociations,");
            return this.QueryMidFatGrupo(serializedEntitySearch);
        }

        [MidFatGrupoQueryCustomAuthorizationAuto]
        [MidFatGrupoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupo> GetPagedMidFatGrupo(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidFatGrupo(",GetPagedMidFatGrupo,GetJsonPagedMidFatGrupo,");
            return this.QueryMidFatGrupo(serializedEntitySearch).OrderBy(e => e.IdFatGrupo).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupo(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupo> QueryMidFatGrupo(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupo {
                    CnpjCpf = entity0.CADASTRO_FATURAMENTO.CADASTRO.CNPJ_CPF,
                    IdCadastro = entity0.CADASTRO_FATURAMENTO.ID_CADASTRO,
                    IdCadastroMatrizFk = entity0.CADASTRO_FATURAMENTO.ID_CADASTRO_MATRIZ_FK,
                    IdFatGrupo = entity0.ID_FAT_GRUPO,
                    IdGpeconFk = entity0.CADASTRO_FATURAMENTO.ID_GPECON_FK,
                    Inativo = entity0.INATIVO,
                    NomeFantasiaApelido = entity0.CADASTRO_FATURAMENTO.CADASTRO.NOME_FANTASIA_APELIDO
                });
        }

        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculo() {
            this.CheckQueryMidFatGrupoVinculo(",GetMidFatGrupoVinculo,GetJsonMidFatGrupoVinculo,");
            return this.QueryMidFatGrupoVinculo(null);
        }

        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculoNoAssociations() {
            this.CheckQueryMidFatGrupoVinculo(",GetMidFatGrupoVinculoNoAssociations,GetJsonMidFatGrupoVinculoNoAssociations,");
            return this.QueryMidFatGrupoVinculo(null);
        }

        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupoVinculo(",GetMidFatGrupoVinculoByEntitySearch,GetJsonMidFatGrupoVinculoByEntitySearch,");
            return this.QueryMidFatGrupoVinculo(serializedEntitySearch);
        }

        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetMidFatGrupoVinculoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidFatGrupoVinculo(",GetMidFatGrupoVinculoByEntitySearchNoAssociations,GetJsonMidFatGrupoVinculoByEntitySearchNoAssociations,");
            return this.QueryMidFatGrupoVinculo(serializedEntitySearch);
        }

        [MidFatGrupoVinculoQueryCustomAuthorizationAuto]
        [MidFatGrupoVinculoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidFatGrupoVinculo> GetPagedMidFatGrupoVinculo(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidFatGrupoVinculo(",GetPagedMidFatGrupoVinculo,GetJsonPagedMidFatGrupoVinculo,");
            return this.QueryMidFatGrupoVinculo(serializedEntitySearch).OrderBy(e => e.IdFatGrupoVinculo).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidFatGrupoVinculo(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidFatGrupoVinculoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidFatGrupoVinculo> QueryMidFatGrupoVinculo(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidFatGrupoVinculo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_FAT_GRUPO_VINCULO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidFatGrupoVinculo {
                    CnpjCpf = entity0.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                    IdCadastro = entity0.CADASTRO_EMISSOR.ID_CADASTRO,
                    IdFatGrupo = entity0.MFAT_GRUPO.ID_FAT_GRUPO,
                    IdFatGrupoVinculo = entity0.ID_FAT_GRUPO_VINCULO,
                    IdGpeconFk = entity0.CADASTRO_EMISSOR.ID_GPECON_FK,
                    Inativo = entity0.INATIVO,
                    NomeFantasiaApelido = entity0.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO
                });
        }
    }
}
