namespace Beltaro.MID6601.BO.MidNotaConsumoDS {
    // The service's core queries on MID_NOTA_CONSUMO, which its other queries (the Json,
    // EntitySearchId and ByExample forms) call and the tree lacks: the rows filtered by the entity
    // search (fields written as their FilterDataKey), projected to MidNotaConsumo along the EdmKey
    // paths its fields name (the operation limit and the SEFAZ status through their relations).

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

    public partial class MidNotaConsumoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext {

        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumo() {
            this.CheckQueryMidNotaConsumo(",GetMidNotaConsumo,GetJsonMidNotaConsumo,");
            return this.QueryMidNotaConsumo(null);
        }

        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumoNoAssociations() {
            this.CheckQueryMidNotaConsumo(",GetMidNotaConsumoNoAssociations,GetJsonMidNotaConsumoNoAssociations,");
            return this.QueryMidNotaConsumo(null);
        }

        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaConsumo(",GetMidNotaConsumoByEntitySearch,GetJsonMidNotaConsumoByEntitySearch,");
            return this.QueryMidNotaConsumo(serializedEntitySearch);
        }

        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetMidNotaConsumoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaConsumo(",GetMidNotaConsumoByEntitySearchNoAssociations,GetJsonMidNotaConsumoByEntitySearchNoAssociations,");
            return this.QueryMidNotaConsumo(serializedEntitySearch);
        }

        [MidNotaConsumoQueryCustomAuthorizationAuto]
        [MidNotaConsumoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaConsumo> GetPagedMidNotaConsumo(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaConsumo(",GetPagedMidNotaConsumo,GetJsonPagedMidNotaConsumo,");
            return this.QueryMidNotaConsumo(serializedEntitySearch).OrderBy(e => e.IdNotaConsumo).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its
        /// attributes ran before entry).
        /// </summary>
        void CheckQueryMidNotaConsumo(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaConsumoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaConsumo> QueryMidNotaConsumo(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaConsumo), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_CONSUMO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaConsumo {
                    CodStatusSefaz = entity0.MID_STATUS_SEFAZ.COD_STATUS_SEFAZ,
                    Data = entity0.DATA,
                    DesbloqueioTemp = entity0.DESBLOQUEIO_TEMP,
                    DescrStatusSefaz = entity0.MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ,
                    IdNota = (int)entity0.ID_NOTA,
                    IdNotaConsumo = entity0.ID_NOTA_CONSUMO,
                    IdOperacaoLimite = entity0.MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE,
                    IdStatusSefaz = entity0.MID_STATUS_SEFAZ.ID_STATUS_SEFAZ,
                    IndicaEnvioEmail = entity0.INDICA_ENVIO_EMAIL,
                    LxGrupoServico = entity0.MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO,
                    LxOrigem = entity0.LX_ORIGEM,
                    QtdeLimite = entity0.MID_OPERACAO_LIMITE.QTDE,
                    Qtde = entity0.QTDE
                });
        }
    }
}
