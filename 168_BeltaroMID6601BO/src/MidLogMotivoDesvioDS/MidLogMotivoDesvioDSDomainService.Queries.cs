namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS {
    // The service's queries on MID_LOG_MOTIVO_DESVIO, which its other parts call and the tree lacks: the rows
    // filtered by the entity search (fields written as their FilterDataKey), projected to MidLogMotivoDesvio.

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

    public partial class MidLogMotivoDesvioDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidLogMotivoDesvioQueryCustomAuthorizationAuto]
        [MidLogMotivoDesvioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvio() {
            this.CheckQueryMidLogMotivoDesvio(",GetMidLogMotivoDesvio,GetJsonMidLogMotivoDesvio,");
            return this.QueryMidLogMotivoDesvio(null);
        }

        [MidLogMotivoDesvioQueryCustomAuthorizationAuto]
        [MidLogMotivoDesvioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioNoAssociations() {
            this.CheckQueryMidLogMotivoDesvio(",GetMidLogMotivoDesvioNoAssociations,GetJsonMidLogMotivoDesvioNoAssociations,");
            return this.QueryMidLogMotivoDesvio(null);
        }

        [MidLogMotivoDesvioQueryCustomAuthorizationAuto]
        [MidLogMotivoDesvioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidLogMotivoDesvio(",GetMidLogMotivoDesvioByEntitySearch,GetJsonMidLogMotivoDesvioByEntitySearch,");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch);
        }

        [MidLogMotivoDesvioQueryCustomAuthorizationAuto]
        [MidLogMotivoDesvioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidLogMotivoDesvio(",GetMidLogMotivoDesvioByEntitySearchNoAssociations,GetJsonMidLogMotivoDesvioByEntitySearchNoAssociations,");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch);
        }

        [MidLogMotivoDesvioQueryCustomAuthorizationAuto]
        [MidLogMotivoDesvioQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidLogMotivoDesvio> GetPagedMidLogMotivoDesvio(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidLogMotivoDesvio(",GetPagedMidLogMotivoDesvio,GetJsonPagedMidLogMotivoDesvio,");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch).OrderBy(e => e.Ambiente).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidLogMotivoDesvio(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidLogMotivoDesvio> QueryMidLogMotivoDesvio(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidLogMotivoDesvio), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidLogMotivoDesvio {
                    Ambiente = entity0.AMBIENTE,
                    DataHora = entity0.DATA_HORA,
                    Endereco = entity0.ENDERECO,
                    CnpjCpf = entity0.MID_CADASTRO.CADASTRO.CNPJ_CPF,
                    NomeFantasiaApelido = entity0.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO,
                    RazaoSocialNomeCompleto = entity0.MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO,
                    IdCadastro = entity0.MID_CADASTRO.ID_CADASTRO,
                    IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                    IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                    LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                    Motivo = entity0.MOTIVO,
                    ValorMedido = entity0.VALOR_MEDIDO,
                    ValorParametro = entity0.VALOR_PARAMETRO
                });
        }
    }
}
