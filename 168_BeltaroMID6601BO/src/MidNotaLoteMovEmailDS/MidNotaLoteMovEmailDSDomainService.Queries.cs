namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS {
    // The service's queries on MID_NOTA_LOTE_MOV_EMAIL, which its other parts call and the tree lacks: the rows
    // filtered by the entity search (fields written as their FilterDataKey), projected to MidNotaLoteMovEmail
    // (written as MidNotaLoteMovDS's queries of the same table).

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;

    public partial class MidNotaLoteMovEmailDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext {

        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmail() {
            this.CheckQueryMidNotaLoteMovEmail(",GetMidNotaLoteMovEmail,GetJsonMidNotaLoteMovEmail,");
            return this.QueryMidNotaLoteMovEmail(null);
        }

        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailNoAssociations() {
            this.CheckQueryMidNotaLoteMovEmail(",GetMidNotaLoteMovEmailNoAssociations,GetJsonMidNotaLoteMovEmailNoAssociations,");
            return this.QueryMidNotaLoteMovEmail(null);
        }

        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaLoteMovEmail(",GetMidNotaLoteMovEmailByEntitySearch,GetJsonMidNotaLoteMovEmailByEntitySearch,");
            return this.QueryMidNotaLoteMovEmail(serializedEntitySearch);
        }

        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaLoteMovEmail(",GetMidNotaLoteMovEmailByEntitySearchNoAssociations,GetJsonMidNotaLoteMovEmailByEntitySearchNoAssociations,");
            return this.QueryMidNotaLoteMovEmail(serializedEntitySearch);
        }

        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetPagedMidNotaLoteMovEmail(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaLoteMovEmail(",GetPagedMidNotaLoteMovEmail,GetJsonPagedMidNotaLoteMovEmail,");
            return this.QueryMidNotaLoteMovEmail(serializedEntitySearch).OrderBy(e => e.IdNotaLoteMovEmail).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaLoteMovEmail(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaLoteMovEmail> QueryMidNotaLoteMovEmail(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteMovEmail), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaLoteMovEmail {
                    DataEnvio = entity0.DATA_ENVIO,
                    DataEnvioNota = entity0.MNOTA_LOTE_MOV.DATA_ENVIO,
                    DataLote = entity0.MNOTA_LOTE.DATA_LOTE,
                    DataRetorno = entity0.DATA_RETORNO,
                    DataRetornoNota = entity0.MNOTA_LOTE_MOV.DATA_RETORNO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    EmailEnvio = entity0.EMAIL_ENVIO,
                    IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                    IdNota = entity0.MNOTA.ID_NOTA,
                    IdNotaLote = entity0.MNOTA_LOTE.ID_NOTA_LOTE,
                    IdNotaLoteMov = entity0.MNOTA_LOTE_MOV.ID_NOTA_LOTE_MOV,
                    IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE_FK,
                    LxStatusEmail = entity0.LX_STATUS_EMAIL,
                    LxStatusLote = entity0.MNOTA_LOTE.LX_STATUS_LOTE,
                    Obs = entity0.OBS
                });
        }
    }
}
