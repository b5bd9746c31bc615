namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS {
    // The service's core queries on MID_CADASTRO for its MidCadastro (the emitters a download is asked
    // for), which its other queries (the Json, EntitySearchId and ByExample forms) call and the tree
    // lacks: the rows filtered by the entity search (fields written as their FilterDataKey), projected
    // along the EdmKey paths its fields name.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastro> GetMidCadastro() {
            this.CheckQueryMidCadastro(",GetMidCadastro,GetJsonMidCadastro,");
            return this.QueryMidCadastro(null);
        }

        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastro> GetMidCadastroNoAssociations() {
            this.CheckQueryMidCadastro(",GetMidCadastroNoAssociations,GetJsonMidCadastroNoAssociations,");
            return this.QueryMidCadastro(null);
        }

        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidCadastro(",GetMidCadastroByEntitySearch,GetJsonMidCadastroByEntitySearch,");
            return this.QueryMidCadastro(serializedEntitySearch);
        }

        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidCadastro(",GetMidCadastroByEntitySearchNoAssociations,GetJsonMidCadastroByEntitySearchNoAssociations,");
            return this.QueryMidCadastro(serializedEntitySearch);
        }

        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidCadastro> GetPagedMidCadastro(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidCadastro(",GetPagedMidCadastro,GetJsonPagedMidCadastro,");
            return this.QueryMidCadastro(serializedEntitySearch).OrderBy(e => e.IdCadastro).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidCadastro(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidCadastro> QueryMidCadastro(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidCadastro), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_CADASTRO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidCadastro {
                    IdCadastro = entity0.ID_CADASTRO,
                    IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    IdMidPfj = entity0.CADASTRO.ID_MID_PFJ,
                    CodigoPfj = entity0.CADASTRO.CODIGO_PFJ,
                    CnpjCpf = entity0.CADASTRO.CNPJ_CPF,
                    RazaoSocialNomeCompleto = entity0.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO
                });
        }
    }
}
